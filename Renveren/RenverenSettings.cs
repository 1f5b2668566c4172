/*
 * Holds all user options for the magnifier as one serializable object. A new instance has null
 * Bindings and default scalars until ResetToDefaults fills them; only the four mode cyclers come
 * ready from field initialisers. Index-based options read fixed static tables. The zoom cyclers
 * map a mode index to a table entry through a lambda that OnDeserialized sets again. DeepCopy
 * gives a copy whose bindings list and cyclers are separate objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Renveren
{
    [Serializable]
    public class RenverenSettings : IRenverenSettings
    {
        #region Settings arrays

        /// <summary>
        /// Indexed by the ZoomSpeed cycler's mode. The last mode yields null rather than a speed.
        /// </summary>
        static readonly float?[] ZoomSpeeds = new float?[] { 1f / 32f, 1f / 16f, 1f / 8f, 1f / 4f, null };
        /// <summary>
        /// Indexed by the ZoomAmount cycler's mode: modes 0 to 4 give 1/16 up to 1.
        /// </summary>
        static readonly float[] ZoomAmounts = new float[] { 1f / 16f, 1f / 8f, 1f / 4f, 1f / 2f, 1f };
        /// <summary>
        /// Indexed by ColourTransitionIndex; index 4 yields null.
        /// </summary>
        static readonly float?[] ColourTransitions = new float?[] { 1f / 48f, 1f / 16f, 1f / 8f, 1f / 4f, null };

        // Used when in middle track mode
        static readonly float?[] TrackSpeeds = new float?[] { 1f / 48f, 1f / 24f, 1f / 12f, 1f / 6f, 1f / 3f };

        #endregion

        /// <summary>
        /// This is a public field, null until ResetToDefaults runs or deserialisation assigns it.
        /// </summary>
        public IList<KeyBinding> Bindings;

        // Backing field so we can validate the value is set within range
        int _trackSpeedIndex;
        /// <summary>
        /// Kept within 0 to 4 by the ColourTransitionIndex setter; its default of 0 is also in
        /// range.
        /// </summary>
        int _colourTransitionIndex;

        public RenverenSettings()
        {
        }

        ///////////////////////////////////////////////////////////////////////////////////////////
        #region Basic options

        public bool ProVersion { get; set; }

        public RenderMode CurrentRenderMode { get; set; }

        public Int32 RefreshRate { get; set; }

        /// <summary>
        /// Exposes the cycler through its read-only interface; its mode index selects an entry of
        /// ZoomSpeeds.
        /// </summary>
        public IValueModeCycler<int, float?> ZoomSpeed
        {
            get { return ZoomSpeedActual; }
        }

        public IValueModeCycler<int, float> ZoomAmount
        {
            get { return ZoomAmountActual; }
        }

        /// <summary>
        /// The currently-selected track mode.
        /// </summary>
        public IModeCycler<TrackMode> CurrentTrackMode
        {
            get { return CurrentTrackModeActual; }
        }

        /// <summary>
        /// The currently-selected colour mode.
        /// </summary>
        public IModeCycler<ColourMode> CurrentColourMode
        {
            get { return CurrentColourModeActual; }
        }

        /// <summary>
        /// Gets the track size used by both border mode and key combo mode.
        /// Will return the appropriate size for one mode.
        /// 
        /// Should not be called if the track mode is not border or key combo.
        /// </summary>
        public float CurrentTrackSize
        {
            // In Border mode this returns TrackBorderSizeBorder (0.5 by default), in Consistent
            // mode TrackFrameSize (1.1 by default), and in KeyCombo TrackBorderSizeKeyCombo.
            // Centre, or any other mode, throws.
            get
            {
                switch (CurrentTrackMode.Mode)
                {
                    case TrackMode.Consistent:
                        return TrackFrameSize;
                    case TrackMode.Border:
                        return TrackBorderSizeBorder;
                    case TrackMode.KeyCombo:
                        return TrackBorderSizeKeyCombo;
                    default:
                        throw new InvalidOperationException("Tried to get size for a non-sized track mode");
                }

            }
        }

        #endregion
        ///////////////////////////////////////////////////////////////////////////////////////////
        #region Advanced options

        #region Zoom

        // Mouse zoom

        public Modifiers MouseModifiers { get; set; }
        public bool MouseFlip { get; set; }
        public bool MouseAccelerate { get; set; }

        // Keyboard zoom

        public bool KeyboardEnabled { get; set; }

        // Zoom off
        public bool ZoomOffAuto { get; set; }
        public float ZoomOffTimeSeconds { get; set; }
        #endregion

        #region Track

        /// <summary>
        /// Anything outside 0 to TrackSpeeds.Length - 1 is rejected, so TrackSpeed can index the
        /// table without a check. For example, -1 or 5 throws.
        /// </summary>
        public int TrackSpeedIndex
        {
            get { return _trackSpeedIndex; }
            set 
            {
                if (value < 0 || value >= TrackSpeeds.Length)
                {
                    throw new ArgumentOutOfRangeException();
                }
                _trackSpeedIndex = value;
            }
        }

        public float? TrackSpeed
        {
            // The default index 2 gives 1/12, and index 4 gives 1/3.
            get { return TrackSpeeds[_trackSpeedIndex]; }
        }

        public bool TrackSpeedSame { get; set; }

        public float TrackBorderSizeBorder { get; set; }
        public float TrackBorderSizeKeyCombo { get; set; }

        public float TrackFrameSize { get; set; }

        public bool TrackTyping { get; set; }
        public bool TrackFocus { get; set; }

        public bool ClampEdge { get; set; }
        public bool AddFrame { get; set; }
        public bool PushEdge { get; set; }

        public bool TrackScreen { get; set; }

        #endregion

        #region Colour

        /// <summary>
        /// Uses the same range rule as TrackSpeedIndex, checked against ColourTransitions.
        /// </summary>
        public int ColourTransitionIndex
        {
            get { return _colourTransitionIndex; }
            set
            {
                if (value < 0 || value >= ColourTransitions.Length)
                {
                    throw new ArgumentOutOfRangeException();
                }
                _colourTransitionIndex = value;
            }
        }

        public float? ColourTransition
        {
            // The default index 2 gives 1/8, and index 4 gives null.
            get { return ColourTransitions[ColourTransitionIndex]; }
            
        }

        public bool ColourTransitionSame { get; set; }

        // Invert
        public InvertMode ColourInvertType { get; set; }
        public float ColourInvertSaturation { get; set; }

        // Adjust
        public AdjustMode ColourAdjustType { get; set; }
        public float ColourAdjustAmount { get; set; }
        public bool ColourAdjustSimulate { get; set; }

        // Tint
        public TintColour ColourTint { get; set; }
        public float ColourTintAmount { get; set; }
        public bool ColourTintParty { get; set; }

        // Contrast
        public ContrastMode ColourContrast { get; set; }
        public float ColourContrastAmount { get; set; }
        public bool ColourContrastInvert { get; set; }

        #endregion

        #region Cursor keys

        public bool CursorKeysWASD { get; set; }
        public bool CursorKeysArrows { get; set; }

        #endregion
        #endregion

        public void ResetToDefaults()
        {
            // The list is replaced outright, so any bindings added before the reset are discarded.
            Bindings = new List<KeyBinding>
            {
                new KeyBinding(Modifiers.Alt, Keys.Oemtilde, InputAction.ZoomOnToggle),
                new KeyBinding(Modifiers.Alt, Keys.D1, InputAction.ZoomIn),
                new KeyBinding(Modifiers.Alt, Keys.D2, InputAction.ZoomOut),
                new KeyBinding(Modifiers.Alt, Keys.D3, InputAction.ZoomSpeedCycle),
                new KeyBinding(Modifiers.Alt, Keys.D4, InputAction.ZoomAmountCycle),
                new KeyBinding(Modifiers.Control, Keys.Oemtilde, InputAction.TrackModeCycle),
                new KeyBinding(Modifiers.None, Keys.Oemtilde, InputAction.ColourModeCycle),
                new KeyBinding(Modifiers.Alt, Keys.R, InputAction.ReadingModeToggle)
            };

            ///////////////////////////////////////////////////////////////////////////////////////
            // Basic
            ProVersion = false;
            CurrentRenderMode = RenderMode.Fullscreen;
            RefreshRate = 60;

            // The lambda maps a mode index into ZoomSpeeds. Modes 0, 2 and 4 are enabled, standing
            // for 1/32, 1/8 and null.
            ZoomSpeedActual = new IntModeCycler<float?>(2, ZoomSpeeds.Length, m => ZoomSpeeds[m]);
            ZoomSpeedActual.SetModeEnabled(0, true);
            ZoomSpeedActual.SetModeEnabled(1, false);
            ZoomSpeedActual.SetModeEnabled(2, true);
            ZoomSpeedActual.SetModeEnabled(3, false);
            ZoomSpeedActual.SetModeEnabled(4, true);

            // Modes 0, 2 and 4 are enabled, standing for zoom steps of 1/16, 1/4 and 1.
            ZoomAmountActual = new IntModeCycler<float>(2, ZoomAmounts.Length, m => ZoomAmounts[m]);
            ZoomAmountActual.SetModeEnabled(0, true);
            ZoomAmountActual.SetModeEnabled(1, false);
            ZoomAmountActual.SetModeEnabled(2, true);
            ZoomAmountActual.SetModeEnabled(3, false);
            ZoomAmountActual.SetModeEnabled(4, true);

            // This replaces the field-initialised cycler, built with Border, by one built with
            // Centre. Only Centre and Border are enabled.
            CurrentTrackModeActual = new EnumModeCycler<TrackMode>(TrackMode.Centre);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.Centre, true);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.Consistent, false);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.Border, true);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.KeyCombo, false);

            // Only Default and Invert are enabled; Adjust, Tint and Contrast are off.
            CurrentColourModeActual = new EnumModeCycler<ColourMode>(ColourMode.Default);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Default, true);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Invert, true);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Adjust, false);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Tint, false);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Contrast, false);

            ///////////////////////////////////////////////////////////////////////////////////////
            // Advanced

            // Mouse zoom
            MouseModifiers = Modifiers.Control;
            MouseFlip = false;
            MouseAccelerate = true;

            // Keyboard zoom
            KeyboardEnabled = true;

            // Zoom off
            ZoomOffAuto = false;
            ZoomOffTimeSeconds = 10;

            // Track
            TrackSpeedIndex = 2;
            TrackSpeedSame = true;

            // Both sizes default to 0.5; CurrentTrackSize returns them for the Border and KeyCombo
            // modes.
            TrackBorderSizeBorder = 0.5f;
            TrackBorderSizeKeyCombo = 0.5f;

            // Returned by CurrentTrackSize in Consistent mode.
            TrackFrameSize = 1.1f;

            TrackTyping = true;
            TrackFocus = true;

            ClampEdge = true;
            AddFrame = false;
            PushEdge = false;

            TrackScreen = true;

            // Colour
            ColourTransitionIndex = 2;
            ColourTransitionSame = true;

            ColourInvertType = InvertMode.Brightness;
            ColourInvertSaturation = 0.5f;

            ColourAdjustType = AdjustMode.Deuteranomaly;
            ColourAdjustAmount = 1f;
            ColourAdjustSimulate = false;

            ColourTint = TintColour.Azure;
            ColourTintAmount = 0.5f;
            ColourTintParty = false;

            ColourContrast = ContrastMode.BlackAndYellow;
            ColourContrastAmount = 1f;
            ColourContrastInvert = false;

            // Cursor keys
            CursorKeysWASD = false;
            CursorKeysArrows = true;
        }

        /// <summary>
        /// Runs after deserialisation and points the zoom cyclers' value functions back at
        /// ZoomSpeeds and ZoomAmounts. The track and colour cyclers are enum based and take no such
        /// function.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            ZoomSpeedActual.SetValueFunc(m => ZoomSpeeds[m]);
            ZoomAmountActual.SetValueFunc(m => ZoomAmounts[m]);
        }

        public RenverenSettings DeepCopy()
        {
            // The Bindings list and the four cyclers get their own copies, so editing the copy
            // leaves the original as it was.
            RenverenSettings copy = (RenverenSettings)MemberwiseClone();
            // Only the list is new; the KeyBinding objects in it are shared, so changing a
            // binding's properties through the copy also changes the original's. A null Bindings
            // makes this throw.
            copy.Bindings = new List<KeyBinding>(Bindings);
            copy.ZoomSpeedActual = ZoomSpeedActual.ShallowCopy();
            copy.ZoomAmountActual = ZoomAmountActual.ShallowCopy();
            copy.CurrentTrackModeActual = CurrentTrackModeActual.ShallowCopy();
            copy.CurrentColourModeActual = CurrentColourModeActual.ShallowCopy();
            return copy;
        }

        // Keep this at the bottom in case the field initialisers need to touch previous fields

        // Cached converted versions of the above
        // These should only be used for runtime values
        // Use them in RenverenSettings so you can see them in the debugger
        public IntModeCycler<float?> ZoomSpeedActual = new IntModeCycler<float?>(2, ZoomSpeeds.Length, m => ZoomSpeeds[m]);
        /// <summary>
        /// These initialisers run for every new instance before the constructor body, so the
        /// cyclers exist before ResetToDefaults, which then replaces all four.
        /// </summary>
        public IntModeCycler<float> ZoomAmountActual = new IntModeCycler<float>(2, ZoomAmounts.Length, m => ZoomAmounts[m]);
        /// <summary>
        /// Starts in Border here, but in Centre after ResetToDefaults.
        /// </summary>
        public EnumModeCycler<TrackMode> CurrentTrackModeActual = new EnumModeCycler<TrackMode>(TrackMode.Border);
        public EnumModeCycler<ColourMode> CurrentColourModeActual = new EnumModeCycler<ColourMode>(ColourMode.Default);
    }
}
