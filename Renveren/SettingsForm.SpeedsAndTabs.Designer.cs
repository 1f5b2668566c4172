namespace Renveren
{
    partial class SettingsForm
    {
        private void InitializeComponentPart4()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.panelTrackMode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTrackMode4.Enabled = false;
            this.panelTrackMode4.Location = new System.Drawing.Point(255, 84);
            this.panelTrackMode4.Margin = new System.Windows.Forms.Padding(0);
            this.panelTrackMode4.Name = "panelTrackMode4";
            this.panelTrackMode4.Size = new System.Drawing.Size(182, 28);
            this.panelTrackMode4.TabIndex = 17;
            this.toolTip1.SetToolTip(this.panelTrackMode4, "The border size is the percent between edge to centre of the screen");
            // 
            // numericBorderSize2
            // 
            this.numericBorderSize2.AccessibleName = "Border size";
            this.numericBorderSize2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericBorderSize2.Location = new System.Drawing.Point(83, 4);
            this.numericBorderSize2.Margin = new System.Windows.Forms.Padding(0);
            this.numericBorderSize2.Name = "numericBorderSize2";
            this.numericBorderSize2.Size = new System.Drawing.Size(47, 22);
            this.numericBorderSize2.TabIndex = 4;
            this.toolTip1.SetToolTip(this.numericBorderSize2, "The border is on the inside edge of the view");
            this.numericBorderSize2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericBorderSize2.ValueChanged += new System.EventHandler(this.settingControl_Changed);
            // 
            // labelBorderSize2
            // 
            this.labelBorderSize2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelBorderSize2.Location = new System.Drawing.Point(0, 0);
            this.labelBorderSize2.Margin = new System.Windows.Forms.Padding(0);
            this.labelBorderSize2.Name = "labelBorderSize2";
            this.labelBorderSize2.Size = new System.Drawing.Size(89, 28);
            this.labelBorderSize2.TabIndex = 6;
            this.labelBorderSize2.Text = "Border Size:";
            this.labelBorderSize2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTrackModeToggle
            // 
            this.panelTrackModeToggle.Controls.Add(this.textBoxTrackModeToggleKey);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude2);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude4);
            this.panelTrackModeToggle.Controls.Add(this.labelTrackModeToggle);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude1);
            this.panelTrackModeToggle.Controls.Add(this.checkBoxTrackInclude3);
            this.panelTrackModeToggle.Location = new System.Drawing.Point(269, 7);
            this.panelTrackModeToggle.Name = "panelTrackModeToggle";
            this.panelTrackModeToggle.Size = new System.Drawing.Size(168, 144);
            this.panelTrackModeToggle.TabIndex = 2;
            // 
            // textBoxTrackModeToggleKey
            // 
            this.textBoxTrackModeToggleKey.AccessibleName = "Change track mode key combo";
            this.textBoxTrackModeToggleKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxTrackModeToggleKey.Location = new System.Drawing.Point(54, 3);
            this.textBoxTrackModeToggleKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.textBoxTrackModeToggleKey.Name = "textBoxTrackModeToggleKey";
            this.textBoxTrackModeToggleKey.Size = new System.Drawing.Size(111, 22);
            this.textBoxTrackModeToggleKey.TabIndex = 5;
            this.textBoxTrackModeToggleKey.Text = "Ctrl+Tilde";
            this.textBoxTrackModeToggleKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxTrackModeToggleKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxTrackModeToggleKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxTrackModeToggleKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxTrackModeToggleKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxTrackModeToggleKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // labelTrackModeToggle
            // 
            this.labelTrackModeToggle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelTrackModeToggle.AutoSize = true;
            this.labelTrackModeToggle.Location = new System.Drawing.Point(6, 6);
            this.labelTrackModeToggle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTrackModeToggle.Name = "labelTrackModeToggle";
            this.labelTrackModeToggle.Size = new System.Drawing.Size(45, 16);
            this.labelTrackModeToggle.TabIndex = 1;
            this.labelTrackModeToggle.Text = "Cycle:";
            this.labelTrackModeToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxTrackSpeed
            // 
            this.groupBoxTrackSpeed.AccessibleName = "Track speed";
            this.groupBoxTrackSpeed.AutoSize = true;
            this.groupBoxTrackSpeed.Controls.Add(this.tableLayoutTrackSpeed);
            this.groupBoxTrackSpeed.Controls.Add(this.checkBoxTrackSameAsZoomSpeed);
            this.groupBoxTrackSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTrackSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTrackSpeed.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTrackSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxTrackSpeed.Name = "groupBoxTrackSpeed";
            this.groupBoxTrackSpeed.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxTrackSpeed.Size = new System.Drawing.Size(437, 92);
            this.groupBoxTrackSpeed.TabIndex = 0;
            this.groupBoxTrackSpeed.TabStop = false;
            this.groupBoxTrackSpeed.Text = "Speed";
            // 
            // tableLayoutTrackSpeed
            // 
            this.tableLayoutTrackSpeed.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tableLayoutTrackSpeed.ColumnCount = 3;
            this.tableLayoutTrackSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTrackSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTrackSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutTrackSpeed.Controls.Add(this.trackBarTrackSpeed, 1, 1);
            this.tableLayoutTrackSpeed.Controls.Add(this.labelTrackSpeed, 1, 0);
            this.tableLayoutTrackSpeed.Controls.Add(this.labelTrackSpeedFaster, 2, 1);
            this.tableLayoutTrackSpeed.Controls.Add(this.labelTrackSpeedSlower, 0, 1);
            this.tableLayoutTrackSpeed.Location = new System.Drawing.Point(2, 15);
            this.tableLayoutTrackSpeed.Name = "tableLayoutTrackSpeed";
            this.tableLayoutTrackSpeed.RowCount = 2;
            this.tableLayoutTrackSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTrackSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutTrackSpeed.Size = new System.Drawing.Size(350, 47);
            this.tableLayoutTrackSpeed.TabIndex = 0;
            // 
            // trackBarTrackSpeed
            // 
            this.trackBarTrackSpeed.AccessibleName = "";
            this.trackBarTrackSpeed.AutoSize = false;
            this.trackBarTrackSpeed.BackColor = System.Drawing.SystemColors.Window;
            this.trackBarTrackSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBarTrackSpeed.LargeChange = 1;
            this.trackBarTrackSpeed.Location = new System.Drawing.Point(55, 19);
            this.trackBarTrackSpeed.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.trackBarTrackSpeed.Maximum = 4;
            this.trackBarTrackSpeed.Name = "trackBarTrackSpeed";
            this.trackBarTrackSpeed.Size = new System.Drawing.Size(224, 26);
            this.trackBarTrackSpeed.TabIndex = 0;
            this.trackBarTrackSpeed.Tag = "";
            this.trackBarTrackSpeed.Value = 2;
            this.trackBarTrackSpeed.ValueChanged += new System.EventHandler(this.trackBarTrackSpeed_ValueChanged);
            // 
            // labelTrackSpeed
            // 
            this.labelTrackSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelTrackSpeed.AutoSize = true;
            this.labelTrackSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTrackSpeed.Location = new System.Drawing.Point(136, 0);
            this.labelTrackSpeed.Name = "labelTrackSpeed";
            this.labelTrackSpeed.Size = new System.Drawing.Size(62, 16);
            this.labelTrackSpeed.TabIndex = 1;
            this.labelTrackSpeed.Text = " Medium ";
            this.labelTrackSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelTrackSpeed.Click += new System.EventHandler(this.labelTrackSpeed_Click);
            // 
            // labelTrackSpeedFaster
            // 
            this.labelTrackSpeedFaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTrackSpeedFaster.Location = new System.Drawing.Point(279, 16);
            this.labelTrackSpeedFaster.Margin = new System.Windows.Forms.Padding(0);
            this.labelTrackSpeedFaster.Name = "labelTrackSpeedFaster";
            this.labelTrackSpeedFaster.Size = new System.Drawing.Size(58, 22);
            this.labelTrackSpeedFaster.TabIndex = 3;
            this.labelTrackSpeedFaster.Text = "Faster";
            this.labelTrackSpeedFaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTrackSpeedFaster.Click += new System.EventHandler(this.labelTrackSpeedFaster_Click);
            // 
            // labelTrackSpeedSlower
            // 
            this.labelTrackSpeedSlower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelTrackSpeedSlower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelTrackSpeedSlower.Location = new System.Drawing.Point(0, 16);
            this.labelTrackSpeedSlower.Margin = new System.Windows.Forms.Padding(0);
            this.labelTrackSpeedSlower.Name = "labelTrackSpeedSlower";
            this.labelTrackSpeedSlower.Size = new System.Drawing.Size(55, 22);
            this.labelTrackSpeedSlower.TabIndex = 2;
            this.labelTrackSpeedSlower.Text = "Slower";
            this.labelTrackSpeedSlower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTrackSpeedSlower.Click += new System.EventHandler(this.labelTrackSpeedSlower_Click);
            // 
            // groupBoxZoomSpeed
            // 
            this.groupBoxZoomSpeed.AccessibleDescription = "";
            this.groupBoxZoomSpeed.AccessibleName = "Zoom speed";
            this.groupBoxZoomSpeed.AutoSize = true;
            this.groupBoxZoomSpeed.Controls.Add(this.tableLayoutZoomSpeed);
            this.groupBoxZoomSpeed.Controls.Add(this.panelSpeedToggle);
            this.groupBoxZoomSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxZoomSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxZoomSpeed.Location = new System.Drawing.Point(0, 0);
            this.groupBoxZoomSpeed.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxZoomSpeed.Name = "groupBoxZoomSpeed";
            this.groupBoxZoomSpeed.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxZoomSpeed.Size = new System.Drawing.Size(437, 92);
            this.groupBoxZoomSpeed.TabIndex = 0;
            this.groupBoxZoomSpeed.TabStop = false;
            this.groupBoxZoomSpeed.Text = "Speed";
            // 
            // tableLayoutZoomSpeed
            // 
            this.tableLayoutZoomSpeed.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tableLayoutZoomSpeed.ColumnCount = 3;
            this.tableLayoutZoomSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutZoomSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutZoomSpeed.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutZoomSpeed.Controls.Add(this.trackBarZoomSpeed, 1, 1);
            this.tableLayoutZoomSpeed.Controls.Add(this.labelZoomSpeed, 1, 0);
            this.tableLayoutZoomSpeed.Controls.Add(this.labelZoomFaster, 2, 1);
            this.tableLayoutZoomSpeed.Controls.Add(this.labelZoomSlower, 0, 1);
            this.tableLayoutZoomSpeed.Location = new System.Drawing.Point(2, 15);
            this.tableLayoutZoomSpeed.Name = "tableLayoutZoomSpeed";
            this.tableLayoutZoomSpeed.RowCount = 2;
            this.tableLayoutZoomSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutZoomSpeed.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutZoomSpeed.Size = new System.Drawing.Size(350, 47);
            this.tableLayoutZoomSpeed.TabIndex = 0;
            // 
            // trackBarZoomSpeed
            // 
            this.trackBarZoomSpeed.AccessibleName = "";
            this.trackBarZoomSpeed.AutoSize = false;
            this.trackBarZoomSpeed.BackColor = System.Drawing.SystemColors.Window;
            this.trackBarZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBarZoomSpeed.LargeChange = 1;
            this.trackBarZoomSpeed.Location = new System.Drawing.Point(55, 19);
            this.trackBarZoomSpeed.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.trackBarZoomSpeed.Maximum = 4;
            this.trackBarZoomSpeed.Name = "trackBarZoomSpeed";
            this.trackBarZoomSpeed.Size = new System.Drawing.Size(224, 26);
            this.trackBarZoomSpeed.TabIndex = 0;
            this.trackBarZoomSpeed.Tag = "How fast the zoom level changes";
            this.toolTip1.SetToolTip(this.trackBarZoomSpeed, "How quickly the zoom level changes");
            this.trackBarZoomSpeed.Value = 3;
            this.trackBarZoomSpeed.ValueChanged += new System.EventHandler(this.trackBarZoomSpeed_ValueChanged);
            // 
            // labelZoomSpeed
            // 
            this.labelZoomSpeed.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelZoomSpeed.AutoSize = true;
            this.labelZoomSpeed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelZoomSpeed.Location = new System.Drawing.Point(136, 0);
            this.labelZoomSpeed.Name = "labelZoomSpeed";
            this.labelZoomSpeed.Size = new System.Drawing.Size(62, 16);
            this.labelZoomSpeed.TabIndex = 11;
            this.labelZoomSpeed.Text = " Medium ";
            this.labelZoomSpeed.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.toolTip1.SetToolTip(this.labelZoomSpeed, "how fast zoom happens");
            this.labelZoomSpeed.Click += new System.EventHandler(this.labelZoomSpeed_Click);
            // 
            // labelZoomFaster
            // 
            this.labelZoomFaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelZoomFaster.Location = new System.Drawing.Point(279, 16);
            this.labelZoomFaster.Margin = new System.Windows.Forms.Padding(0);
            this.labelZoomFaster.Name = "labelZoomFaster";
            this.labelZoomFaster.Size = new System.Drawing.Size(50, 22);
            this.labelZoomFaster.TabIndex = 13;
            this.labelZoomFaster.Text = "Faster";
            this.labelZoomFaster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelZoomFaster.Click += new System.EventHandler(this.labelZoomSpeedFaster_Click);
            // 
            // labelZoomSlower
            // 
            this.labelZoomSlower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelZoomSlower.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelZoomSlower.Location = new System.Drawing.Point(0, 16);
            this.labelZoomSlower.Margin = new System.Windows.Forms.Padding(0);
            this.labelZoomSlower.Name = "labelZoomSlower";
            this.labelZoomSlower.Size = new System.Drawing.Size(55, 22);
            this.labelZoomSlower.TabIndex = 12;
            this.labelZoomSlower.Text = "Slower";
            this.labelZoomSlower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelZoomSlower.Click += new System.EventHandler(this.labelZoomSpeedSlower_Click);
            // 
            // panelSpeedToggle
            // 
            this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude4);
            this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude3);
            this.panelSpeedToggle.Controls.Add(this.textBoxZoomSpeedKey);
            this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude2);
            this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude1);
            this.panelSpeedToggle.Controls.Add(this.labelSpeedToggle);
            this.panelSpeedToggle.Controls.Add(this.checkBoxSpeedInclude0);
            this.panelSpeedToggle.Location = new System.Drawing.Point(2, 65);
            this.panelSpeedToggle.Margin = new System.Windows.Forms.Padding(0);
            this.panelSpeedToggle.Name = "panelSpeedToggle";
            this.panelSpeedToggle.Size = new System.Drawing.Size(432, 25);
            this.panelSpeedToggle.TabIndex = 1;
            this.panelSpeedToggle.Visible = false;
            // 
            // textBoxZoomSpeedKey
            // 
            this.textBoxZoomSpeedKey.AccessibleName = "Change zoom speed key combo";
            this.textBoxZoomSpeedKey.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxZoomSpeedKey.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.textBoxZoomSpeedKey.Location = new System.Drawing.Point(321, 2);
            this.textBoxZoomSpeedKey.Margin = new System.Windows.Forms.Padding(0, 0, 5, 3);
            this.textBoxZoomSpeedKey.MaxLength = 0;
            this.textBoxZoomSpeedKey.Name = "textBoxZoomSpeedKey";
            this.textBoxZoomSpeedKey.Size = new System.Drawing.Size(111, 22);
            this.textBoxZoomSpeedKey.TabIndex = 6;
            this.textBoxZoomSpeedKey.Tag = "Change Zoom Speed:";
            this.textBoxZoomSpeedKey.Text = "Alt+D3";
            this.textBoxZoomSpeedKey.WordWrap = false;
            this.textBoxZoomSpeedKey.Enter += new System.EventHandler(this.keyTextBox_Enter);
            this.textBoxZoomSpeedKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyDown);
            this.textBoxZoomSpeedKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.keyTextBox_KeyPress);
            this.textBoxZoomSpeedKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.keyTextBox_KeyUp);
            this.textBoxZoomSpeedKey.Leave += new System.EventHandler(this.keyTextBox_Leave);
            this.textBoxZoomSpeedKey.MouseDown += new System.Windows.Forms.MouseEventHandler(this.keyTextBox_MouseDown);
            // 
            // labelSpeedToggle
            // 
            this.labelSpeedToggle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSpeedToggle.AutoSize = true;
            this.labelSpeedToggle.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelSpeedToggle.Location = new System.Drawing.Point(4, 4);
            this.labelSpeedToggle.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.labelSpeedToggle.Name = "labelSpeedToggle";
            this.labelSpeedToggle.Size = new System.Drawing.Size(45, 16);
            this.labelSpeedToggle.TabIndex = 26;
            this.labelSpeedToggle.Text = "Cycle:";
            this.labelSpeedToggle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(54, 17);
            this.labelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(177, 37);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "Renveren";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::Renveren.Properties.Resources.icon64;
            this.pictureBoxLogo.Location = new System.Drawing.Point(12, 11);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 2;
            this.pictureBoxLogo.TabStop = false;
            // 
            // tabControlMain
            // 
            this.tabControlMain.AccessibleName = "";
            this.tabControlMain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabControlMain.Controls.Add(this.tabPageZoom);
            this.tabControlMain.Controls.Add(this.tabPageTrack);
            this.tabControlMain.Controls.Add(this.tabPageColour);
            this.tabControlMain.Controls.Add(this.tabPageAbout);
            this.tabControlMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControlMain.ItemSize = new System.Drawing.Size(78, 22);
            this.tabControlMain.Location = new System.Drawing.Point(12, 70);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Padding = new System.Drawing.Point(0, 0);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.ShowToolTips = true;
            this.tabControlMain.Size = new System.Drawing.Size(451, 499);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.Tag = "Tabs";
            // 
            // tabPageZoom
            // 
            this.tabPageZoom.Controls.Add(this.tableLayoutZoomTab);
            this.tabPageZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tabPageZoom.Location = new System.Drawing.Point(4, 26);
            this.tabPageZoom.Name = "tabPageZoom";
            this.tabPageZoom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZoom.Size = new System.Drawing.Size(443, 469);
            this.tabPageZoom.TabIndex = 0;
            this.tabPageZoom.Text = "Zoom";
            this.tabPageZoom.UseVisualStyleBackColor = true;
            // 
            // tableLayoutZoomTab
            // 
            this.tableLayoutZoomTab.ColumnCount = 1;
            this.tableLayoutZoomTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutZoomTab.Controls.Add(this.groupBoxMisc, 0, 4);
            this.tableLayoutZoomTab.Controls.Add(this.groupBoxZoomSpeed, 0, 0);
            this.tableLayoutZoomTab.Controls.Add(this.groupBoxKeyboard, 0, 3);
            this.tableLayoutZoomTab.Controls.Add(this.groupBoxAmount, 0, 1);
            this.tableLayoutZoomTab.Controls.Add(this.groupBoxMouse, 0, 2);
            this.tableLayoutZoomTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutZoomTab.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutZoomTab.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutZoomTab.Name = "tableLayoutZoomTab";
            this.tableLayoutZoomTab.RowCount = 5;
            this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutZoomTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutZoomTab.Size = new System.Drawing.Size(437, 463);
            this.tableLayoutZoomTab.TabIndex = 8;
            // 
            // tabPageTrack
            // 
            this.tabPageTrack.Controls.Add(this.tableLayoutTrackTab);
            this.tabPageTrack.Location = new System.Drawing.Point(4, 26);
            this.tabPageTrack.Name = "tabPageTrack";
            this.tabPageTrack.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTrack.Size = new System.Drawing.Size(443, 469);
            this.tabPageTrack.TabIndex = 1;
            this.tabPageTrack.Text = "Track";
            this.tabPageTrack.UseVisualStyleBackColor = true;
            // 
            // tableLayoutTrackTab
            // 
            this.tableLayoutTrackTab.ColumnCount = 1;
            this.tableLayoutTrackTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutTrackTab.Controls.Add(this.groupBoxTrackSpeed, 0, 0);
            this.tableLayoutTrackTab.Controls.Add(this.groupBoxTrackMode, 0, 1);
            this.tableLayoutTrackTab.Controls.Add(this.groupBoxTrackingOther, 0, 3);
            this.tableLayoutTrackTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutTrackTab.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutTrackTab.Name = "tableLayoutTrackTab";
            this.tableLayoutTrackTab.RowCount = 4;
            this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutTrackTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutTrackTab.Size = new System.Drawing.Size(437, 463);
            this.tableLayoutTrackTab.TabIndex = 0;
            // 
            // tabPageColour
            // 
            this.tabPageColour.Controls.Add(this.tableColourTab);
            this.tabPageColour.Location = new System.Drawing.Point(4, 26);
            this.tabPageColour.Name = "tabPageColour";
            this.tabPageColour.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageColour.Size = new System.Drawing.Size(443, 469);
            this.tabPageColour.TabIndex = 2;
            this.tabPageColour.Text = "Colour";
            this.tabPageColour.UseVisualStyleBackColor = true;
            // 
            // tableColourTab
            // 
            this.tableColourTab.ColumnCount = 1;
            this.tableColourTab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableColourTab.Controls.Add(this.groupBoxColourOther, 0, 2);
            this.tableColourTab.Controls.Add(this.groupBoxColourTransition, 0, 0);
            this.tableColourTab.Controls.Add(this.groupBoxColourMode, 0, 1);
            this.tableColourTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableColourTab.Location = new System.Drawing.Point(3, 3);
            this.tableColourTab.Name = "tableColourTab";
            this.tableColourTab.RowCount = 3;
            this.tableColourTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableColourTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.tableColourTab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableColourTab.Size = new System.Drawing.Size(437, 463);
            this.tableColourTab.TabIndex = 1;
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.tableLayoutPanel1);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 26);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAbout.Size = new System.Drawing.Size(443, 469);
            this.tabPageAbout.TabIndex = 3;
            this.tabPageAbout.Text = "Misc";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxReading, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRender, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxCursorKeys, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(437, 463);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBoxReading
            // 
            this.groupBoxReading.Controls.Add(this.buttonReadingOn);
            this.groupBoxReading.Controls.Add(this.panelReading);
            this.groupBoxReading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxReading.Location = new System.Drawing.Point(0, 92);
            this.groupBoxReading.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxReading.Name = "groupBoxReading";
            this.groupBoxReading.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxReading.Size = new System.Drawing.Size(437, 92);
            this.groupBoxReading.TabIndex = 4;
            this.groupBoxReading.TabStop = false;
            this.groupBoxReading.Text = "Reading Mode";
            // 
            // buttonReadingOn
            // 
            this.buttonReadingOn.AccessibleName = "Turn reading mode on";
            this.buttonReadingOn.Location = new System.Drawing.Point(6, 24);
            this.buttonReadingOn.Name = "buttonReadingOn";
            this.buttonReadingOn.Size = new System.Drawing.Size(67, 41);
            this.buttonReadingOn.TabIndex = 4;
            this.buttonReadingOn.Text = "On";
            this.buttonReadingOn.UseVisualStyleBackColor = true;
            this.buttonReadingOn.Click += new System.EventHandler(this.buttonReadingOn_Click);
            // 
            // panelReading
            // 
            this.panelReading.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReading.Controls.Add(this.checkBoxReadingHeightMinus);
            this.panelReading.Controls.Add(this.checkBoxReadingSpeedReturn);
            this.panelReading.Controls.Add(this.checkBoxReadingSpeedMinus);
            this.panelReading.Controls.Add(this.checkBoxReadingSpeedPlus);
            this.panelReading.Controls.Add(this.checkBoxReadingHeightPlus);
            this.panelReading.Controls.Add(this.checkBoxReadingDown);
            this.panelReading.Controls.Add(this.checkBoxReadingUp);
            this.panelReading.Controls.Add(this.labelReadingHeightMinus);
            this.panelReading.Controls.Add(this.labelReadingUp);
            this.panelReading.Controls.Add(this.labelReadingHeightPlus);
            this.panelReading.Controls.Add(this.labelReadingSpeedMinus);
            this.panelReading.Controls.Add(this.labelReadingHeightDown);
            this.panelReading.Controls.Add(this.labelReadingSpeedPlus);
            this.panelReading.Controls.Add(this.labelReadingReturn);
            this.panelReading.Controls.Add(this.panelReadingModeOnOff);
            this.panelReading.Location = new System.Drawing.Point(88, 7);
            this.panelReading.Name = "panelReading";
            this.panelReading.Size = new System.Drawing.Size(350, 85);
            this.panelReading.TabIndex = 37;
            // 
            // labelReadingHeightMinus
            // 
            this.labelReadingHeightMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingHeightMinus.AutoSize = true;
            this.labelReadingHeightMinus.Location = new System.Drawing.Point(19, 3);
            this.labelReadingHeightMinus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingHeightMinus.Name = "labelReadingHeightMinus";
            this.labelReadingHeightMinus.Size = new System.Drawing.Size(54, 16);
            this.labelReadingHeightMinus.TabIndex = 53;
            this.labelReadingHeightMinus.Text = "Height -";
            this.labelReadingHeightMinus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingHeightMinus, "Press \'Q\' to decrease line height.");
            // 
            // labelReadingUp
            // 
            this.labelReadingUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingUp.AutoSize = true;
            this.labelReadingUp.Location = new System.Drawing.Point(79, 3);
            this.labelReadingUp.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingUp.Name = "labelReadingUp";
            this.labelReadingUp.Size = new System.Drawing.Size(26, 16);
            this.labelReadingUp.TabIndex = 54;
            this.labelReadingUp.Text = "Up";
            this.labelReadingUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingUp, "Press \'W\' to move up.");
            // 
            // labelReadingHeightPlus
            // 
            this.labelReadingHeightPlus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingHeightPlus.AutoSize = true;
            this.labelReadingHeightPlus.Location = new System.Drawing.Point(118, 3);
            this.labelReadingHeightPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingHeightPlus.Name = "labelReadingHeightPlus";
            this.labelReadingHeightPlus.Size = new System.Drawing.Size(57, 16);
            this.labelReadingHeightPlus.TabIndex = 55;
            this.labelReadingHeightPlus.Text = "Height +";
            this.labelReadingHeightPlus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingHeightPlus, "Press \'E\' to increase line height.");
            // 
            // labelReadingSpeedMinus
            // 
            this.labelReadingSpeedMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingSpeedMinus.AutoSize = true;
            this.labelReadingSpeedMinus.Location = new System.Drawing.Point(19, 43);
            this.labelReadingSpeedMinus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingSpeedMinus.Name = "labelReadingSpeedMinus";
            this.labelReadingSpeedMinus.Size = new System.Drawing.Size(56, 16);
            this.labelReadingSpeedMinus.TabIndex = 56;
            this.labelReadingSpeedMinus.Text = "Speed -";
            this.labelReadingSpeedMinus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingSpeedMinus, "Press \'A\' to decrease panning speed.");
            // 
            // labelReadingHeightDown
            // 
            this.labelReadingHeightDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingHeightDown.AutoSize = true;
            this.labelReadingHeightDown.Location = new System.Drawing.Point(72, 43);
            this.labelReadingHeightDown.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingHeightDown.Name = "labelReadingHeightDown";
            this.labelReadingHeightDown.Size = new System.Drawing.Size(42, 16);
            this.labelReadingHeightDown.TabIndex = 57;
            this.labelReadingHeightDown.Text = "Down";
            this.labelReadingHeightDown.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingHeightDown, "Press \'S\' to move up.");
            // 
            // labelReadingSpeedPlus
            // 
            this.labelReadingSpeedPlus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingSpeedPlus.AutoSize = true;
            this.labelReadingSpeedPlus.Location = new System.Drawing.Point(119, 43);
            this.labelReadingSpeedPlus.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingSpeedPlus.Name = "labelReadingSpeedPlus";
            this.labelReadingSpeedPlus.Size = new System.Drawing.Size(59, 16);
            this.labelReadingSpeedPlus.TabIndex = 58;
            this.labelReadingSpeedPlus.Text = "Speed +";
            this.labelReadingSpeedPlus.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingSpeedPlus, "Press \'D\' to increase panning speed");
            // 
            // labelReadingReturn
            // 
            this.labelReadingReturn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelReadingReturn.AutoSize = true;
            this.labelReadingReturn.Location = new System.Drawing.Point(175, 43);
            this.labelReadingReturn.Margin = new System.Windows.Forms.Padding(0);
            this.labelReadingReturn.Name = "labelReadingReturn";
            this.labelReadingReturn.Size = new System.Drawing.Size(47, 16);
            this.labelReadingReturn.TabIndex = 59;
            this.labelReadingReturn.Text = "Return";
            this.labelReadingReturn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.labelReadingReturn, "Press \'F\' to return to a new line.");
            // 
            // checkBoxReadingHeightMinus
            // 
            this.checkBoxReadingHeightMinus.AccessibleName = "Press \'Q\' to decrease line height.";
            this.checkBoxReadingHeightMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingHeightMinus.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingHeightMinus.Checked = true;
            this.checkBoxReadingHeightMinus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingHeightMinus.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingHeightMinus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingHeightMinus.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingHeightMinus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingHeightMinus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingHeightMinus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingHeightMinus.Location = new System.Drawing.Point(27, 18);
            this.checkBoxReadingHeightMinus.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingHeightMinus.Name = "checkBoxReadingHeightMinus";
            this.checkBoxReadingHeightMinus.Size = new System.Drawing.Size(29, 24);
            this.checkBoxReadingHeightMinus.TabIndex = 51;
            this.checkBoxReadingHeightMinus.TabStop = false;
            this.checkBoxReadingHeightMinus.Text = "Q";
            this.checkBoxReadingHeightMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingHeightMinus, "Press \'Q\' to decrease line height.");
            this.checkBoxReadingHeightMinus.UseVisualStyleBackColor = true;
            this.checkBoxReadingHeightMinus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // panelReadingModeOnOff
            // 
            this.panelReadingModeOnOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelReadingModeOnOff.Controls.Add(this.textBoxReadingModeToggleKey);
            this.panelReadingModeOnOff.Controls.Add(this.label6);
            this.panelReadingModeOnOff.Location = new System.Drawing.Point(186, 0);
            this.panelReadingModeOnOff.Name = "panelReadingModeOnOff";
            this.panelReadingModeOnOff.Size = new System.Drawing.Size(168, 28);
            this.panelReadingModeOnOff.TabIndex = 52;
            // 
            // textBoxReadingModeToggleKey
            // 
            this.textBoxReadingModeToggleKey.AccessibleName = "Change track mode key combo";
            this.textBoxReadingModeToggleKey.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textBoxReadingModeToggleKey.Location = new System.Drawing.Point(54, 3);
            this.textBoxReadingModeToggleKey.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.textBoxReadingModeToggleKey.Name = "textBoxReadingModeToggleKey";
            this.textBoxReadingModeToggleKey.Size = new System.Drawing.Size(111, 22);
            this.textBoxReadingModeToggleKey.TabIndex = 37;
            this.textBoxReadingModeToggleKey.Text = "Alt+R";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 38;
            this.label6.Text = "On/Off:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxReadingSpeedReturn
            // 
            this.checkBoxReadingSpeedReturn.AccessibleName = "Include Control Key";
            this.checkBoxReadingSpeedReturn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingSpeedReturn.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingSpeedReturn.Checked = true;
            this.checkBoxReadingSpeedReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingSpeedReturn.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingSpeedReturn.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingSpeedReturn.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingSpeedReturn.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedReturn.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedReturn.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedReturn.Location = new System.Drawing.Point(177, 59);
            this.checkBoxReadingSpeedReturn.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingSpeedReturn.Name = "checkBoxReadingSpeedReturn";
            this.checkBoxReadingSpeedReturn.Size = new System.Drawing.Size(31, 24);
            this.checkBoxReadingSpeedReturn.TabIndex = 44;
            this.checkBoxReadingSpeedReturn.TabStop = false;
            this.checkBoxReadingSpeedReturn.Text = "F";
            this.checkBoxReadingSpeedReturn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingSpeedReturn, "Press \'F\' to return to a new line.");
            this.checkBoxReadingSpeedReturn.UseVisualStyleBackColor = true;
            this.checkBoxReadingSpeedReturn.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxReadingSpeedMinus
            // 
            this.checkBoxReadingSpeedMinus.AccessibleName = "Press \'A\' to decrease panning speed";
            this.checkBoxReadingSpeedMinus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingSpeedMinus.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingSpeedMinus.Checked = true;
            this.checkBoxReadingSpeedMinus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingSpeedMinus.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingSpeedMinus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingSpeedMinus.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingSpeedMinus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedMinus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedMinus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedMinus.Location = new System.Drawing.Point(27, 59);
            this.checkBoxReadingSpeedMinus.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingSpeedMinus.Name = "checkBoxReadingSpeedMinus";
            this.checkBoxReadingSpeedMinus.Size = new System.Drawing.Size(29, 24);
            this.checkBoxReadingSpeedMinus.TabIndex = 39;
            this.checkBoxReadingSpeedMinus.TabStop = false;
            this.checkBoxReadingSpeedMinus.Text = "A";
            this.checkBoxReadingSpeedMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingSpeedMinus, "Press \'A\' to decrease panning speed");
            this.checkBoxReadingSpeedMinus.UseVisualStyleBackColor = true;
            this.checkBoxReadingSpeedMinus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxReadingSpeedPlus
            // 
            this.checkBoxReadingSpeedPlus.AccessibleName = "Press \'D\' to increase panning speed";
            this.checkBoxReadingSpeedPlus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingSpeedPlus.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingSpeedPlus.Checked = true;
            this.checkBoxReadingSpeedPlus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingSpeedPlus.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingSpeedPlus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingSpeedPlus.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingSpeedPlus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedPlus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedPlus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingSpeedPlus.Location = new System.Drawing.Point(127, 59);
            this.checkBoxReadingSpeedPlus.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingSpeedPlus.Name = "checkBoxReadingSpeedPlus";
            this.checkBoxReadingSpeedPlus.Size = new System.Drawing.Size(29, 24);
            this.checkBoxReadingSpeedPlus.TabIndex = 41;
            this.checkBoxReadingSpeedPlus.TabStop = false;
            this.checkBoxReadingSpeedPlus.Text = "D";
            this.checkBoxReadingSpeedPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingSpeedPlus, "Press \'D\' to increase panning speed");
            this.checkBoxReadingSpeedPlus.UseVisualStyleBackColor = true;
            this.checkBoxReadingSpeedPlus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxReadingHeightPlus
            // 
            this.checkBoxReadingHeightPlus.AccessibleName = "Press \'E\' to increase line height.";
            this.checkBoxReadingHeightPlus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingHeightPlus.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingHeightPlus.Checked = true;
            this.checkBoxReadingHeightPlus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingHeightPlus.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingHeightPlus.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingHeightPlus.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingHeightPlus.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingHeightPlus.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingHeightPlus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingHeightPlus.Location = new System.Drawing.Point(127, 18);
            this.checkBoxReadingHeightPlus.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingHeightPlus.Name = "checkBoxReadingHeightPlus";
            this.checkBoxReadingHeightPlus.Size = new System.Drawing.Size(29, 24);
            this.checkBoxReadingHeightPlus.TabIndex = 43;
            this.checkBoxReadingHeightPlus.TabStop = false;
            this.checkBoxReadingHeightPlus.Text = "E";
            this.checkBoxReadingHeightPlus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingHeightPlus, "Press \'E\' to increase line height.");
            this.checkBoxReadingHeightPlus.UseVisualStyleBackColor = true;
            this.checkBoxReadingHeightPlus.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // checkBoxReadingDown
            // 
            this.checkBoxReadingDown.AccessibleName = "Press \'S\' to move up.";
            this.checkBoxReadingDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingDown.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingDown.Checked = true;
            this.checkBoxReadingDown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingDown.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingDown.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingDown.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingDown.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingDown.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingDown.Location = new System.Drawing.Point(77, 59);
            this.checkBoxReadingDown.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingDown.Name = "checkBoxReadingDown";
            this.checkBoxReadingDown.Size = new System.Drawing.Size(29, 24);
            this.checkBoxReadingDown.TabIndex = 40;
            this.checkBoxReadingDown.TabStop = false;
            this.checkBoxReadingDown.Text = "S";
            this.checkBoxReadingDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingDown, "Press \'S\' to move up.\r\nPress \'Shift + S\'  to move up a line.\r\nWhen panning:\r\nPress " +
        "\'S\' to stop.\r\nPress \'S\' again to return to a new line.");
            this.checkBoxReadingDown.UseVisualStyleBackColor = true;
            // 
            // checkBoxReadingUp
            // 
            this.checkBoxReadingUp.AccessibleName = "Press \'W\' to move up.";
            this.checkBoxReadingUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.checkBoxReadingUp.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxReadingUp.Checked = true;
            this.checkBoxReadingUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReadingUp.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkBoxReadingUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkBoxReadingUp.FlatAppearance.BorderSize = 2;
            this.checkBoxReadingUp.FlatAppearance.CheckedBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingUp.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingUp.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
            this.checkBoxReadingUp.Location = new System.Drawing.Point(77, 18);
            this.checkBoxReadingUp.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxReadingUp.Name = "checkBoxReadingUp";
            this.checkBoxReadingUp.Size = new System.Drawing.Size(29, 24);
            this.checkBoxReadingUp.TabIndex = 42;
            this.checkBoxReadingUp.TabStop = false;
            this.checkBoxReadingUp.Text = "W";
            this.checkBoxReadingUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.checkBoxReadingUp, "Press \'W\' to move up.\r\nPress \'Shift + W\'  to move up a line.\r\n");
            this.checkBoxReadingUp.UseVisualStyleBackColor = true;
            this.checkBoxReadingUp.CheckedChanged += new System.EventHandler(this.checkBoxReadingKey_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // trayIcon
            // 
            this.trayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.trayIcon.BalloonTipText = "Renveren is now in the system tray";
            this.trayIcon.BalloonTipTitle = "Renveren";
            this.trayIcon.ContextMenuStrip = this.contextMenuTrayIcon;
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Renveren";
            this.trayIcon.Visible = true;
            this.trayIcon.DoubleClick += new System.EventHandler(this.showSettingsToolStripMenuItem_Click);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(480, 614);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonRestoreDefaults);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.tabControlMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(503, 687);
            this.MinimumSize = new System.Drawing.Size(475, 523);
            this.Name = "SettingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "window";
            this.Text = "Renveren";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Activated += new System.EventHandler(this.formRenveren_Activated);
            this.Load += new System.EventHandler(this.formRenveren_Load);
            this.contextMenuRestore.ResumeLayout(false);
            this.contextMenuTrayIcon.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxAmount.ResumeLayout(false);
            this.panelAmountToggle.ResumeLayout(false);
            this.panelAmountToggle.PerformLayout();
            this.tableLayoutZoomAmount.ResumeLayout(false);
            this.tableLayoutZoomAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoomAmount)).EndInit();
            this.groupBoxColourMode.ResumeLayout(false);
            this.tableLayoutColourMode.ResumeLayout(false);
            this.tableLayoutColourMode.PerformLayout();
            this.panelColourMode5.ResumeLayout(false);
            this.panelColourMode5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourContrastAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColourContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourContrast)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panelColourMode2.ResumeLayout(false);
            this.panelColourMode2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourInvertSaturation)).EndInit();
            this.panelColourMode3.ResumeLayout(false);
            this.panelColourMode3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourAdjustAmount)).EndInit();
            this.panelColourMode4.ResumeLayout(false);
            this.panelColourMode4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxColourTint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericColourTintAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourTint)).EndInit();
            this.panelColourModeToggle.ResumeLayout(false);
            this.panelColourModeToggle.PerformLayout();
            this.groupBoxColourTransition.ResumeLayout(false);
            this.groupBoxColourTransition.PerformLayout();
            this.tableLayoutColourTransition.ResumeLayout(false);
            this.tableLayoutColourTransition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColourTransition)).EndInit();
            this.groupBoxKeyboard.ResumeLayout(false);
            this.groupBoxKeyboard.PerformLayout();
            this.panelKeyboard.ResumeLayout(false);
            this.panelKeyboard.PerformLayout();
            this.groupBoxMisc.ResumeLayout(false);
            this.groupBoxMisc.PerformLayout();
            this.tableAutoZoomOut.ResumeLayout(false);
            this.tableAutoZoomOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAutoZoomTime)).EndInit();
            this.groupBoxMouse.ResumeLayout(false);
            this.groupBoxMouse.PerformLayout();
            this.tableLayoutMouseOptions.ResumeLayout(false);
            this.tableLayoutMouseOptions.PerformLayout();
            this.groupBoxCursorKeys.ResumeLayout(false);
            this.groupBoxCursorKeys.PerformLayout();
            this.panelCursorKeysArrows.ResumeLayout(false);
            this.panelCursorKeysArrows.PerformLayout();
            this.panelCursorKeysModifiers.ResumeLayout(false);
            this.panelCursorKeysModifiers.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelCursorKeysWASD.ResumeLayout(false);
            this.panelCursorKeysWASD.PerformLayout();
            this.groupBoxRender.ResumeLayout(false);
            this.groupBoxRender.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRefreshRate)).EndInit();
            this.groupBoxTrackingOther.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxTrackMode.ResumeLayout(false);
            this.tableLayoutTrackMode.ResumeLayout(false);
            this.tableLayoutTrackMode.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panelTrackMode2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericFrameSize)).EndInit();
            this.panelTrackMode3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericBorderSize)).EndInit();
            this.panelTrackMode4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericBorderSize2)).EndInit();
            this.panelTrackModeToggle.ResumeLayout(false);
            this.panelTrackModeToggle.PerformLayout();
            this.groupBoxTrackSpeed.ResumeLayout(false);
            this.groupBoxTrackSpeed.PerformLayout();
            this.tableLayoutTrackSpeed.ResumeLayout(false);
            this.tableLayoutTrackSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTrackSpeed)).EndInit();
            this.groupBoxZoomSpeed.ResumeLayout(false);
            this.tableLayoutZoomSpeed.ResumeLayout(false);
            this.tableLayoutZoomSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoomSpeed)).EndInit();
            this.panelSpeedToggle.ResumeLayout(false);
            this.panelSpeedToggle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageZoom.ResumeLayout(false);
            this.tableLayoutZoomTab.ResumeLayout(false);
            this.tableLayoutZoomTab.PerformLayout();
            this.tabPageTrack.ResumeLayout(false);
            this.tableLayoutTrackTab.ResumeLayout(false);
            this.tableLayoutTrackTab.PerformLayout();
            this.tabPageColour.ResumeLayout(false);
            this.tableColourTab.ResumeLayout(false);
            this.tableColourTab.PerformLayout();
            this.tabPageAbout.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxReading.ResumeLayout(false);
            this.panelReading.ResumeLayout(false);
            this.panelReading.PerformLayout();
            this.panelReadingModeOnOff.ResumeLayout(false);
            this.panelReadingModeOnOff.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
