/*
 * Hosts a Gantt view of a VirtualBuilderProject and turns ribbon and menu clicks into edits on the
 * project's tasks, milestones, task types and linked files, and also defines two value converters
 * for XAML bindings. Most handlers read the current selection from radGantt1.SelectedItems or
 * _project.SelectedTask, change the project or its Sketchup wrapper, and catch any exception to
 * show it in an ExceptionsWindow so it does not leave the event handler. Each task links to
 * Sketchup entities through a collection of Guid Suids, and the handlers resolve these through
 * _project.Sketchup to change entity selection or visibility. Import handlers pick a file with
 * OpenFileDialog and pass its path to a loader built on _project. When the Gantt selection
 * changes, two project flags decide whether Sketchup selection and visibility follow the selected
 * tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using ZennoRen.Windows;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Telerik.Windows.Controls.Navigation;
using Telerik.Windows.Controls.GanttView;
using Telerik.Windows.Controls.GanttView.Converters;
using Telerik.Windows.Controls.GanttView.Commands;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using Splicer.Renderer;
using System.Diagnostics;
using System.Windows.Input;
using System.Windows.Data;
using System.Xml.Linq;
using Microsoft.Win32;
using System.Xml;
using System.IO;

namespace ZennoRen
{
    /// <summary>
    /// Maps an enum-valued binding source to a bool and back, where the ConverterParameter names
    /// the enum member this bound control stands for.
    /// </summary>
    public class EnumToBooleanConverter : IValueConverter
    {
        /// <summary>
        /// The first test matches a parameter passed as the enum value itself, and the second
        /// matches one written as a string in XAML. For example, value Mode.Edit with parameter
        /// "Edit" fails Equals, because an enum never equals a string, but ToString gives "Edit"
        /// and the result is true. The value must not be null, because Equals is called on it.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //  value is enum value as object, parameter is enum value as string
            //  returns true if these are equal
            return value.Equals(parameter) || value.ToString().Equals(parameter as string);
        }
        /// <summary>
        /// A true value returns the parameter unchanged, as the string given in XAML, and the
        /// binding converts it to the target type. A false value returns Binding.DoNothing, so
        /// clearing one control never overwrites the value that another control has just set. A
        /// null value throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //  value is a boolean, parameter is the target enum value a string
            //  returns the enum value represented by parameter if value is true
            //  otherwise returns no change
            if (value.Equals(true))
                return parameter;
            else
                return Binding.DoNothing; // don't change the value

        }
    }

    /// <summary>
    /// One-way converter that turns a tick count into a TimeSpan.
    /// </summary>
    public class TicksToTimeSpanConverter : IValueConverter
    {
        /// <summary>
        /// The value must be a boxed double, because unboxing an int or long to double throws
        /// InvalidCastException. The cast to long truncates toward zero, so 1234.9 becomes 1234
        /// ticks.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //  value is a number of ticks as double, returns the matching timespan
            return TimeSpan.FromTicks((long)((double)value));
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings can use this converter, because any write back to the source
            // throws here.
            throw new NotSupportedException();

        }
    }

    public partial class GanttWindow: RadWindow
    {
        #region Fields
        /// <summary>
        /// Reference to the active project
        /// </summary>
        private VirtualBuilderProject _project;

        /// <summary>
        /// the selected linked file
        /// </summary>
        private VirtualBuilderLinkedFile _selectedLinkedFile;
        #endregion

        #region Properties
        /// <summary>
        /// Reference to the active project
        /// </summary>
        public VirtualBuilderProject Project
        {
            get
            {
                return _project;
            }
        }

        /// <summary>
        /// the selected linked file
        /// </summary>
        public VirtualBuilderLinkedFile SelectedLinkedFile
        {
            get
            {
                return _selectedLinkedFile;
            }
            // Stores the value without raising a change notification, so bindings do not see the
            // change.
            set
            {
                _selectedLinkedFile = value;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// create the gantt window
        /// </summary>
        /// <param name="project">The VirtualBuilder project object</param>
        public GanttWindow(VirtualBuilderProject project)
        {
            //store v-b project object
            _project = project;

            //subscribe to list updates
            _project.LinkedFiles.CollectionChanged += new NotifyCollectionChangedEventHandler(LinkedFiles_CollectionChanged);

            //init forms
            InitializeComponent();

            // This runs after InitializeComponent because btnGroupLinking exists only after the
            // XAML has loaded. It hides the button every time the window is built.
            btnGroupLinking.Visibility = Visibility.Collapsed;

            //auto select first linked file
            if (_project.LinkedFiles.Count > 0)
                linkedFilesSelectorComboBox.SelectedItem = _project.LinkedFiles[0];
        }

        /// <summary>
        /// Only Add actions are handled, and only the first of NewItems is selected, so a batch add
        /// selects its first item. Remove, Replace and Reset leave the combo box selection
        /// unchanged.
        /// </summary>
        private void LinkedFiles_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //select new item
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Selecting the item through the combo box lets the combo box bindings update
                // SelectedLinkedFile or whatever else depends on it.
                linkedFilesSelectorComboBox.SelectedItem = e.NewItems[0];
            }
        }
        #endregion

        #region Tasks & Milestones
        /// <summary>
        /// add a new task event
        /// </summary>
        private void AddNewTask(object sender, RoutedEventArgs e)
        {
            try
            {
                // The Tasks collection creates the task, so the handler needs no reference to the
                // new item.
                _project.Tasks.AddTask();
            }
            catch (Exception exception)
            {
                // Each handler uses this pattern: the exception is shown in a separate
                // ExceptionsWindow opened with Show rather than ShowDialog, so the Gantt window
                // stays usable, and nothing is rethrown.
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// add a new task for each selected sketchup entity, linked to that entity
        /// </summary>
        private void AddNewTaskMultipleLinked(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selection is read once into a local, so the empty check and the loop use the
                // same fetched set.
                HashSet<SketchupEntity> selection = _project.Sketchup.Selection;
                if (selection.Count < 1)
                {
                    MessageBox.Show("No Entities selected in SketchUp.");
                    return;
                }

                // Creates one task per entity, each linked to one Suid. For example, 3 selected
                // entities give 3 new tasks with one link each.
                foreach(SketchupEntity entity in selection)
                {
                    VirtualBuilderTask task = _project.Tasks.AddTask();
                    task.LinkedEntitiesSuids.Add(entity.Suid);
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        

        /// <summary>
        /// add a new task linked to all selected sketchup entities
        /// </summary>
        private void AddNewTaskSingleLinked(object sender, RoutedEventArgs e)
        {
            try
            {
                HashSet<SketchupEntity> selection = _project.Sketchup.Selection;
                if (selection.Count < 1)
                {
                    MessageBox.Show("No Entities selected in SketchUp.");
                    return;
                }

                // Unlike the per-entity variant, this creates a single task and adds every
                // selected Suid to it, so 3 selected entities give 1 task with 3 links.
                VirtualBuilderTask task = _project.Tasks.AddTask();
                foreach (SketchupEntity entity in selection)
                {
                    task.LinkedEntitiesSuids.Add(entity.Suid);
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        

        /// <summary>
        /// add a new milestone event
        /// </summary>
        private void AddNewMilestone(object sender, RoutedEventArgs e)
        {
            try
            {
                _project.Tasks.AddMilestone();
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// delete task event
        /// </summary>
        private void DeleteSelectedTasksAndMilestones(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selection is copied into an array first, so the loop does not enumerate
                // SelectedItems while Delete changes the tasks it contains. CopyTo throws if any
                // selected item is not a VirtualBuilderTask.
                VirtualBuilderTask[] selectedTasks = new VirtualBuilderTask[radGantt1.SelectedItems.Count];
                radGantt1.SelectedItems.CopyTo(selectedTasks, 0);
                foreach(VirtualBuilderTask task in selectedTasks)
                {
                    task.Delete();
                    
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// move task in list upwards event
        /// </summary>
        private void MoveTaskUpwards(object sender, RoutedEventArgs e)
        {
            try
            {
                // This uses the project's single SelectedTask, not the Gantt multi-selection, so
                // only one task moves.
                VirtualBuilderTask task = _project.SelectedTask;
                if (task == null)
                {
                    MessageBox.Show("No Task/Milestone selected.");
                    return;
                }
                // task.Collection is the list the task sits in, so the move only reorders siblings
                // at the same level.
                int taskIndex = task.Collection.IndexOf(task);
                int newIndex = taskIndex - 1;
                // A task at index 0 cannot move up and is left as it is without any message. For
                // example, index 3 is removed and reinserted at 2.
                if (!(newIndex < 0))
                {
                    // The task is removed before it is inserted so it never appears twice in the
                    // collection. For an upward move, removing it does not shift the target index.
                    task.Collection.RemoveAt(taskIndex);
                    task.Collection.Insert(newIndex, task);
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// move task in list downwards event
        /// </summary>
        private void MoveTaskDownwards(object sender, RoutedEventArgs e)
        {
            try
            {
                VirtualBuilderTask task = _project.SelectedTask;
                if (task == null)
                {
                    MessageBox.Show("No Task/Milestone selected.");
                    return;
                }
                int taskIndex = task.Collection.IndexOf(task);
                int newIndex = taskIndex + 1;
                // The last sibling has no slot below it and is left in place. With 5 siblings,
                // index 4 gives newIndex 5, which is not less than the count, so nothing moves.
                if (!(newIndex >= task.Collection.Count))
                {
                    // After RemoveAt the count drops by one, so inserting at taskIndex + 1 is
                    // still within range. From index 2 of 5, the task goes to index 3 of the new
                    // list and ends up after the sibling that was below it.
                    task.Collection.RemoveAt(taskIndex);
                    task.Collection.Insert(newIndex, task);
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        

        /// <summary>
        /// indent task (add as subtask to element above)
        /// </summary>
        private void IndentTask(object sender, RoutedEventArgs e)
        {
            try
            {
                VirtualBuilderTask task = _project.SelectedTask;
                if (task == null)
                {
                    MessageBox.Show("No Task/Milestone selected.");
                    return;
                }
                // Only the sibling directly above can become the new parent, so the first item in
                // any list cannot be indented.
                int taskIndex = task.Collection.IndexOf(task);
                if(taskIndex == 0)
                {
                    MessageBox.Show("No parenttask available.");
                    return;
                }
                int newTaskParentIndex = taskIndex - 1;
                // The new parent is the previous item in the same collection. For example, in A,
                // B, C, indenting C makes it a child of B.
                VirtualBuilderTask newTaskParent = task.Collection.ElementAt<VirtualBuilderTask>(newTaskParentIndex);
                if (newTaskParent.IsMilestone == false)
                {
                    // The task is taken out of its current list before it is appended to the new
                    // parent's Children, so it belongs to one list at a time and becomes the
                    // parent's last child.
                    task.Collection.Remove(task);
                    newTaskParent.Children.Add(task);

                    // ParentTask is updated after the move so that a later OutdentTask can find
                    // the level to return to.
                    task.ParentTask = newTaskParent;
                }
                else
                {
                    // The task stays where it was when the item above is a milestone.
                    MessageBox.Show("A Milestone can't have childtasks.");
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// outdent task (becomes parent upper level's child)
        /// </summary>
        private void OutdentTask(object sender, RoutedEventArgs e)
        {
            try
            {
                VirtualBuilderTask task = _project.SelectedTask;
                if (task == null)
                {
                    MessageBox.Show("No Task/Milestone selected.");
                    return;
                }
                // A null ParentTask marks a top-level task, which cannot be moved further out.
                VirtualBuilderTask parentTask = task.ParentTask;
                if (parentTask == null)
                {
                    MessageBox.Show("this task is already a top-level task.");
                    return;
                }
                // The task is removed first. Its old list is the parent's children, which does not
                // contain the parent, so the parent's index looked up next is not affected.
                task.Collection.Remove(task);
                int oldParentIndex = parentTask.Collection.IndexOf(parentTask);
                int newTaskIndex = oldParentIndex + 1;
                // The task is placed right after its former parent in the parent's own list. For
                // example, A with children B and C: outdenting B gives the sequence A, B at A's
                // level, with C still under A.
                parentTask.Collection.Insert(newTaskIndex, task);

                // The new parent is the grandparent, which is null when the former parent was
                // top-level, so the task becomes top-level.
                task.ParentTask = parentTask.ParentTask;
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        #endregion

        #region Sorting
        /// <summary>
        /// sort the tasks by start date and time
        /// </summary>
        private void SortTasksByStartDateTime(object sender, RoutedEventArgs e)
        {
            try
            {
                // The project's task collection does the ordering, so this handler only routes the
                // click and shows errors.
                _project.Tasks.SortByStartDateTime();
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// sort the tasks by end date and time
        /// </summary>
        private void SortTasksByEndDateTime(object sender, RoutedEventArgs e)
        {
            try
            {
                _project.Tasks.SortByEndDateTime();
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        #endregion

        #region Linked Sketchup Entities
        /// <summary>
        /// safe current selection to the selected tasks/milestones list
        /// </summary>
        private void AddSketchupSelectionToSelectedTasksLinkedEntities(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both a Gantt selection and a Sketchup selection are required, and each missing
                // one is reported by its own message before anything changes.
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                HashSet<SketchupEntity> selection = _project.Sketchup.Selection;
                if (selection.Count < 1)
                {
                    MessageBox.Show("No Entities selected in SketchUp.");
                    return;
                }
                // Every selected Gantt item is cast to VirtualBuilderTask, and the same Sketchup
                // Suids are added to each of them.
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    // The Suid array is built inside the loop once for each task. It holds the
                    // same ids each time, because the selection set is not changed here.
                    Guid[] validSelectedSketchupEntitiesIds = selection.Select(x => x.Suid).ToArray();
                    foreach(Guid id in validSelectedSketchupEntitiesIds)
                    {
                        // Links already on the task are kept, so this adds to the existing links.
                        task.LinkedEntitiesSuids.Add(id);
                    }

                    //update labels in gantt
                    task.TriggerNumberOfLinkedEntitiesPropertyUpdate();
                }
                
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// safe current selection to the selected tasks/milestones list
        /// </summary>
        private void OnlyLinkSketchupSelectionToSelectedTasksLinkedEntities(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                HashSet<SketchupEntity> selection = _project.Sketchup.Selection;
                if (selection.Count < 1)
                {
                    MessageBox.Show("No Entities selected in SketchUp.");
                    return;
                }
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    // Clearing first means each selected task ends up linked to exactly the
                    // current Sketchup selection and nothing else.
                    task.LinkedEntitiesSuids.Clear();
                    Guid[] validSelectedSketchupEntitiesIds = selection.Select(x => x.Suid).ToArray();
                    foreach (Guid id in validSelectedSketchupEntitiesIds)
                    {
                        task.LinkedEntitiesSuids.Add(id);
                    }

                    //update labels in gantt
                    task.TriggerNumberOfLinkedEntitiesPropertyUpdate();
                }

            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// remove current sketchup selection from already linked enties
        /// </summary>
        private void RemoveSketchupSelectionFromSelectedTasksLinkedEntities(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                HashSet<SketchupEntity> selection = _project.Sketchup.Selection;
                if (selection.Count < 1)
                {
                    MessageBox.Show("No Entities selected in SketchUp.");
                    return;
                }
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    Guid[] validSelectedSketchupEntitiesIds = selection.Select(x => x.Suid).ToArray();
                    foreach (Guid id in validSelectedSketchupEntitiesIds)
                    {
                        // Only ids that the task already links are removed. Selected entities that
                        // are not linked are ignored.
                        if(task.LinkedEntitiesSuids.Contains(id))
                        {
                            task.LinkedEntitiesSuids.Remove(id);
                        }
                    }

                    //update labels in gantt
                    task.TriggerNumberOfLinkedEntitiesPropertyUpdate();
                }

            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// select already linked entities
        /// </summary>
        private void AddLinkedEntitiesToSketchupSelection(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                // Records Suids already resolved and selected, so an entity linked by several
                // selected tasks is looked up only once.
                HashSet<Guid> resolvedIDs = new HashSet<Guid>();
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    foreach (Guid id in task.LinkedEntitiesSuids)
                    {
                        //single id lookup for speed/redundant lookup protection
                        if (!resolvedIDs.Contains(id))
                        {
                            // A Suid that no longer resolves to an entity gives null and is
                            // skipped. Because it is not recorded, another task that links it
                            // causes a second lookup.
                            SketchupEntity sEntity = _project.Sketchup.GetSketchupEntityForSuid(id);
                            if(sEntity != null)
                            {
                                // Entities that are already selected stay selected, so this adds
                                // to the current Sketchup selection.
                                sEntity.IsSelected = true;
                                resolvedIDs.Add(id);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// clear selection and select already linked entities
        /// </summary>
        private void OnlySelectLinkedEntitiesInSketchup(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }

                // The selection is cleared first, so after the call only the linked entities are
                // selected.
                _project.Sketchup.ClearSketchupSelection();
                // This calls the additive handler directly. It repeats the task-selection check
                // and catches its own exceptions, so errors from it are shown there and not by the
                // catch below.
                AddLinkedEntitiesToSketchupSelection(sender, e);
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        /// <summary>
        /// deselect already linked entities
        /// </summary>
        private void RemoveLinkedEntitiesFromSketchupSelection(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                HashSet<Guid> resolvedIDs = new HashSet<Guid>();
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    foreach (Guid id in task.LinkedEntitiesSuids)
                    {
                        //single id lookup for speed/redundant lookup protection
                        if (!resolvedIDs.Contains(id))
                        {
                            SketchupEntity sEntity = _project.Sketchup.GetSketchupEntityForSuid(id);
                            if(sEntity != null)
                            {
                                // Entities not linked by the selected tasks keep their current
                                // selection state.
                                sEntity.IsSelected = false;
                                resolvedIDs.Add(id);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        #endregion

        #region Visibility linked entities
        /// <summary>
        /// make already linkedEntities visible
        /// </summary>
        private void MakeLinkedEntitiesVisibleInSketchup(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                // Same single-lookup set as in the selection handlers, applied to visibility.
                HashSet<Guid> resolvedIDs = new HashSet<Guid>();
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    foreach (Guid id in task.LinkedEntitiesSuids)
                    {
                        //single id lookup for speed/redundant lookup protection
                        if (!resolvedIDs.Contains(id))
                        {
                            SketchupEntity sEntity = _project.Sketchup.GetSketchupEntityForSuid(id);
                            if (sEntity != null)
                            {
                                // Entities that are not linked keep their current visibility, so
                                // this only adds visible entities.
                                sEntity.IsVisible = true;
                                resolvedIDs.Add(id);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// make only already linkedEntities visible
        /// </summary>
        private void OnlyShowLinkedEntitiesInSketchup(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }

                //collect all this in a lookuptable for speed
                HashSet<Guid> visibleIDs = new HashSet<Guid>();
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    foreach (Guid id in task.LinkedEntitiesSuids)
                    {
                        //single id lookup for speed/redundant lookup protection
                        if (!visibleIDs.Contains(id))
                            visibleIDs.Add(id);
                    }
                }

                //set visibility
                foreach (SketchupEntity sEntity in _project.Sketchup.Entities)
                {
                    sEntity.IsVisible = visibleIDs.Contains(sEntity.Suid);
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// make already linkedEntities hidden
        /// </summary>
        private void MakeLinkedEntitiesHiddenInSketchup(object sender, RoutedEventArgs e)
        {
            try
            {
                if (radGantt1.SelectedItems.Count < 1)
                {
                    MessageBox.Show("No Tasks/Milestones selected.");
                    return;
                }
                HashSet<Guid> resolvedIDs = new HashSet<Guid>();
                foreach (VirtualBuilderTask task in radGantt1.SelectedItems)
                {
                    foreach (Guid id in task.LinkedEntitiesSuids)
                    {
                        //single id lookup for speed/redundant lookup protection
                        if (!resolvedIDs.Contains(id))
                        {
                            // Entities not linked keep their current visibility, so this only
                            // hides entities.
                            SketchupEntity sEntity = _project.Sketchup.GetSketchupEntityForSuid(id);
                            if (sEntity != null)
                            {
                                sEntity.IsVisible = false;
                                resolvedIDs.Add(id);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        #endregion

        #region 4D contextmenu
        /// <summary>
        /// switch hightlight start date time in 4D plugin event
        /// </summary>
        private void VisualizeSelectedTaskStartDate(object sender, RoutedEventArgs e)
        {
            try
            {
                DateTime thisMoment = DateTime.Now;
                VirtualBuilderTask task = _project.SelectedTask;
                if (task == null)
                {
                    MessageBox.Show("No Task/Milestone selected.");
                    return;
                }
                // Moves the project's current moment to the selected task's start, and anything
                // bound to CurrentDateTime follows it.
                _project.CurrentDateTime = task.Start;
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        /// <summary>
        /// switch hightlight end date time in 4D plugin event
        /// </summary>
        private void VisualizeSelectedTaskEndDate(object sender, RoutedEventArgs e)
        {
            try
            {
                DateTime thisMoment = DateTime.Now;
                VirtualBuilderTask task = _project.SelectedTask;
                if (task == null)
                {
                    MessageBox.Show("No Task/Milestone selected.");
                    return;
                }
                // Same as the start variant, but it uses the task's End.
                _project.CurrentDateTime = task.End;
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
        #endregion


        /// <summary>
        /// count all entities in model (test)
        /// </summary>
        private void GetAllRubyEntities(object sender, RoutedEventArgs e)
        {
            // The timestamp is taken before AllEntities is read, so the reported seconds cover
            // fetching the whole entity set.
            DateTime d1 = DateTime.Now;
            HashSet<SketchupEntity> v = _project.Sketchup.AllEntities;
            MessageBox.Show( v.Count.ToString() + "Entities found in " + (DateTime.Now-d1).TotalSeconds.ToString() + " seconds.");
        }

        /// <summary>
        /// camera test
        /// </summary>
        private void RadRibbonButton_Click(object sender, RoutedEventArgs e)
        {
            // Builds a camera with fixed eye, target and up vectors and applies it to the current
            // Sketchup view. UsesPerspective false gives a parallel projection.
            SketchupCamera newCam = new SketchupCamera(_project.Sketchup);
            newCam.Eye = new double[] { 91.1524401246389, -292.104980635516, -18.6660699462891 };
            newCam.Target = new double[] { -11.9066800644527, 655.45849928466, 139.083998379945 };
            newCam.Up = new double[] { 0.0176548812086974, -0.162326191800313, 0.986579096113761 };
            newCam.UsesPerspective = false;
            newCam.ApplyToCurrentView();
            
        }

        /// <summary>
        /// database export window
        /// </summary>
        private void ExportDB(object sender, RoutedEventArgs e)
        {
            try
            {
                // Writes to a fixed file path, and any exception from the export is shown in the
                // ExceptionsWindow.
                _project.ExportProjectDatabase(@"E:\exportedDB.db");
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// show the entire project in gantt visualiser
        /// </summary>
        private void GanttRangeShowEntireProject(object sender, RoutedEventArgs e)
        {
            // Recomputes the visible Gantt range from the project, and no try block surrounds the
            // call.
            _project.UpdateGanttRange();
        }

        /// <summary>
        /// add a tasktype button event
        /// </summary>
        private void AddTaskType(object sender, RadRoutedEventArgs e)
        {
            try
            {
                _project.TaskTypes.AddTaskType();
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        /// <summary>
        /// delete tasktype button event
        /// </summary>
        private void DeleteSelectedTaskType(object sender, RadRoutedEventArgs e)
        {
            try
            {
                // Nothing happens, and no message is shown, when no task type is selected.
                if(_project.SelectedTaskType != null)
                {
                    // At least one task type must remain, so the last one cannot be deleted.
                    if (_project.TaskTypes.Count < 2)
                    {
                        MessageBox.Show("At least one tasktype should remain.");
                    }
                    else
                    {
                        // The type's own Delete runs before it is removed from the TaskTypes
                        // collection.
                        _project.SelectedTaskType.Delete();
                        _project.TaskTypes.Remove(_project.SelectedTaskType);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        /// <summary>
        /// Import XML project button event
        /// </summary>
        private void ImportXML(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName;
                // Configure open file dialog box
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.FileName = "PlanningXML"; // Default file name
                dlg.DefaultExt = ".xml"; // Default file extension
                dlg.Filter = "XML files (.xml)|*.xml"; // Filter files by extension

                // Show open file dialog box
                bool? result = dlg.ShowDialog();
                // Process open file dialog box results 
                if (result == false)
                {
                    // A cancelled dialog returns without changing the project.
                    return;
                }
                else
                {
                    // Open document 
                    fileName = dlg.FileName;

                    // Ignoring DTDs and using no resolver means the reader skips document type
                    // declarations and fetches no external resources while loading.
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Ignore;
                    settings.XmlResolver = null;
                    XDocument xdoc;
                    using (XmlReader reader = XmlReader.Create(fileName, settings))
                    {
                        xdoc = XDocument.Load(reader);
                    }
                    // The namespace of the root element decides which import format applies.
                    XNamespace ns = xdoc.Root.Name.Namespace;
                    string nsname = ns.NamespaceName;

                    // The list starts empty, so the unsupported branches add no tasks but still
                    // reach UpdateGanttRange.
                    ObservableCollection<VirtualBuilderTask> tasks = new ObservableCollection<VirtualBuilderTask>();

                    // An exact match on the root namespace string selects the MS Project helper,
                    // which builds the tasks from the document.
                    if (nsname == "http://schemas.microsoft.com/project")
                    {
                        MSProjectXMLImportHelper importHelper = new MSProjectXMLImportHelper(_project);
                        tasks = importHelper.GetMsTasks(xdoc, ns);
                    }
                    else if (nsname.Contains("Primavera"))
                    {
                        MessageBox.Show("Primavera XML format temporary unsupported. Try importing a MS Project XML.");
                    }
                    else
                    {
                        MessageBox.Show("Unsupported format.");
                    }

                    // Imported tasks are appended after the existing ones in their returned order.
                    // Existing tasks are kept.
                    foreach (VirtualBuilderTask task in tasks)
                        _project.Tasks.Add(task);

                    // The Gantt range is recomputed so the imported dates become visible.
                    _project.UpdateGanttRange();
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// Import mpp project button event
        /// </summary>
        private void ImportMPP(object sender, RoutedEventArgs e)
        {

            // The dialog runs outside the try block, so only the loading step reports exceptions
            // in the ExceptionsWindow.
            string fileName;
            // Configure open file dialog box
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Microsoft Project planning"; // Default file name
            dlg.DefaultExt = ".mpp"; // Default file extension
            dlg.Filter = "MPP files (.mpp)|*.mpp"; // Filter files by extension

            // Show open file dialog box
            bool? result = dlg.ShowDialog();
            // Process open file dialog box results 
            if (result == false)
            {
                return;
            }

            // Open document 
            fileName = dlg.FileName;

            try
            {
                // The loader is built on _project and is given only the path, so the chosen file
                // is loaded into the current project.
                mpxjMppLoader loader = new mpxjMppLoader(_project);
                loader.LoadProject(fileName);
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }


        /// <summary>
        /// Import pp project button event
        /// </summary>
        private void ImportPP(object sender, RoutedEventArgs e)
        {

            string fileName;
            // Configure open file dialog box
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = "Asta PowerProject planning"; // Default file name
            dlg.DefaultExt = ".pp"; // Default file extension
            // The filter accepts both .pp and .mdb files, even though the default extension is
            // .pp.
            dlg.Filter = "PP files (.pp)|*.pp; *.mdb"; // Filter files by extension

            // Show open file dialog box
            bool? result = dlg.ShowDialog();
            // Process open file dialog box results 
            if (result == false)
            {
                return;
            }

            // Open document 
            fileName = dlg.FileName;

            try
            {
                // Same flow as the MPP import, but with the loader for this file type.
                mpxjPpLoader loader = new mpxjPpLoader(_project);
                loader.LoadProject(fileName);
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        /// <summary>
        /// save current task types as application defaults
        /// </summary>
        private void SaveCurrentTaskTypesAsApplicationDefault(object sender, RadRoutedEventArgs e)
        {
            try
            {
                // Stores the current set of task types as the defaults for the application.
                _project.TaskTypes.SaveCurrentTaskTypesAsApplicationDefaults();
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        /// <summary>
        /// change eventhandling
        /// </summary>
        private void radRibbon1_SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {

        }


        /// <summary>
        /// test sketchupwindow thingy
        /// </summary>
        private void SketchupEmbeddedWindow(object sender, RoutedEventArgs e)
        {
            // The created window is not stored or shown by this handler.
            SketchupEmbeddedWindow win = new SketchupEmbeddedWindow("#32770 (Dialog)");
        }

        private void radRibbon1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
           
        }

        private void radRibbon1_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
           
        }

        /// <summary>
        /// The two flags act independently, and selection is synchronised before visibility. Each
        /// called handler needs at least one selected task, so clearing the Gantt selection while a
        /// flag is on shows the "No Tasks/Milestones selected." message.
        /// </summary>
        private void radGantt1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (_project.SynchroniseSelectionSketchupEntitiesAndSelectedTask)
                    OnlySelectLinkedEntitiesInSketchup(sender, e);

                if (_project.SynchroniseVisibilitySketchupEntitiesAndSelectedTask)
                    OnlyShowLinkedEntitiesInSketchup(sender, e);
            }
            catch(Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        private void UnMinimizeRibbon(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Expands the ribbon when a mouse button event arrives and the ribbon is
                // minimized. Otherwise it does nothing.
                if (radRibbon1.IsMinimized)
                {
                    radRibbon1.IsMinimized = false;
                }
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        private void radGantt1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void radGantt1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The Up/Down branch is empty, so arrow keys are treated like any other key.
                if ((e.Key == Key.Down) || (e.Key == Key.Up))
                {

                }
                // Every key-up is marked handled, so no key-up event routes further up from the
                // Gantt control.
                e.Handled = true;
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }

        private void calkAreaBtn_Click(object sender, RoutedEventArgs e)
        {
            DateTime d1 = DateTime.Now;
            HashSet<SketchupEntity> v = _project.Sketchup.AllEntities;
            float area = 0;
            foreach(SketchupEntity se in v)
            {
                // Only entities whose Ruby class is "Face" are summed.
                if(se.RubyClassName == "Face")
                {
                    // The Ruby call's result is unboxed as double before it is narrowed to float,
                    // so any other return type throws InvalidCastException. This handler has no
                    // try block, so such an exception leaves the handler.
                    area += (float)(double)_project.Sketchup.ExecuteOnRubyObject(se.RubyEntity, "area", null);
                }
            }
            // The message shows the summed area and the seconds taken by both the fetch and the
            // summing.
            MessageBox.Show("Found " + area.ToString() + " in " + (DateTime.Now - d1).TotalSeconds.ToString());
        }

        private void RadRibbonButton_Click_2(object sender, RoutedEventArgs e)
        {
            // The confirmation appears only if OptimizeModel returns without throwing, because no
            // try block surrounds the call.
            _project.OptimizeModel();
            MessageBox.Show("Optimized");
        }

        private void RadRibbonButton_Click_3(object sender, RoutedEventArgs e)
        {
            // Tells the project to clear task Suids that no longer resolve to entities, then
            // confirms.
            _project.ClearUnexistingSuidsFromTasks();
            MessageBox.Show("Cleared");
        }

        private void RadRibbonButton_Click_4(object sender, RoutedEventArgs e)
        {
            // Same pattern: compress, then confirm.
            _project.CompressModel();
            MessageBox.Show("Compressed");
        }

        private void RadRibbonButton_Click_5(object sender, RoutedEventArgs e)
        {
            _project.ShowPlanningLinksManagerWindow();
        }
        
        private void RadRibbonButton_Click_6(object sender, RoutedEventArgs e)
        {
            // The list returned here is passed to the selector dialog, so the Selected flags set
            // below are the dialog's starting state.
            List<mpxjP6Project> projectList = mpxjP6Loader.AvailableProjects;
            foreach (mpxjP6Project project in projectList)
            {
                // A P6 project counts as already linked when a linked file has the Custom location
                // type, the PrimaveraP6 file type and the path "PrimaveraP6:" followed by the
                // project ID. For example, ID 42 matches the path "PrimaveraP6:42".
                if (_project.LinkedFiles.FirstOrDefault(x => (x.FileLocationType == LinkedFileLocationTypes.Custom) && (x.FileType == LinkedFileTypes.PrimaveraP6) && (x.Path == ("PrimaveraP6:" + project.ID.ToString()))) != null)
                {
                    project.Selected = true;
                }
            }
            PrimaveraProjectSelector psel = new PrimaveraProjectSelector(projectList);
            psel.ShowDialog();
            // DialogResult is nullable, so only an explicit true starts the import, and a closed
            // or cancelled dialog imports nothing.
            if (psel.DialogResult.HasValue && (bool)psel.DialogResult)
            {
                //import selected
                mpxjP6Loader loader = new mpxjP6Loader(_project);
                // Every project still marked Selected is loaded, including the preselected ones
                // that are already linked.
                foreach (mpxjP6Project project in projectList)
                {
                    if (project.Selected)
                        loader.LoadProject(project);
                }
            }
        }
    }
}
