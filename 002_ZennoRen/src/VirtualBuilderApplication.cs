using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Diagnostics;
using ZennoRen.VirtualBuilderStartUpLogger;
using ZennoRen.Properties;


namespace ZennoRen
{
    /// <summary>
    /// TheVirtualBuilderApplication is the global instance representing this
    /// application. Types declared in this class are used throughout the application
    /// to access whatever is needed.
    /// </summary>
    public class VirtualBuilderApplication
    {
        #region Global elements
        private static Boolean _isBusy = false;

        private static COM _comObject;

        private static VirtualBuilderLicenseManager _licenseManager;

        private static VirtualBuilderUpdateManager _updateManager;

        private static LanguageManager _languageManager = new LanguageManager();

        private static Boolean _isLoaded;

        private static VirtualBuilderProject _project;

        private static String _databasePath;

        private static SQLiteDatabase _database;

        private static SettingsProvider _settingsProvider;

        private static IntPtr _sketchupWindowHandle;

        private static Dictionary<String, String> _dateTimeFormatStringsForDescriptions;

        private static ApplicationSettingsWindow _settingsWindow;
        #endregion

        #region Public elements
        /// <summary>
        /// Gets the current instance of the virtual builder sketchup object.
        /// </summary>
        public static COM COMObject
        {
            get { return _comObject; }
            set { _comObject = value; }
        }

        /// <summary>
        /// Gets the current instance of the license manager.
        /// </summary>
        public static VirtualBuilderLicenseManager LicenseManager
        {
            get { return _licenseManager; }
        }

        /// <summary>
        /// Gets the current instance of the language manager.
        /// </summary>
        public static LanguageManager LanguageManager
        {
            get { return _languageManager; }
        }

        /// <summary>
        /// Gets if the application has been loaded by Sketchup
        /// </summary>
        internal static Boolean IsLoaded
        {
            get { return _isLoaded; }
        }

        internal static VirtualBuilderProject Project
        {
            get { return _project; }
        }

        /// <summary>
        /// Gets the Virtual Builder application database
        /// </summary>
        internal static SQLiteDatabase Database
        {
            get { return _database; }
        }
        #endregion

        #region Settings
        /// <summary>
        /// Gets or sets the default name of new task type.
        /// </summary>
        public static String NewTaskTypeDefaultName
        {
            // The fallback uses the current language, so an unset value changes with the language
            // while a stored value does not.
            get { return _settingsProvider.GetSetting("NewTaskTypeDefaultName", LanguageManager.GetString("TaskType")); }
            set { _settingsProvider.SetSetting("NewTaskTypeDefaultName", value);}
        }

        /// <summary>
        /// Gets or sets the default pre phase state of new task type.
        /// </summary>
        public static PhaseStates NewTaskTypeDefaultPrePhaseState
        {
            // Stored as the enum's integer text; a non-numeric stored value makes Convert.ToInt32
            // throw on read, and an integer outside the enum is cast without a check.
            get { return (PhaseStates)Convert.ToInt32(_settingsProvider.GetSetting("NewTaskTypeDefaultPrePhaseState", "1")); }
            set { Int32 x = (Int32)value; _settingsProvider.SetSetting("NewTaskTypeDefaultPrePhaseState", x.ToString()); }
        }

        /// <summary>
        /// Gets or sets the default active phase state of new task type.
        /// </summary>
        public static PhaseStates NewTaskTypeDefaultActivePhaseState
        {
            get { return (PhaseStates)Convert.ToInt32(_settingsProvider.GetSetting("NewTaskTypeDefaultActivePhaseState", "3")); }
            set { Int32 x = (Int32)value; _settingsProvider.SetSetting("NewTaskTypeDefaultActivePhaseState", x.ToString()); }
        }

        /// <summary>
        /// Gets or sets the default post phase state of new task type.
        /// </summary>
        public static PhaseStates NewTaskTypeDefaultPostPhaseState
        {
            get { return (PhaseStates)Convert.ToInt32(_settingsProvider.GetSetting("NewTaskTypeDefaultPostPhaseState", "2")); }
            set { Int32 x = (Int32)value; _settingsProvider.SetSetting("NewTaskTypeDefaultPostPhaseState", x.ToString()); }
        }

        /// <summary>
        /// Gets or sets the default changed phase state of new task type.
        /// </summary>
        public static PhaseStates NewTaskTypeDefaultChangedPhaseState
        {
            get { return (PhaseStates)Convert.ToInt32(_settingsProvider.GetSetting("NewTaskTypeDefaultChangedPhaseState", "3")); }
            set { Int32 x = (Int32)value; _settingsProvider.SetSetting("NewTaskTypeDefaultChangedPhaseState", x.ToString()); }
        }

        /// <summary>
        /// Gets or sets the new task default title.
        /// </summary>
        public static String NewTaskDefaultTitle
        {
            get { return _settingsProvider.GetSetting("NewTaskDefaultTitle", LanguageManager.GetString("Task")); }
            set { _settingsProvider.SetSetting("NewTaskDefaultTitle", value); }
        }
        
        /// <summary>
        /// Gets or sets the new Milestone default title.
        /// </summary>
        public static String NewMilestoneDefaultTitle
        {
            get { return _settingsProvider.GetSetting("NewMilestoneDefaultTitle", LanguageManager.GetString("Milestone")); }
            set { _settingsProvider.SetSetting("NewMilestoneDefaultTitle", value); }
        }

        /// <summary>
        /// Gets or sets the new task default description.
        /// </summary>
        public static String NewTaskDefaultDescription
        {
            get { return _settingsProvider.GetSetting("NewTaskDefaultDescription", LanguageManager.GetString("Default description")); }
            set { _settingsProvider.SetSetting("NewTaskDefaultDescription", value); }
        }

        /// <summary>
        /// Gets or sets the new task default start time.
        /// </summary>
        public static Int32 NewTaskStartTime
        {
            // Hour of day as an integer; the defaults give a task running from 8 to 17.
            get { return Convert.ToInt32(_settingsProvider.GetSetting("NewTaskStartTime", "8")); }
            set { _settingsProvider.SetSetting("NewTaskStartTime", value.ToString()); }
        }

        /// <summary>
        /// Gets or sets the new task default end time.
        /// </summary>
        public static Int32 NewTaskEndTime
        {
            get { return Convert.ToInt32(_settingsProvider.GetSetting("NewTaskEndTime", "17")); }
            set { _settingsProvider.SetSetting("NewTaskEndTime", value.ToString()); }
        }

        /// <summary>
        /// Gets or sets the default task types which are loaded when a new project is created.
        /// </summary>
        public static String DefaultTaskTypes
        {
            // The default is built on each read with translated task type names, so it follows the
            // current language until a value is stored. The leading 6 matches the six names that
            // follow.
            get { return _settingsProvider.GetSetting("DefaultTaskTypes", "6," + LanguageManager.GetString("Construction") + ",1,0,64,64,64,3,255,255,0,0,2,255,64,64,64,3,255,128,100,162," +
                LanguageManager.GetString("Demolition") + ",2,255,64,64,64,3,255,255,255,0,1,255,64,64,64,3,255,128,100,162," + LanguageManager.GetString("Environment") + ",2,255,64,64,64,2,255,64,64,64,2,255,64,64,64,3,255,128,100,162,"
                + LanguageManager.GetString("Logistics") + ",3,19,255,192,0,3,255,255,192,0,3,13,255,192,0,3,255,128,100,162,"
                + LanguageManager.GetString("Finishing") + ",1,255,64,64,64,3,255,146,208,80,2,255,64,64,64,3,255,128,100,162,"
                + LanguageManager.GetString("Groundworks") + ",3,255,112,48,160,3,255,147,137,83,2,255,64,64,64,3,255,128,100,162"); }
            set { _settingsProvider.SetSetting("DefaultTaskTypes", value); }
        }

        /// <summary>
        /// Gets or sets the default Text 4D-material (to be applied when a new text is created)
        /// </summary>
        public static String Default4DTextMaterial
        {
            get { return _settingsProvider.GetSetting("Default4DTextMaterial", "255,1,123,205"); }
            set { _settingsProvider.SetSetting("Default4DTextMaterial", value); }
        }

        /// <summary>
        /// Gets or sets the default application language.
        /// </summary>
        public static String DefaultLanguage
        {
            get { return _settingsProvider.GetSetting("DefaultLanguage", "English"); }
            set { _settingsProvider.SetSetting("DefaultLanguage", value); }
        }

        /// <summary>
        /// Gets or sets the first day of the week: 1 (Monday) or 0 (Sunday).
        /// </summary>
        public static DayOfWeek DefaultFirstDayOfWeek
        {
            // Stored as the DayOfWeek integer; the default 1 is Monday and 0 is Sunday.
            get { return (DayOfWeek)Convert.ToInt32(_settingsProvider.GetSetting("DefaultFirstDayOfWeek", "1")); }
            set { Int32 x = (Int32)value; _settingsProvider.SetSetting("DefaultFirstDayOfWeek", x.ToString()); }
        }

        /// <summary>
        /// Gets or sets the if the ribbon in virtual builder is expanded.
        /// </summary>
        public static Boolean IsRibbonExpanded
        {
            // Convert.ToBoolean accepts only "True" or "False" in any case; bool.ToString in the
            // setter writes "True" or "False", which round-trips.
            get { return Convert.ToBoolean(_settingsProvider.GetSetting("IsRibbonExpanded", "true")); }
            set { _settingsProvider.SetSetting("IsRibbonExpanded", value.ToString()); }
        }

        
        /// <summary>
        /// Gets or sets the default visual mode of models after import of a project file.
        /// </summary>
        public static String DefaultVisualMode
        {
            get { return _settingsProvider.GetSetting("DefaultVisualMode", "2"); }
            set { _settingsProvider.SetSetting("DefaultVisualMode", value); }
        }

        /// <summary>
        /// Default project time span - in seconds!
        /// </summary>
        public static String DefaultProjectTimeSpan
        {
            // Seconds: the default 604800 is 7 days (7 * 24 * 3600).
            get { return _settingsProvider.GetSetting("DefaultProjectTimeSpan", "604800"); }
            set { _settingsProvider.SetSetting("DefaultProjectTimeSpan", value); }
        }

        /// <summary>
        /// Gets or sets the default Unchanged material (to be applied on the tasks associated with the unchanged mode.
        /// </summary>
        public static String DefaultUnchangedModeMaterial
        {
            get { return _settingsProvider.GetSetting("DefaultUnchangedModeMaterial", "4DVB_UNCHANGED,5,220,220,220"); }
            set { _settingsProvider.SetSetting("DefaultUnchangedModeMaterial", value); }
        }

        /// <summary>
        /// Gets or sets the default navigation project dates setting.
        /// </summary>
        public static String DefaultNavigationProjectDates
        {
            get { return _settingsProvider.GetSetting("DefaultNavigationProjectDates", "7"); }
            set { _settingsProvider.SetSetting("DefaultNavigationProjectDates", value); }
        }
        
        /// <summary>
        /// Gets or sets the default navigation year dates setting.
        /// </summary>
        public static String DefaultNavigationYearDates
        {
            get { return _settingsProvider.GetSetting("DefaultNavigationYearDates", "0"); }
            set { _settingsProvider.SetSetting("DefaultNavigationYearDates", value); }
        }

        /// <summary>
        /// Gets or sets the default Primavera P6 integration url
        /// </summary>
        public static String PrimaveraURL
        {
            get { return _settingsProvider.GetSetting("PrimaveraURL", "jdbc:oracle:thin:@localhost:1521:XE"); }
            set { _settingsProvider.SetSetting("PrimaveraURL", value); }
        }

        /// <summary>
        /// Gets or sets the default Primavera P6 integration user
        /// </summary>
        public static String PrimaveraUser
        {
            get { return _settingsProvider.GetSetting("PrimaveraUser", "ADMPRM$PM"); }
            set { _settingsProvider.SetSetting("PrimaveraUser", value); }
        }

        /// <summary>
        /// Gets a handle to the Sketchup window
        /// </summary>
        internal static IntPtr SketchupWindowHandle
        {
            get { return _sketchupWindowHandle; }
        }

        /// <summary>
        /// Gets or sets the DateTime format string
        /// </summary>
        public static String DateTimeFormatString
        {
            get { return _settingsProvider.GetSetting("DateTimeFormatString", "G"); }
            // Changing the format refreshes displayed project dates at once, but only when a
            // project and its date manager exist, for example not before Load has created the
            // project.
            set
            {
                _settingsProvider.SetSetting("DateTimeFormatString", value);
                if (_project != null && _project.VisualDateManager != null)
                    _project.VisualDateManager.Update(false);
            }
        }

        /// <summary>
        /// Gets a dictionary with definitions of 
        /// DateTime format strings in the settings window
        /// </summary>
        public static Dictionary<String, String> DateTimeFormatStringsForDescriptions
        {
            get { return _dateTimeFormatStringsForDescriptions; }
        }
        #endregion

        #region VirtualBuilderApplication related methods

        #region Loading and saving of application

        /// <summary>
        /// Loads the 4D Virtual Builder extension
        /// </summary>
        internal static void Load(Object rubyMainObject)
        {
            // Stop loading if already loading
            if (_isBusy)
                return;
            // Set before any work so a re-entrant Load call during message boxes or window
            // creation returns immediately; every early return must reset it to false.
            _isBusy = true;

            // Add exception handler
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            _sketchupWindowHandle = Process.GetCurrentProcess().MainWindowHandle;

            // Load or create application database
            _database = new SQLiteDatabase();
            try
            {
				// The database lives under the roaming application-data folder, so each Windows
				// user gets a separate settings file.
				_databasePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\EvleRia\\4D VirtualBuilder\\ApplicationDatabase.db";
                // On first run the file is written from the embedded template before loading, so
                // loading always has a file to read unless that write failed.
                if (!File.Exists(_databasePath)) CreateEmptyApplicationDatabase(_databasePath);
				_database.LoadFromFileToInMemory(_databasePath);
			}
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
			
            // This second load runs even when the try block failed; if the path was never set or
            // the file is missing, an exception here escapes Load after _isBusy is reset, so a
            // later Load call can try again.
            try
            {
                _database.LoadFromFileToInMemory(_databasePath);
            }
            catch
            {
                _isBusy = false;
                throw;
            }

            // Open settings providers
            _settingsProvider = new SettingsProvider(_database, "ApplicationSettings");
            // Settings must be loaded before DefaultLanguage is read below, because that getter
            // goes through the settings provider.
            _settingsProvider.Load();

            // Load language manager
            _languageManager.LoadFromFile(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Resources\\Languages.xml");
            // The language comes from settings, so the language manager must be loaded from file
            // first or lookups for the chosen language have nothing to search.
            _languageManager.Language = DefaultLanguage;

            // Load license manager
            _licenseManager = new VirtualBuilderLicenseManager();
            // Unlicensed but registered continues in viewer mode; unregistered stops here with
            // _isLoaded left false, so IsLoaded stays false and no project is created.
            if (!_licenseManager.InternalCheckLicensed() && _licenseManager.InternalCheckRegistered())
            {
                MessageBox.Show(LanguageManager.GetString("4D Virtual Builder 3.2 is not licensed and will enter ViewerMode. No changes can be made and saved to the project."));
            }
            else if (!_licenseManager.InternalCheckRegistered())            
            {
                MessageBox.Show(LanguageManager.GetString("4D Virtual Builder 3.2 is not registered and will terminate."));
                // Reset so a later Load call can try again after registration.
                _isBusy = false;
                return;
            }

            // Load update manager
            _updateManager = new VirtualBuilderUpdateManager();
            if (_updateManager.IsUpdateAvailable)
            {
                ConsiderVersionUpdate();
            }

            // Create the dateTime format strings instructions dictionary
            _dateTimeFormatStringsForDescriptions = new Dictionary<string, string>();
            // Keys are the standard .NET date and time format specifiers; the values are the
            // descriptions shown next to them in the settings window.
            _dateTimeFormatStringsForDescriptions.Add("d", "short date pattern");
            _dateTimeFormatStringsForDescriptions.Add("D", "long date pattern");
            _dateTimeFormatStringsForDescriptions.Add("f", "short date/time pattern");
            _dateTimeFormatStringsForDescriptions.Add("F", "long date/time pattern");
            _dateTimeFormatStringsForDescriptions.Add("g", "general short date/time pattern");
            _dateTimeFormatStringsForDescriptions.Add("G", "general long date/time pattern");
            _dateTimeFormatStringsForDescriptions.Add("s", "sortable date/time pattern");
            _dateTimeFormatStringsForDescriptions.Add("t", "short time pattern");
            _dateTimeFormatStringsForDescriptions.Add("T", "long time pattern");

            // Create new project
            _project = new VirtualBuilderProject(rubyMainObject);
            // A project that fails to load shows the exception window and leaves _isLoaded false,
            // so the extension is not marked as loaded.
            try
            {
                _project.Load();
            }
            catch (Exception ex)
            {
                ExceptionsWindow exceptionWindow = new ExceptionsWindow(ex);
                exceptionWindow.Show();
                _isBusy = false;
                return;
            }

            // Logging of virtual builder usage
            try
            {
                StartUpLogger logger = new StartUpLogger();
                logger.LogLoadApplication(_licenseManager.InstallCode);
            }
            catch
            {
            }
            
            // Set only after every step succeeded; IsLoaded is what callers check before using
            // Project.
            _isLoaded = true;
            _isBusy = false;
        }

        /// <summary>
        /// Handles unhandled exceptions
        /// </summary>
        private static void CurrentDomain_UnhandledException(Object sender, UnhandledExceptionEventArgs e)
        {
            // The cast gives null when the thrown object is not an Exception, and ex.Message would
            // then throw inside the handler.
            Exception ex = e.ExceptionObject as Exception;
            MessageBox.Show(ex.Message);
        }

        /// <summary>
        /// Writes the default application database to the given path
        /// </summary>
        private static void CreateEmptyApplicationDatabase(String path)
        {
            // The template database ships as an embedded resource and is copied byte for byte to
            // disk.
            MemoryStream x = new MemoryStream(Resources.ApplicationDatabase);
            Byte[] y = x.ToArray();
            // Creates the whole folder chain under application data; it does nothing if the
            // folders already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            FileStream z = new FileStream(path, FileMode.Create, FileAccess.Write);
            z.Write(y, 0, y.Length);
            z.Close();
            // The check after writing is the only sign that the file could not be created; the
            // message asks the user to run the host with administrator rights.
            if (!File.Exists(path))
                System.Windows.MessageBox.Show("4D Virtual Builder: No rights to write files. Please start Sketchup as an Administrator. \n" + path);

        }

        /// <summary>
        /// Saves all settings for this extension
        /// </summary>
        internal static void Save()
        {
            // Save current project settings
            if (_project != null)
                _project.Save();

            // Save application settings
            if (_settingsProvider != null)
                _settingsProvider.Save();

            // The database is kept in memory after loading, so settings reach disk only through
            // this write back to the file it came from.
            if (_database != null && _databasePath != null)
                _database.SaveToFile(_databasePath);
        }

        /// <summary>
        /// Quits the extension
        /// </summary>
        internal static void Quit()
        {
            // Unlike Save, this does not check for null; calling Quit when Load stopped before the
            // project was created throws here.
            _project.Quit();

            // Save application settings
            if (_settingsProvider != null)
                _settingsProvider.Save();

            if (_database != null && _databasePath != null)
                _database.SaveToFile(_databasePath);

            // Cleared last so the application counts as loaded until its settings are written.
            _isLoaded = false;
        }
        #endregion

        #region Preview and settings windows
        /// <summary>
        /// Considers if the user wants update his version.
        /// </summary>
        internal static void ConsiderVersionUpdate()
        {
            String question = LanguageManager.GetString("A new version of 4D Virtual Builder exists. Do you want to download the latest version?");
            String caption = LanguageManager.GetString("Update 4D Virtual Builder");
            MessageBoxResult answer = System.Windows.MessageBox.Show(question, caption, MessageBoxButton.YesNo);
            if (answer == MessageBoxResult.Yes)
            {
                _updateManager.DownloadUpdate();
            }
        }

        /// <summary>
        /// Gets if the application settings window is visible.
        /// </summary>
        public static Boolean IsApplicationSettingsWindowVisible()
        {
            // A closed window is not loaded, so a window the user closed counts as not visible and
            // a new one is created next time.
            if (_settingsWindow != null && _settingsWindow.IsLoaded)
                return true;
            return false;
        }

        /// <summary>
        /// Shows the application settings window.
        /// </summary>
        public static void ShowApplicationSettingsWindow()
        {
            if (!IsApplicationSettingsWindowVisible())
            {
                _settingsWindow = new ApplicationSettingsWindow();
                _settingsWindow.Show();

                // Ensures that the control is owned by the sketchup application
                Window owner = Window.GetWindow(_settingsWindow);
                User32.ChangeWindowOwner(_sketchupWindowHandle, owner);
            }
            else
            {
                // An already open window is only restored from minimized; it is not created again,
                // so at most one settings window exists.
                if (_settingsWindow.WindowState.HasFlag(WindowState.Minimized))
                    _settingsWindow.WindowState = WindowState.Normal;
            }
        }
		#endregion

        #endregion
    }
}
