/*
 * Holds one level of a project's task tree and loads it from the VirtualBuilderTasks table. Each
 * task's Children is another collection of this kind, filled by the same Load call recursively.
 * Most queries first flatten the tree through GetAllTasks, so they see nested tasks as well as the
 * direct items. They then filter or group those tasks by dates, milestone flag, linked model
 * entities or scheduled files. A change to the items at any level raises an "AllTasks" property
 * change on the project's Tasks collection, so bindings on the flattened set refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Telerik;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace ZennoRen
{
    public class VirtualBuilderTaskCollection : ObservableCollection<VirtualBuilderTask>
    {
        #region - FIELDS -

        /// <summary>
        /// The project whose database, Sketchup access, current time and root Tasks collection the
        /// methods use.
        /// </summary>
        private VirtualBuilderProject _project;
        /// <summary>
        /// Task that owns this collection, or null for a top-level collection; AddTask gives new
        /// tasks this parent.
        /// </summary>
        private VirtualBuilderTask _parentTask;

        #endregion

        #region - PROPERTIES -

        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        public VirtualBuilderTask ParentTask
        {
            get { return _parentTask; }
        }

        /// <summary>
        /// Builds a new flattened set on every read, so each access walks the whole tree again.
        /// </summary>
        public HashSet<VirtualBuilderTask> AllTasks
        {
            get { return GetAllTasks(); }
        }
        #endregion

        #region - CONSTRUCTUORS -

        public VirtualBuilderTaskCollection(VirtualBuilderProject project, VirtualBuilderTask parentTask)
        {
            _project = project;
            _parentTask = parentTask;

            // Subscribed once per instance, so every Add, Insert, Remove or Clear on this level
            // runs the handler below.
            this.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(VirtualBuilderTaskCollection_CollectionChanged);
        }
        #endregion

        #region - EVENTS -
        private void VirtualBuilderTaskCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The "AllTasks" property changes whn this collection changes, so update the binding
            var allTasksChangedEventArgs = new PropertyChangedEventArgs("AllTasks");
            // Raised on the project's Tasks collection rather than on this one. A change in a
            // nested child collection therefore still refreshes bindings that read AllTasks from
            // the root.
            _project.Tasks.OnPropertyChanged(allTasksChangedEventArgs);
        }
        #endregion

        #region - METHODS -

        /// <summary>
        /// Appends the rows matching the optional filter and ordering, then returns the new Count.
        /// It returns 0 when no row matched, even if items were already present. Both strings must
        /// be non-null, because Trim on null throws inside the try. Any exception shows an
        /// ExceptionsWindow, and the method returns the count reached so far.
        /// </summary>
        public int Load(string whereQuery, string orderQuery)
        {
            try
            {
                string queryString = "Select * from VirtualBuilderTasks";
             
                // An empty or whitespace-only string leaves out the where clause, and the same
                // test below leaves out order by.
                if (whereQuery.Trim() != "")
                {
                    queryString += " where " + whereQuery;
                }

                if (orderQuery.Trim() != "")
                {
                    queryString += " order by " + orderQuery;
                }

                DataTable dataTable = _project.Database.GetDataTable(queryString);

                if (dataTable.Rows.Count == 0)
                {
                    // No Matching Record Found
                    return 0;
                }

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Built with a null parent. For a child, the loop in its parent's Load sets
                    // ParentTask afterwards, while top-level tasks keep the null.
                    var newTask = new VirtualBuilderTask(_project, null);
                    
                    newTask.FromDataRow(dataTable.Rows[i].ItemArray);

                    try
                    {
                        // Places the task at its stored position. Insert throws for an index below
                        // zero or above Count, and the catch then appends instead. Example: with
                        // two items loaded and SavedTableIndex 5, the task lands at position 2.
                        this.Insert(newTask.SavedTableIndex, newTask);
                    }
                    catch
                    {
                        this.Add(newTask);
                    }
                    
                    // recursively load any child tasks
                    newTask.Children.Load("ParentTaskGuid = \"" + (newTask.UniqueId ?? "").Replace("\"", "\"\"") + "\"", "TableIndex");
                    
                    // The recursive Load above selects rows whose ParentTaskGuid equals this
                    // task's UniqueId, in TableIndex order. It creates each child with a null
                    // parent, so the link back to newTask is set here once that load has finished.
                    foreach(var task in newTask.Children)
                    {
                        task.ParentTask = newTask;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionsWindow error = new ExceptionsWindow(ex);
                error.Show();
            }

            return this.Count;
        }

        /// <summary>
        /// Calls Put with a null argument on the direct items only; any handling of children is
        /// left to Put.
        /// </summary>
        public void Save()
        {
            foreach (var task in Items)
            {
                task.Put(null);
            }
        }

        public VirtualBuilderTask AddTask()
        {
            // Unlike AddMilestone, the new task gets this collection's owner as its parent.
            var newTask = new VirtualBuilderTask(_project, _parentTask);
            
            newTask.Title = VirtualBuilderApplication.NewTaskDefaultTitle;
            // Start and End fall on today's date at the configured hours. For example,
            // NewTaskStartTime 8 and NewTaskEndTime 17 give 08:00 to 17:00 today.
            newTask.Start = DateTime.Today + TimeSpan.FromHours(VirtualBuilderApplication.NewTaskStartTime);
            newTask.End = DateTime.Today + TimeSpan.FromHours(VirtualBuilderApplication.NewTaskEndTime);
            newTask.IsMilestone = false;
            newTask.IsLocked = false;
            newTask.Description = VirtualBuilderApplication.NewTaskDefaultDescription;
            // Uses the first type of the application's project, not of _project. ElementAt throws
            // if that project has no task types, and nothing here catches it.
            newTask.TaskType = VirtualBuilderApplication.Project.TaskTypes.ElementAt(0);
     
            this.Add(newTask);

            return newTask;
        }

        public VirtualBuilderTask AddMilestone()
        {
            // Constructed with a null parent even when this collection belongs to a task.
            var newTask = new VirtualBuilderTask(_project, null);

            newTask.Title = VirtualBuilderApplication.NewMilestoneDefaultTitle;
            newTask.Start = DateTime.Today + TimeSpan.FromHours(VirtualBuilderApplication.NewTaskStartTime);
            // A milestone is a single point in time, so End equals Start.
            newTask.End = newTask.Start;
            newTask.IsMilestone = true;
            newTask.IsLocked = false;
            newTask.Description = VirtualBuilderApplication.NewTaskDefaultDescription;
            newTask.TaskType = VirtualBuilderApplication.Project.TaskTypes.ElementAt(0);

            this.Add(newTask);

            return newTask;
        }

        /// <summary>
        /// Returns the Start and End of every task at every depth, sorted ascending with duplicates
        /// kept. A tree of n tasks therefore yields 2n entries.
        /// </summary>
        public List<DateTime> GetAllDateTimes()
        {
            List<DateTime> allDates = new List<DateTime>();

            foreach(var task in GetAllTasks())
            {
                allDates.Add(task.Start);
                allDates.Add(task.End);
            }

            allDates.Sort();

            return allDates;
        }

        /// <summary>
        /// Start times of non-milestone tasks only, at every depth, sorted ascending.
        /// </summary>
        public List<DateTime> GetAllTasksStartDateTimes()
        {
            List<DateTime> allTaskStartDates = new List<DateTime>();

            foreach (var task in GetAllTasks())
            {
                if (!task.IsMilestone)
                {
                    allTaskStartDates.Add(task.Start);
                }
            }

            allTaskStartDates.Sort();

            return allTaskStartDates;
        }

        /// <summary>
        /// End times of non-milestone tasks only, at every depth, sorted ascending.
        /// </summary>
        public List<DateTime> GetAllTasksEndDateTimes()
        {
            List<DateTime> allTaskEndDates = new List<DateTime>();

            foreach (var task in GetAllTasks())
            {
                if (!task.IsMilestone)
                {
                    allTaskEndDates.Add(task.End);
                }
            }

            allTaskEndDates.Sort();

            return allTaskEndDates;
        }

        /// <summary>
        /// Milestones contribute only their Start, which equals End when created by AddMilestone.
        /// </summary>
        public List<DateTime> GetAllMilestoneDateTimes()
        {
            List<DateTime> allMilestoneDates = new List<DateTime>();

            foreach (var task in GetAllTasks())
            {
                if (task.IsMilestone)
                {
                    allMilestoneDates.Add(task.Start);
                }
            }

            allMilestoneDates.Sort();

            return allMilestoneDates;
        }

        /// <summary>
        /// Earliest Start or End across all tasks. With no tasks, the empty list makes the index
        /// throw, and the project's current time is returned instead.
        /// </summary>
        public DateTime GetFirstStartDateTime()
        {
            try
            {
                List<DateTime> allDates = GetAllDateTimes();

                return allDates[0];
            }
            catch
            {
                return _project.CurrentDateTime;
            }
        }

        /// <summary>
        /// Latest date from the same sorted list; an empty tree falls back to the project's current
        /// time, as in GetFirstStartDateTime.
        /// </summary>
        public DateTime GetLastEndDateTime()
        {
            try
            {
                List<DateTime> allDates = GetAllDateTimes();

                return allDates[allDates.Count - 1];
            }
            catch
            {
                return _project.CurrentDateTime;
            }
        }

        /// <summary>
        /// Inverts the entity-to-tasks map for just the given entities. Each task linked to at
        /// least one of them maps to the subset of them it is linked to. Entities that no task
        /// links validly do not appear.
        /// </summary>
        public Dictionary<VirtualBuilderTask, HashSet<SketchupEntity>> GetAllTasksForLinkedEntities(HashSet<SketchupEntity> linkedEntities)
        {
            Dictionary<VirtualBuilderTask, HashSet<SketchupEntity>> guidsAndEnityHashSet = new Dictionary<VirtualBuilderTask, HashSet<SketchupEntity>>();

            Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>> guidsAndTaskHashSet = GetAllLinkedEntitiesAndTheirTasks();

            foreach (var suid in linkedEntities)
            {
                if (guidsAndTaskHashSet.ContainsKey(suid))
                {
                    HashSet<VirtualBuilderTask> tasks = guidsAndTaskHashSet[suid];

                    foreach (VirtualBuilderTask task in tasks)
                    {
                        if (!guidsAndEnityHashSet.ContainsKey(task))
                        {
                            guidsAndEnityHashSet.Add(task, new HashSet<SketchupEntity>());
                        }

                        guidsAndEnityHashSet[task].Add(suid);
                    }
                }
            }

            return guidsAndEnityHashSet;
        }

        /// <summary>
        /// Searches the whole tree. First throws when no task matches, and the catch turns that
        /// into null.
        /// </summary>
        public VirtualBuilderTask GetTaskForUniqueID(string taskUniqueID)
        {
            try
            {
                HashSet<VirtualBuilderTask> tasks = GetAllTasks();

                VirtualBuilderTask foundTask = tasks.First(x => x.UniqueId == taskUniqueID);

                return foundTask;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Resolves every linked suid of every task through Sketchup and groups the tasks by
        /// entity. Suids that resolve to null or to an invalid entity are skipped. A task linked to
        /// the same entity twice appears once in its set.
        /// </summary>
        public Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>> GetAllLinkedEntitiesAndTheirTasks()
        {
            Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>> guidsAndTaskHashSet = new Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>>();

            foreach (var task in GetAllTasks())
            {
                foreach (Guid suid in task.LinkedEntitiesSuids)
                {
                    // get an entity for sketchup
                    SketchupEntity entity = _project.Sketchup.GetSketchupEntityForSuid(suid);

                    if (entity != null && entity.IsValid)
                    {
                        if (!guidsAndTaskHashSet.ContainsKey(entity))
                        {
                            HashSet<VirtualBuilderTask> tasks = new HashSet<VirtualBuilderTask>();

                            tasks.Add(task);

                            guidsAndTaskHashSet.Add(entity, tasks);
                        }
                        else
                        {
                            guidsAndTaskHashSet[entity].Add(task);
                        }
                    }
                }
            }

            return guidsAndTaskHashSet;
        }

        /// <summary>
        /// Keeps the tasks linked to every given entity. Each set in the map holds only entities
        /// from the input, so a set the size of the input means all of them. For entities {A, B}, a
        /// task linked to A and B is kept, and one linked only to A is not. An empty input yields
        /// an empty result.
        /// </summary>
        public HashSet<VirtualBuilderTask> GetAllCommonTasksForLinkedEntities(HashSet<SketchupEntity> linkedEntities)
        {
            HashSet<VirtualBuilderTask> commmonTasks = new HashSet<VirtualBuilderTask>();

            Dictionary<VirtualBuilderTask, HashSet<SketchupEntity>> guidsAndEnityHashSet = GetAllTasksForLinkedEntities(linkedEntities);

            foreach (var task in guidsAndEnityHashSet.Keys)
            {
                if (guidsAndEnityHashSet[task].Count == linkedEntities.Count)
                {
                    commmonTasks.Add(task);
                }
            }

            return commmonTasks;
        }

        /// <summary>
        /// Matches on the raw suid list, without resolving entities or checking IsValid as
        /// GetAllLinkedEntitiesAndTheirTasks does.
        /// </summary>
        public HashSet<VirtualBuilderTask> GetAllTasksForLinkedEntity(SketchupEntity entity)
        {
            HashSet<VirtualBuilderTask> tasksForEntity = new HashSet<VirtualBuilderTask>();

            foreach (var task in GetAllTasks())
            {
                if (task.LinkedEntitiesSuids.Contains(entity.Suid))
                {
                    tasksForEntity.Add(task);
                }
            }

            return tasksForEntity;
        }

        /// <summary>
        /// Orders tasks first by phase at the given time: active, then not yet started, then ended.
        /// Ties go by distance from Start, then by distance from End. Example at 10:00: A
        /// 09:00-11:00 is active, B 12:00-13:00 has not started, C 07:00-08:00 has ended, giving A,
        /// B, C. A second active task D 09:30-12:00 sorts before A, because its start is 30 minutes
        /// away rather than 60.
        /// </summary>
        public List<VirtualBuilderTask> SortTasksByPriorityForDateTime(HashSet<VirtualBuilderTask> tasksToCheck, DateTime timeToCheck)
        {
            List<VirtualBuilderTask> allTasks = tasksToCheck.ToList();

            return allTasks.OrderBy(task => GetPhaseForTaskForDateTime(task, timeToCheck)).ThenBy(task => Math.Abs((timeToCheck - task.Start).TotalSeconds)).ThenBy(task => Math.Abs((task.End - timeToCheck).TotalSeconds)).ToList();
        }

        /// <summary>
        /// Returns 0 while running, 1 before Start and 2 once End is reached, since End counts as
        /// finished. A milestone whose Start and End both equal the time checked is therefore 2,
        /// not 0.
        /// </summary>
        public int GetPhaseForTaskForDateTime(VirtualBuilderTask taskToCheck, DateTime timetoCheck)
        {
            if (taskToCheck.Start > timetoCheck)
            {
                return 1;
            }
            else if (taskToCheck.End <= timetoCheck)
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reorders only the direct items; children keep their own order. Clear and each Add raise
        /// CollectionChanged, so the AllTasks notification fires once for Clear and once per task.
        /// OrderBy is stable, so tasks with equal Start keep their relative order.
        /// </summary>
        public void SortByStartDateTime()
        {
            List<VirtualBuilderTask> sortedTasks = this.ToList().OrderBy(x => x.Start).ToList();

            this.Clear();

            foreach (VirtualBuilderTask task in sortedTasks)
            {
                this.Add(task);
            }
        }

        /// <summary>
        /// Same steps as SortByStartDateTime, keyed on End.
        /// </summary>
        public void SortByEndDateTime()
        {
            List<VirtualBuilderTask> sortedTasks = this.ToList().OrderBy(x => x.End).ToList();

            this.Clear();

            foreach (VirtualBuilderTask task in sortedTasks)
            {
                this.Add(task);
            }
        }


        /// <summary>
        /// Compares calendar dates only, so a task starting or ending at any time on that day is
        /// included.
        /// </summary>
        public HashSet<VirtualBuilderTask> GetChangedTasksForDate(DateTime date)
        {
            HashSet<VirtualBuilderTask> changedTasks = new HashSet<VirtualBuilderTask>();

            foreach (VirtualBuilderTask task in GetAllTasks())
            {
                DateTime startDate = task.Start;

                if (startDate.Date == date.Date || task.End.Date == date.Date)
                {
                    changedTasks.Add(task);
                }
            }

            return changedTasks;
        }

        /// <summary>
        /// Maps each scheduled file to its unique ids and the task that schedules each; tasks
        /// without a ScheduledFile are skipped. An id may belong to only one task per file, because
        /// Dictionary.Add throws ArgumentException on a repeat and nothing here catches it.
        /// </summary>
        public Dictionary<VirtualBuilderLinkedFile, Dictionary<string, VirtualBuilderTask>> GetScheduledTasks()
        {
            Dictionary<VirtualBuilderLinkedFile, Dictionary<string, VirtualBuilderTask>> linkedFilesToScheduledUniqueIdsToTask = new Dictionary<VirtualBuilderLinkedFile, Dictionary<string, VirtualBuilderTask>>();

            foreach (VirtualBuilderTask task in GetAllTasks())
            {
                VirtualBuilderLinkedFile linkedFileContainingUniqueEntities = task.ScheduledFile;

                if (linkedFileContainingUniqueEntities != null)
                {
                    if (!linkedFilesToScheduledUniqueIdsToTask.ContainsKey(linkedFileContainingUniqueEntities))
                    {
                        linkedFilesToScheduledUniqueIdsToTask.Add(linkedFileContainingUniqueEntities, new Dictionary<string, VirtualBuilderTask>());
                    }

                    foreach (string uniqueId in task.ScheduledUniqueIds)
                    {
                        linkedFilesToScheduledUniqueIdsToTask[linkedFileContainingUniqueEntities].Add(uniqueId, task);
                    }
                }
            }

            return linkedFilesToScheduledUniqueIdsToTask;
        }

        /// <summary>
        /// Groups tasks by ScheduledFile without looking at their unique ids; tasks with no file
        /// are skipped.
        /// </summary>
        public Dictionary<VirtualBuilderLinkedFile, HashSet<VirtualBuilderTask>> GetScheduledTasksPerLinkedFile()
        {
            Dictionary<VirtualBuilderLinkedFile, HashSet<VirtualBuilderTask>> linkedFilesToScheduledUniqueIdsToTask = new Dictionary<VirtualBuilderLinkedFile, HashSet<VirtualBuilderTask>>();

            foreach (VirtualBuilderTask task in GetAllTasks())
            {
                VirtualBuilderLinkedFile linkedFileContainingUniqueEntities = task.ScheduledFile;

                if (linkedFileContainingUniqueEntities != null)
                {
                    if (!linkedFilesToScheduledUniqueIdsToTask.ContainsKey(linkedFileContainingUniqueEntities))
                    {
                        linkedFilesToScheduledUniqueIdsToTask.Add(linkedFileContainingUniqueEntities, new HashSet<VirtualBuilderTask>());
                    }

                    linkedFilesToScheduledUniqueIdsToTask[linkedFileContainingUniqueEntities].Add(task);
                }
            }

            return linkedFilesToScheduledUniqueIdsToTask;
        }

        /// <summary>
        /// Flattens the tree depth-first, and the HashSet keeps a task reached twice only once. The
        /// set's enumeration order is not defined, so callers must not rely on it.
        /// </summary>
        public HashSet<VirtualBuilderTask> GetAllTasks()
        {
            HashSet<VirtualBuilderTask> allTasks = new HashSet<VirtualBuilderTask>();

            foreach (VirtualBuilderTask parentTask in this.Items)
            {
                allTasks.Add(parentTask);

                allTasks.UnionWith(GetAllChildTasksForTask(parentTask));
            }
            
            return allTasks;
        }

        /// <summary>
        /// Returns every descendant of the task at any depth, excluding the task itself.
        /// </summary>
        public HashSet<VirtualBuilderTask> GetAllChildTasksForTask(VirtualBuilderTask task)
        {
            HashSet<VirtualBuilderTask> allTasks = new HashSet<VirtualBuilderTask>();
            
            foreach (VirtualBuilderTask childTask in task.Children)
            {
                allTasks.Add(childTask);

                allTasks.UnionWith(GetAllChildTasksForTask(childTask));
            }
            
            return allTasks;
        }

        /// <summary>
        /// Removes the suid from the linked list of every task at every depth.
        /// </summary>
        public void OnInvalidSuidDetected(Guid suid)
        {
            // invalid suid, remove from tasks

            foreach (var task in GetAllTasks())
            {
                if (task.LinkedEntitiesSuids.Contains(suid))
                {
                    task.LinkedEntitiesSuids.Remove(suid);
                }
            }
        }
        #endregion

    }
}
