/*
 * Wraps SketchUp model objects (entities, layers, materials and scenes) as view-model classes
 * whose properties read and write the live Ruby objects through the shared Sketchup instance on
 * every access, instead of caching their values. An entity is found again by its Guid each time,
 * and layers and materials by their name. The main job of SketchupEntity is switching materials
 * and restoring them. The first change records the entity's original material, back material and
 * component definition in Ruby-side attributes, together with a status string. A later reset puts
 * those originals back and clears the attributes. The slow variants also recurse into the child
 * entities of groups and component instances, while the fast ones touch only the entity itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace ZennoRen
{
    /// <summary>
    /// Entity wrapper keyed by a Guid; only the Sketchup owner, the Guid and two values read once
    /// in the constructor are kept, everything else is fetched from Ruby on demand.
    /// </summary>
    public class SketchupEntity : ViewModelBase
    {
        Sketchup _sketchup;
        Guid _suid;
        string _oldVersionSuid;
        string _rubyClassName;

        /// <summary>
        /// Resolved anew on each read through GetRubyEntityForSuid, so nearly every property below
        /// costs a lookup plus a Ruby call.
        /// </summary>
        public object RubyEntity
        {
            get 
            { 
                return _sketchup.GetRubyEntityForSuid(_suid); 
            }
        }
        public Sketchup Sketchup
        {
            get { return _sketchup; }
        }
        public Guid Suid
        {
            get { return _suid; }
        }
        public string OldVersionSuid
        {
            get { return _oldVersionSuid; }
        }
        /// <summary>
        /// Backed by a Ruby-side attribute pair; the getter treats both null and Type.Missing as no
        /// value and maps them to null. The setter writes and raises the change only when the value
        /// differs from what Ruby currently returns.
        /// </summary>
        public string OriginalMaterialName
        {
            get 
            { 
                object result = _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_original_material", null);
                if (result != null && !result.Equals(Type.Missing))
                    return result.ToString();
                else
                    return null;
            }
            set 
            {
                if (value != OriginalMaterialName)
                {
                    _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_original_material=", new object[] { value });
                    OnPropertyChanged("OriginalMaterialName");
                }
            }
        }
        public string OriginalBackMaterialName
        {
            get
            {
                object result = _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_original_back_material", null);
                if (result != null && !result.Equals(Type.Missing))
                    return result.ToString();
                else
                    return null;
            }
            set
            {
                if (value != OriginalBackMaterialName)
                {
                    _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_original_back_material=", new object[] { value });
                    OnPropertyChanged("OriginalBackMaterialName");
                }
            }
        }
        public string TypestatusName
        {
            get
            {
                object result = _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_typestatus", null);
                if (result != null && !result.Equals(Type.Missing))
                    return result.ToString();
                else
                    return null;
            }
            set
            {
                if (value != TypestatusName)
                {
                    _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_typestatus=", new object[] { value });
                    OnPropertyChanged("TypestatusName");
                }
            }
        }
        /// <summary>
        /// Holds the definition name recorded before the first status change of a component
        /// instance; unlike the other recorded names, the setter writes and notifies without
        /// comparing to the current value.
        /// </summary>
        public string OriginalComponentDefinitionName
        {
            get
            {
                object result = _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_original_component_definition", null);
                if (result != null && !result.Equals(Type.Missing))
                    return result.ToString();
                else
                    return null;
            }
            set
            {
                _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_original_component_definition=", new object[] { value });
                OnPropertyChanged("OriginalComponentDefinitionName");
            }
        }
        public string RubyClassName
        {
            get { return _rubyClassName; }
        }
        /// <summary>
        /// Inverts the Ruby deleted? result, so an entity erased from the model reports false while
        /// its Guid still resolves.
        /// </summary>
        public bool IsValid
        {
            get 
            { 
                return !Convert.ToBoolean(_sketchup.ExecuteOnRubyObject(RubyEntity, "deleted?", null));
            }
        }
        /// <summary>
        /// Only groups and component instances can be solids here; every other class, and any
        /// exception raised by the manifold? call, gives false.
        /// </summary>
        public bool IsSolid
        {
            get
            {
                if (_rubyClassName != "Group" && _rubyClassName != "ComponentInstance")
                    return false;
                try
                {
                    return Convert.ToBoolean(_sketchup.ExecuteOnRubyObject(RubyEntity, "manifold?", null));
                }
                catch { return false; }
            }
        }
        public bool IsVisible
        {
            get { return Convert.ToBoolean(_sketchup.ExecuteOnRubyObject(RubyEntity, "visible?", null)); }
            set { _sketchup.ExecuteOnRubyObject(RubyEntity, "visible=", new object[] { value }); }
        }
        public bool IsSelected
        {
            get { return Convert.ToBoolean(_sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_selected?", null)); }
            set { _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_selected=", new object[] { value }); }
        }
        /// <summary>
        /// Returns the wrapper for the material's name, or null when the call throws or Ruby gives
        /// Type.Missing for an entity without material.
        /// </summary>
        public SketchupMaterial CurrentMaterial
        {
            get 
            {
                object rubyResult = null;
                try
                {
                    rubyResult = _sketchup.ExecuteOnRubyObject(RubyEntity, "material", null);
                }
                catch { return null; }
                if (!rubyResult.Equals(Type.Missing))
                {
                    string name = _sketchup.ExecuteOnRubyObject(rubyResult, "name", null).ToString();
                    return _sketchup.GetSketchupMaterialForName(name, true);
                }               
                return null;
            }
            // Private because material changes must go through the Set/Reset methods, which keep
            // the recorded originals and the status in step; passing null sends a null name, and
            // any exception is swallowed.
            private set
            {
                try
                {
                    object rubyResult = _sketchup.ExecuteOnRubyObject(RubyEntity, "material=",
                        new object[] { value != null ? value.Name : null });
                }
                catch { }
            }
        }
        public SketchupMaterial CurrentBackMaterial
        {
            get
            {
                object rubyResult = null;
                try
                {
                    rubyResult = _sketchup.ExecuteOnRubyObject(RubyEntity, "back_material", null);
                }
                catch { return null; }
                if (!rubyResult.Equals(Type.Missing))
                {
                    string name = _sketchup.ExecuteOnRubyObject(rubyResult, "name", null).ToString();
                    return _sketchup.GetSketchupMaterialForName(name, true);
                }
                return null;
            }
            private set
            {
                try
                {
                    object rubyResult = _sketchup.ExecuteOnRubyObject(RubyEntity, "back_material=",
                        new object[] { value != null ? value.Name : null });
                }
                catch { }
            }
        }
        /// <summary>
        /// Name of the entity's current component definition as reported by the Ruby-side helper;
        /// null when the helper returns nothing.
        /// </summary>
        public string CurrentComponentDefinitionName
        {
            get 
            {
                object result = _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_component_definition_name", null);
                if (result != null && !result.Equals(Type.Missing))
                    return result.ToString();
                else
                    return null;
            }
            // Assigning this switches the instance to another definition by name, which the reset
            // and the component status logic rely on; failures are ignored.
            private set
            {
                try
                {
                    _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_component_definition_name=", new object[] { value });
                }
                catch { }
            }
        }
        /// <summary>
        /// Only groups, component instances and component definitions have a name here; other
        /// classes get null, and only groups and instances accept a new one.
        /// </summary>
        public string Name
        {
            get 
            {
                if (RubyClassName == "Group" || RubyClassName == "ComponentInstance" || RubyClassName == "ComponentDefinition")
                    return _sketchup.ExecuteOnRubyObject(RubyEntity, "name", null).ToString();
                else
                    return null;
            }
            set
            {
                if (RubyClassName == "Group" || RubyClassName == "ComponentInstance")
                {
                    // A null name is sent as an empty string, since the Ruby name= is always given
                    // a string.
                    string size = value == null ? "" : value;
                    _sketchup.ExecuteOnRubyObject(RubyEntity, "name=", new object[] { size });
                }
            }
        }
        /// <summary>
        /// Reads the Ruby layer, then its name, and maps it to a SketchupLayer through
        /// GetSketchupLayerForName with the flag set to true; the setter assigns by layer name.
        /// </summary>
        public SketchupLayer Layer
        {
            get 
                {
                    object rubyLayerResult = 
                        _sketchup.ExecuteOnRubyObject(RubyEntity, "layer", null);
                    string name =
                        _sketchup.ExecuteOnRubyObject(rubyLayerResult, "name", null).ToString();
                    return _sketchup.GetSketchupLayerForName(name, true);
                }
            set
            {
                string layerName = value.Name;
                _sketchup.ExecuteOnRubyObject(RubyEntity, "layer=", new object[] { layerName });
            }
        }
        /// <summary>
        /// Each point property makes a fresh Ruby evaluation, so callers that need several values
        /// should keep the result in a local.
        /// </summary>
        public Point3D CenterPoint
        {
            get
            {
                return CalculateCenterPoint();
            }
        }
        public Point3D MaxPoint
        {
            get
            {
                return CalculateMaxPoint();
            }
        }
        public Point3D MinPoint
        {
            get
            {
                return CalculateMinPoint();
            }
        }
        /// <summary>
        /// Reads CenterPoint twice and MaxPoint once, so three Ruby evaluations produce one point;
        /// MinCenterPoint does the same with MinPoint.
        /// </summary>
        public Point3D MaxCenterPoint
        {
            get { return new Point3D(CenterPoint.X, CenterPoint.Y, MaxPoint.Z); }
        }
        public Point3D MinCenterPoint
        {
            get { return new Point3D(CenterPoint.X, CenterPoint.Y, MinPoint.Z); }
        }
        public Mesh Mesh
        {
            get
            {
                return CalculateMesh();
            }
        }
        public Point3D OriginAccordingToParent
        {
            get
            {
                return GetOriginAccordingToParent();
            }
        }
        public int RubyObjectID
        {
            get
            {
                return GetRubyObjectID();
            }
        }

        /// <summary>
        /// The Ruby entity for the Guid must already be resolvable here, because the constructor
        /// reads attributes from it at once.
        /// </summary>
        public SketchupEntity(Sketchup sketchup, Guid suid)
        {
            _sketchup = sketchup;
            _suid = suid;
            // Caches the Ruby class name once, so later class checks and the material switches
            // need no Ruby call.
            LoadPropertiesFromAttributes();
        }

        public override string ToString()
        {
            return _suid.ToString();
        }

        /// <summary>
        /// Missing attributes become null; an entity with no recorded old-version id keeps
        /// _oldVersionSuid null.
        /// </summary>
        private void LoadPropertiesFromAttributes()
        {
            object rubyResult = _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_old_version_suid", null);
            this._oldVersionSuid = rubyResult == null || rubyResult.Equals(Type.Missing) ? null : rubyResult.ToString();
            rubyResult = _sketchup.ExecuteOnRubyObject(RubyEntity, "typename", null);
            this._rubyClassName = rubyResult == null || rubyResult.Equals(Type.Missing) ? null : rubyResult.ToString();
        }
        /// <summary>
        /// Fast reset applies the no-material status instead of restoring the recorded originals,
        /// and does not visit children; groups and component instances share the group path.
        /// </summary>
        public void ResetMaterialFast()
        {
            switch (_rubyClassName)
            {
                case "Face":
                    SetFaceFast(null);
                    break;
                case "Group":
                    SetGroupFast(null);
                    break;
                case "ComponentInstance":
                    SetGroupFast(null);
                    break;
            }
        }

        /// <summary>
        /// Restores the originals recorded by the first status change; entities of any other class
        /// are left alone.
        /// </summary>
        public void ResetMaterialSlow()
        {
            switch (_rubyClassName)
            {
                case "Face":
                    ResetFaceSlow();
                    break;
                case "Group":
                    ResetGroupSlow();
                    break;
                case "ComponentInstance":
                    ResetComponentInstanceSlow();
                    break;
            }
        }
        /// <summary>
        /// Changes only the entity itself: no layer check, no unique copies and no recursion into
        /// children.
        /// </summary>
        public void SetMaterialFast(SketchupMaterial material)
        {
            switch (_rubyClassName)
            {
                case "Face":
                    SetFaceFast(material);
                    break;
                case "Group":
                    SetGroupFast(material);
                    break;
                case "ComponentInstance":
                    SetGroupFast(material);
                    break;
            }
        }
        /// <summary>
        /// Faces have no children, so the fast face path already is the complete slow path for
        /// them.
        /// </summary>
        public void SetMaterialSlow(SketchupMaterial material)
        {
            switch (_rubyClassName)
            {
                case "Face":
                    SetFaceFast(material);
                    break;
                case "Group":
                    SetGroupSlow(material);
                    break;
                case "ComponentInstance":
                    SetComponentInstanceSlow(material);
                    break;
            }
        }
        /// <summary>
        /// Groups and component instances get the material directly on themselves after their
        /// status is cleared, without a new status string.
        /// </summary>
        public void SetMaterial(SketchupMaterial material)
        {
            switch (_rubyClassName)
            {
                case "Face":
                    SetFaceFast(material);
                    break;
                case "Group":
                    SetGroupMaterial(material);
                    break;
                case "ComponentInstance":
                    SetGroupMaterial(material);
                    break;
            }
        }

        /// <summary>
        /// A null status means no change was ever recorded, so there is nothing to restore.
        /// </summary>
        private void ResetFaceSlow()
        {
            if (TypestatusName == null)
            {
                return;
            }

            // If the recorded back material no longer exists in the model, the lookup without
            // creation gives null and the face gets no back material.
            if (OriginalBackMaterialName != null)
            {
                SketchupMaterial material = _sketchup.GetSketchupMaterialForName(OriginalBackMaterialName, false);
                if (material != null)
                    CurrentBackMaterial = material;
                else
                    CurrentBackMaterial = null;
            }
            else
                CurrentBackMaterial = null;

            if (OriginalMaterialName != null)
            {
                SketchupMaterial material = _sketchup.GetSketchupMaterialForName(OriginalMaterialName, false);
                if (material != null)
                    CurrentMaterial = material;
                else
                    CurrentMaterial = null;
            }
            else
                CurrentMaterial = null;
            // Clearing the attributes only after restoring matters, because the branches above
            // read them.
            OriginalBackMaterialName = null;
            OriginalMaterialName = null;
            TypestatusName = null;
        }
        /// <summary>
        /// The group's own material is restored first, then every child is reset the same way,
        /// recursing through nested groups and instances.
        /// </summary>
        private void ResetGroupSlow()
        {
            if (TypestatusName == null)
            {
                return;
            }

            if (OriginalMaterialName != null)
            {
                SketchupMaterial material = _sketchup.GetSketchupMaterialForName(OriginalMaterialName, false);
                if (material != null)
                    CurrentMaterial = material;
                else
                    CurrentMaterial = null;
            }
            else
                CurrentMaterial = null;

            OriginalMaterialName = null;
            TypestatusName = null;

            foreach (SketchupEntity childEntity
                in _sketchup.GetChildEntitiesForSketchupEntity(this))
            {
                childEntity.ResetMaterialSlow();
                _sketchup.RemoveEntityFromDictionaries(childEntity);
            }
        }
        /// <summary>
        /// A recorded definition that differs from the current one is restored by name; children
        /// are reset only when no definition was recorded or it is still current.
        /// </summary>
        private void ResetComponentInstanceSlow()
        {
            if (TypestatusName == null)
            {
                return;
            }

            if (OriginalComponentDefinitionName != null)
            {
                if (OriginalComponentDefinitionName != CurrentComponentDefinitionName)
                {
                    // If the original definition was removed from the model, a message box is
                    // shown and the instance keeps its current definition.
                    object result = GetRubyDefinitionForName(OriginalComponentDefinitionName);
                    if (result == null || result.Equals(Type.Missing))
                        System.Windows.MessageBox.Show("original definition deleted!");
                    else
                        CurrentComponentDefinitionName = OriginalComponentDefinitionName;
                        

                    // In both outcomes the recorded definition name is cleared, so a second reset
                    // will not try again.
                    OriginalComponentDefinitionName = null;                    
                }
                else
                {
                    foreach (SketchupEntity childEntity
                        in _sketchup.GetChildEntitiesForSketchupEntity(this))
                    {
                        childEntity.ResetMaterialSlow();
                        _sketchup.RemoveEntityFromDictionaries(childEntity);
                    }
                }
            }
            else
            {
                foreach (SketchupEntity childEntity
                    in _sketchup.GetChildEntitiesForSketchupEntity(this))
                {
                    childEntity.ResetMaterialSlow();
                    _sketchup.RemoveEntityFromDictionaries(childEntity);
                }
            }

            if (OriginalMaterialName != null)
            {
                SketchupMaterial material = _sketchup.GetSketchupMaterialForName(OriginalMaterialName, false);
                if (material != null)
                    CurrentMaterial = material;
                else
                    CurrentMaterial = null;
            }
            else
                CurrentMaterial = null;

            OriginalMaterialName = null;
            TypestatusName = null;
        }
        /// <summary>
        /// The status string is the material name, or the no-material marker for null; repeating
        /// the same status returns at once, so the call can be made any number of times.
        /// </summary>
        private void SetFaceFast(SketchupMaterial material)
        {
            string newTypestatusName = material == null ? "4DVB_NOMATERIAL" : material.Name;
            if (TypestatusName == newTypestatusName)
                return;

            // Originals are captured only while the status is null, so after several changes a
            // reset still goes back to the very first materials.
            if (TypestatusName == null)
            {
                if (CurrentMaterial != null)
                    OriginalMaterialName = CurrentMaterial.Name;
                else
                    OriginalMaterialName = null;

                if (CurrentBackMaterial != null)
                    OriginalBackMaterialName = CurrentBackMaterial.Name;
                else
                    OriginalBackMaterialName = null;
            }

            CurrentMaterial = material;

            // The back side is replaced only on faces that already had a back material; faces
            // without one keep it empty.
            if (CurrentBackMaterial != null)
                CurrentBackMaterial = material;

            TypestatusName =
                material == null ? "4DVB_NOMATERIAL" : material.Name;
        }

        /// <summary>
        /// Same bookkeeping as the face path but for the front material only, which is all a group
        /// or component instance carries.
        /// </summary>
        private void SetGroupFast(SketchupMaterial material)
        {
            string newTypestatusName = material == null ? "4DVB_NOMATERIAL" : material.Name;
            if (TypestatusName == newTypestatusName)
                return;

            if (TypestatusName == null)
            {
                if (CurrentMaterial != null)
                    OriginalMaterialName = CurrentMaterial.Name;
                else
                    OriginalMaterialName = null;
            }

            CurrentMaterial = material;

            TypestatusName = newTypestatusName;
        }

        /// <summary>
        /// Entities on a hidden layer are skipped entirely, and so are their children.
        /// </summary>
        private void SetGroupSlow(SketchupMaterial material)
        {
            if(!Layer.IsVisible)
                return;
            string newTypestatusName = material == null ? "4DVB_NOMATERIAL" : material.Name;
            if (TypestatusName == newTypestatusName)
                return;

            // Made unique before the material is set, via a Ruby-side helper whose name ties it to
            // groups with more than one instance.
            _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_make_group_unique_if_more_then_one_instance", null);

            if (TypestatusName == null)
            {
                if (CurrentMaterial != null)
                    OriginalMaterialName = CurrentMaterial.Name;
                else
                    OriginalMaterialName = null;
            }

            CurrentMaterial = material;

            TypestatusName = newTypestatusName;

            // Every child gets the same material through SetMaterialSlow and is then removed from
            // the Sketchup dictionaries.
            foreach (SketchupEntity childEntity
                in _sketchup.GetChildEntitiesForSketchupEntity(this))
            {
                childEntity.SetMaterialSlow(material);
                _sketchup.RemoveEntityFromDictionaries(childEntity);
            }
        }

        /// <summary>
        /// Besides the material, the instance is moved to a definition named after the original
        /// definition plus the status, so instances in different states do not share geometry.
        /// </summary>
        private void SetComponentInstanceSlow(SketchupMaterial material)
        {
            if (!Layer.IsVisible)
                return;
            string newTypestatusName = material == null ? "4DVB_NOMATERIAL" : material.Name;
            if (TypestatusName == newTypestatusName)
                return;

            if (TypestatusName == null)
            {
                if (CurrentMaterial != null)
                    OriginalMaterialName = CurrentMaterial.Name;
                else
                    OriginalMaterialName = null;
            }

            CurrentMaterial = material;
            TypestatusName = newTypestatusName;

            // The original definition is recorded only once; later status changes build names from
            // it, so Chair then Red then Blue gives ChairRed and then ChairBlue, not ChairRedBlue.
            if (OriginalComponentDefinitionName == null)
                OriginalComponentDefinitionName = CurrentComponentDefinitionName;

            object resultOriginalDefinition = GetRubyDefinitionForName(OriginalComponentDefinitionName);

            // For example, original definition Chair and material Red give the desired name
            // ChairRed; with no material the no-material marker is appended instead.
            string nextDesiredDefinitionName = OriginalComponentDefinitionName + TypestatusName;
            object resultNextDefinition = GetRubyDefinitionForName(nextDesiredDefinitionName);

            double valueOriginalGid = 0;
            double valueNextGid = 0;
            // When both definitions exist and their EvleRia_gid values agree to five decimals, the
            // existing definition is reused by name and the method returns before touching
            // children.
            if (!resultNextDefinition.Equals(Type.Missing)
                && !resultOriginalDefinition.Equals(Type.Missing))
            {
                valueOriginalGid = (double)_sketchup.ExecuteOnRubyObject(
                    resultOriginalDefinition, "EvleRia_gid", null);
                valueNextGid = (double)_sketchup.ExecuteOnRubyObject(
                    resultNextDefinition, "EvleRia_gid", null);
                // Rounding to five places absorbs floating-point noise, so for example 3.1415926
                // and 3.1415931 both compare as 3.14159.
                if (Math.Round(valueOriginalGid, 5) == Math.Round(valueNextGid, 5))
                {
                    CurrentComponentDefinitionName = nextDesiredDefinitionName;
                    return;
                }
            }

            // The instance count of the definition currently in use decides whether a new
            // definition has to be split off or the single one can be copied.
            int count = Convert.ToInt32(
                        _sketchup.ExecuteOnRubyObject(
                        GetRubyDefinitionForName(CurrentComponentDefinitionName),
                        "count_instances", null));

            // With several instances, make_unique is called on this one, and the definition looked
            // up afterwards under the current name is renamed to the desired name.
            if (count > 1)
            {
                _sketchup.ExecuteOnRubyObject(RubyEntity, "make_unique", null);
                _sketchup.ExecuteOnRubyObject(
                    GetRubyDefinitionForName(CurrentComponentDefinitionName),
                    "name=", new object[] { nextDesiredDefinitionName });
            }
            else
            {
                // With a single instance, a copy is made under the new name and assigned to this
                // instance. An old status definition is then deleted, so no unused definition is
                // left behind in the model; the original definition is kept for the reset.
                string oldDefinitionName = CurrentComponentDefinitionName;
                // Checked before copying, since the original definition must survive for
                // ResetComponentInstanceSlow to switch back to it.
                bool isOriginalDefinition = oldDefinitionName == OriginalComponentDefinitionName;
                object rubyResult = GetRubyDefinitionForName(oldDefinitionName);
                // The helper is expected to return a two-element array, the new copy at index 0
                // and the old definition at index 1.
                object[] resultArray = _sketchup.ExecuteOnRubyObject(rubyResult, "EvleRia_create_copy", null) as object[];
                object newDefinition = resultArray[0];
                _sketchup.ExecuteOnRubyObject(newDefinition, "name=", new object[] { nextDesiredDefinitionName });
                _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_set_component_definition", new object[] { newDefinition });
                object oldDefinition = resultArray[1];
                if (!isOriginalDefinition)
                    _sketchup.ExecuteOnRubyObject(oldDefinition, "EvleRia_delete", null);
            }

            // Children inside the new definition get the same material, recursively.
            foreach (SketchupEntity childEntity
                in _sketchup.GetChildEntitiesForSketchupEntity(this))
            {
                childEntity.SetMaterialSlow(material);
                _sketchup.RemoveEntityFromDictionaries(childEntity);
            }
        }
        /// <summary>
        /// Looks the definition up in the active model's definitions collection by name; a name
        /// that is not there comes back from Ruby as nothing rather than as an exception.
        /// </summary>
        private object GetRubyDefinitionForName(string name)
        {
            object definitions = _sketchup.Eval("Sketchup.active_model.definitions");
            return _sketchup.ExecuteOnRubyObject(definitions, "[]", new object[] { name });
        }
        /// <summary>
        /// SetMaterialSlow(null) first puts the entity and its children into the no-material
        /// status. The group then gets the material directly, without a new status.
        /// </summary>
        private void SetGroupMaterial(SketchupMaterial material)
        {
            if (TypestatusName != "4DVB_NOMATERIAL")
                SetMaterialSlow(null);

            string newMaterialName = material == null ? "4DVB_NOMATERIAL" : material.Name;
            if (CurrentMaterial != null && CurrentMaterial.Name == newMaterialName)
                return;

            // After the slow call the status is only still null when that call returned early on a
            // hidden layer, so the original material is recorded here just in that case.
            if (TypestatusName == null)
            {
                if (CurrentMaterial != null)
                    OriginalMaterialName = CurrentMaterial.Name;
                else
                    OriginalMaterialName = null;
            }

            CurrentMaterial = material;
        }
        /// <summary>
        /// A deleted entity yields the origin point (0,0,0) instead of failing on Ruby calls.
        /// </summary>
        private Point3D CalculateCenterPoint()
        {
            Point3D p = new Point3D(0, 0, 0);
            if (!IsValid)
                return p;
            // The entity is fetched back by its Ruby object_id inside the evaluated snippet, since
            // the bounds expression runs as a separate Ruby string.
            string objectID = _sketchup.ExecuteOnRubyObject(RubyEntity, @"object_id", null).ToString();
            string sketchup_code = "temp_ent = ObjectSpace._id2ref(" + objectID + ");";
            sketchup_code = sketchup_code + @"temp_ent.bounds.center.to_a";
            object[] resultArray = _sketchup.Eval(sketchup_code) as object[];
            // Ruby returns doubles, which are unboxed as double before narrowing to float; a
            // direct float cast of the boxed value would throw.
            p.X = (float)(double)resultArray[0];
            p.Y = (float)(double)resultArray[1];
            p.Z = (float)(double)resultArray[2];
            return p;
        }
        /// <summary>
        /// Same Ruby round trip as the center point, reading the upper corner of the bounding box.
        /// </summary>
        private Point3D CalculateMaxPoint()
        {
            Point3D p = new Point3D(0, 0, 0);
            if (!IsValid)
                return p;
            string objectID = _sketchup.ExecuteOnRubyObject(RubyEntity, @"object_id", null).ToString();
            string sketchup_code = "temp_ent = ObjectSpace._id2ref(" + objectID + ");";
            sketchup_code = sketchup_code + @"temp_ent.bounds.max.to_a";
            object[] resultArray = _sketchup.Eval(sketchup_code) as object[];
            p.X = (float)(double)resultArray[0];
            p.Y = (float)(double)resultArray[1];
            p.Z = (float)(double)resultArray[2];
            return p;
        }
        /// <summary>
        /// Same round trip, reading the lower corner of the bounding box.
        /// </summary>
        private Point3D CalculateMinPoint()
        {
            Point3D p = new Point3D(0, 0, 0);
            if (!IsValid)
                return p;
            string objectID = _sketchup.ExecuteOnRubyObject(RubyEntity, @"object_id", null).ToString();
            string sketchup_code = "temp_ent = ObjectSpace._id2ref(" + objectID + ");";
            sketchup_code = sketchup_code + @"temp_ent.bounds.min.to_a";
            object[] resultArray = _sketchup.Eval(sketchup_code) as object[];
            p.X = (float)(double)resultArray[0];
            p.Y = (float)(double)resultArray[1];
            p.Z = (float)(double)resultArray[2];
            return p;
        }
        /// <summary>
        /// Faces give their own triangulated mesh; groups and component instances merge their
        /// children's meshes, and other classes give an empty mesh.
        /// </summary>
        private Mesh CalculateMesh()
        {
            Mesh result = new Mesh();
            switch (_rubyClassName)
            {
                case "Face":
                    result.Union(CalculateMeshFace());
                    break;
                case "Group":
                    result.Union(CalculateMeshGroup());
                    break;
                case "ComponentInstance":
                    result.Union(CalculateMeshGroup());
                    break;
            }
            return result;
        }
        /// <summary>
        /// Vertices come back as one flat array of coordinates and indices as a separate flat
        /// array, both read through Ruby-side helpers on the face's mesh.
        /// </summary>
        private Mesh CalculateMeshFace()
        {
            Mesh result = new Mesh();
            object rubyMesh = _sketchup.ExecuteOnRubyObject(RubyEntity, @"mesh", null);
            object[] resultArray = _sketchup.ExecuteOnRubyObject(rubyMesh, @"EvleRia_vertices", null) as object[];
            object[] indicesArray = _sketchup.ExecuteOnRubyObject(rubyMesh, @"EvleRia_indices", null) as object[];
            // Each three consecutive values form one vertex, so a 12-value array gives 4 points;
            // faceNr counts vertices despite its name.
            int faceNr = resultArray.Length / 3;
            for (int i = 0; i < faceNr; i++)
            {
                Point3D p = new Point3D((float)(double)resultArray[i * 3],
                    (float)(double)resultArray[1 + i * 3], (float)(double)resultArray[2 + i * 3]);
                result.Vertices.Add(p);
            }
            // Indices are copied unchanged, so they stay relative to this face's vertex list until
            // Union merges them.
            foreach (object indexObject in indicesArray)
            {
                int index = Convert.ToInt32(indexObject);
                result.Indices.Add(index);
            }
            return result;
        }
        /// <summary>
        /// Recurses through nested groups and instances, removing each child from the Sketchup
        /// dictionaries after its mesh is taken.
        /// </summary>
        private Mesh CalculateMeshGroup()
        {
            Mesh result = new Mesh();
            Mesh subMeshResult;
            foreach(SketchupEntity childEntity
                in _sketchup.GetChildEntitiesForSketchupEntity(this))
            {
                subMeshResult = childEntity.CalculateMesh();
                result.Union(subMeshResult);
                _sketchup.RemoveEntityFromDictionaries(childEntity);
            }
            return result;
        }
        /// <summary>
        /// Runs the Ruby-side helper that removes edges, meant to follow a create-from-mesh step.
        /// </summary>
        public void CleanGeometryAfterCreateFromMesh()
        {
            _sketchup.ExecuteOnRubyObject(RubyEntity, "EvleRia_delete_unnecessary_edges", null);
        }
        /// <summary>
        /// Reads one key from a named attribute dictionary on the entity; a missing key, given back
        /// as null or Type.Missing, becomes null.
        /// </summary>
        public string GetAttribute(string dictionary, string key)
        {
            object result = _sketchup.ExecuteOnRubyObject(RubyEntity, "get_attribute", new object[] { dictionary, key });
            if (result != null && !result.Equals(Type.Missing))
                return result.ToString();
            else
                return null;
        }
        /// <summary>
        /// Stores the value under the given key of the named attribute dictionary.
        /// </summary>
        public void SetAttribute(string dictionary, string key, string value)
        {
            _sketchup.ExecuteOnRubyObject(RubyEntity, "set_attribute", new object[] { dictionary, key, value }).ToString();
        }
        /// <summary>
        /// Origin of the entity's transformation, as a three-element array turned into floats; null
        /// when the evaluation returns no array.
        /// </summary>
        private Point3D GetOriginAccordingToParent()
        {
            object[] origin = _sketchup.Eval("ObjectSpace._id2ref(" + GetRubyObjectID().ToString()
                +").transformation.origin.to_a") as object[];
            if (origin == null || origin.Equals(Type.Missing))
                return null;
            float[] values = origin.Select(x => (float)(double)x).ToArray<float>();
            return new Point3D(values[0], values[1], values[2]);
        }
        /// <summary>
        /// The Ruby object_id converted to int; it is the id that ObjectSpace._id2ref resolves in
        /// the evaluated snippets above.
        /// </summary>
        private int GetRubyObjectID()
        {
            return Convert.ToInt32(
                _sketchup.ExecuteOnRubyObject(RubyEntity, "object_id", null));
        }
    }

    /* Documentation of Sketchup Ruby API can be found at
     * http://code.google.com/intl/de-DE/apis/sketchup/docs/ourdoc/index.html
     */
    public class SketchupLayer : ViewModelBase
    {
        Sketchup _sketchup;
        string _name;

        /// <summary>
        /// Resolved by the cached name on each access, through GetRubyLayerForName with the flag
        /// set to true.
        /// </summary>
        public object RubyLayer
        {
            get { return _sketchup.GetRubyLayerForName(_name, true); }
        }
        public string Name
        {
            get { return _name; }
            // The Ruby layer is renamed before _name changes, because RubyLayer looks the layer up
            // by the old name; swapping the two lines would look up a name that does not exist
            // yet.
            set
            {
                _sketchup.ExecuteOnRubyObject(RubyLayer, "name=", new object[] { value });
                _name = value;
            }
        }
        public bool IsVisible
        {
            // Parses the string form of the Ruby result, so a boxed true becomes "True" and parses
            // back to true.
            get { return bool.Parse(_sketchup.ExecuteOnRubyObject(RubyLayer, "visible?", null).ToString()); }
            set { _sketchup.ExecuteOnRubyObject(RubyLayer, "visible=", new object[] { value }); }
        }

        public SketchupLayer(Sketchup sketchup, string name)
        {
            _sketchup = sketchup;
            _name = name;
        }
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Material wrapper identified only by its name; every property except Name goes to the Ruby
    /// material found by that name.
    /// </summary>
    public class SketchupMaterial : ViewModelBase
    {
        Sketchup _sketchup;
        string _name;

        /// <summary>
        /// Looked up by the cached name on each access through GetRubyMaterialForName, with the
        /// flag set to true.
        /// </summary>
        private object RubyMaterial
        {
            get { return _sketchup.GetRubyMaterialForName(_name, true); }
        }
        public string Name
        {
            get { return _name; }
            // As with layers, the Ruby material is renamed first and _name updated afterwards,
            // because the lookup uses _name.
            set
            {
                if (value != _name)
                {
                    _sketchup.ExecuteOnRubyObject(RubyMaterial, "name=", new object[] { value });
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>
        /// RGB comes from the Ruby color array and alpha from the material's 0 to 1 alpha scaled to
        /// a byte; for example 0.5 times 255 is 127.5, which Convert.ToInt32 rounds to the even
        /// 128.
        /// </summary>
        public System.Windows.Media.Color Color
        {
            get
            {
                object colorResult = _sketchup.ExecuteOnRubyObject(RubyMaterial, "color", null);
                object colorArrayResult = _sketchup.ExecuteOnRubyObject(colorResult, "to_a", null);
                object[] colorValues = colorArrayResult as object[];
                object alphaResult = _sketchup.ExecuteOnRubyObject(RubyMaterial, "alpha", null);
                double alphaValueDouble = (double)alphaResult;
                byte alphaValueByte = (byte)Convert.ToInt32(alphaValueDouble * 255);
                System.Windows.Media.Color color =
                    System.Windows.Media.Color.FromArgb(
                        alphaValueByte,
                        (byte)(int)colorValues[0],
                        (byte)(int)colorValues[1],
                        (byte)(int)colorValues[2]);
                return color;
            }
            // The setter splits the color into an RGB array and an alpha fraction; for example A =
            // 255 is sent as 1.0 and A = 128 as about 0.502.
            set
            {
                _sketchup.ExecuteOnRubyObject(
                    RubyMaterial,
                    "color=",
                    new object[] { new object[] { value.R, value.G, value.B } });
                _sketchup.ExecuteOnRubyObject(
                    RubyMaterial,
                    "alpha=",
                    new object[] { value.A / (double)255 });
                OnPropertyChanged("Color");
            }
        }
        /// <summary>
        /// Same 0 to 255 scale as the color alpha; the setter divides by 255, so 255 maps to a
        /// fully opaque 1.0.
        /// </summary>
        public int Alpha
        {
            get
            {
                object alphaResult = _sketchup.ExecuteOnRubyObject(RubyMaterial, "alpha", null);
                double alphaValueDouble = (double)alphaResult;
                int alphaValueInt = Convert.ToInt32(alphaValueDouble * 255);
                return alphaValueInt;
            }
            set
            {
                _sketchup.ExecuteOnRubyObject(RubyMaterial, "alpha=", new object[] { value / (double)255 });
                OnPropertyChanged("Alpha");
            }
        }
        public string Texture
        {
            set
            {
                _sketchup.ExecuteOnRubyObject(RubyMaterial, "texture=", new object[] { value });
                OnPropertyChanged("Texture");
            }
        }
        /// <summary>
        /// Expects at least two values, width and height, which are applied to the material's
        /// existing texture object.
        /// </summary>
        public int[] TextureSize
        {
            set
            {
                object rubyTexture = _sketchup.ExecuteOnRubyObject(RubyMaterial, "texture", null);
                _sketchup.ExecuteOnRubyObject(rubyTexture, "size=",
                    new object[] { new object[] { value[0], value[1] } });
                OnPropertyChanged("TextureSize");
            }
        }

        public SketchupMaterial(Sketchup sketchup, string name)
        {
            _sketchup = sketchup;
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// Scene wrapper holding the Ruby page object itself, so it does not need a lookup by name or
    /// id.
    /// </summary>
    public class SketchupScene : ViewModelBase
    {
        Sketchup _sketchup;
        object _rubyScene;

        public string Name
        {
            get 
            { 
                object result = _sketchup.ExecuteOnRubyObject(_rubyScene, "name", null);
                return result.ToString();
            }
            set
            {
                if (value != Name)
                {
                    _sketchup.ExecuteOnRubyObject(_rubyScene, "name=", new object[] { value });
                    OnPropertyChanged("Name");
                }
            }
        }
        public string Label
        {
            get
            {
                object result = _sketchup.ExecuteOnRubyObject(_rubyScene, "label", null);
                return result.ToString();
            }
        }
        /// <summary>
        /// True exactly when the scene's Name and Label strings match.
        /// </summary>
        public bool IsIncludedInAnimation
        {
            get
            {
                if (Name == Label)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Rounded to one decimal on both read and write; for example a Ruby value of 2.34 reads as
        /// 2.3.
        /// </summary>
        public float DelayTime
        {
            get 
            {
                object result = _sketchup.ExecuteOnRubyObject(_rubyScene, "delay_time", null);
                return (float)Math.Round((double)result, 1);
            }
            set
            {
                if (value != DelayTime)
                {
                    _sketchup.ExecuteOnRubyObject(_rubyScene, "delay_time=", new object[] { Math.Round((double)value, 1) });
                    OnPropertyChanged("DelayTime");
                }
            }
        }
        public float TransitionTime
        {
            get
            {
                object result = _sketchup.ExecuteOnRubyObject(_rubyScene, "transition_time", null);
                return (float)(double)result;
            }
            set
            {
                if (value != TransitionTime)
                {
                    _sketchup.ExecuteOnRubyObject(_rubyScene, "transition_time=", new object[] { value });
                    OnPropertyChanged("TransitionTime");
                }
            }
        }
        public bool UsesCamera
        {
            get
            {
                return Convert.ToBoolean(
                    _sketchup.ExecuteOnRubyObject(_rubyScene, "use_camera?", null).ToString());
            }
            set
            {
                if (value != UsesCamera)
                {
                    _sketchup.ExecuteOnRubyObject(_rubyScene, "use_camera", new object[] { value });
                    OnPropertyChanged("UsesCamera");
                }
            }
        }
        /// <summary>
        /// Each read builds a new SketchupCamera filled from the scene, so changing the returned
        /// object does not change the scene until it is assigned back.
        /// </summary>
        public SketchupCamera Camera
        {
            get
            {
                SketchupCamera result = new SketchupCamera(_sketchup);
                result.FromRubyScene(_rubyScene);
                return result;
            }
            set 
            {
                ApplyCamera(value);
                OnPropertyChanged("Camera"); 
            }
        }

        public SketchupScene(Sketchup sketchup, object rubyScene)
        {
            _sketchup = sketchup;
            _rubyScene = rubyScene;
        }

        /// <summary>
        /// The scene's transition time is set to zero while the scene is selected and its camera
        /// location updated from the current view, and the old value is restored afterwards.
        /// </summary>
        private void ApplyCamera(SketchupCamera cam)
        {
            float oldTransitionTime = TransitionTime;
            TransitionTime = 0;
            _sketchup.ExecuteOnRubyObject(_rubyScene, "EvleRia_select_scene", null);
            cam.ApplyToCurrentView();
            HashSet<SceneUpdateSettings> settings = new HashSet<SceneUpdateSettings>();
            settings.Add(SceneUpdateSettings.CameraLocation);
            Update(settings);
            TransitionTime = oldTransitionTime;
        }

        /// <summary>
        /// Each value is a separate bit, so several settings can be combined into one integer for
        /// the scene update call.
        /// </summary>
        public enum SceneUpdateSettings
        {
            CameraLocation = 1 << 0,
            DrawingStyle = 1 << 1,
            ShadowSettings = 1 << 2,
            AxesLocation = 1 << 3,
            HiddenGeometry = 1 << 4,
            VisibleLayers = 1 << 5,
            ActiveSectionPlanes = 1 << 6
        }
        /// <summary>
        /// Because the values are distinct bits and a HashSet holds no duplicates, the sum equals
        /// their bitwise OR; for example CameraLocation and VisibleLayers give 1 + 32 = 33.
        /// </summary>
        public void Update(HashSet<SceneUpdateSettings> sceneUpdateSettings)
        {
            int settingsSum = 0;
            foreach (SceneUpdateSettings setting in sceneUpdateSettings)
            {
                settingsSum += (int)setting;
            }
            // An empty set sums to zero, and then no update call is made.
            if (settingsSum == 0)
                return;
            _sketchup.ExecuteOnRubyObject(_rubyScene, @"update", new object[] { settingsSum });
        }
    }
}
