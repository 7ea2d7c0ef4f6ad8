// Stand-in for net.sf.mpxj.ProjectFile (MPXJ, run on .NET through IKVM): a project read by a reader, holding its
// tasks as a tree (getChildTasks) and as one list in reading order (getAllTasks).
namespace net.sf.mpxj
{
    public sealed class ProjectFile
    {
        private readonly java.util.ArrayList childTasks = new java.util.ArrayList();
        private readonly java.util.ArrayList allTasks = new java.util.ArrayList();

        /// <summary>Adds a top-level task.</summary>
        public Task addTask()
        {
            Task task = new Task(this);
            childTasks.add(task);
            return task;
        }

        /// <summary>The top-level tasks (java.util.List of Task).</summary>
        public java.util.List getChildTasks()
        {
            return childTasks;
        }

        /// <summary>Every task of the project (java.util.List of Task).</summary>
        public java.util.List getAllTasks()
        {
            return allTasks;
        }

        internal void register(Task task)
        {
            allTasks.add(task);
        }
    }
}
