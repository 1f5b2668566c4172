using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Renveren
{
    /// <summary>
    /// Base class for magnifier backends. It holds the native Magnification and User32 entry points
    /// as protected statics for subclasses to call. Lifecycle: Initialise first, then Update and
    /// UpdateColour, and Dispose last.
    /// </summary>
    public abstract class Magnifier : IDisposable
    {
        /// <summary>
        /// These values are the GetSystemMetrics indices, so they must stay 0 and 1. Both measure
        /// the primary display only.
        /// </summary>
        public enum SystemMetric
        {
            CxScreen = 0,           /// screen width, in pixels
            CyScreen = 1            /// screen height, in pixels
        }

        /// <summary>
        /// Initializes the Magnifier control.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagInitialize();

        /// <summary>
        /// Sets the magnification factor and the screen position of the full-screen magnifier. 
        /// </summary>
        /// <param name="magLevel">Specifies the magnification level. The level must be within the range 
        /// specified in the UWP MAGTRANSFORM definition.</param>
        /// <param name="xOffset">Specifies the horizontal offset of the full-screen magnifier, in screen coordinates, 
        /// relative to the upper-left corner of the desktop.</param>
        /// <param name="yOffset">Specifies the vertical offset of the full-screen magnifier, in screen coordinates, 
        /// relative to the upper-left corner of the desktop.</param>
        /// <returns>True on success, false otherwise.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagSetFullscreenTransform(float magLevel, int xOffset, int yOffset);

        /// <summary>
        /// Defines the portion of the magnified view that can receive mouse input, and the portion of
        /// the screen that is used to provide the input.  
        /// </summary>
        /// <param name="fEnabled">Specifies whether input transformation is enabled or disabled. True if enabled,
        /// false otherwise. </param>
        /// <param name="prcSource">Rectangle whose value defines the portion of the magnified view that can
        /// receive mouse input. Measured in screen coordinates. Cannot be a NULL reference.</param>
        /// <param name="prcDest">Rectangle whose value defines the portion of the screen that is used to provide
        /// mouse input for the magnifier window. Measure in screen coordinates. Cannot be a NULL reference.</param>
        /// <returns>True on success otherwise false.</returns>
        [DllImport("Magnification.dll", SetLastError = true)]
        protected static extern bool MagSetInputTransform(bool fEnabled,
            [In] [MarshalAs(UnmanagedType.Struct)] ref Rectangle prcSource,
            [In] [MarshalAs(UnmanagedType.Struct)] ref Rectangle prcDest);

        /// <summary>
        /// Associates a specified window with the control window. Magnifies the contents of a window according
        /// to a specified transformation. The window source defines the part of the screen that is to be
        /// magnified and a transformation matrix that defines the relationship between the screen and the
        /// magnifier window. 
        /// </summary>
        /// <param name="hwnd">Handle to the window that defines the magnifier window contents. If NULL, the
        /// window is the desktop and all content is magnified. Otherwise, the window must be a top-level
        /// window and can't belong to another process. To exclude windows from the magnifier surface,
        /// place them in the exclusion list.</param>
        /// <param name="rect">Rectangle whose value defines the portions of the screen source that will be
        /// magnified, specified in unzoomed coordinates. Cannot be a NULL reference.</param>
        /// <returns>True if the operation was successful, otherwise false.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagSetWindowSource([In]IntPtr hwnd,
            [In, MarshalAs(UnmanagedType.Struct)]Rectangle rect);

        /// <summary>
        /// Sets a transformation matrix for the magnifier source window.
        /// </summary>
        /// <param name="hwnd">Handle to the magnifier source window.</param>
        /// <param name="pTransform">Pointer to a matrix that defines the transformation.</param>
        /// <returns>True if the operation was successful, otherwise false.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagSetWindowTransform(IntPtr hwnd,
            [Out]float[,] pTransform);

        /// <summary>
        /// Sets the color transformation matrix for the full-screen magnifier.
        /// </summary>
        /// <param name="pEffect">Pointer to the color transformation matrix for the magnifier</param>
        /// <returns>True on success, false otherwise.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagSetFullscreenColorEffect(
            [In]float[] pEffect);

        /// <summary>
        /// Sets the color transformation matrix for the given magnifier control.
        /// </summary>
        /// <param name="hwnd">Handle to the magnifier control.</param>
        /// <param name="pEffect">Pointer to the color transformation matrix for the magnifier.</param>
        /// <returns>True on success, false otherwise.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagSetColorEffect(IntPtr hwnd,
            [In]float[] pEffect);

        /// <summary>
        /// Uninitializes the Magnifier control.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        [DllImport("Magnification.dll")]
        protected static extern bool MagUninitialize();

        /// <summary>
        /// Takes SystemMetric directly, so only the listed indices can be passed without a cast.
        /// </summary>
        [DllImport("User32.dll")]
        protected static extern Int32 GetSystemMetrics(SystemMetric nIndex);

        /// <summary>
        /// SetLastError lets a caller read the failure code through Marshal.GetLastWin32Error right
        /// after a failed call.
        /// </summary>
        [DllImport("User32.dll", SetLastError = true)]
        protected static extern Int64 GetWindowLong(IntPtr hWnd, Int32 nIndex);

        [DllImport("User32.dll")]
        protected static extern Int64 SetWindowLong(IntPtr hWnd, Int32 nIndex, Int32 dwNewLong);

        [DllImport("User32.dll")]
        protected static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, Int32 X, Int32 Y,
            Int32 cx, Int32 cy, uint uFlags);

        [DllImport("User32.dll")]
        protected static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32.dll")]
        protected static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags);

        /// <summary>
        /// Both strings are IntPtr, so callers pass IntPtr.Zero for a null class or title, or a
        /// pointer they marshal themselves.
        /// </summary>
        [DllImport("User32.dll")]
        protected static extern IntPtr FindWindow(IntPtr className, IntPtr windowText);

        [DllImport("User32.dll")]
        protected static extern bool ShowWindow(IntPtr hwnd, Int32 nCmdShow);

        [DllImport("User32.dll")]
        protected static extern bool ShowSystemCursor(bool show);

        [DllImport("User32.dll")]
        protected static extern bool SetMagnificationDesktopMagnification(double scale, Int32 x, Int32 y);

        [DllImport("User32.dll")]
        protected static extern bool SetMagnificationDesktopColorEffect([In]float[] pEffect);

        public abstract void Initialise();
        /// <summary>
        /// For the fullscreen backend, zoomFactor is the magnification level and x and y are the
        /// magnified area's top-left corner in desktop coordinates.
        /// </summary>
        public abstract void Update(float zoomFactor, float x, float y);
        /// <summary>
        /// The fullscreen backend hands the array straight to the native colour-effect call, which
        /// reads a 5x5 matrix, so the array needs 25 floats.
        /// </summary>
        public abstract void UpdateColour(float[] colourArray);
        /// <summary>
        /// trackScreen is passed through unchanged. The fullscreen backend ignores both arguments.
        /// </summary>
        public abstract void ChangeScreen(Screen screen, bool trackScreen);
        /// <summary>
        /// Both Dispose overloads are abstract, so each backend owns its own disposed flag and
        /// native cleanup.
        /// </summary>
        protected abstract void Dispose(bool disposing);
        public abstract void Dispose();
    }
}
