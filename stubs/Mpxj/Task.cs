// Stand-in for net.sf.mpxj.Task (MPXJ, run on .NET through IKVM): a task of a ProjectFile, with its child tasks.
// Dates are java.util.Date instants; the unique ID is a java.lang.Integer.
namespace net.sf.mpxj
{
    public sealed class Task
    {
        private readonly ProjectFile file;
        private readonly java.util.ArrayList childTasks = new java.util.ArrayList();
        private string name;
        private java.lang.Integer uniqueID;
        private java.util.Date start;
        private java.util.Date finish;
        private bool milestone;

        internal Task(ProjectFile file)
        {
            this.file = file;
            file.register(this);
        }

        /// <summary>Adds a child task.</summary>
        public Task addTask()
        {
            Task task = new Task(file);
            childTasks.add(task);
            return task;
        }

        /// <summary>The child tasks (java.util.List of Task).</summary>
        public java.util.List getChildTasks()
        {
            return childTasks;
        }

        public string getName()
        {
            return name;
        }

        public void setName(string name)
        {
            this.name = name;
        }

        public java.lang.Integer getUniqueID()
        {
            return uniqueID;
        }

        public void setUniqueID(java.lang.Integer uniqueID)
        {
            this.uniqueID = uniqueID;
        }

        public java.util.Date getStart()
        {
            return start;
        }

        public void setStart(java.util.Date start)
        {
            this.start = start;
        }

        public java.util.Date getFinish()
        {
            return finish;
        }

        public void setFinish(java.util.Date finish)
        {
            this.finish = finish;
        }

        public bool getMilestone()
        {
            return milestone;
        }

        public void setMilestone(bool milestone)
        {
            this.milestone = milestone;
        }
    }
}
