/*
 * WPF settings control that passes checkbox changes on to Dirs and offers itself as the control
 * behind ISettings.
 */
using System.Windows;
using System.Windows.Controls;
using Dorderia.TBox.Core.Contracts;

namespace Dorderia.TBox.Plugins.RequestsWatcher
{
	public partial class Settings : UserControl, ISettings
	{
		public Settings()
		{
			InitializeComponent();
		}

		private void CheckBoxChecked(object sender, RoutedEventArgs e)
		{
			// Forwards the original sender and event arguments unchanged.
			this.Dirs.OnCheckChangedEvent(sender, e);
		}

		#region Члены ISettings

		public UserControl Control
		{
			// The control is its own settings view.
			get { return this; }
		}

		#endregion
	}
}
