/*
 * Holds a project's task types, loading them from the VirtualBuilderTaskTypes table and saving
 * each back through its Put. Application-wide default types are stored as one comma-separated
 * string. SaveCurrentTaskTypesAsApplicationDefaults writes that string, and
 * LoadApplicationDefaultTaskTypes reads it back, adding the types whose names are not already
 * present. New types are created through AddTaskType, which gives each a unique name before any
 * material settings are applied.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

using Telerik;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace ZennoRen
{
    public class VirtualBuilderTaskTypeCollection : ObservableCollection<VirtualBuilderTaskType>
    {
        #region - FIELDS -

        /// <summary>
        /// Exposed through Project so each task type can reach Sketchup materials.
        /// </summary>
        private VirtualBuilderProject _project;

        #endregion

        #region - PROPERTIES -

        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        #endregion

        #region - CONSTRUCTUORS -

        public VirtualBuilderTaskTypeCollection(VirtualBuilderProject project)
        {
            _project = project;
        }

        #endregion

        #region - METHODS -

        /// <summary>
        /// Appends matching rows in query order and returns the new Count, or 0 when no row
        /// matched. The query runs on the application project's database rather than on _project's.
        /// Null arguments throw inside the try, and any error shows an ExceptionsWindow.
        /// </summary>
        public int Load(string whereQuery, string orderQuery)
        {
            try
            {
                string queryString = "Select * from VirtualBuilderTaskTypes";

                if (whereQuery.Trim() != "")
                {
                    queryString += " where " + whereQuery;
                }

                if (orderQuery.Trim() != "")
                {
                    queryString += " order by " + orderQuery;
                }

                DataTable dataTable = VirtualBuilderApplication.Project.Database.GetDataTable(queryString);

                if (dataTable.Rows.Count == 0)
                {
                    // No Matching Record Found
                    return 0;
                }

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    VirtualBuilderTaskType newTaskType = new VirtualBuilderTaskType(this);

                    newTaskType.FromDataRow(dataTable.Rows[i].ItemArray);

                    this.Add(newTaskType);
                }
            }
            catch (Exception ex)
            {
                ExceptionsWindow error = new ExceptionsWindow(ex);
                error.Show();
            }

            return this.Count;
        }

        public void LoadApplicationDefaultTaskTypes()
        {
            // parse the default types
            string newDefaultTaskTypes = VirtualBuilderApplication.DefaultTaskTypes;
            // The layout is the type count, then 21 fields per type. Each type has its name,
            // followed by state, alpha, red, green and blue for the pre, active, post and changed
            // phases in turn. Names must not contain commas, since Split would shift every later
            // field.
            string[] parsedTaskTypes = newDefaultTaskTypes.Split(',');
            // Parsed outside the per-type try, so a non-numeric count throws out of the method.
            int numOfTypes = Convert.ToInt32(parsedTaskTypes[0]);

            for (int i = 0; i < numOfTypes; i++)
            {
                try
                {
                    // Type i starts at field 1 + i*21. For i = 1, the name is field 22, the pre
                    // state field 23 and the changed blue component field 42.
                    string typeName = parsedTaskTypes[1 + i * 21];

                    // Types whose names already exist are kept as they are, not overwritten by the
                    // defaults.
                    if (this.Items.Any(x => x.Name == typeName))
                    {
                        continue;
                    }

                    // The type is in the collection from here on. If a later field fails to parse,
                    // the catch reports it and the partly set type stays.
                    VirtualBuilderTaskType ttype = AddTaskType();

                    // Renames the four materials before their colours are set, so the colours land
                    // on materials carrying this name.
                    ttype.Name = typeName;

                    ttype.PrePhaseState = (PhaseStates)Convert.ToInt32(parsedTaskTypes[2 + i * 21]);
                    SketchupMaterial prematerial = ttype.PrePhaseMaterial;
                    prematerial.Alpha = Convert.ToInt32(parsedTaskTypes[3 + i * 21]);
                    // The casts to byte keep the low eight bits, so 300 becomes 44. The same Alpha
                    // value is stored on the material and used as the colour's alpha.
                    prematerial.Color = Color.FromArgb((byte)prematerial.Alpha, (byte)Convert.ToInt32(parsedTaskTypes[4 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[5 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[6 + i * 21]));

                    ttype.ActivePhaseState = (PhaseStates)Convert.ToInt32(parsedTaskTypes[7 + i * 21]);
                    SketchupMaterial activematerial = ttype.ActivePhaseMaterial;
                    activematerial.Alpha = Convert.ToInt32(parsedTaskTypes[8 + i * 21]);
                    activematerial.Color = Color.FromArgb((byte)activematerial.Alpha, (byte)Convert.ToInt32(parsedTaskTypes[9 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[10 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[11 + i * 21]));

                    ttype.PostPhaseState = (PhaseStates)Convert.ToInt32(parsedTaskTypes[12 + i * 21]);
                    SketchupMaterial postmaterial = ttype.PostPhaseMaterial;
                    postmaterial.Alpha = Convert.ToInt32(parsedTaskTypes[13 + i * 21]);
                    postmaterial.Color = Color.FromArgb((byte)postmaterial.Alpha, (byte)Convert.ToInt32(parsedTaskTypes[14 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[15 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[16 + i * 21]));

                    ttype.ChangedPhaseState = (PhaseStates)Convert.ToInt32(parsedTaskTypes[17 + i * 21]);
                    SketchupMaterial changedmaterial = ttype.ChangedPhaseMaterial;
                    changedmaterial.Alpha = Convert.ToInt32(parsedTaskTypes[18 + i * 21]);
                    changedmaterial.Color = Color.FromArgb((byte)changedmaterial.Alpha, (byte)Convert.ToInt32(parsedTaskTypes[19 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[20 + i * 21]), (byte)Convert.ToInt32(parsedTaskTypes[21 + i * 21]));

                }
                catch (Exception ex)
                {
                    ExceptionsWindow error = new ExceptionsWindow(ex);
                    error.Show();
                }
            }
        }

        public void SaveCurrentTaskTypesAsApplicationDefaults()
        {
            string newDefaultTaskTypes = "";

            // The leading count is the number of types, the field LoadApplicationDefaultTaskTypes
            // reads first.
            newDefaultTaskTypes += this.Items.Count.ToString();

            foreach (VirtualBuilderTaskType type in this.Items)
            {
                // TASK TYPE
                newDefaultTaskTypes += "," + type.Name;
                newDefaultTaskTypes += "," + ((int)type.PrePhaseState).ToString();
                // Only the material's Alpha and the colour's R, G and B are written; on load, the
                // colour's alpha channel is rebuilt from Alpha.
                newDefaultTaskTypes += "," + type.PrePhaseMaterial.Alpha.ToString();
                newDefaultTaskTypes += "," + type.PrePhaseMaterial.Color.R.ToString();
                newDefaultTaskTypes += "," + type.PrePhaseMaterial.Color.G.ToString();
                newDefaultTaskTypes += "," + type.PrePhaseMaterial.Color.B.ToString();

                newDefaultTaskTypes += "," + ((int)type.ActivePhaseState).ToString();
                newDefaultTaskTypes += "," + type.ActivePhaseMaterial.Alpha.ToString();
                newDefaultTaskTypes += "," + type.ActivePhaseMaterial.Color.R.ToString();
                newDefaultTaskTypes += "," + type.ActivePhaseMaterial.Color.G.ToString();
                newDefaultTaskTypes += "," + type.ActivePhaseMaterial.Color.B.ToString();

                newDefaultTaskTypes += "," + ((int)type.PostPhaseState).ToString();
                newDefaultTaskTypes += "," + type.PostPhaseMaterial.Alpha.ToString();
                newDefaultTaskTypes += "," + type.PostPhaseMaterial.Color.R.ToString();
                newDefaultTaskTypes += "," + type.PostPhaseMaterial.Color.G.ToString();
                newDefaultTaskTypes += "," + type.PostPhaseMaterial.Color.B.ToString();

                newDefaultTaskTypes += "," + ((int)type.ChangedPhaseState).ToString();
                newDefaultTaskTypes += "," + type.ChangedPhaseMaterial.Alpha.ToString();
                newDefaultTaskTypes += "," + type.ChangedPhaseMaterial.Color.R.ToString();
                newDefaultTaskTypes += "," + type.ChangedPhaseMaterial.Color.G.ToString();
                newDefaultTaskTypes += "," + type.ChangedPhaseMaterial.Color.B.ToString();
            }

            VirtualBuilderApplication.DefaultTaskTypes = newDefaultTaskTypes;
        }

        /// <summary>
        /// Saves every type through Put and ignores the boolean results.
        /// </summary>
        public void Save()
        {
            foreach (var taskType in this.Items)
            {
                taskType.Put();
            }
        }

        public VirtualBuilderTaskType AddTaskType()
        {
            var newTaskType = new VirtualBuilderTaskType(this);
            // Appending the new Guid keeps default names distinct, which keeps each type's
            // material names apart from those of other types.
            newTaskType.Name = VirtualBuilderApplication.NewTaskTypeDefaultName + newTaskType.Guid.ToString();

            newTaskType.PrePhaseState = VirtualBuilderApplication.NewTaskTypeDefaultPrePhaseState;
            newTaskType.ActivePhaseState = VirtualBuilderApplication.NewTaskTypeDefaultActivePhaseState;
            newTaskType.PostPhaseState = VirtualBuilderApplication.NewTaskTypeDefaultPostPhaseState;
            newTaskType.ChangedPhaseState = VirtualBuilderApplication.NewTaskTypeDefaultChangedPhaseState;

            this.Add(newTaskType);

            return newTaskType;
        }

        public VirtualBuilderTaskType GetTaskTypeForGuid(Guid guid)
        {
            try
            {
                // First throws when no type has the guid, and the catch returns null instead.
                VirtualBuilderTaskType foundTaskType = this.First(x => x.Guid == guid);

                return foundTaskType;
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
