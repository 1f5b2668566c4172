using System;
using System.Drawing;
using System.Windows.Forms;

namespace Renveren
{
	/// <summary>
	/// Magnifies into a window of its own: a borderless, topmost window on the current screen that
	/// clicks pass through, holding the magnification control.
	/// </summary>
	public class WindowedMagnifier : Magnifier
	{
		const int WS_EX_TOPMOST = 0x8;
		const int WS_EX_TRANSPARENT = 0x20;
		const int WS_EX_TOOLWINDOW = 0x80;
		const int WS_EX_LAYERED = 0x80000;
		const uint LWA_ALPHA = 0x2;

		class HostWindow : Form
		{
			public HostWindow()
			{
				FormBorderStyle = FormBorderStyle.None;
				ShowInTaskbar = false;
				StartPosition = FormStartPosition.Manual;
				TopMost = true;
			}

			// A layered, transparent window lets the mouse through to the windows below.
			protected override CreateParams CreateParams
			{
				get
				{
					CreateParams cp = base.CreateParams;
					cp.ExStyle |= WS_EX_TOPMOST | WS_EX_TRANSPARENT | WS_EX_TOOLWINDOW | WS_EX_LAYERED;
					return cp;
				}
			}

			protected override bool ShowWithoutActivation
			{
				get { return true; }
			}
		}

		/// <summary>
		/// The magnification control: a child window of the class that MagInitialize registers.
		/// </summary>
		class MagnifierControl : Control
		{
			protected override CreateParams CreateParams
			{
				get
				{
					CreateParams cp = base.CreateParams;
					cp.ClassName = "Magnifier";
					return cp;
				}
			}
		}

		readonly HostWindow _window = new HostWindow();
		readonly MagnifierControl _control = new MagnifierControl { Dock = DockStyle.Fill };
		bool _disposed = false;

		public override void Initialise()
		{
			if (!MagInitialize())
			{
				throw new InvalidOperationException("Magnifier could not be initialised");
			}

			_window.Bounds = Screen.PrimaryScreen.Bounds;
			_window.Controls.Add(_control);
			// A layered window shows nothing until its attributes are set.
			SetLayeredWindowAttributes(_window.Handle, 0, 255, LWA_ALPHA);
		}

		public override void Update(float zoomFactor, float x, float y)
		{
			// Camera sends a factor of 0 at 1x, where there is nothing to magnify.
			if (zoomFactor == 0)
			{
				_window.Hide();
				return;
			}

			MagSetWindowTransform(_control.Handle, new float[,] { { zoomFactor, 0, 0 }, { 0, zoomFactor, 0 }, { 0, 0, 1 } });
			// The source is a native RECT (left, top, right, bottom) in a Rectangle's fields.
			Size size = _control.ClientSize;
			MagSetWindowSource(_control.Handle, new Rectangle((int)x, (int)y, (int)(x + size.Width / zoomFactor), (int)(y + size.Height / zoomFactor)));
			_window.Show();
		}

		public override void UpdateColour(float[] colourArray)
		{
			MagSetColorEffect(_control.Handle, colourArray);
		}

		public override void ChangeScreen(Screen screen, bool trackScreen)
		{
			_window.Bounds = screen.Bounds;
		}

		protected override void Dispose(bool disposing)
		{
			// MagUninitialize runs at most once, however often Dispose is called.
			if (!_disposed)
			{
				if (disposing)
				{
					_window.Dispose();
					MagUninitialize();
				}
				_disposed = true;
			}
		}

		public sealed override void Dispose()
		{
			Dispose(true);
		}
	}
}
