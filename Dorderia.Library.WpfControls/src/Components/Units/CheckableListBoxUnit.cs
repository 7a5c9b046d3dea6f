using System.Windows;
using System.Windows.Controls;

namespace Dorderia.Library.WpfControls.Components.Units
{
    public class CheckableListBoxUnit : ListBox
    {
        public event RoutedEventHandler CheckChanged;

        /// <summary>
        /// A row's check box changed: raises CheckChanged with the same sender and args.
        /// </summary>
        public void OnCheckChangedEvent(object sender, RoutedEventArgs e)
        {
            CheckChanged?.Invoke(sender, e);
        }
    }
}
