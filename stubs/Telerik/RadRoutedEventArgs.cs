// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.RadRoutedEventArgs and the
// RadRoutedEventHandler delegate (the argument type of RadMenuItem.Click).
using System.Windows;

namespace Telerik.Windows
{
    public delegate void RadRoutedEventHandler(object sender, RadRoutedEventArgs e);

    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs()
        {
        }

        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}
