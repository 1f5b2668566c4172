/*
 * Event handlers for the settings window keep its controls, the shared settings object `_s` and
 * the tray icon in step. Almost every handler sends its change through `_s.ModifySetting`, passing
 * a lambda that edits the settings it is given. The cycle methods go the other way: they change a
 * setting first and then move the matching control to show it. The key-binding text boxes capture
 * a key chord and store it with `SetNewBinding`. They use `Tag` to hold the shown text across
 * focus changes and the `winKeyHeld` flag to track the Windows key. OK saves the settings and
 * Cancel reloads them; both then hide the window to the tray.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renveren.Properties;

namespace Renveren
{
	public partial class SettingsForm : Form
	{
		#region Methods

		/// <summary>
		/// Runs only in the pro version. The value `ModifySetting` hands back from the cycled zoom
		/// amount is pushed into the track bar. That raises `trackBarZoomAmount_ValueChanged`,
		/// which refreshes the label and writes the same mode back.
		/// </summary>
		public void ZoomAmountCycle()
		{
			if (_s.ModifiedSettings.ProVersion)
			{
				trackBarZoomAmount.Value = _s.ModifySetting(s => s.ZoomAmountActual.Cycle());
			}
		}

		public void TrackModeCycle()
		{
			// Debounce: the cycle runs only when the last toggle is more than 300 ms old.
			// `lastToggleTime` is shared with `ColourModeCycle`, so a track cycle also blocks a
			// colour cycle for that window.
			if (lastToggleTime < DateTime.UtcNow - TimeSpan.FromMilliseconds(300))
			{
				lastToggleTime = DateTime.UtcNow;
				// Checking the radio button fires its `CheckedChanged` handler, which stores the
				// mode again and enables its panel. A returned mode with no case leaves the radio
				// buttons unchanged.
				switch (_s.ModifySetting(s => s.CurrentTrackModeActual.Cycle()))
				{
					case TrackMode.Centre:
						radioButtonTrackMode1.Checked = true;
						break;
					case TrackMode.Consistent:
						radioButtonTrackMode2.Checked = true;
						break;
					case TrackMode.Border:
						radioButtonTrackMode3.Checked = true;
						break;
					case TrackMode.KeyCombo:
						radioButtonTrackMode4.Checked = true;
						break;
				}
			}
		}

		public void ColourModeCycle()
		{
			// Same 300 ms debounce as `TrackModeCycle`, written as an early return; both methods
			// share the same timestamp.
			if (lastToggleTime > DateTime.UtcNow - TimeSpan.FromMilliseconds(300))
				return;

			lastToggleTime = DateTime.UtcNow;
			switch (_s.ModifySetting(s => s.CurrentColourModeActual.Cycle()))
			{
				case ColourMode.Default:
					radioButtonColourMode1.Checked = true;
					break;
				case ColourMode.Invert:
					radioButtonColourMode2.Checked = true;
					break;
				case ColourMode.Adjust:
					radioButtonColourMode3.Checked = true;
					break;
				case ColourMode.Tint:
					radioButtonColourMode4.Checked = true;
					break;
				case ColourMode.Contrast:
					radioButtonColourMode5.Checked = true;
					break;
			}
		}

		private void formRenveren_Load(object sender, EventArgs e)
		{
			// Links and settings are loaded into the controls before the form hides itself, so the
			// window already holds current values when it is first shown from the tray.
			CreateLinks();
			LoadSettings();
			minimizeToSystemTray();
			// The argument is the balloon timeout in milliseconds.
			trayIcon.ShowBalloonTip(10000);
		}

		private void minimizeToSystemTray()
		{
			tabControlMain.Focus();
			WindowState = FormWindowState.Minimized;
			Hide();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Saves the current modified settings; Cancel instead reloads them, dropping unsaved
			// edits.
			_s.Save();
			tabControlMain.Focus();
			minimizeToSystemTray();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			ReloadSettings();
			tabControlMain.Focus();
			minimizeToSystemTray();
		}

		private void buttonRestoreDefaults_Click(object sender, EventArgs e)
		{
			// The menu's restore item is handled by
			// `restoreDefaultSettingsToolStripMenuItem_Click`. The location is the button's
			// position within the form, so the menu opens over the button.
			contextMenuRestore.Show(this, buttonRestoreDefaults.Location);
		}

		private void trackBarZoomSpeed_ValueChanged(object sender, EventArgs e)
		{
			// Values above 4 wrap to 0. The assignment fires this handler again for 0 before the
			// outer call goes on with the same value.
			if (trackBarZoomSpeed.Value > 4)
				trackBarZoomSpeed.Value = 0;


			#region Zoom Speed Text
			switch (trackBarZoomSpeed.Value)
			{
				case 0:
					labelZoomSpeed.Text = " Slowest ";
					break;
				case 1:
					labelZoomSpeed.Text = "  Slow   ";
					break;
				case 2:
					labelZoomSpeed.Text = " Medium  ";
					break;
				case 3:
					labelZoomSpeed.Text = "  Fast   ";
					break;
				case 4:
					labelZoomSpeed.Text = " Instant ";
					break;
			}
			#endregion

			// Setting the linked bars below fires their own ValueChanged handlers. When the values
			// match and the flag is set, those handlers grey out their panels.
			_s.ModifySetting(s => s.ZoomSpeedActual.Mode = trackBarZoomSpeed.Value);

			if (_s.ModifiedSettings.TrackSpeedSame)
				trackBarTrackSpeed.Value = trackBarZoomSpeed.Value;

			if (_s.ModifiedSettings.ColourTransitionSame)
				trackBarColourTransition.Value = trackBarZoomSpeed.Value;
		}

		private void labelZoomSpeed_Click(object sender, EventArgs e)
		{
			// Clicking the label steps through 0–4 and wraps, so from 4 the next click gives 0.
			if (trackBarZoomSpeed.Value < 4)
				trackBarZoomSpeed.Value += 1;
			else
				trackBarZoomSpeed.Value = 0;
		}

		private void labelZoomSpeedFaster_Click(object sender, EventArgs e)
		{
			if (trackBarZoomSpeed.Value < 4)
				trackBarZoomSpeed.Value += 1;
		}

		private void labelZoomSpeedSlower_Click(object sender, EventArgs e)
		{
			if (trackBarZoomSpeed.Value > 0)
				trackBarZoomSpeed.Value -= 1;
		}

		private void trackBarZoomAmount_ValueChanged(object sender, EventArgs e)
		{
			#region Zoom Amount Text
			switch (trackBarZoomAmount.Value)
			{
				case 0:
					labelZoomAmount.Text = "  Tiny  ";
					break;
				case 1:
					labelZoomAmount.Text = " Small  ";
					break;
				case 2:
					labelZoomAmount.Text = " Medium ";
					break;
				case 3:
					labelZoomAmount.Text = " Large  ";
					break;
				case 4:
					labelZoomAmount.Text = "  Huge  ";
					break;
			}
			#endregion

			_s.ModifySetting(s => s.ZoomAmountActual.Mode = trackBarZoomAmount.Value);
		}

		private void labelZoomAmount_Click(object sender, EventArgs e)
		{
			if (trackBarZoomAmount.Value < 4)
				trackBarZoomAmount.Value += 1;
			else
				trackBarZoomAmount.Value = 0;
		}

		private void labelZoomAmountLess_Click(object sender, EventArgs e)
		{
			if (trackBarZoomAmount.Value > 0)
				trackBarZoomAmount.Value -= 1;
		}

		private void labelZoomAmountMore_Click(object sender, EventArgs e)
		{
			if (trackBarZoomAmount.Value < 4)
				trackBarZoomAmount.Value += 1;
		}

		private void numericAutoZoomTime_ValueChanged(object sender, EventArgs e)
		{
			// The numeric value is a decimal and is stored as float seconds. `SetLastZoomTime` is
			// called only after the new timeout is in place.
			_s.ModifySetting(s => s.ZoomOffTimeSeconds = (float)numericAutoZoomTime.Value);
			_s.SetLastZoomTime();
		}

		private void trackBarTrackSpeed_ValueChanged(object sender, EventArgs e)
		{
			// A value equal to zoom speed greys the panel while linking is on. Any other value
			// means the user moved it away, so the "same as zoom speed" box is cleared and the
			// normal text colour returns.
			if (trackBarTrackSpeed.Value == trackBarZoomSpeed.Value)
			{
				if (_s.ModifiedSettings.TrackSpeedSame)
					tableLayoutTrackSpeed.ForeColor = SystemColors.GrayText;
			}
			else
			{
				checkBoxTrackSameAsZoomSpeed.Checked = false;
				tableLayoutTrackSpeed.ForeColor = SystemColors.ControlText;
			}

			#region Track Speed Text
			switch (trackBarTrackSpeed.Value)
			{
				case 0:
					labelTrackSpeed.Text = "Very Slow";
					break;
				case 1:
					labelTrackSpeed.Text = "  Slow   ";
					break;
				case 2:
					labelTrackSpeed.Text = " Medium  ";
					break;
				case 3:
					labelTrackSpeed.Text = "  Fast   ";
					break;
				case 4:
					labelTrackSpeed.Text = " Instant ";
					break;
			}
			#endregion

			// The index (0–4) is stored, not the label text.
			_s.ModifySetting(s => s.TrackSpeedIndex = trackBarTrackSpeed.Value);
		}

		private void labelTrackSpeed_Click(object sender, EventArgs e)
		{
			if (trackBarTrackSpeed.Value < 4)
				trackBarTrackSpeed.Value += 1;
			else
				trackBarTrackSpeed.Value = 0;
		}
		private void labelTrackSpeedFaster_Click(object sender, EventArgs e)
		{
			if (trackBarTrackSpeed.Value < 4)
				trackBarTrackSpeed.Value += 1;
		}

		private void labelTrackSpeedSlower_Click(object sender, EventArgs e)
		{
			if (trackBarTrackSpeed.Value > 0)
				trackBarTrackSpeed.Value -= 1;
		}

		/// <summary>
		/// `CheckedChanged` fires for both the button being checked and the one being cleared, so
		/// each panel's `Enabled` follows its own button. The mode is written only on the checked
		/// side.
		/// </summary>
		private void radioButtonTrackMode1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonTrackMode1.Checked)
				_s.ModifySetting(s => s.CurrentTrackModeActual.Mode = TrackMode.Centre);

			panelTrackMode1.Enabled = radioButtonTrackMode1.Checked;
		}

		private void radioButtonTrackMode2_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonTrackMode2.Checked)
			{
				_s.ModifySetting(s => s.CurrentTrackModeActual.Mode = TrackMode.Consistent);
				// Percent from the numeric box becomes a scale factor: 20 gives 1 + 0.20 = 1.2.
				_s.ModifySetting(s => s.TrackFrameSize = 1 + (float)(numericFrameSize.Value / 100));
			}
			panelTrackMode2.Enabled = radioButtonTrackMode2.Checked;
		}

		private void radioButtonTrackMode3_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonTrackMode3.Checked)
			{
				_s.ModifySetting(s => s.CurrentTrackModeActual.Mode = TrackMode.Border);
				// Percent becomes a fraction: 10 gives 0.10.
				_s.ModifySetting(s => s.TrackBorderSizeBorder = (float)(numericBorderSize.Value / 100));
			}
			panelTrackMode3.Enabled = radioButtonTrackMode3.Checked;
		}

		private void radioButtonTrackMode4_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButtonTrackMode4.Checked)
			{
				_s.ModifySetting(s => s.CurrentTrackModeActual.Mode = TrackMode.KeyCombo);
				_s.ModifySetting(s => s.TrackBorderSizeKeyCombo = (float)(numericBorderSize2.Value / 100));
			}
			panelTrackMode4.Enabled = radioButtonTrackMode4.Checked;
		}

		private void trackBarColourTransition_ValueChanged(object sender, EventArgs e)
		{
			// Same linking rule as track speed, applied to the colour transition bar.
			if (trackBarColourTransition.Value == trackBarZoomSpeed.Value)
			{
				if (_s.ModifiedSettings.ColourTransitionSame)
					tableLayoutColourTransition.ForeColor = SystemColors.GrayText;
			}
			else
			{
				checkBoxColourSameAsZoomSpeed.Checked = false;
				tableLayoutColourTransition.ForeColor = SystemColors.ControlText;
			}

			#region Colour Transition Speed Text
			switch (trackBarColourTransition.Value)
			{
				case 0:
					labelColourTransition.Text = "Very Slow";
					break;
				case 1:
					labelColourTransition.Text = "  Slow   ";
					break;
				case 2:
					labelColourTransition.Text = " Medium  ";
					break;
				case 3:
					labelColourTransition.Text = "  Fast   ";
					break;
				case 4:
					labelColourTransition.Text = " Instant ";
					break;
			}
			#endregion

			_s.ModifySetting(s => s.ColourTransitionIndex = trackBarColourTransition.Value);
		}

		private void labelColourTransition_Click(object sender, EventArgs e)
		{
			if (trackBarColourTransition.Value < 4)
				trackBarColourTransition.Value += 1;
			else
				trackBarColourTransition.Value = 0;
		}

		private void labelColourTransitionFaster_Click(object sender, EventArgs e)
		{
			if (trackBarColourTransition.Value < 4)
				trackBarColourTransition.Value += 1;
		}
		private void labelColourTransitionSlower_Click(object sender, EventArgs e)
		{
			if (trackBarColourTransition.Value > 0)
				trackBarColourTransition.Value -= 1;
		}

		private void radioButtonColourMode1_CheckedChanged(object sender, EventArgs e)
		{
			// Enabling or disabling panels 4 and 5 also toggles their preview pictures through the
			// `EnabledChanged` handlers below.
			panelColourMode1.Enabled = radioButtonColourMode1.Checked;
			if (radioButtonColourMode1.Checked)
				_s.ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Default);
		}

		private void radioButtonColourMode2_CheckedChanged(object sender, EventArgs e)
		{
			panelColourMode2.Enabled = radioButtonColourMode2.Checked;
			if (radioButtonColourMode2.Checked)
				_s.ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Invert);
		}

		private void radioButtonColourMode3_CheckedChanged(object sender, EventArgs e)
		{
			panelColourMode3.Enabled = radioButtonColourMode3.Checked;
			if (radioButtonColourMode3.Checked)
				_s.ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Adjust);
		}

		private void radioButtonColourMode4_CheckedChanged(object sender, EventArgs e)
		{
			panelColourMode4.Enabled = radioButtonColourMode4.Checked;
			if (radioButtonColourMode4.Checked)
				_s.ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Tint);
		}

		private void radioButtonColourMode5_CheckedChanged(object sender, EventArgs e)
		{
			panelColourMode5.Enabled = radioButtonColourMode5.Checked;
			if (radioButtonColourMode5.Checked)
				_s.ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Contrast);
		}

		private void panelColourMode4_EnabledChanged(object sender, EventArgs e)
		{
			// The tint preview is shown only while its mode is selected.
			pictureBoxColourTint.Visible = panelColourMode4.Enabled;
		}

		private void panelColourMode5_EnabledChanged(object sender, EventArgs e)
		{
			pictureBoxColourContrast.Visible = panelColourMode5.Enabled;
		}

		private void SetToolTip(TextBox textBox)
		{
			// Shows the stored chord in the box's tooltip, e.g. "Key Combo: \nCtrl+Shift+F".
			toolTip1.SetToolTip(textBox, "Key Combo: \n" + textBox.Text);
		}

		private void UpdateVisibility()
		{
			// Chained assignment: all four panels take the `KeyboardEnabled` value.
			panelKeyboard.Visible = panelTrackModeToggle.Visible = panelColourModeToggle.Visible = panelReading.Visible = _s.ModifiedSettings.KeyboardEnabled;
			// The speed and amount toggles need both the keyboard feature and the pro version.
			panelSpeedToggle.Visible = panelAmountToggle.Visible = (_s.ModifiedSettings.KeyboardEnabled && _s.ModifiedSettings.ProVersion);
			checkBoxMouseFlip.Visible = groupBoxRender.Visible = _s.ModifiedSettings.ProVersion;
		}

		private void FocusNextKeyBinding(InputAction inputAction)
		{
			// Moving focus raises `keyTextBox_Leave`, which restores `Text` from `Tag`. Callers
			// therefore set `Tag` before calling this. Actions with no case leave focus where it
			// is.
			switch (inputAction)
			{
				case InputAction.ZoomSpeedCycle:
					groupBoxAmount.Focus();
					break;

				case InputAction.ZoomAmountCycle:
					checkBoxMouseCtrlKey.Focus();
					break;

				case InputAction.ZoomIn:
					labelZoomOutKey.Focus();
					break;

				case InputAction.ZoomOut:
					labelZoomOnOffKey.Focus();
					break;

				case InputAction.ZoomOnToggle:
					checkBoxAutoZoomOut.Focus();
					break;

				case InputAction.TrackModeCycle:
					checkBoxTrackTyping.Focus();
					break;

				case InputAction.ColourModeCycle:
					buttonOK.Focus();
					break;
				case InputAction.ReadingModeToggle:
					groupBoxTrackingOther.Focus();
					break;
			}
		}

		#endregion
		#region Linked Controls Events

		private void keyTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Swallows the character so typing never edits the box directly; its text comes only
			// from the KeyDown logic.
			e.Handled = true;
		}

		private void keyTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			var textBox = (TextBox)sender;
			// Finds which action this text box binds, through the reverse side of the mapping.
			InputAction inputAction = _textBoxMappings.Reverse[textBox];


			e.Handled = true;

			// KeyEventArgs has no Windows-key modifier flag, so Win is tracked by hand and cleared
			// on its KeyUp or when the box loses focus.
			if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
				winKeyHeld = true;

			textBox.ForeColor = SystemColors.WindowText;
			textBox.Text = "";

			// Rebuilt on each press so the shown prefix reflects the modifiers held now, e.g. Ctrl
			// and Shift give "Ctrl+Shift+".
			if (e.Control)
				textBox.Text += "Ctrl+";
			if (winKeyHeld)
				textBox.Text += "Win+";
			if (e.Alt)
				textBox.Text += "Alt+";
			if (e.Shift)
				textBox.Text += "Shift+";


			// Backspace with no modifiers held clears the binding. "None" goes into `Tag` so
			// `Leave` keeps showing it after focus moves on.
			if (textBox.Text == "" && e.KeyCode == Keys.Back)
			{
				textBox.Text = "None";
				textBox.Tag = textBox.Text;
				_s.ClearBinding(inputAction);
				FocusNextKeyBinding(inputAction);
				return;
			}

			// A press of a modifier, Esc or Backspace alone only updates the shown modifiers; a
			// binding is stored only once some other key arrives.
			// The key code alone: under Mono, KeyValue carries the modifier bits as well.
			if (e.KeyCode != Keys.ControlKey &&
				e.KeyCode != Keys.LWin &&
				e.KeyCode != Keys.RWin &&
				e.KeyCode != Keys.Menu &&
				e.KeyCode != Keys.ShiftKey &&
				e.KeyCode != Keys.Escape &&
				e.KeyCode != Keys.Back
				)
			{
				// The key name is appended to the prefix: Ctrl+Shift with F gives "Ctrl+Shift+F",
				// which is saved in `Tag` for `Leave` to restore.
				textBox.Text += e.KeyCode.ToString();
				textBox.Tag = textBox.Text;



				// Each held modifier adds its flag and an absent one adds 0, so OR-ing them yields
				// exactly the held set, e.g. Control | Shift.
				Modifiers ctrl = e.Control ? Modifiers.Control : 0;          // COMBO KEY
				Modifiers win = winKeyHeld ? Modifiers.Windows : 0;         // COMBO KEY
				Modifiers alt = e.Alt ? Modifiers.Alt : 0;                 // COMBO KEY
				Modifiers shift = e.Shift ? Modifiers.Shift : 0;               // COMBO KEY
				Keys key = e.KeyCode;                                   // KEY CHOICE

				_s.SetNewBinding(new KeyBinding(ctrl | win | alt | shift, key, inputAction));
				SetToolTip(textBox);
				FocusNextKeyBinding(inputAction);
			}
		}

		private void keyTextBox_KeyUp(object sender, KeyEventArgs e)
		{
			var textBox = (TextBox)sender;

			if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
				winKeyHeld = false;

			// On release the box shows only the modifiers still held; once none remain it returns
			// to the grey placeholder.
			textBox.Text = "";
			if (e.Control)
				textBox.Text += "Ctrl+";
			if (winKeyHeld)
				textBox.Text += "Win+";
			if (e.Alt)
				textBox.Text += "Alt+";
			if (e.Shift)
				textBox.Text += "Shift+";

			if (textBox.Text == "")
			{
				textBox.Text = "Enter Key Combo";
				textBox.ForeColor = SystemColors.GrayText;
				textBox.Select(0, 0);
			}
			else
			{
				textBox.ForeColor = SystemColors.WindowText;
			}

			e.Handled = true;
		}

		private void keyTextBox_MouseDown(object sender, MouseEventArgs e)
		{
			var textBox = (TextBox)sender;
			// Keeps the caret at the start with nothing selected, so the placeholder is never
			// highlighted.
			textBox.Select(0, 0);
		}

		private void keyTextBox_Enter(object sender, EventArgs e)
		{
			var textbox = (TextBox)sender;
			// Remembers the current binding text so `Leave` can put it back if no new chord is
			// entered.
			textbox.Tag = textbox.Text;
			textbox.Text = "Enter Key Combo";
			textbox.ForeColor = SystemColors.GrayText;
			textbox.Select(0, 0);
		}

		private void keyTextBox_Leave(object sender, EventArgs e)
		{
			var textbox = (TextBox)sender;
			// Shows the last stored text again: the old binding, "None", or a newly captured
			// chord.
			textbox.Text = textbox.Tag.ToString();
			textbox.ForeColor = SystemColors.WindowText;
			// Cleared so a Win key released while another control had focus cannot stay marked as
			// held.
			winKeyHeld = false;
		}
		#endregion

		#region SystemTray Menus
		private void trayIcon_DoubleClick(object sender, EventArgs e)
		{
			// Brings the hidden form back from the tray at normal size and puts it back in the
			// taskbar.
			Show();
			ShowInTaskbar = true;
			WindowState = FormWindowState.Normal;
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void showSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Show();
			WindowState = FormWindowState.Normal;
		}
		#endregion

		#region LinkLabels
		private void linkLabelFacebook_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens whatever string the clicked link carries in `LinkData` through the shell.
			Process.Start(e.Link.LinkData as string);
		}

		private void linkLabelWebpage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(e.Link.LinkData as string);
		}
		#endregion

		#region Reading
		private void ReadingModeToggle()
		{
			_reading.ActivateToggle();
		}

		private void buttonReadingOn_Click(object sender, EventArgs e)
		{
			ReadingModeToggle();
		}
		#endregion

		private void restoreDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Resets the settings, then reloads every control from them so the form shows the
			// defaults.
			_s.Reset();
			LoadSettings();
		}

		private void settingControl_Changed(object sender, EventArgs e)
		{
			// Each control type has its own dictionary, keyed by the control, that maps it to a
			// delegate applying its value to the settings. Only the first matching type is used,
			// and senders of any other type change nothing.
			if (sender is CheckBox)
			{
				_s.ModifySetting(s => checkBoxActions[(CheckBox)sender](((CheckBox)sender), s));
				return;
			}
			if (sender is NumericUpDown)
			{
				_s.ModifySetting(s => numericActions[(NumericUpDown)sender](((NumericUpDown)sender), s));
				return;
			}
			if (sender is TrackBar)
			{
				_s.ModifySetting(s => trackBarActions[(TrackBar)sender](((TrackBar)sender), s));
				return;
			}
			if (sender is ComboBox)
				_s.ModifySetting(s => comboActions[((ComboBox)sender)](((ComboBox)sender), s));
		}

		private void formRenveren_Activated(object sender, EventArgs e)
		{
			ShowInTaskbar = true;
		}

		private void checkBoxReadingKey_CheckedChanged(object sender, EventArgs e)
		{
			var checkbox = sender as CheckBox;
			// Forces the box to stay checked. If it was cleared, this assignment raises the event
			// once more, but the second pass changes nothing.
			checkbox.Checked = true;
		}

		private void panelCursorKeysArrows_EnabledChanged(object sender, EventArgs e)
		{

		}
	}
}
