// Stand-in for the Gma.UserActivityMonitor library (global low-level keyboard and mouse hooks),
// which no package registry serves. It has no global hook: a message filter turns the key,
// character and mouse messages of this program's own windows into the same events, so only
// input to Renveren's own windows is seen.
using System;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public delegate void MouseEventExtHandler(object sender, MouseEventExtArgs e);

    /// <summary>
    /// Mouse event arguments whose Handled flag swallows the message, as a hook does.
    /// </summary>
    public class MouseEventExtArgs : MouseEventArgs
    {
        public MouseEventExtArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }
    }

    public static class HookManager
    {
        const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
        const int WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105, WM_SYSCHAR = 0x106;
        const int WM_MOUSEMOVE = 0x200, WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204;
        const int WM_MBUTTONDOWN = 0x207, WM_MOUSEWHEEL = 0x20A;

        static MessageFilter _filter;

        static event KeyEventHandler keyDown, keyUp;
        static event KeyPressEventHandler keyPress;
        static event MouseEventExtHandler mouseDown, mouseMove, mouseWheel;

        public static event KeyEventHandler KeyDown { add { Hook(); keyDown += value; } remove { keyDown -= value; } }
        public static event KeyEventHandler KeyUp { add { Hook(); keyUp += value; } remove { keyUp -= value; } }
        public static event KeyPressEventHandler KeyPress { add { Hook(); keyPress += value; } remove { keyPress -= value; } }
        public static event MouseEventExtHandler MouseDown { add { Hook(); mouseDown += value; } remove { mouseDown -= value; } }
        public static event MouseEventExtHandler MouseMove { add { Hook(); mouseMove += value; } remove { mouseMove -= value; } }
        public static event MouseEventExtHandler MouseWheel { add { Hook(); mouseWheel += value; } remove { mouseWheel -= value; } }

        /// <summary>
        /// The first subscription adds the filter to the subscribing thread's message loop.
        /// </summary>
        static void Hook()
        {
            if (_filter == null)
            {
                _filter = new MessageFilter();
                Application.AddMessageFilter(_filter);
            }
        }

        /// <summary>
        /// Tells the left and right modifier keys apart as a low-level hook does. Mono puts the X
        /// keycode in the scan-code byte of lParam and gives the Windows keys a virtual key of 0.
        /// </summary>
        static Keys SidedKey(Keys key, int scanCode)
        {
            switch (scanCode)
            {
                case 64: return Keys.LMenu;
                case 108: return Keys.RMenu;
                case 37: return Keys.LControlKey;
                case 105: return Keys.RControlKey;
                case 50: return Keys.LShiftKey;
                case 62: return Keys.RShiftKey;
                case 133: return Keys.LWin;
                case 134: return Keys.RWin;
                default: return key;
            }
        }

        /// <summary>
        /// The filter that Hook adds; public so that a test can hand it a message as the
        /// message loop does.
        /// </summary>
        public class MessageFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                switch (m.Msg)
                {
                    case WM_KEYDOWN:
                    case WM_SYSKEYDOWN:
                        return RaiseKey(keyDown, ref m);
                    case WM_KEYUP:
                    case WM_SYSKEYUP:
                        return RaiseKey(keyUp, ref m);
                    case WM_CHAR:
                    case WM_SYSCHAR:
                        var press = new KeyPressEventArgs((char)m.WParam.ToInt64());
                        keyPress?.Invoke(null, press);
                        return press.Handled;
                    case WM_MOUSEMOVE:
                        return RaiseMouse(mouseMove, MouseButtons.None, 0);
                    case WM_LBUTTONDOWN:
                        return RaiseMouse(mouseDown, MouseButtons.Left, 0);
                    case WM_RBUTTONDOWN:
                        return RaiseMouse(mouseDown, MouseButtons.Right, 0);
                    case WM_MBUTTONDOWN:
                        return RaiseMouse(mouseDown, MouseButtons.Middle, 0);
                    case WM_MOUSEWHEEL:
                        // The wheel's delta is the signed high word of wParam.
                        return RaiseMouse(mouseWheel, MouseButtons.None, (short)(m.WParam.ToInt64() >> 16));
                }
                return false;
            }

            static bool RaiseKey(KeyEventHandler handler, ref Message m)
            {
                var key = SidedKey((Keys)(m.WParam.ToInt64() & 0xFFFF), (int)(m.LParam.ToInt64() >> 16) & 0xFF);
                var e = new KeyEventArgs(key);
                handler?.Invoke(null, e);
                return e.Handled;
            }

            static bool RaiseMouse(MouseEventExtHandler handler, MouseButtons buttons, int delta)
            {
                // Positions are in screen coordinates, as a global hook reports them.
                var position = Control.MousePosition;
                var e = new MouseEventExtArgs(buttons, buttons == MouseButtons.None ? 0 : 1, position.X, position.Y, delta);
                handler?.Invoke(null, e);
                return e.Handled;
            }
        }
    }
}
