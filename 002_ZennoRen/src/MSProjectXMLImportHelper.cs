using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace ZennoRen
{
    /// <summary>
    /// Turns the tasks of an MS Project XML document (Project/Tasks/Task) into tasks of a project.
    /// </summary>
    public class MSProjectXMLImportHelper
    {
        private VirtualBuilderProject _project;

        public MSProjectXMLImportHelper(VirtualBuilderProject project)
        {
            _project = project;
        }

        /// <summary>
        /// One task per Task element, in file order, with Name as title, Start and Finish as dates, Milestone, and
        /// UID as scheduled unique id. A task is a child of the last task one outline level above it; the level is
        /// OutlineLevel, else the number of parts of OutlineNumber. The project summary task (level 0) and blank rows
        /// (IsNull 1) are left out. Returns the top-level tasks; the caller adds them to the project.
        /// </summary>
        public ObservableCollection<VirtualBuilderTask> GetMsTasks(XDocument xdoc, XNamespace ns)
        {
            ObservableCollection<VirtualBuilderTask> tasks = new ObservableCollection<VirtualBuilderTask>();
            Dictionary<int, VirtualBuilderTask> lastTaskForLevel = new Dictionary<int, VirtualBuilderTask>();

            foreach (XElement element in xdoc.Root.Elements(ns + "Tasks").Elements(ns + "Task"))
            {
                string outlineNumber = (string)element.Element(ns + "OutlineNumber") ?? "1";
                int level = (int?)element.Element(ns + "OutlineLevel") ?? (outlineNumber == "0" ? 0 : outlineNumber.Split('.').Length);
                if ((level < 1) || ((bool?)element.Element(ns + "IsNull") ?? false))
                    continue;

                // The task joins its parent first, so its dates below also widen the parent.
                VirtualBuilderTask parentTask;
                lastTaskForLevel.TryGetValue(level - 1, out parentTask);
                VirtualBuilderTask task = new VirtualBuilderTask(_project, parentTask);
                if (parentTask == null)
                    tasks.Add(task);
                else
                    parentTask.Children.Add(task);
                lastTaskForLevel[level] = task;

                task.Title = (string)element.Element(ns + "Name") ?? "";
                task.Description = VirtualBuilderApplication.NewTaskDefaultDescription;
                task.TaskType = _project.TaskTypes.ElementAt(0);
                task.IsMilestone = (bool?)element.Element(ns + "Milestone") ?? false;
                DateTime start = (DateTime?)element.Element(ns + "Start") ?? DateTime.Today + TimeSpan.FromHours(VirtualBuilderApplication.NewTaskStartTime);
                task.Start = start;
                task.End = task.IsMilestone ? start : ((DateTime?)element.Element(ns + "Finish") ?? start);

                string uniqueId = (string)element.Element(ns + "UID");
                if (uniqueId != null)
                    task.ScheduledUniqueIds.Add(uniqueId);
            }

            return tasks;
        }
    }
}
