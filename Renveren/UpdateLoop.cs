using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Renveren
{
	/// <summary>
	/// Once a frame at the RefreshRate setting, on the UI thread, steps the camera, the colour and
	/// the reading mode. Their speeds are per frame, so dt is the time since the last frame
	/// measured in frames at that rate: 1 at the nominal rate.
	/// </summary>
	public class UpdateLoop : IDisposable
	{
		readonly IReadOnlySettingsManager _s;
		readonly Magnifier _magnifier;
		readonly Camera _camera;
		readonly Colour _colour;
		readonly Reading _reading;
		readonly Timer _timer = new Timer();
		readonly Stopwatch _clock = new Stopwatch();

		public UpdateLoop(IReadOnlySettingsManager settings, Magnifier magnifier, Camera camera, Colour colour, Reading reading)
		{
			_s = settings;
			_magnifier = magnifier;
			_camera = camera;
			_colour = colour;
			_reading = reading;
		}

		/// <summary>
		/// A magnifier that fails to initialise throws here, which stops start-up.
		/// </summary>
		public void Start()
		{
			_magnifier.Initialise();
			_timer.Tick += (sender, e) => Tick();
			_timer.Interval = FrameMilliseconds();
			_timer.Start();
		}

		// Read each frame, so a new refresh rate from the settings window takes effect at once.
		int FrameMilliseconds()
		{
			return Math.Max(1, 1000 / _s.Settings.RefreshRate);
		}

		void Tick()
		{
			// The first frame counts as one.
			double dt = _clock.IsRunning ? _clock.Elapsed.TotalSeconds * _s.Settings.RefreshRate : 1;
			_clock.Restart();
			Step(dt);
			_timer.Interval = FrameMilliseconds();
		}

		public void Step(double dt)
		{
			_camera.UpdateLoop(dt);
			_colour.ColourUpdateStep(dt);
			_reading.ReadingStep(dt);
		}

		public void Dispose()
		{
			_timer.Dispose();
		}
	}
}
