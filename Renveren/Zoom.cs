/*
 * Drives a screen magnifier's zoom level, pan position and visible rectangle from input actions,
 * global mouse and keyboard hooks, GUI focus changes and display-setting changes. The event
 * handlers only set flags, adjust zoomTarget and raise NeedsUpdate. The owner must call UpdateLoop
 * with the elapsed time on every frame. UpdateLoop runs a fixed pipeline: choose the focus point,
 * ease the zoom level, turn it into a power-of-two factor, animate the screen rectangle, move the
 * track position, derive the view, push it to the focus, clamp it, and hand factor and origin to
 * the Magnifier. The steps share state only through fields, so each relies on what earlier steps
 * set in the same frame, and NeedsUpdate clears once zoom, track and screen all stop changing.
 */
using System;
using Gma.UserActivityMonitor;
using Microsoft.Win32;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Screen = System.Windows.Forms.Screen;

namespace Renveren
{
    /// <summary>
    /// Holds all zoom, tracking, screen and view state as mutable fields that the event handlers
    /// write and UpdateLoop reads and advances.
    /// </summary>
    public class Zoom
    {
        /// <summary>
        /// Settings source read on every step; besides reading Settings, only LastZoomTime and
        /// SetLastZoomTime are used, for the idle auto-off timer.
        /// </summary>
        private IReadOnlySettingsManager _s;
        private Magnifier _magnifier;
        private Input _input;
        private GuiFocus _focus;

        /// <summary>
        /// Whether zoom is active; when false the level eases back to 0 while zoomTarget may still
        /// hold a value.
        /// </summary>
        private bool zoomOn;

        /// <summary>
        /// Tolerance in zoom-level units used to bias the zoom spring and to decide when it snaps
        /// onto the target.
        /// </summary>
        private const float ZoomSnap = 0.01f;

        /// <summary>
        /// Base-2 exponent of the magnification: the factor is 2^zoomLevel, so level 0 is 1x, level
        /// 1 is 2x and the capped target 5 is 32x.
        /// </summary>
        private double zoomLevel;
        private double zoomFactor = 1;
        /// <summary>
        /// Level the spring moves toward; ZoomIn and ZoomOut keep it within 0 to 5.
        /// </summary>
        private double zoomTarget;
        /// <summary>
        /// Spring velocity carried across frames and damped by trackFriction each step.
        /// </summary>
        private double zoomVelocity;

        /// <summary>
        /// Factor from the previous frame; KeyCombo tracking uses the ratio between it and the new
        /// factor to rescale its offsets.
        /// </summary>
        private double zoomFactorPre;
        /// <summary>
        /// Target restored when zoom is toggled back on; it starts at 1, giving 2x on the first
        /// toggle.
        /// </summary>
        private double zoomSaved;

        /// <summary>
        /// Cleared by ChangedScreen to skip exactly one magnifier update; ZoomUpdateStep sets it
        /// back to true every call.
        /// </summary>
        private bool updateZoom = true;

        /// <summary>
        /// Gate for the UpdateLoop pipeline: handlers set it, and UpdateLoop clears it only when
        /// zoom, track and screen all stopped changing in the same frame.
        /// </summary>
        public bool NeedsUpdate = true;
        private bool hasZoomChanged;

        // Track
        private Vector trackPosition;
        /// <summary>
        /// Integer point the track position moves toward; how it is chosen depends on the track
        /// mode.
        /// </summary>
        private Point targetPosition;
        private Vector trackVelocity;
        /// <summary>
        /// Damping multiplier applied every frame to the zoom, track and screen springs; values
        /// below 1 make each velocity decay.
        /// </summary>
        private float trackFriction = 0.39f;
        /// <summary>
        /// Per-axis distance in pixels under which the track jumps onto its target and its velocity
        /// is zeroed.
        /// </summary>
        private float trackSnap = 0.1f;

        /// <summary>
        /// Angle in radians from the track position to the target, from Atan2, used to split the
        /// overshoot between the axes.
        /// </summary>
        private double trackDirection;
        /// <summary>
        /// Inner rectangle for Border and KeyCombo modes; in KeyCombo its width and height are kept
        /// between frames as focus-to-view offsets.
        /// </summary>
        private Rect trackBorder;

        /// <summary>
        /// Overshoot distance added past the target, scaled by (1 - 2 * TrackSpeed), so a
        /// TrackSpeed above 0.5 turns it into an undershoot.
        /// </summary>
        private float trackBeyond = 2;
        private float trackBeyondX;
        private float trackBeyondY;

        private bool hasTrackChanged;

        /// <summary>
        /// Held stays true while the track modifiers are down; Pressed is true only from the first
        /// held event until KeyCombo tracking consumes it once.
        /// </summary>
        private bool areTrackKeysHeld;
        private bool areTrackKeysPressed;

        // Focus
        private enum FocusType
        {
            None,
            Cursor,
            Gui
        }
        /// <summary>
        /// Set by a focus event and consumed, whatever the outcome, at the end of the next
        /// ZoomFocusStep.
        /// </summary>
        private bool hasGuiFocusMoved;
        /// <summary>
        /// Screen point the zoom follows, taken either from the cursor or from the GUI focus
        /// rectangle.
        /// </summary>
        private Point focusPos;
        /// <summary>
        /// Cursor position from the previous ZoomFocusStep, used to detect cursor movement.
        /// </summary>
        private Point cursorPos;
        private Rect guiFocusRect;
        /// <summary>
        /// Last GUI focus rectangle actually used for the focus point; focus events carrying an
        /// equal rectangle are ignored.
        /// </summary>
        private Rect guiFocusPre;

        // Clamp Edge
        private const int ClampFrameSize = 2;

        /// <summary>
        /// Set when the TrackScreen clamp moved the view on that axis; ZoomScreenStep then jumps
        /// the screen rectangle instead of animating it.
        /// </summary>
        private bool clampX;
        private bool clampY;

        /// <summary>
        /// Widens the clamp area by half a screen per unit; it ranges from 0 to 2 and is stepped by
        /// 1/64 times dt in ZoomClampStep.
        /// </summary>
        private float clampLerp;
        private float clampLerpW;
        private float clampLerpH;

        private bool hasScreenChanged;
        /// <summary>
        /// currentScreen is the screen being magnified; focusedScreen is the one that contains the
        /// focus point.
        /// </summary>
        private Screen currentScreen;
        private Screen focusedScreen;
        /// <summary>
        /// Animated copy of currentScreen's bounds that glides toward new bounds after a screen
        /// change.
        /// </summary>
        private Rect screenRect;
        private Vector screenPosVelocity;
        private Vector screenSizeVelocity;

        // View
        private Rect view;

        // Input
        private bool isMouseDown;
        private bool isKeyPressed;
        private bool isKeyDown;

        /// <summary>
        /// Validates every dependency, subscribes to events and starts at 1x on the primary screen
        /// with the view covering the whole screen.
        /// </summary>
        public Zoom(IReadOnlySettingsManager settings, Input input, Magnifier magnifier, GuiFocus focus)
        {
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings));
            }
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }
            if (magnifier == null)
            {
                throw new ArgumentNullException(nameof(magnifier));
            }
            if (focus == null)
            {
                throw new ArgumentNullException(nameof(focus));
            }

            _s = settings;
            _input = input;
            _magnifier = magnifier;
            _focus = focus;

            _input.InputReceived += Input_InputReceived;
            _focus.FocusChanged += Focus_FocusChanged;

            // With NoHook set, neither the global mouse and keyboard hooks nor display-change
            // events are attached, so only Input and GuiFocus events drive the zoom.
            if (!Configuration.NoHook)
            {
                HookManager.MouseDown += HookManager_MouseDown;

                HookManager.KeyDown += HookManager_KeyDown;
                HookManager.KeyPress += HookManager_KeyPress;
                HookManager.KeyUp += HookManager_KeyUp;
                HookManager.MouseMove += HookManager_MouseMove;

                SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;
            }

            zoomFactor = 1;
            zoomLevel = 0;
            zoomOn = false;
            zoomSaved = 1;
            zoomTarget = 0;

            focusedScreen = currentScreen = Screen.PrimaryScreen;
            screenRect = currentScreen.Bounds.ToRect();
            view = new Rect(0, 0, screenRect.Width, screenRect.Height);

            // Windowed mode uses a larger overshoot and a looser snap distance for tracking.
            if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
            {
                trackBeyond = 8;
                trackSnap = 0.4f;
            }
        }

        /// <summary>
        /// Accepts a new focus rectangle only when it differs from the last one used. TrackTyping
        /// with TrackFocus accepts every event type; TrackTyping alone accepts only
        /// SingleTextSelectionChanged; TrackFocus alone accepts Any or MultiTextSelectionChanged;
        /// with neither, focus events are ignored.
        /// </summary>
        private void Focus_FocusChanged(object sender, GuiFocus.FocusChangedEventArgs e)
        {
            if (e.FocusRect != guiFocusPre)
            {
                if (_s.Settings.TrackTyping)
                {
                    if (_s.Settings.TrackFocus)
                    {
                        guiFocusRect = e.FocusRect;
                        NeedsUpdate = true;
                        hasGuiFocusMoved = true;
                    }
                    else
                    {
                        if (e.Type == GuiFocus.FocusChangeType.SingleTextSelectionChanged)
                        {
                            guiFocusRect = e.FocusRect;
                            NeedsUpdate = true;
                            hasGuiFocusMoved = true;
                        }
                    }
                }
                else
                {
                    if (_s.Settings.TrackFocus)
                    {
                        if (e.Type == GuiFocus.FocusChangeType.Any || e.Type == GuiFocus.FocusChangeType.MultiTextSelectionChanged)
                        {
                            guiFocusRect = e.FocusRect;
                            NeedsUpdate = true;
                            hasGuiFocusMoved = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps input actions onto zoom and track-modifier changes; other actions are ignored.
        /// </summary>
        private void Input_InputReceived(object sender, Input.InputReceivedEventArgs e)
        {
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
        /// Starting from off resets the target to 0 rather than the saved level, so with ZoomAmount
        /// 0.5 and delta 1 the target becomes 0.5, a factor of about 1.41.
        /// </summary>
        private void ZoomIn(float delta)
        {
            if (!zoomOn)
            {
                zoomOn = true;
                zoomTarget = 0;
            }
            zoomTarget += _s.Settings.ZoomAmount.Value * delta;

            // Caps the target at level 5, which is 32x.
            if (zoomTarget > 5)
            {
                zoomTarget = 5;
            }

            NeedsUpdate = true;
        }

        /// <summary>
        /// Floors the target at 0; the next ZoomLevelStep then sees a zero target and switches zoom
        /// off.
        /// </summary>
        private void ZoomOut(float delta)
        {
            zoomTarget -= _s.Settings.ZoomAmount.Value * delta;

            if (zoomTarget < 0)
            {
                zoomTarget = 0;
            }

            NeedsUpdate = true;
        }

        /// <summary>
        /// Off saves the current target and on restores it; both paths reset the idle timer used by
        /// ZoomAutoOff.
        /// </summary>
        private void ZoomOnToggle()
        {
            if (zoomOn)
            {
                zoomSaved = zoomTarget;
                zoomOn = false;
            }
            else
            {
                zoomTarget = zoomSaved;
                zoomOn = true;
            }

            NeedsUpdate = true;
            _s.SetLastZoomTime();
        }

        /// <summary>
        /// areTrackKeysPressed rises only on the transition from not held to held, so repeated held
        /// events do not retrigger the KeyCombo refocus.
        /// </summary>
        private void TrackModifiersHeld()
        {
            if (!areTrackKeysHeld)
            {
                areTrackKeysPressed = true;
            }
            areTrackKeysHeld = true;
            NeedsUpdate = true;
        }

        /// <summary>
        /// Also runs on every key release from the global hook, whichever key it was.
        /// </summary>
        private void TrackModifiersReleased()
        {
            areTrackKeysPressed = false;
            areTrackKeysHeld = false;
        }

        /// <summary>
        /// Picks the screen containing the focus point, or keeps the previous one when none
        /// contains it, then chooses that screen or the primary one depending on TrackScreen.
        /// </summary>
        private void ChangedScreen()
        {
            focusedScreen = Screen.AllScreens.SingleOrDefault(s => s.Bounds.Contains(focusPos.X, focusPos.Y)) ?? focusedScreen;
            currentScreen = _s.Settings.TrackScreen ? focusedScreen : Screen.PrimaryScreen;

            if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
            {
                _magnifier.ChangeScreen(currentScreen, _s.Settings.TrackScreen);
            }
            else if (_s.Settings.ClampEdge)
            {
                updateZoom = false;
            }

            // Makes ZoomScreenStep animate screenRect toward the new screen's bounds.
            hasScreenChanged = true;
            NeedsUpdate = true;
        }

        private void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            ChangedScreen();
        }

        private void HookManager_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
        }

        private void HookManager_KeyDown(object sender, KeyEventArgs e)
        {
            // With TrackFocus, any key whose value is not 160 through 165 marks a key as down, so
            // a following GUI focus move is followed instead of the cursor.
            if (_s.Settings.TrackFocus && !(e.KeyValue == 160 | e.KeyValue == 161 | e.KeyValue == 162 | e.KeyValue == 163 | e.KeyValue == 164 | e.KeyValue == 165))
            {
                isKeyDown = true;
                NeedsUpdate = true;
            }

            // Arrow keys and Backspace count as typing, as character keys do in
            // HookManager_KeyPress.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Back)
            {
                if (_s.Settings.TrackTyping)
                {
                    isKeyPressed = true;
                    NeedsUpdate = true;
                }
            }
        }

        private void HookManager_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_s.Settings.TrackTyping)
            {
                isKeyPressed = true;
                NeedsUpdate = true;
            }
        }

        private void HookManager_KeyUp(object sender, KeyEventArgs e)
        {
            TrackModifiersReleased();
        }

        /// <summary>
        /// Only wakes the loop; the position itself is read from Cursor.Position in ZoomFocusStep.
        /// </summary>
        private void HookManager_MouseMove(object sender, MouseEventExtArgs e)
        {
            NeedsUpdate = true;
        }

        /// <summary>
        /// While zoom is on, any zoom or track change in the previous frame restarts the idle
        /// timer; after ZoomOffTimeSeconds without change it toggles zoom off, which saves the
        /// current target.
        /// </summary>
        private void ZoomAutoOff()
        {
            if (_s.Settings.ZoomOffAuto && zoomOn)
            {
                if (hasZoomChanged || hasTrackChanged)
                {
                    _s.SetLastZoomTime();
                }
                if ((DateTime.UtcNow - _s.LastZoomTime).TotalSeconds > _s.Settings.ZoomOffTimeSeconds)
                {
                    ZoomOnToggle();
                }
            }
        }

        /// <summary>
        /// A null ZoomSpeed jumps straight to the target or to 0; otherwise a damped spring eases
        /// the level, and hasZoomChanged records whether it moved this frame.
        /// </summary>
        private void ZoomLevelStep(double dt)
        {
            double zoomLevelPre = zoomLevel;

            // A zero target always ends zoom, so zooming out to 0 turns it off.
            if (zoomTarget == 0)
            {
                zoomOn = false;
            }

            if (_s.Settings.ZoomSpeed.Value == null)
            {
                if (zoomOn)
                {
                    zoomLevel = zoomTarget;
                }
                else
                {
                    zoomLevel = 0;
                }
            }
            else
            {
                double zt;

                if (zoomOn)
                {
                    zt = zoomTarget - zoomLevel;
                }
                else
                {
                    // When off, the spring aims slightly below 0 so the level crosses zero and is
                    // clamped there instead of creeping toward it.
                    zt = -zoomLevel - ZoomSnap;
                }

                // Biases the difference by ZoomSnap away from zero; with level 0, target 1, speed
                // 0.1 and dt 1: zt is 1.01, velocity 0.101 * 0.39 = 0.0394, and the level becomes
                // about 0.039.
                if (zt > ZoomSnap)
                {
                    zt += ZoomSnap;
                }
                else if (zt < -ZoomSnap)
                {
                    zt -= ZoomSnap;
                }

                zoomVelocity += zt * _s.Settings.ZoomSpeed.Value.Value;
                zoomVelocity *= trackFriction;

                zoomLevel += zoomVelocity * (float)dt;

                // The snap test uses the difference from before this frame's move, scaled by dt.
                if (zoomOn && Math.Abs(zt) <= ZoomSnap * (float)dt)
                {
                    zoomLevel = zoomTarget;
                }
                else if (zoomLevel < 0)
                {
                    zoomLevel = 0;
                    zoomTarget = 0;
                }
            }

            if (zoomLevel != zoomLevelPre)
            {
                hasZoomChanged = true;
            }
            else
            {
                hasZoomChanged = false;
            }
        }

        /// <summary>
        /// Cursor movement always wins and clears pending click and key flags. Without it, a GUI
        /// focus move is followed only after a click (focus stays at the cursor) or a key (focus
        /// goes to the focus rectangle); otherwise the focus point is left unchanged.
        /// </summary>
        private void ZoomFocusStep()
        {
            Point cursorPosPre = cursorPos;
            cursorPos = Cursor.Position;
            bool hasCursorMoved = cursorPosPre != cursorPos;

            FocusType focusType = FocusType.None;

            if (hasCursorMoved)
            {
                focusType = FocusType.Cursor;

                isMouseDown = false;
                isKeyPressed = false;
                isKeyDown = false;
            }
            else
            {
                if (hasGuiFocusMoved)
                {
                    if (isMouseDown)
                    {
                        focusType = FocusType.Cursor;
                        isMouseDown = false;
                        isKeyPressed = false;
                        isKeyDown = false;
                    }
                    else if (isKeyDown || isKeyPressed)
                    {
                        focusType = FocusType.Gui;

                        isMouseDown = false;
                        isKeyPressed = false;
                        isKeyDown = false;
                    }
                }
            }

            if (focusType == FocusType.Cursor)
            {
                focusPos = cursorPos;
            }
            else if (focusType == FocusType.Gui)
            {
                // Half-sizes are capped at half the view, so for a rectangle 2000 wide and a view
                // 960 wide the focus lands at rect.X + 480 instead of its centre.
                double guiFocusRectWHalf = guiFocusRect.Width / 2;
                double guiFocusRectHHalf = guiFocusRect.Height / 2;
                if (guiFocusRectWHalf > view.Width / 2)
                {
                    guiFocusRectWHalf = view.Width / 2;
                }
                if (guiFocusRectHHalf > view.Height / 2)
                {
                    guiFocusRectHHalf = view.Height / 2;
                }
                focusPos.X = (int)(guiFocusRect.X + guiFocusRectWHalf);
                focusPos.Y = (int)(guiFocusRect.Y + guiFocusRectHHalf);

                guiFocusPre = guiFocusRect;
            }

            if (hasCursorMoved || hasGuiFocusMoved)
            {
                // While unzoomed the track jumps onto the focus, so zooming in starts at the focus
                // point instead of gliding there; zoomLevel here is still the previous frame's.
                if (zoomLevel == 0)
                {
                    trackPosition.X = targetPosition.X = focusPos.X;
                    trackPosition.Y = targetPosition.Y = focusPos.Y;
                }
                else
                {
                    hasTrackChanged = true;
                }
            }
            // Consumes the focus event whether or not it changed the focus point.
            hasGuiFocusMoved = false;
        }

        /// <summary>
        /// Turns the level into 2^level; a level of 0.01 gives about 1.007, which falls below the
        /// threshold and becomes 1.
        /// </summary>
        private void ZoomFactorStep()
        {
            zoomFactorPre = zoomFactor;
            zoomFactor = (float)Math.Pow(2, zoomLevel);

            // The threshold matches the one in ZoomClampStep: while clampLerp is above 0 the
            // factor is held just at it so the clamp branch keeps running until clampLerp decays.
            if (zoomFactor < 1.0100001f)
            {
                if (clampLerp > 0)
                {
                    zoomFactor = 1.0100001f;
                }
                else
                {
                    zoomFactor = 1;
                }
            }
        }

        private void ZoomScreenStep(double dt)
        {
            // With several monitors, the focus leaving the focused screen triggers a screen
            // change.
            if (Screen.AllScreens.Length > 1)
            {
                if (!focusedScreen.Bounds.Contains(focusPos.X, focusPos.Y))
                {
                    ChangedScreen();
                }
            }

            // Each of X, Y, width and height springs toward currentScreen's bounds with a 1/16
            // pull, or jumps when TrackSpeed is null; a 1600 px gap at dt 1 gives a velocity of
            // 100 * 0.39 = 39 px on the first frame.
            if (hasScreenChanged)
            {
                const float screenSnap = 1f / 16;

                if (screenRect.X != currentScreen.Bounds.X)
                {
                    // A view clamped on this axis jumps position and size at once.
                    if (clampX)
                    {
                        screenRect.X = currentScreen.Bounds.X;
                        screenRect.Width = currentScreen.Bounds.Width;
                    }
                    else
                    {
                        if (_s.Settings.TrackSpeed != null)
                        {
                            float screenPosDiff = currentScreen.Bounds.X - (float)screenRect.X;
                            screenPosVelocity.X += screenPosDiff * screenSnap;
                            screenPosVelocity.X *= trackFriction;
                            screenRect.X += screenPosVelocity.X * (float)dt;

                            // Once the rounded value matches the target bound it is snapped
                            // exactly so the equality check below can succeed.
                            if (Math.Round(screenRect.X) == currentScreen.Bounds.X)
                            {
                                screenRect.X = currentScreen.Bounds.X;
                            }
                        }
                        else
                        {
                            screenRect.X = currentScreen.Bounds.X;
                        }

                        clampX = false;
                    }
                }

                if (screenRect.Y != currentScreen.Bounds.Y)
                {
                    if (clampY)
                    {
                        screenRect.Y = currentScreen.Bounds.Y;
                        screenRect.Height = currentScreen.Bounds.Height;
                    }
                    else
                    {
                        if (_s.Settings.TrackSpeed != null)
                        {
                            float screenPosDiff = currentScreen.Bounds.Y - (float)screenRect.Y;
                            screenPosVelocity.Y += screenPosDiff * screenSnap;
                            screenPosVelocity.Y *= trackFriction;
                            screenRect.Y += screenPosVelocity.Y * dt;

                            if (Math.Round(screenRect.Y) == currentScreen.Bounds.Y)
                            {
                                screenRect.Y = currentScreen.Bounds.Y;
                            }
                        }
                        else
                        {
                            screenRect.Y = currentScreen.Bounds.Y;
                        }

                        clampY = false;
                    }
                }

                if (screenRect.Width != currentScreen.Bounds.Width)
                {
                    if (_s.Settings.TrackSpeed != null)
                    {
                        float screenSizeDiff = currentScreen.Bounds.Width - (float)screenRect.Width;
                        screenSizeVelocity.X += screenSizeDiff * screenSnap;
                        screenSizeVelocity.X *= trackFriction;
                        screenRect.Width += screenSizeVelocity.X * (float)dt;

                        if (Math.Round(screenRect.Width) == currentScreen.Bounds.Width)
                        {
                            screenRect.Width = currentScreen.Bounds.Width;
                        }
                    }
                    else
                    {
                        screenRect.Width = currentScreen.Bounds.Width;
                    }
                }

                if (screenRect.Height != currentScreen.Bounds.Height)
                {
                    if (_s.Settings.TrackSpeed != null)
                    {
                        float screenSizeDiff = currentScreen.Bounds.Height - (float)screenRect.Height;
                        screenSizeVelocity.Y += screenSizeDiff * screenSnap;
                        screenSizeVelocity.Y *= trackFriction;
                        screenRect.Height += screenSizeVelocity.Y * (float)dt;

                        if (Math.Round(screenRect.Height) == currentScreen.Bounds.Height)
                        {
                            screenRect.Height = currentScreen.Bounds.Height;
                        }
                    }
                    else
                    {
                        screenRect.Height = currentScreen.Bounds.Height;
                    }
                }

                // Animation ends only when all four values equal the bounds exactly; velocities
                // are zeroed so the next screen change starts from rest.
                if (screenRect == currentScreen.Bounds.ToRect())
                {
                    hasScreenChanged = false;

                    screenPosVelocity.X = 0;
                    screenPosVelocity.Y = 0;
                    screenSizeVelocity.X = 0;
                    screenSizeVelocity.Y = 0;
                }
            }
        }

        /// <summary>
        /// Chooses targetPosition according to the track mode, moves trackPosition toward it and
        /// records in hasTrackChanged whether it moved.
        /// </summary>
        private void ZoomTrackStep(double dt)
        {
            double trackPositionXpre = trackPosition.X;
            double trackPositionYpre = trackPosition.Y;

            bool hasRefocusHack = false;

            // With ClampEdge in Centre or Border mode, when the focus sits more than half a view
            // past a screen edge and the track lags behind the target toward that edge, the track
            // jumps to the previous frame's target.
            if (_s.Settings.ClampEdge)
            {
                if (_s.Settings.CurrentTrackMode.Mode == TrackMode.Centre || _s.Settings.CurrentTrackMode.Mode == TrackMode.Border)
                {
                    if (focusPos.X - view.Width / 2 < screenRect.X - 1 && trackPosition.X < targetPosition.X)
                    {
                        trackPosition.X = targetPosition.X;
                    }

                    if (focusPos.Y - view.Height / 2 < screenRect.Y - 1 && trackPosition.Y < targetPosition.Y)
                    {
                        trackPosition.Y = targetPosition.Y;
                    }

                    if (focusPos.X + view.Width / 2 > screenRect.X + screenRect.Width + 1 && targetPosition.X < trackPosition.X)
                    {
                        trackPosition.X = targetPosition.X;
                    }

                    if (focusPos.Y + view.Height / 2 > screenRect.Y + screenRect.Height + 1 && targetPosition.Y < trackPosition.Y)
                    {
                        trackPosition.Y = targetPosition.Y;
                    }
                }
            }


            // TrackSize
            switch (_s.Settings.CurrentTrackMode.Mode)
            {
                case TrackMode.Centre:
                    targetPosition = focusPos;
                    break;
                case TrackMode.Consistent:
                    // The target is the screen centre plus (d - d/factor) * TrackSize, where d is
                    // the focus offset from the centre; with a centre of 960, focus 1460, factor 2
                    // and size 1 the target is 960 + (500 - 250) = 1210.
                    targetPosition.X = (int)((focusedScreen.Bounds.Left + focusedScreen.Bounds.Width / 2) + ((focusPos.X - (focusedScreen.Bounds.Left + focusedScreen.Bounds.Width / 2)) - (focusPos.X - (focusedScreen.Bounds.Left + focusedScreen.Bounds.Width / 2)) / zoomFactor) * _s.Settings.CurrentTrackSize);
                    targetPosition.Y = (int)((focusedScreen.Bounds.Top + focusedScreen.Bounds.Height / 2) + ((focusPos.Y - (focusedScreen.Bounds.Top + focusedScreen.Bounds.Height / 2)) - (focusPos.Y - (focusedScreen.Bounds.Top + focusedScreen.Bounds.Height / 2)) / zoomFactor) * _s.Settings.CurrentTrackSize);
                    break;
                case TrackMode.Border:
                    // The border is the view inset by half of view * TrackSize on each side, and
                    // the target moves only when the focus leaves it; with a view 960 wide and
                    // size 0.5 the target becomes focus + 240 when the focus is left of the
                    // border, putting the focus on the border edge.
                    trackBorder.Width = view.Width - (view.Width * _s.Settings.CurrentTrackSize);
                    trackBorder.Height = view.Height - (view.Height * _s.Settings.CurrentTrackSize);
                    trackBorder.X = view.X + (view.Width / 2 * _s.Settings.CurrentTrackSize) + screenRect.X / zoomFactor;
                    trackBorder.Y = view.Y + (view.Height / 2 * _s.Settings.CurrentTrackSize) + screenRect.Y / zoomFactor;

                    if (focusPos.X < trackBorder.X)
                    {
                        targetPosition.X = (int)(focusPos.X + view.Width / 2 - view.Width / 2 * _s.Settings.CurrentTrackSize);
                    }
                    else if (focusPos.X > trackBorder.Right)
                    {
                        targetPosition.X = (int)(focusPos.X - view.Width / 2 + view.Width / 2 * _s.Settings.CurrentTrackSize);
                    }

                    if (focusPos.Y < trackBorder.Y)
                    {
                        targetPosition.Y = (int)(focusPos.Y + view.Height / 2 - view.Height / 2 * _s.Settings.CurrentTrackSize);
                    }
                    else if (focusPos.Y > trackBorder.Bottom)
                    {
                        targetPosition.Y = (int)(focusPos.Y - view.Height / 2 + view.Height / 2 * _s.Settings.CurrentTrackSize);
                    }
                    break;
                case TrackMode.KeyCombo:
                    // KeyCombo tracks only while the modifiers are held; on the first frame it
                    // moves the view so the focus is inside the border, then keeps the
                    // focus-to-view-origin distances as offsets in trackBorder.
                    if (areTrackKeysHeld)
                    {
                        if (areTrackKeysPressed)
                        {
                            trackBorder.Width = view.Width - (view.Width * _s.Settings.CurrentTrackSize);
                            trackBorder.Height = view.Height - (view.Height * _s.Settings.CurrentTrackSize);
                            trackBorder.X = view.X + (view.Width / 2 * _s.Settings.CurrentTrackSize) + screenRect.X / zoomFactor;
                            trackBorder.Y = view.Y + (view.Height / 2 * _s.Settings.CurrentTrackSize) + screenRect.Y / zoomFactor;

                            if (focusPos.X < trackBorder.X)
                            {
                                view.X = focusPos.X + (view.Width / 2 * _s.Settings.CurrentTrackSize) - screenRect.X / zoomFactor;
                            }
                            else if (focusPos.X > trackBorder.Right)
                            {
                                view.X = focusPos.X + view.Width - (view.Width / 2 * _s.Settings.CurrentTrackSize) - screenRect.X / zoomFactor;
                            }

                            if (focusPos.Y < trackBorder.Y)
                            {
                                view.Y = focusPos.Y + (view.Height / 2 * _s.Settings.CurrentTrackSize) - screenRect.Y / zoomFactor;
                            }
                            else if (focusPos.Y > trackBorder.Bottom)
                            {
                                view.Y = focusPos.Y + view.Height - (view.Height / 2 * _s.Settings.CurrentTrackSize) - screenRect.Y / zoomFactor;
                            }

                            trackBorder.Width = Math.Abs(focusPos.X - view.X);
                            trackBorder.Height = Math.Abs(focusPos.Y - view.Y);
                            // Forces hasTrackChanged even if the track did not move, because the
                            // view itself was moved directly.
                            hasRefocusHack = true;
                        }

                        // Rescales the offsets by the factor ratio, so an offset of 300 becomes
                        // 150 when zoom goes from 2x to 4x.
                        if (hasZoomChanged || areTrackKeysPressed)
                        {
                            trackBorder.Width = trackBorder.Width / zoomFactor * zoomFactorPre;
                            trackBorder.Height = trackBorder.Height / zoomFactor * zoomFactorPre;
                        }

                        // Places the target so the view origin lands one offset before the focus,
                        // keeping the focus at the same spot in the view; an exact match on an
                        // axis leaves that axis untouched.
                        if (focusPos.X < view.X + trackBorder.Width)
                        {
                            targetPosition.X = (int)(focusPos.X + view.Width / 2 - trackBorder.Width + screenRect.X / zoomFactor);
                        }

                        if (focusPos.Y < view.Y + trackBorder.Height)
                        {
                            targetPosition.Y = (int)(focusPos.Y + view.Height / 2 - trackBorder.Height + screenRect.Y / zoomFactor);
                        }

                        if (focusPos.X > view.X + trackBorder.Width)
                        {
                            targetPosition.X = (int)(focusPos.X - trackBorder.Width + view.Width / 2 + screenRect.X / zoomFactor);
                        }

                        if (focusPos.Y > view.Y + trackBorder.Height)
                        {
                            targetPosition.Y = (int)(focusPos.Y - trackBorder.Height + view.Height / 2 + screenRect.Y / zoomFactor);
                        }

                        areTrackKeysPressed = false;
                    }
                    break;
            }

            if (_s.Settings.TrackSpeed == null)
            {
                // Without TrackSpeed the track halves the remaining distance every call,
                // independent of dt: 100 px away becomes 50, then 25.
                trackPosition.X += (targetPosition.X - trackPosition.X) * 0.5f;
                trackPosition.Y += (targetPosition.Y - trackPosition.Y) * 0.5f;
            }
            else
            {
                trackDirection = Math.Atan2(targetPosition.Y - trackPosition.Y, targetPosition.X - trackPosition.X);

                float friction = trackFriction;
                // Overshoot is projected along the direction to the target, so each axis aims
                // slightly past the target before the friction settles it.
                float beyond = trackBeyond * (1 - 2 * _s.Settings.TrackSpeed.Value);

                double xDiff = targetPosition.X - trackPosition.X;
                if (Math.Abs(xDiff) > trackSnap)
                {
                    trackBeyondX = (float)(beyond * Math.Cos(trackDirection));
                    xDiff += trackBeyondX;

                    trackVelocity.X += xDiff * _s.Settings.TrackSpeed.Value;
                    trackVelocity.X *= friction;

                    trackPosition.X += trackVelocity.X * dt;
                }
                else
                {
                    trackVelocity.X = 0;
                    trackPosition.X = targetPosition.X;
                }

                double yDiff = targetPosition.Y - trackPosition.Y;
                if (Math.Abs(yDiff) > trackSnap)
                {
                    trackBeyondY = (float)(beyond * Math.Sin(trackDirection));
                    yDiff += trackBeyondY;

                    trackVelocity.Y += yDiff * _s.Settings.TrackSpeed.Value;
                    trackVelocity.Y *= friction;

                    trackPosition.Y += trackVelocity.Y * dt;
                }
                else
                {
                    trackVelocity.Y = 0;
                    trackPosition.Y = targetPosition.Y;
                }
            }

            // hasRefocusHack marks a change even when the position stayed the same.
            if (trackPosition.X != trackPositionXpre || trackPosition.Y != trackPositionYpre || hasRefocusHack)
            {
                hasTrackChanged = true;
            }
            else
            {
                hasTrackChanged = false;
            }
        }

        /// <summary>
        /// Centres a view of screen size divided by factor on the track position; for a 1920x1080
        /// screen at the origin, factor 2 and track (960, 540), the view is 960x540 at (480, 270).
        /// </summary>
        private void ZoomViewStep()
        {
            view.Width = screenRect.Width / zoomFactor;
            view.Height = screenRect.Height / zoomFactor;

            view.X = trackPosition.X - view.Width / 2 - screenRect.X / zoomFactor;
            view.Y = trackPosition.Y - view.Height / 2 - screenRect.Y / zoomFactor;
        }

        /// <summary>
        /// With PushEdge, when the focus is outside the view the target and track jump so the focus
        /// lies on that view edge; the view rectangle itself is recomputed from them only in the
        /// next frame's ZoomViewStep.
        /// </summary>
        private void ZoomEdgeStep()
        {
            if (_s.Settings.PushEdge)
            {
                double viewXgoal = view.X;
                double viewYgoal = view.Y;
                double viewRightGoal = view.Right;
                double viewBottomGoal = view.Bottom;

                // With TrackScreen the comparison edges are shifted by the screen origin divided
                // by the factor, matching the offset ZoomViewStep subtracted.
                if (_s.Settings.TrackScreen)
                {
                    viewXgoal += (float)screenRect.X / zoomFactor;
                    viewYgoal += (float)screenRect.Y / zoomFactor;
                    viewRightGoal += (float)screenRect.X / zoomFactor;
                    viewBottomGoal += (float)screenRect.Y / zoomFactor;
                }

                if (focusPos.X < viewXgoal)
                {
                    viewXgoal = focusPos.X;
                    targetPosition.X = (int)(viewXgoal + view.Width / 2);
                    trackPosition.X = targetPosition.X;
                }

                if (focusPos.Y < viewYgoal)
                {
                    viewYgoal = focusPos.Y;
                    targetPosition.Y = (int)(viewYgoal + view.Height / 2);
                    trackPosition.Y = targetPosition.Y;
                }

                if (focusPos.X > viewRightGoal)
                {
                    viewXgoal = focusPos.X - view.Width;
                    targetPosition.X = (int)(viewXgoal + view.Width / 2);
                    trackPosition.X = targetPosition.X;
                }

                if (focusPos.Y > viewBottomGoal)
                {
                    viewYgoal = focusPos.Y - view.Height;
                    targetPosition.Y = (int)(viewYgoal + view.Height / 2);
                    trackPosition.Y = targetPosition.Y;
                }
            }
        }

        /// <summary>
        /// Keeps the view inside the focused screen's bounds widened by clampLerp and the optional
        /// frame; below the zoom threshold the view origin is reset to 0.
        /// </summary>
        private void ZoomClampStep(double dt)
        {
            const float clampLerpSnap = 1f / 64;

            if (zoomFactor >= 1.0100001f)
            {
                // Clamp flags describe only this frame, so they are cleared before testing.
                clampX = false;
                clampY = false;

                int clampFrameSize = 0;

                // AddFrame lets the view go 2 px past the screen bounds on each side.
                if (_s.Settings.AddFrame)
                {
                    clampFrameSize = ClampFrameSize;
                }

                if (_s.Settings.ClampEdge)
                {
                    // With ClampEdge the widening decays to 0 at 1/64 per dt, taking 64 frames
                    // from 1 at dt 1, and marks the track changed so the loop keeps running
                    // meanwhile.
                    if (clampLerp > 1)
                    {
                        clampLerp = 1;
                    }

                    if (clampLerp > 0)
                    {
                        clampLerp -= clampLerpSnap * (float)dt;
                        hasTrackChanged = true;
                    }
                    else if (clampLerp < 0)
                    {
                        clampLerp = 0;
                    }
                }
                else
                {
                    // Without ClampEdge the widening grows while zoomed in and is parked at 2 once
                    // above 1; after the target returns to 0 it drops to 1 and decays to 0.
                    if (zoomTarget > 0)
                    {
                        if (clampLerp > 1)
                        {
                            clampLerp = 2;
                        }
                        else
                        {
                            hasTrackChanged = true;
                            clampLerp += clampLerpSnap * (float)dt;
                        }
                    }
                    else
                    {
                        if (clampLerp > 1)
                        {
                            clampLerp = 1;
                        }
                        else
                        {
                            hasTrackChanged = true;
                            clampLerp -= clampLerpSnap * (float)dt;
                        }

                        if (clampLerp < 0)
                        {
                            clampLerp = 0;
                        }
                    }
                }

                // A widening of 1 on a 1920 px screen lets the view extend 960 px past each side.
                clampLerpW = (float)screenRect.Width * 0.5f * clampLerp;
                clampLerpH = (float)screenRect.Height * 0.5f * clampLerp;

                double screenX = focusedScreen.Bounds.Left - clampLerpW;
                double screenY = focusedScreen.Bounds.Top - clampLerpH;
                double screenRight = focusedScreen.Bounds.Right + clampLerpW;
                double screenBottom = focusedScreen.Bounds.Bottom + clampLerpH;

                if (_s.Settings.TrackScreen)
                {
                    // With TrackScreen the bounds are shifted by the screen origin divided by the
                    // factor, and the clamp flags tell ZoomScreenStep to jump instead of glide.
                    int screenViewX = (int)(screenX + -focusedScreen.Bounds.Left / zoomFactor - clampFrameSize);
                    int screenViewY = (int)(screenY + -focusedScreen.Bounds.Top / zoomFactor - clampFrameSize);
                    int screenViewRight = (int)(screenRight + -focusedScreen.Bounds.Left / zoomFactor + clampFrameSize);
                    int screenViewBottom = (int)(screenBottom + -focusedScreen.Bounds.Top / zoomFactor + clampFrameSize);

                    if (view.X < screenViewX)
                    {
                        view.X = screenViewX;
                        clampX = true;
                    }
                    else if (view.Right > screenViewRight)
                    {
                        view.X = screenViewRight - view.Width;
                        clampX = true;
                    }

                    if (view.Y < screenViewY)
                    {
                        view.Y = screenViewY;
                        clampY = true;
                    }
                    else if (view.Bottom > screenViewBottom)
                    {
                        view.Y = screenViewBottom - view.Height;
                        clampY = true;
                    }
                }
                else
                {
                    int screenViewX = (int)(screenX - clampFrameSize);
                    int screenViewY = (int)(screenY - clampFrameSize);
                    int screenViewRight = (int)(screenRight + clampFrameSize);
                    int screenViewBottom = (int)(screenBottom + clampFrameSize);

                    if (view.X < screenViewX)
                    {
                        view.X = screenViewX;
                    }
                    else if (view.Right > screenViewRight)
                    {
                        view.X = screenViewRight - view.Width;
                    }

                    if (view.Y < screenViewY)
                    {
                        view.Y = screenViewY;
                    }
                    else if (view.Bottom > screenViewBottom)
                    {
                        view.Y = screenViewBottom - view.Height;
                    }

                    // With ClampEdge a view larger than the screen is centred in the allowed area
                    // instead of pinned to one side.
                    if (_s.Settings.ClampEdge)
                    {
                        if (view.Width > focusedScreen.Bounds.Width)
                        {
                            view.X = (screenViewX + screenViewRight) / 2 - view.Width / 2;
                        }

                        if (view.Height > focusedScreen.Bounds.Height)
                        {
                            view.Y = (screenViewY + screenViewBottom) / 2 - view.Height / 2;
                        }
                    }
                }
            }
            else
            {
                view.X = 0;
                view.Y = 0;
            }
        }

        /// <summary>
        /// Sends the factor and view origin to the Magnifier unless one update was suppressed;
        /// windowed mode sends zeros at 1x and adds the screen offset when TrackScreen is on.
        /// </summary>
        private void ZoomUpdateStep()
        {
            if (updateZoom)
            {
                if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
                {
                    if (zoomFactor == 1)
                    {
                        _magnifier.Update(0, 0, 0);
                    }
                    else
                    {
                        if (_s.Settings.TrackScreen)
                        {
                            _magnifier.Update((float)zoomFactor, (float)(view.X + screenRect.X / zoomFactor), (float)(view.Y + screenRect.Y / zoomFactor));
                        }
                        else
                        {
                            _magnifier.Update((float)zoomFactor, (float)view.X, (float)view.Y);
                        }
                    }
                }
                else
                {
                    _magnifier.Update((float)zoomFactor, (float)view.X, (float)view.Y);
                }
            }
            updateZoom = true;
        }

        /// <summary>
        /// Call once per frame with the elapsed time. The step order matters: focus uses the
        /// previous zoom level, factor must precede screen, track and view, and clamping must run
        /// after the view and before the magnifier update.
        /// </summary>
        public void UpdateLoop(double dt)
        {
            ZoomAutoOff();

            if (NeedsUpdate)
            {
                ZoomFocusStep();
                ZoomLevelStep(dt);
                ZoomFactorStep();
                ZoomScreenStep(dt);
                ZoomTrackStep(dt);
                ZoomViewStep();
                ZoomEdgeStep();
                ZoomClampStep(dt);
                ZoomUpdateStep();

                // The loop goes idle only when zoom, track and screen are all settled in this
                // frame.
                if (!hasZoomChanged && !hasTrackChanged && !hasScreenChanged)
                {
                    NeedsUpdate = false;
                }
            }
            else
            {
                // In windowed mode the magnifier still receives the last values every call while
                // idle.
                if (_s.Settings.CurrentRenderMode == RenderMode.Windowed)
                {
                    ZoomUpdateStep();
                }
            }
        }

        /// <summary>
        /// Zooms out through the normal easing; zoomSaved is untouched, so a later toggle restores
        /// the previously saved level.
        /// </summary>
        public void ResetZoom()
        {
            zoomTarget = 0;
            NeedsUpdate = true;
        }
    }
}
