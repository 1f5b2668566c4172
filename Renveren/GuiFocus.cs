/*
 * Watches UI Automation for keyboard focus changes and text selection changes across the desktop,
 * and reports a screen rectangle for each through the FocusChanged event. The constructor starts a
 * dedicated MTA thread that registers both handlers unless Configuration.NoFocusEvents is set.
 * That thread then blocks on _shutdown until Shutdown or Dispose signals it, and removes the
 * handlers on that same thread. Selection changes report the merged bounds of the first text
 * selection, or fall back to Win32 caret or focused-window geometry. Focus changes report the
 * element's automation bounding rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Automation;
using System.Windows.Automation.Text;

namespace Renveren
{
    public class GuiFocus : IDisposable
    {
        public class FocusChangedEventArgs : EventArgs
        {
            public FocusChangedEventArgs(FocusChangeType type, System.Windows.Rect rect)
            {
                Type = type;
                FocusRect = rect;
            }
            public FocusChangeType Type { get; private set; }
            public System.Windows.Rect FocusRect { get; private set; }
        }

        public enum FocusChangeType
        {
            FocusChangeEvent,
            SingleTextSelectionChanged,
            MultiTextSelectionChanged
        }

        public event EventHandler<FocusChangedEventArgs> FocusChanged;
        /// <summary>
        /// Starts unsignaled and is never reset, so the registration thread passes its wait only
        /// once and signaling it twice is harmless.
        /// </summary>
        ManualResetEvent _shutdown = new ManualResetEvent(false);

        private bool _disposed = false;
        private Thread _registrationThread = null;
        private IReadOnlySettingsManager _settingsManager;
        public GuiFocus(IReadOnlySettingsManager settingsManager)
        {
            if (settingsManager == null)
            {
                throw new ArgumentNullException(paramName: nameof(settingsManager));
            }

            _settingsManager = settingsManager;

            _registrationThread = new Thread(RegistrationThread);
            _registrationThread.SetApartmentState(ApartmentState.MTA);
            _registrationThread.Start();
        }
        private void RegistrationThread()
        {
            // Returning here ends the thread before any wait, so a later Dispose finds it already
            // finished and Join returns at once.
            if (Configuration.NoFocusEvents)
            {
                return;
            }

            using (new RenverenEventSource.ScopeTrace("Registering focus handlers", RenverenEventSource.ScopeTrace.Category.Info))
            {
                Automation.AddAutomationFocusChangedEventHandler(OnFocusChange);
                Automation.AddAutomationEventHandler(TextPattern.TextSelectionChangedEvent, AutomationElement.RootElement, TreeScope.Subtree, OnSelectionChanged);
            }

            // Holds the thread for the object's whole lifetime so the handlers stay registered
            // until shutdown is signaled.
            _shutdown.WaitOne();

            using (new RenverenEventSource.ScopeTrace("Shutting down focus", RenverenEventSource.ScopeTrace.Category.Info))
            {
                try
                {
                    // Any exception from removal is discarded here, so the thread still ends and a
                    // pending Join can return.
                    Automation.RemoveAutomationFocusChangedEventHandler(OnFocusChange);
                    Automation.RemoveAutomationEventHandler(TextPattern.TextSelectionChangedEvent, AutomationElement.RootElement, OnSelectionChanged);
                }
                catch (System.Exception)
                {
                }
            }
        }
        /// <summary>
        /// Only signals the thread; unlike Dispose it does not wait for the handlers to be removed.
        /// </summary>
        public void Shutdown()
        {
            _shutdown.Set();
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Dispose(true) signals and then joins, so removal has run by the time it returns;
                // _disposed makes repeated calls do nothing.
                if (disposing && _registrationThread != null)
                {
                    _shutdown.Set();
                    _registrationThread.Join();
                    _registrationThread = null;
                }
                _disposed = true;
            }
        }

        [DllImport("User32.dll")]
        protected static extern bool GetGUIThreadInfo([In] IntPtr idThread, [In, Out] ref GuiThreadInfo lpgui);
        [DllImport("User32.dll")]
        protected static extern bool GetWindowRect([In] IntPtr hWnd, [In, Out] ref System.Drawing.Rectangle lpRect);

        public enum GuiFlags
        {
            CaretBlinking = 0x00000001,
            InMoveSize = 0x00000002,
            InMenuMode = 0x00000004,
            SystemMenuMode = 0x00000008,
            PopupMenuMode = 0x00000010
        }

        /// <summary>
        /// Fields follow the native GUITHREADINFO order; rcCaret receives a native RECT, so its
        /// Width and Height fields hold right and bottom, and only its X and Y are used below.
        /// </summary>
        public struct GuiThreadInfo
        {
            public int cbSize;
            public int flags;
            public IntPtr hwndActive;
            public IntPtr hwndFocus;
            public IntPtr hwndCapture;
            public IntPtr hwndMenuOwner;
            public IntPtr hwndMoveSize;
            public IntPtr hwndCaret;
            [MarshalAs(UnmanagedType.Struct)]
            public System.Drawing.Rectangle rcCaret;
        }

        public static GuiThreadInfo GetGuiThreadInfo()
        {
            var result = new GuiThreadInfo();
            // The native call requires cbSize to hold the structure's size before the call.
            result.cbSize = Marshal.SizeOf(result);
            // IntPtr.Zero asks about the foreground thread; the result is not checked, so on
            // failure the other fields stay zero.
            GetGUIThreadInfo(IntPtr.Zero, ref result);
            return result;
        }

        /// <summary>
        /// A window with left 100, top 50, right 400 and bottom 250 comes back as X 100, Y 50,
        /// Width 300, Height 200.
        /// </summary>
        public static System.Drawing.Rectangle GetWindowRect(IntPtr hWnd)
        {
            System.Drawing.Rectangle result = new System.Drawing.Rectangle();
            GetWindowRect(hWnd, ref result);
            // The native RECT holds right and bottom where Rectangle holds width and height.
            result.Width -= result.X;
            result.Height -= result.Y;
            return result;
        }

        private System.Windows.Rect UnionRects(IList<System.Windows.Rect> rects)
        {
            // Min and Max throw on an empty list, so callers must pass at least one rect. Rects
            // (0,0,10,5) and (20,3,5,10) give corners (0,0) and (25,13).
            var topLeft = new System.Windows.Point(rects.Min(x => x.X), rects.Min(x => x.Y));
            var bottomRight = new System.Windows.Point(rects.Max(x => x.X + x.Width), rects.Max(x => x.Y + x.Height));

            return new System.Windows.Rect(topLeft, bottomRight);
        }

        private void OnSelectionChanged(object sender, AutomationEventArgs e)
        {
            var sourceElement = sender as AutomationElement;
            if (sourceElement == null)
                return;

            var textPattern = sourceElement.GetCurrentPattern(TextPattern.Pattern) as TextPattern;
            if (textPattern == null)
                return;

            var selections = textPattern.GetSelection();
            if (selections != null)
            {
                // Only the first selection range is measured, even when the control reports
                // several.
                TextPatternRange selection = selections.FirstOrDefault();
                if (selection != null)
                {
                    // An InvalidOperationException from GetBoundingRectangles falls through to the
                    // caret path instead of ending the handler.
                    try
                    {
                        var rects = selection.GetBoundingRectangles();
                        if (rects != null && rects.Any())
                        {
                            FocusChanged?.Invoke(sourceElement, new FocusChangedEventArgs(FocusChangeType.MultiTextSelectionChanged, UnionRects(rects)));
                            return;
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // Swallow this exception - keep trying.
                    }
                }
            }

            // Reached when there is no selection, the first range has no rects, or measuring it
            // failed. A missing TextPattern has already returned above.
            var info = GetGuiThreadInfo();
            var caretWindow = GetWindowRect(info.hwndCaret).ToRect();
            var caret = info.rcCaret.ToRect();
            // The caret's offset is added to the caret window's screen origin; window (100,50) and
            // caret (8,4) give the point (108,54).
            var caretPosition = new System.Windows.Rect(
                caretWindow.X + caret.X,
                caretWindow.Y + caret.Y,
                0,
                0);

            // Equality means the caret point is used only when CaretBlinking is the sole flag. A
            // value of 5, blinking plus InMenuMode, uses the focused window's rect.
            var focusRect = (info.flags == (int)GuiFlags.CaretBlinking)
                ? caretPosition
                : GetWindowRect(info.hwndFocus).ToRect();

            FocusChanged?.Invoke(sourceElement, new FocusChangedEventArgs(FocusChangeType.SingleTextSelectionChanged, focusRect));
        }

        private void OnFocusChange(object sender, AutomationFocusChangedEventArgs e)
        {
            var sourceElement = sender as AutomationElement;
            if (sourceElement == null)
                return;

            // Only Rect.Empty is skipped; a zero-size rect at a real position still raises the
            // event.
            var boundingRectangle = (System.Windows.Rect)sourceElement.GetCurrentPropertyValue(AutomationElement.BoundingRectangleProperty);
            if (boundingRectangle.IsEmpty)
                return;

            FocusChanged?.Invoke(sourceElement, new FocusChangedEventArgs(FocusChangeType.FocusChangeEvent, boundingRectangle));
        }
    }
}
