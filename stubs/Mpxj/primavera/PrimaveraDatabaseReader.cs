// Stand-in for net.sf.mpxj.primavera.PrimaveraDatabaseReader (MPXJ, run on .NET through IKVM): the reader of a
// Primavera P6 database over JDBC. Unlike the other readers of this stand-in it does its work: it queries the P6
// schema's PROJECT, PROJWBS and TASK tables through the java.sql.Connection it is given, with the values as
// parameters, and builds a ProjectFile whose tasks are the project's WBS nodes (summary tasks) and activities.
using System;
using System.Collections.Generic;
using System.Linq;

namespace net.sf.mpxj.primavera
{
    public sealed class PrimaveraDatabaseReader
    {
        private const int ROOT = -1;

        private java.sql.Connection connection;
        private int projectID;

        public void setConnection(java.sql.Connection connection)
        {
            this.connection = connection;
        }

        public void setProjectID(int projectID)
        {
            this.projectID = projectID;
        }

        /// <summary>
        /// The projects of the database (EPS nodes excluded), ordered by short name: a java.util.Map of project ID
        /// (java.lang.Integer) to short name (string).
        /// </summary>
        /// <exception cref="MPXJException">the query failed; the cause is the SQLException.</exception>
        public java.util.Map listProjects()
        {
            java.util.HashMap projects = new java.util.HashMap();
            query("SELECT proj_id, proj_short_name FROM project WHERE project_flag = ? ORDER BY proj_short_name",
                statement => statement.setString(1, "Y"),
                row => projects.put(java.lang.Integer.valueOf(row.getInt("proj_id")), row.getString("proj_short_name")));
            return projects;
        }

        /// <summary>
        /// Reads the project set by setProjectID. Each WBS node below the project's own node becomes a summary task
        /// under its parent node (its unique ID is wbs_id, or a free number when an activity has that ID); each
        /// activity becomes a task under its WBS node (unique ID task_id; start and finish are the actual dates, else
        /// the early dates, else the planned ones; TT_Mile and TT_FinMile activities are milestones). Within a node the
        /// activities come first, in task code order, then the child nodes in sequence order. A summary task spans
        /// its children.
        /// </summary>
        /// <exception cref="MPXJException">a query failed; the cause is the SQLException.</exception>
        public ProjectFile read()
        {
            List<Wbs> nodes = new List<Wbs>();
            query("SELECT wbs_id, parent_wbs_id, wbs_name, proj_node_flag FROM projwbs WHERE proj_id = ? ORDER BY seq_num",
                statement => statement.setInt(1, projectID),
                row => nodes.Add(new Wbs(row.getInt("wbs_id"), row.getInt("parent_wbs_id"), row.getString("wbs_name"), row.getString("proj_node_flag") == "Y")));

            List<Activity> activities = new List<Activity>();
            query("SELECT task_id, wbs_id, task_name, task_type, act_start_date, early_start_date, target_start_date, act_end_date, early_end_date, target_end_date FROM task WHERE proj_id = ? ORDER BY task_code",
                statement => statement.setInt(1, projectID),
                row =>
                {
                    int id = row.getInt("task_id");
                    int wbsId = row.getInt("wbs_id");
                    string name = row.getString("task_name");
                    string type = row.getString("task_type");
                    java.util.Date start = firstDate(row.getTimestamp("act_start_date"), row.getTimestamp("early_start_date"), row.getTimestamp("target_start_date"));
                    java.util.Date finish = firstDate(row.getTimestamp("act_end_date"), row.getTimestamp("early_end_date"), row.getTimestamp("target_end_date"));
                    activities.Add(new Activity(id, wbsId, name, type == "TT_Mile" || type == "TT_FinMile", start, finish));
                });

            // Nodes and activities hang under ROOT when their parent is the project's own node or unknown.
            Dictionary<int, Wbs> nodesById = nodes.ToDictionary(x => x.Id);
            Func<int, int> parentKey = id => nodesById.ContainsKey(id) && !nodesById[id].IsProjectNode ? id : ROOT;
            ILookup<int, Wbs> nodesByParent = nodes.Where(x => !x.IsProjectNode).ToLookup(x => parentKey(x.ParentId));
            ILookup<int, Activity> activitiesByNode = activities.ToLookup(x => parentKey(x.WbsId));
            HashSet<int> activityIds = new HashSet<int>(activities.Select(x => x.Id));
            int freeId = nodes.Select(x => x.Id).Concat(activityIds).DefaultIfEmpty(0).Max() + 1;

            ProjectFile file = new ProjectFile();
            addChildren(file.addTask, ROOT, nodesByParent, activitiesByNode, activityIds, ref freeId);
            return file;
        }

        private static void addChildren(Func<Task> addTask, int nodeId, ILookup<int, Wbs> nodesByParent, ILookup<int, Activity> activitiesByNode, HashSet<int> activityIds, ref int freeId)
        {
            foreach (Activity activity in activitiesByNode[nodeId])
            {
                Task task = addTask();
                task.setUniqueID(java.lang.Integer.valueOf(activity.Id));
                task.setName(activity.Name);
                task.setMilestone(activity.Milestone);
                task.setStart(activity.Start);
                task.setFinish(activity.Finish);
            }

            foreach (Wbs node in nodesByParent[nodeId])
            {
                Task summary = addTask();
                summary.setUniqueID(java.lang.Integer.valueOf(activityIds.Contains(node.Id) ? freeId++ : node.Id));
                summary.setName(node.Name);
                addChildren(summary.addTask, node.Id, nodesByParent, activitiesByNode, activityIds, ref freeId);

                List<Task> children = new List<Task>();
                for (int i = 0; i < summary.getChildTasks().size(); i++)
                {
                    children.Add((Task)summary.getChildTasks().get(i));
                }
                summary.setStart(children.Select(x => x.getStart()).Where(x => x != null).OrderBy(x => x.getTime()).FirstOrDefault());
                summary.setFinish(children.Select(x => x.getFinish()).Where(x => x != null).OrderBy(x => x.getTime()).LastOrDefault());
            }
        }

        /// <summary>Runs the query with the parameters that bind sets and hands each row to readRow.</summary>
        private void query(string sql, Action<java.sql.PreparedStatement> bind, Action<java.sql.ResultSet> readRow)
        {
            try
            {
                java.sql.PreparedStatement statement = connection.prepareStatement(sql);
                try
                {
                    bind(statement);
                    java.sql.ResultSet rows = statement.executeQuery();
                    try
                    {
                        while (rows.next())
                        {
                            readRow(rows);
                        }
                    }
                    finally
                    {
                        rows.close();
                    }
                }
                finally
                {
                    statement.close();
                }
            }
            catch (java.sql.SQLException exception)
            {
                throw new MPXJException("Error reading the Primavera P6 database: " + exception.getMessage(), exception);
            }
        }

        private static java.util.Date firstDate(params java.util.Date[] dates)
        {
            return dates.FirstOrDefault(x => x != null);
        }

        private sealed class Wbs
        {
            internal readonly int Id;
            internal readonly int ParentId;
            internal readonly string Name;
            internal readonly bool IsProjectNode;

            internal Wbs(int id, int parentId, string name, bool isProjectNode)
            {
                Id = id;
                ParentId = parentId;
                Name = name;
                IsProjectNode = isProjectNode;
            }
        }

        private sealed class Activity
        {
            internal readonly int Id;
            internal readonly int WbsId;
            internal readonly string Name;
            internal readonly bool Milestone;
            internal readonly java.util.Date Start;
            internal readonly java.util.Date Finish;

            internal Activity(int id, int wbsId, string name, bool milestone, java.util.Date start, java.util.Date finish)
            {
                Id = id;
                WbsId = wbsId;
                Name = name;
                Milestone = milestone;
                Start = start;
                Finish = finish;
            }
        }
    }
}
