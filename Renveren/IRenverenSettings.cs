/*
 * Exposes every magnifier setting as a get-only property, so holders of this interface can read
 * render, zoom, tracking, colour and cursor-key settings but cannot change them through it.
 */
namespace Renveren
{
	/// <summary>
	/// The read-only view of RenverenSettings that the settings managers hand out.
	/// </summary>
	public interface IRenverenSettings
	{
		bool ProVersion { get; }
		RenderMode CurrentRenderMode { get; }
		int RefreshRate { get; }
		/// <summary>
		/// Zoom speed is a cycler whose value type is nullable, unlike ZoomAmount, so readers of
		/// its value must handle null.
		/// </summary>
		IValueModeCycler<int, float?> ZoomSpeed { get; }
		IValueModeCycler<int, float> ZoomAmount { get; }
		/// <summary>
		/// Track and colour modes are exposed as cyclers over the enum rather than as a single enum
		/// value.
		/// </summary>
		IModeCycler<TrackMode> CurrentTrackMode { get; }
		IModeCycler<ColourMode> CurrentColourMode { get; }
		float CurrentTrackSize { get; }

		Modifiers MouseModifiers { get; }
		bool MouseFlip { get; }
		bool MouseAccelerate { get; }
		bool KeyboardEnabled { get; }
		bool ZoomOffAuto { get; }
		float ZoomOffTimeSeconds { get; }

		/// <summary>
		/// Track speed comes as an index, a nullable float and a Same flag; colour transition below
		/// uses the same three-part shape.
		/// </summary>
		int TrackSpeedIndex { get; }
		float? TrackSpeed { get; }
		bool TrackSpeedSame { get; }
		float TrackBorderSizeBorder { get; }
		float TrackBorderSizeKeyCombo { get; }
		float TrackFrameSize { get; }
		bool TrackTyping { get; }
		bool TrackFocus { get; }
		bool ClampEdge { get; }
		bool AddFrame { get; }
		bool PushEdge { get; }
		bool TrackScreen { get; }

		int ColourTransitionIndex { get; }
		float? ColourTransition { get; }
		bool ColourTransitionSame { get; }
		InvertMode ColourInvertType { get; }
		float ColourInvertSaturation { get; }
		AdjustMode ColourAdjustType { get; }
		float ColourAdjustAmount { get; }
		bool ColourAdjustSimulate { get; }
		TintColour ColourTint { get; }
		float ColourTintAmount { get; }
		bool ColourTintParty { get; }
		ContrastMode ColourContrast { get; }
		float ColourContrastAmount { get; }
		bool ColourContrastInvert { get; }

		/// <summary>
		/// These are two separate flags, so both, either or neither can be set.
		/// </summary>
		bool CursorKeysWASD { get; }
		bool CursorKeysArrows { get; }
	}
}
