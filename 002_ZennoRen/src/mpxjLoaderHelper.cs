using System;
using System.Collections.Generic;
using System.Linq;
using net.sf.mpxj;

namespace ZennoRen
{
    /// <summary>
    /// The part the MPXJ loaders and the linked planning helpers share: tasks read by MPXJ become scheduled tasks of
    /// the project, linked to the linked file they come from by the MPXJ unique id.
    /// </summary>
    internal static class mpxjLoaderHelper
    {
        /// <summary>
        /// The project's linked file of this type, location and path; a new one is added to the project when there is
        /// none, so loading the same file again reuses its link.
        /// </summary>
        public static VirtualBuilderLinkedFile GetLinkedFile(VirtualBuilderProject project, LinkedFileTypes fileType, LinkedFileLocationTypes fileLocationType, string path)
        {
            VirtualBuilderLinkedFile linkedFile = project.LinkedFiles.FirstOrDefault(x => (x.FileType == fileType) && (x.FileLocationType == fileLocationType) && (x.Path == path));
            if (linkedFile == null)
            {
                linkedFile = new VirtualBuilderLinkedFile(project.LinkedFiles, project, fileType, fileLocationType, path);
                project.LinkedFiles.Add(linkedFile);
            }

            return linkedFile;
        }

        /// <summary>
        /// Adds every task of the file to the project's tasks, keeping the file's tree, each scheduled from the linked
        /// file. MS Project's project summary task (unique id 0) is left out; its children take its place.
        /// </summary>
        public static void AddProjectFile(VirtualBuilderProject project, ProjectFile file, VirtualBuilderLinkedFile linkedFile)
        {
            AddTasks(project.Tasks, file.getChildTasks(), linkedFile);
            project.UpdateGanttRange();
        }

        private static void AddTasks(VirtualBuilderTaskCollection collection, java.util.List tasks, VirtualBuilderLinkedFile linkedFile)
        {
            for (int i = 0; i < tasks.size(); i++)
            {
                Task task = (Task)tasks.get(i);
                if (Convert.ToString(task.getUniqueID()) == "0")
                {
                    AddTasks(collection, task.getChildTasks(), linkedFile);
                    continue;
                }

                // AddTask gives the new task the collection's parent and the default type and description.
                VirtualBuilderTask newTask = collection.AddTask();
                Schedule(newTask, new List<Task> { task }, linkedFile);
                AddTasks(newTask.Children, task.getChildTasks(), linkedFile);
            }
        }

        /// <summary>
        /// Makes the task the one scheduled by the given file tasks: their names joined as title, their dates, the linked
        /// file and their unique ids.
        /// </summary>
        public static void Schedule(VirtualBuilderTask task, List<Task> tasks, VirtualBuilderLinkedFile linkedFile)
        {
            task.Title = String.Join(", ", tasks.Select(x => x.getName() ?? ""));
            SetDates(task, tasks);
            task.ScheduledFile = linkedFile;
            foreach (Task scheduledTask in tasks)
            {
                task.ScheduledUniqueIds.Add(Convert.ToString(scheduledTask.getUniqueID()));
            }
            task.IsScheduled = true;
        }

        /// <summary>
        /// The task spans the earliest and latest date of the file tasks, and is a milestone (at the earliest date) when
        /// they all are. Without any date the task keeps its dates.
        /// </summary>
        public static void SetDates(VirtualBuilderTask task, List<Task> tasks)
        {
            List<DateTime> dates = tasks.SelectMany(x => new[] { x.getStart(), x.getFinish() }).Where(x => x != null).Select(x => ToDateTime(x)).ToList();
            if (dates.Count == 0)
            {
                return;
            }

            // A milestone's End follows its Start, so End is set to the same date.
            task.IsMilestone = tasks.All(x => x.getMilestone());
            task.Start = dates.Min();
            task.End = task.IsMilestone ? dates.Min() : dates.Max();
        }

        /// <summary>The file's tasks by unique id.</summary>
        public static Dictionary<string, Task> GetTasksByUniqueId(ProjectFile file)
        {
            Dictionary<string, Task> tasks = new Dictionary<string, Task>();
            java.util.List allTasks = file.getAllTasks();
            for (int i = 0; i < allTasks.size(); i++)
            {
                Task task = (Task)allTasks.get(i);
                tasks[Convert.ToString(task.getUniqueID())] = task;
            }

            return tasks;
        }

        /// <summary>A Java date (an instant) as local time.</summary>
        private static DateTime ToDateTime(java.util.Date date)
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(date.getTime()).LocalDateTime;
        }
    }
}
