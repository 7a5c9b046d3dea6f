using System.Windows;
using System.Windows.Controls;

namespace Dorderia.Library.WpfControls.Components
{
    /// <summary>
    /// A CheckBox that raises ValueChanged, with itself as sender, each time it is checked or unchecked.
    /// </summary>
    public class ExtCheckBox : CheckBox
    {
        public event RoutedEventHandler ValueChanged;

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            ValueChanged?.Invoke(this, e);
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            ValueChanged?.Invoke(this, e);
        }
    }
}
