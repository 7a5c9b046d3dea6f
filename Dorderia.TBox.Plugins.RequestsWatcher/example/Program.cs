using System;
using System.Windows;
using Dorderia.TBox.Core.Contracts;

namespace Dorderia.TBox.Plugins.RequestsWatcher.Example
{
	/// <summary>
	/// The host's part: creates the settings page and shows what ISettings.Control returns.
	/// </summary>
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			ISettings settings = new Settings();
			new Application().Run(new Window { Content = settings.Control });
		}
	}
}
