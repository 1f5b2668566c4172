/*
 * Builds the Autofac container that wires up the program's single-instance services. The magnifier
 * type is chosen from the render mode in the loaded settings and wrapped for logging. Settings are
 * loaded, and the update loop started, when each is first activated.
 */
using Autofac;
using System;

namespace Renveren
{
	public class Configuration
	{
		public static bool NoHook = false;
		public static bool NoFocusEvents = false;

		/// <summary>
		/// The version number of Windows 8, compared against Environment.OSVersion.
		/// </summary>
		static readonly Version Win8version = new Version(6, 2, 9200, 0);

		public static bool IsWindows8OrGreater
		{
			get
			{
				var OS = Environment.OSVersion;
				return OS.Platform == PlatformID.Win32NT && OS.Version >= Win8version;
			}
		}
		
		static Magnifier CreateMagnifier(IReadOnlySettingsManager s)
		{
			Magnifier magnifier = null;

			switch (s.Settings.CurrentRenderMode)
			{
				case RenderMode.Windowed:
					magnifier = new WindowedMagnifier();
					break;
				case RenderMode.Win8Fullscreen:
					magnifier = new FullscreenMagnifier();
					break;
				case RenderMode.Fullscreen:
				// Fullscreen and any unrecognised mode both get the Windows 7 style magnifier.
				default:
					magnifier = new Win7FullscreenMagnifier();
					break;
			}

			return new MagnifierLoggingWrapper(magnifier);
		}

		public static IContainer Register()
		{
			var builder = new ContainerBuilder();

			builder.RegisterType<SettingsManager>()
				.AsSelf().AsImplementedInterfaces()
				.SingleInstance()
				.OnActivating(e => e.Instance.Load());

			// Resolving the settings here triggers their Load first, so the render mode read is
			// the loaded one.
			builder.Register(c => CreateMagnifier(c.Resolve<IReadOnlySettingsManager>()))
				.As<Magnifier>()
				.SingleInstance();

			builder.RegisterType<UpdateLoop>()
				.AsSelf().SingleInstance()
				.OnActivating(e => e.Instance.Start());

			builder.RegisterType<Input>().AsSelf().SingleInstance();

			builder.RegisterType<GuiFocus>().AsSelf().SingleInstance();

			builder.RegisterType<Camera>().AsSelf()
				.SingleInstance();

			builder.RegisterType<Colour>().AsSelf()
				.SingleInstance();

			builder.RegisterType<Reading>().AsSelf()
				.SingleInstance();

			builder.RegisterType<SettingsForm>().AsSelf()
				.SingleInstance();


			return builder.Build();
		}
	}
}
