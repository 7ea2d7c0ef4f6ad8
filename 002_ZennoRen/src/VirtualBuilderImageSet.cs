/*
 * Holds the settings for rendering one image per project date, and renders those images. The
 * single-argument constructor takes its settings from the project's current display state, the
 * active SketchUp view and the first available render engine, and walks the project's dates to map
 * each date to the date before it. Produce applies the display settings and camera to the project.
 * For each date it then sets the current and previous date, refreshes the visual state, writes an
 * image file and records its path. IsReady turns true once Produce leaves its loop, whether it
 * finished or was cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace ZennoRen
{
    public class VirtualBuilderImageSet : ViewModelBase
    {
        #region attributes
        private VirtualBuilderProject _project;
        private string _saveLocation;
        /// <summary>
        /// Keys are the dates Produce renders, one image per key; each value is the previous date
        /// assigned to the project together with that key.
        /// </summary>
        private Dictionary<DateTime, DateTime> _dictCurrentAndPreviousDates;
        private bool _showDateTime;
        private bool _showShadows;
        private VisualModes _visualMode;
        private int _width;
        private int _height;
        private SketchupCamera _camera;
        private IRenderEngine _renderEngine;

        /// <summary>
        /// Stays false until Produce has run through its loop, including a loop stopped by
        /// cancellation.
        /// </summary>
        private bool _isReady;

        /// <summary>
        /// Filled by Produce with the file path generated for each rendered date; a later Produce
        /// on the same instance replaces paths for dates already present.
        /// </summary>
        private Dictionary<DateTime, String> _dictImagePathForDateTime;
        #endregion

        #region constructors
        /// <summary>
        /// The caller supplies every setting; the dates dictionary is kept by reference, so changes
        /// the caller makes to it later change which dates Produce renders.
        /// </summary>
        public VirtualBuilderImageSet(VirtualBuilderProject project, string saveLocation,
                                 Dictionary<DateTime, DateTime> dictCurrentAndPreviousDates,
                                 bool showDateTime,
                                 bool showShadows,
                                 VisualModes visualMode,
                                 int width,
                                 int height,
                                 SketchupCamera camera,
                                 IRenderEngine engine)
        {
            this._project = project;
            this._saveLocation = saveLocation;
            this._dictCurrentAndPreviousDates = dictCurrentAndPreviousDates;
            this._showDateTime = showDateTime;
            this._showShadows = showShadows;
            this._visualMode = visualMode;
            this._width = width;
            this._height = height;
            this._camera = camera;
            this._renderEngine = engine;
            this._isReady = false;

            this._dictImagePathForDateTime = new Dictionary<DateTime, String>();
        }

        /// <summary>
        /// _project is assigned first because GetSaveLocation, LoadDates and the settings below all
        /// read from it.
        /// </summary>
        public VirtualBuilderImageSet(VirtualBuilderProject project)
        {
            this._project = project;
            this._saveLocation = GetSaveLocation();
            this._dictCurrentAndPreviousDates = new Dictionary<DateTime, DateTime>();
            // LoadDates moves the project's current date while it collects dates, then puts it
            // back before the display settings are read.
            this.LoadDates();
            this._showDateTime = _project.VisualDateManager.DisplayDateTime;
            this._showShadows = _project.VisualDateManager.DisplayShadows;
            this._visualMode = _project.VisualDateManager.CurrentVisualMode;
            SketchupView activeView = _project.Sketchup.ActiveView;
            this._width = activeView.ViewPortWidth;
            this._height = activeView.ViewPortHeight;
            this._camera = new SketchupCamera(_project.Sketchup);
            // Copies the viewpoint of the current view, so Produce later renders from where the
            // user was looking when this set was created.
            this._camera.FromCurrentView();
            this._renderEngine = _project.AvailableRenderEngines[0];
            this._isReady = false;

            this._dictImagePathForDateTime = new Dictionary<DateTime, String>();
        }

        #endregion

        #region properties
        public VirtualBuilderProject Project
        {
            get { return this._project; }
        }

        public string SaveLocation
        {
            get { return this._saveLocation; }
            set
            {
                if (value != this._saveLocation)
                {
                    this._saveLocation = value;
                    this.OnPropertyChanged("SaveLocation");
                }
            }
        }

        public Dictionary<DateTime, DateTime> CurrentAndPreviousDates
        {
            get { return this._dictCurrentAndPreviousDates; }
        }

        public bool ShowDateTime
        {
            get { return this._showDateTime; }
            set
            {
                if (value != this._showDateTime)
                {
                    this._showDateTime = value;
                    this.OnPropertyChanged("ShowDateTime");
                }
            }
        }

        public bool ShowShadows
        {
            get { return this._showShadows; }
            set
            {
                if (value != this._showShadows)
                {
                    this._showShadows = value;
                    this.OnPropertyChanged("ShowShadows");
                }
            }
        }

        public VisualModes VisualMode
        {
            get { return this._visualMode; }
            set
            {
                if (value != this._visualMode)
                {
                    this._visualMode = value;
                    this.OnPropertyChanged("VisualMode");
                }
            }
        }

        public int Height
        {
            get { return this._height; }
            set
            {
                if (value != this._height)
                {
                    this._height = value;
                    this.OnPropertyChanged("Height");
                }
            }
        }

        public int Width
        {
            get { return this._width; }
            set
            {
                if (value != this._width)
                {
                    this._width = value;
                    this.OnPropertyChanged("Width");
                }
            }
        }

        public SketchupCamera Camera
        {
            get { return this._camera; }
            set
            {
                if (value != this._camera)
                {
                    this._camera = value;
                    this.OnPropertyChanged("Camera");
                }
            }
        }

        /// <summary>
        /// Unlike the other settings, changing the engine raises no property-changed notification.
        /// </summary>
        public IRenderEngine RenderEngine
        {
            get { return this._renderEngine; }
            set
            {
                if (this._renderEngine != value)
                {
                    this._renderEngine = value;
                }
            }
        }

        public bool IsReady
        {
            get { return this._isReady; }
        }

        public Dictionary<DateTime, string> ImagePathForDateTimeDictionary
        {
            get { return this._dictImagePathForDateTime; }
        }
        #endregion

        #region methods
        /// <summary>
        /// When usesProgressManager is false there is no progress window and no way to cancel, so
        /// every date in the dictionary is rendered.
        /// </summary>
        public void Produce(bool usesProgressManager)
        {
            this._project.VisualDateManager.CurrentVisualMode = this._visualMode;
            this._project.VisualDateManager.DisplayDateTime = this._showDateTime;
            this._project.VisualDateManager.DisplayShadows = this._showShadows;
            // The camera is applied once, before the loop, so every image in the set shares one
            // viewpoint.
            this._camera.ApplyToCurrentView();
            ProgressMonitor progressMonitor = null;
            if (usesProgressManager)
            {
                progressMonitor = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("4DVB: generating images"),
                    0, this._dictCurrentAndPreviousDates.Keys.Count, 1, VirtualBuilderApplication.SketchupWindowHandle);
            }
            if (progressMonitor != null)
                progressMonitor.Show();
            foreach (DateTime dateTime in this._dictCurrentAndPreviousDates.Keys)
            {
                // Updates are blocked while both dates are assigned and unblocked before the
                // explicit Update(false), so the refresh runs with current and previous dates
                // already in place.
                this._project.VisualDateManager.IsUpdateBlocked = true;
                this._project.CurrentDateTime = dateTime;
                this._project.PreviousDateTime = this._dictCurrentAndPreviousDates[dateTime];
                this._project.VisualDateManager.IsUpdateBlocked = false;
                this._project.VisualDateManager.Update(false);
                // The "s" format gives yyyy-MM-ddTHH:mm:ss, and colons become underscores, so
                // names look like <SaveLocation><Title>_<now>_<date>.jpg with both stamps as
                // yyyy-MM-ddTHH_mm_ss. SaveLocation is concatenated directly, so it must end in a
                // separator, as GetSaveLocation's result does.
                string imagePath = _saveLocation + _project.Sketchup.Title + "_" + DateTime.Now.ToString("s").Replace("/", "_").Replace(":", "_")
                     + "_" + dateTime.ToString("s").Replace("/", "_").Replace(":", "_") + ".jpg";
                this._project.Sketchup.SetStatusText(imagePath);
                // With no engine, or one that is not installed, no file is written, but the path
                // is still recorded below.
                if (this._renderEngine != null && this._renderEngine.IsInstalled)
                {
                    this._renderEngine.WriteImage((imagePath), this._width, this._height);
                }
                // Add-or-replace keeps a second Produce on the same instance from throwing on a
                // date that is already a key.
                if (!_dictImagePathForDateTime.ContainsKey(dateTime))
                    _dictImagePathForDateTime.Add(dateTime, imagePath);
                else
                    _dictImagePathForDateTime[dateTime] = imagePath;
                
                if(progressMonitor!=null)
                    progressMonitor.PerformStep();
                // Cancellation is checked only after an image is finished; dates not yet reached
                // get no entry in the path dictionary.
                if (progressMonitor!=null && progressMonitor.HasCancelationPending())
                    break;
            }
            if (progressMonitor != null)
                progressMonitor.Close();
            // Set even when the loop was cancelled.
            this._isReady = true;

        }

        /// <summary>
        /// Asks SketchUp's Ruby side for the model file path and returns its folder with a trailing
        /// backslash. A path of length 0 or 1 counts as absent, and the user's Personal (Documents)
        /// folder is used instead.
        /// </summary>
        private string GetSaveLocation()
        {
            string path = this._project.Sketchup.Eval("Sketchup.active_model.path").ToString();
            path = path.Length > 1 ? path : null;
            if (path != null)
                return System.IO.Path.GetDirectoryName(path) + @"\";
            else
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\";
        }

        /// <summary>
        /// Rebuilds the date map by stepping the project through its timeline. It blocks updates,
        /// jumps to the first task start and records each (current, previous) pair reached through
        /// GotoNextDateTime. Afterwards it restores CurrentDateTime and unblocks updates.
        /// </summary>
        private void LoadDates()
        {
            this._dictCurrentAndPreviousDates.Clear();
            DateTime cloneDateTime = this._project.CurrentDateTime;
            this._project.VisualDateManager.IsUpdateBlocked = true;
            this._project.CurrentDateTime = this._project.Tasks.GetFirstStartDateTime();
            this._project.PreviousDateTime = this._project.GetPreviousDateTime();
            this._dictCurrentAndPreviousDates.Add(this._project.CurrentDateTime, this._project.PreviousDateTime);
            var resultGotoNextDateTime = true;
            // The bound is checked before stepping, so the date reached by the step that crosses
            // the last end date is still added: with last end E and current date just before E,
            // the next date past E becomes the final key. Dictionary.Add throws if a step lands on
            // a date already recorded.
            while (this._project.CurrentDateTime <= this._project.Tasks.GetLastEndDateTime() && resultGotoNextDateTime != false)
            {
                resultGotoNextDateTime = this._project.GotoNextDateTime();
                if (resultGotoNextDateTime)
                {
                    this._dictCurrentAndPreviousDates.Add(this._project.CurrentDateTime, this._project.PreviousDateTime);
                }
            }
            this._project.CurrentDateTime = cloneDateTime;
            this._project.VisualDateManager.IsUpdateBlocked = false;
        }
        #endregion
    }
}
