/*
 * Keeps a settings form and a settings manager in step in both directions. The constructor builds
 * four dictionaries, one per control type (check box, track bar, numeric box, combo box), mapping
 * each control to an action that writes its value into a RenverenSettings instance; some actions
 * also update related controls or call UpdateVisibility. LoadSettings goes the other way, copying
 * the manager's ModifiedSettings onto the controls and key-binding text boxes, and ReloadSettings
 * reloads the manager before doing so. The form also listens to the Input's InputReceived event
 * and sends cycle and toggle actions to its own methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Windows.Input;

namespace Renveren {
	/// <summary>
	/// The settings form
	/// </summary>
	public partial class SettingsForm : Form {
		#region Fields
		/// <summary>
		/// Settings manager. LoadSettings reads its ModifiedSettings, and ZoomSpeedCycle changes
		/// values through ModifySetting.
		/// </summary>
		ISettingsManager _s;
		/// <summary>
		/// Source of InputReceived events; the form subscribes as the last step of the constructor.
		/// </summary>
		private Input _input;
		private Reading _reading;
		private bool winKeyHeld = false;
		/// <summary>
		/// Two-way map between each keyboard action and the text box that shows its binding.
		/// LoadSettings walks its pairs to fill in the text and tooltips.
		/// </summary>
		private BiDictionary<InputAction, TextBox> _textBoxMappings = new BiDictionary<InputAction, TextBox>();

		/// <summary>
		/// Each entry copies a check box's Checked state into one field of the settings passed in.
		/// Some entries also grey out dependent layouts, copy the zoom speed track bar value,
		/// enable a panel, or call UpdateVisibility.
		/// </summary>
		private IDictionary<CheckBox, Action<CheckBox, RenverenSettings>> checkBoxActions;
		/// <summary>
		/// The track bar Value is cast straight to the enum, so the bar's range must match the
		/// enum's underlying values. LoadSettings does the reverse cast.
		/// </summary>
		private IDictionary<TrackBar, Action<TrackBar, RenverenSettings>> trackBarActions;
		/// <summary>
		/// Most entries pass the value through as a float, but the frame and border sizes are
		/// percentages divided by 100. RefreshRate is truncated to int.
		/// </summary>
		private IDictionary<NumericUpDown, Action<NumericUpDown, RenverenSettings>> numericActions;
		/// <summary>
		/// SelectedIndex is cast straight to each enum, so item order in each combo must follow the
		/// enum order.
		/// </summary>
		private IDictionary<ComboBox, Action<ComboBox, RenverenSettings>> comboActions;

		private object _sync = new object();

		/// <summary>
		/// Set back to DateTime.MinValue whenever an AnyKeyReleased input arrives.
		/// </summary>
		public DateTime lastToggleTime = DateTime.MinValue;

		#endregion

		#region Constructors

		/// <summary>
		/// Sets up the form upon construction
		/// </summary>
		public SettingsForm(ISettingsManager settings, Input input, Reading reading) {
			// All three arguments are checked before any field is set, so a failed construction
			// never reaches InitializeComponent or subscribes to input.
			if (settings == null)
				throw new ArgumentNullException("settings");
			if (input == null)
				throw new ArgumentNullException("input");
			if (reading == null)
				throw new ArgumentNullException("reading");

			_s = settings;
			_input = input;
			_reading = reading;
						
			// Must run before the dictionaries are built, because their keys are the
			// designer-created controls. A null key would make the dictionary initializer throw
			// ArgumentNullException, and so would a control listed twice.
			InitializeComponent();

			// Set up the check box actions
			checkBoxActions = new Dictionary<CheckBox, Action<CheckBox, RenverenSettings>>() {
				{ checkBoxAddFrame,						(c, s) => { s.AddFrame				= c.Checked; } },
				{ checkBoxAutoZoomOut,					(c, s) => { s.ZoomOffAuto			= c.Checked; _s.SetLastZoomTime(); } },
				{ checkBoxClampEdge,					(c, s) => { s.ClampEdge				= c.Checked; } },
				{ checkBoxColourSameAsZoomSpeed,		(c, s) => { s.ColourTransitionSame	= c.Checked; if (c.Checked) { tableLayoutColourTransition.ForeColor = SystemColors.GrayText; trackBarColourTransition.Value = trackBarZoomSpeed.Value; } else { tableLayoutColourTransition.ForeColor = SystemColors.ControlText; } } },
				{ checkBoxMouseAltKey,					(c, s) => { s.MouseModifiers		= s.MouseModifiers.SetBit(Modifiers.Alt, c.Checked); } },
				{ checkBoxMouseCtrlKey,					(c, s) => { s.MouseModifiers		= s.MouseModifiers.SetBit(Modifiers.Control, c.Checked); } },
				{ checkBoxMouseShiftKey,				(c, s) => { s.MouseModifiers		= s.MouseModifiers.SetBit(Modifiers.Shift, c.Checked); } },
				{ checkBoxMouseWinKey,					(c, s) => { s.MouseModifiers		= s.MouseModifiers.SetBit(Modifiers.Windows, c.Checked); } },
				{ checkBoxProVersion,					(c, s) => { s.ProVersion			= c.Checked; UpdateVisibility(); } },
				{ checkBoxPushEdge,						(c, s) => { s.PushEdge				= c.Checked; } },
				{ checkBoxTrackFocus,					(c, s) => { s.TrackFocus			= c.Checked; } },
				{ checkBoxTrackSameAsZoomSpeed,			(c, s) => { s.TrackSpeedSame		= c.Checked; if (c.Checked) { tableLayoutTrackSpeed.ForeColor = SystemColors.GrayText; trackBarTrackSpeed.Value = trackBarZoomSpeed.Value; } else { tableLayoutTrackSpeed.ForeColor = SystemColors.ControlText; } } },
				{ checkBoxTrackScreen,					(c, s) => { s.TrackScreen			= c.Checked; } },
				{ checkBoxTrackTyping,					(c, s) => { s.TrackTyping			= c.Checked; } },

				{ checkBoxAmountInclude0,				(c, s) => { s.ZoomAmountActual.SetModeEnabled(0, c.Checked); } },
				{ checkBoxAmountInclude1,				(c, s) => { s.ZoomAmountActual.SetModeEnabled(1, c.Checked); } },
				{ checkBoxAmountInclude2,				(c, s) => { s.ZoomAmountActual.SetModeEnabled(2, c.Checked); } },
				{ checkBoxAmountInclude3,				(c, s) => { s.ZoomAmountActual.SetModeEnabled(3, c.Checked); } },
				{ checkBoxAmountInclude4,				(c, s) => { s.ZoomAmountActual.SetModeEnabled(4, c.Checked); } },

				{ checkBoxColourAdjustSimulate,			(c, s) => { s.ColourAdjustSimulate	= c.Checked; } },
				{ checkBoxColourContrastInvert,			(c, s) => { s.ColourContrastInvert	= c.Checked; } },
				{ checkBoxPartyMode,					(c, s) => { s.ColourTintParty		= c.Checked; } },
				{ checkBoxColourInclude1,				(c, s) => { s.CurrentColourModeActual.SetModeEnabled(ColourMode.Default, c.Checked); } },
				{ checkBoxColourInclude2,				(c, s) => { s.CurrentColourModeActual.SetModeEnabled(ColourMode.Invert, c.Checked); } },
				{ checkBoxColourInclude3,				(c, s) => { s.CurrentColourModeActual.SetModeEnabled(ColourMode.Adjust, c.Checked); } },
				{ checkBoxColourInclude4,				(c, s) => { s.CurrentColourModeActual.SetModeEnabled(ColourMode.Tint, c.Checked); } },
				{ checkBoxColourInclude5,				(c, s) => { s.CurrentColourModeActual.SetModeEnabled(ColourMode.Contrast, c.Checked); } },

				{ checkBoxKeyboardEnabled,				(c, s) => { s.KeyboardEnabled		= c.Checked; UpdateVisibility(); } },
				{ checkBoxMouseAccelerate,				(c, s) => { s.MouseAccelerate		= c.Checked; } },
				{ checkBoxMouseFlip,					(c, s) => { s.MouseFlip				= c.Checked; } },

				{ checkBoxSpeedInclude0,				(c, s) => { s.ZoomSpeedActual.SetModeEnabled(0, c.Checked); } },
				{ checkBoxSpeedInclude1,				(c, s) => { s.ZoomSpeedActual.SetModeEnabled(1, c.Checked); } },
				{ checkBoxSpeedInclude2,				(c, s) => { s.ZoomSpeedActual.SetModeEnabled(2, c.Checked); } },
				{ checkBoxSpeedInclude3,				(c, s) => { s.ZoomSpeedActual.SetModeEnabled(3, c.Checked); } },
				{ checkBoxSpeedInclude4,				(c, s) => { s.ZoomSpeedActual.SetModeEnabled(4, c.Checked); } },

				{ checkBoxTrackInclude1,				(c, s) => { s.CurrentTrackModeActual.SetModeEnabled(TrackMode.Centre, c.Checked); } },
				{ checkBoxTrackInclude2,				(c, s) => { s.CurrentTrackModeActual.SetModeEnabled(TrackMode.Consistent, c.Checked); } },
				{ checkBoxTrackInclude3,				(c, s) => { s.CurrentTrackModeActual.SetModeEnabled(TrackMode.Border, c.Checked); } },
				{ checkBoxTrackInclude4,				(c, s) => { s.CurrentTrackModeActual.SetModeEnabled(TrackMode.KeyCombo, c.Checked); } },

				{ checkBoxCursorKeysWASD,				(c, s) => { s.CursorKeysWASD		= c.Checked; panelCursorKeysWASD.Enabled = c.Checked; } },
				{ checkBoxCursorKeysArrows,				(c, s) => { s.CursorKeysArrows		= c.Checked; panelCursorKeysArrows.Enabled = c.Checked; } },
			};

			// Set up the track bar actions
			trackBarActions = new Dictionary<TrackBar, Action<TrackBar, RenverenSettings>>() {
				{ trackBarColourContrast,				(t, s) => { s.ColourContrast		= (ContrastMode)	t.Value; } },
				{ trackBarColourTint,					(t, s) => { s.ColourTint			= (TintColour)		t.Value; } },
			};

			// Set up the numeric actions
			numericActions = new Dictionary<NumericUpDown, Action<NumericUpDown, RenverenSettings>>() {
				{ numericColourAdjustAmount,			(n, s) => { s.ColourAdjustAmount	= (float) n.Value; } },
				{ numericColourContrastAmount,			(n, s) => { s.ColourContrastAmount	= (float) n.Value; } },
				{ numericColourInvertSaturation,		(n, s) => { s.ColourInvertSaturation= (float) n.Value; } },
				{ numericColourTintAmount,				(n, s) => { s.ColourTintAmount		= (float) n.Value; } },
				{ numericFrameSize,						(n, s) => { s.TrackFrameSize		= 1 + (float)(n.Value / 100); } },
				{ numericBorderSize,					(n, s) => { s.TrackBorderSizeBorder	= (float)(n.Value / 100); } },
				{ numericBorderSize2,					(n, s) => { s.TrackBorderSizeKeyCombo	= (float)(n.Value / 100); } },
				{ numericRefreshRate,					(n, s) => { s.RefreshRate			= (int) n.Value; } },
			};

			// Set up the combo box actions
			comboActions = new Dictionary<ComboBox, Action<ComboBox, RenverenSettings>>() {
				{ comboBoxColourInvertType,				(c, s) => { s.ColourInvertType		= (InvertMode)		c.SelectedIndex; } },
				{ comboBoxColourAdjustType,				(c, s) => { s.ColourAdjustType		= (AdjustMode)		c.SelectedIndex; } },
				{ comboBoxRenderType,					(c, s) => { s.CurrentRenderMode		= (RenderMode)		c.SelectedIndex; } },
			};
			
			// Remove the Windows 8 compatibility mode choice if it is not available
			if (!Configuration.IsWindows8OrGreater) {
				// Removing item 2 shifts any later items down one place. Because SelectedIndex and
				// RenderMode are cast directly into each other, the remaining items must still
				// line up with the enum values they are read as.
				comboBoxRenderType.Items.RemoveAt(2);
			}

			// Create the bi-directional dictionary between keyboard action enums and text fields.
			_textBoxMappings = new BiDictionary<InputAction, TextBox>();
			// Each action is added once with its own text box, so each key maps to one box and
			// each box maps back to one action.
			_textBoxMappings.Add(InputAction.ZoomIn,				textBoxZoomInKey);
			_textBoxMappings.Add(InputAction.ZoomOut,				textBoxZoomOutKey);
			_textBoxMappings.Add(InputAction.ZoomOnToggle,			textZoomOnOffKey);
			_textBoxMappings.Add(InputAction.ZoomSpeedCycle,		textBoxZoomSpeedKey);
			_textBoxMappings.Add(InputAction.TrackModeCycle,		textBoxTrackModeToggleKey);
			_textBoxMappings.Add(InputAction.ReadingModeToggle,		textBoxReadingModeToggleKey);
			_textBoxMappings.Add(InputAction.ColourModeCycle,		textBoxColourModeToggleKey);
			_textBoxMappings.Add(InputAction.ZoomAmountCycle,		textBoxZoomAmountKey);

			// Subscribed only after all controls and mappings exist, so the handler never sees a
			// partly built form.
			_input.InputReceived += Input_InputReceived;
		}

		/// <summary>
		/// Actions that have no case here, such as ZoomIn, ZoomOut and ZoomOnToggle, pass through
		/// the switch without effect in this form.
		/// </summary>
		private void Input_InputReceived(object sender, Input.InputReceivedEventArgs e) {
			switch (e.Action) {
				case InputAction.ZoomSpeedCycle:		ZoomSpeedCycle();		break;
				case InputAction.ZoomAmountCycle:		ZoomAmountCycle();		break;
				case InputAction.TrackModeCycle:		TrackModeCycle();		break;
				case InputAction.ColourModeCycle:		ColourModeCycle();		break;
				case InputAction.ReadingModeToggle:		ReadingModeToggle();	break;
				case InputAction.AnyKeyReleased:
					// MinValue acts as the reset value for the last toggle time once any key is
					// let go.
					lastToggleTime = DateTime.MinValue;
					break;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Disposes the form and its components
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Mono's NotifyIcon does not join components; left to its finalizer at exit, it
			// calls into the closed display.
			if (disposing)
				trayIcon.Dispose();
			// The components container is disposed only on an explicit dispose and only if the
			// designer created one. The tray icon before it is disposed on its own.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The base form is disposed last, after the form's own resources have been released.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Loads the current settings onto the form
		/// </summary>
		private void LoadSettings() {
			// Each zoom setting's Mode becomes the track bar position directly.
			// NumericUpDown.Value and TrackBar.Value throw ArgumentOutOfRangeException if a stored
			// value falls outside the control's Minimum and Maximum.
			trackBarZoomSpeed.Value							= _s.ModifiedSettings.ZoomSpeed.Mode;
			trackBarZoomAmount.Value						= _s.ModifiedSettings.ZoomAmount.Mode;
			checkBoxAutoZoomOut.Checked						= _s.ModifiedSettings.ZoomOffAuto;
			// The stored seconds are a floating-point value and are converted to decimal for the
			// numeric box.
			numericAutoZoomTime.Value						= (decimal) _s.ModifiedSettings.ZoomOffTimeSeconds;
			// Each box reflects whether that mode index takes part in cycling, matching the
			// SetModeEnabled calls in checkBoxActions.
			checkBoxSpeedInclude0.Checked					= _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(0);
			checkBoxSpeedInclude1.Checked					= _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(1);
			checkBoxSpeedInclude2.Checked					= _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(2);
			checkBoxSpeedInclude3.Checked					= _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(3);
			checkBoxSpeedInclude4.Checked					= _s.ModifiedSettings.ZoomSpeed.IsModeEnabled(4);
			checkBoxAmountInclude0.Checked					= _s.ModifiedSettings.ZoomAmount.IsModeEnabled(0);
			checkBoxAmountInclude1.Checked					= _s.ModifiedSettings.ZoomAmount.IsModeEnabled(1);
			checkBoxAmountInclude2.Checked					= _s.ModifiedSettings.ZoomAmount.IsModeEnabled(2);
			checkBoxAmountInclude3.Checked					= _s.ModifiedSettings.ZoomAmount.IsModeEnabled(3);
			checkBoxAmountInclude4.Checked					= _s.ModifiedSettings.ZoomAmount.IsModeEnabled(4);
			// Bit tests that undo the SetBit calls in checkBoxActions. For example, with Control
			// and Shift stored, only the Ctrl and Shift boxes end up checked.
			checkBoxMouseCtrlKey.Checked					= (_s.ModifiedSettings.MouseModifiers & Modifiers.Control) != 0;
			checkBoxMouseWinKey.Checked						= (_s.ModifiedSettings.MouseModifiers & Modifiers.Windows) != 0;
			checkBoxMouseAltKey.Checked						= (_s.ModifiedSettings.MouseModifiers & Modifiers.Alt) != 0;
			checkBoxMouseShiftKey.Checked					= (_s.ModifiedSettings.MouseModifiers & Modifiers.Shift) != 0;
			checkBoxMouseFlip.Checked						= _s.ModifiedSettings.MouseFlip;
			checkBoxMouseAccelerate.Checked					= _s.ModifiedSettings.MouseAccelerate;
			checkBoxKeyboardEnabled.Checked					= _s.ModifiedSettings.KeyboardEnabled;
			checkBoxProVersion.Checked						= _s.ModifiedSettings.ProVersion;
			// The stored index becomes the track bar position.
			trackBarTrackSpeed.Value						= _s.ModifiedSettings.TrackSpeedIndex;
			checkBoxTrackSameAsZoomSpeed.Checked			= _s.ModifiedSettings.TrackSpeedSame;
			// Matches the greying the check box action applies when the box is checked.
			if (checkBoxTrackSameAsZoomSpeed.Checked)
				tableLayoutTrackSpeed.ForeColor				= SystemColors.GrayText;
			// Reverses the numericFrameSize action, which stores 1 + percent / 100. A stored 1.25
			// shows as 25, and entering 25 stores 1 + 0.25 = 1.25.
			numericFrameSize.Value							= (decimal)(100 * (_s.ModifiedSettings.TrackFrameSize - 1));
			// Stored as a fraction and shown as a percentage: 0.1 shows as 10, and the action
			// divides 10 by 100 to store 0.1 again.
			numericBorderSize.Value							= (decimal)(100 * _s.ModifiedSettings.TrackBorderSizeBorder);
			numericBorderSize2.Value						= (decimal)(100 * _s.ModifiedSettings.TrackBorderSizeKeyCombo);
			checkBoxTrackScreen.Checked						= _s.ModifiedSettings.TrackScreen;
			checkBoxTrackTyping.Checked						= _s.ModifiedSettings.TrackTyping;
			checkBoxTrackFocus.Checked						= _s.ModifiedSettings.TrackFocus;
			checkBoxClampEdge.Checked						= _s.ModifiedSettings.ClampEdge;
			checkBoxAddFrame.Checked						= _s.ModifiedSettings.AddFrame;
			checkBoxPushEdge.Checked						= _s.ModifiedSettings.PushEdge;
			// Only one radio button is set for the current mode. A mode with no case leaves the
			// radio buttons unchanged.
			switch (_s.ModifiedSettings.CurrentTrackMode.Mode) {
				case TrackMode.Centre:		radioButtonTrackMode1.Checked	= true; break;
				case TrackMode.Consistent:	radioButtonTrackMode2.Checked	= true; break;
				case TrackMode.Border:		radioButtonTrackMode3.Checked	= true; break;
				case TrackMode.KeyCombo:	radioButtonTrackMode4.Checked	= true; break;
			}
			checkBoxTrackInclude1.Checked					= _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.Centre);
			checkBoxTrackInclude2.Checked					= _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.Consistent);
			checkBoxTrackInclude3.Checked					= _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.Border);
			checkBoxTrackInclude4.Checked					= _s.ModifiedSettings.CurrentTrackMode.IsModeEnabled(TrackMode.KeyCombo);

			// As with track speed, the colour transition index is the track bar position, and the
			// layout is greyed when it follows the zoom speed.
			trackBarColourTransition.Value					= _s.ModifiedSettings.ColourTransitionIndex;
			checkBoxColourSameAsZoomSpeed.Checked			= _s.ModifiedSettings.ColourTransitionSame;
			if (_s.ModifiedSettings.ColourTransitionSame)
				tableLayoutColourTransition.ForeColor		= SystemColors.GrayText;

			// Enum values become list positions here, and comboActions casts them back.
			comboBoxColourInvertType.SelectedIndex			= (int)_s.ModifiedSettings.ColourInvertType;
			numericColourInvertSaturation.Value				= (decimal)_s.ModifiedSettings.ColourInvertSaturation;
			comboBoxColourAdjustType.SelectedIndex			= (int)_s.ModifiedSettings.ColourAdjustType;
			numericColourAdjustAmount.Value					= (decimal)_s.ModifiedSettings.ColourAdjustAmount;
			checkBoxColourAdjustSimulate.Checked			= _s.ModifiedSettings.ColourAdjustSimulate;
			// The tint enum becomes the track bar position, the reverse of the trackBarActions
			// cast.
			trackBarColourTint.Value						= (int)_s.ModifiedSettings.ColourTint;
			numericColourTintAmount.Value					= (decimal) _s.ModifiedSettings.ColourTintAmount;
			checkBoxPartyMode.Checked						= _s.ModifiedSettings.ColourTintParty;
			trackBarColourContrast.Value					= (int)_s.ModifiedSettings.ColourContrast;
			numericColourContrastAmount.Value				= (decimal)_s.ModifiedSettings.ColourContrastAmount;
			checkBoxColourContrastInvert.Checked			= _s.ModifiedSettings.ColourContrastInvert;
			switch (_s.ModifiedSettings.CurrentColourMode.Mode) {
				case ColourMode.Default:	radioButtonColourMode1.Checked	= true; break;
				case ColourMode.Invert:		radioButtonColourMode2.Checked	= true; break;
				case ColourMode.Adjust:		radioButtonColourMode3.Checked	= true; break;
				case ColourMode.Tint:		radioButtonColourMode4.Checked	= true; break;
				case ColourMode.Contrast:	radioButtonColourMode5.Checked	= true; break;
			}
			checkBoxColourInclude1.Checked					= _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Default);
			checkBoxColourInclude2.Checked					= _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Invert);
			checkBoxColourInclude3.Checked					= _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Adjust);
			checkBoxColourInclude4.Checked					= _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Tint);
			checkBoxColourInclude5.Checked					= _s.ModifiedSettings.CurrentColourMode.IsModeEnabled(ColourMode.Contrast);

			checkBoxCursorKeysWASD.Checked					= _s.ModifiedSettings.CursorKeysWASD;
			checkBoxCursorKeysArrows.Checked				= _s.ModifiedSettings.CursorKeysArrows;

			// Depends on the render combo's item order matching RenderMode after the constructor
			// may have removed an item.
			comboBoxRenderType.SelectedIndex				= (int)_s.ModifiedSettings.CurrentRenderMode;
			// The int refresh rate widens implicitly to decimal.
			numericRefreshRate.Value						= _s.ModifiedSettings.RefreshRate;

			// Each text box gets the manager's binding text for its action, then a tooltip.
			foreach (var pair in _textBoxMappings) {
				pair.Value.Text = _s.GetBindingText(pair.Key);
				SetToolTip(pair.Value);
			}

			// Runs last so visibility reflects the ProVersion and KeyboardEnabled boxes as just
			// loaded.
			UpdateVisibility();
		}

		/// <summary>
		/// Reloads the settings and shows them on the form
		/// </summary>
		private void ReloadSettings() {
			// The manager reloads first, so the form shows the reloaded values rather than
			// whatever ModifiedSettings held before.
			_s.Reload();
			LoadSettings();
		}

		/// <summary>
		/// Creates the link labels
		/// </summary>
		private void CreateLinks() {
			// Each label gets one link whose LinkData holds the target address. A LinkClicked
			// handler can read it from the event's Link.
			LinkLabel.Link linkLabelRenverenWebpage = new LinkLabel.Link();
			linkLabelRenverenWebpage.LinkData = "http://www.product-site.example";
			linkLabelWebpage.Links.Add(linkLabelRenverenWebpage);
			LinkLabel.Link linkLabelFacebookPage = new LinkLabel.Link();
			linkLabelFacebookPage.LinkData = "http://www.facebook.com/exampleproductpage";
			linkLabelFacebook.Links.Add(linkLabelFacebookPage);
		}

		/// <summary>
		/// Called from the input handler. It does nothing unless ProVersion is set in the modified
		/// settings.
		/// </summary>
		public void ZoomSpeedCycle() {
			if (!_s.ModifiedSettings.ProVersion)
				return;
			// ModifySetting runs the lambda against the settings, and the int it returns (the
			// result of Cycle) becomes the new zoom speed track bar position.
			trackBarZoomSpeed.Value = _s.ModifySetting<int>(s => s.ZoomSpeedActual.Cycle());
		}

		#endregion
	}
}
