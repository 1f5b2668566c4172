namespace Renveren {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;


    public partial class SettingsForm : Form {
        /// <summary>
        /// Decimal arrays ending 65536 have scale 1, so {5,0,0,65536} is 0.5.
        /// </summary>
        private void InitializeComponentPart2() {
// 
// checkBoxTrackInclude4
// 
this.checkBoxTrackInclude4.Name = "checkBoxTrackInclude4";
this.checkBoxTrackInclude4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.checkBoxTrackInclude4.Size = new System.Drawing.Size(22, 28);
this.checkBoxTrackInclude4.TabIndex = 3;
this.checkBoxTrackInclude4.Text = "     ";
this.checkBoxTrackInclude4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
this.toolTip1.SetToolTip(this.checkBoxTrackInclude4, "Include \'Key Combo Mode\' in cycle list");
this.checkBoxTrackInclude4.UseVisualStyleBackColor = false;
this.checkBoxTrackInclude4.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
// 
// checkBoxTrackSameAsZoomSpeed
// 
this.checkBoxTrackSameAsZoomSpeed.AccessibleName = "Track Speed same as Zoom Speed";
this.checkBoxTrackSameAsZoomSpeed.AutoSize = true;
this.checkBoxTrackSameAsZoomSpeed.Checked = true;
this.checkBoxTrackSameAsZoomSpeed.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBoxTrackSameAsZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
this.checkBoxTrackSameAsZoomSpeed.Location = new System.Drawing.Point(9, 70);
this.checkBoxTrackSameAsZoomSpeed.Name = "checkBoxTrackSameAsZoomSpeed";
this.checkBoxTrackSameAsZoomSpeed.Size = new System.Drawing.Size(72, 20);
this.checkBoxTrackSameAsZoomSpeed.TabIndex = 1;
this.checkBoxTrackSameAsZoomSpeed.Text = "Locked";
this.toolTip1.SetToolTip(this.checkBoxTrackSameAsZoomSpeed, "Lock \'Track Speed\' to \'Zoom Speed\'");
this.checkBoxTrackSameAsZoomSpeed.UseVisualStyleBackColor = true;
this.checkBoxTrackSameAsZoomSpeed.CheckStateChanged += new System.EventHandler(this.settingControl_Changed);
// 
// checkBoxTrackScreen
// 
this.checkBoxTrackScreen.AutoSize = true;
this.checkBoxTrackScreen.Checked = true;
this.checkBoxTrackScreen.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBoxTrackScreen.Cursor = System.Windows.Forms.Cursors.Hand;
this.checkBoxTrackScreen.Location = new System.Drawing.Point(0, 48);
this.checkBoxTrackScreen.Margin = new System.Windows.Forms.Padding(0);
this.checkBoxTrackScreen.Name = "checkBoxTrackScreen";
this.checkBoxTrackScreen.Size = new System.Drawing.Size(108, 20);
this.checkBoxTrackScreen.TabIndex = 3;
this.checkBoxTrackScreen.Text = "Track Screen";
this.toolTip1.SetToolTip(this.checkBoxTrackScreen, "Track screen that has focus");
this.checkBoxTrackScreen.UseVisualStyleBackColor = true;
this.checkBoxTrackScreen.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
// 
// checkBoxTrackTyping
// 
this.checkBoxTrackTyping.AutoSize = true;
this.checkBoxTrackTyping.Checked = true;
this.checkBoxTrackTyping.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBoxTrackTyping.Location = new System.Drawing.Point(0, 0);
this.checkBoxTrackTyping.Margin = new System.Windows.Forms.Padding(0);
this.checkBoxTrackTyping.Name = "checkBoxTrackTyping";
this.checkBoxTrackTyping.Size = new System.Drawing.Size(107, 20);
this.checkBoxTrackTyping.TabIndex = 0;
this.checkBoxTrackTyping.Text = "Track Typing";
this.toolTip1.SetToolTip(this.checkBoxTrackTyping, "Track typing caret");
this.checkBoxTrackTyping.UseVisualStyleBackColor = true;
this.checkBoxTrackTyping.CheckedChanged += new System.EventHandler(this.settingControl_Changed);
// 
// comboBoxColourAdjustType
// 
this.comboBoxColourAdjustType.AccessibleName = "Adjust Type";
this.comboBoxColourAdjustType.Cursor = System.Windows.Forms.Cursors.Hand;
this.comboBoxColourAdjustType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxColourAdjustType.FormattingEnabled = true;
this.comboBoxColourAdjustType.Items.AddRange(new object[] {
        "Deuteranomaly",
        "Protanomaly",
        "Tritanomaly",
        "Monochromacy"});
this.comboBoxColourAdjustType.Location = new System.Drawing.Point(39, 2);
this.comboBoxColourAdjustType.Margin = new System.Windows.Forms.Padding(2);
this.comboBoxColourAdjustType.Name = "comboBoxColourAdjustType";
this.comboBoxColourAdjustType.Size = new System.Drawing.Size(117, 24);
this.comboBoxColourAdjustType.TabIndex = 5;
this.comboBoxColourAdjustType.SelectedIndexChanged += new System.EventHandler(this.settingControl_Changed);
// 
// comboBoxColourInvertType
// 
this.comboBoxColourInvertType.AccessibleName = "Invert Type";
this.comboBoxColourInvertType.Cursor = System.Windows.Forms.Cursors.Hand;
this.comboBoxColourInvertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxColourInvertType.FormattingEnabled = true;
this.comboBoxColourInvertType.Items.AddRange(new object[] {
        "Brightness",
        "Colour"});
this.comboBoxColourInvertType.Location = new System.Drawing.Point(39, 2);
this.comboBoxColourInvertType.Margin = new System.Windows.Forms.Padding(2);
this.comboBoxColourInvertType.Name = "comboBoxColourInvertType";
this.comboBoxColourInvertType.Size = new System.Drawing.Size(102, 24);
this.comboBoxColourInvertType.TabIndex = 2;
this.comboBoxColourInvertType.SelectedIndexChanged += new System.EventHandler(this.settingControl_Changed);
// 
// comboBoxRenderType
// 
this.comboBoxRenderType.AccessibleName = "Invert Type";
this.comboBoxRenderType.Cursor = System.Windows.Forms.Cursors.Hand;
this.comboBoxRenderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxRenderType.FormattingEnabled = true;
this.comboBoxRenderType.Items.AddRange(new object[] {
        "Fullscreen",
        "Windowed",
        "Fullscreen Win8"});
this.comboBoxRenderType.Location = new System.Drawing.Point(54, 21);
this.comboBoxRenderType.Margin = new System.Windows.Forms.Padding(2);
this.comboBoxRenderType.Name = "comboBoxRenderType";
this.comboBoxRenderType.Size = new System.Drawing.Size(149, 24);
this.comboBoxRenderType.TabIndex = 3;
this.comboBoxRenderType.SelectedIndexChanged += new System.EventHandler(this.settingControl_Changed);
// 
// contextMenuClose
// 
this.contextMenuClose.ImageScalingSize = new System.Drawing.Size(32, 32);
this.contextMenuClose.Name = "contextMenuClose";
this.contextMenuClose.Size = new System.Drawing.Size(61, 4);
// 
// contextMenuRestore
// 
this.contextMenuRestore.ImageScalingSize = new System.Drawing.Size(32, 32);
this.contextMenuRestore.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.restoreDefaultSettingsToolStripMenuItem,
        this.neverMindToolStripMenuItem});
this.contextMenuRestore.Name = "contextMenuRestore";
this.contextMenuRestore.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
this.contextMenuRestore.Size = new System.Drawing.Size(237, 48);
// 
// restoreDefaultSettingsToolStripMenuItem
// 
this.restoreDefaultSettingsToolStripMenuItem.Name = "restoreDefaultSettingsToolStripMenuItem";
this.restoreDefaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
this.restoreDefaultSettingsToolStripMenuItem.Text = "Restores all settings to defaults";
this.restoreDefaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultSettingsToolStripMenuItem_Click);
// 
// neverMindToolStripMenuItem
// 
this.neverMindToolStripMenuItem.Name = "neverMindToolStripMenuItem";
this.neverMindToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
this.neverMindToolStripMenuItem.Text = "Never mind";
// 
// contextMenuTrayIcon
// 
this.contextMenuTrayIcon.ImageScalingSize = new System.Drawing.Size(32, 32);
this.contextMenuTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.showSettingsToolStripMenuItem,
        this.exitToolStripMenuItem});
this.contextMenuTrayIcon.Name = "contextMenuTrayIcon";
this.contextMenuTrayIcon.Size = new System.Drawing.Size(149, 48);
// 
// showSettingsToolStripMenuItem
// 
this.showSettingsToolStripMenuItem.Name = "showSettingsToolStripMenuItem";
this.showSettingsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.showSettingsToolStripMenuItem.Text = "Show Settings";
this.showSettingsToolStripMenuItem.Click += new System.EventHandler(this.showSettingsToolStripMenuItem_Click);
// 
// exitToolStripMenuItem
// 
this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
this.exitToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
this.exitToolStripMenuItem.Text = "Exit";
this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
// 
// groupBox3
// 
this.groupBox3.AccessibleName = "Other track settings";
this.groupBox3.Controls.Add(this.label3);
this.groupBox3.Controls.Add(this.label1);
this.groupBox3.Controls.Add(this.linkLabelWebpage);
this.groupBox3.Controls.Add(this.linkLabelFacebook);
this.groupBox3.Location = new System.Drawing.Point(0, 368);
this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
this.groupBox3.Name = "groupBox3";
this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
this.groupBox3.Size = new System.Drawing.Size(437, 92);
this.groupBox3.TabIndex = 2;
this.groupBox3.TabStop = false;
this.groupBox3.Text = "About";
// 
// label3
// 
this.label3.AutoSize = true;
this.label3.Location = new System.Drawing.Point(12, 38);
this.label3.Name = "label3";
this.label3.Size = new System.Drawing.Size(74, 16);
this.label3.TabIndex = 3;
this.label3.Text = "Verson: 2.1";
// 
// label1
// 
this.label1.AutoSize = true;
this.label1.Location = new System.Drawing.Point(12, 22);
this.label1.Name = "label1";
this.label1.Size = new System.Drawing.Size(182, 16);
this.label1.TabIndex = 2;
this.label1.Text = "Renveren | Screen Magnifier";
// 
// linkLabelWebpage
// 
this.linkLabelWebpage.AutoSize = true;
this.linkLabelWebpage.Cursor = System.Windows.Forms.Cursors.Hand;
this.linkLabelWebpage.Location = new System.Drawing.Point(12, 54);
this.linkLabelWebpage.Name = "linkLabelWebpage";
this.linkLabelWebpage.Size = new System.Drawing.Size(123, 16);
this.linkLabelWebpage.TabIndex = 1;
this.linkLabelWebpage.TabStop = true;
this.linkLabelWebpage.Text = "www.magnifier.example";
this.linkLabelWebpage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebpage_LinkClicked);
// 
// linkLabelFacebook
// 
this.linkLabelFacebook.AutoSize = true;
this.linkLabelFacebook.Cursor = System.Windows.Forms.Cursors.Hand;
this.linkLabelFacebook.Location = new System.Drawing.Point(12, 70);
this.linkLabelFacebook.Name = "linkLabelFacebook";
this.linkLabelFacebook.Size = new System.Drawing.Size(222, 16);
this.linkLabelFacebook.TabIndex = 0;
this.linkLabelFacebook.TabStop = true;
this.linkLabelFacebook.Text = "www.facebook.com/magnifierpage";
this.linkLabelFacebook.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFacebook_LinkClicked);
// 
// groupBox4
// 
this.groupBox4.AccessibleName = "Other track settings";
this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBox4.Location = new System.Drawing.Point(0, 184);
this.groupBox4.Margin = new System.Windows.Forms.Padding(0);
this.groupBox4.Name = "groupBox4";
this.groupBox4.Padding = new System.Windows.Forms.Padding(0);
this.groupBox4.Size = new System.Drawing.Size(437, 92);
this.groupBox4.TabIndex = 6;
this.groupBox4.TabStop = false;
this.groupBox4.Text = "About";
this.groupBox4.Visible = false;
// 
// groupBoxAmount
// 
this.groupBoxAmount.AccessibleName = "Zoom amount";
this.groupBoxAmount.Controls.Add(this.panelAmountToggle);
this.groupBoxAmount.Controls.Add(this.tableLayoutZoomAmount);
this.groupBoxAmount.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBoxAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.groupBoxAmount.Location = new System.Drawing.Point(0, 92);
this.groupBoxAmount.Margin = new System.Windows.Forms.Padding(0);
this.groupBoxAmount.Name = "groupBoxAmount";
this.groupBoxAmount.Padding = new System.Windows.Forms.Padding(0);
this.groupBoxAmount.Size = new System.Drawing.Size(437, 92);
this.groupBoxAmount.TabIndex = 1;
this.groupBoxAmount.TabStop = false;
this.groupBoxAmount.Text = "Amount";
// 
// panelAmountToggle
// 
this.panelAmountToggle.Controls.Add(this.labelAmountToggle);
this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude4);
this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude3);
this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude2);
this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude1);
this.panelAmountToggle.Controls.Add(this.checkBoxAmountInclude0);
this.panelAmountToggle.Controls.Add(this.textBoxZoomAmountKey);
this.panelAmountToggle.Location = new System.Drawing.Point(2, 65);
this.panelAmountToggle.Margin = new System.Windows.Forms.Padding(0);
this.panelAmountToggle.Name = "panelAmountToggle";
this.panelAmountToggle.Size = new System.Drawing.Size(432, 25);
this.panelAmountToggle.TabIndex = 1;
this.panelAmountToggle.Visible = false;
// 
// labelAmountToggle
// 
this.labelAmountToggle.Anchor = System.Windows.Forms.AnchorStyles.Left;
this.labelAmountToggle.AutoSize = true;
this.labelAmountToggle.Cursor = System.Windows.Forms.Cursors.Default;
this.labelAmountToggle.Location = new System.Drawing.Point(4, 4);
this.labelAmountToggle.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
this.labelAmountToggle.Name = "labelAmountToggle";
this.labelAmountToggle.Size = new System.Drawing.Size(45, 16);
this.labelAmountToggle.TabIndex = 18;
this.labelAmountToggle.Text = "Cycle:";
this.labelAmountToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBoxZoomAmountKey
// 
this.textBoxZoomAmountKey.AccessibleName = "Change zoom amount key combo";
this.textBoxZoomAmountKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
this.textBoxZoomAmountKey.Location = new System.Drawing.Point(321, 2);
this.textBoxZoomAmountKey.Margin = new System.Windows.Forms.Padding(0, 0, 5, 3);
this.textBoxZoomAmountKey.Name = "textBoxZoomAmountKey";
this.textBoxZoomAmountKey.Size = new System.Drawing.Size(111, 22);
this.textBoxZoomAmountKey.TabIndex = 6;
this.textBoxZoomAmountKey.Text = "Alt+D4";
this.textBoxZoomAmountKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
this.textBoxZoomAmountKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
this.textBoxZoomAmountKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
this.textBoxZoomAmountKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
this.textBoxZoomAmountKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
this.textBoxZoomAmountKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
// 
// tableLayoutZoomAmount
// 
this.tableLayoutZoomAmount.ColumnCount = 3;
this.tableLayoutZoomAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutZoomAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutZoomAmount.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutZoomAmount.Controls.Add(this.trackBarZoomAmount, 1, 1);
this.tableLayoutZoomAmount.Controls.Add(this.labelZoomAmountLess, 0, 1);
this.tableLayoutZoomAmount.Controls.Add(this.labelZoomAmount, 1, 0);
this.tableLayoutZoomAmount.Controls.Add(this.labelZoomAmountMore, 2, 1);
this.tableLayoutZoomAmount.Location = new System.Drawing.Point(2, 11);
this.tableLayoutZoomAmount.Name = "tableLayoutZoomAmount";
this.tableLayoutZoomAmount.RowCount = 2;
this.tableLayoutZoomAmount.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutZoomAmount.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutZoomAmount.Size = new System.Drawing.Size(350, 47);
this.tableLayoutZoomAmount.TabIndex = 0;
// 
// trackBarZoomAmount
// 
this.trackBarZoomAmount.AccessibleName = "";
this.trackBarZoomAmount.AutoSize = false;
this.trackBarZoomAmount.BackColor = System.Drawing.SystemColors.Window;
this.trackBarZoomAmount.Cursor = System.Windows.Forms.Cursors.Hand;
this.trackBarZoomAmount.LargeChange = 1;
this.trackBarZoomAmount.Location = new System.Drawing.Point(55, 19);
this.trackBarZoomAmount.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
this.trackBarZoomAmount.Maximum = 4;
this.trackBarZoomAmount.Name = "trackBarZoomAmount";
this.trackBarZoomAmount.Size = new System.Drawing.Size(224, 26);
this.trackBarZoomAmount.TabIndex = 0;
this.trackBarZoomAmount.Tag = "";
this.toolTip1.SetToolTip(this.trackBarZoomAmount, "The amount of change when zooming in or out");
this.trackBarZoomAmount.Value = 2;
this.trackBarZoomAmount.ValueChanged += new System.EventHandler(this.trackBarZoomAmount_ValueChanged);
// 
// labelZoomAmountLess
// 
this.labelZoomAmountLess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelZoomAmountLess.Cursor = System.Windows.Forms.Cursors.Hand;
this.labelZoomAmountLess.Location = new System.Drawing.Point(0, 16);
this.labelZoomAmountLess.Margin = new System.Windows.Forms.Padding(0);
this.labelZoomAmountLess.Name = "labelZoomAmountLess";
this.labelZoomAmountLess.Size = new System.Drawing.Size(55, 22);
this.labelZoomAmountLess.TabIndex = 13;
this.labelZoomAmountLess.Text = "Less";
this.labelZoomAmountLess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.labelZoomAmountLess.Click += new System.EventHandler(this.labelZoomAmountLess_Click);
// 
// labelZoomAmount
// 
this.labelZoomAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
this.labelZoomAmount.AutoSize = true;
this.labelZoomAmount.Cursor = System.Windows.Forms.Cursors.Hand;
this.labelZoomAmount.Location = new System.Drawing.Point(136, 0);
this.labelZoomAmount.Name = "labelZoomAmount";
this.labelZoomAmount.Size = new System.Drawing.Size(62, 16);
this.labelZoomAmount.TabIndex = 12;
this.labelZoomAmount.Text = " Medium ";
this.labelZoomAmount.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.labelZoomAmount.Click += new System.EventHandler(this.labelZoomAmount_Click);
// 
// labelZoomAmountMore
// 
this.labelZoomAmountMore.Cursor = System.Windows.Forms.Cursors.Hand;
this.labelZoomAmountMore.Location = new System.Drawing.Point(279, 16);
this.labelZoomAmountMore.Margin = new System.Windows.Forms.Padding(0);
this.labelZoomAmountMore.Name = "labelZoomAmountMore";
this.labelZoomAmountMore.Size = new System.Drawing.Size(50, 22);
this.labelZoomAmountMore.TabIndex = 14;
this.labelZoomAmountMore.Text = "More";
this.labelZoomAmountMore.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.labelZoomAmountMore.Click += new System.EventHandler(this.labelZoomAmountMore_Click);
// 
// groupBoxColourMode
// 
this.groupBoxColourMode.AccessibleName = "Track Mode";
this.groupBoxColourMode.Controls.Add(this.tableLayoutColourMode);
this.groupBoxColourMode.Controls.Add(this.panelColourModeToggle);
this.groupBoxColourMode.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBoxColourMode.Location = new System.Drawing.Point(0, 92);
this.groupBoxColourMode.Margin = new System.Windows.Forms.Padding(0);
this.groupBoxColourMode.Name = "groupBoxColourMode";
this.groupBoxColourMode.Padding = new System.Windows.Forms.Padding(0);
this.groupBoxColourMode.Size = new System.Drawing.Size(437, 276);
this.groupBoxColourMode.TabIndex = 1;
this.groupBoxColourMode.TabStop = false;
this.groupBoxColourMode.Text = "Mode";
// 
// tableLayoutColourMode
// 
this.tableLayoutColourMode.ColumnCount = 2;
this.tableLayoutColourMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
this.tableLayoutColourMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 361F));
this.tableLayoutColourMode.Controls.Add(this.panelColourMode1, 1, 0);
this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode1, 0, 0);
this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode3, 0, 2);
this.tableLayoutColourMode.Controls.Add(this.panelColourMode5, 1, 4);
this.tableLayoutColourMode.Controls.Add(this.tableLayoutPanel5, 1, 1);
this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode4, 0, 3);
this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode2, 0, 1);
this.tableLayoutColourMode.Controls.Add(this.panelColourMode3, 1, 2);
this.tableLayoutColourMode.Controls.Add(this.radioButtonColourMode5, 0, 4);
this.tableLayoutColourMode.Controls.Add(this.panelColourMode4, 1, 3);
this.tableLayoutColourMode.Location = new System.Drawing.Point(2, 38);
this.tableLayoutColourMode.Margin = new System.Windows.Forms.Padding(0);
this.tableLayoutColourMode.Name = "tableLayoutColourMode";
this.tableLayoutColourMode.RowCount = 8;
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
this.tableLayoutColourMode.Size = new System.Drawing.Size(414, 143);
this.tableLayoutColourMode.TabIndex = 0;
// 
// panelColourMode1
// 
this.panelColourMode1.BackColor = System.Drawing.SystemColors.Menu;
this.panelColourMode1.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelColourMode1.Location = new System.Drawing.Point(78, 0);
this.panelColourMode1.Margin = new System.Windows.Forms.Padding(0);
this.panelColourMode1.Name = "panelColourMode1";
this.panelColourMode1.Size = new System.Drawing.Size(361, 28);
this.panelColourMode1.TabIndex = 15;
// 
// radioButtonColourMode1
// 
this.radioButtonColourMode1.AccessibleDescription = "Normal colour settings";
this.radioButtonColourMode1.AutoSize = true;
this.radioButtonColourMode1.BackColor = System.Drawing.SystemColors.Menu;
this.radioButtonColourMode1.Checked = true;
this.radioButtonColourMode1.Cursor = System.Windows.Forms.Cursors.Hand;
this.radioButtonColourMode1.Dock = System.Windows.Forms.DockStyle.Fill;
this.radioButtonColourMode1.Location = new System.Drawing.Point(0, 0);
this.radioButtonColourMode1.Margin = new System.Windows.Forms.Padding(0);
this.radioButtonColourMode1.Name = "radioButtonColourMode1";
this.radioButtonColourMode1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
this.radioButtonColourMode1.Size = new System.Drawing.Size(78, 28);
this.radioButtonColourMode1.TabIndex = 0;
this.radioButtonColourMode1.TabStop = true;
this.radioButtonColourMode1.Text = "Default";
this.toolTip1.SetToolTip(this.radioButtonColourMode1, "Normal colour settings");
this.radioButtonColourMode1.UseVisualStyleBackColor = false;
this.radioButtonColourMode1.CheckedChanged += new System.EventHandler(this.radioButtonColourMode1_CheckedChanged);
// 
// radioButtonColourMode3
// 
this.radioButtonColourMode3.AccessibleDescription = "Saturate colours to suit colour deficiency";
this.radioButtonColourMode3.BackColor = System.Drawing.SystemColors.Menu;
this.radioButtonColourMode3.Cursor = System.Windows.Forms.Cursors.Hand;
this.radioButtonColourMode3.Dock = System.Windows.Forms.DockStyle.Fill;
this.radioButtonColourMode3.Location = new System.Drawing.Point(0, 56);
this.radioButtonColourMode3.Margin = new System.Windows.Forms.Padding(0);
this.radioButtonColourMode3.Name = "radioButtonColourMode3";
this.radioButtonColourMode3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
this.radioButtonColourMode3.Size = new System.Drawing.Size(78, 28);
this.radioButtonColourMode3.TabIndex = 4;
this.radioButtonColourMode3.Text = "Saturate";
this.toolTip1.SetToolTip(this.radioButtonColourMode3, "Saturate colours to suit colour deficiency");
this.radioButtonColourMode3.UseVisualStyleBackColor = false;
this.radioButtonColourMode3.CheckedChanged += new System.EventHandler(this.radioButtonColourMode3_CheckedChanged);
// 
// panelColourMode5
// 
this.panelColourMode5.BackColor = System.Drawing.SystemColors.Menu;
this.panelColourMode5.Controls.Add(this.numericColourContrastAmount);
this.panelColourMode5.Controls.Add(this.labelColourContrastAmount);
this.panelColourMode5.Controls.Add(this.pictureBoxColourContrast);
this.panelColourMode5.Controls.Add(this.trackBarColourContrast);
this.panelColourMode5.Controls.Add(this.checkBoxColourContrastInvert);
this.panelColourMode5.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelColourMode5.Enabled = false;
this.panelColourMode5.Location = new System.Drawing.Point(78, 112);
this.panelColourMode5.Margin = new System.Windows.Forms.Padding(0);
this.panelColourMode5.Name = "panelColourMode5";
this.panelColourMode5.Size = new System.Drawing.Size(361, 28);
this.panelColourMode5.TabIndex = 13;
this.panelColourMode5.EnabledChanged += new System.EventHandler(this.panelColourMode5_EnabledChanged);
// 
// numericColourContrastAmount
// 
this.numericColourContrastAmount.Cursor = System.Windows.Forms.Cursors.Hand;
this.numericColourContrastAmount.DecimalPlaces = 1;
this.numericColourContrastAmount.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourContrastAmount.Location = new System.Drawing.Point(211, 3);
this.numericColourContrastAmount.Maximum = new decimal(new int[] {
        1,
        0,
        0,
        0});
this.numericColourContrastAmount.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourContrastAmount.Name = "numericColourContrastAmount";
this.numericColourContrastAmount.Size = new System.Drawing.Size(39, 22);
this.numericColourContrastAmount.TabIndex = 13;
this.numericColourContrastAmount.Value = new decimal(new int[] {
        5,
        0,
        0,
        65536});
this.numericColourContrastAmount.ValueChanged += new System.EventHandler(this.settingControl_Changed);
// 
// labelColourContrastAmount
// 
this.labelColourContrastAmount.AutoSize = true;
this.labelColourContrastAmount.Location = new System.Drawing.Point(158, 5);
this.labelColourContrastAmount.Name = "labelColourContrastAmount";
this.labelColourContrastAmount.Size = new System.Drawing.Size(56, 16);
this.labelColourContrastAmount.TabIndex = 9;
this.labelColourContrastAmount.Text = "Amount:";
// 
// pictureBoxColourContrast
// 
this.pictureBoxColourContrast.BackColor = System.Drawing.Color.Transparent;
this.pictureBoxColourContrast.Enabled = false;
this.pictureBoxColourContrast.Image = global::Renveren.Properties.Resources.contrastColours;
this.pictureBoxColourContrast.Location = new System.Drawing.Point(1, 22);
this.pictureBoxColourContrast.Name = "pictureBoxColourContrast";
this.pictureBoxColourContrast.Size = new System.Drawing.Size(156, 6);
this.pictureBoxColourContrast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBoxColourContrast.TabIndex = 11;
this.pictureBoxColourContrast.TabStop = false;
this.pictureBoxColourContrast.Visible = false;
// 
// trackBarColourContrast
// 
this.trackBarColourContrast.AutoSize = false;
this.trackBarColourContrast.Cursor = System.Windows.Forms.Cursors.Hand;
this.trackBarColourContrast.LargeChange = 1;
this.trackBarColourContrast.Location = new System.Drawing.Point(3, 0);
this.trackBarColourContrast.Maximum = 4;
this.trackBarColourContrast.Name = "trackBarColourContrast";
this.trackBarColourContrast.Size = new System.Drawing.Size(155, 24);
this.trackBarColourContrast.TabIndex = 12;
this.trackBarColourContrast.TickStyle = System.Windows.Forms.TickStyle.None;
this.trackBarColourContrast.Scroll += new System.EventHandler(this.settingControl_Changed);
// 
// tableLayoutPanel5
// 
this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
this.tableLayoutPanel5.ColumnCount = 1;
this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
this.tableLayoutPanel5.Controls.Add(this.panelColourMode2, 0, 0);
this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
this.tableLayoutPanel5.Location = new System.Drawing.Point(78, 28);
this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
this.tableLayoutPanel5.Name = "tableLayoutPanel5";
this.tableLayoutPanel5.RowCount = 1;
this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
this.tableLayoutPanel5.Size = new System.Drawing.Size(361, 28);
this.tableLayoutPanel5.TabIndex = 7;
// 
// panelColourMode2
// 
this.panelColourMode2.Controls.Add(this.comboBoxColourInvertType);
this.panelColourMode2.Controls.Add(this.labelColourInvertType);
this.panelColourMode2.Controls.Add(this.numericColourInvertSaturation);
this.panelColourMode2.Controls.Add(this.labelColourInvertSaturation);
this.panelColourMode2.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelColourMode2.Enabled = false;
this.panelColourMode2.ForeColor = System.Drawing.SystemColors.Window;
this.panelColourMode2.Location = new System.Drawing.Point(0, 0);
this.panelColourMode2.Margin = new System.Windows.Forms.Padding(0);
this.panelColourMode2.Name = "panelColourMode2";
this.panelColourMode2.Size = new System.Drawing.Size(361, 28);
this.panelColourMode2.TabIndex = 5;
// 
// labelColourInvertType
// 
this.labelColourInvertType.AutoSize = true;
this.labelColourInvertType.ForeColor = System.Drawing.SystemColors.ControlText;
this.labelColourInvertType.Location = new System.Drawing.Point(-3, 6);
this.labelColourInvertType.Name = "labelColourInvertType";
this.labelColourInvertType.Size = new System.Drawing.Size(43, 16);
this.labelColourInvertType.TabIndex = 7;
this.labelColourInvertType.Text = "Type:";
// 
// numericColourInvertSaturation
// 
this.numericColourInvertSaturation.AccessibleName = "Invert saturation";
this.numericColourInvertSaturation.Cursor = System.Windows.Forms.Cursors.Hand;
this.numericColourInvertSaturation.DecimalPlaces = 1;
this.numericColourInvertSaturation.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourInvertSaturation.Location = new System.Drawing.Point(211, 4);
this.numericColourInvertSaturation.Maximum = new decimal(new int[] {
        1,
        0,
        0,
        0});
this.numericColourInvertSaturation.Name = "numericColourInvertSaturation";
this.numericColourInvertSaturation.Size = new System.Drawing.Size(39, 22);
this.numericColourInvertSaturation.TabIndex = 3;
this.numericColourInvertSaturation.Value = new decimal(new int[] {
        5,
        0,
        0,
        65536});
this.numericColourInvertSaturation.ValueChanged += new System.EventHandler(this.settingControl_Changed);
// 
// labelColourInvertSaturation
// 
this.labelColourInvertSaturation.AutoSize = true;
this.labelColourInvertSaturation.ForeColor = System.Drawing.SystemColors.ControlText;
this.labelColourInvertSaturation.Location = new System.Drawing.Point(143, 6);
this.labelColourInvertSaturation.Name = "labelColourInvertSaturation";
this.labelColourInvertSaturation.Size = new System.Drawing.Size(71, 16);
this.labelColourInvertSaturation.TabIndex = 5;
this.labelColourInvertSaturation.Text = "Saturation:";
// 
// radioButtonColourMode4
// 
this.radioButtonColourMode4.AccessibleDescription = "Tint Mode";
this.radioButtonColourMode4.BackColor = System.Drawing.Color.Transparent;
this.radioButtonColourMode4.Cursor = System.Windows.Forms.Cursors.Hand;
this.radioButtonColourMode4.Dock = System.Windows.Forms.DockStyle.Fill;
this.radioButtonColourMode4.Location = new System.Drawing.Point(0, 84);
this.radioButtonColourMode4.Margin = new System.Windows.Forms.Padding(0);
this.radioButtonColourMode4.Name = "radioButtonColourMode4";
this.radioButtonColourMode4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
this.radioButtonColourMode4.Size = new System.Drawing.Size(78, 28);
this.radioButtonColourMode4.TabIndex = 8;
this.radioButtonColourMode4.Text = "Tint";
this.radioButtonColourMode4.UseVisualStyleBackColor = false;
this.radioButtonColourMode4.CheckedChanged += new System.EventHandler(this.radioButtonColourMode4_CheckedChanged);
// 
// radioButtonColourMode2
// 
this.radioButtonColourMode2.AccessibleDescription = "Invert screen to reduce eye strain";
this.radioButtonColourMode2.BackColor = System.Drawing.Color.Transparent;
this.radioButtonColourMode2.Cursor = System.Windows.Forms.Cursors.Hand;
this.radioButtonColourMode2.Dock = System.Windows.Forms.DockStyle.Fill;
this.radioButtonColourMode2.Location = new System.Drawing.Point(0, 28);
this.radioButtonColourMode2.Margin = new System.Windows.Forms.Padding(0);
this.radioButtonColourMode2.Name = "radioButtonColourMode2";
this.radioButtonColourMode2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
this.radioButtonColourMode2.Size = new System.Drawing.Size(78, 28);
this.radioButtonColourMode2.TabIndex = 1;
this.radioButtonColourMode2.Text = "Invert";
this.toolTip1.SetToolTip(this.radioButtonColourMode2, "Invert screen to reduce eye strain");
this.radioButtonColourMode2.UseVisualStyleBackColor = false;
this.radioButtonColourMode2.CheckedChanged += new System.EventHandler(this.radioButtonColourMode2_CheckedChanged);
// 
// panelColourMode3
// 
this.panelColourMode3.BackColor = System.Drawing.SystemColors.Menu;
this.panelColourMode3.Controls.Add(this.comboBoxColourAdjustType);
this.panelColourMode3.Controls.Add(this.lebelColourAdjustType);
this.panelColourMode3.Controls.Add(this.numericColourAdjustAmount);
this.panelColourMode3.Controls.Add(this.checkBoxColourAdjustSimulate);
this.panelColourMode3.Controls.Add(this.labelColourAdjust);
this.panelColourMode3.Cursor = System.Windows.Forms.Cursors.Hand;
this.panelColourMode3.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelColourMode3.Enabled = false;
this.panelColourMode3.Location = new System.Drawing.Point(78, 56);
this.panelColourMode3.Margin = new System.Windows.Forms.Padding(0);
this.panelColourMode3.Name = "panelColourMode3";
this.panelColourMode3.Size = new System.Drawing.Size(361, 28);
this.panelColourMode3.TabIndex = 6;
// 
// lebelColourAdjustType
// 
this.lebelColourAdjustType.AutoSize = true;
this.lebelColourAdjustType.Location = new System.Drawing.Point(-3, 6);
this.lebelColourAdjustType.Name = "lebelColourAdjustType";
this.lebelColourAdjustType.Size = new System.Drawing.Size(43, 16);
this.lebelColourAdjustType.TabIndex = 5;
this.lebelColourAdjustType.Text = "Type:";
// 
// numericColourAdjustAmount
// 
this.numericColourAdjustAmount.AccessibleName = "Adjust Amount";
this.numericColourAdjustAmount.Cursor = System.Windows.Forms.Cursors.Hand;
this.numericColourAdjustAmount.DecimalPlaces = 1;
this.numericColourAdjustAmount.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourAdjustAmount.Location = new System.Drawing.Point(211, 4);
this.numericColourAdjustAmount.Maximum = new decimal(new int[] {
        1,
        0,
        0,
        0});
this.numericColourAdjustAmount.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourAdjustAmount.Name = "numericColourAdjustAmount";
this.numericColourAdjustAmount.Size = new System.Drawing.Size(39, 22);
this.numericColourAdjustAmount.TabIndex = 6;
this.numericColourAdjustAmount.Value = new decimal(new int[] {
        5,
        0,
        0,
        65536});
this.numericColourAdjustAmount.ValueChanged += new System.EventHandler(this.settingControl_Changed);
// 
// labelColourAdjust
// 
this.labelColourAdjust.AutoSize = true;
this.labelColourAdjust.Location = new System.Drawing.Point(158, 6);
this.labelColourAdjust.Name = "labelColourAdjust";
this.labelColourAdjust.Size = new System.Drawing.Size(56, 16);
this.labelColourAdjust.TabIndex = 3;
this.labelColourAdjust.Text = "Amount:";
// 
// radioButtonColourMode5
// 
this.radioButtonColourMode5.AccessibleDescription = "Contrast Mode";
this.radioButtonColourMode5.BackColor = System.Drawing.SystemColors.Menu;
this.radioButtonColourMode5.Cursor = System.Windows.Forms.Cursors.Hand;
this.radioButtonColourMode5.Dock = System.Windows.Forms.DockStyle.Fill;
this.radioButtonColourMode5.Location = new System.Drawing.Point(0, 112);
this.radioButtonColourMode5.Margin = new System.Windows.Forms.Padding(0);
this.radioButtonColourMode5.Name = "radioButtonColourMode5";
this.radioButtonColourMode5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
this.radioButtonColourMode5.Size = new System.Drawing.Size(78, 28);
this.radioButtonColourMode5.TabIndex = 11;
this.radioButtonColourMode5.Text = "Contrast";
this.radioButtonColourMode5.UseVisualStyleBackColor = false;
this.radioButtonColourMode5.CheckedChanged += new System.EventHandler(this.radioButtonColourMode5_CheckedChanged);
// 
// panelColourMode4
// 
this.panelColourMode4.BackColor = System.Drawing.SystemColors.Window;
this.panelColourMode4.Controls.Add(this.checkBoxPartyMode);
this.panelColourMode4.Controls.Add(this.pictureBoxColourTint);
this.panelColourMode4.Controls.Add(this.numericColourTintAmount);
this.panelColourMode4.Controls.Add(this.labelColourTintAmount);
this.panelColourMode4.Controls.Add(this.trackBarColourTint);
this.panelColourMode4.Dock = System.Windows.Forms.DockStyle.Fill;
this.panelColourMode4.Enabled = false;
this.panelColourMode4.Location = new System.Drawing.Point(78, 84);
this.panelColourMode4.Margin = new System.Windows.Forms.Padding(0);
this.panelColourMode4.Name = "panelColourMode4";
this.panelColourMode4.Size = new System.Drawing.Size(361, 28);
this.panelColourMode4.TabIndex = 17;
this.panelColourMode4.EnabledChanged += new System.EventHandler(this.panelColourMode4_EnabledChanged);
// 
// pictureBoxColourTint
// 
this.pictureBoxColourTint.BackColor = System.Drawing.Color.Transparent;
this.pictureBoxColourTint.Enabled = false;
this.pictureBoxColourTint.Image = global::Renveren.Properties.Resources.tintHue;
this.pictureBoxColourTint.Location = new System.Drawing.Point(2, 22);
this.pictureBoxColourTint.Name = "pictureBoxColourTint";
this.pictureBoxColourTint.Size = new System.Drawing.Size(156, 6);
this.pictureBoxColourTint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBoxColourTint.TabIndex = 8;
this.pictureBoxColourTint.TabStop = false;
this.pictureBoxColourTint.Visible = false;
// 
// numericColourTintAmount
// 
this.numericColourTintAmount.Cursor = System.Windows.Forms.Cursors.Hand;
this.numericColourTintAmount.DecimalPlaces = 1;
this.numericColourTintAmount.Increment = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourTintAmount.Location = new System.Drawing.Point(211, 4);
this.numericColourTintAmount.Maximum = new decimal(new int[] {
        1,
        0,
        0,
        0});
this.numericColourTintAmount.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        65536});
this.numericColourTintAmount.Name = "numericColourTintAmount";
this.numericColourTintAmount.Size = new System.Drawing.Size(39, 22);
this.numericColourTintAmount.TabIndex = 10;
this.numericColourTintAmount.Value = new decimal(new int[] {
        5,
        0,
        0,
        65536});
this.numericColourTintAmount.ValueChanged += new System.EventHandler(this.settingControl_Changed);
// 
// labelColourTintAmount
// 
this.labelColourTintAmount.AutoSize = true;
this.labelColourTintAmount.Location = new System.Drawing.Point(158, 6);
this.labelColourTintAmount.Name = "labelColourTintAmount";
this.labelColourTintAmount.Size = new System.Drawing.Size(56, 16);
this.labelColourTintAmount.TabIndex = 7;
this.labelColourTintAmount.Text = "Amount:";
// 
// trackBarColourTint
// 
this.trackBarColourTint.AutoSize = false;
this.trackBarColourTint.Cursor = System.Windows.Forms.Cursors.Hand;
this.trackBarColourTint.LargeChange = 1;
this.trackBarColourTint.Location = new System.Drawing.Point(-5, 0);
this.trackBarColourTint.Maximum = 12;
this.trackBarColourTint.Name = "trackBarColourTint";
this.trackBarColourTint.Size = new System.Drawing.Size(171, 24);
this.trackBarColourTint.TabIndex = 9;
this.trackBarColourTint.TickStyle = System.Windows.Forms.TickStyle.None;
this.trackBarColourTint.ValueChanged += new System.EventHandler(this.settingControl_Changed);
// 
// panelColourModeToggle
// 
this.panelColourModeToggle.Controls.Add(this.textBoxColourModeToggleKey);
this.panelColourModeToggle.Controls.Add(this.labelColourModeToggle);
this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude5);
this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude4);
this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude1);
this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude2);
this.panelColourModeToggle.Controls.Add(this.checkBoxColourInclude3);
this.panelColourModeToggle.Location = new System.Drawing.Point(268, 7);
this.panelColourModeToggle.Name = "panelColourModeToggle";
this.panelColourModeToggle.Size = new System.Drawing.Size(168, 173);
this.panelColourModeToggle.TabIndex = 2;
// 
// textBoxColourModeToggleKey
// 
this.textBoxColourModeToggleKey.AccessibleName = "Change colour mode key combo";
this.textBoxColourModeToggleKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.textBoxColourModeToggleKey.Location = new System.Drawing.Point(54, 3);
this.textBoxColourModeToggleKey.Margin = new System.Windows.Forms.Padding(0);
this.textBoxColourModeToggleKey.Name = "textBoxColourModeToggleKey";
this.textBoxColourModeToggleKey.Size = new System.Drawing.Size(111, 22);
this.textBoxColourModeToggleKey.TabIndex = 5;
this.textBoxColourModeToggleKey.Text = "Tilde";
this.textBoxColourModeToggleKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
this.textBoxColourModeToggleKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
this.textBoxColourModeToggleKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
this.textBoxColourModeToggleKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
this.textBoxColourModeToggleKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
this.textBoxColourModeToggleKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
// 
// labelColourModeToggle
// 
this.labelColourModeToggle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelColourModeToggle.AutoSize = true;
this.labelColourModeToggle.Location = new System.Drawing.Point(6, 6);
this.labelColourModeToggle.Margin = new System.Windows.Forms.Padding(0);
this.labelColourModeToggle.Name = "labelColourModeToggle";
this.labelColourModeToggle.Size = new System.Drawing.Size(45, 16);
this.labelColourModeToggle.TabIndex = 0;
this.labelColourModeToggle.Text = "Cycle:";
this.labelColourModeToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// groupBoxColourOther
// 
this.groupBoxColourOther.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBoxColourOther.Location = new System.Drawing.Point(0, 368);
this.groupBoxColourOther.Margin = new System.Windows.Forms.Padding(0);
this.groupBoxColourOther.Name = "groupBoxColourOther";
this.groupBoxColourOther.Padding = new System.Windows.Forms.Padding(0);
this.groupBoxColourOther.Size = new System.Drawing.Size(437, 95);
this.groupBoxColourOther.TabIndex = 2;
this.groupBoxColourOther.TabStop = false;
this.groupBoxColourOther.Text = "Other";
this.groupBoxColourOther.Visible = false;
// 
// groupBoxColourTransition
// 
this.groupBoxColourTransition.AccessibleName = "Colour Transition";
this.groupBoxColourTransition.AutoSize = true;
this.groupBoxColourTransition.Controls.Add(this.tableLayoutColourTransition);
this.groupBoxColourTransition.Controls.Add(this.checkBoxColourSameAsZoomSpeed);
this.groupBoxColourTransition.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBoxColourTransition.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.groupBoxColourTransition.Location = new System.Drawing.Point(0, 0);
this.groupBoxColourTransition.Margin = new System.Windows.Forms.Padding(0);
this.groupBoxColourTransition.Name = "groupBoxColourTransition";
this.groupBoxColourTransition.Padding = new System.Windows.Forms.Padding(0);
this.groupBoxColourTransition.Size = new System.Drawing.Size(437, 92);
this.groupBoxColourTransition.TabIndex = 0;
this.groupBoxColourTransition.TabStop = false;
this.groupBoxColourTransition.Text = "Transition";
// 
// tableLayoutColourTransition
// 
this.tableLayoutColourTransition.ColumnCount = 3;
this.tableLayoutColourTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutColourTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutColourTransition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableLayoutColourTransition.Controls.Add(this.trackBarColourTransition, 1, 1);
this.tableLayoutColourTransition.Controls.Add(this.labelColourTransition, 1, 0);
this.tableLayoutColourTransition.Controls.Add(this.labelColourTransitionFaster, 2, 1);
this.tableLayoutColourTransition.Controls.Add(this.labelColourTransitionSlower, 0, 1);
this.tableLayoutColourTransition.ForeColor = System.Drawing.SystemColors.ControlText;
this.tableLayoutColourTransition.Location = new System.Drawing.Point(2, 15);
this.tableLayoutColourTransition.Name = "tableLayoutColourTransition";
this.tableLayoutColourTransition.RowCount = 3;
this.tableLayoutColourTransition.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutColourTransition.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.tableLayoutColourTransition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
this.tableLayoutColourTransition.Size = new System.Drawing.Size(369, 47);
this.tableLayoutColourTransition.TabIndex = 0;
// 
// trackBarColourTransition
// 
this.trackBarColourTransition.AccessibleName = " ";
this.trackBarColourTransition.AutoSize = false;
this.trackBarColourTransition.BackColor = System.Drawing.SystemColors.Window;
this.trackBarColourTransition.Cursor = System.Windows.Forms.Cursors.Hand;
this.trackBarColourTransition.LargeChange = 1;
this.trackBarColourTransition.Location = new System.Drawing.Point(55, 19);
this.trackBarColourTransition.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
this.trackBarColourTransition.Maximum = 4;
this.trackBarColourTransition.Name = "trackBarColourTransition";
this.trackBarColourTransition.Size = new System.Drawing.Size(224, 26);
this.trackBarColourTransition.TabIndex = 0;
this.trackBarColourTransition.Tag = "";
this.trackBarColourTransition.Value = 2;
this.trackBarColourTransition.ValueChanged += new System.EventHandler(this.trackBarColourTransition_ValueChanged);
// 
// labelColourTransition
// 
this.labelColourTransition.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
this.labelColourTransition.AutoSize = true;
this.labelColourTransition.Cursor = System.Windows.Forms.Cursors.Hand;
this.labelColourTransition.Location = new System.Drawing.Point(136, 0);
this.labelColourTransition.Name = "labelColourTransition";
this.labelColourTransition.Size = new System.Drawing.Size(62, 16);
this.labelColourTransition.TabIndex = 1;
this.labelColourTransition.Text = " Medium ";
this.labelColourTransition.TextAlign = System.Drawing.ContentAlignment.TopRight;
this.labelColourTransition.Click += new System.EventHandler(this.labelColourTransition_Click);
// 
// labelColourTransitionFaster
// 
this.labelColourTransitionFaster.Cursor = System.Windows.Forms.Cursors.Hand;
this.labelColourTransitionFaster.Location = new System.Drawing.Point(279, 16);
this.labelColourTransitionFaster.Margin = new System.Windows.Forms.Padding(0);
this.labelColourTransitionFaster.Name = "labelColourTransitionFaster";
this.labelColourTransitionFaster.Size = new System.Drawing.Size(58, 22);
this.labelColourTransitionFaster.TabIndex = 3;
this.labelColourTransitionFaster.Text = "Faster";
this.labelColourTransitionFaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.labelColourTransitionFaster.Click += new System.EventHandler(this.labelColourTransitionFaster_Click);
// 
// labelColourTransitionSlower
// 
this.labelColourTransitionSlower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
this.labelColourTransitionSlower.Cursor = System.Windows.Forms.Cursors.Hand;
this.labelColourTransitionSlower.Location = new System.Drawing.Point(0, 16);
this.labelColourTransitionSlower.Margin = new System.Windows.Forms.Padding(0);
this.labelColourTransitionSlower.Name = "labelColourTransitionSlower";
this.labelColourTransitionSlower.Size = new System.Drawing.Size(55, 22);
this.labelColourTransitionSlower.TabIndex = 2;
this.labelColourTransitionSlower.Text = "Slower";
this.labelColourTransitionSlower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
this.labelColourTransitionSlower.Click += new System.EventHandler(this.labelColourTransitionSlower_Click);
// 
// groupBoxKeyboard
// 
this.groupBoxKeyboard.Controls.Add(this.panelKeyboard);
this.groupBoxKeyboard.Controls.Add(this.checkBoxKeyboardEnabled);
this.groupBoxKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBoxKeyboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
this.groupBoxKeyboard.Location = new System.Drawing.Point(0, 276);
this.groupBoxKeyboard.Margin = new System.Windows.Forms.Padding(0);
this.groupBoxKeyboard.Name = "groupBoxKeyboard";
this.groupBoxKeyboard.Padding = new System.Windows.Forms.Padding(0);
this.groupBoxKeyboard.Size = new System.Drawing.Size(437, 92);
this.groupBoxKeyboard.TabIndex = 3;
this.groupBoxKeyboard.TabStop = false;
this.groupBoxKeyboard.Text = "Keyboard";
// 
// panelKeyboard
// 
this.panelKeyboard.Controls.Add(this.textZoomOnOffKey);
this.panelKeyboard.Controls.Add(this.textBoxZoomInKey);
this.panelKeyboard.Controls.Add(this.labelZoomInKey);
this.panelKeyboard.Controls.Add(this.textBoxZoomOutKey);
this.panelKeyboard.Controls.Add(this.labelZoomOutKey);
this.panelKeyboard.Controls.Add(this.labelZoomOnOffKey);
this.panelKeyboard.Location = new System.Drawing.Point(232, 12);
this.panelKeyboard.Margin = new System.Windows.Forms.Padding(0);
this.panelKeyboard.Name = "panelKeyboard";
this.panelKeyboard.Size = new System.Drawing.Size(204, 78);
this.panelKeyboard.TabIndex = 2;
// 
// textZoomOnOffKey
// 
this.textZoomOnOffKey.AccessibleName = "Zoom on/off Key combo";
this.textZoomOnOffKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.textZoomOnOffKey.Location = new System.Drawing.Point(91, 55);
this.textZoomOnOffKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
this.textZoomOnOffKey.Name = "textZoomOnOffKey";
this.textZoomOnOffKey.Size = new System.Drawing.Size(111, 22);
this.textZoomOnOffKey.TabIndex = 5;
this.textZoomOnOffKey.Text = "Alt+OemTilde";
this.textZoomOnOffKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
this.textZoomOnOffKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
this.textZoomOnOffKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
this.textZoomOnOffKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
this.textZoomOnOffKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
this.textZoomOnOffKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
// 
// textBoxZoomInKey
// 
this.textBoxZoomInKey.AccessibleName = "Zoom In key combo";
this.textBoxZoomInKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.textBoxZoomInKey.Location = new System.Drawing.Point(91, 5);
this.textBoxZoomInKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
this.textBoxZoomInKey.Name = "textBoxZoomInKey";
this.textBoxZoomInKey.Size = new System.Drawing.Size(111, 22);
this.textBoxZoomInKey.TabIndex = 1;
this.textBoxZoomInKey.Text = "Alt+D1";
this.textBoxZoomInKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
this.textBoxZoomInKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
this.textBoxZoomInKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
this.textBoxZoomInKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
this.textBoxZoomInKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
this.textBoxZoomInKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
// 
// labelZoomInKey
// 
this.labelZoomInKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.labelZoomInKey.Location = new System.Drawing.Point(6, 6);
this.labelZoomInKey.Margin = new System.Windows.Forms.Padding(0);
this.labelZoomInKey.Name = "labelZoomInKey";
this.labelZoomInKey.Size = new System.Drawing.Size(63, 21);
this.labelZoomInKey.TabIndex = 0;
this.labelZoomInKey.Text = "Zoom In:";
this.labelZoomInKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// textBoxZoomOutKey
// 
this.textBoxZoomOutKey.AccessibleName = "Zoom Out key combo";
this.textBoxZoomOutKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.textBoxZoomOutKey.Location = new System.Drawing.Point(91, 30);
this.textBoxZoomOutKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
this.textBoxZoomOutKey.Name = "textBoxZoomOutKey";
this.textBoxZoomOutKey.Size = new System.Drawing.Size(111, 22);
this.textBoxZoomOutKey.TabIndex = 3;
this.textBoxZoomOutKey.Text = "Alt+D2";
this.textBoxZoomOutKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
this.textBoxZoomOutKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
this.textBoxZoomOutKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
this.textBoxZoomOutKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
this.textBoxZoomOutKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
this.textBoxZoomOutKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
// 
// labelZoomOutKey
// 
this.labelZoomOutKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.labelZoomOutKey.Location = new System.Drawing.Point(6, 31);
this.labelZoomOutKey.Margin = new System.Windows.Forms.Padding(0);
this.labelZoomOutKey.Name = "labelZoomOutKey";
this.labelZoomOutKey.Size = new System.Drawing.Size(75, 21);
this.labelZoomOutKey.TabIndex = 2;
this.labelZoomOutKey.Text = "Zoom Out:";
this.labelZoomOutKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// labelZoomOnOffKey
// 
this.labelZoomOnOffKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
this.labelZoomOnOffKey.Location = new System.Drawing.Point(6, 56);
this.labelZoomOnOffKey.Margin = new System.Windows.Forms.Padding(0);
this.labelZoomOnOffKey.Name = "labelZoomOnOffKey";
this.labelZoomOnOffKey.Size = new System.Drawing.Size(94, 21);
this.labelZoomOnOffKey.TabIndex = 4;
this.labelZoomOnOffKey.Text = "Zoom On/Off:";
this.labelZoomOnOffKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// groupBoxMisc
// 
this.groupBoxMisc.AccessibleName = "Other zoom settings";
this.groupBoxMisc.Controls.Add(this.checkBoxProVersion);
this.groupBoxMisc.Controls.Add(this.tableAutoZoomOut);
this.groupBoxMisc.Dock = System.Windows.Forms.DockStyle.Fill;
this.groupBoxMisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
this.groupBoxMisc.Location = new System.Drawing.Point(0, 368);
this.groupBoxMisc.Margin = new System.Windows.Forms.Padding(0);
this.groupBoxMisc.Name = "groupBoxMisc";
this.groupBoxMisc.Padding = new System.Windows.Forms.Padding(0);
this.groupBoxMisc.Size = new System.Drawing.Size(437, 95);
this.groupBoxMisc.TabIndex = 4;
this.groupBoxMisc.TabStop = false;
this.groupBoxMisc.Text = "Other";
// 
// tableAutoZoomOut
// 
this.tableAutoZoomOut.ColumnCount = 4;
this.tableAutoZoomOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableAutoZoomOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableAutoZoomOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
this.tableAutoZoomOut.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        }
    }
}
