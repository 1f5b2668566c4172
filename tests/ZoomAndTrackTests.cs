/*
 * Checks the hotkeys that cycle the zoom speed and the track mode, how the centre track mode
 * places the view, and the automatic zoom off. Hotkeys go through Host.Press, Host.KeyDown and
 * Host.KeyUp, and the effects are read from the settings, the Camera or the last desktop
 * magnification call. Tests that place the view zoom in with Alt+1 and run frames until tracking
 * settles.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Autofac;
using Xunit;

namespace Renveren.Tests
{
    public class ZoomAndTrackTests
    {
        [Fact]
        public void AltThreeCyclesTheZoomSpeedOnlyInTheProVersion()
        {
            using (var container = Host.Start())
            {
                var manager = container.Resolve<ISettingsManager>();
                container.Resolve<SettingsForm>();

                Host.Press(Keys.D3, Keys.Menu, 64);
                // Without ProVersion, Alt+3 leaves the speed at mode 2.
                Assert.Equal(2, manager.Settings.ZoomSpeed.Mode);

                manager.ModifySetting(s => s.ProVersion = true);
                Host.Press(Keys.D3, Keys.Menu, 64);
                // With ProVersion, one Alt+3 press moves the speed from mode 2 to 4, and Alt+4
                // sets the zoom amount to mode 4.
                Assert.Equal(4, manager.Settings.ZoomSpeed.Mode);
                Host.Press(Keys.D4, Keys.Menu, 64);
                Assert.Equal(4, manager.Settings.ZoomAmount.Mode);
            }
        }

        [Fact]
        public void CtrlGraveCyclesTheTrackModeOnceWhileHeld()
        {
            using (var container = Host.Start())
            {
                var manager = container.Resolve<ISettingsManager>();
                container.Resolve<SettingsForm>();

                // Held keys repeat their key-down; within 300 ms of a cycle they don't cycle again.
                Host.KeyDown(Keys.ControlKey, 37);
                Host.KeyDown(Keys.Oemtilde);
                Host.KeyDown(Keys.Oemtilde);
                // Two key-downs of the grave key while Ctrl is held give only one cycle, from
                // Centre to Border.
                Assert.Equal(TrackMode.Border, manager.Settings.CurrentTrackMode.Mode);
                Host.KeyUp(Keys.Oemtilde);
                Host.KeyUp(Keys.ControlKey, 37);

                Host.Press(Keys.Oemtilde, Keys.ControlKey, 37);
                // After both keys are released, a new press cycles again, back to Centre.
                Assert.Equal(TrackMode.Centre, manager.Settings.CurrentTrackMode.Mode);
            }
        }

        [Fact]
        public void CentreModeCentresTheViewOnTheCursorAndStopsAtTheScreenEdge()
        {
            using (var container = Host.Start(Host.Instant))
            {
                var screen = Screen.PrimaryScreen.Bounds;
                Cursor.Position = new Point(screen.Width / 2, screen.Height / 2);
                Host.Press(Keys.D1, Keys.Menu, 64);
                Host.Frames(container, 30);
                double factor = container.Resolve<Camera>().ZoomFactor;
                double[] centred = Host.Last("SetMagnificationDesktopMagnification");
                // For example, with a width of 1920 and a factor of 2, the left offset is
                // trunc(960 - 480) = 480.
                Assert.Equal(Math.Truncate(screen.Width / 2 - screen.Width / 2 / factor), centred[1]);

                Cursor.Position = new Point(screen.Width / 2 + 40, screen.Height / 2);
                Host.Frames(container, 30);
                // Moving the cursor 40 pixels right moves the view 40 pixels right.
                Assert.Equal(centred[1] + 40, Host.Last("SetMagnificationDesktopMagnification")[1]);

                Cursor.Position = new Point(screen.Width - 1, 0);
                Host.Frames(container, 30);
                // At the top-right corner the view stops at the screen edge: with 1920 and factor
                // 2, left is 960 and top is 0.
                Assert.Equal(new[] { Math.Truncate(screen.Width - screen.Width / factor), 0 },
                    new[] { Host.Last("SetMagnificationDesktopMagnification")[1], Host.Last("SetMagnificationDesktopMagnification")[2] });
            }
        }

        [Fact]
        public void AutoZoomOffTurnsTheZoomOffAfterItsTime()
        {
            // Auto zoom off is set to 0.3 seconds.
            using (var container = Host.Start(s => { Host.Instant(s); s.ZoomOffAuto = true; s.ZoomOffTimeSeconds = 0.3f; }))
            {
                var camera = container.Resolve<Camera>();
                var screen = Screen.PrimaryScreen.Bounds;
                Cursor.Position = new Point(screen.Width / 2, screen.Height / 2);
                // As ticking the box does: the time counts from then.
                container.Resolve<ISettingsManager>().SetLastZoomTime();
                Host.Press(Keys.D1, Keys.Menu, 64);
                Host.Frames(container, 5);
                // After five frames the zoom is on.
                Assert.True(camera.ZoomFactor > 1);

                // Tracking the moved pointer settles, so it no longer renews the time.
                Cursor.Position = new Point(screen.Width / 2 + 40, screen.Height / 2);
                Host.Frames(container, 30);

                // The 400 ms sleep passes the 0.3 s limit, and the next frames turn the zoom off,
                // bringing the factor back to 1.
                Thread.Sleep(400);
                Host.Frames(container, 5);
                Assert.Equal(1, camera.ZoomFactor);
            }
        }
    }
}
