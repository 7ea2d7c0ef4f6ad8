/*
 * Builds an editable timeline of SketchUp scenes and transitions and renders it to a WMV movie.
 * The constructor and Reset read the scenes that take part in the animation into
 * SceneAndTransitionTasks. Whenever a task's timing changes, that task updates MovieLength and
 * GanttRange through CalculateLengthAndGanttRange. GenerateMovie steps through SketchUp's
 * animation frame by frame and writes a JPEG only when the camera or the project dates change;
 * otherwise it lengthens the previous image. The images are then encoded with Splicer on a
 * separate thread while the calling thread keeps the dispatcher pumping, and the temporary images
 * are deleted afterwards, on cancel as well.
 */
using MessageBox = System.Windows.MessageBox;
using Splicer.Renderer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls.Scheduling;

using Splicer.Timeline;
using Splicer.WindowsMedia;
using Splicer.DirectShow;

namespace ZennoRen
{
    public class VirtualBuilderMovieGenerator : ViewModelBase
    {
        private VirtualBuilderProject _project;
        /// <summary>
        /// Ordered list of scene, transition, scene and so on. Each task finds its neighbours by
        /// index in this list, so the order is what chains their start and end times.
        /// </summary>
        private ObservableCollection<VirtualBuilderMovieGeneratorTask> _scenesAndTransitionTasks;

        /// <summary>
        /// Kept so that ShowGeneratorWindow can reuse a window that is already open instead of
        /// creating a second one.
        /// </summary>
        private VirtualBuilderMovieGeneratorWindow _generatorWindow;

        private TimeSpan _movieLength;
        /// <summary>
        /// Range shown by the Gantt view, running from DateTime zero to at least 30 seconds;
        /// CalculateLengthAndGanttRange recomputes it.
        /// </summary>
        private VisibleRange _ganttRange;

        private VirtualBuilderMovieGeneratorTask _selectedTask;

        private Color _sceneTaskColor;
        private Color _transitionTaskColor;

        private double _frameRate;
        private int _movieWidth;
        private int _movieHeight;

        /// <summary>
        /// Output .wmv path. A null value means no location is set, and the generator window then
        /// refuses to render.
        /// </summary>
        private string _filePath;

        public VirtualBuilderProject Project
        {
            get
            {
                return _project;
            }
        }
        public ObservableCollection<VirtualBuilderMovieGeneratorTask> SceneAndTransitionTasks
        {
            get
            {
                return _scenesAndTransitionTasks;
            }
        }
        public TimeSpan MovieLength
        {
            get
            {
                return _movieLength;
            }
        }
        public VisibleRange GanttRange
        {
            get
            {
                return _ganttRange;
            }
        }
        public VirtualBuilderMovieGeneratorTask SelectedTask
        {
            get
            {
                return _selectedTask;
            }
            set
            {
                if (value != _selectedTask)
                {
                    _selectedTask = value;
                    OnPropertyChanged("SelectedTask");
                }
            }
        }
        public Color SceneTaskColor
        {
            get
            {
                return _sceneTaskColor;
            }
            set
            {
                if (_sceneTaskColor != value)
                {
                    _sceneTaskColor = value;
                    OnPropertyChanged("SceneTaskColor");
                }
            }
        }
        public Color TransitionTaskColor
        {
            get
            {
                return _transitionTaskColor;
            }
            set
            {
                if (_transitionTaskColor != value)
                {
                    _transitionTaskColor = value;
                    OnPropertyChanged("TransitionTaskColor");
                }
            }
        }
        public Double FrameRate
        {
            get
            {
                return _frameRate;
            }
            set
            {
                if (value != _frameRate)
                {
                    _frameRate = value;
                    OnPropertyChanged("FrameRate");
                }
            }
        }
        public int MovieWidth
        {
            get
            {
                return _movieWidth;
            }
            set
            {
                if (value != _movieWidth)
                {
                    _movieWidth = value;
                    OnPropertyChanged("MovieWidth");
                }
            }
        }
        public int MovieHeight
        {
            get
            {
                return _movieHeight;
            }
            set
            {
                if (value != _movieHeight)
                {
                    _movieHeight = value;
                    OnPropertyChanged("MovieHeight");
                }
            }
        }
        public string FilePath
        {
            get
            {
                return _filePath;
            }
            set
            {
                if (value != _filePath)
                {
                    _filePath = value;
                    OnPropertyChanged("FilePath");
                }
            }
        }

        public VirtualBuilderMovieGenerator(VirtualBuilderProject project)
        {
            _project = project;

            // These are the colors each task's TaskColor returns: one for scenes and one for
            // transitions.
            _sceneTaskColor = Color.FromArgb(255, 1, 123, 205);
            _transitionTaskColor = Color.FromArgb(255, 116, 152, 177);

            // The default output is 1280 x 720 at 24 frames per second. These values feed both the
            // frame count in GenerateMovie and the encoder profile.
            _movieHeight = 720;
            _movieWidth = 1280;
            _frameRate = 24;

            // Asks the Ruby side of SketchUp for the model's file path. A path longer than one
            // character is reused with a .wmv extension, so house.skp becomes house.wmv; otherwise
            // FilePath stays null until the user picks one.
            var path = _project.Sketchup.Eval("Sketchup.active_model.path").ToString();
            _filePath = (path.Length > 1) ? Path.ChangeExtension(path, ".wmv") : null;

            _scenesAndTransitionTasks = new ObservableCollection<VirtualBuilderMovieGeneratorTask>();
            // The scenes must be loaded before the length is calculated, because the sum runs over
            // the tasks.
            LoadScenes();

            _movieLength = new TimeSpan();
            _ganttRange = new VisibleRange();
            CalculateLengthAndGanttRange();
        }

        /// <summary>
        /// Rebuilds the task list from SketchUp's current scenes. The first task's Load, run by
        /// LoadScenes, then triggers the recalculation of length and range.
        /// </summary>
        public void Reset()
        {
            _scenesAndTransitionTasks.Clear();
            LoadScenes();
        }

        /// <summary>
        /// Returns true only while a window has been created and is still loaded. Once that window
        /// is closed and unloaded, the next ShowGeneratorWindow call builds a new one.
        /// </summary>
        public bool IsGeneratorWindowVisible()
        {
            if (_generatorWindow != null && _generatorWindow.IsLoaded)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public void ShowGeneratorWindow()
        {
            if (!IsGeneratorWindowVisible())
            {
                // The scenes are reloaded each time the window opens, so edits made in SketchUp in
                // the meantime appear.
                Reset();

                _generatorWindow = new VirtualBuilderMovieGeneratorWindow(this);
                _generatorWindow.Show();

                // Makes the SketchUp main window the owner of the WPF window that hosts the
                // RadWindow.
                Window generatorWindow = Window.GetWindow(_generatorWindow);
                User32.ChangeWindowOwner(VirtualBuilderApplication.SketchupWindowHandle, generatorWindow);
            }
            else
            {
                // A window that is already open is only restored when it is minimized; in any
                // other state nothing happens.
                VirtualBuilderMovieGeneratorWindow visibleGeneratorWindow = _generatorWindow as VirtualBuilderMovieGeneratorWindow;

                if (visibleGeneratorWindow.WindowState.HasFlag(WindowState.Minimized))
                {
                    visibleGeneratorWindow.WindowState = WindowState.Normal;
                }
            }
        }

        public void GenerateMovie()
        {
            // Multiplies whole seconds by whole frames per second and adds one for the frame at
            // time zero. For 12.5 s at 24 fps this gives 12 * 24 + 1 = 289 frames of 1/24 ≈ 0.0417
            // s each, and the trailing half second is not sampled.
            int desiredNumberOfFrames = (int)MovieLength.TotalSeconds * (int)_frameRate + 1;
            float desiredFrameDurationInSeconds = 1f / (int)_frameRate;

            // These hold the project dates and camera of the last image written. Their default
            // values and the null camera make the first frame always write an image.
            DateTime currentDateTime = default(DateTime);
            DateTime previousDateTime = default(DateTime);

            SketchupCamera previousCamera = null;

            // Each entry is { string image path, float seconds }. The casts in the encoding pass
            // and in CleanUpAfterGenerationMovie depend on this layout.
            List<object[]> listWithImagePathsAndTheirDurations = new List<object[]>();

            // The progress range allows two steps per frame: one per sampled frame in this loop,
            // and then, after UpdateRemainingSteps, one per distinct image during encoding.
            var pm = new ProgressMonitor(VirtualBuilderApplication.LanguageManager.GetString("MOVIE: rendering images"), 0, desiredNumberOfFrames * 2, 1, VirtualBuilderApplication.SketchupWindowHandle);
            pm.Show();

            for (int i = 0; i < desiredNumberOfFrames; i++)
            {
                if (pm.HasCancelationPending())
                {
                    // Images already written are deleted before returning, so a canceled run
                    // leaves no temporary files behind.
                    CleanUpAfterGenerationMovie(listWithImagePathsAndTheirDurations);

                    pm.Close();
                    
                    System.Threading.Thread.Sleep(1000);

                    MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("4D Movie generation canceled."));
                    
                    return;
                }

                // Time of frame i in seconds; for example, frame 48 at 24 fps is 2.0 s.
                var currentTimeInSeconds = desiredFrameDurationInSeconds * i;

                // The float is formatted with the current culture, so a decimal comma is replaced
                // with the dot Ruby expects; for example, 2,5 becomes 2.5.
                _project.Sketchup.Eval(String.Concat(
                    "(Sketchup.active_model.pages.show_frame_at ",
                    currentTimeInSeconds.ToString().Replace(',', '.'),
                    ").to_a")); //Sketchup.active_model.pages.show_frame_at(float frame)

                //Wait for updating of the 3D View after calling the Show_frame_at method
                while (!Boolean.Parse(_project.Sketchup.Eval("EvleRia::VirtualBuilder::EventListener::SceneObserver.timer_nil?").ToString()))
                {
                    // Invoking an empty delegate at Background priority makes the dispatcher first
                    // run the work queued at higher priorities, which keeps the UI alive while
                    // this loop polls.
                    _project.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { })); //Make UI more responsive
                }
                
                SketchupCamera visibleSketchupCamera = new SketchupCamera(_project.Sketchup);
                visibleSketchupCamera.FromCurrentView();

                // When the project's current and previous dates and the camera all match the last
                // written image, the frame is treated as unchanged and the last entry grows by one
                // frame instead of a new file being written. For example, 48 such frames at 24 fps
                // collapse into one image lasting 2 s.
                if (_project.CurrentDateTime == currentDateTime && _project.PreviousDateTime == previousDateTime && previousCamera != null && previousCamera.UsesSameParameters(visibleSketchupCamera))
                {
                    int listIndex = listWithImagePathsAndTheirDurations.Count - 1;
                    object[] pathAndItsDuration = listWithImagePathsAndTheirDurations[listIndex];

                    pathAndItsDuration[1] = (float)pathAndItsDuration[1] + desiredFrameDurationInSeconds;
                }
                else
                {
                    // Each distinct frame gets a new random temporary .jpg path and is written at
                    // the movie's width and height.
                    string filePathForFrameImage = Utilities.RandomFilePath("4DVB_MOVIESET_IMAGE", ".jpg");

                    _project.Sketchup.ActiveView.WriteImage(filePathForFrameImage, _movieWidth, _movieHeight, true, 1.0);

                    //Wait for SketchUp to write image file for current frame
                    while (!File.Exists(filePathForFrameImage))
                    {
                        _project.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { })); //Make UI more responsive
                    }

                    object[] imagePathAndItsDuration = { filePathForFrameImage, desiredFrameDurationInSeconds };
                    listWithImagePathsAndTheirDurations.Add(imagePathAndItsDuration);

                    // Remembers what this image showed so that the following frames can be
                    // compared against it.
                    previousCamera = visibleSketchupCamera;
                    currentDateTime = _project.CurrentDateTime;
                    previousDateTime = _project.PreviousDateTime;
                }

                pm.PerformStep();
            }

            // From here on, progress counts encoding steps, one per distinct image.
            int numberOfImages = listWithImagePathsAndTheirDurations.Count;
            
            pm.UpdateRemainingSteps(numberOfImages);
           
            // Encoding runs on its own thread, and the calling thread waits for it in the loop
            // below.
            var movieCreatingThread = new Thread(new ThreadStart(delegate ()
            {
                pm.SetTitle(VirtualBuilderApplication.LanguageManager.GetString("MOVIE: creating movie from images"));

                // 1. Add each image to a timeline as a clip on a new track.
                using (ITimeline timeline = new DefaultTimeline())
                {
                    // Creates a video group at the movie's frame rate and size with 24-bit color.
                    // All images go onto a single track, each lasting its accumulated duration.
                    IGroup videoGroup = timeline.AddVideoGroup("4DVB movie", _frameRate, 24, _movieWidth, _movieHeight);
                    ITrack videoTrack = videoGroup.AddTrack();

                    for (int i = 0; i < listWithImagePathsAndTheirDurations.Count; i++)
                    {
                        var pathAndItsDurationInSeconds = listWithImagePathsAndTheirDurations[i];

                        var filePathForFrameImage = (string)pathAndItsDurationInSeconds[0];
                        var frameDurationInSeconds = (float)pathAndItsDurationInSeconds[1];

                        videoTrack.AddImage(filePathForFrameImage, 0, frameDurationInSeconds);

                        pm.PerformStep();
                    }

                    // Add audio track.
                    IGroup audioGroup = timeline.AddAudioGroup();
                    // An audio group with an empty track is added alongside the video group.
                    ITrack audioTrack = audioGroup.AddTrack();

                    // The stock high-quality profile is written for 320 x 240. Its rectangle and
                    // bitmap-header sizes are rewritten to the chosen size, for example 1280 x
                    // 720.
                    string customProfile = Splicer.WindowsMedia.WindowsMediaProfiles.HighQualityVideo;
                    customProfile = customProfile.Replace("right=\"320\"", "right=\"" + _movieWidth + "\"");
                    customProfile = customProfile.Replace("bottom=\"240\"", "bottom=\"" + _movieHeight + "\"");
                    customProfile = customProfile.Replace("biwidth=\"320\"", "biwidth=\"" + _movieWidth + "\"");
                    customProfile = customProfile.Replace("biheight=\"240\"", "biheight=\"" + _movieHeight + "\"");

                    // 2. Render timeline to a .WMV video.
                    using (WindowsMediaRenderer renderer = new WindowsMediaRenderer(timeline, _filePath, customProfile))
                    {
                        // Writes the movie to FilePath as it stands when rendering runs.
                        renderer.Render();
                    }
                }

                Thread.CurrentThread.Abort();
            }));

            // The encoding thread is created as a single-threaded apartment, as a foreground
            // thread, and at the highest priority.
            movieCreatingThread.SetApartmentState(ApartmentState.STA);
            movieCreatingThread.IsBackground = false;
            movieCreatingThread.Priority = ThreadPriority.Highest;
            movieCreatingThread.Start();

            // Polls once a second while pumping the dispatcher, so GenerateMovie returns only
            // after encoding has finished.
            while (movieCreatingThread.IsAlive)
            {
                System.Threading.Thread.Sleep(1000);
                _project.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { })); //Make UI more responsive
            }

            // The temporary images are deleted only after the renderer has finished reading them.
            CleanUpAfterGenerationMovie(listWithImagePathsAndTheirDurations);

            pm.Close();
            
            System.Threading.Thread.Sleep(1000);
            
            MessageBox.Show(VirtualBuilderApplication.LanguageManager.GetString("Movie Generated."));
        }

        /// <summary>
        /// Deletes every image file in the list; the first element of each entry must be the path
        /// string.
        /// </summary>
        private void CleanUpAfterGenerationMovie(List<object[]> listWithImagePathsAndTheirDurations)
        {
            //Deleting image files on temporary folder
            for (var i = 0; i < listWithImagePathsAndTheirDurations.Count; i++)
            {
                var pathAndItsDurationInSeconds = listWithImagePathsAndTheirDurations[i];

                var filePathForFrameImage = (string)pathAndItsDurationInSeconds[0];
                
                File.Delete(filePathForFrameImage);
            }
        }

        /// <summary>
        /// Adds a scene task for each scene marked for animation. Every scene except the first is
        /// preceded by a transition task built from that same scene, so scenes A, B and C give A,
        /// transition(B), B, transition(C), C; scenes not included in the animation are skipped.
        /// </summary>
        private void LoadScenes()
        {
            var existentSketchupScenes = _project.Sketchup.GetAllSketchupScenes();

            if (existentSketchupScenes.Count == 0)
            {
                return;
            }

            foreach (var sketchupScene in existentSketchupScenes)
            {
                if (sketchupScene.IsIncludedInAnimation)
                {
                    if (_scenesAndTransitionTasks.Count != 0)
                    {
                        VirtualBuilderMovieGeneratorTask transitionTaskToAdd = new VirtualBuilderMovieGeneratorTask(this._project, this, sketchupScene, false);

                        _scenesAndTransitionTasks.Add(transitionTaskToAdd);
                    }

                    VirtualBuilderMovieGeneratorTask task = new VirtualBuilderMovieGeneratorTask(this._project, this, sketchupScene, true);

                    _scenesAndTransitionTasks.Add(task);
                }
            }

            if (_scenesAndTransitionTasks.Count == 0)
            {
                return;
            }

            // Only the first task is loaded. Setting its End fires that task's End handler, which
            // moves the next task's Start and so on down the list, laying out every task and
            // recalculating the length.
            var firstTask = _scenesAndTransitionTasks.ElementAt(0);
            firstTask.Load();
        }
        
        /// <summary>
        /// Sums all task durations into MovieLength, then sets GanttRange to run from DateTime zero
        /// for that length, but never shorter than 30 seconds: 12 s of tasks gives 0–30 s, and 45 s
        /// gives 0–45 s.
        /// </summary>
        public void CalculateLengthAndGanttRange()
        {
            _movieLength = new TimeSpan();
            
            foreach (var task in _scenesAndTransitionTasks)
            {
                _movieLength += task.Duration;
            }
            OnPropertyChanged("MovieLength");

            _ganttRange = new VisibleRange();
            _ganttRange.Start = new DateTime();

            TimeSpan gantRangeTimeSpan = _movieLength < TimeSpan.FromSeconds(30) ? TimeSpan.FromSeconds(30) : _movieLength;
            _ganttRange.End = _ganttRange.Start.Add(gantRangeTimeSpan);
            OnPropertyChanged("GanttRange");
        }
    }
}
