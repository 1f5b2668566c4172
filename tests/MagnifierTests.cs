/*
 * Checks that the camera zoom and the colour effect reach the native magnification calls. Each
 * test starts a container with Host.Start, runs frames with Host.Frames and changes settings
 * through ISettingsManager.ModifySetting. It then reads the arguments of the last recorded native
 * call with Host.Last. The first test follows the colour matrix across frames until it settles.
 * The theory runs one zoom-and-invert scenario against each render mode and that mode's pair of
 * native calls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using Xunit;

namespace Renveren.Tests
{
    public class MagnifierTests
    {
        [Fact]
        public void ColourModeInvertEasesTheEffectOverFramesAndSettlesOnIt()
        {
            using (var container = Host.Start())
            {
                Host.Frames(container, 1);
                // The mode changes only after one frame has run, so the frames that follow show
                // the move from the earlier effect to the inverted one.
                container.Resolve<ISettingsManager>().ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Invert);

                Host.Frames(container, 1);
                // Index 0 is the first diagonal entry of the 5x5 colour matrix, and it settles at
                // 0.125.
                double first = Host.Last("SetMagnificationDesktopColorEffect")[0];
                Host.Frames(container, 5);
                double later = Host.Last("SetMagnificationDesktopColorEffect")[0];
                // After 200 more frames the transition is taken as finished, so the whole matrix
                // can be compared exactly.
                Host.Frames(container, 200);

                // Invert at saturation 0.5: 0.125 on the diagonal, -0.5 off it, 0.875 added.
                Assert.InRange(first, 0.2, 0.999);
                // The entry must keep falling: five frames later it is below the first reading but
                // still above the final 0.125.
                Assert.InRange(later, 0.126, first - 0.001);
                Assert.Equal(new double[] { 0.125, -0.5, -0.5, 0, 0, -0.5, 0.125, -0.5, 0, 0, -0.5, -0.5, 0.125, 0, 0, 0, 0, 0, 1, 0, 0.875, 0.875, 0.875, 0, 1 },
                    Host.Last("SetMagnificationDesktopColorEffect"));
            }
        }

        [Theory]
        [InlineData(RenderMode.Fullscreen, "SetMagnificationDesktopMagnification", "SetMagnificationDesktopColorEffect")]
        [InlineData(RenderMode.Win8Fullscreen, "MagSetFullscreenTransform", "MagSetFullscreenColorEffect")]
        [InlineData(RenderMode.Windowed, "MagSetWindowSource", "MagSetColorEffect")]
        public void EachBackEndHandsTheCameraZoomAndTheColourToItsNativeCalls(RenderMode mode, string transformCall, string colourCall)
        {
            // The settings get Host.Instant first and then the render mode under test, so all
            // three cases share everything but the back end.
            using (var container = Host.Start(s => { Host.Instant(s); s.CurrentRenderMode = mode; }))
            {
                var screen = Screen.PrimaryScreen.Bounds;
                Cursor.Position = new Point(screen.Width / 2, screen.Height / 2);
                // Alt (Keys.Menu) with 1 is the ZoomIn binding, as GetBindingText shows in
                // SettingsTests.
                Host.Press(Keys.D1, Keys.Menu, 64);
                Host.Frames(container, 60);
                // The transition index is set before the mode changes, and one frame later the
                // first entry must already read the settled 0.125, unlike the eased move in the
                // test above.
                container.Resolve<ISettingsManager>().ModifySetting(s => s.ColourTransitionIndex = 4);
                container.Resolve<ISettingsManager>().ModifySetting(s => s.CurrentColourModeActual.Mode = ColourMode.Invert);
                Host.Frames(container, 1);

                var camera = container.Resolve<Camera>();
                double factor = camera.ZoomFactor;
                // The factor is 2 raised to the zoom level, so a factor of at least 2 means the
                // zoom reached level 1 or higher.
                Assert.Equal(Math.Pow(2, camera.ZoomLevel), factor, 4);
                Assert.True(factor >= 2);
                // Centre tracking puts the cursor in the middle of the view.
                double x = Math.Truncate(screen.Width / 2 - screen.Width / 2 / factor);
                double y = Math.Truncate(screen.Height / 2 - screen.Height / 2 / factor);
                double[] transform = Host.Last(transformCall);
                if (mode == RenderMode.Windowed)
                {
                    // The windowed back end takes the zoom as a 3x3 scaling matrix, and it is
                    // rounded to 4 places before the comparison.
                    Assert.Equal(new[] { factor, 0, 0, 0, factor, 0, 0, 0, 1 }, Host.Last("MagSetWindowTransform").Select(v => Math.Round(v, 4)));
                    // The source rectangle: left, top, right, bottom.
                    Assert.Equal(new[] { x, y, Math.Truncate(x + screen.Width / factor), Math.Truncate(y + screen.Height / factor) }, transform);
                }
                else
                {
                    // The full-screen calls carry the factor followed by the left and top offset
                    // of the view.
                    Assert.Equal(new[] { Math.Round(factor, 4), x, y }, transform.Select(v => Math.Round(v, 4)));
                }
                Assert.Equal(0.125, Host.Last(colourCall)[0]);
            }
        }
    }
}
