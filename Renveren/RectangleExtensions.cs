/*
 * Converts a System.Drawing rectangle into a WPF Rect with the same position and size.
 */
namespace Renveren
{
	public static class RectangleExtensions
	{
		public static System.Windows.Rect ToRect(this System.Drawing.Rectangle rect)
		{
			return new System.Windows.Rect(rect.X, rect.Y, rect.Width, rect.Height);
		}
	}
}
