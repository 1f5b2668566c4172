using System;
using System.Windows.Forms;
using Autofac;

namespace Renveren
{
	static class Program
	{
		/// <summary>
		/// Resolving UpdateLoop starts the magnifier; disposing the container when the settings
		/// form closes disposes the magnifier and the focus handlers.
		/// </summary>
		[STAThread]
		static void Main()
		{
			using (var container = Configuration.Register())
			{
				container.Resolve<UpdateLoop>();
				Application.Run(container.Resolve<SettingsForm>());
			}
		}
	}
}
