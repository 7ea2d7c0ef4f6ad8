// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.Controls.RadGanttView. No chart is
// drawn: the tasks of TasksSource are listed by title in a plain ListBox with extended selection,
// which gives SelectedItem, SelectedItems and SelectionChanged. VisibleRange is only kept.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Scheduling;

namespace Telerik.Windows.Controls
{
    public class RadGanttView : ListBox
    {
        public static readonly DependencyProperty TasksSourceProperty =
            DependencyProperty.Register("TasksSource", typeof(IEnumerable), typeof(RadGanttView), new PropertyMetadata(null, OnTasksSourceChanged));

        public static readonly DependencyProperty VisibleRangeProperty =
            DependencyProperty.Register("VisibleRange", typeof(VisibleRange), typeof(RadGanttView), new PropertyMetadata(null));

        public RadGanttView()
        {
            SelectionMode = SelectionMode.Extended;
            DisplayMemberPath = "Title";
        }

        public IEnumerable TasksSource
        {
            get { return (IEnumerable)GetValue(TasksSourceProperty); }
            set { SetValue(TasksSourceProperty, value); }
        }

        public VisibleRange VisibleRange
        {
            get { return (VisibleRange)GetValue(VisibleRangeProperty); }
            set { SetValue(VisibleRangeProperty, value); }
        }

        private static void OnTasksSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RadGanttView)d).ItemsSource = (IEnumerable)e.NewValue;
        }
    }
}
