using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using net.sf.mpxj;

namespace ZennoRen
{
    /// <summary>
    /// The commands of a linked planning file, shared by the file types that MPXJ reads. Each command reads the file
    /// afresh; errors show the exceptions window.
    /// </summary>
    public abstract class LinkedPlanningHelper : ILinkedPlanningHelper
    {
        private VirtualBuilderProject _project;
        private VirtualBuilderLinkedFile _linkedFile;

        private Command _importEntireProjectCommand;
        private Command _importSelectionMultipleToMultipleCommand;
        private Command _importSelectionMultipleToSingleCommand;
        private Command _updateImportedTasksCommand;
        private Command _launchProjectCommand;

        #region Public Properties
        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        public VirtualBuilderLinkedFile LinkedFile
        {
            get { return _linkedFile; }
        }

        /// <summary>Adds all tasks of the file, as its tree.</summary>
        public Command ImportEntireProjectCommand
        {
            get { return _importEntireProjectCommand; }
        }

        /// <summary>Adds one task per task selected in the planning application.</summary>
        public Command ImportSelectionMultipleToMultipleCommand
        {
            get { return _importSelectionMultipleToMultipleCommand; }
        }

        /// <summary>Adds one task for all tasks selected in the planning application, spanning them.</summary>
        public Command ImportSelectionMultipleToSingleCommand
        {
            get { return _importSelectionMultipleToSingleCommand; }
        }

        /// <summary>Gives the tasks scheduled from this file the file's current dates.</summary>
        public Command UpdateImportedTasksCommand
        {
            get { return _updateImportedTasksCommand; }
        }

        /// <summary>Opens the file in the application registered for it.</summary>
        public Command LaunchProjectCommand
        {
            get { return _launchProjectCommand; }
        }
        #endregion

        /// <summary>
        /// canImportSelection tells whether the planning application's selection can be read; without it the two
        /// selection commands cannot execute.
        /// </summary>
        protected LinkedPlanningHelper(VirtualBuilderProject project, VirtualBuilderLinkedFile linkedFile, bool canImportSelection)
        {
            _project = project;
            _linkedFile = linkedFile;

            _importEntireProjectCommand = new Command(() => Run(() => mpxjLoaderHelper.AddProjectFile(_project, ReadLinkedFile(), _linkedFile)), true);
            _importSelectionMultipleToMultipleCommand = new Command(() => Run(() => ImportSelection(false)), canImportSelection);
            _importSelectionMultipleToSingleCommand = new Command(() => Run(() => ImportSelection(true)), canImportSelection);
            _updateImportedTasksCommand = new Command(() => Run(UpdateImportedTasks), true);
            _launchProjectCommand = new Command(() => Run(() => Process.Start(_linkedFile.Path)), true);
        }

        /// <summary>Reads the linked file (at its current path) with MPXJ.</summary>
        protected abstract ProjectFile ReadLinkedFile();

        /// <summary>The unique ids of the tasks selected in the planning application that has the linked file open.</summary>
        protected virtual List<string> GetSelectedUniqueIds()
        {
            return new List<string>();
        }

        private void ImportSelection(bool toSingleTask)
        {
            Dictionary<string, Task> fileTasks = mpxjLoaderHelper.GetTasksByUniqueId(ReadLinkedFile());
            List<Task> selectedTasks = GetSelectedUniqueIds().Where(x => fileTasks.ContainsKey(x)).Select(x => fileTasks[x]).ToList();
            if (selectedTasks.Count == 0)
            {
                MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Open the linked file in its planning application, select the tasks to import and save it first."));
                return;
            }

            if (toSingleTask)
                mpxjLoaderHelper.Schedule(_project.Tasks.AddTask(), selectedTasks, _linkedFile);
            else
                foreach (Task task in selectedTasks)
                    mpxjLoaderHelper.Schedule(_project.Tasks.AddTask(), new List<Task> { task }, _linkedFile);

            _project.UpdateGanttRange();
        }

        /// <summary>
        /// Each scheduled task of this file takes the dates of its scheduled unique ids that the file still has;
        /// titles are left as they are.
        /// </summary>
        private void UpdateImportedTasks()
        {
            Dictionary<string, Task> fileTasks = mpxjLoaderHelper.GetTasksByUniqueId(ReadLinkedFile());
            HashSet<VirtualBuilderTask> scheduledTasks;
            if (!_project.Tasks.GetScheduledTasksPerLinkedFile().TryGetValue(_linkedFile, out scheduledTasks))
                return;

            foreach (VirtualBuilderTask task in scheduledTasks.Where(x => x.IsScheduled))
            {
                List<Task> tasks = task.ScheduledUniqueIds.Where(x => fileTasks.ContainsKey(x)).Select(x => fileTasks[x]).ToList();
                if (tasks.Count > 0)
                    mpxjLoaderHelper.SetDates(task, tasks);
            }
        }

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(exception);
                exceptionWindow.Show();
            }
        }
    }
}
