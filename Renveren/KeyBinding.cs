/*
 * Holds one serializable hotkey: a set of modifier flags, a key and the action it triggers.
 * ToString renders it for display, so Alt with D1 gives "Alt+D1".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Renveren
{
    [Serializable]
    public class KeyBinding
    {

        public KeyBinding(Modifiers modifiers, Keys key, InputAction action)
        {
            Action = action;
            Key = key;
            Modifiers = modifiers;
        }

        public InputAction Action { get; set; }
        public Keys Key { get; set; }
        public Modifiers Modifiers { get; set; }

        public override string ToString()
        {
            List<string> parts = new List<string>();

            // Modifiers are written in the fixed order Ctrl, Win, Alt, Shift, whatever order they
            // were pressed in. With no modifiers, only the key name is returned.
            if ((Modifiers & Modifiers.Control) != 0) { parts.Add("Ctrl"); }
            if ((Modifiers & Modifiers.Windows) != 0) { parts.Add("Win"); }
            if ((Modifiers & Modifiers.Alt) != 0) { parts.Add("Alt"); }
            if ((Modifiers & Modifiers.Shift) != 0) { parts.Add("Shift"); }

            parts.Add(Key.ToString());

            return string.Join("+", parts);
        }
    }
}
