// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.Controls.RadMenuItem, whose Click event
// carries a RadRoutedEventArgs. It is a plain WPF MenuItem that raises that event when clicked.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadMenuItem : MenuItem
    {
        public static new readonly RoutedEvent ClickEvent =
            EventManager.RegisterRoutedEvent("RadClick", RoutingStrategy.Bubble, typeof(RadRoutedEventHandler), typeof(RadMenuItem));

        public new event RadRoutedEventHandler Click
        {
            add { AddHandler(ClickEvent, value); }
            remove { RemoveHandler(ClickEvent, value); }
        }

        protected override void OnClick()
        {
            base.OnClick();
            RaiseEvent(new RadRoutedEventArgs(ClickEvent, this));
        }
    }
}
