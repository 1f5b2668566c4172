namespace Renveren
{
	/// <summary>
	/// The full-screen magnifier through User32's desktop magnification calls; in all else it is
	/// FullscreenMagnifier.
	/// </summary>
	public class Win7FullscreenMagnifier : FullscreenMagnifier
	{
		public override void Update(float zoomFactor, float x, float y)
		{
			// The cast truncates toward zero, as in FullscreenMagnifier.
			SetMagnificationDesktopMagnification(zoomFactor, (int)x, (int)y);
		}

		public override void UpdateColour(float[] colourArray)
		{
			SetMagnificationDesktopColorEffect(colourArray);
		}
	}
}
