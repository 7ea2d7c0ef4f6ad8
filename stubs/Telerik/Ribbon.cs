// Stand-in for Telerik UI for WPF: replaces the ribbon of Telerik.Windows.Controls (RadRibbonView,
// RadRibbonTab, RadRibbonGroup, RadRibbonButton) and RadSelectionChangedEventArgs. The ribbon is a
// plain TabControl of tabs, a group is a GroupBox and a button a Button; IsMinimized is only kept.
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public delegate void RadSelectionChangedEventHandler(object sender, RadSelectionChangedEventArgs e);

    public class RadSelectionChangedEventArgs : SelectionChangedEventArgs
    {
        public RadSelectionChangedEventArgs(RoutedEvent routedEvent, IList removedItems, IList addedItems)
            : base(routedEvent, removedItems, addedItems)
        {
        }
    }

    public class RadRibbonView : TabControl
    {
        public static readonly DependencyProperty IsMinimizedProperty =
            DependencyProperty.Register("IsMinimized", typeof(bool), typeof(RadRibbonView), new PropertyMetadata(false));

        public static new readonly RoutedEvent SelectionChangedEvent =
            EventManager.RegisterRoutedEvent("RadSelectionChanged", RoutingStrategy.Bubble, typeof(RadSelectionChangedEventHandler), typeof(RadRibbonView));

        public bool IsMinimized
        {
            get { return (bool)GetValue(IsMinimizedProperty); }
            set { SetValue(IsMinimizedProperty, value); }
        }

        public new event RadSelectionChangedEventHandler SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            RaiseEvent(new RadSelectionChangedEventArgs(SelectionChangedEvent, e.RemovedItems, e.AddedItems));
        }
    }

    public class RadRibbonTab : TabItem
    {
    }

    public class RadRibbonGroup : GroupBox
    {
    }

    public class RadRibbonButton : Button
    {
    }
}
