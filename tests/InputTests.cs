/*
 * Drives the magnifier's input end to end through the Host harness: simulated key presses, a
 * mouse-wheel message fed to the hook's message filter, and UI Automation focus and selection
 * events raised through the stub's host side. Each test starts a container, resolves the Camera,
 * feeds it input, then advances frames and checks the zoom, the pointer or the last recorded
 * SetMagnificationDesktopMagnification call. The result of Host.KeyDown tells whether the hook
 * swallowed the key.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Automation;
using System.Windows.Forms;
using Autofac;
using Xunit;

namespace Renveren.Tests
{
    public class InputTests
    {
        [Fact]
        public void ABoundKeyZoomsThroughTheHookAndIsSwallowed()
        {
            using (var container = Host.Start(Host.Instant))
            {
                var camera = container.Resolve<Camera>();

                Host.KeyDown(Keys.Menu, 64);
                // An unbound digit under the same modifier must pass through to other applications
                // and leave the zoom target at zero.
                Assert.False(Host.KeyDown(Keys.D9));
                Host.KeyUp(Keys.D9);
                Assert.Equal(0, camera.ZoomTarget);

                Assert.True(Host.KeyDown(Keys.D1));
                Host.KeyUp(Keys.D1);
                Host.KeyUp(Keys.Menu, 64);
                Assert.True(camera.ZoomTarget > 0);

                // Two presses of D2 are expected to bring the zoom fully back, so after two frames
                // both the target and the applied factor are back at one-to-one.
                Host.Press(Keys.D2, Keys.Menu, 64);
                Host.Press(Keys.D2, Keys.Menu, 64);
                Host.Frames(container, 2);
                Assert.Equal(0, camera.ZoomTarget);
                Assert.Equal(1, camera.ZoomFactor);
            }
        }

        [Fact]
        public void CtrlAndTheWheelZoom()
        {
            using (var container = Host.Start(Host.Instant))
            {
                var camera = container.Resolve<Camera>();
                // A WM_MOUSEWHEEL message whose wParam carries one notch forward (WHEEL_DELTA,
                // 120) in its high word.
                var wheelUp = Message.Create(IntPtr.Zero, 0x20A, (IntPtr)(120 << 16), IntPtr.Zero);

                // Without Ctrl held the wheel must not zoom, so the target stays at zero.
                new Gma.UserActivityMonitor.HookManager.MessageFilter().PreFilterMessage(ref wheelUp);
                Assert.Equal(0, camera.ZoomTarget);

                Host.KeyDown(Keys.ControlKey, 37);
                // Returning true from PreFilterMessage keeps the wheel message from being
                // dispatched further.
                Assert.True(new Gma.UserActivityMonitor.HookManager.MessageFilter().PreFilterMessage(ref wheelUp));
                Host.KeyUp(Keys.ControlKey, 37);
                Assert.True(camera.ZoomTarget > 0);
            }
        }

        [Fact]
        public void LeftAltAndAnArrowMoveThePointerAndRightCtrlClicks()
        {
            using (var container = Host.Start())
            {
                var camera = container.Resolve<Camera>();
                Cursor.Position = new Point(100, 100);

                Host.KeyDown(Keys.Menu, 64);
                Assert.True(Host.KeyDown(Keys.Right));
                Assert.True(camera.MoveActive);
                // Twenty frames without Host.Instant let the pointer gather speed, so it ends more
                // than ten pixels to the right while Y is untouched.
                Host.Frames(container, 20);
                Host.KeyUp(Keys.Right);
                Host.KeyUp(Keys.Menu, 64);
                Assert.True(Cursor.Position.X > 110);
                Assert.Equal(100, Cursor.Position.Y);

                // In move mode, Right Ctrl presses and releases the left button.
                Host.KeyDown(Keys.Menu, 64);
                Host.KeyDown(Keys.Right);
                Host.KeyDown(Keys.ControlKey, 105);
                // The recorded mouse_event flags are the Win32 ones: 2 left down, 4 left up, 8
                // right down, 0x10 right up.
                Assert.Equal(2, Host.Last("mouse_event")[0]);
                Host.KeyUp(Keys.ControlKey, 105);
                Assert.Equal(4, Host.Last("mouse_event")[0]);
                Host.KeyDown(Keys.Menu, 108);
                Assert.Equal(8, Host.Last("mouse_event")[0]);
                Host.KeyUp(Keys.Menu, 108);
                Assert.Equal(0x10, Host.Last("mouse_event")[0]);
                Host.KeyUp(Keys.Right);
                Host.KeyUp(Keys.Menu, 64);

                // Move mode ends once the keys are up and the pointer has slowed down.
                Host.Frames(container, 60);
                Assert.False(camera.MoveActive);
            }
        }

        /// <summary>
        /// Zooms in, then raises the event until GuiFocus, whose handlers register on their own
        /// thread, passes it on; returns the view's top-left corner.
        /// </summary>
        static double[] ViewAfter(IContainer container, Action raise)
        {
            var screen = Screen.PrimaryScreen.Bounds;
            Cursor.Position = new Point(screen.Width / 2, screen.Height / 2);
            Host.Press(Keys.D1, Keys.Menu, 64);
            Host.Frames(container, 30);
            // The recorded call's arguments are the magnification and then the x and y offsets, so
            // skipping the first element leaves the view's top-left corner.
            double[] before = Host.Last("SetMagnificationDesktopMagnification");
            // Registration of the focus handlers is asynchronous, so the event is raised again, up
            // to 50 times with 20 ms pauses, until the offsets change; if they never do, the
            // unchanged offsets are returned and the caller's assertion fails.
            for (int i = 0; i < 50; i++)
            {
                // Focus is followed after typing: a key press comes first.
                Host.Press(Keys.Tab);
                raise();
                Host.Frames(container, 30);
                double[] after = Host.Last("SetMagnificationDesktopMagnification");
                if (!after.SequenceEqual(before))
                    return after.Skip(1).ToArray();
                Thread.Sleep(20);
            }
            return before.Skip(1).ToArray();
        }

        [Fact]
        public void AFocusChangeMovesTheViewToTheFocusedElement()
        {
            using (var container = Host.Start(Host.Instant))
            {
                var view = ViewAfter(container, () => Automation.RaiseFocusChanged(new System.Windows.Rect(10, 20, 40, 10)));

                // The element at the top left: the view is pushed against the screen's corner.
                Assert.Equal(new double[] { 0, 0 }, view);
            }
        }

        [Fact]
        public void ATextSelectionMovesTheViewToTheCaret()
        {
            using (var container = Host.Start(Host.Instant))
            {
                var screen = Screen.PrimaryScreen.Bounds;
                var caret = new System.Windows.Rect(screen.Width - 30, screen.Height - 30, 2, 16);
                var view = ViewAfter(container, () => Automation.RaiseTextSelectionChanged(new System.Windows.Rect(0, 0, screen.Width, screen.Height), caret));

                double factor = container.Resolve<Camera>().ZoomFactor;
                // The caret sits near the bottom-right, so the view is pushed against that corner:
                // with a width of 1920 and a factor of 2 the visible width is 960, giving an x
                // offset of 1920 - 960 = 960.
                Assert.Equal(new[] { Math.Truncate(screen.Width - screen.Width / factor), Math.Truncate(screen.Height - screen.Height / factor) }, view);
            }
        }
    }
}
