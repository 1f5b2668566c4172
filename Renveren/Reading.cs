using System;
using System.Drawing;
using System.Windows.Forms;
using Gma.UserActivityMonitor;

namespace Renveren
{
	/// <summary>
	/// Reading mode: while it is on, the view pans sideways along a line, and the keys of the
	/// Reading group change the speed and the line height and move between lines. The camera
	/// follows the pointer, so a line is changed by moving the pointer.
	/// </summary>
	public class Reading
	{
		// Pixels a frame that the view pans by at first, and the step of A and D.
		const double StartSpeed = 2;
		const double SpeedStep = 1;

		// Pixels from one line to the next at first, and the step of Q and E.
		const int StartLineHeight = 24;
		const int LineHeightStep = 2;

		readonly Camera _camera;
		double _speed = StartSpeed;
		int _lineHeight = StartLineHeight;
		bool _active;

		public Reading(Camera camera)
		{
			if (camera == null)
				throw new ArgumentNullException("camera");

			_camera = camera;

			if (!Configuration.NoHook)
			{
				HookManager.KeyDown += HookManager_KeyDown;
			}
		}

		/// <summary>
		/// Turning it off puts the view back to the start of the line.
		/// </summary>
		public void ActivateToggle()
		{
			_active = !_active;
			if (!_active)
				_camera.ReadingOffset = 0;
		}

		public void ReadingStep(double dt)
		{
			if (_active)
				_camera.ReadingOffset += _speed * dt;
		}

		/// <summary>
		/// While reading mode is on, its keys act and are swallowed.
		/// </summary>
		private void HookManager_KeyDown(object sender, KeyEventArgs e)
		{
			if (!_active)
				return;

			switch (e.KeyCode)
			{
				case Keys.A:
					_speed = Math.Max(0, _speed - SpeedStep);
					break;
				case Keys.D:
					_speed += SpeedStep;
					break;
				case Keys.Q:
					_lineHeight = Math.Max(LineHeightStep, _lineHeight - LineHeightStep);
					break;
				case Keys.E:
					_lineHeight += LineHeightStep;
					break;
				case Keys.W:
					MoveLines(-1);
					break;
				case Keys.S:
					MoveLines(1);
					break;
				case Keys.F:
					// A new line: back to its start, and down a line.
					_camera.ReadingOffset = 0;
					MoveLines(1);
					break;
				default:
					return;
			}
			e.Handled = true;
		}

		private void MoveLines(int lines)
		{
			Point position = Cursor.Position;
			Cursor.Position = new Point(position.X, position.Y + lines * _lineHeight);
		}
	}
}
