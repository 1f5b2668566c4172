/*
 * Checks the reading aids: Alt+R pans the view sideways over frames, and the Reading toggle
 * scrolls along a line and steps down to the next. ViewX reads the left offset of the view from
 * the last desktop magnification call. Each test first zooms in with Alt+1 and runs 30 frames, so
 * that later readings are compared against a settled view.
 */
using System.Drawing;
using System.Windows.Forms;
using Autofac;
using Xunit;

namespace Renveren.Tests
{
    public class ReadingTests
    {
        static double ViewX()
        {
            // Index 1 holds the left offset, the same value the centring checks in
            // ZoomAndTrackTests compare against.
            return Host.Last("SetMagnificationDesktopMagnification")[1];
        }

        [Fact]
        public void AltRPansTheViewOverFramesAndAgainReturnsIt()
        {
            using (var container = Host.Start(Host.Instant))
            {
                container.Resolve<SettingsForm>();
                Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Width / 4, 100);
                Host.Press(Keys.D1, Keys.Menu, 64);
                Host.Frames(container, 30);
                double start = ViewX();

                Host.Press(Keys.R, Keys.Menu, 64);
                Host.Frames(container, 10);
                double panned = ViewX();
                Host.Frames(container, 10);
                // The pan keeps moving over frames: the view is further right after 10 frames and
                // further still after 20.
                Assert.True(panned > start);
                Assert.True(ViewX() > panned);

                Host.Press(Keys.R, Keys.Menu, 64);
                Host.Frames(container, 2);
                // A second Alt+R puts the view back exactly where it started, within two frames.
                Assert.Equal(start, ViewX());
            }
        }

        [Fact]
        public void FGoesDownALineBackAtItsStartAndDSpeedsUp()
        {
            using (var container = Host.Start(Host.Instant))
            {
                var camera = container.Resolve<Camera>();
                var reading = container.Resolve<Reading>();
                Cursor.Position = new Point(100, 100);
                Host.Press(Keys.D1, Keys.Menu, 64);
                Host.Frames(container, 30);

                reading.ActivateToggle();
                Host.Frames(container, 5);
                // With reading on, ReadingOffset grows with each frame, and this is how far it
                // gets in five frames.
                double slow = camera.ReadingOffset;
                Assert.True(Host.KeyDown(Keys.D));
                Host.Frames(container, 5);
                // Holding D must add more in the next five frames than the first five added.
                Assert.True(camera.ReadingOffset - slow > slow);

                Assert.True(Host.KeyDown(Keys.F));
                // F sets the offset back to 0 and moves the cursor down, to the start of the next
                // line.
                Assert.Equal(0, camera.ReadingOffset);
                Assert.True(Cursor.Position.Y > 100);

                reading.ActivateToggle();
                // Once reading is off, Host.KeyDown reports false for F. KeyUp then releases the
                // key so it is not left held.
                Assert.False(Host.KeyDown(Keys.F));
                Host.KeyUp(Keys.F);
            }
        }
    }
}
