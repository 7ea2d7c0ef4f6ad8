// Stand-in for Telerik UI for WPF: replaces Telerik.Windows.Controls.RadGanttView. No chart is
// drawn: the task tree of TasksSource is listed in a plain ListBox with extended selection, each
// task followed by its Children, its title indented by its level. The list follows the changes of
// TasksSource and of every task's Children. The items are the task objects themselves, so
// SelectedItem, SelectedItems and SelectionChanged give tasks. VisibleRange is only kept.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.Scheduling;

namespace Telerik.Windows.Controls
{
    public class RadGanttView : ListBox
    {
        private const double IndentPerLevel = 16;

        public static readonly DependencyProperty TasksSourceProperty =
            DependencyProperty.Register("TasksSource", typeof(IEnumerable), typeof(RadGanttView), new PropertyMetadata(null, OnTasksSourceChanged));

        public static readonly DependencyProperty VisibleRangeProperty =
            DependencyProperty.Register("VisibleRange", typeof(VisibleRange), typeof(RadGanttView), new PropertyMetadata(null));

        private readonly ObservableCollection<object> _rows = new ObservableCollection<object>();
        private readonly Dictionary<object, int> _levels = new Dictionary<object, int>();
        private readonly List<INotifyCollectionChanged> _followed = new List<INotifyCollectionChanged>();

        public RadGanttView()
        {
            SelectionMode = SelectionMode.Extended;
            DisplayMemberPath = "Title";
            ItemsSource = _rows;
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
            ((RadGanttView)d).Refresh();
        }

        private void Tasks_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Lists the tree again and follows its collections anew. Rows that stay are moved, not
        /// replaced, so the selection of the tasks that are still listed is kept.
        /// </summary>
        private void Refresh()
        {
            foreach (INotifyCollectionChanged collection in _followed)
                collection.CollectionChanged -= Tasks_CollectionChanged;
            _followed.Clear();
            _levels.Clear();

            List<object> tree = new List<object>();
            AddLevel(TasksSource, 0, tree);

            for (int i = _rows.Count - 1; i >= 0; i--)
                if (!_levels.ContainsKey(_rows[i]))
                    _rows.RemoveAt(i);
            for (int i = 0; i < tree.Count; i++)
            {
                int index = _rows.IndexOf(tree[i]);
                if (index < 0)
                    _rows.Insert(i, tree[i]);
                else if (index != i)
                    _rows.Move(index, i);
            }

            foreach (object task in _rows)
            {
                ListBoxItem container = ItemContainerGenerator.ContainerFromItem(task) as ListBoxItem;
                if (container != null)
                    Indent(container, task);
            }
        }

        private void AddLevel(IEnumerable tasks, int level, List<object> tree)
        {
            if (tasks == null)
                return;
            INotifyCollectionChanged changes = tasks as INotifyCollectionChanged;
            if (changes != null)
            {
                changes.CollectionChanged += Tasks_CollectionChanged;
                _followed.Add(changes);
            }
            foreach (object task in tasks)
            {
                if (_levels.ContainsKey(task))
                    continue;
                _levels[task] = level;
                tree.Add(task);
                IGanttTask ganttTask = task as IGanttTask;
                if (ganttTask != null)
                    AddLevel(ganttTask.Children, level + 1, tree);
            }
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            Indent((ListBoxItem)element, item);
        }

        private void Indent(ListBoxItem container, object task)
        {
            int level;
            _levels.TryGetValue(task, out level);
            container.Padding = new Thickness(2 + level * IndentPerLevel, 0, 0, 0);
        }
    }
}
