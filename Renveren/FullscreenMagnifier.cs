/*
 * Drives the system full-screen magnifier through the native calls inherited from Magnifier.
 * Initialise starts the Magnification API and throws if that fails. Update and UpdateColour pass
 * the zoom, offset and colour matrix straight to the native full-screen calls. Dispose
 * uninitialises the API at most once.
 */
using System;

namespace Renveren
{
    public class FullscreenMagnifier : Magnifier
    {
        bool _disposed = false;

        public override void Initialise()
        {
            bool res = MagInitialize();

            if (!res)
            {
                throw new InvalidOperationException("Magnifier could not be initialised");
            }
        }

        public override void Update(float zoomFactor, float x, float y)
        {
            // The int casts truncate toward zero, so an offset of 12.9 becomes 12 and -0.5 becomes
            // 0.
            MagSetFullscreenTransform(zoomFactor, (int)x, (int)y);
        }

        public override void UpdateColour(float[] colourArray)
        {
            MagSetFullscreenColorEffect(colourArray);
        }

        public override void ChangeScreen(System.Windows.Forms.Screen screen, bool trackScreen)
        {
            // Nothing can change with the fullscreen magnifier.
        }

        protected override void Dispose(bool disposing)
        {
            // The flag makes every Dispose call after the first do nothing.
            if (!_disposed)
            {
                if (disposing)
                {
                    MagUninitialize();
                }
                // This is set even when disposing is false, so a later Dispose(true) will not call
                // MagUninitialize.
                _disposed = true;
            }
        }

        public sealed override void Dispose()
        {
            Dispose(true);
        }
    }
}
