/*
 * Exposes the application to COM clients through a single object whose members mostly forward to
 * the static VirtualBuilderApplication and its current Project, so every instance reads and
 * changes the same shared state. Constructing the object registers it with the application, and
 * LoadApplication must have succeeded before most other members are usable. Some members check
 * IsLoaded and the license and quietly return false, an empty value or nothing when either check
 * fails. Others dereference Project directly and expect a loaded project. Results that hold
 * several values are flattened into strings joined with "|&&|" and "|&|" so they cross COM as
 * plain text or string arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace ZennoRen
{
	/// <summary>
	/// ClassInterfaceType.None gives COM clients no class interface, so they reach the members only
	/// through ICom. ComSourceInterfaces raises the events of IComEventsInterface to connected
	/// clients, and ProgId is the name a client uses to create the object by late binding.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IComEventsInterface))]
	[ComVisible(true)]
    [ProgId("ZennoRen.COM_x86")]
	public class COM : ICom
	{
        /// <summary>
        /// Constructor for the COM class.
        /// </summary>
		public COM()
		{
			// The static slot holds one object, so each newly constructed instance replaces the
			// one stored before it.
			VirtualBuilderApplication.COMObject = this;
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
		public bool IsApplicationLicensed()
		{
			// The null test comes first so that a missing LicenseManager yields false instead of
			// throwing. This reads the Licensed property, while the guarded members below call
			// InternalCheckLicensed.
			if (VirtualBuilderApplication.LicenseManager != null && VirtualBuilderApplication.LicenseManager.Licensed)
			{
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool IsApplicationLoaded()
        {
            return VirtualBuilderApplication.IsLoaded;
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void LoadApplication(Object rubyMainObject)
        {
            // Loading runs at most once, and a repeated call while already loaded does nothing.
            if (VirtualBuilderApplication.IsLoaded == false)
            {
                try
                {
                    VirtualBuilderApplication.Load(rubyMainObject);
                }
                catch (Exception e)
                {
                    // A failure during Load is shown in a window instead of being passed back to
                    // the COM caller, so the caller sees a normal return either way.
                    ExceptionsWindow crashPopup = new ExceptionsWindow(e);
                    crashPopup.Show();
                }
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void SaveApplication()
        {
            // Before loading, this call does nothing.
            if (VirtualBuilderApplication.IsLoaded)
            {
                VirtualBuilderApplication.Save();
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void QuitApplication()
        {
            // Before loading, this call does nothing, so Quit only ever runs on a loaded
            // application.
            if (VirtualBuilderApplication.IsLoaded)
            {
                VirtualBuilderApplication.Quit();
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public String GetLanguageManagerString(String str)
        {
            if (VirtualBuilderApplication.IsLoaded)
            {
                return VirtualBuilderApplication.LanguageManager.GetString(str);
            }
            else
            {
                // Before loading there is no language manager, so the key is echoed back:
                // GetLanguageManagerString("Save") returns "Save".
                return str;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public int CurrentVisualMode
        {
            get
            {
                // The enum crosses COM as an int. A C# enum cast does not check its value, so the
                // setter stores any integer, including one with no matching VisualModes member.
                return (int)VirtualBuilderApplication.Project.VisualDateManager.CurrentVisualMode;
            }
            set
            {
                VirtualBuilderApplication.Project.VisualDateManager.CurrentVisualMode = (VisualModes)value;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Int64 CurrentDateTime
        {
            get
            {
                // The date crosses COM as DateTime ticks, which are 100-nanosecond units since
                // 0001-01-01. FirstprojectDate, LastProjectDate and CreateImageset use Unix time
                // instead, so callers must not mix the two.
                return VirtualBuilderApplication.Project.CurrentDateTime.Ticks;
            }
            set
            {
                // new DateTime(long) throws ArgumentOutOfRangeException for ticks outside the
                // DateTime range, and the resulting value has Kind Unspecified.
                VirtualBuilderApplication.Project.CurrentDateTime = new DateTime(value);
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool GotoPreviousDateTime()
        {
            // Without a project this reports false, the same result as a project that has no
            // earlier date to move to.
            if (VirtualBuilderApplication.Project != null)
            {
                return VirtualBuilderApplication.Project.GotoPreviousDateTime();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool GotoNextDateTime()
        {
            if (VirtualBuilderApplication.Project != null)
            {
                return VirtualBuilderApplication.Project.GotoNextDateTime();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void UpdateVisualModel()
        {
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void GenerateScenes()
        {
            // IsLoaded is tested first, so the short-circuit keeps LicenseManager untouched before
            // loading. Either failure makes the call return silently.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return;
            }

            VirtualBuilderApplication.Project.ScenesGenerator.GenerateScenes();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool DisplayShadows
        {
            get
            {
                // This and the two display flags below pass straight through to the project's
                // VisualDateManager and need a loaded project.
                return VirtualBuilderApplication.Project.VisualDateManager.DisplayShadows;
            }
            set
            {
                VirtualBuilderApplication.Project.VisualDateManager.DisplayShadows = value;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool DisplayDateTime
        {
            get
            {
                return VirtualBuilderApplication.Project.VisualDateManager.DisplayDateTime;
            }
            set
            {
                VirtualBuilderApplication.Project.VisualDateManager.DisplayDateTime = value;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool Display4DText
        {
            get
            {
                return VirtualBuilderApplication.Project.VisualDateManager.Display4DText;
            }
            set
            {
                VirtualBuilderApplication.Project.VisualDateManager.Display4DText = value;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Int64 FirstprojectDate()
        {
            // The first task start is returned as Unix time through Utilities.ToUnixTime, not as
            // ticks like CurrentDateTime.
            DateTime first = VirtualBuilderApplication.Project.Tasks.GetFirstStartDateTime();
                        
            return Utilities.ToUnixTime(first);
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Int64 LastProjectDate()
        {
            // The last task end is returned in the same Unix time form as FirstprojectDate.
            DateTime last = VirtualBuilderApplication.Project.Tasks.GetLastEndDateTime();

            return Utilities.ToUnixTime(last);
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void CreateImageset2()
        {
            // This builds the image set from the project alone and does not check loading or
            // licensing the way CreateImageset does.
            var imageSet = new VirtualBuilderImageSet(VirtualBuilderApplication.Project);

            imageSet.Produce(true);
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public String CreateImageset(String saveLocation, Int64 startUnix, Int64 endUnix, Boolean showShadows, Boolean showDateTime, int width, int height, Object[] eye, Object[] target, Object[] up, Boolean usesPerspective, double cam_height, double focal_length, int visualMode)
        {
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                // The empty string is also what a produced set with no entries would return, so
                // callers cannot tell the two apart by the result.
                return "";
            }

            VirtualBuilderProject project = VirtualBuilderApplication.Project;

            // These are decoded with Utilities.FromUnixTime, the inverse of the ToUnixTime used
            // for the keys in the returned string.
            DateTime start = Utilities.FromUnixTime(startUnix);
            DateTime end = Utilities.FromUnixTime(endUnix);

            // The date walk below moves the project's current date. The current date is saved here
            // and restored afterwards, and view updates are blocked so the intermediate dates are
            // not displayed.
            DateTime saved = project.CurrentDateTime;
            project.VisualDateManager.IsUpdateBlocked = true;

            // The start date is always recorded, even when it is already later than end. Each
            // dictionary entry maps a date to its preceding date.
            project.CurrentDateTime = start;
            project.PreviousDateTime = project.GetPreviousDateTime();
            var datetime = new Dictionary<DateTime, DateTime>();
            datetime.Add(project.CurrentDateTime, project.PreviousDateTime);

            bool new_date = true;
            // The test runs before the step, so each new date is checked against the end too: with
            // dates 1, 5 and 9 and an end of 6, the walk adds 5, steps to 9 without adding it and stops.
            while (project.CurrentDateTime <= end && new_date != false)
            {
                // A false result means there is no later date, which ends the loop. Each recorded
                // pair is read back from CurrentDateTime and PreviousDateTime as the project
                // leaves them after the step.
                new_date = project.GotoNextDateTime();
                if (new_date && project.CurrentDateTime <= end)
                {
                    // Dictionary.Add throws ArgumentException if the same date is reached twice.
                    datetime.Add(project.CurrentDateTime, project.PreviousDateTime);
                }
            }
            // Restoring the date before unblocking updates means the view only refreshes at the
            // date it showed before the call.
            project.CurrentDateTime = saved;
            project.VisualDateManager.IsUpdateBlocked = false;

            var sc = new SketchupCamera(project.Sketchup);

            // COM passes the vectors as boxed objects, and unboxing with (double) works only when
            // each element is a boxed double. An array longer than three throws
            // IndexOutOfRangeException, and a shorter one leaves the remaining components at zero.
            var e = new double[3];
            for (int n = 0; n < eye.Length; n++)
            {
                e[n] = (double)eye[n];
            }
            sc.Eye = e;

            var t = new double[3];
            for (int n = 0; n < target.Length; n++)
            {
                t[n] = (double)target[n];
            }
            sc.Target = t;

            var u = new double[3];
            for (int n = 0; n < up.Length; n++)
            {
                u[n] = (double)up[n];
            }
            sc.Up = u;

            // Projection mode, height and focal length are copied unchanged onto the camera.
            sc.UsesPerspective = usesPerspective;
            sc.Height = cam_height;
            sc.FocalLength = focal_length;

            // The image set always renders with the first entry of AvailableRenderEngines.
            VirtualBuilderImageSet imageSet = new VirtualBuilderImageSet(project, saveLocation, datetime, showDateTime,
                                               showShadows, (VisualModes)visualMode, width, height, sc, VirtualBuilderApplication.Project.AvailableRenderEngines[0]);

            imageSet.Produce(true);

            string returnedFiles = "";

            // The keys are sorted because dictionary enumeration order is not guaranteed, so the
            // returned entries come out in ascending date order.
            List<DateTime> dateList = new List<DateTime>();
            foreach (DateTime date in imageSet.ImagePathForDateTimeDictionary.Keys)
            {
                dateList.Add(date);
            }
            dateList.Sort();

            foreach (DateTime date in dateList)
            {
                // Every entry starts with "|&&|", so two images produce
                // "|&&|t1|&|path1|&&|t2|&|path2", and splitting on "|&&|" yields an empty first
                // element.
                returnedFiles += "|&&|";
                returnedFiles += Utilities.ToUnixTime(date).ToString();
                returnedFiles += "|&|";
                returnedFiles += imageSet.ImagePathForDateTimeDictionary[date].ToString();
            }

            return returnedFiles;
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsAutoPlaying
        {
            get
            {
                // Auto-play state lives in the VisualDateManager and needs a loaded project.
                return VirtualBuilderApplication.Project.VisualDateManager.IsAutoPlaying;
            }
            set
            {
                VirtualBuilderApplication.Project.VisualDateManager.IsAutoPlaying = value;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void LinkEntitiesToTasks(String[] suids, String[] guids)
        {
            if (VirtualBuilderApplication.Project != null && VirtualBuilderApplication.Project.IsLoaded)
            {
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool LinkCurrentSelectionToTask(string taskUniqueID)
        {
            if (VirtualBuilderApplication.Project != null && VirtualBuilderApplication.Project.IsLoaded)
            {
                // The method returns false for three cases: no loaded project, an unknown task ID,
                // or an empty selection. Otherwise it returns true.
                VirtualBuilderTask task = VirtualBuilderApplication.Project.Tasks.GetTaskForUniqueID(taskUniqueID);
                if (task == null)
                {
                    return false;
                }

                HashSet<SketchupEntity> selection = VirtualBuilderApplication.Project.Sketchup.Selection;
                
                if (selection.Count < 1)
                {
                    return false;
                }

                foreach (SketchupEntity entity in selection)
                {
                    // The change notification fires once per entity, so linking five selected
                    // entities raises five updates.
                    task.LinkedEntitiesSuids.Add(entity.Suid);
                    task.TriggerNumberOfLinkedEntitiesPropertyUpdate();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public bool UnlinkCurrentSelectionFromTask(string taskUniqueID)
        {
            if (VirtualBuilderApplication.Project != null && VirtualBuilderApplication.Project.IsLoaded)
            {
                VirtualBuilderTask task = VirtualBuilderApplication.Project.Tasks.GetTaskForUniqueID(taskUniqueID);
                if (task == null)
                {
                    return false;
                }

                HashSet<SketchupEntity> selection = VirtualBuilderApplication.Project.Sketchup.Selection;

                if (selection.Count < 1)
                {
                    return false;
                }

                foreach (SketchupEntity entity in selection)
                {
                    // Only entities that are already linked are removed and announced. The result
                    // is still true when none of the selected entities was linked.
                    if (task.LinkedEntitiesSuids.Contains(entity.Suid))
                    {
                        task.LinkedEntitiesSuids.Remove(entity.Suid);
                        task.TriggerNumberOfLinkedEntitiesPropertyUpdate();
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public String[] GetAllTaskNamesAndUniqueIDs()
        {
            if (VirtualBuilderApplication.Project != null && VirtualBuilderApplication.Project.IsLoaded)
            {
                // Each task becomes "Title|&&|UniqueId". The order follows HashSet enumeration,
                // which is not defined.
                HashSet<VirtualBuilderTask> tasks = VirtualBuilderApplication.Project.Tasks.GetAllTasks();
                String[] names = tasks.ToArray<VirtualBuilderTask>().
                    Select<VirtualBuilderTask, String>(x => x.Title + "|&&|" + x.UniqueId).ToArray<String>();
                
                return names;
            }

            // Without a loaded project an empty array is returned, never null.
            return new String[0];
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public String[] GetAllCommonTaskNamesAndUniqueIDsForCurrentSelection()
        {
            if (VirtualBuilderApplication.Project != null && VirtualBuilderApplication.Project.IsLoaded)
            {
                // Only tasks linked to every entity in the current selection are listed, in the
                // same "Title|&&|UniqueId" form.
                HashSet<VirtualBuilderTask> tasks = VirtualBuilderApplication.Project.Tasks.GetAllCommonTasksForLinkedEntities(VirtualBuilderApplication.Project.Sketchup.Selection);
                String[] names = tasks.ToArray<VirtualBuilderTask>().
                    Select<VirtualBuilderTask, String>(x => x.Title + "|&&|" + x.UniqueId).ToArray<String>();
                
                return names;
            }

            return new String[0];
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsApplicationSettingsWindowVisible()
        {
            // The settings window belongs to the application, not the project, so this needs no
            // loaded project.
            return VirtualBuilderApplication.IsApplicationSettingsWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowApplicationSettingsWindow()
        {
            VirtualBuilderApplication.ShowApplicationSettingsWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsDebugWindowVisible()
        {
            // This and the debug, calendar, timeline and navigation members below dereference
            // Project without any check.
            return VirtualBuilderApplication.Project.IsDebugWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowDebugWindow()
        {
            VirtualBuilderApplication.Project.ShowDebugWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsCalendarWindowVisible()
        {
            return VirtualBuilderApplication.Project.IsCalendarWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowCalendarWindow()
        {
            VirtualBuilderApplication.Project.ShowCalendarWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsTimelineWindowVisible()
        {
            return VirtualBuilderApplication.Project.IsTimelineWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowTimelineWindow()
        {
            VirtualBuilderApplication.Project.ShowTimelineWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsNavigationIntervalSelectorVisible()
        {
            return VirtualBuilderApplication.Project.IsNavigationIntervalSelectorVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowNavigationIntervalSelector()
        {
            VirtualBuilderApplication.Project.ShowNavigationIntervalSelector();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsMovieGeneratorWindowVisible()
        {
            // Until the application is loaded and licensed, the movie generator window is reported
            // hidden.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return false;
            }

            return VirtualBuilderApplication.Project.MovieGenerator.IsGeneratorWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowMovieGeneratorWindow()
        {
            // Until the application is loaded and licensed, the request to show the window is
            // silently dropped.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return;
            }

            VirtualBuilderApplication.Project.MovieGenerator.ShowGeneratorWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsExportImageSetWindowVisible()
        {
            // The export window follows the same rule as the movie generator: it is reported
            // hidden until the application is loaded and licensed.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return false;
            }

            return VirtualBuilderApplication.Project.IsExportImageSetWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowExportImageSetWindow()
        {
            // The show request returns without effect unless the application is loaded and
            // licensed.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return;
            }

            VirtualBuilderApplication.Project.ShowExportImageSetWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Boolean IsCopySceneCameraWindowVisible()
        {
            // The copy scene camera window is likewise reported hidden until the application is
            // loaded and licensed.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return false;
            }

            return VirtualBuilderApplication.Project.IsCopySceneCameraWindowVisible();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ShowCopySceneCameraWindow()
        {
            // The show request returns without effect unless the application is loaded and
            // licensed.
            if (VirtualBuilderApplication.IsLoaded == false || VirtualBuilderApplication.LicenseManager.InternalCheckLicensed() == false)
            {
                return;
            }

            VirtualBuilderApplication.Project.ShowCopySceneCameraWindow();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public Sketchup Sketchup
        {
            get
            {
                // Project's own Sketchup object is returned, so changes made through it affect the
                // loaded project.
                return VirtualBuilderApplication.Project.Sketchup;
            }
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public string OnElementAdded( object addedRubyEntity )
        {
            return null;
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void OnSelectionBulkChange()
        {
            // Selection changes are forwarded to the project, which needs to be loaded.
            VirtualBuilderApplication.Project.OnSelectionBulkChange();
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void OnSelectionCleared()
        {
        }

        /// <summary>
        /// See ICOM interface for explanation.
        /// </summary>
        public void ExportProjectDatabase()
        {
            // This is the Microsoft.Win32 dialog. It suggests the name "Database" and adds ".db"
            // when the user types a name without an extension.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = "Database";
            dlg.DefaultExt = ".db";
            dlg.Filter = "Databases (.db)|*.db";

            // Show save file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Process save file dialog box results
            if (result == true)
            {
                // Save
                string filename = dlg.FileName;
                // ShowDialog returns true only when the user confirms, so cancelling or closing
                // the dialog skips the export.
                VirtualBuilderApplication.Project.ExportProjectDatabase(filename);
            }
        }
	}
}
