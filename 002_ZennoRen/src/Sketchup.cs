using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telerik.Windows.Controls;

namespace ZennoRen
{
    /// <summary>
    /// Class wrapping the Sketchup ruby-based API
    /// 
    /// Most methods of this class do return c#-encapsulations of
    /// the equivalent ruby-calls instead of "raw" ruby objects
    /// </summary>
    public class Sketchup: ViewModelBase
    {
        #region private members
        /// <summary>
        /// This object represents the Ruby module that exposes the ruby object hierarchy
        /// </summary>
        private Object _rubyMainObject;

        /// <summary>
        /// Manager of the embedded files
        /// </summary>
        private SketchupEmbeddedFilesManager _embeddedFilesManager;

        
        //dictionaires that resolve unique ids for entities and the ruby objects for the same entity
        private UniqueDictionary<Object, SketchupEntity> _dictSketchupEntityForRubyEntity;
        /// <summary>
        /// Two maps, each kept one-to-one: suid to ruby entity, and ruby entity to wrapper. A
        /// deleted ruby entity has to be removed from both, or later lookups return stale wrappers.
        /// </summary>
        private UniqueDictionary<Guid, Object> _dictRubyEntityForSuid;

        
        //dictionaires that resolve materials
        private UniqueDictionary<Object, SketchupMaterial> _dictSketchupMaterialForRubyMaterial;

        //dictionaires that resolve layers
        private UniqueDictionary<Object, SketchupLayer> _dictSketchupLayerForRubyLayer;

        //dictionaires that resolve scenes
        private UniqueDictionary<Object, SketchupScene> _dictSketchupSceneForRubyScene;

        //maximum array length
        private static int MAXARRAYLENGTH = 1000;

        #endregion

        #region public properties
        public SketchupEmbeddedFilesManager EmbeddedFilesManager
        {
            get { return _embeddedFilesManager; }
        }

        /// <summary>
        /// Returns the ruby-representation for the
        /// active model
        /// </summary>
        public Object ActiveModel
        {
            get {return this.GetRubyModel(); }
        }

        /// <summary>
        /// Returns the length units of the active model as an enum
        /// </summary>
        public LengthUnits ActiveModelUnits
        {
            get
            {
                // The model option holds an integer code that is cast straight to LengthUnits, so
                // the enum values must match the host's numbering.
                int unit = Convert.ToInt32(this.Eval("Sketchup.active_model.options[\"UnitsOptions\"][\"LengthUnit\"]").ToString());

                return (LengthUnits)unit;
            }
        }
        public SketchupView ActiveView
        {
            get
            {
                Object rubyActiveView = Eval("Sketchup.active_model.active_view");

                return new SketchupView(this, rubyActiveView);
            }
        }
        public HashSet<SketchupEntity> Entities
        {
            get { return this.GetSketchupEntities(); }
        }
        public HashSet<SketchupEntity> AllEntities
        {
            get { return this.GetAllSketchupEntities(); }
        }
        public HashSet<SketchupEntity> Selection
        {
            get { return this.GetSketchupSelection(); }
        }   
        public string Title
        {
            get
            {
                
                // A null Eval result (bridge failure) makes ToString throw here.
                string title = this.Eval("Sketchup.active_model.title").ToString();
                //if the title is empty, then the title is set to untitled
                if (title.Length < 1)
                    title = "Untitled";
                return title;
            }
        }

        /// <summary>
        /// Returns whether the shadows are visible or not
        /// </summary>
        public bool AreShadowsVisible
        {
            get
            {
                bool shadows = Convert.ToBoolean(Eval("Sketchup.active_model.shadow_info[\"DisplayShadows\"]"));
                return shadows;
            }
            set
            {
                // The value is written as a ruby literal, because Eval takes source text, not
                // objects.
                Eval("Sketchup.active_model.shadow_info[\"DisplayShadows\"]=" + ((value) ? ("true") : ("false")));
            }
        }

        /// <summary>
        /// Returns a .NET DateTime object that can be used to read and set the shadows datetime
        /// </summary>
        public DateTime ShadowsDateTime
        {
            get
            {
                // The host stores shadow time as seconds since the Unix epoch. Utilities converts
                // it to and from DateTime.
                long utcTicks = Convert.ToInt64(Eval("Sketchup.active_model.shadow_info[\"ShadowTime_time_t\"]"));
                return Utilities.FromUnixTime(utcTicks);
            }
            set
            {
                long utcTicks = Utilities.ToUnixTime(value);
                Eval("Sketchup.active_model.shadow_info[\"ShadowTime_time_t\"]=" + utcTicks.ToString());
            }
        }

        /// <summary>
        /// Returns a list of all layers that exist in the sketchup model
        /// </summary>
        public HashSet<SketchupLayer> Layers { get { return this.GetAllSketchupLayers(); } }

        /// <summary>
        /// Returns a list of all scenes in the sketchup active model
        /// </summary>
        public HashSet<SketchupScene> Scenes { get { return this.GetAllSketchupScenes(); } }

        #endregion


        #region constructors
        /// <summary>
        /// The order matters: LoadEntitiesDictionaries writes into both entity maps, so they must
        /// exist before it is called. The material, layer and scene maps are not used during
        /// loading.
        /// </summary>
        public Sketchup(Object o) 
        {
            _rubyMainObject = o;
            _embeddedFilesManager = new SketchupEmbeddedFilesManager(this);

            _dictRubyEntityForSuid = new UniqueDictionary<Guid, object>();
            _dictSketchupEntityForRubyEntity = new UniqueDictionary<object, SketchupEntity>();
            LoadEntitiesDictionaries();
            _dictSketchupMaterialForRubyMaterial = new UniqueDictionary<object, SketchupMaterial>();
            _dictSketchupLayerForRubyLayer = new UniqueDictionary<Object, SketchupLayer>();
            _dictSketchupSceneForRubyScene = new UniqueDictionary<object, SketchupScene>();
        }
        #endregion


            #region ruby interaction
        /// <summary>
        /// Evaluates the ruby side calculation
        /// </summary>
        public Object Eval(String toEvaluate)
        {
            try
            {
                // All ruby access goes through DSeval on the main object. Any failure becomes
                // null, so callers cannot tell an exception from a nil result.
                return this.ExecuteOnRubyObject(this._rubyMainObject, "DSeval", new Object[] { toEvaluate });
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Method for invoking ruby methods on ruby objects
        /// </summary>
        public Object ExecuteOnRubyObject(Object rubyObject, string method, params Object[] args)
        {
            try
            {
                //execute ruby command and return its result
                return rubyObject.GetType().InvokeMember(method
                    , BindingFlags.GetProperty
                    , null
                    , rubyObject
                    , args);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Starts a model operation
        /// </summary>
        public void StartOperation(string operationName, bool freezeUI)
        {
            // An operation groups the following model changes into one undoable step. freezeUI is
            // passed through to the host.
            this.ExecuteOnRubyObject(this.GetRubyModel(), "start_operation", new Object[] { operationName, freezeUI });
        }

        /// <summary>
        /// Commits a model operation
        /// </summary>
        public void CommitOperation()
        {
            this.ExecuteOnRubyObject(this.GetRubyModel(), "commit_operation", null);
        }

        /// <summary>
        /// Aborts a model operation, undoing its model changes
        /// </summary>
        public void AbortOperation()
        {
            this.ExecuteOnRubyObject(this.GetRubyModel(), "abort_operation", null);
        }

        /// <summary>
        /// helper method for receiving the ruby-level representation
        /// of the active model
        /// </summary>
        private Object GetRubyModel()
        {
            return this.Eval("Sketchup.active_model");
        }

        /// <summary>
        /// Escapes a value so that it can be placed inside a ruby double-quoted string literal
        /// </summary>
        private static string EscapeRubyString(string value)
        {
            if (value == null)
                return value;
            // Backslash is escaped first so the backslashes added for quote and '#' are not
            // doubled. Escaping '#' stops "#{...}" from being interpolated inside a double-quoted
            // ruby literal. Example: a"b#{x} becomes a\"b\#{x}.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("#", "\\#");
        }
        #endregion

        #region operations on the SuidToEntity dictionary
        /// <summary>
        /// Returns the ruby-level entity for the specified Suid
        /// </summary>
        public Object GetRubyEntityForSuid(Guid suid)
        {
            // A cached entity can be deleted in the model after it was mapped. In that case both
            // maps are cleaned and null is returned, as if the suid was unknown.
            if (_dictRubyEntityForSuid.ContainsKey(suid))
            {
                Object entity = _dictRubyEntityForSuid.GetValueForKey(suid);
                bool deleted = Convert.ToBoolean(this.ExecuteOnRubyObject(entity, "deleted?", null));
                if (!deleted)
                    return entity;
                else
                {
                    if (_dictSketchupEntityForRubyEntity.ContainsKey(entity))
                        _dictSketchupEntityForRubyEntity.RemoveByKey(entity);
                    if (_dictRubyEntityForSuid.ContainsValue(entity))
                        _dictRubyEntityForSuid.RemoveByValue(entity);
                    return null;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the sketchup-entity for the specified Suid
        /// </summary>
        public SketchupEntity GetSketchupEntityForSuid(Guid suid)
        {
            Object e = this.GetRubyEntityForSuid(suid);

            if (e != null)
                return this.GetSketchupEntityForRubyEntity(e);
            else
                return null;
        }

        /// <summary>
        /// Returns the sketchup-entity for the specified Suid
        /// </summary>
        public SketchupEntity GetSketchupEntityForSuid(String stringSuid)
        {
            // Guid.Parse throws on a malformed string. Unlike the lookup path, that exception is
            // not caught here.
            Guid suid = System.Guid.Parse(stringSuid);
            Object e = this.GetRubyEntityForSuid(suid);

            if(e != null)
                return this.GetSketchupEntityForRubyEntity(e);
            else
                return null;
        }

        /// <summary>
        /// Returns the sketchupEntity for the specified ruby entity
        /// Additionaly this method checks, if the entity has been deleted yet
        /// this could occur even some seconds after an operation has been finished
        /// 
        /// if so, the method will return null and remove the deleted object
        /// from the dictionaries
        /// </summary>
        public SketchupEntity GetSketchupEntityForRubyEntity(Object rubyEntity)
        {
            // A deleted entity returns null but stays in the maps, unlike the suid lookup, which
            // removes it. Callers that add the result to a HashSet may add one null entry.
            bool deleted = Convert.ToBoolean(this.ExecuteOnRubyObject(rubyEntity, "deleted?", null));
            if (!deleted)
            {
                if (_dictSketchupEntityForRubyEntity.ContainsKey(rubyEntity))
                    return _dictSketchupEntityForRubyEntity.GetValueForKey(rubyEntity);
                else
                {
                    //create new sketchupEntity
                    Guid suid = this.GetSuidForRubyEntity(rubyEntity);
                    // GetSuidForRubyEntity already adds suid to _dictRubyEntityForSuid on its
                    // new-id path, so this second Add relies on UniqueDictionary accepting a
                    // repeated pair.
                    _dictRubyEntityForSuid.Add(suid, rubyEntity);
                    SketchupEntity e = new SketchupEntity(this, suid);
                    _dictSketchupEntityForRubyEntity.Add(rubyEntity, e);
                    return e;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Returns the Sketchup Unique Identifier (Suid) for the specified ruby entity 
        /// 
        /// This method iterates also the assoziation dictionary to make sure
        /// that a suid is unique
        /// </summary>
        public Guid GetSuidForRubyEntity(Object rubyEntity)
        {
            // An entity that is already mapped keeps its suid, so ids stay stable within a
            // session.
            if (_dictRubyEntityForSuid.ContainsValue(rubyEntity))
                return _dictRubyEntityForSuid.GetKeyForValue(rubyEntity);

            Guid suid;

            bool writingNewSuidRequried = true;

            //first try: get existing suid from ruby
            if (Convert.ToBoolean(this.ExecuteOnRubyObject(rubyEntity, "EvleRia_2013_suid?", null)))
            {
                // The suid is stored as a string attribute on the ruby entity, so it survives
                // saving the model. A value that does not parse as a Guid is replaced with a fresh
                // one and written back.
                string suidString = this.ExecuteOnRubyObject(rubyEntity, "EvleRia_2013_suid", null).ToString();
                try
                {
                    suid = new Guid(suidString);
                    writingNewSuidRequried = false;
                }
                catch
                {
                    suid = Guid.NewGuid();
                    writingNewSuidRequried = true;
                }
            }
            else
            {
                suid = Guid.NewGuid();
                writingNewSuidRequried = true;
            }

            //check if already an entity with this suid exists 
            if (_dictRubyEntityForSuid.ContainsKey(suid))
            {
                Object existingEntity = _dictRubyEntityForSuid.GetValueForKey(suid);
                bool deleted = Convert.ToBoolean(this.ExecuteOnRubyObject(existingEntity, "deleted?", null));
                if (deleted)
                {
                    _dictRubyEntityForSuid.RemoveByKey(suid);
                    _dictSketchupEntityForRubyEntity.RemoveByKey(existingEntity);
                }
            }

            //random guid until unique
            while (_dictRubyEntityForSuid.ContainsKey(suid))
            {
                suid = Guid.NewGuid();
                writingNewSuidRequried = true;
            }

            //write this new guid to the ruby entity 
            if (writingNewSuidRequried)
                this.ExecuteOnRubyObject(rubyEntity, "EvleRia_2013_suid=", new Object[] { suid.ToString() });

            //add to dictionary
            _dictRubyEntityForSuid.Add(suid, rubyEntity);

            return suid;
        }

        /// <summary>
        /// Private helper method that returns all ruby entities of the active model
        /// </summary>
        private Object[] GetRubyEntities()
        {
            List<Object> rubyEntities = new List<Object>();

            Object activeModel = Eval("Sketchup.active_model");

            // When length exceeds MAXARRAYLENGTH (1000), entities are fetched in chunks through a
            // ruby-side provider rather than as one marshalled array. Example: 2500 entities come
            // as chunks of at most 1000, probably 3 chunks, as counted on the ruby side.
            int length = Convert.ToInt32(Eval("Sketchup.active_model.entities.length"));
            //make sure the .net interface doesn't go OutOfMemory
            if (length > MAXARRAYLENGTH)
            {
                // Writes the count to the ruby console.
                Eval("puts \"" + length.ToString() + "\"");

                //get chuck provider
                Object chuckProvider = this.ExecuteOnRubyObject(activeModel, "EvleRia_entities_with_large_array_provider", new Object[] { MAXARRAYLENGTH });
                int numberOfChunks = Convert.ToInt32(this.ExecuteOnRubyObject(chuckProvider, "number_of_chunks", null).ToString());

                for (int i = 0; i < numberOfChunks; i++)
                {
                    // A chunk that does not come back as an array makes the foreach throw a
                    // NullReferenceException.
                    Object[] chunk = this.ExecuteOnRubyObject(chuckProvider, "get_chuck", new Object[] { i }) as Object[];
                    foreach (Object o in chunk)
                        rubyEntities.Add(o);
                }
            }
            else
            {
                // A null or non-array result makes the foreach throw. An empty model gives an
                // empty array.
                Object[] relevantEntities = Eval("Sketchup.active_model.entities.to_a") as Object[];
                foreach (Object e in relevantEntities)
                    rubyEntities.Add(e);
            }
         
            return rubyEntities.ToArray();
        }

        /// <summary>
        /// Removes the sketchupEntity from the dictionaries
        /// </summary>
        public void RemoveEntityFromDictionaries(SketchupEntity entity)
        {
            Guid suid = entity.Suid;
            
            // Both maps are cleared for this entity. The ruby-side suid attribute is left as it
            // is, so the entity gets the same suid again the next time it is looked up.
            if (_dictSketchupEntityForRubyEntity.ContainsValue(entity))
                _dictSketchupEntityForRubyEntity.RemoveByValue(entity);

            if (_dictRubyEntityForSuid.ContainsKey(suid))
            {
                Object rubyEntity = _dictRubyEntityForSuid.GetValueForKey(suid);
                _dictRubyEntityForSuid.RemoveByKey(suid);
            }
        }

        /// <summary>
        /// Private helper method that returns all sketchupEntities of the active model
        /// </summary>
        private HashSet<SketchupEntity> GetSketchupEntities()
        {
            HashSet<SketchupEntity> entities = new HashSet<SketchupEntity>();

            foreach (Object rubyEntity in this.GetRubyEntities())
                entities.Add(this.GetSketchupEntityForRubyEntity(rubyEntity));
            
            return entities;
        }

        /// <summary>
        /// Helper method that returns a array of ruby entites held by a ruby group or component
        /// </summary>
        private Object[] GetNestedRubyEntitiesForRubyEntity(Object rubyEntity)
        {
            List<Object> rubyEntities = new List<Object>();
            
            // EvleRia_entities_length is a ruby helper that returns the child count. A null
            // result converts to 0 and takes the direct-array branch.
            int length = Convert.ToInt32(this.ExecuteOnRubyObject(rubyEntity, "EvleRia_entities_length", null));

            if (length > MAXARRAYLENGTH)
            {

                Eval("puts \"" + length.ToString() + "\"");

                //get chuck provider
                Object chuckProvider = this.ExecuteOnRubyObject(rubyEntity, "EvleRia_entities_with_large_array_provider", new Object[] { MAXARRAYLENGTH });
                int numberOfChunks = Convert.ToInt32(this.ExecuteOnRubyObject(chuckProvider, "number_of_chunks", null).ToString());

                for (int i = 0; i < numberOfChunks; i++)
                {
                    Object[] chunk = this.ExecuteOnRubyObject(chuckProvider, "get_chuck", new Object[] { i }) as Object[];
                    foreach (Object o in chunk)
                        rubyEntities.Add(o);
                }
            }
            else
            {
                Object[] relevantEntities = this.ExecuteOnRubyObject(rubyEntity, "EvleRia_entities", null) as Object[];
                foreach (Object e in relevantEntities)
                    rubyEntities.Add(e);
            }
            return rubyEntities.ToArray();
        }

        /// <summary>
        /// Helper method that returns all sketchupEntities held by the group or component
        /// specified by parameter entity
        /// </summary>
        public HashSet<SketchupEntity> GetChildEntitiesForSketchupEntity(SketchupEntity entity)
        {
            HashSet<SketchupEntity> entities = new HashSet<SketchupEntity>();
            
            // An unknown or deleted suid yields an empty set, not null.
            Object rubyEntity = this.GetRubyEntityForSuid(entity.Suid);

            if (rubyEntity == null)
                return entities;
            
            bool deleted = Convert.ToBoolean(this.ExecuteOnRubyObject(rubyEntity, "deleted?", null));
            if (deleted)
            {
                // GetRubyEntityForSuid already removes deleted entities and returns null, so this
                // branch is only reached if the entity is deleted between the two checks.
                _dictRubyEntityForSuid.RemoveByValue(rubyEntity);
                _dictSketchupEntityForRubyEntity.RemoveByKey(rubyEntity);
                return entities;
            }

            foreach (Object child in this.GetNestedRubyEntitiesForRubyEntity(rubyEntity))
            {
                entities.Add(this.GetSketchupEntityForRubyEntity(child));
            }

            return entities;
        }


        /// <summary>
        /// Helper method that returns an array of ruby instances for the specified component definition
        /// </summary>
        private Object[] GetRubyInstancesForComponentDefinition(string definitionName)
        {

            List<Object> rubyInstances = new List<Object>();

            // The definition name is escaped because it is placed inside a ruby string literal.
            Object definition = this.Eval("Sketchup.active_model.definitions[\"" + EscapeRubyString(definitionName) + "\"]");

            // A nil result from the ruby side can arrive as Type.Missing instead of null, so both
            // mean "no such definition".
            if (definition == null || definition.Equals(Type.Missing))
                return rubyInstances.ToArray();

            int length = Convert.ToInt32(this.Eval("Sketchup.active_model.definitions[\"" + EscapeRubyString(definitionName) + "\"].instances.length"));

            if (length > MAXARRAYLENGTH)
            {
                Eval("puts \"" + length.ToString() + "\"");

                //get chuck provider
                Object chuckProvider = this.ExecuteOnRubyObject(definition, "EvleRia_instances_with_large_array_provider", new Object[] { MAXARRAYLENGTH });
                int numberOfChunks = Convert.ToInt32(this.ExecuteOnRubyObject(chuckProvider, "number_of_chunks", null).ToString());

                for (int i = 0; i < numberOfChunks; i++)
                {
                    Object[] chunk = this.ExecuteOnRubyObject(chuckProvider, "get_chuck", new Object[] { i }) as Object[];
                    foreach (Object o in chunk)
                        rubyInstances.Add(o);
                }
            }
            else
            {
                Object[] relevantInstances = Eval("Sketchup.active_model.definitions[\"" + EscapeRubyString(definitionName) + "\"].instances.to_a") as Object[];
                foreach (Object e in relevantInstances)
                    rubyInstances.Add(e);
            }

            return rubyInstances.ToArray();
        }

        /// <summary>
        /// This methods returns all sketchupEntities created by instantiating a component definition
        /// </summary>
        public HashSet<SketchupEntity> GetInstancesForComponentDefinition(string definitionName)
        {
            HashSet<SketchupEntity> entities = new HashSet<SketchupEntity>();

            Object[] ruby = this.GetRubyInstancesForComponentDefinition(definitionName);

            SketchupEntity e;

            foreach (Object o in ruby)
            {
                e = this.GetSketchupEntityForRubyEntity(o);
                entities.Add(e);
            }

            return entities;
        }

        /// <summary>
        /// Private helper method that returns all ruby entities of the active model
        /// 
        /// This methods expands groups and components in contrast to the "Sketchup.active_model.entities" ruby method,
        /// that returns only the first level of entities
        /// </summary>
        private Object[] GetAllRubyEntities()
        {
            List<Object> relevantEntities = new List<Object>();

            // Each top-level entity comes before its nested entities, in depth-first order.
            foreach (Object topRubyEntity in this.GetRubyEntities())
            {
                relevantEntities.Add(topRubyEntity);
                relevantEntities.AddRange(this.GetAllNestedRubyEntitiesForRubyEntity(topRubyEntity));
            }

            return relevantEntities.ToArray();
        }

        /// <summary>
        /// Helper method that recursively returns all ruby entities within a group or a component
        /// </summary>
        private Object[] GetAllNestedRubyEntitiesForRubyEntity(Object rubyEntity)
        {
            
            List<Object> rubyEntities = new List<Object>();

            int length = Convert.ToInt32(this.ExecuteOnRubyObject(rubyEntity, "EvleRia_entities_length", null));

            if (length > MAXARRAYLENGTH)
            {

                Eval("puts \"" + length.ToString() + "\"");

                //get chuck provider
                Object chuckProvider = this.ExecuteOnRubyObject(rubyEntity, "EvleRia_entities_with_large_array_provider", new Object[] { MAXARRAYLENGTH });
                int numberOfChunks = Convert.ToInt32(this.ExecuteOnRubyObject(chuckProvider, "number_of_chunks", null).ToString());

                for (int i = 0; i < numberOfChunks; i++)
                {
                    Object[] chunk = this.ExecuteOnRubyObject(chuckProvider, "get_chuck", new Object[] { i }) as Object[];
                    foreach (Object o in chunk)
                    {
                        // Recursion goes as deep as the group and component nesting. Instances of
                        // one definition are visited again at every placement, so the result can
                        // hold the same ruby entity more than once.
                        rubyEntities.Add(o); //when calling this in next lines, the method will call itself - recursively
                        rubyEntities.AddRange(this.GetAllNestedRubyEntitiesForRubyEntity(o));
                    }
                }
            }
            else
            {
                Object[] children = this.ExecuteOnRubyObject(rubyEntity, "EvleRia_entities", null) as Object[];
                foreach (Object child in children)
                {
                    rubyEntities.Add(child);
                    rubyEntities.AddRange(this.GetAllNestedRubyEntitiesForRubyEntity(child));
                }
            }

            return rubyEntities.ToArray();
        }

        /// <summary>
        /// Private helper method that returns all sketchupEntities of the current model
        /// This methods expands groups and components in contrast to the actual sketchup entities list,
        /// that returns only the first level of entities
        /// </summary>
        private HashSet<SketchupEntity> GetAllSketchupEntities()
        {
            HashSet<SketchupEntity> entities = new HashSet<SketchupEntity>();

            foreach (Object rubyEntity in this.GetAllRubyEntities())
                entities.Add(this.GetSketchupEntityForRubyEntity(rubyEntity));
            
            return entities;
        }

        /// <summary>
        /// Private helper method that returns the selected ruby entities of the active model
        /// </summary>
        private Object[] GetRubySelection()
        {
            List<Object> rubyEntities = new List<Object>();

            Object activeModel = Eval("Sketchup.active_model");

            // The same chunking threshold applies as for model entities, but the length is not
            // written to the console here.
            int length = Convert.ToInt32(Eval("Sketchup.active_model.selection.length"));
            //make sure the .net interface doesn't go OutOfMemory
            if (length > MAXARRAYLENGTH)
            {
                //get chuck provider
                Object chuckProvider = this.ExecuteOnRubyObject(activeModel, "EvleRia_selection_with_large_array_provider", new Object[] { MAXARRAYLENGTH });
                int numberOfChunks = Convert.ToInt32(this.ExecuteOnRubyObject(chuckProvider, "number_of_chunks", null).ToString());

                for (int i = 0; i < numberOfChunks; i++)
                {
                    Object[] chunk = this.ExecuteOnRubyObject(chuckProvider, "get_chuck", new Object[] { i }) as Object[];
                    foreach (Object o in chunk)
                        rubyEntities.Add(o);
                }
            }
            else
            {
                Object[] relevantEntities = Eval("Sketchup.active_model.selection.to_a") as Object[];
                foreach (Object e in relevantEntities)
                    rubyEntities.Add(e);
            }

            return rubyEntities.ToArray();
        }

        /// <summary>
        /// Private helper method that returns all sketchupEntities of the selection
        /// </summary>
        private HashSet<SketchupEntity> GetSketchupSelection()
        {
            HashSet<SketchupEntity> entities = new HashSet<SketchupEntity>();

            foreach (Object rubyEntity in this.GetRubySelection())
                entities.Add(this.GetSketchupEntityForRubyEntity(rubyEntity));

            return entities;
        }


        /// <summary>
        /// This methods clears the sketchup selection
        /// </summary>
        public void ClearSketchupSelection()
        {
            this.Eval("Sketchup.active_model.selection.clear");
        }

        #endregion


        #region operations on material dictionary
        /// <summary>
        /// This method loads all pre-existing mappings between the SuidToEntity dictionary and the entityToSketchupEntity
        /// dictionary. Call this in the constructors of this class
        /// </summary>
        private void LoadEntitiesDictionaries()
        {
            Guid suid;
            SketchupEntity entity;

            // Only entities that already carry a stored suid are registered at start. Others get a
            // suid when they are first looked up.
            foreach (Object rubyEntity in this.GetRubyEntities())
            {
                if (Convert.ToBoolean(this.ExecuteOnRubyObject(rubyEntity, "EvleRia_2013_suid?", null)))
                {
                    suid = this.GetSuidForRubyEntity(rubyEntity);
                    // GetSuidForRubyEntity has already added this pair, so this Add relies on
                    // UniqueDictionary accepting a repeated pair.
                    _dictRubyEntityForSuid.Add(suid, rubyEntity);

                    entity = new SketchupEntity(this, suid);
                    _dictSketchupEntityForRubyEntity.Add(rubyEntity, entity);
                }
            }

        }

        /// <summary>
        /// Returns the ruby-level material object for the specified material name
        /// Creates it, if it does not exist and createIfNull is set
        /// </summary>
        public Object GetRubyMaterialForName(string name, bool createIfNull)
        {
            Object o = this.Eval("Sketchup.active_model.materials[\"" + EscapeRubyString(name) + "\"]");

            // A missing material comes back as Type.Missing. A null here, from a failed Eval,
            // throws on Equals.
            if (!o.Equals(Type.Missing))
                return o;
            else if (createIfNull)
                return this.Eval("Sketchup.active_model.materials.add \"" + EscapeRubyString(name) + "\"");
            else
                return null;
        }

        public SketchupMaterial GetSketchupMaterialForName(string name, bool createIfNull)
        {
            Object rubyMaterial = GetRubyMaterialForName(name, createIfNull);
            if (rubyMaterial != null)
            {
                if (_dictSketchupMaterialForRubyMaterial.ContainsKey(rubyMaterial))
                    return _dictSketchupMaterialForRubyMaterial.GetValueForKey(rubyMaterial);
                else
                {
                    // Wrappers are cached by ruby object, so repeated lookups of the same material
                    // return the same instance. The wrapper keeps the name it was asked for.
                    SketchupMaterial sketchupMaterial = new SketchupMaterial(this, name);
                    _dictSketchupMaterialForRubyMaterial.Add(rubyMaterial, sketchupMaterial);
                    return sketchupMaterial;
                }
            }
            else
                return null;
        }
        #endregion

        #region operations on layer dictionary
        /// <summary>
        /// Returns the ruby-level layer object for the specified name
        /// Creates it, if it does not exist and createIfNull is set
        /// </summary>
        public Object GetRubyLayerForName(string name, bool createIfNull)
        {
            Object o = this.Eval("Sketchup.active_model.layers[\"" + EscapeRubyString(name) + "\"]");

            // A missing layer comes back as Type.Missing. A null here, from a failed Eval, throws
            // on Equals.
            if (!o.Equals(Type.Missing))
                return o;
            else if (createIfNull)
                return this.Eval("Sketchup.active_model.layers.add \"" + EscapeRubyString(name) + "\"");
            else
                return null;
        }

        /// <summary>
        /// This method returns the SketchupLayer instance for the designated name
        /// </summary>
        public SketchupLayer GetSketchupLayerForName(string name, bool createIfNull)
        {
            Object rubyLayer = GetRubyLayerForName(name, createIfNull);
            if (rubyLayer != null)
            {
                if (_dictSketchupLayerForRubyLayer.ContainsKey(rubyLayer))
                    return _dictSketchupLayerForRubyLayer.GetValueForKey(rubyLayer);
                else
                {
                    SketchupLayer sketchupLayer = new SketchupLayer(this, name);
                    _dictSketchupLayerForRubyLayer.Add(rubyLayer, sketchupLayer);
                    return sketchupLayer;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Private helper method that returns the ruby layers for the active model
        /// </summary>
        private Object[] GetAllRubyLayers()
        {
           return Eval("Sketchup.active_model.layers.to_a") as Object[];
        }

        /// <summary>
        /// Helper method that returns the c# wrapper layers for the active model
        /// </summary>
        public HashSet<SketchupLayer> GetAllSketchupLayers()
        {
            HashSet<SketchupLayer> retVal = new HashSet<SketchupLayer>();

            foreach (Object rubyLayer in this.GetAllRubyLayers())
            {
                if (_dictSketchupLayerForRubyLayer.ContainsKey(rubyLayer))
                {
                    retVal.Add(_dictSketchupLayerForRubyLayer.GetValueForKey(rubyLayer));
                }
                else
                {
                    // Layers found only by enumeration are wrapped under their ruby name and
                    // cached, so a later GetSketchupLayerForName returns the same instance.
                    string name = this.ExecuteOnRubyObject(rubyLayer, "name", null).ToString();
                    SketchupLayer sketchupLayer = new SketchupLayer(this, name);
                    _dictSketchupLayerForRubyLayer.Add(rubyLayer, sketchupLayer);
                    retVal.Add(sketchupLayer);
                }
            }
            return retVal;
        }
        #endregion

        #region operations on scene dictionary
        /// <summary>
        /// Private helper method that returns the ruby scnes for the active model
        /// </summary>
        private Object[] GetAllRubyScenes()
        {
            return Eval("Sketchup.active_model.pages.to_a") as Object[];
        }

        /// <summary>
        /// Helper method that returns the c# wrapper scenes for the active model
        /// </summary>
        public HashSet<SketchupScene> GetAllSketchupScenes()
        {
            HashSet<SketchupScene> retVal = new HashSet<SketchupScene>();

            foreach (Object rubyScene in this.GetAllRubyScenes())
            {
                if (_dictSketchupSceneForRubyScene.ContainsKey(rubyScene))
                {
                    retVal.Add(_dictSketchupSceneForRubyScene.GetValueForKey(rubyScene));
                }
                else
                {
                    // Scene wrappers keep the ruby object itself, while layer and material
                    // wrappers keep only a name.
                    SketchupScene sketchupScene = new SketchupScene(this, rubyScene);
                    _dictSketchupSceneForRubyScene.Add(rubyScene, sketchupScene);
                    retVal.Add(sketchupScene);
                }
            }
            return retVal;
        }

        #endregion

        /// <summary>
        /// This method sets the status text at the lower left corner of the plugin side
        /// </summary>
        public void SetStatusText(string text)
        {
            //convert the text
            text = text.Replace('\\', '/');

            this.Eval("Sketchup.status_text=\"" + EscapeRubyString(text) + "\"");
        }

        /// <summary>
        /// Recreates the specified group SketchupGroup from a mesh
        /// Other entities within the group are deleted
        /// </summary>
        public SketchupEntity RecreateGroupFromEvleRiaMesh(SketchupEntity group, Mesh mesh, bool softenEdges, bool smoothEdges)
        {
            // Only groups are rebuilt. Any other entity comes back unchanged.
            if (group.RubyClassName != "Group")
                return group;

            //some weird ruby behaviour accures, that the usage of defined points instead of raw data doesn't work
            //thus raw data is neccessary to get the mesh working

            //therefore we create a ruby array, fill it and pass it as an argument

            //the mesh loops must be reorderd, because sketchup and vbii have different opinions about the definition of front and back
            List<Point3D> orderedPoints = new List<Point3D>();
            foreach (int index in mesh.Indices)
                orderedPoints.Add(mesh.Vertices[index]);

            List<List<Point3D>> outerListMa = new List<List<Point3D>>();
            // The indices are read as triangles. Leftover indices beyond a multiple of 3 are
            // ignored. Each triangle is reversed: indices (a,b,c) become (c,b,a), which flips the
            // face normal.
            for (int i = 0; i < orderedPoints.Count / 3; i++)
            {
                List<Point3D> loop = new List<Point3D>();
                loop.Add(orderedPoints[i * 3 + 2]);
                loop.Add(orderedPoints[i * 3 + 1]);
                loop.Add(orderedPoints[i * 3]);
                outerListMa.Add(loop);
            }

            int numberOfPoints = mesh.Vertices.Count;
            int numberOfPolygons = outerListMa.Count;

            //build ruby polymesh
            Eval("ds_temp_mesh = Geom::PolygonMesh.new " + numberOfPoints.ToString() + ", " + numberOfPolygons.ToString());
            string point3DListArg;
            foreach (List<Point3D> loop in outerListMa)
            {
                point3DListArg = "[";
                foreach (Point3D p in loop)
                {
                    // Coordinates are formatted with the current culture, so a decimal comma is
                    // replaced with a ruby decimal point. Grouping separators or exponent forms
                    // are not handled.
                    point3DListArg = point3DListArg + "[" + p.X.ToString().Replace(',', '.') + "," + p.Y.ToString().Replace(',', '.') + "," + p.Z.ToString().Replace(',', '.') + "],";
                }
                // Removes the trailing comma after the last point.
                point3DListArg = point3DListArg.Remove(point3DListArg.Length - 1);
                point3DListArg = point3DListArg + "]";
                Eval("ds_temp_mesh.add_polygon " + point3DListArg);
            }

            //fill the group from ruby mesh
            Object groupRubyEntity = GetRubyEntityForSuid(group.Suid);
            Object groupEntities = this.ExecuteOnRubyObject(groupRubyEntity, "entities", null);
            // clear! erases the group's existing contents before it is refilled.
            this.ExecuteOnRubyObject(groupEntities, "clear!", null);
            // The entities collection is passed by object_id and resolved again with _id2ref, so
            // the ruby-side fill runs on the same object without marshalling it back.
            int groupEntitiesObjectID = Convert.ToInt32(this.ExecuteOnRubyObject(groupEntities, "object_id", null));

            //flags for soften and smooth are 4 and 8
            //create argument int for fill_flags
            int smoothVal = 0;
            smoothVal += (softenEdges) ? 4 : 0;
            // Example: soften plus smooth gives 4 + 8 = 12. Neither gives 0.
            smoothVal += (smoothEdges) ? 8 : 0;

            // This call passes 'true' and then the flags after the mesh, as CreateGroupFromEvleRiaMesh
            // does. The two fill_from_mesh argument lists match.
            Eval("ObjectSpace._id2ref(" + groupEntitiesObjectID.ToString() + ").fill_from_mesh ds_temp_mesh, true, " + smoothVal.ToString() + ", nil, nil");

            //hide all accidently created or reversed edges
            this.ExecuteOnRubyObject(groupRubyEntity, "EvleRia_hide_coplanar_edges", null);

            // The same wrapper and suid are returned, since only the group's contents changed.
            return group;

        }

          /// <summary>
        /// Creates a group from mesh
        /// </summary>
        public SketchupEntity CreateGroupFromEvleRiaMesh(Mesh mesh, bool softenEdges, bool smoothEdges)
        {
            //some weird ruby behaviour accures, that the usage of defined points instead of raw data doesn't work
            //thus raw data is neccessary to get the mesh working

            //therefore we create a ruby array, fill it and pass it as an argument

            //the mesh loops must be reorderd, because sketchup and vbii have different opinions about the definition of front and back

            List<Point3D> orderedPoints = new List<Point3D>();
            foreach (int index in mesh.Indices)
                orderedPoints.Add(mesh.Vertices[index]);


            List<List<Point3D>> outerListMa = new List<List<Point3D>>();
            for (int i = 0; i < orderedPoints.Count / 3; i++)
            {
                List<Point3D> loop = new List<Point3D>();
                loop.Add(orderedPoints[i * 3 + 2]);
                loop.Add(orderedPoints[i * 3 + 1]);
                loop.Add(orderedPoints[i * 3]);
                outerListMa.Add(loop);
            }

            int numberOfPoints = mesh.Vertices.Count;
            int numberOfPolygons = outerListMa.Count;

            //build ruby polymesh
            Eval("ds_temp_mesh = Geom::PolygonMesh.new " + numberOfPoints.ToString() + ", " + numberOfPolygons.ToString());
            string point3DListArg;
            foreach (List<Point3D> loop in outerListMa)
            {
                point3DListArg = "[";
                foreach (Point3D p in loop)
                {
                    point3DListArg = point3DListArg + "[" + p.X.ToString().Replace(',', '.') + "," + p.Y.ToString().Replace(',', '.') + "," + p.Z.ToString().Replace(',', '.') + "],";
                }
                point3DListArg = point3DListArg.Remove(point3DListArg.Length - 1);
                point3DListArg = point3DListArg + "]";
                Eval("ds_temp_mesh.add_polygon " + point3DListArg);
            }

            int smoothVal = 0;
            smoothVal += (softenEdges) ? 4 : 0;
            smoothVal += (smoothEdges) ? 8 : 0;

            // The group is created and filled in one ruby statement and then returned as the last
            // expression.
            Object group = Eval("ds_temp_group = Sketchup.active_model.entities.add_group; ds_temp_group.entities.fill_from_mesh ds_temp_mesh, true, " + smoothVal.ToString() + ", nil, nil; ds_temp_group");
            // This helper runs before the null check, but ExecuteOnRubyObject catches every
            // exception, so a null group only makes the call do nothing.
            this.ExecuteOnRubyObject(group, "EvleRia_hide_coplanar_edges", null);
            if (group == null)
                return null;

            SketchupEntity sketchupGroup = GetSketchupEntityForRubyEntity(group);
            return sketchupGroup;

        }

        /// <summary>
        /// This method recursively deletes all component definitions that are unused
        /// </summary>
        public void PurgeComponentDefinitions()
        {
            // Removes definitions with no instances, which can drop components that cached
            // wrappers still point to.
            this.Eval("Sketchup.active_model.definitions.purge_unused");
        }

        /// <summary>
        /// Returns the requested option
        /// </summary>
        public object GetOption(string provider, string option)
        {
            // Both keys are escaped into ruby string literals. An unknown provider gives null or a
            // bridge value, not an exception.
            return this.Eval("Sketchup.active_model.options[\"" + EscapeRubyString(provider) + "\"][\"" + EscapeRubyString(option) + "\"]");
        }
    }
}
