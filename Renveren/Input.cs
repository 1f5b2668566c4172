/*
 * Turns global keyboard and mouse-wheel hook events into InputReceived events. The constructor
 * subscribes to HookManager unless Configuration.NoHook is set. KeyDown and KeyUp keep _modifiers
 * as a running set of held modifier keys. That set is compared with the settings to pick bindings,
 * to gate wheel zoom and to raise track-modifier events. A release the hook never delivers leaves
 * its modifier set until that key is pressed and released again.
 */
using System;
using Gma.UserActivityMonitor;
using System.Windows.Forms;

namespace Renveren
{
    public class Input
    {
        /// <summary>
        /// Settings are read through this on each event rather than copied at construction.
        /// </summary>
        IReadOnlySettingsManager _s;

        public Input(IReadOnlySettingsManager settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            _s = settings;

            _modifiers = Modifiers.None;

            if (!Configuration.NoHook)
            {
                HookManager.KeyDown += HookManager_KeyDown;
                HookManager.KeyUp += HookManager_KeyUp;
                HookManager.MouseWheel += HookManager_MouseWheel;
            }
        }

        public event EventHandler<InputReceivedEventArgs> InputReceived;
        /// <summary>
        /// Flags for the modifier keys currently held, set in KeyDown and cleared in KeyUp; left
        /// and right keys share one flag.
        /// </summary>
        Modifiers _modifiers;

        public class InputReceivedEventArgs : EventArgs
        {
            public InputReceivedEventArgs(InputAction action)
            {
                Action = action;
            }

            public InputAction Action { get; set; }
            /// <summary>
            /// Steps to apply. It stays 0 unless the raiser sets it, as for the track and
            /// key-released actions.
            /// </summary>
            public float Amount { get; set; }
        }

        void HookManager_MouseWheel(object sender, MouseEventExtArgs e)
        {
            float amount = 1;
            if (_s.Settings.MouseAccelerate)
            {
                // Delta is an int, so the division truncates: 240 gives 2, -360 gives 3, and a
                // small delta of 60 gives 0.
                amount = Math.Abs(e.Delta / 120);
            }

            // Requires exactly the configured modifier set, so Ctrl+Shift does not match a setting
            // of Ctrl alone.
            if (_modifiers == _s.Settings.MouseModifiers)
            {
                // A positive delta zooms in; the XOR swaps the two directions when MouseFlip is
                // set.
                bool zoomIn = (e.Delta > 0) ^ _s.Settings.MouseFlip;

                RenverenEventSource.Log.Hotkey(zoomIn ? InputAction.ZoomIn.ToString() : InputAction.ZoomOut.ToString(), amount);

                if (InputReceived != null)
                {
                    InputReceived(this, new InputReceivedEventArgs(zoomIn ? InputAction.ZoomIn : InputAction.ZoomOut) { Amount = amount });
                }
                // Only wheel events that matched the modifiers are marked handled.
                e.Handled = true;
            }
        }

        void HookManager_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // Modifier keys only update _modifiers. Any other key is looked up as a hotkey under
            // the modifiers currently held.
            switch (e.KeyCode)
            {
                // Logical modifiers
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    _modifiers |= Modifiers.Shift;
                    break;

                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                    _modifiers |= Modifiers.Control;
                    break;

                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                    _modifiers |= Modifiers.Alt;
                    break;

                case Keys.LWin:
                case Keys.RWin:
                    _modifiers |= Modifiers.Windows;
                    break;

                // Non modifier pressed, hotkey time
                // Ignore the state of lock keys
                default:

                    InputAction? act = _s.GetActionForKey(_modifiers, e.KeyCode);

                    // When KeyboardEnabled is off, a bound key raises no event and is not marked
                    // handled.
                    if (act != null && _s.Settings.KeyboardEnabled)
                    {
                        RenverenEventSource.Log.Hotkey(act.Value.ToString(), 1);

                        if (InputReceived != null)
                        {
                            InputReceived(this, new InputReceivedEventArgs(act.Value) { Amount = 1 });
                        }
                        e.Handled = true;
                    }

                    break;
            }

            // This runs after every key-down, including repeated modifier presses and ordinary
            // keys. TrackModifiersDown is therefore raised again each time while the set matches,
            // and with MouseModifiers None any key pressed with nothing held raises it.
            if (_modifiers == _s.Settings.MouseModifiers)
            {
                if (InputReceived != null)
                {
                    InputReceived(this, new InputReceivedEventArgs(InputAction.TrackModifiersDown));
                }
            }
        }

        void HookManager_KeyUp(object sender, KeyEventArgs e)
        {

            // Raised for every release, before _modifiers is updated.
            if (InputReceived != null)
            {
                InputReceived(this, new InputReceivedEventArgs(InputAction.AnyKeyReleased));
            }

            // Captured before the flag is cleared, so a change from matching to not matching can
            // be detected below.
            bool TrackKeyDown = (_modifiers == _s.Settings.MouseModifiers);

            switch (e.KeyCode)
            {
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                    _modifiers &= ~Modifiers.Control;
                    break;

                case Keys.LWin:
                case Keys.RWin:
                    _modifiers &= ~Modifiers.Windows;
                    break;

                case Keys.Menu:     // Alt
                case Keys.LMenu:
                case Keys.RMenu:
                    _modifiers &= ~Modifiers.Alt;
                    break;

                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    _modifiers &= ~Modifiers.Shift;
                    break;

            }

            // With MouseModifiers Control, releasing Ctrl takes _modifiers from Control to None,
            // so TrackModifiersUp fires. Releasing a letter key leaves the set matching and raises
            // nothing here.
            if (TrackKeyDown && (_modifiers != _s.Settings.MouseModifiers))
            {
                if (InputReceived != null)
                {
                    InputReceived(this, new InputReceivedEventArgs(InputAction.TrackModifiersUp));
                }
            }
        }


    }
}
