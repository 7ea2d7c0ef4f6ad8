/*
 * Manages one project stored inside a SketchUp model. Load copies an embedded SQLite database out
 * of the model into memory and deletes the temporary file. It then builds the settings, linked
 * files, task types, tasks, visual states, scene and movie generators and the installed render
 * engines from that database, in that order. Save rebuilds a database from the empty template,
 * lets each part write into it and embeds it back under the same name and dictionary. Most
 * properties read and write the settings provider on every access, so they need Load to have run
 * first. The rest of the class handles date navigation, a one-time upgrade of data from the older
 * plugin, the tool windows and model clean-up.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using System.IO;
using System.Security.Permissions;
using Telerik.Windows.Controls.Scheduling;

namespace ZennoRen
{
    public class VirtualBuilderProject : ViewModelBase
    {
        /// <summary>
        /// Name and dictionary under which the project database is embedded in the model; Load
        /// exports and Save imports with this same pair, so both must stay identical for a saved
        /// project to be found again.
        /// </summary>
        const string DATABASENAME = "ProjectDataBase";
        const string EMBEDDEDFILESDICT = "VirtualBuilderDictionary";

        /// <summary>
        /// Wrapper built in the constructor from the object it receives; every Ruby evaluation,
        /// entity lookup and undo operation in this class goes through it.
        /// </summary>
        private Sketchup _sketchup;
        /// <summary>
        /// Becomes true only at the end of a complete Load, after every part has been built; Quit
        /// sets it back to false.
        /// </summary>
        private Boolean _isLoaded;

        private Dispatcher _currentDispatcher;

        /// <summary>
        /// Path of a temporary .db file; it is only meaningful during Load and Save, which delete
        /// the file once its contents are in memory or embedded in the model.
        /// </summary>
        private String _databasePath;

        /// <summary>
        /// In-memory copy of the project database; Save swaps in a fresh copy made from the empty
        /// template before the parts write their data.
        /// </summary>
        private SQLiteDatabase _database;

        /// <summary>
        /// Backing store for every settings-based property below; it stays null until Load, so
        /// reading or writing those properties before Load throws.
        /// </summary>
        private SettingsProvider _settingsProvider;

        /// <summary>
        /// Held in memory only; unlike the settings-based properties it is not written to the
        /// database.
        /// </summary>
        private ITimeLineVisualizationBehavior _TimeLineCurrentDateTimeBehavior;

        private VirtualBuilderLinkedFileCollection _linkedFiles;

        private VirtualBuilderTaskTypeCollection _taskTypes;
        private VirtualBuilderTaskType _selectedTaskType;

        private VirtualBuilderTaskCollection _tasks;
        private VirtualBuilderTask _selectedTask;

        /// <summary>
        /// Recomputed by UpdateGanttRange from the task dates; it is not persisted.
        /// </summary>
        private VisibleRange _ganttRange;

        private VirtualBuilderVisualDateManager _visualDateManager;

        private VirtualBuilderSketchupScenesGenerator _scenesGenerator;

        private VirtualBuilderMovieGenerator _movieGenerator;

        /// <summary>
        /// Rebuilt on each Load and holds only the engines whose IsInstalled returned true at that
        /// moment.
        /// </summary>
        private ObservableCollection<IRenderEngine> _availableRenderEngines;

        /// <summary>
        /// Each window field stays null until its Show method first runs; the matching Is...Visible
        /// check also treats a window that has been closed (IsLoaded false) as absent, so the next
        /// Show creates a new instance.
        /// </summary>
        private GanttWindow _debugwindow;
        private CalendarWindow _calendarwindow;
        private TimelineWindow _timelinewindow;
        private NavigationIntervalSelector _navigationIntervalSelector;

        private DynamicPlanningLinksManager _planningLinksManagerWindow;

        private ExportImageSetWindow _exportImageSetWindow;

        private CopySceneCameraWindow _copySceneCameraWindow;

        // Constructors

        #region Constructors

        internal VirtualBuilderProject(Object o)
        {
            _sketchup = new Sketchup(o);
            // Dispatcher.CurrentDispatcher returns the dispatcher of the calling thread, so this
            // records the thread that constructs the project.
            _currentDispatcher = Dispatcher.CurrentDispatcher;
            _isLoaded = false;
        }

        #endregion

        // Public properties
        #region Public properties and Private Variables that trigger PropertyChanged events

        public Boolean IsLoaded
        {
            get { return _isLoaded; }
        }

        public Sketchup Sketchup
        {
            get { return _sketchup; }
        }

        public Dispatcher CurrentDispatcher
        {
            get { return _currentDispatcher; }
        }

        public SQLiteDatabase Database
        {
            get { return _database; }
        }

        public Boolean IsUpgradable
        {
            get
            {
                try
                {
                    // Asks the model through Ruby whether it still holds data from the older
                    // plugin; any failure, such as the Ruby method being undefined, counts as not
                    // upgradable, and a null result also converts to false.
                    return Convert.ToBoolean(_sketchup.Eval("Sketchup.active_model.EvleRia_contains_old_version_data?"));
                }
                catch
                {
                    return false;
                }
            }
        }

        public Boolean IsUpgraded
        {
            // Stored as the text of Boolean.ToString ("True" or "False"), which Boolean.Parse
            // reads regardless of case; when the setting is absent, the default "false" applies.
            get { return Boolean.Parse(_settingsProvider.GetSetting("IsUpgraded", "false")); }
            set
            {
                _settingsProvider.SetSetting("IsUpgraded", value.ToString());
                OnPropertyChanged("IsUpgraded");
            }
        }

        public DateTime CurrentDateTime
        {
            get
            {
                DateTime result;

                try
                {
                    // Stored as a tick count in text form; the default is built from DateTime.Now
                    // on each read, so an unset value reads differently every time, and unreadable
                    // text also falls back to now.
                    result = new DateTime(Convert.ToInt64(_settingsProvider.GetSetting("CurrentDateTime", DateTime.Now.Ticks.ToString())));
                }
                catch
                {
                    result = DateTime.Now;
                }

                return result;
            }
            set
            {
                // Comparing with the stored value skips both the write and the PropertyChanged
                // event when the date is unchanged.
                if (value != this.CurrentDateTime)
                {
                    _settingsProvider.SetSetting("CurrentDateTime", value.Ticks.ToString());
                    OnPropertyChanged("CurrentDateTime");
                }
            }
        }

        public TimeSpan CurrentTimeSpan
        {
            // Stored as a number of seconds and parsed with Convert.ToInt32, so a stored value of
            // 86400 reads back as one day; the default comes from the application settings.
            get { return TimeSpan.FromSeconds((Convert.ToInt32(_settingsProvider.GetSetting("CurrentTimeSpan", VirtualBuilderApplication.DefaultProjectTimeSpan.ToString())))); }
            set
            {
                if (value != this.CurrentTimeSpan)
                {
                    // Written as TotalSeconds, the same unit the getter reads back.
                    _settingsProvider.SetSetting("CurrentTimeSpan", value.TotalSeconds.ToString());
                    OnPropertyChanged("CurrentTimeSpan");
                }
            }
        }

        public DateTime PreviousDateTime
        {
            get
            {
                DateTime result;

                try
                {
                    // When nothing is stored, the default is the current date minus the current
                    // time span; for example, a current date of 10 March at 12:00 with a span of
                    // 86400 seconds gives 9 March at 12:00.
                    result = new DateTime(Convert.ToInt64(_settingsProvider.GetSetting("PreviousDateTime", (this.CurrentDateTime - this.CurrentTimeSpan).Ticks.ToString())));
                }
                catch
                {
                    // If the stored text cannot be read, the fallback is now minus the span, not
                    // the current project date minus the span.
                    result = DateTime.Now - this.CurrentTimeSpan;
                }

                return result;
            }
            set
            {
                if (value != this.PreviousDateTime)
                {
                    _settingsProvider.SetSetting("PreviousDateTime", value.Ticks.ToString());
                    OnPropertyChanged("PreviousDateTime");
                }
            }
        }

        public SketchupMaterial UnchangedModeMaterial
        {
            get
            {
                // Stored as one comma-separated string in the order name, alpha, red, green, blue,
                // for example "Glass,128,200,200,255"; fewer than five fields, or a field that is
                // not a number, makes this getter throw.
                String materialsData = _settingsProvider.GetSetting("UnchangedModeMaterial", VirtualBuilderApplication.DefaultUnchangedModeMaterial);

                String[] splittedMaterialsData = materialsData.Split(',');

                String materialName = splittedMaterialsData[0];
                int alpha = Convert.ToInt32(splittedMaterialsData[1]);
                int r = Convert.ToInt32(splittedMaterialsData[2]);
                int g = Convert.ToInt32(splittedMaterialsData[3]);
                int b = Convert.ToInt32(splittedMaterialsData[4]);


                // Create sketchup material from saved data
                return new SketchupMaterial(_sketchup, materialName) 
                { 
                    Alpha = alpha,
                    Color = System.Windows.Media.Color.FromArgb((byte)alpha, (byte)r, (byte)g, (byte)b)
                };

            }
            set
            {
                // Writes the five fields in the same order the getter splits them.
                String[] splittedMaterialsData = new String[] { 
                    value.Name,
                    value.Alpha.ToString(),
                    value.Color.R.ToString(),
                    value.Color.G.ToString(),
                    value.Color.B.ToString()
                };

                String aggregatedString = String.Join(",", splittedMaterialsData);


                // Unlike the other setters, this one neither compares with the old value nor
                // raises PropertyChanged.
                _settingsProvider.SetSetting("UnchangedModeMaterial", aggregatedString);
            }
        }

        public NavigationProjectDates NavigationProjectDates
        {
            // Stored as the integer value of the flags enum, so several kinds of project dates can
            // be on at once; GetNextDateTime and GetPreviousDateTime test each flag with HasFlag.
            get { return (NavigationProjectDates)Convert.ToInt32(_settingsProvider.GetSetting("NavigationProjectDates", VirtualBuilderApplication.DefaultNavigationProjectDates)); }
            set
            {
                if (value != this.NavigationProjectDates)
                {
                    _settingsProvider.SetSetting("NavigationProjectDates", ((int)value).ToString());
                    OnPropertyChanged("NavigationProjectDates");
                }
            }
        }

        public NavigationYearDates NavigationYearDates
        {
            // Stored as the integer value of a single enum member, which selects the calendar step
            // used by date navigation.
            get { return (NavigationYearDates)Convert.ToInt32(_settingsProvider.GetSetting("NavigationYearDates", VirtualBuilderApplication.DefaultNavigationYearDates)); }
            set
            {
                if (value != this.NavigationYearDates)
                {
                    _settingsProvider.SetSetting("NavigationYearDates", ((int)value).ToString());
                    OnPropertyChanged("NavigationYearDates");
                }
            }
        }

        public ITimeLineVisualizationBehavior TimeLineCurrentDateTimeBehavior
        {
            get { return _TimeLineCurrentDateTimeBehavior; }
            set
            {
                // Reference comparison: assigning the same behaviour instance again raises no
                // event.
                if (object.ReferenceEquals(_TimeLineCurrentDateTimeBehavior, value) != true)
                {
                    _TimeLineCurrentDateTimeBehavior = value;
                    OnPropertyChanged("TimeLineCurrentDateTimeBehavior");
                }
            }
        }

        public VirtualBuilderLinkedFileCollection LinkedFiles
        {
            get { return _linkedFiles; }
        }

        public VirtualBuilderTaskTypeCollection TaskTypes
        {
            get { return _taskTypes; }
        }

        public VirtualBuilderTaskType SelectedTaskType
        {
            get
            {
                return _selectedTaskType;
            }
            set
            {
                // The selected task type and the selected task are kept in memory only and are not
                // written to settings.
                if (value != _selectedTaskType)
                {
                    _selectedTaskType = value;
                    OnPropertyChanged("SelectedTaskType");
                }
            }
        }

        public VirtualBuilderTaskCollection Tasks
        {
            get { return _tasks; }
        }

        public VisibleRange GanttRange
        {
            get
            {
                return _ganttRange;
            }
            set
            {
                // UpdateGanttRange assigns a new, empty VisibleRange here and only then sets its
                // Start and End, so listeners are notified before those two values are filled in.
                if (value != _ganttRange)
                {
                    _ganttRange = value;
                    OnPropertyChanged("GanttRange");
                }
            }
        }

        public double GanttZoomRange
        {
            get
            {
                // Read as a double from text on each access; the fixed default applies until a
                // value has been saved.
                double result = Convert.ToDouble(_settingsProvider.GetSetting("GanttZoomRange", "18000000000"));
                return result;
            }
            set
            {
                if (value != this.GanttZoomRange)
                {
                    _settingsProvider.SetSetting("GanttZoomRange", value.ToString());
                    OnPropertyChanged("GanttZoomRange");
                }
            }
        }

        public VirtualBuilderTask SelectedTask
        {
            get
            {
                return _selectedTask;
            }
            set
            {
                // OnSelectionBulkChange may assign this several times in a row, and every
                // assignment that changes the value raises PropertyChanged.
                if (value != _selectedTask)
                {
                    _selectedTask = value;
                    OnPropertyChanged("SelectedTask");
                }
            }
        }

        public Boolean SynchroniseSelectionSketchupEntitiesAndSelectedTask
        {
            get
            {
                // Stored as "True" or "False" and off by default; when it is on,
                // OnSelectionBulkChange moves the selected task to match the SketchUp selection.
                Boolean result = Convert.ToBoolean(_settingsProvider.GetSetting("SynchroniseSelectionSketchupEntitiesAndSelectedTask", "false"));
                return result;
            }
            set
            {
                if (value != this.SynchroniseSelectionSketchupEntitiesAndSelectedTask)
                {
                    _settingsProvider.SetSetting("SynchroniseSelectionSketchupEntitiesAndSelectedTask", value.ToString());
                    OnPropertyChanged("SynchroniseSelectionSketchupEntitiesAndSelectedTask");
                }
            }
        }

        public Boolean SynchroniseVisibilitySketchupEntitiesAndSelectedTask
        {
            get
            {
                // Stored and read the same way as the selection flag, and off by default.
                Boolean result = Convert.ToBoolean(_settingsProvider.GetSetting("SynchroniseVisibilitySketchupEntitiesAndSelectedTask", "false"));
                return result;
            }
            set
            {
                if (value != this.SynchroniseVisibilitySketchupEntitiesAndSelectedTask)
                {
                    _settingsProvider.SetSetting("SynchroniseVisibilitySketchupEntitiesAndSelectedTask", value.ToString());
                    OnPropertyChanged("SynchroniseVisibilitySketchupEntitiesAndSelectedTask");
                }
            }
        }

        public VirtualBuilderVisualDateManager VisualDateManager
        {
            get { return _visualDateManager; }
        }

        public VirtualBuilderSketchupScenesGenerator ScenesGenerator
        {
            get { return _scenesGenerator; }
        }

        public VirtualBuilderMovieGenerator MovieGenerator
        {
            get { return _movieGenerator; }
        }

        public ObservableCollection<IRenderEngine> AvailableRenderEngines
        {
            get { return _availableRenderEngines; }
        }

        #endregion

        #region Procedures


        internal void Load()
        {
            // Without a registered license nothing is built: IsLoaded stays false, and the
            // collections and the settings provider stay null.
            if (VirtualBuilderApplication.LicenseManager.InternalCheckRegistered() == false)
            {
                return;
            }

            // The monitor runs from 0 to 10 in steps of 1, and the Load path performs ten steps;
            // if the upgrade branch runs, the monitor is closed and set to null, so every later
            // step is skipped.
            var loadProgress = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("4DVB: loading plugin"), 0, 10, 1, VirtualBuilderApplication.SketchupWindowHandle);

            if (loadProgress != null)
            {
                loadProgress.Show();
            }

            // Load database
            _databasePath = _sketchup.EmbeddedFilesManager.ExportFile(Utilities.RandomFilePath("VirtualBuilder", ".db"), DATABASENAME, EMBEDDEDFILESDICT);

            // A null path is taken to mean the model holds no embedded database yet, so the empty
            // template is written to a new temporary file and loaded in its place.
            if (_databasePath == null)
            {
                CreateEmptyProjectDatabase();
            }

            _database = new SQLiteDatabase();
            // Once the data is in memory, the temporary file is no longer needed and is deleted
            // just below.
            _database.LoadFromFileToInMemory(_databasePath);

            if (_databasePath != null && System.IO.File.Exists(_databasePath))
            {
                System.IO.File.Delete(_databasePath);
            }

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // ! Load settings -- will update CurrentDateTime, PreviousDateTime, GanttZoomRange
            _settingsProvider = new SettingsProvider(_database, "ProjectSettings");
            // Settings must be loaded before anything that reads the settings-based properties,
            // including the date, navigation and zoom properties.
            _settingsProvider.Load();

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // ! Load linked files
            _linkedFiles = new VirtualBuilderLinkedFileCollection(this);
            // Empty filter and empty order, which passes no restriction and no sort order to the
            // collection.
            _linkedFiles.Load("", "");

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // ! Load task types
            _taskTypes = new VirtualBuilderTaskTypeCollection(this);
            _taskTypes.Load("", "");

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // ! Load tasks, will build tree structure
            _tasks = new VirtualBuilderTaskCollection(this, null);
            // Only rows with an empty ParentTaskGuid, the top-level tasks, are requested, in
            // TableIndex order.
            _tasks.Load("Length(ParentTaskGuid) < 1", "TableIndex");

            // Wraps the removal of dead entity links in a single SketchUp operation, which
            // CommitOperation closes.
            _sketchup.StartOperation("Clean element ID's", true);

            // Drops task links to entities that no longer exist in the model, before the Gantt
            // range and the visual states are built from the tasks.
            ClearUnexistingSuidsFromTasks();

            _sketchup.CommitOperation();

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // ! Update gantt range
            UpdateGanttRange();

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // ! Consider upgrading data
            if (this.IsUpgradable == true && this.IsUpgraded == false)
            {
                // The progress window is closed before the Yes/No prompt and the upgrade windows
                // appear; because it is now null, all the remaining PerformStep calls are skipped.
                if (loadProgress != null)
                {
                    loadProgress.Close();
                    loadProgress = null;
                }

                ConsiderProjectUpgrade();
            }

            // Runs after the upgrade, so task types created by the upgrade keep the application
            // defaults from being added; a project with no task types at all receives the
            // defaults.
            if (_taskTypes.Count < 1)
            {
                _taskTypes.LoadApplicationDefaultTaskTypes();
            }


            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }
            // ! 2 ! Visual states
            _visualDateManager = new VirtualBuilderVisualDateManager(this);
            // Built after tasks and task types exist, since it receives the whole project.
            _visualDateManager.Load();


            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }
            // ! 3 ! Sketchup scenes manager
            _scenesGenerator = new VirtualBuilderSketchupScenesGenerator(this);

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }
            // ! 5 ! Movie generator
            _movieGenerator = new VirtualBuilderMovieGenerator(this);

            if (loadProgress != null)
            {
                loadProgress.PerformStep();
            }

            // Engines are added in a fixed order (the default exporter, then IRenderNXT, then
            // V-Ray), and each one only if it reports itself as installed.
            _availableRenderEngines = new ObservableCollection<IRenderEngine>();

            DefaultImageExporter defaultImageExporter = new DefaultImageExporter(this);
            if (defaultImageExporter.IsInstalled == true)
            {
                _availableRenderEngines.Add(defaultImageExporter);
            }

            IRenderNXT irenderNXT = new IRenderNXT(this);
            if (irenderNXT.IsInstalled == true)
            {
                _availableRenderEngines.Add(irenderNXT);
            }

            VRay vray = new VRay(this);
            if (vray.IsInstalled == true)
            {
                _availableRenderEngines.Add(vray);
            }

            // Set before the final visual update, so code reached from that update sees the
            // project as loaded.
            _isLoaded = true;

            if (loadProgress != null)
            {
                // A failure while closing the progress window is shown in a message box and does
                // not stop Load.
                try
                {
                    loadProgress.Close();
                    loadProgress = null;
                }
                catch (Exception e)
                {
                    // The final Update(true) below still runs after this message.
                    MessageBox.Show(e.Message);
                    loadProgress = null;
                }
            }

            // Update visual stuff
            _visualDateManager.Update(true);
        }

        /// <summary>
        /// Writes the bundled empty database to a new random temporary path and stores that path in
        /// _databasePath; the callers then load the file into memory and delete it.
        /// </summary>
        private void CreateEmptyProjectDatabase()
        {
            MemoryStream stream = new MemoryStream(Properties.Resources.EmptyProjectDatabase);
            byte[] bytes = stream.ToArray();
            _databasePath = Utilities.RandomFilePath("VirtualBuilder", ".db");
            FileStream f = new FileStream(_databasePath, FileMode.Create, FileAccess.Write);
            f.Write(bytes, 0, bytes.Length);
            f.Close();
            // After the write, a missing file is reported as a lack of write rights, together with
            // the path; the method returns normally either way.
            if (!File.Exists(_databasePath))
            {
                MessageBox.Show("4D Virtual Builder: No rights to write files. Please start Sketchup as an Administrator. \n" + _databasePath);
            }
        }

        internal void Save()
        {
            // Save checks InternalCheckLicensed, whereas Load checks InternalCheckRegistered; when
            // this check fails, nothing is written to the model.
            if (VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return;
            }

            // Save does not reuse the loaded database: it starts again from the empty template,
            // and _database is replaced before any of the part saves below run.
            CreateEmptyProjectDatabase();

            _database = new SQLiteDatabase();
            _database.LoadFromFileToInMemory(_databasePath);
            if (_databasePath != null && System.IO.File.Exists(_databasePath))
            {
                System.IO.File.Delete(_databasePath);
            }

            // 1 ! Save visual states
            if (_visualDateManager != null)
            {
                // Each part is saved only if Load got far enough to create it.
                _visualDateManager.Save();
            }

            // 2 ! Save tasks
            if (_tasks != null)
            {
                _tasks.Save();
            }

            // 3 ! Save task types
            if (_taskTypes != null)
            {
                _taskTypes.Save();
            }

            // 4 ! Save linked files
            if (_linkedFiles != null)
            {
                _linkedFiles.Save();
            }

            // 9 ! Save settings
            if (_settingsProvider != null)
            {
                // This overwrites old settings with the same names
                _settingsProvider.Save(_database);
            }

            // Store data
            _databasePath = Utilities.RandomFilePath("VirtualBuilder", ".db");
            // The rebuilt database goes to a second temporary file, which is then embedded under
            // the same name and dictionary that Load exports from.
            if (_database != null && _databasePath != null)
            {
                _database.SaveToFile(_databasePath);
                _sketchup.EmbeddedFilesManager.ImportFile(_databasePath, DATABASENAME, EMBEDDEDFILESDICT);
            }

            // Remove temporary file
            if(_databasePath != null && System.IO.File.Exists(_databasePath))
            {
                // The temporary copy is deleted; the data now lives only in the model and in
                // memory.
                System.IO.File.Delete(_databasePath);
            }
        }

        /// <summary>
        /// Closes the tool windows that are still open and marks the project as unloaded; it does
        /// not save.
        /// </summary>
        internal void Quit()
        {
            // Close debug window
            if (this.IsDebugWindowVisible() == true)
            {
                _debugwindow.Close();
            }

            // Close calendar window
            if (this.IsCalendarWindowVisible() == true)
            {
                _calendarwindow.Close();
            }

            // Close navigation interval selector window
            if (this.IsNavigationIntervalSelectorVisible() == true)
            {
                _navigationIntervalSelector.Close();
            }

            // Close timeline window
            if (this.IsTimelineWindowVisible() == true)
            {
                _timelinewindow.Close();
            }

            // Close export image set window
            if (this.IsExportImageSetWindowVisible() == true)
            {
                _exportImageSetWindow.Close();
            }

            // After this, IsLoaded reports false, although the loaded collections stay in place.
            _isLoaded = false;
        }

        /// <summary>
        /// Writes out the copy of the database that is embedded in the model, which reflects the
        /// last Save rather than unsaved changes in memory. Errors are shown in an ExceptionsWindow
        /// and are not rethrown.
        /// </summary>
        public void ExportProjectDatabase(String path)
        {
            try
            {
                _sketchup.EmbeddedFilesManager.ExportFile(path, DATABASENAME, EMBEDDEDFILESDICT);
            }
            catch (Exception e)
            {
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
            }
        }

        public DateTime GetNextDateTime(List<DateTime> datesList, DateTime fromDate)
        {
            // Sorts the caller's list in place. First throws when no date is later than fromDate,
            // and the catch turns that into fromDate; for example, with [1 Mar, 5 Mar, 9 Mar],
            // from 5 Mar gives 9 Mar and from 9 Mar gives 9 Mar.
            datesList.Sort();

            try
            {
                return datesList.First(dateTime => dateTime > fromDate);
            }
            catch
            {
                // No next date, return current date 
                return fromDate;
            }
        }

        /// <summary>
        /// Combines two sources. projectDateTime is the next task date of the enabled kinds, or
        /// fromDate itself when there is none; calendarDateTime is the next boundary of the chosen
        /// calendar step. The result is the earlier of the two that lies after fromDate, or
        /// fromDate when neither does.
        /// </summary>
        public DateTime GetNextDateTime(DateTime fromDate)
        {
            List<DateTime> dateCandidates = new List<DateTime>();

            // Each flag adds its own kind of dates, so milestones, task starts and task ends can
            // be combined freely.
            if (this.NavigationProjectDates.HasFlag(NavigationProjectDates.Milestones) == true)
            {
                dateCandidates.AddRange(_tasks.GetAllMilestoneDateTimes());
            }

            if (this.NavigationProjectDates.HasFlag(NavigationProjectDates.TaskStarts) == true)
            {
                dateCandidates.AddRange(_tasks.GetAllTasksStartDateTimes());
            }

            if (this.NavigationProjectDates.HasFlag(NavigationProjectDates.TaskEnds) == true)
            {
                dateCandidates.AddRange(_tasks.GetAllTasksEndDateTimes());
            }

            DateTime projectDateTime = GetNextDateTime(dateCandidates, fromDate);

            // The calendar candidate starts at fromDate, so with None it stays equal to fromDate
            // and can never be picked; only project dates then count.
            DateTime calendarDateTime = fromDate;

            switch (this.NavigationYearDates)
            {
                case NavigationYearDates.None:
                    break;
                case NavigationYearDates.Year:
                    // Steps one day at a time to the next 1 January after fromDate, keeping
                    // fromDate's time of day; from 1 January 2020 the result is 1 January 2021,
                    // because the check against fromDate skips the starting day.
                    while (calendarDateTime.DayOfYear != 1 || calendarDateTime == fromDate)
                    {
                        calendarDateTime = calendarDateTime.AddDays(1);
                    }
                    break;
                case NavigationYearDates.HalfYear:
                    // Stops on the 1st of January or July, outside fromDate's month; for example,
                    // 15 March gives 1 July, and 1 July gives 1 January of the following year.
                    while (((calendarDateTime.Day != 1) || (calendarDateTime == fromDate) || (calendarDateTime.Month == fromDate.Month) || new int[] { 2, 3, 4, 5, 6, 8, 9, 10, 11, 12 }.Contains(calendarDateTime.Month)))
                    {
                        calendarDateTime = calendarDateTime.AddDays(1);
                    }
                    break;
                case NavigationYearDates.Quarter:
                    // The same walk as the half-year case, but it also accepts 1 April and 1
                    // October; for example, 15 February gives 1 April.
                    while (((calendarDateTime.Day != 1) || (calendarDateTime == fromDate) || (calendarDateTime.Month == fromDate.Month) || new int[] { 2, 3, 5, 6, 8, 9, 11, 12 }.Contains(calendarDateTime.Month)))
                    {
                        calendarDateTime = calendarDateTime.AddDays(1);
                    }
                    break;
                case NavigationYearDates.Month:
                    // Next 1st of a month after fromDate; 31 January gives 1 February, and 1
                    // February gives 1 March.
                    while (calendarDateTime.Day != 1 || calendarDateTime == fromDate)
                    {
                        calendarDateTime = calendarDateTime.AddDays(1);
                    }
                    break;
                case NavigationYearDates.TwoWeeks:
                    while (true)
                    {
                        // Walks to the next first day of the week (as the application defines it)
                        // after fromDate.
                        while (calendarDateTime.DayOfWeek != VirtualBuilderApplication.DefaultFirstDayOfWeek || calendarDateTime == fromDate)
                        {
                            calendarDateTime = calendarDateTime.AddDays(1);
                        }

                        // That day is accepted only if it falls on days 1–7 or 15–21 of the month;
                        // for example, with Monday as the first day, Mondays on the 9th or the
                        // 28th are passed over and a Monday on the 16th is taken.
                        if(calendarDateTime.Day >= 1 && calendarDateTime.Day < 8) // first week of the month
                        {
                            break;
                        }

                        if(calendarDateTime.Day >= 15 && calendarDateTime.Day < 22) // third week of the month
                        {
                            break;
                        }

                        // Moves off the rejected day so that the inner loop searches for the
                        // following week start.
                        calendarDateTime = calendarDateTime.AddDays(1);
                    }
                    break;
                case NavigationYearDates.Week:
                    // Next first day of the week strictly after fromDate; if fromDate is itself on
                    // that day, the result is seven days later.
                    while (calendarDateTime.DayOfWeek != VirtualBuilderApplication.DefaultFirstDayOfWeek || calendarDateTime == fromDate)
                    {
                        calendarDateTime = calendarDateTime.AddDays(1);
                    }
                    break;
                case NavigationYearDates.Day:
                    // Exactly one day after fromDate, with the same time of day.
                    calendarDateTime = fromDate.AddDays(1);
                    break;
            }

            // The calendar candidate and the project candidate go through the list overload, which
            // returns the earlier of the two that is later than fromDate; for example, a project
            // date of 20 March and a calendar date of 1 April give 20 March.
            List<DateTime> nextDateCandidates = new List<DateTime>();
            nextDateCandidates.Add(calendarDateTime);
            nextDateCandidates.Add(projectDateTime);
            nextDateCandidates.Sort();

            DateTime nextDateTime = GetNextDateTime(nextDateCandidates, fromDate);
            return nextDateTime;
        }

        public DateTime GetNextDateTime()
        {
            // Navigates from the stored current date.
            return GetNextDateTime(this.CurrentDateTime);
        }

        public DateTime GetPreviousDateTime(List<DateTime> datesList, DateTime fromDate)
        {
            // Ascending sort followed by a reverse, so First returns the latest date before
            // fromDate; for example, [1 Mar, 5 Mar, 9 Mar] from 7 Mar gives 5 Mar, and from 1 Mar
            // gives 1 Mar itself. The caller's list is reordered in place.
            datesList.Sort();
            datesList.Reverse();

            try
            {
                return datesList.First(dateTime => dateTime < fromDate);
            }
            catch
            {
                // No previous date, return current date 
                return fromDate;
            }
        }

        /// <summary>
        /// Mirrors GetNextDateTime going backwards: the result is the later of the previous project
        /// date and the previous calendar boundary before fromDate, or fromDate when there is
        /// neither.
        /// </summary>
        public DateTime GetPreviousDateTime(DateTime fromDate)
        {
            List<DateTime> dateCandidates = new List<DateTime>();

            if (this.NavigationProjectDates.HasFlag(NavigationProjectDates.Milestones) == true)
            {
                dateCandidates.AddRange(_tasks.GetAllMilestoneDateTimes());
            }

            // Also allow stepping back to the day before the earliest task start
            if (this.NavigationProjectDates.HasFlag(NavigationProjectDates.TaskStarts) == true)
            {
                List<DateTime> taskStartDateTimes = _tasks.GetAllTasksStartDateTimes();

                dateCandidates.AddRange(taskStartDateTimes);

                if (taskStartDateTimes.Count > 0)
                {
                    // Sorts only the list of start dates; it was already copied into
                    // dateCandidates. For example, an earliest start of 10 March at 08:00 adds 9
                    // March at 08:00 as a candidate.
                    taskStartDateTimes.Sort();
                    DateTime dateTime = taskStartDateTimes[0] - TimeSpan.FromDays(1);
                    dateCandidates.Add(dateTime);
                }
            }

            if (this.NavigationProjectDates.HasFlag(NavigationProjectDates.TaskEnds) == true)
            {
                dateCandidates.AddRange(_tasks.GetAllTasksEndDateTimes());
            }

            DateTime projectDateTime = GetPreviousDateTime(dateCandidates, fromDate);

            // Subtracting whole days keeps fromDate's time of day, so every boundary found below
            // has that same time.
            DateTime calendarDateTime = fromDate;

            switch (this.NavigationYearDates)
            {
                case NavigationYearDates.None:
                    break;
                case NavigationYearDates.Year:
                    // Walks back to the latest 1 January before fromDate; from 1 January the
                    // result is the previous year's 1 January.
                    while (calendarDateTime.DayOfYear != 1 || calendarDateTime == fromDate)
                    {
                        calendarDateTime -= TimeSpan.FromDays(1);
                    }
                    break;
                case NavigationYearDates.HalfYear:
                    // Unlike the forward walk, there is no same-month exclusion, so 15 July goes
                    // back to 1 July and 1 July goes back to 1 January.
                    while (((calendarDateTime.Day != 1) || (calendarDateTime == fromDate) || new int[] { 2, 3, 4, 5, 6, 8, 9, 10, 11, 12 }.Contains(calendarDateTime.Month)))
                    {
                        calendarDateTime -= TimeSpan.FromDays(1);
                    }
                    break;
                case NavigationYearDates.Quarter:
                    // Latest 1st of January, April, July or October before fromDate; for example,
                    // 15 May gives 1 April.
                    while (((calendarDateTime.Day != 1) || (calendarDateTime == fromDate) || new int[] { 2, 3, 5, 6, 8, 9, 11, 12 }.Contains(calendarDateTime.Month)))
                    {
                        calendarDateTime -= TimeSpan.FromDays(1);
                    }
                    break;
                case NavigationYearDates.Month:
                    // Latest 1st of a month before fromDate; 15 March gives 1 March, and 1 March
                    // gives 1 February.
                    while (calendarDateTime.Day != 1 || calendarDateTime == fromDate)
                    {
                        calendarDateTime -= TimeSpan.FromDays(1);
                    }
                    break;
                case NavigationYearDates.TwoWeeks:
                    while (true)
                    {
                        // Same rule as the forward walk: the first day of the week is accepted
                        // only on days 1–7 or 15–21 of the month; otherwise the walk steps back a
                        // day and searches again.
                        while (calendarDateTime.DayOfWeek != VirtualBuilderApplication.DefaultFirstDayOfWeek || calendarDateTime == fromDate)
                        {
                            calendarDateTime -= TimeSpan.FromDays(1);
                        }

                        if (calendarDateTime.Day >= 1 && calendarDateTime.Day < 8) // first week of the month
                        {
                            break;
                        }

                        if (calendarDateTime.Day >= 15 && calendarDateTime.Day < 22) // third week of the month
                        {
                            break;
                        }

                        calendarDateTime -= TimeSpan.FromDays(1);
                    }
                    break;
                case NavigationYearDates.Week:
                    // Latest first day of the week before fromDate, which is seven days back when
                    // fromDate is itself on that day.
                    while (calendarDateTime.DayOfWeek != VirtualBuilderApplication.DefaultFirstDayOfWeek || calendarDateTime == fromDate)
                    {
                        calendarDateTime -= TimeSpan.FromDays(1);
                    }
                    break;
                case NavigationYearDates.Day:
                    // Exactly one day before fromDate.
                    calendarDateTime -= TimeSpan.FromDays(1);
                    break;
            }

            // Returns the later of the two candidates that lies before fromDate.
            List<DateTime> previousDateCandidates = new List<DateTime>();
            previousDateCandidates.Add(calendarDateTime);
            previousDateCandidates.Add(projectDateTime);
            previousDateCandidates.Sort();

            DateTime previousDateTime = GetPreviousDateTime(previousDateCandidates, fromDate);
            return previousDateTime;
        }

        public DateTime GetPreviousDateTime()
        {
            // Navigates from the stored current date.
            return GetPreviousDateTime(this.CurrentDateTime);
        }

        public Boolean GotoNextDateTime()
        {
            // Returns false and changes nothing when there is no later date, because
            // GetNextDateTime then returns the current date itself.
            DateTime nextDateTime = GetNextDateTime();

            if (nextDateTime != this.CurrentDateTime)
            {
                // PreviousDateTime is written before CurrentDateTime, so listeners to the current
                // date already see the updated previous date.
                this.PreviousDateTime = this.CurrentDateTime;
                this.CurrentDateTime = nextDateTime;
                return true;
            }
            else
            {
                return false;
            }
        }

        public Boolean GotoPreviousDateTime()
        {
            DateTime previousDateTime = GetPreviousDateTime();

            if (previousDateTime != this.CurrentDateTime)
            {
                // The previous date becomes the step before the new current date, not the old
                // current date; for example, with dates 1, 5 and 9 March and a current date of 9
                // March, the current date becomes 5 March and the previous date 1 March.
                this.PreviousDateTime = GetPreviousDateTime(previousDateTime);
                this.CurrentDateTime = previousDateTime;
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Project upgrade

        /// <summary>
        /// Only the answer Yes runs the upgrade; the answer No leaves IsUpgraded false, so Load
        /// asks again the next time the model is loaded.
        /// </summary>
        public void ConsiderProjectUpgrade()
        {
            String message = VirtualBuilderApplication.LanguageManager.GetString("Upgrade model to 4D Virtual Builder 3.2?");
            String caption = VirtualBuilderApplication.LanguageManager.GetString("Upgrade");
            MessageBoxResult shouldEnableSatellite = MessageBox.Show(message, caption, MessageBoxButton.YesNo);

            if (shouldEnableSatellite == MessageBoxResult.Yes)
            {
                OnConsiderProjectUpgrade();
            }
        }

        public void UpdateGanttRange()
        {
            // Assigning a new range raises GanttRange's PropertyChanged before Start and End are
            // set below.
            this.GanttRange = new VisibleRange();

            // The first and last entries of GetAllDateTimes are used as the bounds, each widened
            // by five days.
            if (_tasks.Count() > 0)
            {
                var datesList = _tasks.GetAllDateTimes();
                this.GanttRange.Start = datesList[0] - TimeSpan.FromDays(5);
                this.GanttRange.End = datesList[datesList.Count - 1] + TimeSpan.FromDays(5);
            }
            else
            {
                // With no tasks, the range runs from five days before today to one year after
                // today.
                this.GanttRange.Start = System.DateTime.Today.Subtract(TimeSpan.FromDays(5));
                this.GanttRange.End = System.DateTime.Today.AddYears(1);
            }
        }

        /// <summary>
        /// Prepares text for a Ruby double-quoted literal: backslashes are doubled first, so the
        /// backslashes added for quotes and # are not doubled again, and # is escaped so that #{
        /// cannot start interpolation; for example, a"b#{x} becomes a\"b\#{x}. Null is returned
        /// unchanged.
        /// </summary>
        private static String EscapeRubyString(String value)
        {
            if (value == null)
            {
                return value;
            }

            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("#", "\\#");
        }

        /// <summary>
        /// Converts data kept by the older plugin into tasks, task types, linked files and entity
        /// attributes. It runs inside one undoable operation and returns true only when every step
        /// got through. Each block that fails takes the upgrade back out, shows the exception and
        /// returns false at once, so later blocks do not run.
        /// </summary>
        private Boolean UpgradeFromVersion2012()
        {
            _sketchup.StartOperation("4D Virtual Builder upgrade", true);
            // These counts are what AbortUpgradeFromVersion2012 trims the collections back to if
            // any block fails.
            int taskTypeCount = this.TaskTypes.Count;
            int taskCount = this.Tasks.Count;
            int linkedFileCount = this.LinkedFiles.Count;

            try
            {
                // If the Ruby result is not an array, the as cast gives null and the foreach
                // throws, which this block's catch turns into an abort.
                object[] types = _sketchup.Eval("(Sketchup.active_model.get_attribute \"xdconfig\", \"xdtypes\").uniq.compact") as object[];
                foreach (Object theType in types)
                {
                    String typeName = theType.ToString();

                    // Pre
                    SketchupMaterial preMaterial = _sketchup.GetSketchupMaterialForName(typeName + "_Pre", false);
                    // Each phase state follows the same rule: no material with that suffix means
                    // Hidden, a material with alpha 0 means OriginalMaterial, and any other
                    // material means PhaseMaterial.
                    PhaseStates preState;
                    if (preMaterial == null)
                    {
                        preState = PhaseStates.Hidden;
                    }
                    else if (preMaterial.Alpha == 0)
                    {
                        preState = PhaseStates.OriginalMaterial;
                    }
                    else
                    {
                        preState = PhaseStates.PhaseMaterial;
                    }

                    // During
                    SketchupMaterial duringMaterial = _sketchup.GetSketchupMaterialForName(typeName + "_Active", false);
                    PhaseStates duringState;
                    if (duringMaterial == null)
                    {
                        duringState = PhaseStates.Hidden;
                    }
                    else if (duringMaterial.Alpha == 0)
                    {
                        duringState = PhaseStates.OriginalMaterial;
                    }
                    else
                    {
                        duringState = PhaseStates.PhaseMaterial;
                    }

                    // After
                    SketchupMaterial postMaterial = _sketchup.GetSketchupMaterialForName(typeName + "_Post", false);
                    PhaseStates postState;
                    if (postMaterial == null)
                    {
                        postState = PhaseStates.Hidden;
                    }
                    else if (postMaterial.Alpha == 0)
                    {
                        postState = PhaseStates.OriginalMaterial;
                    }
                    else
                    {
                        postState = PhaseStates.PhaseMaterial;
                    }

                    VirtualBuilderTaskType vbtype = this.TaskTypes.AddTaskType();

                    // Quotes are removed from the name; the lookup at 1184 removes them the same
                    // way, so type names from tasks still match.
                    vbtype.Name = theType.ToString().Replace("'", "").Replace("\"", "");

                    vbtype.PrePhaseState = preState;
                    vbtype.ActivePhaseState = duringState;
                    vbtype.PostPhaseState = postState;
                }
            }
            catch (Exception e)
            {
                AbortUpgradeFromVersion2012(taskTypeCount, taskCount, linkedFileCount);
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            // Maps each old-version id to the entity's current Suid; when several entities share
            // an old id, the first one found is kept.
            Dictionary<String, Guid> linkedEntitiesForOldSuids = new Dictionary<string, Guid>();

            try
            {
                foreach (SketchupEntity entity in this.Sketchup.Entities)
                {
                    if (entity.OldVersionSuid != null)
                    {
                        if (linkedEntitiesForOldSuids.ContainsKey(entity.OldVersionSuid) == false)
                        {
                            linkedEntitiesForOldSuids.Add(entity.OldVersionSuid, entity.Suid);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                AbortUpgradeFromVersion2012(taskTypeCount, taskCount, linkedFileCount);
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            VirtualBuilderLinkedFile scheduleFile = null;
            Dictionary<String, int> scheduleTaskIDsForEntities = new Dictionary<String, int>();

            try
            {
                object[] linkeddatabasedata = _sketchup.Eval("Sketchup.active_model.get_attribute \"xdconfig\", \"xdschedulefile\"") as object[];
                if (linkeddatabasedata != null)
                {
                    // The path is read from index 1 of the stored array; a linked MS Project file
                    // is created only if that file exists and its extension is exactly ".mpp".
                    String databaseFilePath = linkeddatabasedata[1].ToString();

                    if (File.Exists(databaseFilePath) == true)
                    {
                        String extension = Path.GetExtension(databaseFilePath);

                        if(extension == ".mpp")
                        {
                            scheduleFile = new VirtualBuilderLinkedFile(
                                this.LinkedFiles,
                                this,
                                LinkedFileTypes.MSProject,
                                LinkedFileLocationTypes.Local,
                                databaseFilePath
                            );

                            this.LinkedFiles.Add(scheduleFile);
                        }
                    }

                    // Pairs each link key with val[1][0]; duplicate keys make Add throw, and a
                    // result that is not a two-dimensional array also throws, and both abort the
                    // upgrade. The links are read even when no schedule file was created.
                    object[,] linkTable = _sketchup.Eval("links = Sketchup.active_model.attribute_dictionaries[\"xdschedulelinks\"]; keys = links.keys; keys.map { |x| val = links[x]; [x, val[1][0]] }") as object[,];
                    for (int i = 0; i < linkTable.GetLength(0); i++)
                    {
                        scheduleTaskIDsForEntities.Add((String)linkTable[i, 0], (int)linkTable[i, 1]);
                    }
                }
            }
            catch (Exception e)
            {
                AbortUpgradeFromVersion2012(taskTypeCount, taskCount, linkedFileCount);
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            try
            {
                // One new task is created for each key of the "xdobjects" dictionary.
                object[] taskIDs = _sketchup.Eval("(Sketchup.active_model.attribute_dictionary \"xdobjects\").keys.to_a") as object[];
                foreach (Object taskID in taskIDs)
                {
                    VirtualBuilderTask newTask = this.Tasks.AddTask();

                    newTask.UniqueId = taskID.ToString();

                    // Loads this id's data into the Ruby helper; the name, typename, start, finish
                    // and suids calls below read back that loaded state, so this call must come
                    // first.
                    _sketchup.Eval("EvleRia::VirtualBuilder::ProjectUpgradeHelper.get_information_array_for_id \"" + EscapeRubyString(taskID.ToString()) + "\"");

                    newTask.Title = _sketchup.Eval("EvleRia::VirtualBuilder::ProjectUpgradeHelper.name").ToString().Replace("'", "").Replace("\"", "");


                    // Find properly named task Type, if existing
                    String taskTypeName = _sketchup.Eval("EvleRia::VirtualBuilder::ProjectUpgradeHelper.typename").ToString();
                    VirtualBuilderTaskType taskType = null;

                    try
                    {
                        // First throws when no type name matches; the empty catch leaves taskType
                        // null, and the task keeps whatever type AddTask gave it.
                        taskType = this.TaskTypes.First(x => x.Name == taskTypeName.Replace("'","").Replace("\"",""));
                    }
                    catch
                    {
                    }

                    if(taskType != null)
                    {
                        newTask.TaskType = taskType;
                    }

                    // Parses the old date text and adds the application's new-task hour; with a
                    // start hour of 8, for example, "2012-05-03" becomes 3 May 2012 at 08:00.
                    // Parse failures abort the upgrade.
                    newTask.Start = DateTime.Parse(_sketchup.Eval("EvleRia::VirtualBuilder::ProjectUpgradeHelper.start").ToString()) + TimeSpan.FromHours(VirtualBuilderApplication.NewTaskStartTime);
                    newTask.End = DateTime.Parse(_sketchup.Eval("EvleRia::VirtualBuilder::ProjectUpgradeHelper.finish").ToString()) + TimeSpan.FromHours(VirtualBuilderApplication.NewTaskEndTime);

                    object[] uids = _sketchup.Eval("EvleRia::VirtualBuilder::ProjectUpgradeHelper.suids") as object[];
                    foreach (Object uidasobj in uids)
                    {
                        // Old ids with no matching entity in the model are skipped, so links to
                        // entities that have gone are dropped.
                        if (linkedEntitiesForOldSuids.ContainsKey(uidasobj.ToString()) == true)
                        {
                            newTask.LinkedEntitiesSuids.Add(linkedEntitiesForOldSuids[uidasobj.ToString()]);
                        }
                    }

                    // The schedule link is looked up by the old task id; scheduleFile may still be
                    // null here if the stored path did not lead to an existing .mpp file.
                    if (scheduleTaskIDsForEntities.ContainsKey(newTask.UniqueId) == true)
                    {
                        newTask.ScheduledUniqueIds.Add(scheduleTaskIDsForEntities[newTask.UniqueId].ToString());
                        newTask.ScheduledFile = scheduleFile;
                    }

                }
            }
            catch (Exception e)
            {
                AbortUpgradeFromVersion2012(taskTypeCount, taskCount, linkedFileCount);
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            HashSet<SketchupEntity> allEntities = _sketchup.AllEntities;
            try
            {
                foreach (SketchupEntity entity in allEntities)
                {
                    object ruby = _sketchup.GetRubyEntityForSuid(entity.Suid);
                    object material = _sketchup.ExecuteOnRubyObject(ruby, "get_attribute", new Object[] { "xdid_dict", "mat_or" });
                    // A result equal to Type.Missing is treated as an absent attribute and leaves
                    // the entity's property unchanged; each of the four attributes from
                    // "xdid_dict" is handled this way.
                    if (material.Equals(System.Type.Missing) == false)
                    {
                        entity.OriginalMaterialName = material.ToString();
                    }


                    material = _sketchup.ExecuteOnRubyObject(ruby, "get_attribute", new Object[] { "xdid_dict", "matback_or" });
                    if (material.Equals(System.Type.Missing) == false)
                    {
                        entity.OriginalBackMaterialName = material.ToString();
                    }

                    material = _sketchup.ExecuteOnRubyObject(ruby, "get_attribute", new Object[] { "xdid_dict", "typestatus" });
                    if (material.Equals(System.Type.Missing) == false)
                    {
                        entity.TypestatusName = material.ToString();
                    }

                    material = _sketchup.ExecuteOnRubyObject(ruby, "get_attribute", new Object[] { "xdid_dict", "compdefname" });
                    if (material.Equals(System.Type.Missing) == false)
                    {
                        entity.OriginalComponentDefinitionName = material.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                AbortUpgradeFromVersion2012(taskTypeCount, taskCount, linkedFileCount);
                ExceptionsWindow ew = new ExceptionsWindow(e);
                ew.Show();
                return false;
            }

            // Set Sketchup scene attributes
            try
            {
                // Converts each scene's "scenedate" text, split on '-' as year, month and day,
                // into ticks at noon; for example, "2012-5-3" becomes 3 May 2012 at 12:00, and the
                // scene's "xd" dictionary is then deleted.
                object[] scenes = _sketchup.Eval("Sketchup.active_model.pages.to_a") as object[];

                foreach (object scene in scenes)
                {
                    object scenedate = _sketchup.ExecuteOnRubyObject(scene, "get_attribute", new Object[] { "xd", "scenedate" });

                    if (scenedate.Equals(System.Type.Missing) == false && scenedate != null)
                    {
                        String stringDate = scenedate.ToString();
                        String[] splitDate = stringDate.Split('-');

                        DateTime dateTime = new DateTime(Convert.ToInt32(splitDate[0]), Convert.ToInt32(splitDate[1]), Convert.ToInt32(splitDate[2]));
                        dateTime = dateTime.AddHours(12);

                        _sketchup.ExecuteOnRubyObject(scene, "EvleRia_scene_date_time_int=", new Object[] { dateTime.Ticks });
                        _sketchup.ExecuteOnRubyObject(scene, "delete_attribute", new Object[] { "xd" });
                    }
                }
            }
            catch
            {
            }

            // The success message is shown before the operation is committed.
            MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Upgrade complete."));

            // Committing closes the single operation opened at the start, so the whole upgrade
            // becomes one step in the model.
            _sketchup.CommitOperation();

            return true;
        }



        /// <summary>
        /// Takes a failed upgrade back out: the tasks, task types and linked file it added are
        /// removed and the model operation is aborted, so the upgrade offered on the next load
        /// starts from the same data.
        /// </summary>
        private void AbortUpgradeFromVersion2012(int taskTypeCount, int taskCount, int linkedFileCount)
        {
            // Removes items from the end until each collection is back to its count from before
            // the upgrade, then aborts the model operation.
            while (this.Tasks.Count > taskCount)
                this.Tasks.RemoveAt(this.Tasks.Count - 1);
            while (this.TaskTypes.Count > taskTypeCount)
                this.TaskTypes.RemoveAt(this.TaskTypes.Count - 1);
            while (this.LinkedFiles.Count > linkedFileCount)
                this.LinkedFiles.RemoveAt(this.LinkedFiles.Count - 1);
            _sketchup.AbortOperation();
        }

        private void OnConsiderProjectUpgrade()
        {
            // The result is stored, so a failed upgrade leaves IsUpgraded false and the prompt
            // comes back on the next load; the Gantt range is recomputed in either case to cover
            // any tasks that were added.
            this.IsUpgraded = UpgradeFromVersion2012();
            this.UpdateGanttRange();
        }
        #endregion

        #region Windows

        public Boolean IsDebugWindowVisible()
        {
            // Has window and it's loaded
            if (_debugwindow != null && _debugwindow.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        public void ShowDebugWindow()
        {
            // Opens a new GanttWindow when none is showing; an open one is only restored if
            // minimised, and is not activated.
            if (this.IsDebugWindowVisible() == false)
            {
                _debugwindow = new GanttWindow(this);
                _debugwindow.Show();

                // Make Sketchup owner of this window to keep it on top of everything including Sketchup window. Do not chain this window!
                Window gw = Window.GetWindow(_debugwindow);
                // The owner can only be changed after Show, once the window exists.
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, gw);
            }
            else
            {
                if (_debugwindow.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _debugwindow.WindowState = WindowState.Normal;
                }
            }
        }

        public Boolean IsCalendarWindowVisible()
        {
            // Has window and it's loaded
            if (_calendarwindow != null && _calendarwindow.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern as the Gantt window: a new CalendarWindow is created and then owned by
        /// SketchUp, while an open one is only restored from minimised.
        /// </summary>
        public void ShowCalendarWindow()
        {
            if (this.IsCalendarWindowVisible() == false)
            {
                _calendarwindow = new CalendarWindow(this);
                _calendarwindow.Show();

                // Make Sketchup owner of this window to keep it on top of everything including Sketchup window. Do not chain this window!
                Window gw = Window.GetWindow(_calendarwindow);
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, gw);
            }
            else
            {
                if (_calendarwindow.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _calendarwindow.WindowState = WindowState.Normal;
                }
            }
        }

        public Boolean IsTimelineWindowVisible()
        {
            // Has window and it's loaded
            if (_timelinewindow != null && _timelinewindow.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern for the timeline window.
        /// </summary>
        public void ShowTimelineWindow()
        {
            if (this.IsTimelineWindowVisible() == false)
            {
                _timelinewindow = new TimelineWindow(this);
                _timelinewindow.Show();

                // Make Sketchup owner of this window to keep it on top of everything including Sketchup window. Do not chain this window!
                Window gw = Window.GetWindow(_timelinewindow);
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, gw);
            }
            else
            {
                if (_timelinewindow.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _timelinewindow.WindowState = WindowState.Normal;
                }
            }
        }

        public Boolean IsNavigationIntervalSelectorVisible()
        {
            // Has window and it's loaded
            if (_navigationIntervalSelector != null && _navigationIntervalSelector.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern for the navigation interval selector, which edits the navigation settings
        /// used by the date methods.
        /// </summary>
        public void ShowNavigationIntervalSelector()
        {
            if (this.IsNavigationIntervalSelectorVisible() == false)
            {
                _navigationIntervalSelector = new NavigationIntervalSelector(this);
                _navigationIntervalSelector.Show();

                // Make Sketchup owner of this window to keep it on top of everything including Sketchup window. Do not chain this window!
                Window gw = Window.GetWindow(_navigationIntervalSelector);
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, gw);
            }
            else
            {
                if (_navigationIntervalSelector.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _navigationIntervalSelector.WindowState = WindowState.Normal;
                }
            }
        }

        public Boolean IsPlanningLinksManagerWindowVisible()
        {
            // Has window and it's loaded
            if (_planningLinksManagerWindow != null && _planningLinksManagerWindow.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern for the planning links manager window.
        /// </summary>
        public void ShowPlanningLinksManagerWindow()
        {
            if (this.IsPlanningLinksManagerWindowVisible() == false)
            {
                _planningLinksManagerWindow = new DynamicPlanningLinksManager(this);
                _planningLinksManagerWindow.Show();

                // Make Sketchup owner of this window to keep it on top of everything including Sketchup window. Do not chain this window!
                Window gw = Window.GetWindow(_planningLinksManagerWindow);
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, gw);
            }
            else
            {
                if (_planningLinksManagerWindow.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _planningLinksManagerWindow.WindowState = WindowState.Normal;
                }
            }
        }

        public Boolean IsExportImageSetWindowVisible()
        {
            // Has window and it's loaded
            if (_exportImageSetWindow != null && _exportImageSetWindow.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        public void ShowExportImageSetWindow()
        {
            // Opened with ShowDialog, so this call returns only after the window closes; its owner
            // is not changed to the SketchUp window.
            if (this.IsExportImageSetWindowVisible() == false)
            {
                _exportImageSetWindow = new ExportImageSetWindow(this);
                _exportImageSetWindow.ShowDialog();
            }
            else
            {
                if (_exportImageSetWindow.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _exportImageSetWindow.WindowState = WindowState.Normal;
                }
            }
        }

        public Boolean IsCopySceneCameraWindowVisible()
        {
            // Has window and it's loaded
            if (_copySceneCameraWindow != null && _copySceneCameraWindow.IsLoaded == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern as the other modeless windows, for the copy-scene-camera window.
        /// </summary>
        public void ShowCopySceneCameraWindow()
        {
            if (this.IsCopySceneCameraWindowVisible() == false)
            {
                _copySceneCameraWindow = new CopySceneCameraWindow(this);
                _copySceneCameraWindow.Show();

                // Make Sketchup owner of this window to keep it on top of everything including Sketchup window. Do not chain this window!
                Window gw = Window.GetWindow(_copySceneCameraWindow);
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, gw);
            }
            else
            {
                if (_copySceneCameraWindow.WindowState.HasFlag(WindowState.Minimized) == true)
                {
                    _copySceneCameraWindow.WindowState = WindowState.Normal;
                }
            }
        }

        #endregion

        #region Reaction on events

        // Event handling
        public void OnSelectionBulkChange()
        {
            // If synchronisation is enabled, select relevant tasks
            if (this.SynchroniseSelectionSketchupEntitiesAndSelectedTask == true)
            {
                // Every task linked to every selected entity is assigned in turn, so the selection
                // ends on the last task found for the last entity.
                foreach (SketchupEntity ruby in _sketchup.Selection)
                {
                    HashSet<VirtualBuilderTask> relevantTasks = _tasks.GetAllTasksForLinkedEntity(ruby);

                    foreach (VirtualBuilderTask relevantTask in relevantTasks)
                    {
                        this.SelectedTask = relevantTask;
                    }
                }
            }
        }

        #endregion

        #region Model optimization

        public void CompressModel()
        {
            // Clears obsolete sketchup materials and component definitions
            this.VisualDateManager.CurrentVisualMode = VisualModes.Sketchup;
            // The visual mode is switched to Sketchup first; the purge then runs as a single
            // SketchUp operation.
            _sketchup.StartOperation("Compress Model", true);
            _sketchup.PurgeComponentDefinitions();
            this.Sketchup.CommitOperation();
        }

        public void ClearUnexistingSuidsFromTasks()
        {
            // Remove links to components that do not exist in the model anymore, so the task list does not get bloated
            HashSet<SketchupEntity> ruby_comp_gc = _sketchup.Entities;
            foreach (VirtualBuilderTask task in _tasks.AllTasks)
            {
                // The links are copied to a list first, so removing items from the task's
                // collection does not disturb the loop.
                List<Guid> suids = task.LinkedEntitiesSuids.ToList();
                foreach (Guid suid in suids)
                {
                    SketchupEntity entity = _sketchup.GetSketchupEntityForSuid(suid);
                   
                    // A link is dropped when its Suid no longer resolves to an entity, or when the
                    // entity it resolves to is not in the model's entity set.
                    if ((entity == null) || (ruby_comp_gc.Contains(entity) == false))
                    {
                        task.LinkedEntitiesSuids.Remove(suid);
                    }
                }
            }
        }

        /// <summary>
        /// For each task, merges the entities that are linked to that task alone into one new
        /// component and adds the new component's Suid to the task's links. Entities linked to two
        /// or more tasks are left as they are. Like CompressModel, it first switches the visual
        /// mode to Sketchup.
        /// </summary>
        public void OptimizeModel()
        {
            this.VisualDateManager.CurrentVisualMode = VisualModes.Sketchup;

            Dictionary<SketchupEntity, HashSet<VirtualBuilderTask>> linkedEntitiesGrouppedByTasks = _tasks.GetAllLinkedEntitiesAndTheirTasks();
            HashSet<SketchupEntity> entitiesWithoutTasks = new HashSet<SketchupEntity>();
            Dictionary<VirtualBuilderTask, HashSet<SketchupEntity>> allEntitiesGrouppedbyExactlyOneTask = new Dictionary<VirtualBuilderTask,HashSet<SketchupEntity>>();

            foreach (SketchupEntity entity in linkedEntitiesGrouppedByTasks.Keys)
            {
                HashSet<VirtualBuilderTask> tasksSet = linkedEntitiesGrouppedByTasks[entity];
                // Because the empty case is handled first, the next branch only sees sets with
                // exactly one task.
                if (tasksSet.Count == 0)
                {
                    entitiesWithoutTasks.Add(entity);
                }
                else if (tasksSet.Count <= 1)
                {
                    VirtualBuilderTask theTask = tasksSet.ElementAt(0);
                    if (allEntitiesGrouppedbyExactlyOneTask.ContainsKey(theTask) == false)
                    {
                        allEntitiesGrouppedbyExactlyOneTask.Add(theTask, new HashSet<SketchupEntity>());
                    }

                    allEntitiesGrouppedbyExactlyOneTask[theTask].Add(entity);
                }
            }

            foreach (VirtualBuilderTask aTask in allEntitiesGrouppedbyExactlyOneTask.Keys)
            {
                String title = aTask.Title;
                // Ruby object ids are gathered so that the command string can refer to each
                // entity.
                List<int> oids = allEntitiesGrouppedbyExactlyOneTask[aTask].ToList().Select<SketchupEntity, int>(x => Convert.ToInt32(_sketchup.ExecuteOnRubyObject(x.RubyEntity, "object_id", null))).ToList();

                // Merge into a new component

                String command = "ds_temp_component = Sketchup.active_model.entities.add_group([";

                for (int i = 0, z = oids.Count; i < z; i++)
                {
                    // Each entity is written into the Ruby command as an ObjectSpace._id2ref call
                    // on its object id.
                    command += "ObjectSpace._id2ref(" + oids[i].ToString() + ")";
                    if (i <= z - 1)
                    {
                        command += ",";
                    }
                }

                // The task title is escaped before it goes into the definition name; for example,
                // the title Walls "A" gives the name Walls "A": combined in the model.
                command += "]).to_component; ds_temp_component.definition.name = \"" + EscapeRubyString(title) + ": combined\"; ds_temp_component";

                Object result = _sketchup.Eval(command);

                // The component returned by the Ruby command is mapped back to a SketchupEntity,
                // whose Suid is then linked to the task.
                SketchupEntity newEntity = _sketchup.GetSketchupEntityForRubyEntity(result);
                aTask.LinkedEntitiesSuids.Add(newEntity.Suid);
                // Raises the update for the task's linked-entity count after the new link has been
                // added.
                aTask.TriggerNumberOfLinkedEntitiesPropertyUpdate();
            }
        }

        #endregion


    }
}
