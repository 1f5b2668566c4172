using System;

namespace Renveren
{
	/// <summary>
	/// The order is the render combo box's order: its SelectedIndex is cast to this enum.
	/// </summary>
	public enum RenderMode
	{
		Fullscreen,
		Windowed,
		Win8Fullscreen
	}

	public enum TrackMode
	{
		Centre,
		Consistent,
		Border,
		KeyCombo
	}

	public enum ColourMode
	{
		Default,
		Invert,
		Adjust,
		Tint,
		Contrast
	}

	public enum InvertMode
	{
		Brightness,
		Colour
	}

	public enum AdjustMode
	{
		Deuteranomaly,
		Protanomaly,
		Tritanomaly,
		Monochromacy
	}

	/// <summary>
	/// The order is the tint track bar's; party mode never picks Black, value 12.
	/// </summary>
	public enum TintColour
	{
		Orange,
		Yellow,
		Lime,
		Green,
		Emerald,
		Cyan,
		Azure,
		Blue,
		Purple,
		Magenta,
		Rose,
		Red,
		Black
	}

	public enum ContrastMode
	{
		FullColour,
		BlackAndWhite,
		BlackAndYellow,
		BlueAndYellow,
		BlueAndWhite
	}

	[Flags]
	public enum Modifiers
	{
		None = 0,
		Alt = 1,
		Control = 2,
		Shift = 4,
		Windows = 8
	}

	public enum InputAction
	{
		ZoomIn,
		ZoomOut,
		ZoomOnToggle,
		ZoomSpeedCycle,
		ZoomAmountCycle,
		TrackModeCycle,
		ColourModeCycle,
		ReadingModeToggle,
		TrackModifiersDown,
		TrackModifiersUp,
		AnyKeyReleased
	}
}
