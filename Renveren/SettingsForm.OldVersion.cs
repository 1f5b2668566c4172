/*
 * Settings window for a tray application. A user close only hides it, and the app exits only
 * through the tray menu's Exit item, after the Input hooks are released. The constructor builds
 * the controls, subscribes to the shared SettingsManager's Changed event, then assigns the current
 * settings to themselves so that event fires once. Each Changed event runs
 * InitDefaultCheckboxValues. That method rebuilds four dictionaries mapping controls to actions,
 * runs every action to copy each control's state into the new settings object, then sets the mode
 * checkboxes and colour radio buttons from the resulting bit fields. UpdateVisibleKeyHandlers
 * separately enables or disables controls from the stored flags, and its later checks override
 * earlier ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Renveren
{
    public partial class SettingsForm : Form
    {

        #region constructors
        /// <summary>
        /// Uses a freshly created Input when no shared one is supplied.
        /// </summary>
        public SettingsForm() : this(new Input())
        {
        }

        /// <summary>
        /// Wires the form to the given Input and to the SettingsManager singleton. The order of
        /// steps matters because the settings load triggered near the end runs handlers that touch
        /// the designer-created controls.
        /// </summary>
        public SettingsForm(Input input)
        {
            // Kept for the Exit menu item, which releases this Input's hooks and hot keys.
            _input = input;
            _reading = new Reading();

            _input.OnUserInput += OnUserInput;

            // Shared settings holder. Each write to its Settings property is expected to raise
            // Changed, and the form relies on that both here and when restoring defaults.
            _s = SettingsManager.Instance;
            // Must run before the self-assignment below. The handler dictionaries use control
            // fields as keys, and a null key makes the Dictionary initializer throw
            // ArgumentNullException.
            InitializeComponent();
            InitializeTooltips();

            this.VisibleChanged += OnVisibleChanged;
            this.FormClosing += OnFormClosing;
            // Subscribed before the self-assignment below so that the initial load reaches
            // InitDefaultCheckboxValues.
            this._s.Changed += OnSettingsChanged;
            this.Icon = Renveren.Icon1;

            // call OnSettingsChanged manually (so the defaults appear on the form) by 
            // assigning the settings object to itself (causes the event fire, hence the need to load 
            // settings in the form constructor
            this._s.Settings = this._s.Settings;

            // set reading mode to off
            this._s.Settings.ReadingModeEnabled = false;

            // tray icon right click
            this.contextMenuRestore.ItemClicked += OnContextMenuItemClicked;
            // Both tray menus feed one handler, which dispatches on the clicked item's text.
            this.contextMenuClose.ItemClicked += OnContextMenuItemClicked;
            this.trayIcon.MouseClick += OnTrayIconClicked;
        }
        #endregion

        #region default settings callbacks
        /// <summary>
        /// Builds the table of checkbox-to-setting writers. Each action reads its checkbox and sets
        /// or clears one bit in a settings bit field. For example, with checkBoxMouseFlip checked,
        /// Flags becomes Flags | MouseFlipDirection; unchecked, only that bit is cleared. The
        /// compound operator already assigns, so the outer assignment stores the same value again.
        /// The W, A, S, D and WASD boxes all write CursorKeysEnableWASD, so whichever of them is
        /// applied last decides that bit.
        /// </summary>
        private void LoadDefaultSettingsCheckBoxHandlers()
        {
            // A new dictionary replaces the old one on every call, so no entries carry over
            // between settings changes. Each key must be a distinct control or the initializer
            // throws.
            this.checkBoxActions = new Dictionary<CheckBox, Action<CheckBox, RenverenSettings>>()
            {
                {this.checkBoxAutoZoomOut, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.AutoZoomOut : s.Flags &= ~RenverenSettingsFlags.AutoZoomOut},
                {this.checkBoxClampEdge,  (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.ClampToEdgeModeOn : s.Flags &= ~RenverenSettingsFlags.ClampToEdgeModeOn},
                {this.checkBoxPushEdge, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.PushToEdgeModeOn : s.Flags &= ~RenverenSettingsFlags.PushToEdgeModeOn},                
                {this.checkBoxColourContrastInvert, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.ColourInvertContrastMode : s.Flags &= ~RenverenSettingsFlags.ColourInvertContrastMode},                
                {this.checkBoxColourAdjustSimulate, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.SimulateColour : s.Flags &= ~RenverenSettingsFlags.SimulateColour},                
                {this.checkBoxColourSameAsZoomSpeed, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.ColourTransitionSameAsZoomTransition : s.Flags &= ~RenverenSettingsFlags.ColourTransitionSameAsZoomTransition},
                {this.checkBoxKeyboardEnabled, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.KeyboardEnabled : s.Flags &= ~RenverenSettingsFlags.KeyboardEnabled},                
                {this.checkBoxMouseAccelerate, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.MouseAccelerationOn : s.Flags &= ~RenverenSettingsFlags.MouseAccelerationOn},
                {this.checkBoxMouseAltKey, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.MouseUseAltKey : s.Flags &= ~RenverenSettingsFlags.MouseUseAltKey},
                {this.checkBoxPartyMode, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.PartyMode : s.Flags &= ~RenverenSettingsFlags.PartyMode},                
                {this.checkBoxProVersion, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.ProVersion : s.Flags &= ~RenverenSettingsFlags.ProVersion},                
                {this.checkBoxMouseCtrlKey, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.MouseUseCtrlKey : s.Flags &= ~RenverenSettingsFlags.MouseUseCtrlKey},                
                {this.checkBoxMouseFlip, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.MouseFlipDirection : s.Flags &= ~RenverenSettingsFlags.MouseFlipDirection},
                {this.checkBoxMouseShiftKey, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.MouseUseShiftKey : s.Flags &= ~RenverenSettingsFlags.MouseUseShiftKey},
                {this.checkBoxMouseWinKey, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.MouseUseWinKey : s.Flags &= ~RenverenSettingsFlags.MouseUseWinKey},
                {this.checkBoxTrackFocus, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.TrackingFocusChanges : s.Flags &= ~RenverenSettingsFlags.TrackingFocusChanges},
                {this.checkBoxTrackSameAsZoomSpeed, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.TrackingTransitionSameAsZoomTransition : s.Flags &= ~RenverenSettingsFlags.TrackingTransitionSameAsZoomTransition},
                {this.checkBoxTrackScreen, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.TrackingActiveScreenChanges : s.Flags &= ~RenverenSettingsFlags.TrackingActiveScreenChanges},
                {this.checkBoxTrackTyping, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.TrackingTextInput : s.Flags &= ~RenverenSettingsFlags.TrackingTextInput},                
                {this.checkBoxColourInclude1, (a, s) => s.ColourAdjustType = a.Checked ? s.ColourAdjustType |= ColourMode.Tint : s.ColourAdjustType &= ~ColourMode.Tint},
                {this.checkBoxColourInclude2, (a, s) => s.ColourAdjustType = a.Checked ? s.ColourAdjustType |= ColourMode.Contrast : s.ColourAdjustType &= ~ColourMode.Contrast},
                {this.checkBoxColourInclude3, (a, s) => s.ColourAdjustType = a.Checked ? s.ColourAdjustType |= ColourMode.Invert : s.ColourAdjustType &= ~ColourMode.Invert},
                {this.checkBoxColourInclude4, (a, s) => s.ColourAdjustType = a.Checked ? s.ColourAdjustType |= ColourMode.Grayscale : s.ColourAdjustType &= ~ColourMode.Grayscale},
                {this.checkBoxColourInclude5, (a, s) => s.ColourAdjustType = a.Checked ? s.ColourAdjustType |= ColourMode.None : s.ColourAdjustType &= ~ColourMode.None},                
                {this.checkBoxAmountInclude0, (a, s) => s.ZoomAmountModes = a.Checked ? s.ZoomAmountModes |= ZoomAmountType.Custom : s.ZoomAmountModes &= ~ZoomAmountType.Custom},
                {this.checkBoxAmountInclude1, (a, s) => s.ZoomAmountModes = a.Checked ? s.ZoomAmountModes |= ZoomAmountType.Low : s.ZoomAmountModes &= ~ZoomAmountType.Low},
                {this.checkBoxAmountInclude2, (a, s) => s.ZoomAmountModes = a.Checked ? s.ZoomAmountModes |= ZoomAmountType.Medium : s.ZoomAmountModes &= ~ZoomAmountType.Medium},
                {this.checkBoxAmountInclude3, (a, s) => s.ZoomAmountModes = a.Checked ? s.ZoomAmountModes |= ZoomAmountType.High : s.ZoomAmountModes &= ~ZoomAmountType.High},
                {this.checkBoxAmountInclude4, (a, s) => s.ZoomAmountModes = a.Checked ? s.ZoomAmountModes |= ZoomAmountType.Extreme : s.ZoomAmountModes &= ~ZoomAmountType.Extreme},                
                {this.checkBoxSpeedInclude0, (a, s) => s.ZoomTransitionModes = a.Checked ? s.ZoomTransitionModes |= ZoomTransitionType.Custom : s.ZoomTransitionModes &= ~ZoomTransitionType.Custom},
                {this.checkBoxSpeedInclude1, (a, s) => s.ZoomTransitionModes = a.Checked ? s.ZoomTransitionModes |= ZoomTransitionType.Instant : s.ZoomTransitionModes &= ~ZoomTransitionType.Instant},
                {this.checkBoxSpeedInclude2, (a, s) => s.ZoomTransitionModes = a.Checked ? s.ZoomTransitionModes |= ZoomTransitionType.Fast : s.ZoomTransitionModes &= ~ZoomTransitionType.Fast},
                {this.checkBoxSpeedInclude3, (a, s) => s.ZoomTransitionModes = a.Checked ? s.ZoomTransitionModes |= ZoomTransitionType.Medium : s.ZoomTransitionModes &= ~ZoomTransitionType.Medium},
                {this.checkBoxSpeedInclude4, (a, s) => s.ZoomTransitionModes = a.Checked ? s.ZoomTransitionModes |= ZoomTransitionType.Slow : s.ZoomTransitionModes &= ~ZoomTransitionType.Slow},                
                {this.checkBoxTrackInclude1, (a, s) => s.TrackingTupeModes = a.Checked ? s.TrackingTupeModes |= TrackingType.All : s.TrackingTupeModes &= ~TrackingType.All},
                {this.checkBoxTrackInclude2, (a, s) => s.TrackingTupeModes = a.Checked ? s.TrackingTupeModes |= TrackingType.Caret : s.TrackingTupeModes &= ~TrackingType.Caret},
                {this.checkBoxTrackInclude3, (a, s) => s.TrackingTupeModes = a.Checked ? s.TrackingTupeModes |= TrackingType.Mouse : s.TrackingTupeModes &= ~TrackingType.Mouse},
                {this.checkBoxTrackInclude4, (a, s) => s.TrackingTupeModes = a.Checked ? s.TrackingTupeModes |= TrackingType.None : s.TrackingTupeModes &= ~TrackingType.None},                
                {this.checkBoxCursorKeysW, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableWASD : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableWASD},
                {this.checkBoxCursorKeysD, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableWASD : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableWASD},
                {this.checkBoxCursorKeysA, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableWASD : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableWASD},
                {this.checkBoxCursorKeysS, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableWASD : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableWASD},                
                {this.checkBoxCursorKeysWASD, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableWASD : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableWASD},
                {this.checkBoxCursorKeysArrows, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableArrows : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableArrows},                
                {this.checkBoxCursorKeysAlt, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableModifierAlt : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableModifierAlt},
                {this.checkBoxCursorKeysControl, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableModifierControl : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableModifierControl},
                {this.checkBoxCursorKeysShift, (a, s) => s.Flags = a.Checked ? s.Flags |= RenverenSettingsFlags.CursorKeysEnableModifierShift : s.Flags &= ~RenverenSettingsFlags.CursorKeysEnableModifierShift},
                {this.checkBox1, (a, s) => s.ReadingModeMovements = a.Checked ? s.ReadingModeMovements |= ReadingModeMovement.Down: s.ReadingModeMovements &= ~ReadingModeMovement.Down},
                {this.checkBox3, (a, s) => s.ReadingModeMovements = a.Checked ? s.ReadingModeMovements |= ReadingModeMovement.Up: s.ReadingModeMovements &= ~ReadingModeMovement.Up}                                
            };
        }

        /// <summary>
        /// Builds writers from track bars, whose integer Value is scaled down by 100: a Value of
        /// 150 stores 1.5. Colour transition and zoom speed pass the scaled value, plus the bar's
        /// scaled Minimum and Maximum, to Utility.SwitchValues and store its result. Tracking speed
        /// adds 0.01, so a bar at 0 stores 0.01 and one at 50 stores 0.51.
        /// </summary>
        private void LoadDefaultSettingsTrackBarHandlers()
        {
            this.trackBarActions = new Dictionary<TrackBar, Action<TrackBar, RenverenSettings>>()
            {
                {this.trackBarColourContrast, (a, s) => s.ColourAdjustContrast = (float)((a.Value/100.0))},
                {this.trackBarColourTint, (a, s) => s.ColourAdjustAmount = (float)((a.Value/100.0))},
                {this.trackBarZoomAmount, (a, s) => s.ZoomAmountCustom = (float)((a.Value/100.0))},
                {this.trackBarColourTransition, (a, s) => s.ColourAdjustTransition = (float)Utility.SwitchValues(a.Value/100.0, a.Minimum/100.0, a.Maximum/100.0)},
                {this.trackBarZoomSpeed, (a, s) => s.ZoomSpeedCustom = Utility.SwitchValues((float)(a.Value/100.0), (float)(a.Minimum/100.0), (float)(a.Maximum/100.0))},                
                {this.trackBarTrackSpeed, (a, s) => s.TrackingTransition = (float)((a.Value/100.0) + 0.01)}
            };
        }

        /// <summary>
        /// Builds writers from numeric boxes, converting their decimal Value. Invert saturation is
        /// divided by 100, so 25 stores 0.25. Integer settings use an explicit cast, which
        /// truncates toward zero, so 2.7 stores 2.
        /// </summary>
        private void LoadDefaultSettingsNumericHandlers()
        {
            this.numericActions = new Dictionary<NumericUpDown, Action<NumericUpDown, RenverenSettings>>()
            {
                {this.numericColourAdjustAmount, (a, s) => s.ColourAdjustAmountOfTransform = (float)a.Value},
                {this.numericColourContrastAmount, (a, s) => s.ColourAdjustContrastAmountOfTransform = (float)a.Value},
                {this.numericColourInvertSaturation, (a, s) => s.ColourAdjustInvertSaturation = (float)((a.Value / 100.0m))},
                {this.numericBorderSize2, (a, s) => s.ColourAdjustBorder = (int)a.Value},
                {this.numericAutoZoomTime, (a, s) => s.AutoZoomOutSeconds = (int)a.Value},
                {this.numericBorderSize, (a, s) => s.ScreenZoomBorderThickness = (int)a.Value},
                {this.numericFrameSize, (a, s) => s.TrackingBoxSize = (int)a.Value},
                {this.numericRefreshRate, (a, s) => s.RefreshRate = (int)a.Value}
            };
        }

        /// <summary>
        /// Builds writers from combo boxes that store SelectedIndex unchanged. With nothing
        /// selected that index is -1, and -1 is what gets stored.
        /// </summary>
        private void LoadDefaultSettingsComboHandlers()
        {
            this.comboActions = new Dictionary<ComboBox, Action<ComboBox, RenverenSettings>>()
            {
                {this.comboBoxColourAdjustType, (a, s) => s.ColourAdjustTransformType = (int)a.SelectedIndex},
                {this.comboBoxColourInvertType, (a, s) => s.ColourAdjustInvertType = (int)a.SelectedIndex},
                {this.comboBoxRenderType, (a, s) => s.ScreenZoomType = (int)a.SelectedIndex}
            };

        }
        #endregion

        #region callbacks

        /// <summary>
        /// Keeps the form alive while the app sits in the tray, because a user close only hides it.
        /// Any other close reason is let through so the process can end, such as the
        /// Application.Exit call from the Exit menu item or a system shutdown.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
                return;

            this.Visible = false;
            
            // Cancelling stops the close, so the form is only hidden and can be shown again from
            // the tray menu.
            e.Cancel = true;
        }

        /// <summary>
        /// Runs on every assignment to the manager's Settings, with the newly assigned object. This
        /// includes the constructor's self-assignment and both default restores.
        /// </summary>
        private void OnSettingsChanged(object sender, SettingsEventArg e)
        {
            InitDefaultCheckboxValues(e.NewValue);
        }

        private void OnVisibleChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Rebuilds all handler dictionaries and applies every handler to s. That copies each
        /// checkbox, track bar, numeric box and combo box into s. The method then sets the mode
        /// checkboxes and colour radio buttons from s's bit fields. Because the handlers run first,
        /// the fields read below already carry what the checkboxes held on entry.
        /// </summary>
        private void InitDefaultCheckboxValues(RenverenSettings s)
        {
            LoadDefaultSettingsCheckBoxHandlers();
            LoadDefaultSettingsTrackBarHandlers();
            LoadDefaultSettingsNumericHandlers();
            LoadDefaultSettingsComboHandlers();


            // Each action receives its own control and s, so these loops write into s rather than
            // reading s into the controls.
            foreach (KeyValuePair<CheckBox, Action<CheckBox, RenverenSettings>> handler in this.checkBoxActions)
                handler.Value(handler.Key, s);

            foreach (KeyValuePair<TrackBar, Action<TrackBar, RenverenSettings>> handler in this.trackBarActions)
                handler.Value(handler.Key, s);

            foreach (KeyValuePair<NumericUpDown, Action<NumericUpDown, RenverenSettings>> handler in this.numericActions)
                handler.Value(handler.Key, s);

            foreach (KeyValuePair<ComboBox, Action<ComboBox, RenverenSettings>> handler in this.comboActions)
                handler.Value(handler.Key, s);


            // One exact colour mode selects its radio button and enables only the matching include
            // box. The pairing is reversed: Tint goes with radioButtonColourMode5 and
            // checkBoxColourInclude1, and None with radioButtonColourMode1 and
            // checkBoxColourInclude5.
            ColourMode cam = (s.ColourAdjustType);

            // Cleared and disabled first, so at most one radio ends up checked and at most one
            // include box ends up enabled.
            this.radioButtonColourMode1.Checked = false;
            this.radioButtonColourMode2.Checked = false;
            this.radioButtonColourMode3.Checked = false;
            this.radioButtonColourMode4.Checked = false;
            this.radioButtonColourMode5.Checked = false;

            this.checkBoxColourInclude1.Enabled = false;
            this.checkBoxColourInclude2.Enabled = false;
            this.checkBoxColourInclude3.Enabled = false;
            this.checkBoxColourInclude4.Enabled = false;
            this.checkBoxColourInclude5.Enabled = false;

            if (cam == (ColourMode.Tint))
            {
                this.radioButtonColourMode5.Checked = true;
                this.checkBoxColourInclude1.Enabled = true;
            }
            else if (cam == (ColourMode.Contrast))
            {
                this.radioButtonColourMode4.Checked = true;
                this.checkBoxColourInclude2.Enabled = true;
            }
            else if (cam == (ColourMode.Invert))
            {
                this.radioButtonColourMode3.Checked = true;
                this.checkBoxColourInclude3.Enabled = true;
            }
            else if (cam == (ColourMode.Grayscale))
            {
                this.radioButtonColourMode2.Checked = true;
                this.checkBoxColourInclude4.Enabled = true;
            } 
            else if (cam == (ColourMode.None))
            {
                this.radioButtonColourMode1.Checked = true;
                this.checkBoxColourInclude5.Enabled = true;
            }
            else //custom
            {
                // Combination case. For example, Tint | Invert checks checkBoxColourInclude1 and
                // checkBoxColourInclude3, while all radios stay off and all include boxes stay
                // disabled. Boxes are only set here, never cleared, so a box checked before the
                // call stays checked.
                if ((cam & (ColourMode.Tint)) == (ColourMode.Tint))
                {
                    this.checkBoxColourInclude1.Checked = true;
                }
                if ((cam & (ColourMode.Contrast)) == (ColourMode.Contrast))
                {
                    this.checkBoxColourInclude2.Checked = true;
                }
                if ((cam & (ColourMode.Invert)) == (ColourMode.Invert))
                {
                    this.checkBoxColourInclude3.Checked = true;
                }
                if ((cam & (ColourMode.Grayscale)) == (ColourMode.Grayscale))
                {
                    this.checkBoxColourInclude4.Checked = true;
                }
                if ((cam & (ColourMode.None)) == (ColourMode.None))
                {
                    this.checkBoxColourInclude5.Checked = true;
                }
            }

            // Zoom amount include boxes are cleared, then checked per set bit, so they mirror the
            // field exactly. For example, Low | High checks only checkBoxAmountInclude1 and
            // checkBoxAmountInclude3.
            ZoomAmountType zam = (s.ZoomAmountModes);
            checkBoxAmountInclude0.Checked = false;
            checkBoxAmountInclude1.Checked = false;
            checkBoxAmountInclude2.Checked = false;
            checkBoxAmountInclude3.Checked = false;
            checkBoxAmountInclude4.Checked = false;

            if ((zam & (ZoomAmountType.Custom)) == (ZoomAmountType.Custom))
                checkBoxAmountInclude0.Checked = true;

            if ((zam & (ZoomAmountType.Low)) == (ZoomAmountType.Low))
                checkBoxAmountInclude1.Checked = true;

            if ((zam & (ZoomAmountType.Medium)) == (ZoomAmountType.Medium))
                checkBoxAmountInclude2.Checked = true;

            if ((zam & (ZoomAmountType.High)) == (ZoomAmountType.High))
                checkBoxAmountInclude3.Checked = true;

            if ((zam & (ZoomAmountType.Extreme)) == (ZoomAmountType.Extreme))
                checkBoxAmountInclude4.Checked = true;

            // Same clear-then-set pattern for zoom transition modes, with Custom on
            // checkBoxSpeedInclude0 and Slow on checkBoxSpeedInclude4.
            ZoomTransitionType ztm = (s.ZoomTransitionModes);
            checkBoxSpeedInclude0.Checked = false;
            checkBoxSpeedInclude1.Checked = false;
            checkBoxSpeedInclude2.Checked = false;
            checkBoxSpeedInclude3.Checked = false;
            checkBoxSpeedInclude4.Checked = false;


            if ((ztm & (ZoomTransitionType.Custom)) == (ZoomTransitionType.Custom))
                checkBoxSpeedInclude0.Checked = true;

            if ((ztm & (ZoomTransitionType.Instant)) == (ZoomTransitionType.Instant))
                checkBoxSpeedInclude1.Checked = true;

            if ((ztm & (ZoomTransitionType.Fast)) == (ZoomTransitionType.Fast))
                checkBoxSpeedInclude2.Checked = true;

            if ((ztm & (ZoomTransitionType.Medium)) == (ZoomTransitionType.Medium))
                checkBoxSpeedInclude3.Checked = true;

            if ((ztm & (ZoomTransitionType.Slow)) == (ZoomTransitionType.Slow))
                checkBoxSpeedInclude4.Checked = true;

            // Same pattern for tracking modes on include boxes 1 to 4. All is tested as a mask, so
            // it matches only when every bit of All is present.
            TrackingType ttm = (s.TrackingTupeModes);
            this.checkBoxTrackInclude1.Checked = false;
            this.checkBoxTrackInclude2.Checked = false;
            this.checkBoxTrackInclude3.Checked = false;
            this.checkBoxTrackInclude4.Checked = false;

            if ((ttm & (TrackingType.All)) == (TrackingType.All))
                checkBoxTrackInclude1.Checked = true;

            if ((ttm & (TrackingType.Caret)) == (TrackingType.Caret))
                checkBoxTrackInclude2.Checked = true;

            if ((ttm & (TrackingType.Mouse)) == (TrackingType.Mouse))
                checkBoxTrackInclude3.Checked = true;

            if ((ttm & (TrackingType.None)) == (TrackingType.None))
                checkBoxTrackInclude4.Checked = true;
        }

        /// <summary>
        /// Enables or disables controls from the stored settings. The blocks run in order, and
        /// later ones override earlier ones for shared controls. The ProVersion block first sets
        /// the zoom key text boxes, numericAutoZoomTime and the zoom track bars. The AutoZoomOut,
        /// KeyboardEnabled and Custom-mode checks then set them again. So without ProVersion but
        /// with KeyboardEnabled, the zoom key text boxes end up enabled, and trackBarZoomAmount
        /// depends only on whether Custom is among ZoomAmountModes.
        /// </summary>
        private void UpdateVisibleKeyHandlers(Input input)
        {
            if (this._s.Settings.ProVersion)
            {
                // Enables the control that _textBoxMappings holds for InputAction.ZoomMode, using
                // the result of GetByFirst directly.
                this._textBoxMappings.GetByFirst(InputAction.ZoomMode).Enabled = true;
                this.panelSpeedToggle.Enabled = true;
                this.panelColourModeToggle.Enabled = true;
                this.labelColourModeToggle.Enabled = true;
                this.panelAmountToggle.Enabled = true;
                this.numericAutoZoomTime.Enabled = true;

                this.textBoxZoomAmountKey.Enabled = true;
                this.textBoxZoomInKey.Enabled = true;
                this.textBoxZoomOutKey.Enabled = true;
                this.textBoxZoomSpeedKey.Enabled = true;
                this.textZoomOnOffKey.Enabled = true;

                this.trackBarColourContrast.Enabled = true;
                this.trackBarColourTint.Enabled = true;
                this.trackBarTrackSpeed.Enabled = true;
                this.trackBarZoomAmount.Enabled = true;
                this.trackBarZoomSpeed.Enabled = true;

                // Turns the tracking toggle and speed controls off when the None tracking bit is
                // set and tracking is on, either at startup or currently. Otherwise they are
                // turned on. This also overrides the enabling of trackBarTrackSpeed just above.
                if ((this._s.Settings.TrackingTupeModes & TrackingType.None) == TrackingType.None && (this._s.Settings.EnableTrackingOnStartUp || this._s.Settings.TrackingModeEnabled))
                {
                    this.textBoxTrackModeToggleKey.Enabled = false;
                    this.panelTrackModeToggle.Enabled = false;
                    this.labelTrackModeToggle.Enabled = false;
                    this.labelTrackSpeed.Enabled = false;
                    this.labelTrackSpeedFaster.Enabled = false;
                    this.labelTrackSpeedSlower.Enabled = false;
                    this.trackBarTrackSpeed.Enabled = false;
                    this.groupBoxTrackSpeed.Enabled = false;
                }
                else
                {
                    this.textBoxTrackModeToggleKey.Enabled = true;
                    this.panelTrackModeToggle.Enabled = true;
                    this.labelTrackModeToggle.Enabled = true;
                    this.labelTrackSpeed.Enabled = true;
                    this.labelTrackSpeedFaster.Enabled = true;
                    this.labelTrackSpeedSlower.Enabled = true;
                    this.trackBarTrackSpeed.Enabled = true;
                    this.groupBoxTrackSpeed.Enabled = true;
                }
            }
            else
            {
                this._textBoxMappings.GetByFirst(InputAction.ZoomMode).Enabled = false;
                this.panelSpeedToggle.Enabled = false;
                this.panelColourModeToggle.Enabled = false;
                this.labelColourModeToggle.Enabled = false;
                this.panelAmountToggle.Enabled = false;
                this.numericAutoZoomTime.Enabled = false;

                this.textBoxZoomAmountKey.Enabled = false;
                this.textBoxZoomInKey.Enabled = false;
                this.textBoxZoomOutKey.Enabled = false;
                this.textBoxZoomSpeedKey.Enabled = false;
                this.textZoomOnOffKey.Enabled = false;

                this.trackBarColourContrast.Enabled = false;
                this.trackBarColourTint.Enabled = false;
                this.trackBarTrackSpeed.Enabled = false;
                this.trackBarZoomAmount.Enabled = false;
                this.trackBarZoomSpeed.Enabled = false;

                this.textBoxTrackModeToggleKey.Enabled = false;
                this.panelTrackModeToggle.Enabled = false;
                this.labelTrackModeToggle.Enabled = false;
                this.labelTrackSpeed.Enabled = false;
                this.labelTrackSpeedFaster.Enabled = false;
                this.labelTrackSpeedSlower.Enabled = false;
                this.trackBarTrackSpeed.Enabled = false;
                this.groupBoxTrackSpeed.Enabled = false;
            }

            // The modifier-key checkboxes for mouse acceleration are usable only while
            // acceleration is on.
            if (this._s.Settings.MouseAccelerationOn)
            {
                this.checkBoxMouseAltKey.Enabled = true;
                this.checkBoxMouseCtrlKey.Enabled = true;
                this.checkBoxMouseShiftKey.Enabled = true;
                this.checkBoxMouseWinKey.Enabled = true;
                this.labelMousePlus.Enabled = true;
            }
            else
            {
                this.checkBoxMouseAltKey.Enabled = false;
                this.checkBoxMouseCtrlKey.Enabled = false;
                this.checkBoxMouseShiftKey.Enabled = false;
                this.checkBoxMouseWinKey.Enabled = false;
                this.labelMousePlus.Enabled = false;
            }

            // Overrides the ProVersion block's setting of numericAutoZoomTime.
            if (this._s.Settings.AutoZoomOut)
            {
                this.numericAutoZoomTime.Enabled = true;
                this.labelAutoZoomSeconds.Enabled = true;
            }
            else
            {
                this.numericAutoZoomTime.Enabled = false;
                this.labelAutoZoomSeconds.Enabled = false;
            }

            // Overrides the ProVersion block's setting of the zoom key text boxes.
            if (this._s.Settings.KeyboardEnabled)
            {
                this.textBoxZoomAmountKey.Enabled = true;
                this.textBoxZoomInKey.Enabled = true;
                this.textBoxZoomOutKey.Enabled = true;
                this.textBoxZoomSpeedKey.Enabled = true;
                this.labelZoomAmount.Enabled = true;
                this.labelZoomSpeed.Enabled = true;
                this.labelZoomInKey.Enabled = true;
                this.labelZoomOutKey.Enabled = true;
                this.labelZoomOnOffKey.Enabled = true;

                this.textZoomOnOffKey.Enabled = true;
            }
            else
            {
                this.textBoxZoomAmountKey.Enabled = false;
                this.textBoxZoomInKey.Enabled = false;
                this.textBoxZoomOutKey.Enabled = false;
                this.textBoxZoomSpeedKey.Enabled = false;
                this.labelZoomAmount.Enabled = false;
                this.labelZoomSpeed.Enabled = false;
                this.labelZoomInKey.Enabled = false;
                this.labelZoomOutKey.Enabled = false;
                this.labelZoomOnOffKey.Enabled = false;

                this.textZoomOnOffKey.Enabled = false;
            }

            // Enabled first, then disabled when the Custom bit is missing. The bar is therefore
            // usable exactly when Custom is among ZoomAmountModes, whatever the ProVersion block
            // set.
            this.trackBarZoomAmount.Enabled = true;
            if ((this._s.Settings.ZoomAmountModes & ZoomAmountType.Custom) != ZoomAmountType.Custom)
                this.trackBarZoomAmount.Enabled = false;

            this.trackBarColourTransition.Enabled = true;
            // Here the test is equality, not a bit test. The bar is disabled only when
            // ColourAdjustType is exactly None, and stays enabled for any combination.
            if (this._s.Settings.ColourAdjustType == ColourMode.None)
                this.trackBarColourTransition.Enabled = false;

            // Same override as the zoom amount bar, keyed on the Custom bit of
            // ZoomTransitionModes.
            this.trackBarZoomSpeed.Enabled = true;
            if ((this._s.Settings.ZoomTransitionModes & ZoomTransitionType.Custom) != ZoomTransitionType.Custom)
                this.trackBarZoomSpeed.Enabled = false;
        }

        /// <summary>
        /// Attaches hover text to five group boxes through the single toolTip1 component.
        /// </summary>
        private void InitializeTooltips()
        {
            this.toolTip1.SetToolTip(this.groupBoxMisc, "These are general settings that affect the entire program.");
            this.toolTip1.SetToolTip(this.groupBoxZoomSpeed, "This group controls what zoom speed modes are available. \nIf you're using a slower refresh rate, faster transitions may appears stuttered. \nIf you're using a slow transition, RenveRen may appear laggy if zooming quickly a long distance.");
            this.toolTip1.SetToolTip(this.groupBoxRender, "These settings change how RenveRen renders zooming on the screen.");
            this.toolTip1.SetToolTip(this.groupBoxColourMode, "This group controls what colour modes can be selecetd while RenveRen is zoomed in.");

            this.toolTip1.SetToolTip(this.groupBoxTrackMode, "These settings change how RenveRen detects where to zoom in.");
        }

        /// <summary>
        /// Dispatches on the item's display text, so changing a menu item's text in the designer
        /// disconnects its action. Text that matches no branch does nothing.
        /// </summary>
        private void OnContextMenuItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var text = e.ClickedItem.Text;
            if (text == "Exit")
            {
                // close the app;
                _input.UnhookWinEventExtern();
                _input.UnregisterHotKeysExtern();
                _input.UnSetKeyboardHooks();

                // cleare hooks from mouse as well (if they're set)
                _input.UnSetMouseHooks();
                // Runs only after all Input hooks and hot keys are released. Application.Exit then
                // closes every form with a reason other than UserClosing, which OnFormClosing lets
                // through.
                this.Close();
                Application.Exit();
            }
            else if (text == "Restore Settings")
            {
                // Assigning the defaults raises Changed, which reloads the controls through
                // OnSettingsChanged before the form is hidden.
                _s.Settings = _s.Defaults;
                this.Visible = false;                
            }
            else if (text == "Never Mind")
            {
                this.Visible = false;
            }
            else if (text == "Show Settings")
            {               
                this.Visible = true;
            }
        
        }
        #endregion

        /// <summary>
        /// Same assignment as the Restore Settings menu item, so the controls are refreshed through
        /// the Changed event.
        /// </summary>
        private void RestoreToDefaults()
        {
            this._s.Settings = _s.Defaults;
        }

        /// <summary>
        /// Hides the form, then calls Reload and then Restore, in that order.
        /// </summary>
        private void ButtonCancelClick(object sender, EventArgs e)
        {
            this.Visible = false;

            this.Reload();
            this.Restore();
        }

        /// <summary>
        /// Enabled states depend on the restored flags, so they are recomputed right after the
        /// defaults are applied. The Changed handler does not call UpdateVisibleKeyHandlers.
        /// </summary>
        private void ButtonRestoreDefaultsClick(object sender, EventArgs e)
        {
            this.RestoreToDefaults();
            UpdateVisibleKeyHandlers(_input);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));           
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);           
            this.contextMenuClose = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neverMindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuRestore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDefaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageZoom = new System.Windows.Forms.TabPage();
            this.tableLayoutZoomTab = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxMisc = new System.Windows.Forms.GroupBox();
            this.groupBoxMouse = new System.Windows.Forms.GroupBox();
            this.tableLayoutMouseOptions = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxMouseAccelerate = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseAltKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseCtrlKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseFlip = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseShiftKey = new System.Windows.Forms.CheckBox();
            this.checkBoxMouseWinKey = new System.Windows.Forms.CheckBox();
            this.labelMousePlus = new System.Windows.Forms.Label();
            this.groupBoxCursorKeys = new System.Windows.Forms.GroupBox();
            this.panelCursorKeysModifiers = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxCursorKeysShift = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysControl = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysAlt = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelCursorKeysWASD = new System.Windows.Forms.Panel();
            this.checkBoxCursorKeysW = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysD = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysA = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysS = new System.Windows.Forms.CheckBox();
            this.panelCursorKeysArrows = new System.Windows.Forms.Panel();
            this.checkBoxCursorKeysDown = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysUp = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysRight = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxCursorKeysArrows = new System.Windows.Forms.CheckBox();
            this.checkBoxCursorKeysWASD = new System.Windows.Forms.CheckBox();
            this.labelCursorKeysSpeed = new System.Windows.Forms.Label();
            this.labelCursorKeysFast = new System.Windows.Forms.Label();
            this.labelCursorKeysSlow = new System.Windows.Forms.Label();
            this.groupBoxZoomSpeed = new System.Windows.Forms.GroupBox();
            this.tableLayoutZoomSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.labelZoomFaster = new System.Windows.Forms.Label();
            this.labelZoomSlower = new System.Windows.Forms.Label();
            this.trackBarZoomSpeed = new System.Windows.Forms.TrackBar();
            this.labelZoomInKey = new System.Windows.Forms.Label();
            this.labelZoomOutKey = new System.Windows.Forms.Label();
            this.panelSpeedToggle = new System.Windows.Forms.Panel();
            this.labelSpeedToggle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxSpeedInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude0 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedInclude2 = new System.Windows.Forms.CheckBox();
            this.tableLayoutColourMode = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxRender = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxRenderType = new System.Windows.Forms.ComboBox();
            this.checkBoxClampEdge = new System.Windows.Forms.CheckBox();
            this.checkBoxPushEdge = new System.Windows.Forms.CheckBox();
            this.tableAutoZoomOut = new System.Windows.Forms.TableLayoutPanel();
            this.labelAutoZoomSeconds = new System.Windows.Forms.Label();
            this.checkBoxAutoZoomOut = new System.Windows.Forms.CheckBox();
            this.numericAutoZoomTime = new System.Windows.Forms.NumericUpDown();
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.checkBoxKeyboardEnabled = new System.Windows.Forms.CheckBox();
            this.textBoxZoomAmountKey = new System.Windows.Forms.TextBox();
            this.labelZoomAmount = new System.Windows.Forms.Label();
            this.labelKeyCombo = new System.Windows.Forms.Label();
            this.tableLayoutZoomAmount = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxAmount = new System.Windows.Forms.GroupBox();
            this.trackBarZoomAmount = new System.Windows.Forms.TrackBar();
            this.labelZoomAmountLess = new System.Windows.Forms.Label();
            this.labelZoomAmountMore = new System.Windows.Forms.Label();
            this.textBoxZoomOutKey = new System.Windows.Forms.TextBox();
            this.textBoxZoomInKey = new System.Windows.Forms.TextBox();
            this.textBoxZoomSpeedKey = new System.Windows.Forms.TextBox();
            this.textZoomOnOffKey = new System.Windows.Forms.TextBox();
            this.labelZoomSpeed = new System.Windows.Forms.Label();
            this.labelZoomOnOffKey = new System.Windows.Forms.Label();
            this.checkBoxAmountInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude0 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAmountInclude2 = new System.Windows.Forms.CheckBox();
            this.labelAmountToggle = new System.Windows.Forms.Label();
            this.checkBoxAmountInclude3 = new System.Windows.Forms.CheckBox();
            this.panelAmountToggle = new System.Windows.Forms.Panel();
            this.numericRefreshRate = new System.Windows.Forms.NumericUpDown();
            this.checkBoxAddFrame = new System.Windows.Forms.CheckBox();
            this.numericFrameSize = new System.Windows.Forms.NumericUpDown();
            this.labelFrameSize = new System.Windows.Forms.Label();
            this.numericBorderSize = new System.Windows.Forms.NumericUpDown();
            this.labelBorderSize = new System.Windows.Forms.Label();
            this.tabPageTrack = new System.Windows.Forms.TabPage();
            this.tableLayoutTrackTab = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxTrackMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutTrackMode = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxTrackingOther = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTrackSpeed = new System.Windows.Forms.Label();
            this.checkBoxTrackInclude4 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude2 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackSameAsZoomSpeed = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackFocus = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBoxTrackSpeed = new System.Windows.Forms.GroupBox();
            this.tableLayoutTrackSpeed = new System.Windows.Forms.TableLayoutPanel();
            this.labelTrackSpeedFaster = new System.Windows.Forms.Label();
            this.labelTrackSpeedSlower = new System.Windows.Forms.Label();
            this.trackBarTrackSpeed = new System.Windows.Forms.TrackBar();
            this.panelTrackModeToggle = new System.Windows.Forms.Panel();
            this.textBoxTrackModeToggleKey = new System.Windows.Forms.TextBox();
            this.checkBoxTrackScreen = new System.Windows.Forms.CheckBox();
            this.checkBoxTrackTyping = new System.Windows.Forms.CheckBox();
            this.panelTrackMode1 = new System.Windows.Forms.Panel();
            this.radioButtonTrackMode1 = new System.Windows.Forms.RadioButton();
            this.labelTrackModeToggle = new System.Windows.Forms.Label();
            this.panelTrackMode2 = new System.Windows.Forms.Panel();
            this.radioButtonTrackMode2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTrackMode3 = new System.Windows.Forms.RadioButton();
            this.panelTrackMode3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTrackMode4 = new System.Windows.Forms.Panel();
            this.radioButtonTrackMode4 = new System.Windows.Forms.RadioButton();
            this.tabPageColour = new System.Windows.Forms.TabPage();
            this.tableColourTab = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxColourMode = new System.Windows.Forms.GroupBox();
            this.panelColourModeToggle = new System.Windows.Forms.Panel();
            this.textBoxColourModeToggleKey = new System.Windows.Forms.TextBox();
            this.labelColourModeToggle = new System.Windows.Forms.Label();
            this.panelColourMode4 = new System.Windows.Forms.Panel();
            this.lebelColourAdjustType = new System.Windows.Forms.Label();
            this.numericColourTintAmount = new System.Windows.Forms.NumericUpDown();
            this.numericColourAdjustAmount = new System.Windows.Forms.NumericUpDown();
            this.labelColourAdjust = new System.Windows.Forms.Label();
            this.comboBoxColourAdjustType = new System.Windows.Forms.ComboBox();
            this.labelColourTintAmount = new System.Windows.Forms.Label();
            this.checkBoxColourAdjustSimulate = new System.Windows.Forms.CheckBox();
            this.radioButtonColourMode4 = new System.Windows.Forms.RadioButton();
            this.trackBarColourTint = new System.Windows.Forms.TrackBar();
            this.checkBoxColourInclude2 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude5 = new System.Windows.Forms.CheckBox();
            this.groupBoxColourTransition = new System.Windows.Forms.GroupBox();
            this.tableLayoutColourTransition = new System.Windows.Forms.TableLayoutPanel();
            this.labelColourTransitionFaster = new System.Windows.Forms.Label();
            this.labelColourTransitionSlower = new System.Windows.Forms.Label();
            this.trackBarColourTransition = new System.Windows.Forms.TrackBar();
            this.labelColourTransition = new System.Windows.Forms.Label();
            this.checkBoxColourSameAsZoomSpeed = new System.Windows.Forms.CheckBox();
            this.checkBoxColourInclude4 = new System.Windows.Forms.CheckBox();
            this.panelColourMode5 = new System.Windows.Forms.Panel();
            this.pictureBoxColourContrast = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericColourContrastAmount = new System.Windows.Forms.NumericUpDown();
            this.labelColourContrastAmount = new System.Windows.Forms.Label();
            this.trackBarColourContrast = new System.Windows.Forms.TrackBar();
            this.pictureBoxColourTint = new System.Windows.Forms.PictureBox();
            this.radioButtonColourMode5 = new System.Windows.Forms.RadioButton();
            this.checkBoxColourInclude3 = new System.Windows.Forms.CheckBox();
            this.checkBoxColourContrastInvert = new System.Windows.Forms.CheckBox();
            this.groupBoxColourOther = new System.Windows.Forms.GroupBox();
            this.labelBorderSize2 = new System.Windows.Forms.Label();
            this.numericBorderSize2 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxColourInclude1 = new System.Windows.Forms.CheckBox();
            this.panelColourMode3 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericColourInvertSaturation = new System.Windows.Forms.NumericUpDown();
            this.labelColourInvertSaturation = new System.Windows.Forms.Label();
            this.comboBoxColourInvertType = new System.Windows.Forms.ComboBox();
            this.labelColourInvertType = new System.Windows.Forms.Label();
            this.radioButtonColourMode3 = new System.Windows.Forms.RadioButton();
            this.panelColourMode2 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.radioButtonColourMode2 = new System.Windows.Forms.RadioButton();
            this.panelColourMode1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButtonColourMode1 = new System.Windows.Forms.RadioButton();
            this.groupBoxReading = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.panelReading = new System.Windows.Forms.Panel();
            this.checkBoxReadingSpeedMinus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingUp = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingHeightMinus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingSpeedReturn = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingHeightPlus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingSpeedPlus = new System.Windows.Forms.CheckBox();
            this.checkBoxReadingDown = new System.Windows.Forms.CheckBox();
            this.panelReadingModeOnOff = new System.Windows.Forms.Panel();
            this.textBoxReadingModeToggleKey = new System.Windows.Forms.TextBox();
            this.buttonReadingOn = new System.Windows.Forms.Button();
            this.labelReadingHeightMinus = new System.Windows.Forms.Label();
            this.labelReadingUp = new System.Windows.Forms.Label();
            this.labelReadingHeightPlus = new System.Windows.Forms.Label();
            this.labelReadingSpeedMinus = new System.Windows.Forms.Label();
            this.labelReadingHeightDown = new System.Windows.Forms.Label();
            this.labelReadingSpeedPlus = new System.Windows.Forms.Label();
            this.labelReadingReturn = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linkLabelFacebook = new System.Windows.Forms.LinkLabel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.linkLabelWebpage = new System.Windows.Forms.LinkLabel();
            this.checkBoxProVersion = new System.Windows.Forms.CheckBox();
            this.groupBoxKeyboard = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxPartyMode = new System.Windows.Forms.CheckBox();
            this.contextMenuClose.SuspendLayout();
            this.contextMenuRestore.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageZoom.SuspendLayout();
            this.tableLayoutZoomTab.SuspendLayout();
            this.groupBoxMisc.SuspendLayout();
            this.tableLayoutMouseOptions.SuspendLayout();
            this.panelCursorKeysModifiers.SuspendLayout();
            this.panelCursorKeysWASD.SuspendLayout();
            this.panelCursorKeysArrows.SuspendLayout();
            this.groupBoxZoomSpeed.SuspendLayout();
            this.tableLayoutZoomSpeed.SuspendLayout();
            this.panelSpeedToggle.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutColourMode.SuspendLayout();
            this.groupBoxRender.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableAutoZoomOut.SuspendLayout();
            this.tableLayoutZoomAmount.SuspendLayout();
            this.groupBoxAmount.SuspendLayout();
            this.panelAmountToggle.SuspendLayout();
            this.tabPageTrack.SuspendLayout();
            this.tableLayoutTrackTab.SuspendLayout();
            this.groupBoxTrackMode.SuspendLayout();
            this.tableLayoutTrackMode.SuspendLayout();
            this.groupBoxTrackingOther.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxTrackSpeed.SuspendLayout();
            this.tableLayoutTrackSpeed.SuspendLayout();
            this.panelTrackModeToggle.SuspendLayout();
            this.panelTrackMode1.SuspendLayout();
            this.panelTrackMode2.SuspendLayout();
            this.panelTrackMode3.SuspendLayout();
            this.panelTrackMode4.SuspendLayout();
            this.tabPageColour.SuspendLayout();
            this.tableColourTab.SuspendLayout();
            this.groupBoxColourMode.SuspendLayout();
            this.panelColourModeToggle.SuspendLayout();
            this.panelColourMode4.SuspendLayout();
            this.groupBoxColourTransition.SuspendLayout();
            this.tableLayoutColourTransition.SuspendLayout();
            this.panelColourMode5.SuspendLayout();
            this.groupBoxColourOther.SuspendLayout();
            this.panelColourMode3.SuspendLayout();
            this.panelColourMode2.SuspendLayout();
            this.panelColourMode1.SuspendLayout();
            this.panelReading.SuspendLayout();
            this.panelReadingModeOnOff.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            this.contextMenuClose.ResumeLayout(false);
            this.contextMenuRestore.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageZoom.ResumeLayout(false);
            this.tableLayoutZoomTab.ResumeLayout(false);
            this.groupBoxMisc.ResumeLayout(false);
            this.tableLayoutMouseOptions.ResumeLayout(false);
            this.panelCursorKeysModifiers.ResumeLayout(false);
            this.panelCursorKeysWASD.ResumeLayout(false);
            this.panelCursorKeysArrows.ResumeLayout(false);
            this.groupBoxZoomSpeed.ResumeLayout(false);
            this.tableLayoutZoomSpeed.ResumeLayout(false);
            this.panelSpeedToggle.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutColourMode.ResumeLayout(false);
            this.groupBoxRender.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableAutoZoomOut.ResumeLayout(false);
            this.tableLayoutZoomAmount.ResumeLayout(false);
            this.groupBoxAmount.ResumeLayout(false);
            this.panelAmountToggle.ResumeLayout(false);
            this.tabPageTrack.ResumeLayout(false);
            this.tableLayoutTrackTab.ResumeLayout(false);
            this.groupBoxTrackMode.ResumeLayout(false);
            this.tableLayoutTrackMode.ResumeLayout(false);
            this.groupBoxTrackingOther.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.groupBoxTrackSpeed.ResumeLayout(false);
            this.tableLayoutTrackSpeed.ResumeLayout(false);
            this.panelTrackModeToggle.ResumeLayout(false);
            this.panelTrackMode1.ResumeLayout(false);
            this.panelTrackMode2.ResumeLayout(false);
            this.panelTrackMode3.ResumeLayout(false);
            this.panelTrackMode4.ResumeLayout(false);
            this.tabPageColour.ResumeLayout(false);
            this.tableColourTab.ResumeLayout(false);
            this.groupBoxColourMode.ResumeLayout(false);
            this.panelColourModeToggle.ResumeLayout(false);
            this.panelColourMode4.ResumeLayout(false);
            this.groupBoxColourTransition.ResumeLayout(false);
            this.tableLayoutColourTransition.ResumeLayout(false);
            this.panelColourMode5.ResumeLayout(false);
            this.groupBoxColourOther.ResumeLayout(false);
            this.panelColourMode3.ResumeLayout(false);
            this.panelColourMode2.ResumeLayout(false);
            this.panelColourMode1.ResumeLayout(false);
            this.panelReading.ResumeLayout(false);
            this.panelReadingModeOnOff.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container passed to the NotifyIcon, ContextMenuStrip and ToolTip constructors in
        /// InitializeComponent, which add themselves to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
