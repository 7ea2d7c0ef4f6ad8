/*
 * Describes one task type: a Guid, a name and four phase states (pre, active, post and changed).
 * Each phase is paired with a Sketchup material named after the type plus a suffix. Materials are
 * looked up by name through the owning collection's project on every access, which is why renaming
 * the type renames all four. The row methods convert to and from the VirtualBuilderTaskTypes
 * table. Put updates by Guid and inserts when the update reports false.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Telerik;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace ZennoRen
{
    public class VirtualBuilderTaskType : ViewModelBase
    {
        #region - FIELDS -

        private const string TABLENAME = "VirtualBuilderTaskTypes";

        /// <summary>
        /// Owner used to reach the project's Sketchup interface for material lookups.
        /// </summary>
        private VirtualBuilderTaskTypeCollection _collection;
        
        private Guid _guid;
        private string _name;

        private PhaseStates _prePhaseState;
        private PhaseStates _activePhaseState;
        private PhaseStates _postPhaseState;
        private PhaseStates _changedPhaseState;

        #endregion

        #region - CONSTRUCTORS -

        public VirtualBuilderTaskType(VirtualBuilderTaskTypeCollection collection)
        {          
            _collection = collection;           
            // Fresh identity for a new type; FromDataRow replaces it with the stored one.
            this._guid = Guid.NewGuid();
        }


        #endregion

        #region - PROPERTIES -

        public Guid Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                if (value != _guid)
                {
                    _guid = value;
                    this.OnPropertyChanged("Guid");
                }
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    // Materials are fetched under the old name before _name changes, because the
                    // getters build the lookup name from _name. Reading them afterwards would look
                    // up the new names instead of renaming the existing materials.
                    SketchupMaterial pre = PrePhaseMaterial;
                    SketchupMaterial active = ActivePhaseMaterial;
                    SketchupMaterial post = PostPhaseMaterial;
                    SketchupMaterial changed = ChangedPhaseMaterial;

                    _name = value;

                    // MATERIAL NAMES FOR THE TASK
                    pre.Name = _name + "_Pre";
                    active.Name = _name + "_Active";
                    post.Name = _name + "_Post";
                    changed.Name = _name + "_Changed";

                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Looked up on every read, so it follows the current name; for example, a type named Walls
        /// resolves Walls_Pre.
        /// </summary>
        public SketchupMaterial PrePhaseMaterial
        {
            get
            {
                return _collection.Project.Sketchup.GetSketchupMaterialForName(_name + "_Pre", true);
            }
        }

        public PhaseStates PrePhaseState
        {
            get
            {
                return _prePhaseState;
            }
            set
            {
                // Unlike Guid and Name, the phase state setters raise PropertyChanged even when
                // the value is unchanged.
                _prePhaseState = value;

                this.OnPropertyChanged("PrePhaseState");
            }
        }

        public SketchupMaterial ActivePhaseMaterial
        {
            get
            {
                return _collection.Project.Sketchup.GetSketchupMaterialForName(_name + "_Active", true);
            }
        }

        public PhaseStates ActivePhaseState
        {
            get
            {
                return _activePhaseState;
            }
            set
            {
                _activePhaseState = value;

                this.OnPropertyChanged("ActivePhaseState");
            }
        }

        public SketchupMaterial PostPhaseMaterial
        {
            get
            {
                return _collection.Project.Sketchup.GetSketchupMaterialForName(_name + "_Post", true);
            }
        }

        public PhaseStates PostPhaseState
        {
            get
            {
                return _postPhaseState;
            }
            set
            {
                _postPhaseState = value;

                this.OnPropertyChanged("PostPhaseState");
            }
        }

        public SketchupMaterial ChangedPhaseMaterial
        {
            get
            {
                return _collection.Project.Sketchup.GetSketchupMaterialForName(_name + "_Changed", true);
            }
        }

        public PhaseStates ChangedPhaseState
        {
            get
            {
                return _changedPhaseState;
            }
            set
            {
                _changedPhaseState = value;

                this.OnPropertyChanged("ChangedPhaseState");
            }
        }

        #endregion

        #region - METHODS -

        /// <summary>
        /// Column order is the guid as text, the name, then the pre, active, post and changed
        /// states as integers; FromDataRow reads the same order.
        /// </summary>
        public object[] ToDataRow()
        {
            object[] vals = new object[6];

            vals[0] = _guid.ToString();
            vals[1] = _name;

            vals[2] = (int)_prePhaseState;
            vals[3] = (int)_activePhaseState;
            vals[4] = (int)_postPhaseState;
            vals[5] = (int)_changedPhaseState;
      
            return vals;
        }

        /// <summary>
        /// Writes fields directly, so no PropertyChanged is raised and no material is renamed. A
        /// DBNull column leaves its field as it was. The array must have at least six entries.
        /// </summary>
        public void FromDataRow(object[] rowVals)
        {
            if (rowVals[0] != System.DBNull.Value) _guid = new Guid(rowVals[0].ToString());
            if (rowVals[1] != System.DBNull.Value) _name = (string)rowVals[1];

            if (rowVals[2] != System.DBNull.Value) _prePhaseState = (PhaseStates)Convert.ToInt32(rowVals[2]);
            if (rowVals[3] != System.DBNull.Value) _activePhaseState = (PhaseStates)Convert.ToInt32(rowVals[3]);
            if (rowVals[4] != System.DBNull.Value) _postPhaseState = (PhaseStates)Convert.ToInt32(rowVals[4]);
            if (rowVals[5] != System.DBNull.Value) _changedPhaseState = (PhaseStates)Convert.ToInt32(rowVals[5]);
        }

        /// <summary>
        /// Tries an update keyed on Guid first and inserts only when the update returns false.
        /// Returns false if both fail.
        /// </summary>
        public bool Put()
        {
            if (update())
            {
                return true;
            }
            else if (insert())
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool insert()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();

            vals.Add("Guid", Guid.ToString());
            vals.Add("Name", _name);
            vals.Add("PrePhaseState", ((int)_prePhaseState).ToString());
            vals.Add("ActivePhaseState", ((int)_activePhaseState).ToString());
            vals.Add("PostPhaseState", ((int)_postPhaseState).ToString());
            vals.Add("ChangedPhaseState", ((int)_changedPhaseState).ToString());

            return VirtualBuilderApplication.Project.Database.Insert(TABLENAME, vals);
        }

        /// <summary>
        /// Guid is left out of the update set because it selects the row.
        /// </summary>
        private bool update()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();

            vals.Add("Name", _name);
            vals.Add("PrePhaseState", ((int)_prePhaseState).ToString());
            vals.Add("ActivePhaseState", ((int)_activePhaseState).ToString());
            vals.Add("PostPhaseState", ((int)_postPhaseState).ToString());
            vals.Add("ChangedPhaseState", ((int)_changedPhaseState).ToString());

            return VirtualBuilderApplication.Project.Database.Update(TABLENAME, vals, String.Format("VirtualBuilderTaskTypes.Guid = \"{0}\"", _guid.ToString()));
        }

        public bool Delete()
        {
            return VirtualBuilderApplication.Project.Database.Delete(TABLENAME, String.Format("VirtualBuilderTaskTypes.Guid = \"{0}\"", _guid.ToString()));
        }

        /// <summary>
        /// Returns Name, which stays null until a name is set or loaded.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        #endregion
    }
}
