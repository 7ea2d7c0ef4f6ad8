/*
 * Keeps a SketchUp model's visibility, materials, shadows, date note and task labels in step with
 * the project's current date. Every option is a string in a SettingsProvider table. Setters store
 * the value and call Update, which picks a visual mode and makes its changes inside one SketchUp
 * operation. A change to the project's CurrentDateTime also calls Update. The auto-play timer
 * moves the date forward and queues Update on the project dispatcher. Load must run before any
 * setting-backed property is used, because it creates the settings provider; it also restores the
 * label suids and the timer interval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Media;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Threading;
using Telerik.Windows.Controls;
using Form = System.Windows.Forms.Form;
using System.Windows.Forms;
using System.Timers;

namespace ZennoRen
{
    /// <summary>
    /// Raises OnPropertyChanged from ViewModelBase after each real change, so bound controls
    /// refresh. Setters that redraw call Update(false), which runs without a progress dialog.
    /// </summary>
    public class VirtualBuilderVisualDateManager : ViewModelBase
    {
        #region constants
        /// <summary>
        /// Name of the database table that Load hands to the SettingsProvider; all options below
        /// are read from and written to it.
        /// </summary>
        private const string SETTINGSTABLENAME = "VisualDateManagerSettings";
        /// <summary>
        /// SketchUp material name used in two places: to test whether the label material exists,
        /// and as the material given to each created label.
        /// </summary>
        private const string FOURDTEXTMATERIALNAME = "4DVB_4DTEXT_MATERIAL";
        #endregion
        #region private members
        /// <summary>
        /// The project supplies the database, the SketchUp bridge, the tasks, the dispatcher and
        /// both the current and previous date.
        /// </summary>
        VirtualBuilderProject _project;
        SettingsProvider _settingsProvider;
        /// <summary>
        /// While true, Update returns at once. It is set around batched date changes so that
        /// property notifications do not start a redraw in the middle.
        /// </summary>
        Boolean _isUpdateBlocked;
        /// <summary>
        /// True only while Update runs. A timer tick that arrives then is dropped instead of
        /// queuing another step.
        /// </summary>
        Boolean _isBusy;
        /// <summary>
        /// Suids of the text labels made by Create4DTextNodes. The update modes use this set to
        /// send those entities to the label logic rather than the visibility and material logic.
        /// </summary>
        HashSet<Guid> _4dTextNodeSuids;
        /// <summary>
        /// Created in the constructor under FOURDTEXTMATERIALNAME. GenerateDefault4DTextMaterial
        /// fills its alpha and color when SketchUp has no material of that name.
        /// </summary>
        SketchupMaterial _4dTextMaterial;
        public Dictionary<string, string> _dateTimeFormatStringsForDescriptions;
        #endregion
        #region public members
        public VirtualBuilderProject Project
        {
            get
            {
                return _project;
            }
        }
        /// <summary>
        /// Raises a change notification only when the value really changes. Reads from the Update
        /// methods and the timer go through the field.
        /// </summary>
        public Boolean IsUpdateBlocked
        {
            get
            {
                return _isUpdateBlocked;
            }
            set
            {
                if (_isUpdateBlocked != value)
                {
                    _isUpdateBlocked = value;
                    OnPropertyChanged("IsUpdateBlocked");
                }
            }
        }
        /// <summary>
        /// Maps straight onto the timer's Enabled flag. Enabling it starts Elapsed ticks, which
        /// System.Timers.Timer raises on a thread-pool thread.
        /// </summary>
        public Boolean IsAutoPlaying
        {
            get
            {
                return _timer.Enabled;
            }
            set
            {
                _timer.Enabled = value;
            }
        }
        /// <summary>
        /// Interval in milliseconds. The setter writes it to the settings table and to the timer;
        /// Load reads it back from the table on the next start.
        /// </summary>
        public double AutoPlayInterval
        {
            get
            {
                return _timer.Interval;
            }
            set
            {
                if (value != AutoPlayInterval)
                {
                    _settingsProvider.SetSetting("AutoPlayInterval", value.ToString());
                    _timer.Interval = value;
                    OnPropertyChanged("AutoPlayInterval");
                }
            }
        }


        /// <summary>
        /// When nothing is stored, the value falls back to SketchUp's current shadow visibility.
        /// After the first set, the stored value wins.
        /// </summary>
        public Boolean DisplayShadows
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("DisplayShadows", _project.Sketchup.AreShadowsVisible.ToString()));
            }
            set
            {
                if (value != DisplayShadows)
                {
                    _settingsProvider.SetSetting("DisplayShadows", value.ToString());
                    OnPropertyChanged("DisplayShadows");
                    Update(false);
                }
            }
        }
        public Boolean DisplayDateTime
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("DisplayDateTime", "True"));
            }
            set
            {
                if (value != DisplayDateTime)
                {
                    _settingsProvider.SetSetting("DisplayDateTime", value.ToString());
                    OnPropertyChanged("DisplayDateTime");
                    Update(false);
                }
            }
        }
        /// <summary>
        /// The setter creates or deletes the labels before Update runs, so the redraw already sees
        /// the new set of label suids.
        /// </summary>
        public bool Display4DText
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("Display4DText", "False"));
            }
            set
            {
                if (value != Display4DText)
                {
                    _settingsProvider.SetSetting("Display4DText", value.ToString());
                    if (value == true)
                    {
                        Create4DTextNodes();
                    }
                    else
                    {
                        Delete4DTextNodes();
                    }
                    OnPropertyChanged("Display4DText");
                    Update(false);
                }
            }
        }
        public bool Display4DTextTaskType
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("Display4DTextTaskType", "True"));
            }
            set
            {
                if (value != Display4DTextTaskType)
                {
                    _settingsProvider.SetSetting("Display4DTextTaskType", value.ToString());
                    OnPropertyChanged("Display4DTextTaskType");
                    Update(false);
                }
            }
        }
        public bool Display4DTextBothStartAndEndDate
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("Display4DTextBothStartAndEndDate", "False"));
            }
            set
            {
                if (value != Display4DTextBothStartAndEndDate)
                {
                    _settingsProvider.SetSetting("Display4DTextBothStartAndEndDate", value.ToString());
                    OnPropertyChanged("Display4DTextBothStartAndEndDate");
                    Update(false);
                }
            }
        }
        public SketchupMaterial FourDTextMaterial
        {
            get
            {
                return _4dTextMaterial;
            }
        }
        /// <summary>
        /// Load uses this test to build the default label material only when SketchUp does not
        /// already hold one under that name.
        /// </summary>
        public bool Has4DTextMaterialBeenGenerated
        {
            get
            {
                return _project.Sketchup.GetRubyMaterialForName(VirtualBuilderVisualDateManager.FOURDTEXTMATERIALNAME, false) != null;
            }
        }
        /// <summary>
        /// A simple text box will be used to display the time and date. It will be visible only in Sketchup
        /// and will be placed in a top corner of the screen. This is what DateTimeDisplayEntity is.
        /// </summary>
        public Guid DateTimeDisplayEntitySuid
        {
            get
            {
                // Guid.Empty is returned when nothing is stored. GetDateTimeDisplayEntity then
                // creates a new note if the stored suid finds no entity, and writes the new suid
                // back here.
                return new Guid(_settingsProvider.GetSetting("DateTimeDisplayEntitySuid", Guid.Empty.ToString()));
            }
            set
            {
                _settingsProvider.SetSetting("DateTimeDisplayEntitySuid", value.ToString());
            }
        }
        /// <summary>
        /// Stored as the enum's integer text. Changing the mode calls Update(true), so a mode
        /// switch shows a progress dialog while every entity is touched.
        /// </summary>
        public VisualModes CurrentVisualMode
        {
            get
            {
                return (VisualModes)Convert.ToInt32(_settingsProvider.GetSetting("CurrentVisualMode", VirtualBuilderApplication.DefaultVisualMode));
            }
            set
            {
                if (value != CurrentVisualMode)
                {
                    _settingsProvider.SetSetting("CurrentVisualMode", ((int)value + ""));
                    OnPropertyChanged("CurrentVisualMode");
                    Update(true);
                }
            }
        }
        /// <summary>
        /// This flag and the two after it only feed the LinkedChanged mode, so their setters redraw
        /// only while that mode is active.
        /// </summary>
        public Boolean ChangedModeUsesStarts
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("ChangedModeUsesStarts", "True"));
            }
            set
            {
                if (value != ChangedModeUsesStarts)
                {
                    _settingsProvider.SetSetting("ChangedModeUsesStarts", value.ToString());
                    if (CurrentVisualMode == VisualModes.LinkedChanged)
                    {
                        Update(false);
                    }
                    OnPropertyChanged("ChangedModeUsesStarts");
                }
            }
        }
        public Boolean ChangedModeUsesEnds
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("ChangedModeUsesEnds", "True"));
            }
            set
            {
                if (value != ChangedModeUsesEnds)
                {
                    _settingsProvider.SetSetting("ChangedModeUsesEnds", value.ToString());
                    if (CurrentVisualMode == VisualModes.LinkedChanged)
                    {
                        Update(false);
                    }
                    OnPropertyChanged("ChangedModeUsesEnds");
                }
            }
        }
        public Boolean ChangedModeUsesOngoings
        {
            get
            {
                return Convert.ToBoolean(_settingsProvider.GetSetting("ChangedModeUsesOngoings", "True"));
            }
            set
            {
                if (value != ChangedModeUsesOngoings)
                {
                    _settingsProvider.SetSetting("ChangedModeUsesOngoings", value.ToString());
                    if (CurrentVisualMode == VisualModes.LinkedChanged)
                    {
                        Update(false);
                    }
                    OnPropertyChanged("ChangedModeUsesOngoings");
                }
            }
        }
        /// <summary>
        /// Returns the public field of the same name. The field is not assigned anywhere in this
        /// class.
        /// </summary>
        public Dictionary<string, string> DateTimeFormatStringsForDescriptions
        {
            get
            {
                return _dateTimeFormatStringsForDescriptions;
            }
        }
        #endregion
        
        #region lifecycle
        /// <summary>
        /// The constructor does not create the settings provider. Setting-backed properties need
        /// Load first. The timer keeps its default interval until Load sets the stored one.
        /// </summary>
        public VirtualBuilderVisualDateManager(VirtualBuilderProject project)
        {
            _project = project;
            _isBusy = false;
            _4dTextNodeSuids = new HashSet<Guid>();
            _4dTextMaterial = new SketchupMaterial(_project.Sketchup, VirtualBuilderVisualDateManager.FOURDTEXTMATERIALNAME);
            _isUpdateBlocked = false;
            _timer = new System.Timers.Timer();
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(_timer_Elapsed);
            _project.PropertyChanged += _project_PropertyChanged;

        }

        /// <summary>
        /// A new CurrentDateTime triggers a redraw, unless updates are blocked. A PreviousDateTime
        /// change is ignored. The timer sets the previous date before the current one, so
        /// LinkedChanged already sees both dates when this handler fires.
        /// </summary>
        void _project_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CurrentDateTime":
                    Update(false);
                    break;
                case "PreviousDateTime":
                    
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Creates and loads the settings provider first, because the suid loading and all setting
        /// reads depend on it.
        /// </summary>
        public void Load()
        {
            _settingsProvider = new SettingsProvider(_project.Database, SETTINGSTABLENAME);
            _settingsProvider.Load();

            double autoPlayInterval = Convert.ToDouble(_settingsProvider.GetSetting("AutoPlayInterval", "2000"));
            // A stored interval of 0 is replaced by 2000 ms. System.Timers.Timer rejects intervals
            // of zero or less.
            if (autoPlayInterval == 0)
            {
                autoPlayInterval = 2000;
            }
            _timer.Interval = autoPlayInterval;
            // Keeps only the label suids whose entities still exist in the model.
            Load4DTextNodeSuids();

            // The default material is generated only once. On later loads, the SketchUp material
            // with that name is found and left as it is.
            if (!(Has4DTextMaterialBeenGenerated))
            {
                GenerateDefault4DTextMaterial();
            }
        }

        /// <summary>
        /// Writes the label suid list into the provider before saving, so the list is stored with
        /// the other options.
        /// </summary>
        public void Save()
        {
            Save4DTextNodes();
            if (_settingsProvider != null)
            {
                _settingsProvider.Save(_project.Database);
            }
        }

        #endregion
        #region utility methods
        /// <summary>
        /// Runs the active mode's changes, then the shadow and date-note changes, inside one
        /// SketchUp operation. An exception from a mode method is shown in a window, and the
        /// shadow, note and commit steps still run.
        /// </summary>
        public void Update(Boolean usesProgressManager)
        {
            if (_isUpdateBlocked)
            {
                return;
            }

            // Set for the whole update so that timer ticks arriving meanwhile are skipped.
            _isBusy = true;
            _project.Sketchup.StartOperation("4D Virtual Builder update visual state", true);
            try
            {
                switch (CurrentVisualMode)
                {
                    case VisualModes.Sketchup:
                        UpdateVisualModelSketchupMode(usesProgressManager);
                        break;
                    case VisualModes.Unlinked:
                        UpdateVisualModelUnlinkedMode(usesProgressManager);
                        break;
                    case VisualModes.Linked4D:
                        UpdateVisualModelLinked4DMode(usesProgressManager);
                        break;
                    case VisualModes.LinkedChanged:
                        UpdateVisualModelLinkedChangedMode(usesProgressManager);
                        break;
                    // Custom and unknown modes change no entities. Shadows and the date note are
                    // still applied below.
                    case VisualModes.Custom:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionsWindow window = new ExceptionsWindow(ex);
                window.Show();
            }
            // The shadow date follows the project date only while shadows are shown. Visibility is
            // applied either way, so turning shadows off hides them.
            if (DisplayShadows)
            {
                _project.Sketchup.ShadowsDateTime = _project.CurrentDateTime;
            }
           
            _project.Sketchup.AreShadowsVisible = DisplayShadows;
            if (DisplayDateTime)
            {
                SetDateTimeOnDateTimeDisplayEntity(_project.CurrentDateTime);
            }
            // GetDateTimeDisplayEntity creates the note if it is missing, even when
            // DisplayDateTime is false, and then hides it.
            _project.Sketchup.ExecuteOnRubyObject(GetDateTimeDisplayEntity(), "visible=", DisplayDateTime);
            _project.Sketchup.CommitOperation();
            _isBusy = false;
        }
        /// <summary>
        /// Adds a note through Ruby with the current date as its text. The two numbers are its
        /// position relative to the view. The new entity's suid is returned so that it can be
        /// stored.
        /// </summary>
        private Guid CreateNewDateTimeDisplayEntity()
        {
            object dtde = _project.Sketchup.Eval("Sketchup.active_model.add_note \"" + _project.CurrentDateTime.ToString() + "\",0.01, 0.02");
            Guid dtdeSuid = _project.Sketchup.GetSuidForRubyEntity(dtde);
            return dtdeSuid;
        }
        /// <summary>
        /// Looks the note up by its stored suid. If none is found, it creates a new note and stores
        /// the new suid, so a deleted note comes back on the next update.
        /// </summary>
        private object GetDateTimeDisplayEntity()
        {
            object dateTimeDisplayEntity = _project.Sketchup.GetRubyEntityForSuid(DateTimeDisplayEntitySuid);
            if (dateTimeDisplayEntity == null)
            {
                Guid suid = CreateNewDateTimeDisplayEntity();
                dateTimeDisplayEntity = _project.Sketchup.GetRubyEntityForSuid(suid);
                DateTimeDisplayEntitySuid = suid;
            }

            return dateTimeDisplayEntity;
        }
        /// <summary>
        /// Formats the date with the application-wide format string before writing it to the note's
        /// text.
        /// </summary>
        private void SetDateTimeOnDateTimeDisplayEntity(DateTime dateTime)
        {
            _project.Sketchup.ExecuteOnRubyObject(GetDateTimeDisplayEntity(), "text=", dateTime.ToString(VirtualBuilderApplication.DateTimeFormatString));
        }
        /// <summary>
        /// Plain SketchUp view: removes every label and then shows every entity with its original
        /// material. One progress step is taken per entity.
        /// </summary>
        private void UpdateVisualModelSketchupMode(bool usesProgressManager)
        {
            //show all
            HashSet<SketchupEntity> allEntities = _project.Sketchup.Entities;
            ProgressMonitor monitor = null;
            if (usesProgressManager)
            {
                monitor = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("4DVB: updating model"), 0, (int)allEntities.Count, 1, VirtualBuilderApplication.SketchupWindowHandle);

            }
            if (monitor != null)
            {
                monitor.Show();
            }
            // Updates are blocked while the labels are deleted, so no nested Update starts while
            // this one runs.
            IsUpdateBlocked = true;
            Delete4DTextNodes();
            IsUpdateBlocked = false;

            foreach (SketchupEntity entity in allEntities)
            {
                entity.IsVisible = true;
                entity.ResetMaterialSlow();
                if (monitor != null)
                {
                    monitor.PerformStep();
                }
            }
            if (monitor != null)
            {
                monitor.Close();
            }
        }
        /// <summary>
        /// Shows only the parts not tied to any task. Entities linked to any task are hidden; all
        /// others are shown with their original material.
        /// </summary>
        private void UpdateVisualModelUnlinkedMode(bool usesProgressManager)
        {
            HashSet<SketchupEntity> allLinkedEntities = new HashSet<SketchupEntity>(_project.Tasks.GetAllLinkedEntitiesAndTheirTasks().Keys);
            HashSet<SketchupEntity> allEntities = _project.Sketchup.Entities;
            ProgressMonitor monitor = null;
            if (usesProgressManager)
            {
                monitor = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("4DVB: updating model"), 0, (int)allEntities.Count, 1, VirtualBuilderApplication.SketchupWindowHandle);

            }
            if (monitor != null)
            {
                monitor.Show();
            }
            foreach (SketchupEntity entity in allEntities)
            {
                if (allLinkedEntities.Contains(entity))
                {
                    entity.IsVisible = false;
                }
                else
                {
                    entity.IsVisible = true;
                    entity.ResetMaterialSlow();
                }
                if (monitor != null)
                {
                    monitor.PerformStep();
                }
            }
            if (monitor != null)
            {
                monitor.Close();
            }
        }

        /// <summary>
        /// For each entity, the date decides whether it is hidden, shown as it is, or shown in its
        /// phase material. Entities with no task are hidden. A linked entity that is still in the
        /// model takes a single task, the highest-ranked one for the current date when there are
        /// several.
        /// </summary>
        private void UpdateVisualModelLinked4DMode(bool usesProgressManager)
        {
            HashSet<SketchupEntity> allEntities = _project.Sketchup.Entities;
            HashSet<SketchupEntity> liveSketchupEntities = _project.Sketchup.Entities;
            ProgressMonitor monitor = null;
            if (usesProgressManager)
            {
                monitor = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("4DVB: updating model"), 0, (int)allEntities.Count, 1, VirtualBuilderApplication.SketchupWindowHandle);

            }
            if (monitor != null)
            {
                monitor.Show();
            }
            Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>> allTheirEntities = _project.Tasks.GetAllLinkedEntitiesAndTheirTasks();

            // Removes the linked entities, leaving only the unlinked ones to hide in the loop
            // below.
            allEntities.ExceptWith(allTheirEntities.Keys);

            foreach (SketchupEntity entity in allEntities)
            {
                entity.IsVisible = false;
                if (monitor != null)
                {
                    monitor.PerformStep();
                }
            }

            foreach (SketchupEntity entity in allTheirEntities.Keys)
            {
                // Linked entities that are not in SketchUp's current entity set are skipped.
                if (liveSketchupEntities.Contains(entity))
                {
                    HashSet<VirtualBuilderTask> allEntityTasks = allTheirEntities[entity];
                    VirtualBuilderTask taskForEntity = null;
                    if (allEntityTasks.Count > 1)
                    {

                        List<VirtualBuilderTask> tasksSortedFromHighestPriorityToLowest = _project.Tasks.SortTasksByPriorityForDateTime(allEntityTasks, _project.CurrentDateTime);
                        taskForEntity = tasksSortedFromHighestPriorityToLowest.ElementAt(0);
                    }
                    else
                    {
                        taskForEntity = allEntityTasks.ElementAt(0);
                    }
                    // Labels are linked to their task by Create4DTextNodes, so they reach this
                    // point as entities of that task and are handled by the label logic instead.
                    if (_4dTextNodeSuids.Contains(entity.Suid))
                    {
                        Update4DTextNodeForTaskLinked4DMode(entity, taskForEntity);
                        if (monitor != null)
                        {
                            monitor.PerformStep();
                        }
                        continue;
                    }
                    // A task without a type has no phase rules, so its entity is just made visible
                    // and keeps its current material.
                    if (taskForEntity.TaskType == null)
                    {
                        entity.IsVisible = true;
                        continue;
                    }
                    int phase = _project.Tasks.GetPhaseForTaskForDateTime(taskForEntity, _project.CurrentDateTime);
                    // If the phase is not 0, 1 or 2, this starting value is kept, so the entity is
                    // hidden.
                    PhaseStates phaseState = PhaseStates.Hidden; //just init with something
                    switch (phase)
                    {
                        case 0: // active phase
                            phaseState = taskForEntity.TaskType.ActivePhaseState;
                            break;
                        case 1: // pre phase
                            phaseState = taskForEntity.TaskType.PrePhaseState;
                            break;
                        case 2: // post phase
                            phaseState = taskForEntity.TaskType.PostPhaseState;
                            break;
                        default:
                            break;
                    }
                    switch (phaseState)
                    {
                        case PhaseStates.Hidden:
                            entity.IsVisible = false;
                            break;
                        case PhaseStates.OriginalMaterial:
                            entity.IsVisible = true;
                            entity.ResetMaterialSlow();
                            break;
                        // The phase found above is switched on again to pick which of the type's
                        // three materials to apply.
                        case PhaseStates.PhaseMaterial:
                            entity.IsVisible = true;
                            switch (phase)
                            {
                                case 0: // active phase
                                    entity.SetMaterial(taskForEntity.TaskType.ActivePhaseMaterial);
                                    break;
                                case 1: // pre phase
                                    entity.SetMaterial(taskForEntity.TaskType.PrePhaseMaterial);
                                    break;
                                case 2: // post phase
                                    entity.SetMaterial(taskForEntity.TaskType.PostPhaseMaterial);
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    if (monitor != null)
                    {
                        monitor.PerformStep();
                    }
                }
            }
            if (monitor != null)
            {
                    monitor.Close();
            }
        }
        /// <summary>
        /// Marks what changed between the previous and the current date. Linked entities are made
        /// visible; when a start, end or ongoing span matches an enabled flag, the type's
        /// changed-state rule is applied. All other linked entities get the project's unchanged
        /// material. Unlinked entities are hidden.
        /// </summary>
        private void UpdateVisualModelLinkedChangedMode(bool usesProgressManager)
        {
            HashSet<SketchupEntity> allEntities = _project.Sketchup.Entities;
            HashSet<SketchupEntity> liveSketchupEntities = _project.Sketchup.Entities;
            ProgressMonitor monitor = null;
            if (usesProgressManager)
            {
                monitor = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("4DVB: updating model"), 0, (int)allEntities.Count, 1, VirtualBuilderApplication.SketchupWindowHandle);

            }
            if (monitor != null)
            {
                monitor.Show();
            }
            Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>> allTheirEntities = _project.Tasks.GetAllLinkedEntitiesAndTheirTasks();

            // Removes the linked entities, leaving only the unlinked ones to hide in the loop
            // below.
            allEntities.ExceptWith(allTheirEntities.Keys);

            foreach (SketchupEntity entity in allEntities)
            {
                entity.IsVisible = false;
                if (monitor != null)
                {
                    monitor.PerformStep();
                }
            }

            foreach (SketchupEntity entity in allTheirEntities.Keys)
            {
                if (liveSketchupEntities.Contains(entity))
                {
                    entity.IsVisible = true;
                    HashSet<VirtualBuilderTask> allEntityTasks = allTheirEntities[entity];
                    VirtualBuilderTask taskForEntity = null;
                    if (allEntityTasks.Count > 1)
                    {
                        IList<VirtualBuilderTask> sortedTasks = _project.Tasks.SortTasksByPriorityForDateTime(allEntityTasks, _project.CurrentDateTime);
                        taskForEntity = sortedTasks.ElementAt(0);
                    }
                    else
                    {
                        taskForEntity = allEntityTasks.ElementAt(0);
                    }
                    // Tasks without a type are skipped before the label check, so a typed task is
                    // all that reaches the label method from here. The entity stays visible with
                    // its current material.
                    if (taskForEntity.TaskType == null)
                    {
                        continue;
                    }
                    // A step covers the dates after PreviousDateTime up to and including
                    // CurrentDateTime. With previous = 1 May and current = 8 May, a task starting
                    // 8 May is flagged in this step.
                    bool hasStartOccured = (taskForEntity.Start > _project.PreviousDateTime && taskForEntity.Start <= _project.CurrentDateTime);
                    bool hasEndOccured = (taskForEntity.End > _project.PreviousDateTime && taskForEntity.End <= _project.CurrentDateTime);
                    // Ongoing means the task spans the whole step. It began at or before the previous
                    // date and ends after the current one, so it cannot overlap with the two flags
                    // above.
                    bool isOngoing = (taskForEntity.Start <= _project.PreviousDateTime && taskForEntity.End > _project.CurrentDateTime);
                    // Labels are sent to their own method, which uses the same three flags to
                    // decide visibility and text.
                    if (_4dTextNodeSuids.Contains(entity.Suid))
                    {
                        Update4DTextNodeForTaskLinkedChangedMode(entity, taskForEntity, hasStartOccured, hasEndOccured, isOngoing);
                        if (monitor != null)
                        {
                            monitor.PerformStep();
                        }
                        continue;
                    }
                    // Example: previous day 3, current day 10, and a task from day 5 to day 20.
                    // Its start is in the step and its end is not, so it matches only when
                    // ChangedModeUsesStarts is true; otherwise the else branch gives it the
                    // unchanged material.
                    if ((hasStartOccured && ChangedModeUsesStarts) ||
                        (hasEndOccured && ChangedModeUsesEnds) ||
                        (isOngoing && ChangedModeUsesOngoings))
                    {
                        PhaseStates phaseState = taskForEntity.TaskType.ChangedPhaseState;
                        switch (phaseState)
                        {
                            case PhaseStates.Hidden:
                                entity.IsVisible = false;
                                break;
                            case PhaseStates.OriginalMaterial:
                                entity.IsVisible = true;
                                entity.ResetMaterialSlow();
                                break;
                            case PhaseStates.PhaseMaterial:
                                entity.IsVisible = true;
                                entity.SetMaterial(taskForEntity.TaskType.ChangedPhaseMaterial);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        entity.SetMaterial(_project.UnchangedModeMaterial);
                    }
                    if (monitor != null)
                    {
                        monitor.PerformStep();
                    }
                }
            }
            if (monitor != null)
            {
                monitor.Close();
            }
        }
        /// <summary>
        /// Drives auto-play. Its Elapsed handler is attached in the constructor, and its interval
        /// is set in Load and by AutoPlayInterval.
        /// </summary>
        System.Timers.Timer _timer;
        /// <summary>
        /// Runs on a thread-pool thread. It moves the dates with updates blocked, so the
        /// PropertyChanged handler does not redraw on this thread. Then it posts Update(false) to
        /// the project dispatcher, where the SketchUp calls run.
        /// </summary>
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // A tick that arrives while Update is running is dropped, so steps do not queue up
            // behind a slow redraw.
            if (_isBusy)
            {
                return;
            }
            DateTime nextDateTime = _project.GetNextDateTime();
            // Stops auto-play when there is no newer date or the next date is past the last task
            // end. The date still moves to nextDateTime and one final redraw is queued before the
            // timer is disabled.
            if (nextDateTime == _project.CurrentDateTime || nextDateTime > _project.Tasks.GetLastEndDateTime())
            {
                IsUpdateBlocked = true;
                _project.PreviousDateTime = _project.CurrentDateTime;
                _project.CurrentDateTime = nextDateTime;
                IsUpdateBlocked = false;
                onBoolParamsDelegate del = new onBoolParamsDelegate(Update);
                _project.CurrentDispatcher.BeginInvoke(del, false);
                IsAutoPlaying = false;
                

            }
            else
            {
                IsUpdateBlocked = true;
                _project.PreviousDateTime = _project.CurrentDateTime;
                _project.CurrentDateTime = nextDateTime;
                IsUpdateBlocked = false;
                onBoolParamsDelegate del = new onBoolParamsDelegate(Update);
                _project.CurrentDispatcher.BeginInvoke(del, false);
            }

        }

        /// <summary>
        /// The suids are stored as one comma-separated string. An empty string splits into one
        /// empty item, which Guid.Parse rejects, so it is skipped. Suids of entities no longer in
        /// the model are dropped, and duplicates are added only once.
        /// </summary>
        private void Load4DTextNodeSuids()
        {
            if (_settingsProvider == null)
            {
                return;
            }
            string _4dTextNodeSuidsString = _settingsProvider.GetSetting("4DTextNodeSuids", "");
            string[] items = _4dTextNodeSuidsString.Split(',');
            foreach (string suidString in items)
            {
                Guid suid;
                try
                {
                    suid = Guid.Parse(suidString);
                }
                catch
                {
                    continue;
                }
                //check if the nodes with the suid exist
                if (_project.Sketchup.GetSketchupEntityForSuid(suid) != null)
                {
                    if (!_4dTextNodeSuids.Contains(suid))
                    {
                        _4dTextNodeSuids.Add(suid);
                    }
                }
            }
        }
        /// <summary>
        /// Joins the suids with commas in set order. An empty set stores an empty string, which
        /// Load4DTextNodeSuids reads back as no labels.
        /// </summary>
        private void Save4DTextNodes()
        {
            if (_settingsProvider == null)
            {
                return;
            }
            string _4dTextNodeSuidsString = String.Join<string>(",", _4dTextNodeSuids.Select(x => x.ToString()).ToArray<string>());
            _settingsProvider.SetSetting("4DTextNodeSuids", _4dTextNodeSuidsString);
        }
        /// <summary>
        /// Calls the Ruby method EvleRia_delete on each label entity, then empties the set. The
        /// suids stay in each task's LinkedEntitiesSuids.
        /// </summary>
        private void Delete4DTextNodes()
        {
            foreach (Guid suid in _4dTextNodeSuids)
            {
                object rubyEntity = _project.Sketchup.GetRubyEntityForSuid(suid);
                _project.Sketchup.ExecuteOnRubyObject(rubyEntity, "EvleRia_delete", null);
            }
            _4dTextNodeSuids.Clear();
        }
        /// <summary>
        /// Removes any existing labels first, so turning labels on again does not leave duplicates.
        /// Each task then gets one text entity at its recalculated anchor.
        /// </summary>
        private void Create4DTextNodes()
        {
            if (_4dTextNodeSuids.Count > 0)
            {
                Delete4DTextNodes();
            }
            object node;
            Guid suid;
            foreach (VirtualBuilderTask task in _project.Tasks.GetAllTasks())
            {
                task.RecalculateInformationNodeAnchoringPoint();
                // The title is escaped because it is placed inside a double-quoted Ruby string.
                // The [0,0,150] vector is the text's offset from its anchor point.
                node = _project.Sketchup.Eval("Sketchup.active_model.entities.add_text(\"" + EscapeRubyString(task.Title) + "\", " + task.InformationNodeAnchoringPoint.ToSketchupEvaluableString() + ", [0,0,150]);");
                _project.Sketchup.ExecuteOnRubyObject(node, "display_leader=", true);
                _project.Sketchup.ExecuteOnRubyObject(node, "material=", VirtualBuilderVisualDateManager.FOURDTEXTMATERIALNAME);
                suid = _project.Sketchup.GetSuidForRubyEntity(node);
                // Adding the label's suid to the task's linked suids makes the update modes treat
                // the label as one of that task's entities.
                task.LinkedEntitiesSuids.Add(suid);
                _4dTextNodeSuids.Add(suid);
            }
        }
        /// <summary>
        /// Backslashes are doubled first, so the backslashes added later for quotes are not doubled
        /// again. A title of a"b becomes a\"b. Escaping # stops Ruby from reading #{ as
        /// interpolation. Null gives an empty string.
        /// </summary>
        private static string EscapeRubyString(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("#", "\\#");
        }
        /// <summary>
        /// Reads a comma-separated string: alpha first, then red, green and blue. Each color part
        /// is cast to byte unchecked, so a value of 300 would become 44.
        /// </summary>
        private void GenerateDefault4DTextMaterial()
        {
            string materialAttributes = VirtualBuilderApplication.Default4DTextMaterial;
            string[] attributes = materialAttributes.Split(',');
            _4dTextMaterial.Alpha = Convert.ToInt32(attributes[0]);
            System.Windows.Media.Color color = System.Windows.Media.Color.FromRgb((byte)Convert.ToInt32(attributes[1]), (byte)Convert.ToInt32(attributes[2]), (byte)Convert.ToInt32(attributes[3]));
            _4dTextMaterial.Color = color;
        }
        /// <summary>
        /// Shows the label only when the current date equals the task's start or end exactly; on
        /// any other date it is hidden. The text has the title, an optional type line, and either
        /// both dates or the date just reached.
        /// </summary>
        private void Update4DTextNodeForTaskLinked4DMode(SketchupEntity textNode, VirtualBuilderTask task)
        {
            if (!_4dTextNodeSuids.Contains(textNode.Suid))
            {
                return; // not a 4D text node.
            }
            if (!task.LinkedEntitiesSuids.Contains(textNode.Suid))
            {
                return; // this 4D text node doesn't belong to the supplied task.
            }
            if (!textNode.IsValid)
            {
                return; // the supplied entity might be destroyed, no use in trying to set an attribute on it.
            }

            bool hasStarted = (_project.CurrentDateTime == task.Start);
            bool hasEnded = (Project.CurrentDateTime == task.End);

            if (!hasEnded && !hasStarted)
            {
                textNode.IsVisible = false;
                return;
            }
            textNode.IsVisible = true;
            // Example: if the current date equals End and the both-dates option is off, the text
            // is the title, the type if enabled, and the end date. If Start and End both equal the
            // current date, the start branch wins.
            string newText = task.Title;
            if (Display4DTextTaskType && task.TaskType != null)
            {
                // A task with no type gets no type line.
                newText += "\n" + task.TaskType.ToString();
            }
            if (Display4DTextBothStartAndEndDate)
            {
                newText += "\n" + task.Start.ToString() + " _ " + task.End.ToString();
            }
            else if (hasStarted)
            {
                newText += "\n" + task.Start.ToString();
            }
            else
            {
                newText += "\n" + task.End.ToString();
            }
            _project.Sketchup.ExecuteOnRubyObject(textNode.RubyEntity, "text=", newText);
        }

        /// <summary>
        /// Uses the same flags and enabled options as the entity logic in LinkedChanged mode, so a
        /// label is visible exactly when its task counts as changed in the step. Its text states
        /// what happened.
        /// </summary>
        private void Update4DTextNodeForTaskLinkedChangedMode(SketchupEntity textNode, VirtualBuilderTask task, bool hasStartOccured, bool hasEndOccured, bool isOngoing)
        {
            if (!_4dTextNodeSuids.Contains(textNode.Suid))
            {
                return; // not a 4D text node.
            }
            if (!task.LinkedEntitiesSuids.Contains(textNode.Suid))
            {
                return; // this 4D text node doesn't belong to the supplied task.
            }
            if (!textNode.IsValid)
            {
                return; // the supplied entity might be destroyed, no use in trying to set an attribute on it.
            }

            if (!((hasStartOccured && ChangedModeUsesStarts) ||
                        (hasEndOccured && ChangedModeUsesEnds) ||
                        (isOngoing && ChangedModeUsesOngoings)))
            {
                textNode.IsVisible = false; //hide it otherwise
                return;
            }
            textNode.IsVisible = true;
            string newText = task.Title;
            if (Display4DTextTaskType)
            {
                newText += "\n" + task.TaskType.ToString();
            }
            // Both flags true means the task started and ended within this step, so both dates are
            // shown. Neither flag true is only possible when the ongoing flag passed the check
            // above.
            if (hasStartOccured && !hasEndOccured)
            {
                newText += "\n" + VirtualBuilderApplication.LanguageManager.GetString("started on: ") + task.Start.ToString();
            }
            else if (!hasStartOccured && hasEndOccured)
            {
                newText += "\n" + VirtualBuilderApplication.LanguageManager.GetString("ended on: ") + task.End.ToString();
            }
            else if (hasStartOccured && hasEndOccured)
            {
                newText += "\n" + VirtualBuilderApplication.LanguageManager.GetString("started on: ") + task.Start.ToString() + VirtualBuilderApplication.LanguageManager.GetString(" and ended on: ") + task.End.ToString();
            }
            else
            {
                newText += "\n" + VirtualBuilderApplication.LanguageManager.GetString("ongoing");
            }
            _project.Sketchup.ExecuteOnRubyObject(textNode.RubyEntity, "text=", newText);
        }
        #endregion

        private delegate void noParamsDelegate();
        /// <summary>
        /// Matches Update(bool), so the timer can post Update(false) through the dispatcher's
        /// BeginInvoke.
        /// </summary>
        private delegate void onBoolParamsDelegate(bool booleanValue);

    }
}
