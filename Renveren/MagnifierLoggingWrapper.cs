/*
 * Wraps another Magnifier so that each override logs an event and then calls the same member with
 * the same arguments. Initialise and disposal run inside ScopeTrace scopes, which end when the
 * using block exits, even if the inner call throws. The wrapper owns the wrapped instance:
 * disposing the wrapper disposes it.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace Renveren
{
    /// <summary>
    /// Logs each call through RenverenEventSource, then forwards it unchanged to the wrapped
    /// magnifier.
    /// </summary>
    public class MagnifierLoggingWrapper : Magnifier
    {
        /// <summary>
        /// Receives every forwarded call; the constructor rejects null, so it is never null.
        /// </summary>
        Magnifier _implementation;

        public MagnifierLoggingWrapper(Magnifier implementation)
        {
            if (implementation == null)
            {
                throw new ArgumentNullException("implementation");
            }
            _implementation = implementation;
        }

        public override void Initialise()
        {
            using (new RenverenEventSource.ScopeTrace("Initialising magnifier", RenverenEventSource.ScopeTrace.Category.Info))
            {
                _implementation.Initialise();
            }
        }

        public override void Update(float zoomFactor, float x, float y)
        {
            RenverenEventSource.Log.Update(zoomFactor, x, y);
            _implementation.Update(zoomFactor, x, y);
        }

        public override void UpdateColour(float[] colourArray)
        {
            // The check skips building the joined string when logging is off. A matrix of {1, 0}
            // is logged as "1 0". A null array throws here from Select only while logging is
            // enabled.
            if (RenverenEventSource.Log.IsEnabled())
            {
                RenverenEventSource.Log.UpdateColour(string.Join(" ", colourArray.Select(x => x.ToString())));
            }
            _implementation.UpdateColour(colourArray);
        }

        public override void ChangeScreen(Screen screen, bool trackScreen)
        {
            // The bounds are logged as left, top, right and bottom edges rather than as a size.
            RenverenEventSource.Log.ChangeScreen(
                    screen.DeviceName,
                    screen.Bounds.Left, screen.Bounds.Top,
                    screen.Bounds.Right, screen.Bounds.Bottom,
                    trackScreen);
            _implementation.ChangeScreen(screen, trackScreen);
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, nothing is logged and the wrapped magnifier is not
            // disposed.
            if (disposing)
            {
                using (new RenverenEventSource.ScopeTrace("Disposing magnifier", RenverenEventSource.ScopeTrace.Category.Info))
                {
                    _implementation.Dispose();
                }
            }
        }

        public override void Dispose()
        {
            Dispose(true);
        }
    }
}
