/*
 * Wraps a Gantt chart task with links to project data, a tree of child tasks, and storage in the
 * VirtualBuilderTasks table. Property setters raise change notifications, and a PropertyChanged
 * handler keeps Start and End consistent, resizes the parent to fit its children and refreshes the
 * project's Gantt range. The base Gantt child list and a project-aware child collection are
 * mirrored in both directions, guarded by one shared flag. Put saves children first and then tries
 * an update before an insert. ToDataRow and FromDataRow write and read a 15-column array, and the
 * information node anchor is derived from the center points of the linked model entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telerik.Windows.Controls.GanttView;
using System.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Windows;

namespace ZennoRen
{
    public class VirtualBuilderTask : GanttTask
    {
        /// <summary>
        /// Database table used by insert, update and Delete; the same name also prefixes the Guid
        /// column in their WHERE clauses.
        /// </summary>
        private const string TABLENAME = "VirtualBuilderTasks";

        private VirtualBuilderProject _project;
        /// <summary>
        /// Identifiers of linked model entities. Adding to or removing from this set raises no
        /// notification, so callers follow changes with
        /// TriggerNumberOfLinkedEntitiesPropertyUpdate.
        /// </summary>
        private HashSet<Guid> _linkedEntitiesSuids;
        /// <summary>
        /// Position read from column 6 by FromDataRow. It is kept apart from the live index, which
        /// ToDataRow and the save methods compute from Collection.
        /// </summary>
        private int _savedTableIndex;

        /// <summary>
        /// Only the identifier is stored; TaskType resolves it through the project's task types on
        /// every read.
        /// </summary>
        private Guid _taskTypeGuid;

        private bool _isLocked;

        /// <summary>
        /// Guid.Empty stands for no scheduled file; the ScheduledFile setter stores it when given
        /// null.
        /// </summary>
        private Guid _scheduledFileGuid;
        private HashSet<string> _scheduledUniqueIds;
        private bool _isScheduled;

        private VirtualBuilderTask _parentTask;
        private VirtualBuilderTaskCollection _children;

        private Point3D _informationNodeAnchoringPoint;

        /// <summary>
        /// Set while one child list is being copied into the other, so the CollectionChanged events
        /// raised by that copying do not start a sync in the opposite direction.
        /// </summary>
        private bool _isSyncingChildren = false;

        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        public new string Title
        {
            get { return base.Title; }
            set
            {
                // Both quote characters are turned into spaces, so "Bob's" is stored as "Bob s". A
                // null value throws at Replace.
                string cleanedValue = value.Replace('\'', ' ').Replace('\"', ' ');
                if (base.Title != cleanedValue)
                {
                    base.Title = cleanedValue;

                    OnPropertyChanged("Title");
                }
            }
        }

        public new string Description
        {
            get { return base.Description; }
            set
            {
                // Same quote stripping as Title. The insert and update methods later call ToString
                // on this value, so a null Description makes them fail.
                string cleanedValue = value.Replace('\'', ' ').Replace('\"', ' ');
                if (base.Description != cleanedValue)
                {
                    base.Description = cleanedValue;

                    OnPropertyChanged("Description");
                }
            }
        }

        public HashSet<Guid> LinkedEntitiesSuids
        {
            get { return _linkedEntitiesSuids; }
            set { _linkedEntitiesSuids = value; }
        }

        public int NumberOfLinkedEntities
        {
            get { return _linkedEntitiesSuids.Count; }
        }

        public int SavedTableIndex
        {
            get { return _savedTableIndex; }
            set { _savedTableIndex = value; }
        }

        public VirtualBuilderTaskType TaskType
        {
            // Needs a non-null project; whatever the lookup returns for an unknown identifier is
            // passed straight through.
            get { return _project.TaskTypes.GetTaskTypeForGuid(_taskTypeGuid); }
            set
            {
                // Reading value.Guid means a null task type throws here instead of clearing the
                // type.
                if (value.Guid != _taskTypeGuid)
                {
                    _taskTypeGuid = value.Guid;

                    OnPropertyChanged("TaskType");
                }
            }
        }

        public VirtualBuilderTask ParentTask
        {
            get { return _parentTask; }
            set
            {
                if (value != _parentTask)
                {
                    _parentTask = value;

                    OnPropertyChanged("ParentTask");
                }
            }
        }

        public Boolean IsLocked
        {
            get { return _isLocked; }
            set
            {
                if (value != _isLocked)
                {
                    _isLocked = value;

                    OnPropertyChanged("IsLocked");
                }
            }
        }

        public TimeSpan Duration
        {
            // Derived on each read, so it is never stored. For example, Start 08:00 and End 10:30
            // give 02:30.
            get { return End - Start; }
            set
            {
                if (value != this.Duration)
                {
                    // Start stays fixed and only End moves. The explicit "End" notification sends
                    // the handler below through its End branch, which applies the milestone and
                    // ordering rules.
                    this.End = this.Start + value;

                    OnPropertyChanged("End");
                    OnPropertyChanged("Duration");
                }
            }
        }

        public VirtualBuilderLinkedFile ScheduledFile
        {
            // Returns the lookup result for _scheduledFileGuid, including when that is Guid.Empty.
            get { return _project.LinkedFiles.GetLinkedFileForGuid(_scheduledFileGuid); }
            set
            {
                if (value != null)
                {
                    if (value.Guid != _scheduledFileGuid)
                    {
                        _scheduledFileGuid = value.Guid;

                        OnPropertyChanged("ScheduledFile");
                    }
                }
                else
                {
                    _scheduledFileGuid = Guid.Empty;

                    // Notifies even when the identifier was already empty, unlike the non-null
                    // branch.
                    OnPropertyChanged("ScheduledFile");
                }
            }
        }

        public HashSet<string> ScheduledUniqueIds
        {
            get { return _scheduledUniqueIds; }
            set
            {
                if (value != _scheduledUniqueIds)
                {
                    _scheduledUniqueIds = value;

                    OnPropertyChanged("ScheduledUniqueIds");
                }
            }
        }

        public bool IsScheduled
        {
            get { return _isScheduled; }
            set
            {
                if (value != _isScheduled)
                {
                    _isScheduled = value;

                    OnPropertyChanged("IsScheduled");
                }
            }
        }

        public VirtualBuilderTaskCollection Children
        {
            get { return _children; }
        }

        /// <summary>
        /// The list that holds this task: the parent's Children, or the project's root Tasks for a
        /// top-level task. It supplies the stored table index and is where Delete removes the task.
        /// </summary>
        public VirtualBuilderTaskCollection Collection
        {
            get
            {
                if (this.ParentTask != null)
                {
                    return this.ParentTask.Children;
                }
                else
                {
                    return _project.Tasks;
                }
            }
        }

        public Point3D InformationNodeAnchoringPoint
        {
            get { return _informationNodeAnchoringPoint; }
        }

        public VirtualBuilderTask(VirtualBuilderProject project, VirtualBuilderTask parentTask)
        {
            _project = project;
            _parentTask = parentTask;

            // A fresh identifier for a new task; FromDataRow overwrites it when a stored row is
            // loaded.
            this.UniqueId = Guid.NewGuid().ToString();

            _linkedEntitiesSuids = new HashSet<Guid>();
            _scheduledUniqueIds = new HashSet<string>();
            // This collection is created with this task as its owner, which makes it the list that
            // each child's Collection returns.
            _children = new VirtualBuilderTaskCollection(_project, this);
            this._isLocked = false;
            this._informationNodeAnchoringPoint = new Point3D(0, 0, 0);
            
            this._isSyncingChildren = false;

            // Both child lists are subscribed so that a change made through either one is copied
            // into the other; see the two sync handlers below.
            this._children.CollectionChanged += _children_CollectionChanged;
            (base.Children as ObservableCollection<IGanttTask>).CollectionChanged += BaseChildren_CollectionChanged;
            // The task listens to its own notifications so that date edits through Duration or
            // OnPropertyChanged trigger the rules in the handler.
            this.PropertyChanged += VirtualBuilderTask_PropertyChanged;
        }

        /// <summary>
        /// Keeps dates consistent whenever "Start" or "End" is announced. A milestone gets both
        /// dates equal. Otherwise the date that was not changed is pulled along so that End is
        /// never earlier than Start. For example, moving Start to the 12th when End is the 10th
        /// sets End to the 12th. The parent then recomputes its span from its children, and the
        /// project recomputes its chart range.
        /// </summary>
        private void VirtualBuilderTask_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Start":
                    if (this.IsMilestone)
                    {
                        this.End = this.Start;
                    }

                    if (this.End < this.Start)
                    {
                        this.End = this.Start;
                    }

                    if (this.ParentTask != null)
                    {
                        // Goes up one level; the parent's own date changes may carry the update
                        // further up the tree.
                        this.ParentTask.UpdateStartAndEndDependingOnChildren();
                    }

                    this._project.UpdateGanttRange();
                    break;
                case "End":
                    if (this.IsMilestone)
                    {
                        // The mirror of the Start case: a changed End drags Start along.
                        this.Start = this.End;
                    }

                    if (this.End < this.Start)
                    {
                        this.Start = this.End;
                    }

                    if (this.ParentTask != null)
                    {
                        this.ParentTask.UpdateStartAndEndDependingOnChildren();
                    }

                    this._project.UpdateGanttRange();
                    break;
            }
        }

        /// <summary>
        /// Copies the base Gantt child list into _children in three passes: remove tasks the base
        /// list no longer has, append tasks it gained, then move each task to its base-list index.
        /// For example, base [A,B,C] and _children [A,C] become [A,C,B] after the append, and the
        /// reorder pass moves B from index 2 to index 1, giving [A,B,C]. Every item in
        /// base.Children must be a VirtualBuilderTask or the loop cast throws.
        /// </summary>
        private void BaseChildren_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_isSyncingChildren)
            {
                return;
            }
            
            _isSyncingChildren = true;

            // The removals are collected first because removing from _children while enumerating
            // it would throw.
            List<VirtualBuilderTask> tasksToRemove = new List<VirtualBuilderTask>();
            foreach (VirtualBuilderTask task in _children)
            {
                if (!base.Children.Contains(task))
                {
                    tasksToRemove.Add(task);
                }
            }

            foreach (VirtualBuilderTask task in tasksToRemove)
            {
                _children.Remove(task);
            }

            foreach (VirtualBuilderTask task in base.Children)
            {
                if (!_children.Contains(task))
                {
                    _children.Add(task);
                }
            }

            // Each Remove and Insert here fires _children_CollectionChanged, which returns at once
            // because the flag is still set.
            foreach (VirtualBuilderTask task in base.Children)
            {
                int order = base.Children.IndexOf(task);
                if (order != _children.IndexOf(task))
                {
                    _children.Remove(task);
                    _children.Insert(order, task);
                }
            }

            // The flag is only cleared on normal completion; an exception in the passes above
            // leaves it set.
            _isSyncingChildren = false;
        }

        /// <summary>
        /// The reverse direction: makes base.Children match _children using the same remove, append
        /// and reorder passes, so edits made through the project-aware collection reach the Gantt
        /// control.
        /// </summary>
        private void _children_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_isSyncingChildren)
            {
                return;
            }
            
            _isSyncingChildren = true;

            List<VirtualBuilderTask> tasksToRemove = new List<VirtualBuilderTask>();
            foreach (VirtualBuilderTask task in base.Children)
            {
                if (!_children.Contains(task))
                {
                    tasksToRemove.Add(task);
                }
            }

            foreach (VirtualBuilderTask task in tasksToRemove)
            {
                base.Children.Remove(task);
            }

            foreach (VirtualBuilderTask task in _children)
            {
                if (!base.Children.Contains(task))
                {
                    base.Children.Add(task);
                }
            }

            foreach (VirtualBuilderTask task in _children)
            {
                int order = _children.IndexOf(task);
                if (order != base.Children.IndexOf(task))
                {
                    base.Children.Remove(task);
                    base.Children.Insert(order, task);
                }
            }

            _isSyncingChildren = false;
        }

        /// <summary>
        /// Builds the 15-column row that FromDataRow reads, with every value as a string. Dates are
        /// tick counts, booleans are "True" or "False", sets are joined with commas, and an empty
        /// set or a missing parent becomes "". The column order here has to match the indexes in
        /// FromDataRow.
        /// </summary>
        public object[] ToDataRow()
        {
            object[] vals = new object[15];
            vals[0] = this.UniqueId;
            vals[1] = this.Title;
            vals[2] = this.Start.Ticks.ToString();
            vals[3] = this.End.Ticks.ToString();
            vals[4] = this.IsMilestone.ToString();
            if (this.LinkedEntitiesSuids.Count > 0)
            {
                vals[5] = String.Join(",", this.LinkedEntitiesSuids);
            }
            else
            {
                vals[5] = "";
            }
            // The live position within the owning list; it is -1 if the task is not in Collection.
            vals[6] = this.Collection.IndexOf(this).ToString();
            vals[7] = this.IsLocked.ToString();
            vals[8] = this.Description;
            vals[9] = this._taskTypeGuid.ToString();
            if (this.ParentTask != null)
            {
                vals[10] = this.ParentTask.UniqueId.ToString();
            }
            else
            {
                vals[10] = "";
            }
            vals[11] = this._scheduledFileGuid.ToString();
            if (this.ScheduledUniqueIds.Count > 0)
            {
                vals[12] = String.Join(",", this.ScheduledUniqueIds);
            }
            else
            {
                vals[12] = "";
            }
            vals[13] = this.IsScheduled.ToString();
            // Each coordinate is cast to int, so fractions are dropped. For example, (12.7, -3.4,
            // 8.0) is written as "12,-3,8".
            vals[14] = ((int)_informationNodeAnchoringPoint.X).ToString() + "," + ((int)_informationNodeAnchoringPoint.Y).ToString() + "," + ((int)_informationNodeAnchoringPoint.Z).ToString();

            return vals;
        }

        /// <summary>
        /// Loads the columns in the order ToDataRow writes them. Before each column it checks the
        /// array length, so a shorter row fills only its leading fields and returns early. DBNull
        /// columns leave the current value in place. Values are parsed strictly, so malformed text
        /// throws from Convert, bool.Parse or the Guid parsers.
        /// </summary>
        public void FromDataRow(object[] rowVals)
        {
            int valLen = rowVals.Length;
            if (valLen < 1)
            {
                return;
            }

            if (rowVals[0] != DBNull.Value)
            {
                this.UniqueId = rowVals[0].ToString();
            }

            if (valLen < 2)
            {
                return;
            }

            if (rowVals[1] != DBNull.Value)
            {
                this.Title = rowVals[1].ToString();
            }

            if (valLen < 3)
            {
                return;
            }

            // Because the setters raise notifications, loading Start may move End, or the reverse,
            // through the PropertyChanged handler until both columns are applied.
            if (rowVals[2] != DBNull.Value)
            {
                this.Start = new DateTime(Convert.ToInt64(rowVals[2].ToString()));
            }

            if (valLen < 4)
            {
                return;
            }

            if (rowVals[3] != DBNull.Value)
            {
                this.End = new DateTime(Convert.ToInt64(rowVals[3].ToString()));
            }

            if (valLen < 5)
            {
                return;
            }
            
            if (rowVals[4] != DBNull.Value)
            {
                this.IsMilestone = bool.Parse(rowVals[4].ToString());
            }

            if (valLen < 6)
            {
                return;
            }

            // The loaded identifiers are added to the existing set, which is not cleared first.
            if (rowVals[5] != DBNull.Value && rowVals[5].ToString().Length > 0)
            {
                string[] uniqueIdVals = rowVals[5].ToString().Split(',');
                foreach (string uid in uniqueIdVals)
                {
                    // Pieces of one character or less are skipped, and an identifier is kept only
                    // if the model currently has a matching entity, so links to deleted entities
                    // are dropped on load.
                    if (uid.Length > 1)
                    {
                        if (_project.Sketchup.GetSketchupEntityForSuid(uid) != null)
                        {
                            LinkedEntitiesSuids.Add(Guid.Parse(uid));
                        }
                    }
                }
            }

            if (valLen < 7)
            {
                return;
            }

            if (rowVals[6] != DBNull.Value)
            {
                // Convert.ToInt32 accepts the numeric string written by ToDataRow, such as "3".
                this.SavedTableIndex = Convert.ToInt32(rowVals[6]);
            }

            if (valLen < 8)
            {
                return;
            }

            if (rowVals[7] != DBNull.Value)
            {
                this.IsLocked = bool.Parse(rowVals[7].ToString());
            }

            if (valLen < 9)
            {
                return;
            }

            if (rowVals[8] != DBNull.Value)
            {
                this.Description = rowVals[8].ToString();
            }

            if (valLen < 10)
            {
                return;
            }

            if (rowVals[9] != DBNull.Value)
            {
                // Written straight to the field, bypassing the TaskType setter and its
                // notification.
                this._taskTypeGuid = new Guid(rowVals[9].ToString());
            }

            // This jumps from column 9 to column 11, so a row must have at least 12 columns before
            // the scheduled file is read.
            if (valLen < 12)
            {
                return;
            }

            if (rowVals[11] != DBNull.Value)
            {
                this._scheduledFileGuid = new Guid(rowVals[11].ToString());
            }

            if (valLen < 13)
            {
                return;
            }

            if (rowVals[12] != DBNull.Value && rowVals[12].ToString().Length > 0)
            {
                string[] uniqueIds = rowVals[12].ToString().Split(',');
                foreach (string id in uniqueIds)
                {
                    if (id.Length > 0)
                    {
                        _scheduledUniqueIds.Add(id);
                    }
                }
            }

            if (valLen < 14)
            {
                return;
            }

            if (rowVals[13] != DBNull.Value)
            {
                this.IsScheduled = bool.Parse(rowVals[13].ToString());
            }

            // A row without the anchor column has its anchor rebuilt from the linked entities
            // loaded above.
            if (valLen < 15)
            {
                this.RecalculateInformationNodeAnchoringPoint();
                return;
            }

            // An empty anchor column leaves the current anchor unchanged. A non-empty one needs at
            // least three comma-separated integers, or indexing the split result throws.
            if (rowVals[14] != DBNull.Value && rowVals[14].ToString().Length > 0)
            {
               
                string[] coordinates = rowVals[14].ToString().Split(',');
                this._informationNodeAnchoringPoint.X = (float)Convert.ToInt32( coordinates[0]);
                this._informationNodeAnchoringPoint.Y = (float)Convert.ToInt32(coordinates[1]);
                this._informationNodeAnchoringPoint.Z = (float)Convert.ToInt32(coordinates[2]);
            }
        }

        /// <summary>
        /// Saves this task and, before it, all of its descendants, each with this task recorded as
        /// its parent. A failed update falls back to insert. Only when both report false does it
        /// show a localized message with the title and return false. The children's results are not
        /// checked.
        /// </summary>
        public bool Put(VirtualBuilderTask parentTask)
        {
            _parentTask = parentTask;

            foreach (VirtualBuilderTask task in _children)
            {
                task.Put(this);
            }

            if (this.update())
            {
                return true;
            }
            else if (this.insert())
            {
                return true;
            }

            System.Windows.MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Failed to save Task: ") + this.Title);

            return false;
        }

        /// <summary>
        /// Call after changing LinkedEntitiesSuids: it announces the new count and moves the
        /// information node anchor to match the new links.
        /// </summary>
        public void TriggerNumberOfLinkedEntitiesPropertyUpdate()
        {
            this.OnPropertyChanged("NumberOfLinkedEntities");

            this.RecalculateInformationNodeAnchoringPoint();
        }

        /// <summary>
        /// Writes a new row with one dictionary entry per column, including the Guid key. The
        /// values are the same ones ToDataRow produces; for example, the anchor is also stored as
        /// truncated integers.
        /// </summary>
        private bool insert()
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            try
            {
                data.Add("Guid", this.UniqueId);
                data.Add("Title", this.Title);
                data.Add("StartDateAsTicks", this.Start.Ticks.ToString());
                data.Add("EndDateAsTicks", this.End.Ticks.ToString());
                data.Add("IsMilestone", this.IsMilestone.ToString());
                if (this.LinkedEntitiesSuids.Count > 0)
                {
                    data.Add("LinkedEntitiesSuids", String.Join(",", this.LinkedEntitiesSuids));
                }
                else
                {
                    data.Add("LinkedEntitiesSuids", "");
                }
                // The save records the current position in Collection, not SavedTableIndex.
                data.Add("TableIndex", this.Collection.IndexOf(this).ToString());
                data.Add("IsLocked", this.IsLocked.ToString());
                data.Add("Description", this.Description.ToString());
                data.Add("TaskTypeGuid", this._taskTypeGuid.ToString());
                if (this._parentTask != null)
                {
                    data.Add("ParentTaskGuid", this._parentTask.UniqueId.ToString());
                }
                else
                {
                    data.Add("ParentTaskGuid", "");
                }
                data.Add("ScheduledFileGuid", this._scheduledFileGuid.ToString());
                if (this.ScheduledUniqueIds.Count > 0)
                {
                    data.Add("ScheduledUniqueIds", String.Join(",", this.ScheduledUniqueIds));
                }
                else
                {
                    data.Add("ScheduledUniqueIds", "");
                }
                data.Add("IsScheduled", this.IsScheduled.ToString());
                data.Add("InformationNodeAnchorPoint", ((int)_informationNodeAnchoringPoint.X).ToString() + "," + ((int)_informationNodeAnchoringPoint.Y).ToString() + "," + ((int)_informationNodeAnchoringPoint.Z).ToString());
            }
            catch (Exception e)
            {
                // Any exception while building the data, such as a null Description, is shown in a
                // window and reported as a failed insert instead of being thrown.
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            // Runs only when the dictionary was built completely, so every column is written.
            return VirtualBuilderApplication.Project.Database.Insert(TABLENAME, data);
        }

        /// <summary>
        /// Builds the same columns as insert except Guid, which is used in the WHERE clause to
        /// select the row to overwrite.
        /// </summary>
        private bool update()
        {
            Dictionary<string, string> data = new Dictionary<string, string>();
            try
            {
                data.Add("Title", this.Title);
                data.Add("StartDateAsTicks", this.Start.Ticks.ToString());
                data.Add("EndDateAsTicks", this.End.Ticks.ToString());
                data.Add("IsMilestone", this.IsMilestone.ToString());
                if (this.LinkedEntitiesSuids.Count > 0)
                {
                    data.Add("LinkedEntitiesSuids", String.Join(",", this.LinkedEntitiesSuids));
                }
                else
                {
                    data.Add("LinkedEntitiesSuids", "");
                }
                data.Add("TableIndex", this.Collection.IndexOf(this).ToString());
                data.Add("IsLocked", this.IsLocked.ToString());
                data.Add("Description", this.Description.ToString());
                data.Add("TaskTypeGuid", this._taskTypeGuid.ToString());
                if (this._parentTask != null)
                {
                    data.Add("ParentTaskGuid", this._parentTask.UniqueId.ToString());
                }
                else
                {
                    data.Add("ParentTaskGuid", "");
                }
                data.Add("ScheduledFileGuid", this._scheduledFileGuid.ToString());
                if (this.ScheduledUniqueIds.Count > 0)
                {
                    data.Add("ScheduledUniqueIds", String.Join(",", this.ScheduledUniqueIds));
                }
                else
                {
                    data.Add("ScheduledUniqueIds", "");
                }
                data.Add("IsScheduled", this.IsScheduled.ToString());
                data.Add("InformationNodeAnchorPoint", ((int)_informationNodeAnchoringPoint.X).ToString() + "," + ((int)_informationNodeAnchoringPoint.Y).ToString() + "," + ((int)_informationNodeAnchoringPoint.Z).ToString());
            }
            catch (Exception e)
            {
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            // Produces VirtualBuilderTasks.Guid = "id", with any double quote inside the
            // identifier doubled: ab"c becomes "ab""c". A null UniqueId matches the empty string.
            return VirtualBuilderApplication.Project.Database.Update(TABLENAME, data, String.Format("{0}.{1} = \"{2}\"", TABLENAME, "Guid", (this.UniqueId ?? "").Replace("\"", "\"\"")));
        }

        /// <summary>
        /// Deletes the whole subtree, children before the parent, removing each task's row and then
        /// taking the task out of its owning list.
        /// </summary>
        public void Delete()
        {
            // The children are copied first because each child.Delete removes that child from this
            // task's _children, and changing that collection while enumerating it would throw.
            List<VirtualBuilderTask> children = new List<VirtualBuilderTask>();
            foreach (VirtualBuilderTask child in _children)
            {
                children.Add(child);
            }
            foreach (VirtualBuilderTask child in children)
            {
                child.Delete();
            }

            // Uses the same quote-doubling WHERE clause as update.
            VirtualBuilderApplication.Project.Database.Delete(TABLENAME, String.Format("{0}.{1} = \"{2}\"", TABLENAME, "Guid", (this.UniqueId ?? "").Replace("\"", "\"\"")));

            // For a child task this is the parent's Children, so the removal also reaches the base
            // Gantt list through the sync handler.
            this.Collection.Remove(this);
        }

        /// <summary>
        /// Stretches a summary task to cover its children: Start becomes the earliest child start
        /// and End the latest child end. A task with no children keeps its own dates.
        /// </summary>
        public void UpdateStartAndEndDependingOnChildren()
        {
            if (Children.Count > 0)
            {
                this.Start = Children.GetFirstStartDateTime();
                this.End = Children.GetLastEndDateTime();
            }
        }

        /// <summary>
        /// Places the anchor at the center of the box that encloses every linked entity's
        /// MaxCenterPoint, lifted by 5 on Z. Identifiers with no matching entity are ignored. With
        /// no matches the method returns and the anchor keeps its previous value.
        /// </summary>
        public void RecalculateInformationNodeAnchoringPoint()
        {
            List<Point3D> allLinkedEntitiesCenterPoints = new List<Point3D>();
            
            SketchupEntity entity;
            foreach (Guid suid in _linkedEntitiesSuids)
            {
                entity = this._project.Sketchup.GetSketchupEntityForSuid(suid);
                if (entity != null)
                {
                    allLinkedEntitiesCenterPoints.Add(entity.MaxCenterPoint);
                }
            }

            if (allLinkedEntitiesCenterPoints.Count == 0)
            {
                return;
            }

            // The running maximum and minimum both start from the first point and are widened one
            // axis at a time, so they can end up combining coordinates from different entities.
            Point3D maxPointOfAllCoordinates = allLinkedEntitiesCenterPoints[0];
            Point3D minPointOfAllCoordinates = allLinkedEntitiesCenterPoints[0];
            foreach (Point3D centerPoint in allLinkedEntitiesCenterPoints)
            {
                if (centerPoint.X > maxPointOfAllCoordinates.X)
                {
                    maxPointOfAllCoordinates.X = centerPoint.X;
                }

                if (centerPoint.Y > maxPointOfAllCoordinates.Y)
                {
                    maxPointOfAllCoordinates.Y = centerPoint.Y;
                }

                if (centerPoint.Z > maxPointOfAllCoordinates.Z)
                {
                    maxPointOfAllCoordinates.Z = centerPoint.Z;
                }

                if (centerPoint.X < minPointOfAllCoordinates.X)
                {
                    minPointOfAllCoordinates.X = centerPoint.X;
                }

                if (centerPoint.Y < minPointOfAllCoordinates.Y)
                {
                    minPointOfAllCoordinates.Y = centerPoint.Y;
                }

                if (centerPoint.Z < minPointOfAllCoordinates.Z)
                {
                    minPointOfAllCoordinates.Z = centerPoint.Z;
                }
            }

            // Halving the sum of the extremes gives the midpoint. For example, points (0,0,0) and
            // (10,4,2) give max (10,4,2) and min (0,0,0), so the anchor is (5, 2, 1 + 5 = 6).
            float centerPointAxisX = maxPointOfAllCoordinates.X + minPointOfAllCoordinates.X;
            float centerPointAxisY = maxPointOfAllCoordinates.Y + minPointOfAllCoordinates.Y;
            float centerPointAxisZ = maxPointOfAllCoordinates.Z + minPointOfAllCoordinates.Z;

            this._informationNodeAnchoringPoint.X = centerPointAxisX / 2;
            this._informationNodeAnchoringPoint.Y = centerPointAxisY / 2;
            this._informationNodeAnchoringPoint.Z = centerPointAxisZ / 2 + 5;
        }
    }
}
