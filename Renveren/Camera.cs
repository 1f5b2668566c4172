/*
 * Runs a screen magnifier's camera. Hotkey actions, global mouse and keyboard hooks, and GUI focus
 * reports set flags and shared state in nested static classes, and each call to UpdateLoop turns
 * that state into a zoom factor and a view rectangle for the Magnifier. The per-frame steps run in
 * a fixed order, and each reads what the earlier ones wrote: focus, zoom level and factor, screen
 * region, tracking, view, edge push, clamping, reading offset, then the magnifier update. The same
 * hooks let Alt with arrow or WASD keys move the cursor and press mouse buttons from the keyboard.
 * All of this state is static, so every Camera instance shares it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using Gma.UserActivityMonitor;

namespace Renveren
{
	public class Camera
	{
		private IReadOnlySettingsManager _s;
		private Magnifier _magnifier;
		private Input _input;
		private GuiFocus _guiFocus;

		/// <summary>
		/// Win32 call that synthesizes mouse button events. The click methods pass the current
		/// cursor coordinates, but with no move flag set Windows does not use dx and dy to move the
		/// pointer.
		/// </summary>
		[DllImport("User32.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
		public static extern void mouse_event(uint dwFlags, int dx, int dy, uint cButtons, UIntPtr dwExtraInfo);
		
		/// <summary>
		/// Button flags for mouse_event. Each button-down flag is sent on a click-key press and the
		/// matching button-up flag on its release.
		/// </summary>
		private const int MOUSEEVENTF_LEFTDOWN = 0x02;
		private const int MOUSEEVENTF_LEFTUP = 0x04;
		private const int MOUSEEVENTF_RIGHTDOWN = 0x08;
		private const int MOUSEEVENTF_RIGHTUP = 0x10;

		/// <summary>
		/// The lower bound is checked first, so if min exceeds max the result is max. For example,
		/// Clamp(5, 10, 3) becomes 10 and then 3.
		/// </summary>
		public static double Clamp(double value, double min, double max)
		{
			if (value < min)
				value = min;

			if (value > max)
				value = max;

			return value;
		}

		/// <summary>
		/// Level and Target are base-2 exponents. ZoomFactorStep turns Level into Factor = 2^Level,
		/// so level 1 gives 2x and level 2.5 gives about 5.66x. ZoomIn and ZoomOut keep Target
		/// between 0 and 5, which is at most 32x.
		/// </summary>
		private static class Zoom
		{
			// zooming in (obvious comment)
			public static bool On = false;

			// Zoom level from 0 to infinity, determines factor using formula factor = 2^level. This is the actual level used to determine the zoom factor, but is restricted by speed.
			public static double Level = 0;

			// Used for saving the zoom level when toggling gradual zoom off and automatic zoom off.
			public static double Saved = 0;

			// Zoom level from 0 to infinity of which the real level is continuously changed towards.
			public static double Target = 0;

			// Zoom factor from 1 to infinity.
			public static double Factor = 1;

			// Zoom factor previously computed, used for scaling border when performing region matching when track changes.
			public static double FactorPre = 0;

			// Velocity used to move towards target at a speed, can be changed by user to make gradual zoom transition.
			public static double Velocity = 0;

			// Snap distance from 0 to 1, if the distance from real level and target is within this range then it is assumed equal.
			public static double Snap = 0.01;

			// Flag used to determine whether to update the frame, used to stop update if zoom has changed.
			public static bool HasChanged = true;

			// flag used to determine whether to update the frame, used to stop update if zoom has changed. Invocation of this flag sets itself to true, update once loop.
			public static bool Update = true;
		}

		/// <summary>
		/// Key state written by MoveCursorKeyDown and MoveCursorKeyUp and read by MoveStep. Speed
		/// is the number of pixels added to the cursor on each MoveStep call. Axis holds -1 to 1
		/// offsets from the screen centre, used by the Win snap mode.
		/// </summary>
		private static class Move
		{
			public static System.Drawing.PointF Speed;
			public static System.Drawing.PointF Axis;
			public static bool Active = false;
			public static bool Alt = false;
			public static bool Win = false;
			public static bool Ctrl = false;
			public static bool Shift = false;
			public static bool ClickL = false;
			public static bool ClickR = false;
			public static bool ClickD = false;
			public static bool Right = false;
			public static bool Left = false;
			public static bool Down = false;
			public static bool Up = false;
		}

		/// <summary>
		/// Position is the smoothed point the view is centred on, and Target is the point it moves
		/// toward. Within Snap of Target, Position jumps onto it. The constructor raises Beyond and
		/// Snap in windowed mode.
		/// </summary>
		private static class Track
		{
			public static Vector Position;
			public static System.Drawing.Point Target;
			/// <summary>
			/// RegionStep multiplies the region's velocities by this every step, so each jump
			/// decays quickly instead of oscillating.
			/// </summary>
			public static float Friction = 0.39f;
			public static float Snap = 0.05f;
			public static float Beyond = 2;
			public static float BeyondX = 0;
			public static float BeyondY = 0;
			/// <summary>
			/// ReadingOffsetStep adds this to View.X after clamping. ViewStep rebuilds View on
			/// every pass, so the shift stays constant and does not accumulate.
			/// </summary>
			public static float ReadingOffset;
			public static Vector Velocity;
			public static Rect Border;
			public static bool HasChanged = false;
			/// <summary>
			/// AreKeysHeld is true while the track modifier combo is down. AreKeysPressed is true
			/// only from the first hold until TrackStep uses it, so KeyCombo mode rebuilds its
			/// border once per press.
			/// </summary>
			public static bool AreKeysHeld = false;
			public static bool AreKeysPressed = false;
		}

		/// <summary>
		/// Position is the point the camera follows, taken from either the cursor or a GUI focus
		/// rectangle. Cursor is the cursor sampled by the last FocusStep. GuiFocusPre is the last
		/// GUI rectangle actually applied, and Focus_FocusChanged ignores reports equal to it.
		/// </summary>
		private static class Focus
		{
			public static System.Drawing.Point Position;
			public static System.Drawing.Point Cursor;
			public static Rect GuiRectangle;
			public static Rect GuiFocusPre;
			public static bool HasGuiChanged = false;

			/// <summary>
			/// FocusStep chooses one of these sources on each pass. None leaves Focus.Position
			/// unchanged.
			/// </summary>
			public enum Type
			{
				None,
				Cursor,
				Gui
			}
		}

		/// <summary>
		/// FrameSize is the margin in pixels added around the clamp limits when AddFrame is set. X
		/// and Y record that ClampStep pinned the view on that axis in TrackScreen mode, which
		/// makes RegionStep snap the region instead of animating it. Lerp runs from 0 to 2 and
		/// widens how far the view may go past the screen edges, and LerpW and LerpH are that
		/// widening in pixels.
		/// </summary>
		private static class Frame
		{
			public const int FrameSize = 2;
			public static bool X;
			public static bool Y;
			public static float Lerp;
			public static float LerpW;
			public static float LerpH;
		}

		/// <summary>
		/// Rectangle is the magnified region in desktop coordinates, animated by RegionStep toward
		/// Current.Bounds. Focused is the screen that contains the focus point. Current is either
		/// Focused or the primary screen, depending on TrackScreen.
		/// </summary>
		private static class Region
		{
			public static bool HasChanged;
			public static System.Windows.Forms.Screen Current;
			public static System.Windows.Forms.Screen Focused;
			public static Rect Rectangle;
			public static Vector PositionVelocity;
			public static Vector SizeVelocity;
		}

		/// <summary>
		/// The visible source rectangle. Its size is the region size divided by the zoom factor, so
		/// a 1920-wide region at factor 2 gives a 960-wide view.
		/// </summary>
		private static Rect View;
		/// <summary>
		/// Event handlers and setters raise this flag. UpdateLoop clears it once the zoom, track
		/// and region have all stopped changing.
		/// </summary>
		public bool NeedsUpdate = true;

		/// <summary>
		/// Subscribes to the hotkey and GUI focus events and, unless Configuration.NoHook is set,
		/// to the global mouse and keyboard hooks and display changes. Without the hooks, keyboard
		/// cursor movement, typing tracking and screen-change events never fire, but
		/// CursorMovedStep and FocusStep still notice cursor motion by polling.
		/// </summary>
		public Camera(IReadOnlySettingsManager settings, Input input, Magnifier magnifier, GuiFocus guiFocus)
		{
			if (settings == null)
				throw new ArgumentNullException("settings");
			if (input == null)
				throw new ArgumentNullException("input");
			if (magnifier == null)
				throw new ArgumentNullException("magnifier");
			if (guiFocus == null)
				throw new ArgumentNullException("guiFocus");

			_s = settings;
			_input = input;
			_magnifier = magnifier;
			_guiFocus = guiFocus;

			_input.InputReceived += Input_InputReceived;
			_guiFocus.FocusChanged += Focus_FocusChanged;

			if (!Configuration.NoHook)
			{
				HookManager.MouseDown += new Gma.UserActivityMonitor.MouseEventExtHandler(HookManager_MouseDown);
				HookManager.KeyDown += new KeyEventHandler(HookManager_KeyDown);
				HookManager.KeyPress += new KeyPressEventHandler(HookManager_KeyPress);
				HookManager.KeyUp += new KeyEventHandler(HookManager_KeyUp);
				HookManager.MouseMove += new Gma.UserActivityMonitor.MouseEventExtHandler(HookManager_MouseMove);

				SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
			}

			Camera.Zoom.Factor = 1;
			Camera.Zoom.Level = 0;
			Camera.Zoom.On = false;
			// Saved starts at 1, so the first ZoomOnToggle from the off state sets Target to level
			// 1, which is 2x.
			Camera.Zoom.Saved = 1;
			Camera.Zoom.Target = 0;

			// Starts on the primary screen, with the view covering the whole screen at factor 1.
			Camera.Region.Focused = Camera.Region.Current = Screen.PrimaryScreen;
			Camera.Region.Rectangle = Camera.Region.Current.Bounds.ToRect();
			View = new Rect(0, 0, Camera.Region.Rectangle.Width, Camera.Region.Rectangle.Height);

			if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
			{
				Camera.Track.Beyond = 8;
				Camera.Track.Snap = 0.4f;
			}
		}

		public double ZoomTarget
		{
			get
			{
				return Camera.Zoom.Target;
			}
		}

		public double ZoomLevel
		{
			get
			{
				return Camera.Zoom.Level;
			}
		}

		public double ZoomFactor
		{
			get
			{
				return Camera.Zoom.Factor;
			}
		}

		public bool MoveActive
		{
			get
			{
				return Camera.Move.Active;
			}
		}

		/// <summary>
		/// The hook handlers set these flags. FocusStep reads them to choose between cursor and GUI
		/// focus, then clears all three.
		/// </summary>
		private bool isMouseDown = false;
		private bool isKeyPressed = false;
		private bool isKeyDown = false;
		private bool cursorMoved = false;

		public bool CursorMoved
		{
			get
			{
				return cursorMoved;
			}
			set
			{
				cursorMoved = value;
			}
		}

		public double ReadingOffset
		{
			get
			{
				return Camera.Track.ReadingOffset;
			}
			set
			{
				// Narrows the value to float and requests an update. ReadingOffsetStep assigns
				// through this setter, so while the offset is nonzero every update pass requests
				// another.
				Camera.Track.ReadingOffset = (float)value;
				NeedsUpdate = true;
			}
		}

		/// <summary>
		/// When zoom is off, Target restarts from 0 instead of Saved before the step is added. For
		/// example, a ZoomAmount of 0.5 and a delta of 1 give level 0.5, about 1.41x.
		/// </summary>
		private void ZoomIn(float delta)
		{
			if (!Camera.Zoom.On)
			{
				Camera.Zoom.On = true;
				Camera.Zoom.Target = 0;
			}

			Camera.Zoom.Target += _s.Settings.ZoomAmount.Value * delta;

			if (Camera.Zoom.Target > 5) // no more than 5
				Camera.Zoom.Target = 5;

			NeedsUpdate = true;
		}

		/// <summary>
		/// Zoom stays On here. When Target reaches 0, ZoomLevelStep turns On off on the next pass.
		/// </summary>
		private void ZoomOut(float delta)
		{
			Camera.Zoom.Target -= _s.Settings.ZoomAmount.Value * delta;

			if (Camera.Zoom.Target < 0) // no less than 0
				Camera.Zoom.Target = 0;

			NeedsUpdate = true;
		}

		/// <summary>
		/// Saves Target rather than Level, so toggling off during a transition restores the level
		/// that was being approached. When turning off, Target is left as it was, and ZoomLevelStep
		/// drives Level to 0 because On is false. If Saved is 0, toggling on sets On, and the next
		/// ZoomLevelStep clears it again. Resetting the last zoom time restarts the auto-off
		/// countdown.
		/// </summary>
		private void ZoomOnToggle()
		{
			// can turn on, or turn off zoom either from a fullzoomed or zoomed off state
			if (Camera.Zoom.On)
			{
				Camera.Zoom.Saved = Camera.Zoom.Target;
				Camera.Zoom.On = false;
			}
			else
			{
				Camera.Zoom.Target = Camera.Zoom.Saved;
				Camera.Zoom.On = true;
			}

			NeedsUpdate = true;
			_s.SetLastZoomTime();
		}

		/// <summary>
		/// Repeated key-down events keep AreKeysHeld true but do not set AreKeysPressed again after
		/// TrackStep has cleared it.
		/// </summary>
		private void TrackModifiersHeld()
		{
			if (!Camera.Track.AreKeysHeld)  // init track combo or reset
				Camera.Track.AreKeysPressed = true;

			Camera.Track.AreKeysHeld = true;
			NeedsUpdate = true;
		}

		/// <summary>
		/// Also runs on every hooked key-up, whichever key is released.
		/// </summary>
		private void TrackModifiersReleased()
		{
			// keys are released, no more combos possible
			Camera.Track.AreKeysPressed = false;
			Camera.Track.AreKeysHeld = false;
		}

		/// <summary>
		/// Called when the display settings change and when RegionStep sees the focus leave the
		/// focused screen. It picks the screen under the focus point, falling back to the previous
		/// one when no screen contains it. SingleOrDefault throws if more than one screen's bounds
		/// contain the point. Setting Region.HasChanged starts the region animation in RegionStep.
		/// </summary>
		private void ChangedScreen()
		{
			// on window resize and display change, determine screen
			Camera.Region.Focused = Screen.AllScreens.SingleOrDefault(s => s.Bounds.Contains(Camera.Focus.Position.X, Camera.Focus.Position.Y)) ?? Camera.Region.Focused;
			// it gets the screen that contains the focus point, if unable to find null is returned, then use the focused screen instead.

			if (_s.Settings.TrackScreen)
			{
				Camera.Region.Current = Camera.Region.Focused;
			}
			else
			{
				Camera.Region.Current = Screen.PrimaryScreen;
			}

			if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
			{
				_magnifier.ChangeScreen(Camera.Region.Current, _s.Settings.TrackScreen);
			}
			else
			{
				if (_s.Settings.ClampEdge)
				{
					// Makes UpdateStep skip the magnifier call for this one pass. UpdateStep sets
					// Update back to true at its end.
					Camera.Zoom.Update = false;
				}
			}

			Camera.Region.HasChanged = true;
			NeedsUpdate = true;
		}

		private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
		{
			ChangedScreen();
		}

		/// <summary>
		/// Which report types are accepted depends on the settings. With TrackTyping and
		/// TrackFocus, every type is accepted. With TrackTyping alone, only single text selection
		/// changes are accepted. With TrackFocus alone, focus changes and multi-text selection
		/// changes are accepted. With neither, nothing is. GuiFocusPre changes only when FocusStep
		/// applies a GUI focus, so a report is applied again until that happens.
		/// </summary>
		private void Focus_FocusChanged(object sender, GuiFocus.FocusChangedEventArgs e)
		{
			// called when gui elements report that focus has changed, & updates the focus region
			if (e.FocusRect != Camera.Focus.GuiFocusPre)
			{
				if (_s.Settings.TrackTyping)
				{
					if (_s.Settings.TrackFocus)
					{
						Camera.Focus.GuiRectangle = e.FocusRect;
						Camera.Focus.HasGuiChanged = true;
						NeedsUpdate = true;
					}
					else if (e.Type == GuiFocus.FocusChangeType.SingleTextSelectionChanged)
					{
						Camera.Focus.GuiRectangle = e.FocusRect;
						Camera.Focus.HasGuiChanged = true;
						NeedsUpdate = true;
					}
				}
				else
				{
					if (_s.Settings.TrackFocus && (e.Type == GuiFocus.FocusChangeType.FocusChangeEvent || e.Type == GuiFocus.FocusChangeType.MultiTextSelectionChanged))
					{
						Camera.Focus.GuiRectangle = e.FocusRect;
						Camera.Focus.HasGuiChanged = true;
						NeedsUpdate = true;
					}
				}
			}
		}

		/// <summary>
		/// e.Amount is used only as the zoom step, and actions not listed here are ignored.
		/// </summary>
		private void Input_InputReceived(object sender, Input.InputReceivedEventArgs e)
		{
			// called when shortcut keys are pressed (zoomin, zoomout, zoomtoggle, TrackModifiers).
			switch (e.Action)
			{
				case InputAction.ZoomIn:
					ZoomIn(e.Amount);
					break;
				case InputAction.ZoomOut:
					ZoomOut(e.Amount);
					break;
				case InputAction.ZoomOnToggle:
					ZoomOnToggle();
					break;
				case InputAction.TrackModifiersDown:
					TrackModifiersHeld();
					break;
				case InputAction.TrackModifiersUp:
					TrackModifiersReleased();
					break;
			}
		}

		/// <summary>
		/// Recorded so that FocusStep can give the cursor priority when a GUI focus change comes
		/// with a click.
		/// </summary>
		private void HookManager_MouseDown(object sender, MouseEventArgs e)
		{
			isMouseDown = true;
		}

		/// <summary>
		/// Movement keys are handled first. Only the left and right shift, control and alt key
		/// codes are kept from counting as a key-down for focus tracking.
		/// </summary>
		private void HookManager_KeyDown(object sender, KeyEventArgs e)
		{
			MoveCursorKeyDown(e);

			if (_s.Settings.TrackFocus)
			{
				// ignore shift, control, alt, windows, because of keyboard shortcuts.
				if (!((e.KeyCode == Keys.LShiftKey) | (e.KeyCode == Keys.RShiftKey) | (e.KeyCode == Keys.LControlKey) | (e.KeyCode == Keys.RControlKey) | (e.KeyCode == Keys.LMenu) | (e.KeyCode == Keys.RMenu)))
				{
					isKeyDown = true;
					NeedsUpdate = true;
				}
			}

			// Arrow keys and Backspace count as typing under TrackTyping. They move the caret but
			// may not produce a KeyPress event.
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Back)
			{
				if (_s.Settings.TrackTyping)
				{
					isKeyPressed = true;
					NeedsUpdate = true;
				}
			}
		}

		/// <summary>
		/// Character input marks typing, so the next GUI focus change can move the camera to the
		/// caret.
		/// </summary>
		private void HookManager_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (_s.Settings.TrackTyping)
			{
				isKeyPressed = true;
				NeedsUpdate = true;
			}
		}

		/// <summary>
		/// Releases movement and click keys, then ends any track key combo.
		/// </summary>
		private void HookManager_KeyUp(object sender, KeyEventArgs e)
		{
			MoveCursorKeyUp(e);
			TrackModifiersReleased();
		}

		private void HookManager_MouseMove(object sender, MouseEventExtArgs e)
		{
			// Sets NeedsUpdate so the full step chain runs even if it had settled.
			CursorMoved = true;
			NeedsUpdate = true;
		}

		/// <summary>
		/// Works in two modes. While movement is inactive, it only tracks the left-side modifiers,
		/// and Alt held without Ctrl, Shift or Win plus an enabled direction key starts movement.
		/// While movement is active, direction keys set flags, right Ctrl and right Alt press the
		/// left and right mouse buttons, and right Win sets ClickD. Keys consumed for movement are
		/// marked Handled.
		/// </summary>
		private void MoveCursorKeyDown(KeyEventArgs e)
		{
			if (Camera.Move.Active)
			{
				switch (e.KeyCode)
				{
					case Keys.D:
						if (_s.Settings.CursorKeysWASD)
						{
							Camera.Move.Right = true;
							e.Handled = true;
						}
						break;
					case Keys.A:
						if (_s.Settings.CursorKeysWASD)
						{
							Camera.Move.Left = true;
							e.Handled = true;
						}
						break;
					case Keys.S:
						if (_s.Settings.CursorKeysWASD)
						{
							Camera.Move.Down = true;
							e.Handled = true;
						}
						break;
					case Keys.W:
						if (_s.Settings.CursorKeysWASD)
						{
							Camera.Move.Up = true;
							e.Handled = true;
						}
						break;
					case Keys.Right:
						if (_s.Settings.CursorKeysArrows)
						{
							Camera.Move.Right = true;
							e.Handled = true;
						}
						break;
					case Keys.Left:
						if (_s.Settings.CursorKeysArrows)
						{
							Camera.Move.Left = true;
							e.Handled = true;
						}
						break;
					case Keys.Down:
						if (_s.Settings.CursorKeysArrows)
						{
							Camera.Move.Down = true;
							e.Handled = true;
						}
						break;
					case Keys.Up:
						if (_s.Settings.CursorKeysArrows)
						{
							Camera.Move.Up = true;
							e.Handled = true;
						}
						break;
					case Keys.LMenu:
						Camera.Move.Alt = true;
						e.Handled = true;
						break;
					case Keys.LWin:
						Camera.Move.Win = true;
						e.Handled = true;
						break;
					case Keys.LShiftKey:
						Camera.Move.Shift = true;
						break;
					case Keys.LControlKey:
						Camera.Move.Ctrl = true;
						break;
					// Each key-down event, including auto-repeat, sends another left-button-down.
					// The matching up is sent on key-up.
					case Keys.RControlKey:
						Camera.Move.ClickL = true;
						MoveCursorClickLeft();
						e.Handled = true;
						break;
					case Keys.RMenu:
						Camera.Move.ClickR = true;
						MoveCursorClickRight();
						e.Handled = true;
						break;
					case Keys.RWin:
						Camera.Move.ClickD = true;
						break;
					default:
						break;
				}
			}
			else
			{
				switch (e.KeyCode)
				{
					// modifiers
					case Keys.LMenu:
						Camera.Move.Alt = true;
						break;
					case Keys.LWin:
						Camera.Move.Win = true;
						break;
					case Keys.LShiftKey:
						Camera.Move.Shift = true;
						break;
					case Keys.LControlKey:
						Camera.Move.Ctrl = true;
						break;
					case Keys.RShiftKey:
						break;
					case Keys.RControlKey:
						break;
				}

				// Alt must be the only one of the four left-side modifiers held.
				if (!Camera.Move.Ctrl && !Camera.Move.Shift && !Camera.Move.Win && Camera.Move.Alt)
				{
					switch (e.KeyCode)
					{
						case Keys.D:
							if (_s.Settings.CursorKeysWASD)
							{
								Camera.Move.Right = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.A:
							if (_s.Settings.CursorKeysWASD)
							{
								Camera.Move.Left = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.S:
							if (_s.Settings.CursorKeysWASD)
							{
								Camera.Move.Down = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.W:
							if (_s.Settings.CursorKeysWASD)
							{
								Camera.Move.Up = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.Right:
							if (_s.Settings.CursorKeysArrows)
							{
								Camera.Move.Right = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.Left:
							if (_s.Settings.CursorKeysArrows)
							{
								Camera.Move.Left = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.Down:
							if (_s.Settings.CursorKeysArrows)
							{
								Camera.Move.Down = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
						case Keys.Up:
							if (_s.Settings.CursorKeysArrows)
							{
								Camera.Move.Up = true;
								Camera.Move.Active = true;
								e.Handled = true;
							}
							break;
					}
				}
			}
		}

		/// <summary>
		/// Clears flags whatever the mode and settings, so a key released after movement ends or a
		/// setting changes cannot leave a flag stuck. Releasing right Ctrl or right Alt always
		/// sends the matching button-up, even when movement is inactive.
		/// </summary>
		private void MoveCursorKeyUp(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.D:
					Camera.Move.Right = false;
					break;
				case Keys.A:
					Camera.Move.Left = false;
					break;
				case Keys.S:
					Camera.Move.Down = false;
					break;
				case Keys.W:
					Camera.Move.Up = false;
					break;
				case Keys.Right:
					Camera.Move.Right = false;
					break;
				case Keys.Left:
					Camera.Move.Left = false;
					break;
				case Keys.Down:
					Camera.Move.Down = false;
					break;
				case Keys.Up:
					Camera.Move.Up = false;
					break;
				case Keys.LMenu:
					Camera.Move.Alt = false;
					break;
				case Keys.LWin:
					Camera.Move.Win = false;
					break;
				case Keys.LShiftKey:
					Camera.Move.Shift = false;
					break;
				case Keys.LControlKey:
					Camera.Move.Ctrl = false;
					break;
				case Keys.RControlKey:
					Camera.Move.ClickL = false;
					MoveCursorClickLeft();
					break;
				case Keys.RMenu:
					Camera.Move.ClickR = false;
					MoveCursorClickRight();
					break;
				case Keys.RWin:
					Camera.Move.ClickD = false;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Zeroes the movement speed so the cursor stops where the button is pressed. The ClickL
		/// flag decides whether a down or an up is sent.
		/// </summary>
		private void MoveCursorClickLeft()
		{
			int x = System.Windows.Forms.Cursor.Position.X;
			int y = System.Windows.Forms.Cursor.Position.Y;

			Camera.Move.Speed.X = 0;
			Camera.Move.Speed.Y = 0;

			if (Camera.Move.ClickL)
			{
				mouse_event(MOUSEEVENTF_LEFTDOWN, x, y, 0, UIntPtr.Zero);
			}
			else
			{
				mouse_event(MOUSEEVENTF_LEFTUP, x, y, 0, UIntPtr.Zero);
			}
		}

		private void MoveCursorClickRight()
		{
			int x = System.Windows.Forms.Cursor.Position.X;
			int y = System.Windows.Forms.Cursor.Position.Y;

			if (Camera.Move.ClickR)
			{
				mouse_event(MOUSEEVENTF_RIGHTDOWN, x, y, 0, UIntPtr.Zero);
			}
			else
			{
				mouse_event(MOUSEEVENTF_RIGHTUP, x, y, 0, UIntPtr.Zero);
			}
		}

		private System.Drawing.Point cursorPositionPre;
		/// <summary>
		/// Polls the cursor every frame so that movement is noticed even without hooks, including
		/// the moves MoveStep has just made.
		/// </summary>
		private void CursorMovedStep()
		{
			if (System.Windows.Forms.Cursor.Position != cursorPositionPre)
			{
				CursorMoved = true;
				NeedsUpdate = true;
			}

			cursorPositionPre = System.Windows.Forms.Cursor.Position;
		}

		/// <summary>
		/// Runs before the step chain, so the HasChanged flags it reads are from the previous pass.
		/// While zoom or tracking keeps moving, the timestamp is refreshed. Once nothing has
		/// changed for more than ZoomOffTimeSeconds, zoom is toggled off and its target saved.
		/// </summary>
		private void AutoOffStep()
		{
			// standard zoomoff implementation
			if (_s.Settings.ZoomOffAuto && Camera.Zoom.On)
			{
				if (Camera.Zoom.HasChanged || Camera.Track.HasChanged) // if update callback
					_s.SetLastZoomTime();

				if ((DateTime.UtcNow - _s.LastZoomTime).TotalSeconds > _s.Settings.ZoomOffTimeSeconds)
				{
					ZoomOnToggle();
				}
			}
		}

		/// <summary>
		/// For a single screen with Left 0, Math.Sign gives 0, so with View.X 300, view width 960
		/// and screen width 1920, the offset is clamped to the range -300 to 660, which keeps the
		/// view on screen. On a screen with a negative left edge, both limits shift by one view
		/// width. Without ClampEdge, each side allows one more view width, and AddFrame adds
		/// FrameSize to each.
		/// </summary>
		private void ReadingOffsetStep()
		{
			// decrement or increment reading offset while within a certain range of the edge, then change view to match, also clamp to boundaries of the screen.
			if (ReadingOffset != 0)
			{
				var screen = Camera.Region.Current.Bounds;
				double maxReverse = screen.Left - View.X - (View.Width * (Math.Sign(screen.Left))); // left reading offset decrements, right increments
				double maxForward = screen.Right - View.Right - (View.Width * (Math.Sign(screen.Left)));

				if (!_s.Settings.ClampEdge)
				{
					maxReverse -= View.Width;
					maxForward += View.Width;
				}

				if (_s.Settings.AddFrame)
				{
					maxReverse -= Frame.FrameSize;
					maxForward += Frame.FrameSize;
				}

				ReadingOffset = Clamp(ReadingOffset, maxReverse, maxForward);
				View.X += ReadingOffset; // force move
			}
		}

		/// <summary>
		/// Angles use x = sin and y = cos, so 0 degrees is down (+y), 90 is right, 180 is up and
		/// 270 is left. doUpdate marks that keys or modifiers are still driving the movement, which
		/// keeps it active below the stop threshold.
		/// </summary>
		private void MoveStep(double dt)
		{
			if (Camera.Move.Active)
			{
				double? keyAngle = null;
				double acceleration = 1f;
				float moveDrag = 0.1f;
				bool doUpdate = false;

				if (Camera.Move.Ctrl || Camera.Move.Alt || Camera.Move.Win || Camera.Move.ClickL || Camera.Move.ClickR)
					doUpdate = true;

				// set angle if key pressed using basic vector stuff, not worth explaining, but could be.
				if (Camera.Move.Left && Camera.Move.Right)
				{
					if (!Camera.Move.Up || !Camera.Move.Down)
					{
						if (Camera.Move.Up)
							keyAngle = 180f;
						else if (Camera.Move.Down)
							keyAngle = 360f;
					}

					doUpdate = true; // resets inertia & cursor speed if keys are moved
				}
				else if (Camera.Move.Up && Camera.Move.Down)
				{
					if (!Camera.Move.Left || !Camera.Move.Right)
					{
						if (Camera.Move.Left)
							keyAngle = 270f;
						else if (Camera.Move.Right)
							keyAngle = 90f;
					}

					doUpdate = true; // resets inertia & cursor speed if keys are moved
				}
				else if (Camera.Move.Down)
				{
					if (Camera.Move.Right)
						keyAngle = 45f;
					else if (Camera.Move.Left)
						keyAngle = 315f;
					else
						keyAngle = 0f;

					doUpdate = true; // resets inertia & cursor speed if keys are moved
				}
				else if (Camera.Move.Up)
				{
					if (Camera.Move.Right)
						keyAngle = 135f;
					else if (Camera.Move.Left)
						keyAngle = 225f;
					else
						keyAngle = 180f;

					doUpdate = true; // resets inertia & cursor speed if keys are moved
				}
				else if (Camera.Move.Right)
				{
					keyAngle = 90f;
					doUpdate = true; // resets inertia & cursor speed if keys are moved
				}
				else if (Camera.Move.Left)
				{
					keyAngle = 270f;
					doUpdate = true; // resets inertia & cursor speed if keys are moved
				}

				// set modifier speeds

				if (Camera.Move.Win)
				{
					float winSnapJumpInitSpeed = 0.5f;
					float winDriftSpeed = 0.0f;

					if (keyAngle != null)
					{
						if (Camera.Move.Right)
						{
							Camera.Move.Right = false;
							Camera.Move.Speed.X = winDriftSpeed;

							Camera.Move.Axis.X += winSnapJumpInitSpeed;
							Camera.Move.Axis.X = Math.Min(1, Camera.Move.Axis.X);
						}

						if (Camera.Move.Left)
						{
							Camera.Move.Left = false;
							Camera.Move.Speed.X = -winDriftSpeed;

							Camera.Move.Axis.X -= winSnapJumpInitSpeed;
							Camera.Move.Axis.X = Math.Max(-1, Camera.Move.Axis.X);
						}

						if (Camera.Move.Down)
						{
							Camera.Move.Down = false;
							Camera.Move.Speed.Y = winDriftSpeed;

							Camera.Move.Axis.Y += winSnapJumpInitSpeed;
							Camera.Move.Axis.Y = Math.Min(1, Camera.Move.Axis.Y);
						}

						if (Camera.Move.Up)
						{
							Camera.Move.Up = false;
							Camera.Move.Speed.Y = -winDriftSpeed;

							Camera.Move.Axis.Y -= winSnapJumpInitSpeed;
							Camera.Move.Axis.Y = Math.Max(-1, Camera.Move.Axis.Y);
						}
					}

					System.Windows.Forms.Screen cursorScreen = Screen.FromPoint(System.Windows.Forms.Cursor.Position);

					System.Drawing.Point screenCenter = new System.Drawing.Point(cursorScreen.Bounds.X + cursorScreen.Bounds.Width / 2, cursorScreen.Bounds.Y + cursorScreen.Bounds.Height / 2);

					System.Drawing.Size locationOffset = new System.Drawing.Size(cursorScreen.Bounds.Width / 2, cursorScreen.Bounds.Height / 2);

					System.Drawing.Point location = new System.Drawing.Point((int)(screenCenter.X + (locationOffset.Width * Camera.Move.Axis.X)), (int)(screenCenter.Y + (locationOffset.Height * Camera.Move.Axis.Y)));

					System.Windows.Forms.Cursor.Position = location;

					doUpdate = true; // resets inertia & cursor speed if modifiers are pressed
				}
				else if (Camera.Move.Ctrl)
				{
					if (Camera.Move.Shift)
						acceleration = 2;
					else
						acceleration = 0.5;

					doUpdate = true; // resets inertia & cursor speed if modifiers are pressed
				}
				else if (Camera.Move.Shift)
				{
					acceleration = 4;
					doUpdate = true; // resets inertia & cursor speed if modifiers are pressed
				}
				else
				{
					Camera.Move.Axis.X = 0;
					Camera.Move.Axis.Y = 0;
				}

				// convert the key angle to radians and accelerate in that direction

				if (keyAngle != null)
				{
					// Converts degrees to radians, then adds speed along the direction, scaled by
					// acceleration and dt.
					keyAngle = Math.PI / 180 * keyAngle;

					double x = Math.Sin((double)keyAngle);
					double y = Math.Cos((double)keyAngle);

					Camera.Move.Speed.X += (float)(acceleration * x * dt);
					Camera.Move.Speed.Y += (float)(acceleration * y * dt);

					doUpdate = true;
				}

				// drag

				Camera.Move.Speed.X = Camera.Move.Speed.X * (1 - moveDrag);
				Camera.Move.Speed.Y = Camera.Move.Speed.Y * (1 - moveDrag);
				System.Windows.Forms.Cursor.Position = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X + (int)(Camera.Move.Speed.X), System.Windows.Forms.Cursor.Position.Y + (int)(Camera.Move.Speed.Y));

				//threshold

				float totalSpeed = Math.Abs(Camera.Move.Speed.X) + Math.Abs(Camera.Move.Speed.Y);

				if (!doUpdate)
				{
					if (totalSpeed < 1)
					{
						Camera.Move.Speed.X = 0;
						Camera.Move.Speed.Y = 0;
						Camera.Move.Active = false;

						CursorMoved = false;
					}
				}
				else
				{
					if (totalSpeed < 0.25)
					{
						Camera.Move.Speed.X = 0;
						Camera.Move.Speed.Y = 0;
					}

					NeedsUpdate = true;
					CursorMoved = true;
				}
			}
		}

		/// <summary>
		/// Cursor motion always wins. A GUI focus change counts only if a mouse press happened
		/// since the last pass (the cursor is used) or a key was pressed (the GUI rectangle is
		/// used). A GUI change with no such input leaves the type None, and because HasGuiChanged
		/// is cleared at the end, that report is dropped.
		/// </summary>
		private void FocusStep()
		{
			System.Drawing.Point cursorPre = Camera.Focus.Cursor;
			Camera.Focus.Cursor = System.Windows.Forms.Cursor.Position;

			if (cursorPre != Camera.Focus.Cursor)
			{
				CursorMoved = true;
			}

			Camera.Focus.Type focusType = Camera.Focus.Type.None;

			if (CursorMoved) // cursor has priority over gui
			{
				focusType = Camera.Focus.Type.Cursor;

				// reset
				isMouseDown = false;
				isKeyPressed = false;
				isKeyDown = false;
			}
			else if (Camera.Focus.HasGuiChanged)
			{
				if (isMouseDown)
				{
					focusType = Camera.Focus.Type.Cursor; // mouse action has priority over typing. : ]

					// reset
					isMouseDown = false;
					isKeyPressed = false;
					isKeyDown = false;
				}
				else if (isKeyDown || isKeyPressed)
				{
					focusType = Camera.Focus.Type.Gui;

					// reset
					isMouseDown = false;
					isKeyPressed = false;
					isKeyDown = false;
				}
			}

			if (focusType == Camera.Focus.Type.Cursor)
			{
				Camera.Focus.Position = Camera.Focus.Cursor;
			}
			else if (focusType == Camera.Focus.Type.Gui)
			{
				// Centres on the GUI rectangle, but for a rectangle larger than the view only half
				// a view in from its start. For example, X 100, width 2000 and view width 960 give
				// a centre offset capped from 1000 to 480, so the focus is at 580.
				double center_x = Camera.Focus.GuiRectangle.Width / 2;
				double center_y = Camera.Focus.GuiRectangle.Height / 2;

				// if the width is half more than the view width, set the center to View.Width/2.
				if (center_x > View.Width / 2)
				{
					center_x = View.Width / 2;
				}
				if (center_y > View.Height / 2)
				{
					center_y = View.Height / 2;
				}

				Camera.Focus.Position.X = (int)(Camera.Focus.GuiRectangle.X + center_x);
				Camera.Focus.Position.Y = (int)(Camera.Focus.GuiRectangle.Y + center_y);

				Camera.Focus.GuiFocusPre = Camera.Focus.GuiRectangle; // reduce tasks next iteration to set only once
			}

			// At level 0 nothing is magnified, so track jumps straight to the focus. Otherwise
			// Track.HasChanged keeps the loop running while TrackStep animates.
			if (CursorMoved || Camera.Focus.HasGuiChanged)
			{
				if (Camera.Zoom.Level == 0) // when not zooming, jump straight to the focus point
				{
					Camera.Track.Position.X = Camera.Track.Target.X = Camera.Focus.Position.X;
					Camera.Track.Position.Y = Camera.Track.Target.Y = Camera.Focus.Position.Y;
				}
				else
				{
					Camera.Track.HasChanged = true; // when tracking jumps to a new point, update.
				}
			}

			Camera.Focus.HasGuiChanged = false;
		}

		/// <summary>
		/// With a ZoomSpeed set, Level moves toward Target. With ZoomSpeed 0.1, Target 2, Level 0
		/// and dt 1: the change is 2, plus Snap gives 2.01, limited to 1.6, so the velocity is 0.16
		/// and Level becomes 0.16. The next pass moves about 0.185, and so on, ever slower. Without
		/// a ZoomSpeed, Level jumps to Target, or to 0 when off. HasChanged records whether Level
		/// moved at all.
		/// </summary>
		private void ZoomLevelStep(double dt)
		{
			double levelPre = Camera.Zoom.Level;

			if (Camera.Zoom.Target == 0)
				Camera.Zoom.On = false;

			// This is the actual level used to determine the zoom factor, but is restricted by speed.
			if (_s.Settings.ZoomSpeed.Value != null)
			{
				// if zoom speed active, go towards target level at speed.
				double change;
				if (Camera.Zoom.On)
				{
					change = Camera.Zoom.Target - Camera.Zoom.Level;
				}
				else
				{
					// When zoom is off, the aim is Snap below zero, so Level crosses 0 and is
					// clamped instead of creeping toward it forever.
					change = -Camera.Zoom.Level - Camera.Zoom.Snap;
				}

				// Gaps wider than Snap get Snap added away from zero, so the last small distance
				// still closes at a usable rate.
				if (change > Camera.Zoom.Snap)
				{
					change += Camera.Zoom.Snap;
				}
				else if (change < -Camera.Zoom.Snap)
				{
					change -= Camera.Zoom.Snap;
				}

				double speedLimit = 16 * _s.Settings.ZoomSpeed.Value.Value;
				change = (Math.Min(speedLimit, Math.Abs(change)) * Math.Sign(change)); // limit speed

				Camera.Zoom.Velocity = change * _s.Settings.ZoomSpeed.Value.Value;
				Camera.Zoom.Level += Camera.Zoom.Velocity * (float)dt;

				// Gaps within Snap did not get Snap added, so their change is at most Snap and
				// Level is set exactly to Target.
				if (Camera.Zoom.On && Math.Abs(change) <= Camera.Zoom.Snap * (float)dt) // snap target when within threshold
				{
					Camera.Zoom.Level = Camera.Zoom.Target;
				}
				else
				{
					if (Camera.Zoom.Level < 0) // clamp above zero, reset target to zero if below zero.
					{
						Camera.Zoom.Level = 0;
						Camera.Zoom.Target = 0;
					}
				}
			}
			else
			{
				// zoom instantly
				if (Camera.Zoom.On)
				{
					Camera.Zoom.Level = Camera.Zoom.Target;
				}
				else
				{
					Camera.Zoom.Level = 0;
				}
			}

			if (Camera.Zoom.Level != levelPre) // check whether level has changed when compared with the previous loop
				Camera.Zoom.HasChanged = true;
			else
				Camera.Zoom.HasChanged = false;
		}

		/// <summary>
		/// FactorPre keeps the previous factor, which KeyCombo tracking uses to rescale its border.
		/// Level 0.01 gives about 1.0069, which is below 1.01 and so is snapped. While Frame.Lerp
		/// is still positive, the factor stays at 1.01, which keeps ClampStep's zoomed branch
		/// running so Lerp can fall back to 0.
		/// </summary>
		private void ZoomFactorStep()
		{
			// set last zoom factor as this will be used to update border with new zoom factor, after scaling border with the old zoom factor.
			Camera.Zoom.FactorPre = Camera.Zoom.Factor;
			Camera.Zoom.Factor = (float)Math.Pow(2, Camera.Zoom.Level);

			// clamp when close to 1, to snap to 1 (interpolation issues)
			// while the frame is still shown, keep a slight zoom instead of snapping to 1.
			if (Camera.Zoom.Factor < 1.01f)
			{
				if (Camera.Frame.Lerp > 0)
				{
					Camera.Zoom.Factor = 1.01f;
				}
				else
				{
					Camera.Zoom.Factor = 1;
				}
			}
		}

		/// <summary>
		/// With more than one screen, moving the focus off the focused screen re-selects the
		/// screen. While the region differs from Current.Bounds, each axis moves separately. If
		/// ClampStep pinned the view on an axis, that axis jumps. With TrackSpeed set, it springs.
		/// Otherwise it jumps.
		/// </summary>
		private void RegionStep(double dt)
		{
			if (Screen.AllScreens.Length > 1)
			{
				if (!Camera.Region.Focused.Bounds.Contains(Camera.Focus.Position.X, Camera.Focus.Position.Y))
				{
					ChangedScreen(); // rudimentary way allows support for these users:
					// - user has multiple screens
					// - user moved renveren (has an invisible title bar) to another screen without movingCursor
					// - user queries the location point
				}
			}

			if (Camera.Region.HasChanged) // if magnifier region/area changes to current screen, track to it
			{
				float positionJumpInitSpeed = 0.0625f; // acceleration to target position
				if (Camera.Region.Rectangle.X != Camera.Region.Current.Bounds.X)
				{
					if (Camera.Frame.X)
					{
						Camera.Region.Rectangle.X = Camera.Region.Current.Bounds.X;
						Camera.Region.Rectangle.Width = Camera.Region.Current.Bounds.Width;
					}
					else
					{
						if (_s.Settings.TrackSpeed.HasValue)
						{
							float change = Camera.Region.Current.Bounds.X - (float)Camera.Region.Rectangle.X;
							// Spring step. The velocity gains 1/16 of the remaining gap and is
							// then multiplied by Friction. A 1920 gap from rest gives 120 * 0.39 =
							// 46.8 pixels at dt 1. Once the rounded position equals the target, it
							// snaps exactly.
							Camera.Region.PositionVelocity.X += change * positionJumpInitSpeed;
							Camera.Region.PositionVelocity.X *= Camera.Track.Friction;

							Camera.Region.Rectangle.X += Camera.Region.PositionVelocity.X * (float)dt;

							if (Math.Round(Camera.Region.Rectangle.X) == Camera.Region.Current.Bounds.X)
							{
								Camera.Region.Rectangle.X = Camera.Region.Current.Bounds.X;
							}
						}
						else
						{
							Camera.Region.Rectangle.X = Camera.Region.Current.Bounds.X;
						}

						Camera.Frame.X = false;
					}
				}

				if (Camera.Region.Rectangle.Y != Camera.Region.Current.Bounds.Y)
				{
					if (Camera.Frame.Y)
					{
						Camera.Region.Rectangle.Y = Camera.Region.Current.Bounds.Y;
						Camera.Region.Rectangle.Height = Camera.Region.Current.Bounds.Height;
					}
					else
					{
						if (_s.Settings.TrackSpeed.HasValue)
						{
							float change = Camera.Region.Current.Bounds.Y - (float)Camera.Region.Rectangle.Y;
							Camera.Region.PositionVelocity.Y += change * positionJumpInitSpeed;
							Camera.Region.PositionVelocity.Y *= Camera.Track.Friction;

							Camera.Region.Rectangle.Y += Camera.Region.PositionVelocity.Y * dt;

							if (Math.Round(Camera.Region.Rectangle.Y) == Camera.Region.Current.Bounds.Y)
							{
								Camera.Region.Rectangle.Y = Camera.Region.Current.Bounds.Y;
							}
						}
						else
						{
							Camera.Region.Rectangle.Y = Camera.Region.Current.Bounds.Y;
						}

						Camera.Frame.Y = false;
					}
				}

				if (Camera.Region.Rectangle.Width != Camera.Region.Current.Bounds.Width)
				{
					if (_s.Settings.TrackSpeed.HasValue)
					{
						float change = Camera.Region.Current.Bounds.Width - (float)Camera.Region.Rectangle.Width;
						Camera.Region.SizeVelocity.X += change * positionJumpInitSpeed;
						Camera.Region.SizeVelocity.X *= Camera.Track.Friction;

						Camera.Region.Rectangle.Width += Camera.Region.SizeVelocity.X * (float)dt;

						if (Math.Round(Camera.Region.Rectangle.Width) == Camera.Region.Current.Bounds.Width)
						{
							Camera.Region.Rectangle.Width = Camera.Region.Current.Bounds.Width;
						}
					}
					else
					{
						Camera.Region.Rectangle.Width = Camera.Region.Current.Bounds.Width;
					}

				}

				if (Camera.Region.Rectangle.Height != Camera.Region.Current.Bounds.Height)
				{
					if (_s.Settings.TrackSpeed.HasValue)
					{
						float change = Camera.Region.Current.Bounds.Height - (float)Camera.Region.Rectangle.Height;
						Camera.Region.SizeVelocity.Y += change * positionJumpInitSpeed;
						Camera.Region.SizeVelocity.Y *= Camera.Track.Friction;

						Camera.Region.Rectangle.Height += Camera.Region.SizeVelocity.Y * (float)dt;

						if (Math.Round(Camera.Region.Rectangle.Height) == Camera.Region.Current.Bounds.Height)
						{
							Camera.Region.Rectangle.Height = Camera.Region.Current.Bounds.Height;
						}
					}
					else
					{
						Camera.Region.Rectangle.Height = Camera.Region.Current.Bounds.Height;
					}
				}

				// This compares exact doubles, so the rounding snaps above are what let it
				// succeed. The velocities are zeroed so the next screen change starts from rest.
				if (Camera.Region.Rectangle == Camera.Region.Current.Bounds.ToRect())
				{
					Camera.Region.HasChanged = false;
					Camera.Region.PositionVelocity.X = 0;
					Camera.Region.PositionVelocity.Y = 0;
					Camera.Region.SizeVelocity.X = 0;
					Camera.Region.SizeVelocity.Y = 0;
				}
			}
		}

		/// <summary>
		/// Sets Track.Target according to the track mode, then moves Track.Position toward it. This
		/// needs TrackSpeed to have a value, because Nullable Value throws otherwise.
		/// </summary>
		private void TrackStep(double dt)
		{
			double x_pre = Camera.Track.Position.X;
			double y_pre = Camera.Track.Position.Y;

			bool moved = false;

			// force update of view if : focus (new) position is outside the window, and in a forward position, for example, zoom out window is left or on top, zoom in focus point is greater. Check suffices.

			// force focus/view position to sync with window edge.
			if (_s.Settings.ClampEdge)
			{
				// When the focus is more than half a view past the region edge (with 1 pixel of
				// slack) and Position lags behind Target in that direction, Position jumps to
				// Target so the view does not crawl along a clamped edge.
				if ((_s.Settings.CurrentTrackMode.Mode == TrackMode.Centre || _s.Settings.CurrentTrackMode.Mode == TrackMode.Border))
				{
					if ((Camera.Focus.Position.X - (View.Width / 2d)) < (Camera.Region.Rectangle.X - 1) && Camera.Track.Position.X < Camera.Track.Target.X)
						Camera.Track.Position.X = Camera.Track.Target.X;

					if ((Camera.Focus.Position.Y - (View.Height / 2d)) < (Camera.Region.Rectangle.Y - 1) && Camera.Track.Position.Y < Camera.Track.Target.Y)
						Camera.Track.Position.Y = Camera.Track.Target.Y;

					if ((Camera.Focus.Position.X + (View.Width / 2d)) > (Camera.Region.Rectangle.X + Camera.Region.Rectangle.Width + 1) && Camera.Track.Target.X < Camera.Track.Position.X)
						Camera.Track.Position.X = Camera.Track.Target.X;

					if ((Camera.Focus.Position.Y + (View.Height / 2d)) > (Camera.Region.Rectangle.Y + Camera.Region.Rectangle.Height + 1) && Camera.Track.Target.Y < Camera.Track.Position.Y)
						Camera.Track.Position.Y = Camera.Track.Target.Y;
				}
			}

			switch (_s.Settings.CurrentTrackMode.Mode)
			{
				case TrackMode.Centre:
					Camera.Track.Target = Camera.Focus.Position;
					break;
				// With CurrentTrackSize 1, the focus keeps the same relative position in the view
				// as on the screen. For example, with screen centre 960, factor 2 and focus 1460,
				// d = 500 and 500 - 250 = 250, giving target 1210. The 960-wide view then spans
				// 730 to 1690, with the focus 76% across, as on the 1920 screen.
				case TrackMode.Consistent:
					var sC = Camera.Region.Focused.Bounds;
					int scX = sC.Left + (sC.Width / 2);
					int scY = sC.Top + (sC.Height / 2);

					Camera.Track.Target.X = (int)(scX + (Camera.Focus.Position.X - scX - ((Camera.Focus.Position.X - scX) / Camera.Zoom.Factor)) * _s.Settings.CurrentTrackSize);
					Camera.Track.Target.Y = (int)(scY + (Camera.Focus.Position.Y - scY - ((Camera.Focus.Position.Y - scY) / Camera.Zoom.Factor)) * _s.Settings.CurrentTrackSize);

					break;
				// The border is the view inset by half of CurrentTrackSize on each side. With a
				// 960 view and size 0.5, it is 480 wide, with 240 on each side. Target moves only
				// when the focus leaves the border, and it is placed so the focus sits on the
				// border's edge.
				case TrackMode.Border:
					Camera.Track.Border.Width = (View.Width - (View.Width * _s.Settings.CurrentTrackSize));
					Camera.Track.Border.Height = (View.Height - (View.Height * _s.Settings.CurrentTrackSize));
					Camera.Track.Border.X = View.X + ((View.Width / 2) * _s.Settings.CurrentTrackSize) + (Camera.Region.Rectangle.X / Camera.Zoom.Factor);
					Camera.Track.Border.Y = View.Y + ((View.Height / 2) * _s.Settings.CurrentTrackSize) + (Camera.Region.Rectangle.Y / Camera.Zoom.Factor);

					if (Camera.Focus.Position.X < Camera.Track.Border.X)
					{
						Camera.Track.Target.X = (int)(Camera.Focus.Position.X + (View.Width / 2) - (View.Width / 2) * _s.Settings.CurrentTrackSize);
					}
					else if (Camera.Focus.Position.X > Camera.Track.Border.Right)
					{
						Camera.Track.Target.X = (int)(Camera.Focus.Position.X - (View.Width / 2) + (View.Width / 2) * _s.Settings.CurrentTrackSize);
					}

					if (Camera.Focus.Position.Y < Camera.Track.Border.Y)
					{
						Camera.Track.Target.Y = (int)(Camera.Focus.Position.Y + (View.Height / 2) - (View.Height / 2) * _s.Settings.CurrentTrackSize);
					}
					else if (Camera.Focus.Position.Y > Camera.Track.Border.Bottom)
					{
						Camera.Track.Target.Y = (int)(Camera.Focus.Position.Y - (View.Height / 2) + (View.Height / 2) * _s.Settings.CurrentTrackSize);
					}
					break;

				// On the first pass of a press, the border is built as in Border mode, and if the
				// focus lies outside it the view itself is shifted. The border is then reset to
				// the distance from the view origin to the focus, so that offset is remembered.
				// Afterwards Target keeps the focus at that offset, and zoom changes rescale it by
				// FactorPre / Factor.
				case TrackMode.KeyCombo:
					if (Camera.Track.AreKeysHeld)
					{
						if (Camera.Track.AreKeysPressed)
						{
							Camera.Track.Border.Width = (View.Width - (View.Width * _s.Settings.CurrentTrackSize));
							Camera.Track.Border.Height = (View.Height - (View.Height * _s.Settings.CurrentTrackSize));
							Camera.Track.Border.X = View.X + ((View.Width / 2) * _s.Settings.CurrentTrackSize) + (Camera.Region.Rectangle.X / Camera.Zoom.Factor);
							Camera.Track.Border.Y = View.Y + ((View.Height / 2) * _s.Settings.CurrentTrackSize) + (Camera.Region.Rectangle.Y / Camera.Zoom.Factor);

							if (Camera.Focus.Position.X < Camera.Track.Border.X)
							{
								View.X = Camera.Focus.Position.X + ((View.Width / 2) * _s.Settings.CurrentTrackSize) - (Camera.Region.Rectangle.X / Camera.Zoom.Factor);
							}
							else if (Camera.Focus.Position.X > Camera.Track.Border.Right)
							{
								View.X = Camera.Focus.Position.X + View.Width - (View.Width / 2) * _s.Settings.CurrentTrackSize - (Camera.Region.Rectangle.X / Camera.Zoom.Factor);
							}

							if (Camera.Focus.Position.Y < Camera.Track.Border.Y)
							{
								View.Y = Camera.Focus.Position.Y + ((View.Height / 2) * _s.Settings.CurrentTrackSize) - (Camera.Region.Rectangle.Y / Camera.Zoom.Factor);
							}
							else if (Camera.Focus.Position.Y > Camera.Track.Border.Bottom)
							{
								View.Y = Camera.Focus.Position.Y + View.Height - (View.Height / 2) * _s.Settings.CurrentTrackSize - (Camera.Region.Rectangle.Y / Camera.Zoom.Factor);
							}

							Camera.Track.Border.Width = Math.Abs(Camera.Focus.Position.X - View.X);
							Camera.Track.Border.Height = Math.Abs(Camera.Focus.Position.Y - View.Y);
							// Forces Track.HasChanged true on this pass even if Position does not
							// move, so the loop keeps running.
							moved = true; // prevents reset in during zoom with cached border (initial state of keycombo is [off] otherwise)
						}

						if (Camera.Zoom.HasChanged || Camera.Track.AreKeysPressed)
						{
							Camera.Track.Border.Width = Camera.Track.Border.Width / Camera.Zoom.Factor * Camera.Zoom.FactorPre;
							Camera.Track.Border.Height = Camera.Track.Border.Height / Camera.Zoom.Factor * Camera.Zoom.FactorPre;
						}

						if (Camera.Focus.Position.X < (View.X + Camera.Track.Border.Width))
						{
							Camera.Track.Target.X = (int)(Camera.Focus.Position.X + (View.Width / 2) - Camera.Track.Border.Width + (Camera.Region.Rectangle.X / Camera.Zoom.Factor));
						}

						if (Camera.Focus.Position.Y < (View.Y + Camera.Track.Border.Height))
						{
							Camera.Track.Target.Y = (int)(Camera.Focus.Position.Y + (View.Height / 2) - Camera.Track.Border.Height + (Camera.Region.Rectangle.Y / Camera.Zoom.Factor));
						}

						if (Camera.Focus.Position.X > (View.X + Camera.Track.Border.Width))
						{
							Camera.Track.Target.X = (int)(Camera.Focus.Position.X - Camera.Track.Border.Width + (View.Width / 2) + (Camera.Region.Rectangle.X / Camera.Zoom.Factor));
						}

						if (Camera.Focus.Position.Y > (View.Y + Camera.Track.Border.Height))
						{
							Camera.Track.Target.Y = (int)(Camera.Focus.Position.Y - Camera.Track.Border.Height + (View.Height / 2) + (Camera.Region.Rectangle.Y / Camera.Zoom.Factor));
						}

						Camera.Track.AreKeysPressed = false;
					}
					break;
			}

			// The speed is Snap plus distance times TrackSpeed, capped at 2048 times TrackSpeed
			// unless TrackSpeedIndex is 4. For example, distance 100, TrackSpeed 0.2 and Snap 0.05
			// give 20.05 per unit of dt along the normalized direction.
			Camera.Track.Velocity = Vector.Subtract(new Vector(Camera.Track.Target.X, Camera.Track.Target.Y), Camera.Track.Position);
			double distance = Camera.Track.Velocity.Length;

			double basicSpeed = Camera.Track.Snap + Camera.Track.Velocity.Length * _s.Settings.TrackSpeed.Value;
			float speedLimit = 2048 * _s.Settings.TrackSpeed.Value;
			double trackChange = Math.Min(speedLimit, basicSpeed);
			if (_s.Settings.TrackSpeedIndex == 4)
				trackChange = basicSpeed; // no limit

			if (Camera.Track.Velocity.Length > 0)
				Camera.Track.Velocity.Normalize();

			Vector change = Camera.Track.Velocity * trackChange;

			// Within the snap distance of the target, the position lands exactly on it so
			// Track.HasChanged can become false.
			if (distance > Camera.Track.Snap)
			{
				Camera.Track.Position += change * (float)dt;
			}
			else
			{
				Camera.Track.Position.X = Camera.Track.Target.X;
				Camera.Track.Position.Y = Camera.Track.Target.Y;
			}

			// This flag, with the zoom and region flags, decides whether UpdateLoop can clear
			// NeedsUpdate.
			if (Camera.Track.Position.X != x_pre || Camera.Track.Position.Y != y_pre || moved)
				Camera.Track.HasChanged = true;
			else
				Camera.Track.HasChanged = false;
		}

		/// <summary>
		/// The region offset is divided by the factor so View is relative to the region. A
		/// 1920x1080 region at the origin, factor 2 and track point (1000, 500) give a 960x540 view
		/// at (520, 230).
		/// </summary>
		private void ViewStep()
		{
			View.Width = Camera.Region.Rectangle.Width / Camera.Zoom.Factor;
			View.Height = Camera.Region.Rectangle.Height / Camera.Zoom.Factor;

			View.X = Camera.Track.Position.X - (View.Width / 2) - (Camera.Region.Rectangle.X / Camera.Zoom.Factor);
			View.Y = Camera.Track.Position.Y - (View.Height / 2) - (Camera.Region.Rectangle.Y / Camera.Zoom.Factor);
		}

		/// <summary>
		/// When the focus is outside the view (shifted by the region origin in TrackScreen mode),
		/// track target and position are moved so the focus lies on that edge. View itself is not
		/// rebuilt here, so the push shows on the next ViewStep.
		/// </summary>
		private void EdgeStep()
		{
			// same as track target lerp, but normalized for point that lies outside the view
			if (_s.Settings.PushEdge)
			{
				double x1 = View.X;
				double y1 = View.Y;
				double x2 = View.Right;
				double y2 = View.Bottom;

				if (_s.Settings.TrackScreen)
				{
					x1 += (float)Camera.Region.Rectangle.X / Camera.Zoom.Factor;
					y1 += (float)Camera.Region.Rectangle.Y / Camera.Zoom.Factor;

					x2 += (float)Camera.Region.Rectangle.X / Camera.Zoom.Factor;
					y2 += (float)Camera.Region.Rectangle.Y / Camera.Zoom.Factor;
				}

				if (Camera.Focus.Position.X < x1)
				{
					x1 = Camera.Focus.Position.X;
					Camera.Track.Target.X = (int)(x1 + View.Width / 2);
					Camera.Track.Position.X = Camera.Track.Target.X;
				}
				if (Camera.Focus.Position.Y < y1)
				{
					y1 = Camera.Focus.Position.Y;
					Camera.Track.Target.Y = (int)(y1 + View.Height / 2);
					Camera.Track.Position.Y = Camera.Track.Target.Y;
				}
				if (Camera.Focus.Position.X > x2)
				{
					x1 = Camera.Focus.Position.X - View.Width;
					Camera.Track.Target.X = (int)(x1 + View.Width / 2);
					Camera.Track.Position.X = Camera.Track.Target.X;
				}
				if (Camera.Focus.Position.Y > y2)
				{
					y1 = Camera.Focus.Position.Y - View.Height;
					Camera.Track.Target.Y = (int)(y1 + View.Height / 2);
					Camera.Track.Position.Y = Camera.Track.Target.Y;
				}
			}
		}

		/// <summary>
		/// Only runs while the factor is at least 1.01, and otherwise resets the view to the
		/// origin. Frame.Lerp moves by 1/64 per unit of dt. With ClampEdge, it shrinks to 0.
		/// Otherwise it grows while zoomed in and shrinks when the target is 0. LerpW is half the
		/// region width times Lerp, so at Lerp 1 the view may go half a screen past the focused
		/// screen, and at 2 a whole screen.
		/// </summary>
		private void ClampStep(double dt)
		{
			float lerpSpeed = 1 / 64f;
			if (Camera.Zoom.Factor >= 1.01f)
			{
				Camera.Frame.X = false;
				Camera.Frame.Y = false;

				int frameSize = 0;
				if (_s.Settings.AddFrame)
				{
					frameSize = Frame.FrameSize; // frame size
				}

				if (_s.Settings.ClampEdge)
				{
					if (Camera.Frame.Lerp > 1)
						Camera.Frame.Lerp = 1;

					if (Camera.Frame.Lerp > 0)
					{
						Camera.Frame.Lerp -= lerpSpeed * (float)dt;
						// Keeps Track.HasChanged true so UpdateLoop keeps running while Lerp
						// animates.
						Camera.Track.HasChanged = true; // counters position snap
					}
					else if (Camera.Frame.Lerp < 0)
					{
						Camera.Frame.Lerp = 0;
					}
				}
				else
				{
					if (Camera.Zoom.Target > 0)
					{
						if (Camera.Frame.Lerp > 1)
						{
							// Once Lerp passes 1, it is set to 2 and held there while the target
							// stays above 0.
							Camera.Frame.Lerp = 1 + 1; // Hit max, fallback to 2
						}
						else
						{
							Camera.Track.HasChanged = true; // counters position snap
							Camera.Frame.Lerp += lerpSpeed * (float)dt;
						}
					}
					else
					{
						if (Camera.Frame.Lerp > 1)
						{
							Camera.Frame.Lerp = 1;
						}
						else
						{
							Camera.Track.HasChanged = true; // counters position snap
							Camera.Frame.Lerp -= lerpSpeed * (float)dt;
						}

						if (Camera.Frame.Lerp < 0)
						{
							Camera.Frame.Lerp = 0;
						}
					}
				}

				Camera.Frame.LerpW = (float)Camera.Region.Rectangle.Width * 0.5f * Camera.Frame.Lerp;
				Camera.Frame.LerpH = (float)Camera.Region.Rectangle.Height * 0.5f * Camera.Frame.Lerp;

				double minX = Camera.Region.Focused.Bounds.Left - Camera.Frame.LerpW;
				double minY = Camera.Region.Focused.Bounds.Top - Camera.Frame.LerpH;
				double maxX = Camera.Region.Focused.Bounds.Right + Camera.Frame.LerpW;
				double maxY = Camera.Region.Focused.Bounds.Bottom + Camera.Frame.LerpH;

				// In TrackScreen mode, View is relative to the region, so the limits are shifted
				// by the screen origin divided by the factor. Pinning the view sets Frame.X or
				// Frame.Y, which tells RegionStep to snap the region on that axis.
				if (_s.Settings.TrackScreen)
				{
					int min_x = (int)(minX + -Camera.Region.Focused.Bounds.Left / Camera.Zoom.Factor - (frameSize));
					int min_y = (int)(minY + -Camera.Region.Focused.Bounds.Top / Camera.Zoom.Factor - (frameSize));
					int max_x = (int)(maxX + -Camera.Region.Focused.Bounds.Left / Camera.Zoom.Factor + (frameSize));
					int max_y = (int)(maxY + -Camera.Region.Focused.Bounds.Top / Camera.Zoom.Factor + (frameSize));

					if (View.X < min_x)
					{
						View.X = min_x;
						Camera.Frame.X = true;
					}
					else if (View.Right > max_x)
					{
						View.X = max_x - View.Width;
						Camera.Frame.X = true;
					}

					if (View.Y < min_y)
					{
						View.Y = min_y;
						Camera.Frame.Y = true;
					}
					else if (View.Bottom > max_y)
					{
						View.Y = max_y - View.Height;
						Camera.Frame.Y = true;
					}
				}
				else
				{
					int min_x = (int)(minX - frameSize);
					int min_y = (int)(minY - frameSize);
					int max_x = (int)(maxX + frameSize);
					int max_y = (int)(maxY + frameSize);

					if (View.X < min_x)
					{
						View.X = min_x;
					}
					else if (View.Right > max_x)
					{
						View.X = max_x - View.Width;
					}

					if (View.Y < min_y)
					{
						View.Y = min_y;
					}
					else if (View.Bottom > max_y)
					{
						View.Y = max_y - View.Height;
					}

					// A view larger than the focused screen is centred between the limits. (min_x
					// + max_x) / 2 uses integer division.
					if (_s.Settings.ClampEdge)
					{
						if (View.Width > Camera.Region.Focused.Bounds.Width)
						{
							View.X = ((min_x + max_x) / 2) - (View.Width / 2);
						}

						if (View.Height > Camera.Region.Focused.Bounds.Height)
						{
							View.Y = ((min_y + max_y) / 2) - (View.Height / 2);
						}
					}
				}
			}
			else
			{
				View.X = 0;
				View.Y = 0;
			}
		}

		/// <summary>
		/// In windowed mode at factor 1, all zeros are passed. In TrackScreen mode, the region
		/// offset divided by the factor is added back to get absolute coordinates. Clearing
		/// CursorMoved here limits it to one pass.
		/// </summary>
		private void UpdateStep()
		{
			if (Camera.Zoom.Update) // starts true, do for first frame, then becomes flag. if we need a shared/global override
			{
				if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
				{
					if (Camera.Zoom.Factor == 1)
					{
						_magnifier.Update(0, 0, 0);
					}
					else
					{
						if (_s.Settings.TrackScreen)
						{
							_magnifier.Update((float)Camera.Zoom.Factor, (float)(View.X + Camera.Region.Rectangle.X / Camera.Zoom.Factor), (float)(View.Y + Camera.Region.Rectangle.Y / Camera.Zoom.Factor));
						}
						else
						{
							_magnifier.Update((float)Camera.Zoom.Factor, (float)View.X, (float)View.Y);
						}
					}
				}
				else
				{
					_magnifier.Update((float)Camera.Zoom.Factor, (float)View.X, (float)View.Y);
				}
			}

			Camera.Zoom.Update = true;
			CursorMoved = false; // reset cursormoved, previous iteration was used for updating everything.
		}

		/// <summary>
		/// MoveStep runs before CursorMovedStep so keyboard-driven cursor moves count as cursor
		/// motion in the same pass. AutoOffStep sees the previous pass's change flags. The step
		/// chain runs only while NeedsUpdate is set, and stops once zoom, track and region are all
		/// still. In windowed mode the magnifier is still updated on idle frames.
		/// </summary>
		public void UpdateLoop(double dt)
		{
			MoveStep(dt);
			CursorMovedStep();

			// Auto Zoom Off
			AutoOffStep();

			if (NeedsUpdate)
			{
				FocusStep();
				ZoomLevelStep(dt);
				ZoomFactorStep();
				RegionStep(dt);
				TrackStep(dt);
				ViewStep();
				EdgeStep();
				ClampStep(dt);
				// Runs after ClampStep, with limits that keep the shifted view inside the screen
				// unless ClampEdge is off.
				ReadingOffsetStep(); // force X update, after movers: : ) > track.Position.x > View > force view > repeat.
				UpdateStep();

				if (!Camera.Zoom.HasChanged && !Camera.Track.HasChanged && !Camera.Region.HasChanged)
				{
					NeedsUpdate = false;
				}
			}
			else
			{
				if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
				{
					// force update to make sure everything is ok. with asynch, it might not.
					UpdateStep();
				}
			}
		}

		/// <summary>
		/// Only sets Target to 0. ZoomLevelStep then turns zoom off and brings Level down at the
		/// configured speed.
		/// </summary>
		public void ResetZoom()
		{
			Camera.Zoom.Target = 0;
			NeedsUpdate = true;
		}
	}
}
