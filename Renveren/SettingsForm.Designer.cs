namespace Renveren
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.checkBoxAddFrame = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude0 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude2 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoZoomOut = new System.Windows.Forms.CheckBox();
            this.checkBoxClampEdge = new System.Windows.Forms.CheckBox();
            this.checkBoxColourAdjustSimulate = new System.Windows.Forms.CheckBox();
            this.checkBoxColourContrastInvert = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude2 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude5 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourSameAsZoomSpeed = new System.Windows.Forms.CheckBox();
            this.checkBoxKeyboardEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseAccelerate = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseAltKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseCtrlKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseFlip = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseShiftKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseWinKey = new System.Windows.Forms.CheckBox();
            this.checkBoxPartyMode = new System.Windows.Forms.CheckBox();
            this.checkBoxProVersion = new System.Windows.Forms.CheckBox();
            this.checkBoxPushEdge = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude0 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackFocus = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude2 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackSameAsZoomSpeed = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackScreen = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackTyping = new System.Windows.Forms.CheckBox();
            this.comboBoxColourAdjustType = new System.Windows.Forms.ComboBox();
            this.comboBoxColourInvertType = new System.Windows.Forms.ComboBox();
            this.comboBoxRenderType = new System.Windows.Forms.ComboBox();
            this.contextMenuClose = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuRestore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neverMindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabelWebpage = new System.Windows.Forms.LinkLabel();
            this.linkLabelFacebook = new System.Windows.Forms.LinkLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBoxAmount = new System.Windows.Forms.GroupBox();
            this.panelAmountToggle = new System.Windows.Forms.Panel();
            this.labelAmountToggle = new System.Windows.Forms.Label();
            this.textBoxZoomAmountKey = new System.Windows.Forms.TextBox();
            this.tableLayoutZoomAmount = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarZoomAmount = new System.Windows.Forms.TrackBar();
            this.labelZoomAmountLess = new System.Windows.Forms.Label();
            this.labelZoomAmount = new System.Windows.Forms.Label();
            this.labelZoomAmountMore = new System.Windows.Forms.Label();
            this.groupBoxColourMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutColourMode = new System.Windows.Forms.TableLayoutPanel();
            this.panelColourMode1 = new System.Windows.Forms.Panel();
            this.radioButtonColourMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonColourMode3 = new System.Windows.Forms.RadioButton();
            this.panelColourMode5 = new System.Windows.Forms.Panel();
            this.numericColourContrastAmount = new System.Windows.Forms.NumericUpDown();
            this.labelColourContrastAmount = new System.Windows.Forms.Label();
            this.pictureBoxColourContrast = new System.Windows.Forms.PictureBox();
            this.trackBarColourContrast = new System.Windows.Forms.TrackBar();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panelColourMode2 = new System.Windows.Forms.Panel();
            this.labelColourInvertType = new System.Windows.Forms.Label();
            this.numericColourInvertSaturation = new System.Windows.Forms.NumericUpDown();
            this.labelColourInvertSaturation = new System.Windows.Forms.Label();
            this.radioButtonColourMode4 = new System.Windows.Forms.RadioButton();
            this.radioButtonColourMode2 = new System.Windows.Forms.RadioButton();
            this.panelColourMode3 = new System.Windows.Forms.Panel();
            this.lebelColourAdjustType = new System.Windows.Forms.Label();
            this.numericColourAdjustAmount = new System.Windows.Forms.NumericUpDown();
            this.labelColourAdjust = new System.Windows.Forms.Label();
            this.radioButtonColourMode5 = new System.Windows.Forms.RadioButton();
            this.panelColourMode4 = new System.Windows.Forms.Panel();
            this.pictureBoxColourTint = new System.Windows.Forms.PictureBox();
            this.numericColourTintAmount = new System.Windows.Forms.NumericUpDown();
            this.labelColourTintAmount = new System.Windows.Forms.Label();
            this.trackBarColourTint = new System.Windows.Forms.TrackBar();
            this.panelColourModeToggle = new System.Windows.Forms.Panel();
            this.textBoxColourModeToggleKey = new System.Windows.Forms.TextBox();
            this.labelColourModeToggle = new System.Windows.Forms.Label();
            this.groupBoxColourOther = new System.Windows.Forms.GroupBox();
            this.groupBoxColourTransition = new System.Windows.Forms.GroupBox();
            this.tableLayoutColourTransition = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarColourTransition = new System.Windows.Forms.TrackBar();
            this.labelColourTransition = new System.Windows.Forms.Label();
            this.labelColourTransitionFaster = new System.Windows.Forms.Label();
            this.labelColourTransitionSlower = new System.Windows.Forms.Label();
            this.groupBoxKeyboard = new System.Windows.Forms.GroupBox();
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.textZoomOnOffKey = new System.Windows.Forms.TextBox();
            this.textBoxZoomInKey = new System.Windows.Forms.TextBox();
            this.labelZoomInKey = new System.Windows.Forms.Label();
            this.textBoxZoomOutKey = new System.Windows.Forms.TextBox();
            this.labelZoomOutKey = new System.Windows.Forms.Label();
            this.labelZoomOnOffKey = new System.Windows.Forms.Label();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.tableAutoZoomOut = new System.Windows.Forms.TableLayoutPanel();
            this.numericAutoZoomTime = new System.Windows.Forms.NumericUpDown();
            this.labelAutoZoomSeconds = new System.Windows.Forms.Label();
            this.groupBoxMouse = new System.Windows.Forms.GroupBox();
            this.tableLayoutMouseOptions = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelKeyCombo = new System.Windows.Forms.Label();
            this.labelMousePlus = new System.Windows.Forms.Label();
            this.groupBoxCursorKeys = new System.Windows.Forms.GroupBox();
            this.panelCursorKeysArrows = new System.Windows.Forms.Panel();
            this.checkBoxCursorKeysUp = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxCursorKeysLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysDown = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysRight = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysArrows = new System.Windows.Forms.CheckBox();
            this.panelCursorKeysModifiers = new System.Windows.Forms.Panel();
            this.checkBoxCursorKeysAlt = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysShift = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysControl = new System.Windows.Forms.CheckBox();
            this.labelCursorKeysSlow = new System.Windows.Forms.Label();
            this.labelCursorKeysFast = new System.Windows.Forms.Label();
            this.labelCursorKeysSpeed = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panelCursorKeysWASD = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxCursorKeysA = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysD = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysS = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysW = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxCursorKeysWASD = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxRender = new System.Windows.Forms.GroupBox();
            this.numericRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxTrackingOther = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxTrackMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutTrackMode = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelTrackMode2 = new System.Windows.Forms.Panel();
            this.numericFrameSize = new System.Windows.Forms.NumericUpDown();
            this.labelFrameSize = new System.Windows.Forms.Label();
            this.radioButtonTrackMode4 = new System.Windows.Forms.RadioButton();
            this.radioButtonTrackMode2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTrackMode3 = new System.Windows.Forms.RadioButton();
            this.panelTrackMode3 = new System.Windows.Forms.Panel();
            this.numericBorderSize = new System.Windows.Forms.NumericUpDown();
            this.labelBorderSize = new System.Windows.Forms.Label();
            this.panelTrackMode1 = new System.Windows.Forms.Panel();
            this.radioButtonTrackMode1 = new System.Windows.Forms.RadioButton();
            this.panelTrackMode4 = new System.Windows.Forms.Panel();
            this.numericBorderSize2 = new System.Windows.Forms.NumericUpDown();
            this.labelBorderSize2 = new System.Windows.Forms.Label();
            this.panelTrackModeToggle = new System.Windows.Forms.Panel();
            this.textBoxTrackModeToggleKey = new System.Windows.Forms.TextBox();
            this.labelTrackModeToggle = new System.Windows.Forms.Label();
            this.groupBoxTrackSpeed = new System.Windows.Forms.GroupBox();
            this.tableLayoutTrackSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarTrackSpeed = new System.Windows.Forms.TrackBar();
            this.labelTrackSpeed = new System.Windows.Forms.Label();
            this.labelTrackSpeedFaster = new System.Windows.Forms.Label();
            this.labelTrackSpeedSlower = new System.Windows.Forms.Label();
            this.groupBoxZoomSpeed = new System.Windows.Forms.GroupBox();
            this.tableLayoutZoomSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarZoomSpeed = new System.Windows.Forms.TrackBar();
            this.labelZoomSpeed = new System.Windows.Forms.Label();
            this.labelZoomFaster = new System.Windows.Forms.Label();
            this.labelZoomSlower = new System.Windows.Forms.Label();
            this.panelSpeedToggle = new System.Windows.Forms.Panel();
            this.textBoxZoomSpeedKey = new System.Windows.Forms.TextBox();
            this.labelSpeedToggle = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageZoom = new System.Windows.Forms.TabPage();
            this.tableLayoutZoomTab = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageTrack = new System.Windows.Forms.TabPage();
            this.tableLayoutTrackTab = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageColour = new System.Windows.Forms.TabPage();
            this.tableColourTab = new System.Windows.Forms.TableLayoutPanel();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxReading = new System.Windows.Forms.GroupBox();
            this.buttonReadingOn = new System.Windows.Forms.Button();
            this.panelReading = new System.Windows.Forms.Panel();
            this.labelReadingHeightMinus = new System.Windows.Forms.Label();
            this.labelReadingUp = new System.Windows.Forms.Label();
            this.labelReadingHeightPlus = new System.Windows.Forms.Label();
            this.labelReadingSpeedMinus = new System.Windows.Forms.Label();
            this.labelReadingHeightDown = new System.Windows.Forms.Label();
            this.labelReadingSpeedPlus = new System.Windows.Forms.Label();
            this.labelReadingReturn = new System.Windows.Forms.Label();
            this.checkBoxReadingHeightMinus = new System.Windows.Forms.CheckBox();
            this.panelReadingModeOnOff = new System.Windows.Forms.Panel();
            this.textBoxReadingModeToggleKey = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxReadingSpeedReturn = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingSpeedMinus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingSpeedPlus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingHeightPlus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingDown = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingUp = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuRestore.SuspendLayout();
            this.contextMenuTrayIcon.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxAmount.SuspendLayout();
            this.panelAmountToggle.SuspendLayout();
            this.tableLayoutZoomAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoomAmount)).BeginInit();
            this.groupBoxColourMode.SuspendLayout();
            this.tableLayoutColourMode.SuspendLayout();
            this.panelColourMode5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourContrastAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColourContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourContrast)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.panelColourMode2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourInvertSaturation)).BeginInit();
            this.panelColourMode3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourAdjustAmount)).BeginInit();
            this.panelColourMode4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColourTint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourTintAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourTint)).BeginInit();
            this.panelColourModeToggle.SuspendLayout();
            this.groupBoxColourTransition.SuspendLayout();
            this.tableLayoutColourTransition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourTransition)).BeginInit();
            this.groupBoxKeyboard.SuspendLayout();
            this.panelKeyboard.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.tableAutoZoomOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoZoomTime)).BeginInit();
            this.groupBoxMouse.SuspendLayout();
            this.tableLayoutMouseOptions.SuspendLayout();
            this.groupBoxCursorKeys.SuspendLayout();
            this.panelCursorKeysArrows.SuspendLayout();
            this.panelCursorKeysModifiers.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelCursorKeysWASD.SuspendLayout();
            this.groupBoxRender.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRefreshRate)).BeginInit();
            this.groupBoxTrackingOther.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxTrackMode.SuspendLayout();
            this.tableLayoutTrackMode.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelTrackMode2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameSize)).BeginInit();
            this.panelTrackMode3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBorderSize)).BeginInit();
            this.panelTrackMode4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericBorderSize2)).BeginInit();
            this.panelTrackModeToggle.SuspendLayout();
            this.groupBoxTrackSpeed.SuspendLayout();
            this.tableLayoutTrackSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTrackSpeed)).BeginInit();
            this.groupBoxZoomSpeed.SuspendLayout();
            this.tableLayoutZoomSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoomSpeed)).BeginInit();
            this.panelSpeedToggle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageZoom.SuspendLayout();
            this.tableLayoutZoomTab.SuspendLayout();
            this.tabPageTrack.SuspendLayout();
            this.tableLayoutTrackTab.SuspendLayout();
            this.tabPageColour.SuspendLayout();
            this.tableColourTab.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxReading.SuspendLayout();
            this.panelReading.SuspendLayout();
            this.panelReadingModeOnOff.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(362, 572);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(97, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(258, 572);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(97, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonRestoreDefaults
            // 
            this.buttonRestoreDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRestoreDefaults.Location = new System.Drawing.Point(8, 572);
            this.buttonRestoreDefaults.Name = "buttonRestoreDefaults";
            this.buttonRestoreDefaults.Size = new System.Drawing.Size(147, 30);
            this.buttonRestoreDefaults.TabIndex = 3;
            this.buttonRestoreDefaults.Text = "Restore Defaults";
            this.buttonRestoreDefaults.UseVisualStyleBackColor = true;
            this.buttonRestoreDefaults.Click += new System.EventHandler(this.buttonRestoreDefaults_Click);
            // 
            // checkBoxAddFrame
            // 
            this.checkBoxAddFrame.AutoSize = true;
            this.checkBoxAddFrame.Checked = true;
            this.checkBoxAddFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddFrame.Location = new System.Drawing.Point(114, 48);
            this.checkBoxAddFrame.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAddFrame.Name = "checkBoxAddFrame";
            this.checkBoxAddFrame.Size = new System.Drawing.Size(102, 20);
            this.checkBoxAddFrame.TabIndex = 5;
            this.checkBoxAddFrame.Text = "Frame Edge";
            this.toolTip1.SetToolTip(this.checkBoxAddFrame, "Add frame to edge of screen");
            this.checkBoxAddFrame.UseVisualStyleBackColor = true;
            this.checkBoxAddFrame.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxAmountInclude0
            // 
            this.checkBoxAmountInclude0.AccessibleName = "Include Amount 0 in change list";
            this.checkBoxAmountInclude0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAmountInclude0.AutoSize = true;
            this.checkBoxAmountInclude0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAmountInclude0.Checked = true;
            this.checkBoxAmountInclude0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAmountInclude0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxAmountInclude0.Location = new System.Drawing.Point(57, 3);
            this.checkBoxAmountInclude0.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxAmountInclude0.Name = "checkBoxAmountInclude0";
            this.checkBoxAmountInclude0.Size = new System.Drawing.Size(27, 20);
            this.checkBoxAmountInclude0.TabIndex = 1;
            this.checkBoxAmountInclude0.Text = "     ";
            this.checkBoxAmountInclude0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxAmountInclude0, "Include \'Tiny\' amount in cycle list");
            this.checkBoxAmountInclude0.UseVisualStyleBackColor = true;
            this.checkBoxAmountInclude0.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxAmountInclude1
            // 
            this.checkBoxAmountInclude1.AccessibleName = "Include amount 25";
            this.checkBoxAmountInclude1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAmountInclude1.AutoSize = true;
            this.checkBoxAmountInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAmountInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxAmountInclude1.Location = new System.Drawing.Point(106, 3);
            this.checkBoxAmountInclude1.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxAmountInclude1.Name = "checkBoxAmountInclude1";
            this.checkBoxAmountInclude1.Size = new System.Drawing.Size(27, 20);
            this.checkBoxAmountInclude1.TabIndex = 2;
            this.checkBoxAmountInclude1.Text = "     ";
            this.checkBoxAmountInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxAmountInclude1, "Include \'Small\' amount in cycle list");
            this.checkBoxAmountInclude1.UseVisualStyleBackColor = true;
            this.checkBoxAmountInclude1.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxAmountInclude2
            // 
            this.checkBoxAmountInclude2.AccessibleName = "Include amount 50";
            this.checkBoxAmountInclude2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAmountInclude2.AutoSize = true;
            this.checkBoxAmountInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAmountInclude2.Checked = true;
            this.checkBoxAmountInclude2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAmountInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxAmountInclude2.Location = new System.Drawing.Point(156, 3);
            this.checkBoxAmountInclude2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxAmountInclude2.Name = "checkBoxAmountInclude2";
            this.checkBoxAmountInclude2.Size = new System.Drawing.Size(27, 20);
            this.checkBoxAmountInclude2.TabIndex = 3;
            this.checkBoxAmountInclude2.Text = "     ";
            this.checkBoxAmountInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxAmountInclude2, "Include \'Medium\' amount in cycle list");
            this.checkBoxAmountInclude2.UseVisualStyleBackColor = true;
            this.checkBoxAmountInclude2.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxAmountInclude3
            // 
            this.checkBoxAmountInclude3.AccessibleName = "Include amount 75";
            this.checkBoxAmountInclude3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAmountInclude3.AutoSize = true;
            this.checkBoxAmountInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAmountInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxAmountInclude3.Location = new System.Drawing.Point(205, 3);
            this.checkBoxAmountInclude3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxAmountInclude3.Name = "checkBoxAmountInclude3";
            this.checkBoxAmountInclude3.Size = new System.Drawing.Size(27, 20);
            this.checkBoxAmountInclude3.TabIndex = 4;
            this.checkBoxAmountInclude3.Text = "     ";
            this.checkBoxAmountInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxAmountInclude3, "Include \'Large\' amount in cycle list");
            this.checkBoxAmountInclude3.UseVisualStyleBackColor = true;
            this.checkBoxAmountInclude3.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxAmountInclude4
            // 
            this.checkBoxAmountInclude4.AccessibleName = "Include amount 100";
            this.checkBoxAmountInclude4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAmountInclude4.AutoSize = true;
            this.checkBoxAmountInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAmountInclude4.Checked = true;
            this.checkBoxAmountInclude4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAmountInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxAmountInclude4.Location = new System.Drawing.Point(254, 3);
            this.checkBoxAmountInclude4.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxAmountInclude4.Name = "checkBoxAmountInclude4";
            this.checkBoxAmountInclude4.Size = new System.Drawing.Size(27, 20);
            this.checkBoxAmountInclude4.TabIndex = 5;
            this.checkBoxAmountInclude4.Text = "     ";
            this.checkBoxAmountInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxAmountInclude4, "Include \'Huge\' amount in cycle list");
            this.checkBoxAmountInclude4.UseVisualStyleBackColor = true;
            this.checkBoxAmountInclude4.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxAutoZoomOut
            // 
            this.checkBoxAutoZoomOut.AccessibleName = "Auto zoom out";
            this.checkBoxAutoZoomOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxAutoZoomOut.AutoSize = true;
            this.checkBoxAutoZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxAutoZoomOut.Location = new System.Drawing.Point(0, 2);
            this.checkBoxAutoZoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAutoZoomOut.Name = "checkBoxAutoZoomOut";
            this.checkBoxAutoZoomOut.Size = new System.Drawing.Size(146, 20);
            this.checkBoxAutoZoomOut.TabIndex = 0;
            this.checkBoxAutoZoomOut.Text = "Turn \'Zoom Off\' after";
            this.toolTip1.SetToolTip(this.checkBoxAutoZoomOut, "When idle for so many seconds");
            this.checkBoxAutoZoomOut.UseVisualStyleBackColor = true;
            this.checkBoxAutoZoomOut.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxClampEdge
            // 
            this.checkBoxClampEdge.AutoSize = true;
            this.checkBoxClampEdge.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxClampEdge.Checked = true;
            this.checkBoxClampEdge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClampEdge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxClampEdge.Location = new System.Drawing.Point(114, 24);
            this.checkBoxClampEdge.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxClampEdge.Name = "checkBoxClampEdge";
            this.checkBoxClampEdge.Size = new System.Drawing.Size(102, 20);
            this.checkBoxClampEdge.TabIndex = 4;
            this.checkBoxClampEdge.Text = "Clamp Edge";
            this.toolTip1.SetToolTip(this.checkBoxClampEdge, "Clamp edge of zoomed view within screen space");
            this.checkBoxClampEdge.UseVisualStyleBackColor = false;
            this.checkBoxClampEdge.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourAdjustSimulate
            // 
            this.checkBoxColourAdjustSimulate.AccessibleName = "Adjust Simulate";
            this.checkBoxColourAdjustSimulate.AutoSize = true;
            this.checkBoxColourAdjustSimulate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourAdjustSimulate.Location = new System.Drawing.Point(253, 5);
            this.checkBoxColourAdjustSimulate.Name = "checkBoxColourAdjustSimulate";
            this.checkBoxColourAdjustSimulate.Size = new System.Drawing.Size(79, 20);
            this.checkBoxColourAdjustSimulate.TabIndex = 7;
            this.checkBoxColourAdjustSimulate.Text = "Simulate";
            this.checkBoxColourAdjustSimulate.UseVisualStyleBackColor = true;
            this.checkBoxColourAdjustSimulate.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourContrastInvert
            // 
            this.checkBoxColourContrastInvert.AutoSize = true;
            this.checkBoxColourContrastInvert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourContrastInvert.Location = new System.Drawing.Point(253, 4);
            this.checkBoxColourContrastInvert.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxColourContrastInvert.Name = "checkBoxColourContrastInvert";
            this.checkBoxColourContrastInvert.Size = new System.Drawing.Size(59, 20);
            this.checkBoxColourContrastInvert.TabIndex = 14;
            this.checkBoxColourContrastInvert.Text = "Invert";
            this.checkBoxColourContrastInvert.UseVisualStyleBackColor = true;
            this.checkBoxColourContrastInvert.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourInclude1
            // 
            this.checkBoxColourInclude1.AccessibleName = "Include Default Mode in cycle list";
            this.checkBoxColourInclude1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxColourInclude1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxColourInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxColourInclude1.Checked = true;
            this.checkBoxColourInclude1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxColourInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourInclude1.Location = new System.Drawing.Point(148, 32);
            this.checkBoxColourInclude1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxColourInclude1.Name = "checkBoxColourInclude1";
            this.checkBoxColourInclude1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxColourInclude1.Size = new System.Drawing.Size(23, 28);
            this.checkBoxColourInclude1.TabIndex = 0;
            this.checkBoxColourInclude1.Text = "    ";
            this.checkBoxColourInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxColourInclude1, "Include \'Default Mode\' in cycle list");
            this.checkBoxColourInclude1.UseVisualStyleBackColor = false;
            this.checkBoxColourInclude1.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourInclude2
            // 
            this.checkBoxColourInclude2.AccessibleName = "Include Invert Mode in cycle list";
            this.checkBoxColourInclude2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxColourInclude2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxColourInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxColourInclude2.Checked = true;
            this.checkBoxColourInclude2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxColourInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourInclude2.Location = new System.Drawing.Point(148, 60);
            this.checkBoxColourInclude2.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxColourInclude2.Name = "checkBoxColourInclude2";
            this.checkBoxColourInclude2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxColourInclude2.Size = new System.Drawing.Size(23, 28);
            this.checkBoxColourInclude2.TabIndex = 1;
            this.checkBoxColourInclude2.Text = "    ";
            this.checkBoxColourInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxColourInclude2, "Include \'Invert Mode\' in cycle list");
            this.checkBoxColourInclude2.UseVisualStyleBackColor = false;
            this.checkBoxColourInclude2.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourInclude3
            // 
            this.checkBoxColourInclude3.AccessibleName = "Include Saturate Mode in cycle list";
            this.checkBoxColourInclude3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxColourInclude3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxColourInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxColourInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourInclude3.Location = new System.Drawing.Point(148, 88);
            this.checkBoxColourInclude3.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxColourInclude3.Name = "checkBoxColourInclude3";
            this.checkBoxColourInclude3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxColourInclude3.Size = new System.Drawing.Size(23, 28);
            this.checkBoxColourInclude3.TabIndex = 2;
            this.checkBoxColourInclude3.Text = "    ";
            this.checkBoxColourInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxColourInclude3, "Include \'Saturate Mode\' in cycle list");
            this.checkBoxColourInclude3.UseVisualStyleBackColor = false;
            this.checkBoxColourInclude3.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourInclude4
            // 
            this.checkBoxColourInclude4.AccessibleName = "Include Tint Mode in cycle list";
            this.checkBoxColourInclude4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxColourInclude4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxColourInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxColourInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourInclude4.Location = new System.Drawing.Point(148, 116);
            this.checkBoxColourInclude4.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxColourInclude4.Name = "checkBoxColourInclude4";
            this.checkBoxColourInclude4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxColourInclude4.Size = new System.Drawing.Size(23, 28);
            this.checkBoxColourInclude4.TabIndex = 3;
            this.checkBoxColourInclude4.Text = "    ";
            this.checkBoxColourInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxColourInclude4, "Include \'Tint Mode\' in cycle list");
            this.checkBoxColourInclude4.UseVisualStyleBackColor = false;
            this.checkBoxColourInclude4.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourInclude5
            // 
            this.checkBoxColourInclude5.AccessibleName = "Include Contrast Mode in cycle list";
            this.checkBoxColourInclude5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxColourInclude5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxColourInclude5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxColourInclude5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourInclude5.Location = new System.Drawing.Point(148, 143);
            this.checkBoxColourInclude5.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxColourInclude5.Name = "checkBoxColourInclude5";
            this.checkBoxColourInclude5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxColourInclude5.Size = new System.Drawing.Size(23, 28);
            this.checkBoxColourInclude5.TabIndex = 4;
            this.checkBoxColourInclude5.Text = "    ";
            this.checkBoxColourInclude5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxColourInclude5, "Include \'Contrast Mode\' in cycle list");
            this.checkBoxColourInclude5.UseVisualStyleBackColor = false;
            this.checkBoxColourInclude5.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxColourSameAsZoomSpeed
            // 
            this.checkBoxColourSameAsZoomSpeed.AccessibleName = "Lock Colour Transition to Zoom Speed";
            this.checkBoxColourSameAsZoomSpeed.AutoSize = true;
            this.checkBoxColourSameAsZoomSpeed.Checked = true;
            this.checkBoxColourSameAsZoomSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxColourSameAsZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxColourSameAsZoomSpeed.Location = new System.Drawing.Point(9, 70);
            this.checkBoxColourSameAsZoomSpeed.Name = "checkBoxColourSameAsZoomSpeed";
            this.checkBoxColourSameAsZoomSpeed.Size = new System.Drawing.Size(72, 20);
            this.checkBoxColourSameAsZoomSpeed.TabIndex = 1;
            this.checkBoxColourSameAsZoomSpeed.Text = "Locked";
            this.toolTip1.SetToolTip(this.checkBoxColourSameAsZoomSpeed, "Lock \'Colour Transition\' to \'Zoom Speed\'");
            this.checkBoxColourSameAsZoomSpeed.UseVisualStyleBackColor = true;
            this.checkBoxColourSameAsZoomSpeed.CheckStateChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxKeyboardEnabled
            // 
            this.checkBoxKeyboardEnabled.AutoSize = true;
            this.checkBoxKeyboardEnabled.Checked = true;
            this.checkBoxKeyboardEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxKeyboardEnabled.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxKeyboardEnabled.Location = new System.Drawing.Point(8, 18);
            this.checkBoxKeyboardEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxKeyboardEnabled.Name = "checkBoxKeyboardEnabled";
            this.checkBoxKeyboardEnabled.Size = new System.Drawing.Size(78, 20);
            this.checkBoxKeyboardEnabled.TabIndex = 1;
            this.checkBoxKeyboardEnabled.Text = "Enabled";
            this.toolTip1.SetToolTip(this.checkBoxKeyboardEnabled, "Enable keyboard shortcuts");
            this.checkBoxKeyboardEnabled.UseVisualStyleBackColor = true;
            this.checkBoxKeyboardEnabled.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxMouseAccelerate
            // 
            this.checkBoxMouseAccelerate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMouseAccelerate.AutoSize = true;
            this.checkBoxMouseAccelerate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxMouseAccelerate.Location = new System.Drawing.Point(284, 41);
            this.checkBoxMouseAccelerate.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.checkBoxMouseAccelerate.Name = "checkBoxMouseAccelerate";
            this.checkBoxMouseAccelerate.Size = new System.Drawing.Size(92, 20);
            this.checkBoxMouseAccelerate.TabIndex = 4;
            this.checkBoxMouseAccelerate.Text = "Accelerate";
            this.toolTip1.SetToolTip(this.checkBoxMouseAccelerate, "Accelerate amount of zoom");
            this.checkBoxMouseAccelerate.UseVisualStyleBackColor = true;
            this.checkBoxMouseAccelerate.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxMouseAltKey
            // 
            this.checkBoxMouseAltKey.AccessibleName = "Include Alt Key";
            this.checkBoxMouseAltKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMouseAltKey.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMouseAltKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxMouseAltKey.Location = new System.Drawing.Point(88, 63);
            this.checkBoxMouseAltKey.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxMouseAltKey.Name = "checkBoxMouseAltKey";
            this.checkBoxMouseAltKey.Size = new System.Drawing.Size(47, 26);
            this.checkBoxMouseAltKey.TabIndex = 2;
            this.checkBoxMouseAltKey.Text = "Alt";
            this.checkBoxMouseAltKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxMouseAltKey, "Include \'Alt Key\'");
            this.checkBoxMouseAltKey.UseVisualStyleBackColor = true;
            this.checkBoxMouseAltKey.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxMouseCtrlKey
            // 
            this.checkBoxMouseCtrlKey.AccessibleName = "Include Control Key";
            this.checkBoxMouseCtrlKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMouseCtrlKey.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMouseCtrlKey.Checked = true;
            this.checkBoxMouseCtrlKey.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMouseCtrlKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxMouseCtrlKey.Location = new System.Drawing.Point(4, 63);
            this.checkBoxMouseCtrlKey.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxMouseCtrlKey.Name = "checkBoxMouseCtrlKey";
            this.checkBoxMouseCtrlKey.Size = new System.Drawing.Size(38, 26);
            this.checkBoxMouseCtrlKey.TabIndex = 0;
            this.checkBoxMouseCtrlKey.Text = "Ctrl";
            this.checkBoxMouseCtrlKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxMouseCtrlKey, "Include \'Control key\'");
            this.checkBoxMouseCtrlKey.UseVisualStyleBackColor = true;
            this.checkBoxMouseCtrlKey.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxMouseFlip
            // 
            this.checkBoxMouseFlip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMouseFlip.AutoSize = true;
            this.checkBoxMouseFlip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxMouseFlip.Location = new System.Drawing.Point(284, 68);
            this.checkBoxMouseFlip.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.checkBoxMouseFlip.Name = "checkBoxMouseFlip";
            this.checkBoxMouseFlip.Size = new System.Drawing.Size(105, 20);
            this.checkBoxMouseFlip.TabIndex = 5;
            this.checkBoxMouseFlip.Text = "Flip Direction";
            this.toolTip1.SetToolTip(this.checkBoxMouseFlip, "Flip direction of zoom with mouse wheel");
            this.checkBoxMouseFlip.UseVisualStyleBackColor = true;
            this.checkBoxMouseFlip.Visible = false;
            this.checkBoxMouseFlip.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxMouseShiftKey
            // 
            this.checkBoxMouseShiftKey.AccessibleName = "Include Shift Key";
            this.checkBoxMouseShiftKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMouseShiftKey.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMouseShiftKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxMouseShiftKey.Location = new System.Drawing.Point(4, 37);
            this.checkBoxMouseShiftKey.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxMouseShiftKey.Name = "checkBoxMouseShiftKey";
            this.checkBoxMouseShiftKey.Size = new System.Drawing.Size(69, 26);
            this.checkBoxMouseShiftKey.TabIndex = 3;
            this.checkBoxMouseShiftKey.Text = "Shift";
            this.checkBoxMouseShiftKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxMouseShiftKey, "Include \'Shift Key\'");
            this.checkBoxMouseShiftKey.UseVisualStyleBackColor = true;
            this.checkBoxMouseShiftKey.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxMouseWinKey
            // 
            this.checkBoxMouseWinKey.AccessibleName = "Include Windows Key";
            this.checkBoxMouseWinKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMouseWinKey.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxMouseWinKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxMouseWinKey.Location = new System.Drawing.Point(43, 63);
            this.checkBoxMouseWinKey.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxMouseWinKey.Name = "checkBoxMouseWinKey";
            this.checkBoxMouseWinKey.Size = new System.Drawing.Size(44, 26);
            this.checkBoxMouseWinKey.TabIndex = 1;
            this.checkBoxMouseWinKey.Text = "Win";
            this.checkBoxMouseWinKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxMouseWinKey, "Include \'Windows Key\'");
            this.checkBoxMouseWinKey.UseVisualStyleBackColor = true;
            this.checkBoxMouseWinKey.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxPartyMode
            // 
            this.checkBoxPartyMode.AccessibleName = "Tint Random";
            this.checkBoxPartyMode.AutoSize = true;
            this.checkBoxPartyMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxPartyMode.Location = new System.Drawing.Point(253, 5);
            this.checkBoxPartyMode.Name = "checkBoxPartyMode";
            this.checkBoxPartyMode.Size = new System.Drawing.Size(79, 20);
            this.checkBoxPartyMode.TabIndex = 11;
            this.checkBoxPartyMode.Text = "Random";
            this.checkBoxPartyMode.UseVisualStyleBackColor = true;
            this.checkBoxPartyMode.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxProVersion
            // 
            this.checkBoxProVersion.AutoSize = true;
            this.checkBoxProVersion.Location = new System.Drawing.Point(5, 74);
            this.checkBoxProVersion.Name = "checkBoxProVersion";
            this.checkBoxProVersion.Size = new System.Drawing.Size(127, 20);
            this.checkBoxProVersion.TabIndex = 10;
            this.checkBoxProVersion.Text = "Advanced Mode";
            this.toolTip1.SetToolTip(this.checkBoxProVersion, "Enable advanced settings");
            this.checkBoxProVersion.UseVisualStyleBackColor = true;
            this.checkBoxProVersion.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxPushEdge
            // 
            this.checkBoxPushEdge.AutoSize = true;
            this.checkBoxPushEdge.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPushEdge.Checked = true;
            this.checkBoxPushEdge.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPushEdge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxPushEdge.Location = new System.Drawing.Point(114, 0);
            this.checkBoxPushEdge.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxPushEdge.Name = "checkBoxPushEdge";
            this.checkBoxPushEdge.Size = new System.Drawing.Size(93, 20);
            this.checkBoxPushEdge.TabIndex = 3;
            this.checkBoxPushEdge.Text = "Push Edge";
            this.toolTip1.SetToolTip(this.checkBoxPushEdge, "Push edge of zoomed view when focus reaches edge");
            this.checkBoxPushEdge.UseVisualStyleBackColor = false;
            this.checkBoxPushEdge.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxSpeedInclude0
            // 
            this.checkBoxSpeedInclude0.AccessibleName = "Include speed 0 in change list";
            this.checkBoxSpeedInclude0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSpeedInclude0.AutoSize = true;
            this.checkBoxSpeedInclude0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxSpeedInclude0.Checked = true;
            this.checkBoxSpeedInclude0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpeedInclude0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSpeedInclude0.Location = new System.Drawing.Point(57, 3);
            this.checkBoxSpeedInclude0.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxSpeedInclude0.Name = "checkBoxSpeedInclude0";
            this.checkBoxSpeedInclude0.Size = new System.Drawing.Size(27, 20);
            this.checkBoxSpeedInclude0.TabIndex = 0;
            this.checkBoxSpeedInclude0.Text = "     ";
            this.checkBoxSpeedInclude0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxSpeedInclude0, "Include \'Slowest\' speed in cycle list");
            this.checkBoxSpeedInclude0.UseVisualStyleBackColor = true;
            this.checkBoxSpeedInclude0.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxSpeedInclude1
            // 
            this.checkBoxSpeedInclude1.AccessibleName = "Include speed 25";
            this.checkBoxSpeedInclude1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSpeedInclude1.AutoSize = true;
            this.checkBoxSpeedInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxSpeedInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSpeedInclude1.Location = new System.Drawing.Point(106, 3);
            this.checkBoxSpeedInclude1.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxSpeedInclude1.Name = "checkBoxSpeedInclude1";
            this.checkBoxSpeedInclude1.Size = new System.Drawing.Size(27, 20);
            this.checkBoxSpeedInclude1.TabIndex = 2;
            this.checkBoxSpeedInclude1.Text = "     ";
            this.checkBoxSpeedInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxSpeedInclude1, "Include \'Slow\' speed in cycle list");
            this.checkBoxSpeedInclude1.UseVisualStyleBackColor = true;
            this.checkBoxSpeedInclude1.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxSpeedInclude2
            // 
            this.checkBoxSpeedInclude2.AccessibleName = "Include speed 50";
            this.checkBoxSpeedInclude2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSpeedInclude2.AutoSize = true;
            this.checkBoxSpeedInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxSpeedInclude2.Checked = true;
            this.checkBoxSpeedInclude2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpeedInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSpeedInclude2.Location = new System.Drawing.Point(156, 3);
            this.checkBoxSpeedInclude2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxSpeedInclude2.Name = "checkBoxSpeedInclude2";
            this.checkBoxSpeedInclude2.Size = new System.Drawing.Size(27, 20);
            this.checkBoxSpeedInclude2.TabIndex = 3;
            this.checkBoxSpeedInclude2.Text = "     ";
            this.checkBoxSpeedInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxSpeedInclude2, "Include \'Medium\' speed in cycle list");
            this.checkBoxSpeedInclude2.UseVisualStyleBackColor = true;
            this.checkBoxSpeedInclude2.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxSpeedInclude3
            // 
            this.checkBoxSpeedInclude3.AccessibleName = "Include speed 75";
            this.checkBoxSpeedInclude3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSpeedInclude3.AutoSize = true;
            this.checkBoxSpeedInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxSpeedInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSpeedInclude3.Location = new System.Drawing.Point(205, 3);
            this.checkBoxSpeedInclude3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxSpeedInclude3.Name = "checkBoxSpeedInclude3";
            this.checkBoxSpeedInclude3.Size = new System.Drawing.Size(27, 20);
            this.checkBoxSpeedInclude3.TabIndex = 4;
            this.checkBoxSpeedInclude3.Text = "     ";
            this.checkBoxSpeedInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxSpeedInclude3, "Include \'Fast\' speed in cycle list");
            this.checkBoxSpeedInclude3.UseVisualStyleBackColor = true;
            this.checkBoxSpeedInclude3.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxSpeedInclude4
            // 
            this.checkBoxSpeedInclude4.AccessibleName = "Include speed 100";
            this.checkBoxSpeedInclude4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSpeedInclude4.AutoSize = true;
            this.checkBoxSpeedInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxSpeedInclude4.Checked = true;
            this.checkBoxSpeedInclude4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxSpeedInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxSpeedInclude4.Location = new System.Drawing.Point(254, 3);
            this.checkBoxSpeedInclude4.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.checkBoxSpeedInclude4.Name = "checkBoxSpeedInclude4";
            this.checkBoxSpeedInclude4.Size = new System.Drawing.Size(27, 20);
            this.checkBoxSpeedInclude4.TabIndex = 5;
            this.checkBoxSpeedInclude4.Text = "     ";
            this.checkBoxSpeedInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxSpeedInclude4, "Include \'Instant\' speed in cycle list");
            this.checkBoxSpeedInclude4.UseVisualStyleBackColor = true;
            this.checkBoxSpeedInclude4.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackFocus
            // 
            this.checkBoxTrackFocus.AutoSize = true;
            this.checkBoxTrackFocus.Checked = true;
            this.checkBoxTrackFocus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrackFocus.Location = new System.Drawing.Point(0, 24);
            this.checkBoxTrackFocus.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxTrackFocus.Name = "checkBoxTrackFocus";
            this.checkBoxTrackFocus.Size = new System.Drawing.Size(102, 20);
            this.checkBoxTrackFocus.TabIndex = 1;
            this.checkBoxTrackFocus.Text = "Track Focus";
            this.toolTip1.SetToolTip(this.checkBoxTrackFocus, "Track focus UI element");
            this.checkBoxTrackFocus.UseVisualStyleBackColor = true;
            this.checkBoxTrackFocus.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackInclude1
            // 
            this.checkBoxTrackInclude1.AccessibleName = "Include Centred Mode in change list";
            this.checkBoxTrackInclude1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxTrackInclude1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTrackInclude1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxTrackInclude1.Checked = true;
            this.checkBoxTrackInclude1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrackInclude1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxTrackInclude1.Location = new System.Drawing.Point(148, 32);
            this.checkBoxTrackInclude1.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxTrackInclude1.Name = "checkBoxTrackInclude1";
            this.checkBoxTrackInclude1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTrackInclude1.Size = new System.Drawing.Size(22, 28);
            this.checkBoxTrackInclude1.TabIndex = 0;
            this.checkBoxTrackInclude1.Text = "     ";
            this.checkBoxTrackInclude1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxTrackInclude1, "Include \'Centred Mode\' in cycle list");
            this.checkBoxTrackInclude1.UseVisualStyleBackColor = false;
            this.checkBoxTrackInclude1.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackInclude2
            // 
            this.checkBoxTrackInclude2.AccessibleName = "Include consistent mode in cycle list";
            this.checkBoxTrackInclude2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxTrackInclude2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTrackInclude2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxTrackInclude2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxTrackInclude2.Location = new System.Drawing.Point(148, 60);
            this.checkBoxTrackInclude2.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxTrackInclude2.Name = "checkBoxTrackInclude2";
            this.checkBoxTrackInclude2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTrackInclude2.Size = new System.Drawing.Size(22, 28);
            this.checkBoxTrackInclude2.TabIndex = 1;
            this.checkBoxTrackInclude2.Text = "     ";
            this.checkBoxTrackInclude2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxTrackInclude2, "Include \'Consistent Mode\' in cycle list");
            this.checkBoxTrackInclude2.UseVisualStyleBackColor = false;
            this.checkBoxTrackInclude2.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackInclude3
            // 
            this.checkBoxTrackInclude3.AccessibleName = "Include Border Mode in cycle list";
            this.checkBoxTrackInclude3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxTrackInclude3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTrackInclude3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxTrackInclude3.Checked = true;
            this.checkBoxTrackInclude3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrackInclude3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxTrackInclude3.Location = new System.Drawing.Point(148, 88);
            this.checkBoxTrackInclude3.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxTrackInclude3.Name = "checkBoxTrackInclude3";
            this.checkBoxTrackInclude3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxTrackInclude3.Size = new System.Drawing.Size(22, 28);
            this.checkBoxTrackInclude3.TabIndex = 2;
            this.checkBoxTrackInclude3.Text = "     ";
            this.checkBoxTrackInclude3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxTrackInclude3, "Include \'Border Mode\' in cycle list");
            this.checkBoxTrackInclude3.UseVisualStyleBackColor = false;
            this.checkBoxTrackInclude3.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // checkBoxTrackInclude4
            // 
            this.checkBoxTrackInclude4.AccessibleName = "Include Key Combo mode in cycle list";
            this.checkBoxTrackInclude4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxTrackInclude4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTrackInclude4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxTrackInclude4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxTrackInclude4.Location = new System.Drawing.Point(148, 116);
            this.checkBoxTrackInclude4.Margin = new System.Windows.Forms.Padding(0);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonRestoreDefaults;
        private System.Windows.Forms.CheckBox checkBoxAddFrame;
        private System.Windows.Forms.CheckBox checkBoxAmountInclude0;
        private System.Windows.Forms.CheckBox checkBoxAmountInclude1;
        private System.Windows.Forms.CheckBox checkBoxAmountInclude2;
        private System.Windows.Forms.CheckBox checkBoxAmountInclude3;
        private System.Windows.Forms.CheckBox checkBoxAmountInclude4;
        private System.Windows.Forms.CheckBox checkBoxAutoZoomOut;
        private System.Windows.Forms.CheckBox checkBoxClampEdge;
        private System.Windows.Forms.CheckBox checkBoxColourAdjustSimulate;
        private System.Windows.Forms.CheckBox checkBoxColourContrastInvert;
        private System.Windows.Forms.CheckBox checkBoxColourInclude1;
        private System.Windows.Forms.CheckBox checkBoxColourInclude2;
        private System.Windows.Forms.CheckBox checkBoxColourInclude3;
        private System.Windows.Forms.CheckBox checkBoxColourInclude4;
        private System.Windows.Forms.CheckBox checkBoxColourInclude5;
        private System.Windows.Forms.CheckBox checkBoxColourSameAsZoomSpeed;
        private System.Windows.Forms.CheckBox checkBoxKeyboardEnabled;
        private System.Windows.Forms.CheckBox checkBoxMouseAccelerate;
        private System.Windows.Forms.CheckBox checkBoxMouseAltKey;
        private System.Windows.Forms.CheckBox checkBoxMouseCtrlKey;
        private System.Windows.Forms.CheckBox checkBoxMouseFlip;
        private System.Windows.Forms.CheckBox checkBoxMouseShiftKey;
        private System.Windows.Forms.CheckBox checkBoxMouseWinKey;
        private System.Windows.Forms.CheckBox checkBoxPartyMode;
        private System.Windows.Forms.CheckBox checkBoxProVersion;
        private System.Windows.Forms.CheckBox checkBoxPushEdge;
        private System.Windows.Forms.CheckBox checkBoxSpeedInclude0;
        private System.Windows.Forms.CheckBox checkBoxSpeedInclude1;
        private System.Windows.Forms.CheckBox checkBoxSpeedInclude2;
        private System.Windows.Forms.CheckBox checkBoxSpeedInclude3;
        private System.Windows.Forms.CheckBox checkBoxSpeedInclude4;
        private System.Windows.Forms.CheckBox checkBoxTrackFocus;
        private System.Windows.Forms.CheckBox checkBoxTrackInclude1;
        private System.Windows.Forms.CheckBox checkBoxTrackInclude2;
        private System.Windows.Forms.CheckBox checkBoxTrackInclude3;
        private System.Windows.Forms.CheckBox checkBoxTrackInclude4;
        private System.Windows.Forms.CheckBox checkBoxTrackSameAsZoomSpeed;
        private System.Windows.Forms.CheckBox checkBoxTrackScreen;
        private System.Windows.Forms.CheckBox checkBoxTrackTyping;
        private System.Windows.Forms.ComboBox comboBoxColourAdjustType;
        private System.Windows.Forms.ComboBox comboBoxColourInvertType;
        private System.Windows.Forms.ComboBox comboBoxRenderType;
        private System.Windows.Forms.ContextMenuStrip contextMenuClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuRestore;
        private System.Windows.Forms.ContextMenuStrip contextMenuTrayIcon;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBoxAmount;
        private System.Windows.Forms.GroupBox groupBoxColourMode;
        private System.Windows.Forms.GroupBox groupBoxColourOther;
        private System.Windows.Forms.GroupBox groupBoxColourTransition;
        private System.Windows.Forms.GroupBox groupBoxKeyboard;
        private System.Windows.Forms.GroupBox groupBoxMisc;
        private System.Windows.Forms.GroupBox groupBoxMouse;
        private System.Windows.Forms.GroupBox groupBoxCursorKeys;
        private System.Windows.Forms.GroupBox groupBoxRender;
        private System.Windows.Forms.GroupBox groupBoxTrackingOther;
        private System.Windows.Forms.GroupBox groupBoxTrackMode;
        private System.Windows.Forms.GroupBox groupBoxTrackSpeed;
        private System.Windows.Forms.GroupBox groupBoxZoomSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelAmountToggle;
        private System.Windows.Forms.Label labelAutoZoomSeconds;
        private System.Windows.Forms.Label labelBorderSize;
        private System.Windows.Forms.Label labelBorderSize2;
        private System.Windows.Forms.Label labelColourAdjust;
        private System.Windows.Forms.Label labelColourContrastAmount;
        private System.Windows.Forms.Label labelColourInvertSaturation;
        private System.Windows.Forms.Label labelColourInvertType;
        private System.Windows.Forms.Label labelColourModeToggle;
        private System.Windows.Forms.Label labelColourTintAmount;
        private System.Windows.Forms.Label labelColourTransition;
        private System.Windows.Forms.Label labelColourTransitionFaster;
        private System.Windows.Forms.Label labelColourTransitionSlower;
        private System.Windows.Forms.Label labelFrameSize;
        private System.Windows.Forms.Label labelKeyCombo;
        private System.Windows.Forms.Label labelMousePlus;
        private System.Windows.Forms.Label labelSpeedToggle;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelTrackModeToggle;
        private System.Windows.Forms.Label labelTrackSpeed;
        private System.Windows.Forms.Label labelTrackSpeedFaster;
        private System.Windows.Forms.Label labelTrackSpeedSlower;
        private System.Windows.Forms.Label labelZoomAmount;
        private System.Windows.Forms.Label labelZoomAmountLess;
        private System.Windows.Forms.Label labelZoomAmountMore;
        private System.Windows.Forms.Label labelZoomFaster;
        private System.Windows.Forms.Label labelZoomInKey;
        private System.Windows.Forms.Label labelZoomOnOffKey;
        private System.Windows.Forms.Label labelZoomOutKey;
        private System.Windows.Forms.Label labelZoomSlower;
        private System.Windows.Forms.Label labelZoomSpeed;
        private System.Windows.Forms.Label lebelColourAdjustType;
        private System.Windows.Forms.LinkLabel linkLabelFacebook;
        private System.Windows.Forms.LinkLabel linkLabelWebpage;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.NumericUpDown numericAutoZoomTime;
        private System.Windows.Forms.NumericUpDown numericBorderSize;
        private System.Windows.Forms.NumericUpDown numericBorderSize2;
        private System.Windows.Forms.NumericUpDown numericColourAdjustAmount;
        private System.Windows.Forms.NumericUpDown numericColourContrastAmount;
        private System.Windows.Forms.NumericUpDown numericColourInvertSaturation;
        private System.Windows.Forms.NumericUpDown numericColourTintAmount;
        private System.Windows.Forms.NumericUpDown numericFrameSize;
        private System.Windows.Forms.NumericUpDown numericRefreshRate;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelAmountToggle;
        private System.Windows.Forms.Panel panelColourMode1;
        private System.Windows.Forms.Panel panelColourMode2;
        private System.Windows.Forms.Panel panelColourMode3;
        private System.Windows.Forms.Panel panelColourMode4;
        private System.Windows.Forms.Panel panelColourMode5;
        private System.Windows.Forms.Panel panelColourModeToggle;
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.Panel panelSpeedToggle;
        private System.Windows.Forms.Panel panelTrackMode1;
        private System.Windows.Forms.Panel panelTrackMode2;
        private System.Windows.Forms.Panel panelTrackMode3;
        private System.Windows.Forms.Panel panelTrackMode4;
        private System.Windows.Forms.Panel panelTrackModeToggle;
        private System.Windows.Forms.PictureBox pictureBoxColourContrast;
        private System.Windows.Forms.PictureBox pictureBoxColourTint;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.RadioButton radioButtonColourMode1;
        private System.Windows.Forms.RadioButton radioButtonColourMode2;
        private System.Windows.Forms.RadioButton radioButtonColourMode3;
        private System.Windows.Forms.RadioButton radioButtonColourMode4;
        private System.Windows.Forms.RadioButton radioButtonColourMode5;
        private System.Windows.Forms.RadioButton radioButtonTrackMode1;
        private System.Windows.Forms.RadioButton radioButtonTrackMode2;
        private System.Windows.Forms.RadioButton radioButtonTrackMode3;
        private System.Windows.Forms.RadioButton radioButtonTrackMode4;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TableLayoutPanel tableAutoZoomOut;
        private System.Windows.Forms.TableLayoutPanel tableColourTab;
        private System.Windows.Forms.TableLayoutPanel tableLayoutColourMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutColourTransition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMouseOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTrackMode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTrackSpeed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTrackTab;
        private System.Windows.Forms.TableLayoutPanel tableLayoutZoomAmount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutZoomSpeed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutZoomTab;
        private System.Windows.Forms.TabPage tabPageAbout;
        private System.Windows.Forms.TabPage tabPageColour;
        private System.Windows.Forms.TabPage tabPageTrack;
        private System.Windows.Forms.TabPage tabPageZoom;
        private System.Windows.Forms.TextBox textBoxColourModeToggleKey;
        private System.Windows.Forms.TextBox textBoxTrackModeToggleKey;
        private System.Windows.Forms.TextBox textBoxZoomAmountKey;
        private System.Windows.Forms.TextBox textBoxZoomInKey;
        private System.Windows.Forms.TextBox textBoxZoomOutKey;
        private System.Windows.Forms.TextBox textBoxZoomSpeedKey;
        private System.Windows.Forms.TextBox textZoomOnOffKey;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neverMindToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TrackBar trackBarColourContrast;
        private System.Windows.Forms.TrackBar trackBarColourTint;
        private System.Windows.Forms.TrackBar trackBarColourTransition;
        private System.Windows.Forms.TrackBar trackBarTrackSpeed;
        private System.Windows.Forms.TrackBar trackBarZoomAmount;
        private System.Windows.Forms.TrackBar trackBarZoomSpeed;
        private System.Windows.Forms.Panel panelCursorKeysWASD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysD;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysS;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysW;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysLeft;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysUp;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysRight;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysDown;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelCursorKeysModifiers;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysShift;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysControl;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysAlt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelCursorKeysArrows;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysA;
        private System.Windows.Forms.Label labelCursorKeysSpeed;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysWASD;
        private System.Windows.Forms.CheckBox checkBoxCursorKeysArrows;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBoxReading;
        private System.Windows.Forms.Button buttonReadingOn;
        private System.Windows.Forms.Panel panelReading;
        private System.Windows.Forms.Label labelReadingHeightMinus;
        private System.Windows.Forms.Label labelReadingUp;
        private System.Windows.Forms.Label labelReadingHeightPlus;
        private System.Windows.Forms.Label labelReadingSpeedMinus;
        private System.Windows.Forms.Label labelReadingHeightDown;
        private System.Windows.Forms.Label labelReadingSpeedPlus;
        private System.Windows.Forms.Label labelReadingReturn;
        private System.Windows.Forms.CheckBox checkBoxReadingHeightMinus;
        private System.Windows.Forms.Panel panelReadingModeOnOff;
        private System.Windows.Forms.TextBox textBoxReadingModeToggleKey;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxReadingSpeedReturn;
        private System.Windows.Forms.CheckBox checkBoxReadingSpeedMinus;
        private System.Windows.Forms.CheckBox checkBoxReadingSpeedPlus;
        private System.Windows.Forms.CheckBox checkBoxReadingHeightPlus;
        private System.Windows.Forms.CheckBox checkBoxReadingDown;
        private System.Windows.Forms.CheckBox checkBoxReadingUp;
        private System.Windows.Forms.Label labelCursorKeysSlow;
        private System.Windows.Forms.Label labelCursorKeysFast;
    }
}
