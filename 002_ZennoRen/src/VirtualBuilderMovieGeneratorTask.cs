/*
 * Represents one scene or transition as a Gantt task whose duration is stored on the SketchUp
 * scene it comes from. A scene task reads the scene's DelayTime and a transition reads its
 * TransitionTime, where -1 means the model's default option. Each task listens to its own
 * PropertyChanged events. A Start change snaps the task to the end of the previous task in the
 * generator's list; an End change writes the new duration back and moves the next task. One change
 * therefore ripples to the end of the list and updates the generator's length and range.
 */
using System;
using System.Linq;
using System.Windows.Media;
using Telerik.Windows.Controls.GanttView;

using System.ComponentModel;

namespace ZennoRen
{
    public class VirtualBuilderMovieGeneratorTask : GanttTask, IGanttTask
    {
        private VirtualBuilderProject _project;
        private VirtualBuilderMovieGenerator _generator;

        /// <summary>
        /// True for a scene task and false for a transition; this decides which scene field and
        /// which default option Duration uses.
        /// </summary>
        private Boolean _isScene;

        private SketchupScene _derivedFromScene;

        public VirtualBuilderProject Project
        {
            get
            {
                return _project;
            }
        }
        public VirtualBuilderMovieGenerator Generator
        {
            get
            {
                return _generator;
            }
        }
        public Boolean IsScene
        {
            get
            {
                return _isScene;
            }
        }
        public TimeSpan Duration
        {
            get
            {
                float durationInSeconds;

                if (_isScene)
                {
                    durationInSeconds = _derivedFromScene.DelayTime;

                    // The cast truncates toward zero, so any stored value above -2 and at most -1
                    // counts as the default marker that SetDefaultDuration writes.
                    if ((int)durationInSeconds == -1)
                        durationInSeconds = (float)(double)_project.Sketchup.GetOption("SlideshowOptions", "SlideTime");
                }
                else
                {
                    durationInSeconds = _derivedFromScene.TransitionTime;

                    if ((int)durationInSeconds == -1)
                        durationInSeconds = (float)(double)_project.Sketchup.GetOption("PageOptions", "TransitionTime");
                }

                // Seconds become whole milliseconds, so 2.5 s gives 2500 ms; fractions below a
                // millisecond are dropped.
                Int32 durationInMilliseconds = (int)(durationInSeconds * 1000);
                TimeSpan duration = TimeSpan.FromMilliseconds(durationInMilliseconds);

                return duration;
            }
            set
            {
                // Nothing is written when the new value equals the computed one. A changed value
                // is stored on the scene in seconds, so 1500 ms becomes 1.5, and it replaces any
                // -1 default marker.
                if (value != Duration)
                {
                    float durationInSeconds = (float)value.TotalMilliseconds / 1000;

                    if (_isScene)
                    {
                        _derivedFromScene.DelayTime = durationInSeconds;
                    }
                    else
                    {
                        _derivedFromScene.TransitionTime = durationInSeconds;
                    }

                    OnPropertyChanged("Duration");
                }
            }
        }
        public Boolean IsMilestone
        {
            get
            {
                return false;
            }
        }
        public Color TaskColor
        {
            get
            {
                if (IsScene)
                {
                    return _generator.SceneTaskColor;
                }
                else
                {
                    return _generator.TransitionTaskColor;
                }
            }
        }
        public String Type
        {
            get
            {
                if (IsScene)
                {
                    return "Scene";
                }
                else
                {
                    return "Transition";
                }
            }
        }

        public VirtualBuilderMovieGeneratorTask(VirtualBuilderProject project, VirtualBuilderMovieGenerator generator, SketchupScene derivedFromScene, Boolean isScene)
        {
            _project = project;
            _generator = generator;

            _derivedFromScene = derivedFromScene;

            _isScene = isScene;
            // The Gantt title is the scene name, so a transition carries the name of the scene it
            // leads into.
            Title = _derivedFromScene.Name;

            // Subscribing to its own events is what drives the Start and End chaining below.
            PropertyChanged += VirtualBuilderMovieGeneratorTask_PropertyChanged;
        }

        private void VirtualBuilderMovieGeneratorTask_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Start":
                    var prev = GetPreviousTask();

                    if (prev == null)
                    {
                        // The first task always starts at DateTime zero, which is the start of
                        // GanttRange.
                        if (Start != new DateTime())
                        {
                            Start = new DateTime();
                        }
                    }
                    else
                    {
                        if (Start != prev.End)
                        {
                            Start = prev.End;
                        }
                    }

                    // Reassigning End fires the End case, which updates Duration and pushes the
                    // next task along.
                    End = Start + Duration;

                    _generator.CalculateLengthAndGanttRange();

                    break;
                case "End":
                    // End is clamped to Start, so the shortest possible duration is zero.
                    if (End < Start)
                    {
                        End = Start;
                    }

                    // Moving the end changes the time stored on the scene: a scene starting at 0 s
                    // and stretched to 7 s gets a DelayTime of 7.
                    Duration = End - Start;

                    var next = GetNextTask();

                    if (next != null)
                    {
                        // The next task starts where this one ends, and its own Start case then
                        // sets its End, which continues the chain down the list.
                        next.Start = End;
                    }

                    _generator.CalculateLengthAndGanttRange();

                    break;
            }
        }

        /// <summary>
        /// Writes the -1 marker so that Duration falls back to the model option; this method raises
        /// no change event itself.
        /// </summary>
        public void SetDefaultDuration()
        {
            if (_isScene)
            {
                _derivedFromScene.DelayTime = -1;
            }
            else
            {
                _derivedFromScene.TransitionTime = -1;
            }
        }

        /// <summary>
        /// Sets End from the current Start and Duration; the generator calls this on the first task
        /// to lay out the whole list.
        /// </summary>
        public void Load()
        {
            End = Start + Duration;
        }

        /// <summary>
        /// Finds the neighbour by its position in the generator's list and returns null for the
        /// last task.
        /// </summary>
        private VirtualBuilderMovieGeneratorTask GetNextTask()
        {
            int selfPosition = _generator.SceneAndTransitionTasks.IndexOf(this);

            int numberOfScenes = _generator.SceneAndTransitionTasks.Count;

            var last = selfPosition == numberOfScenes - 1;

            if (last)
            {
                return null;
            }
            
            return _generator.SceneAndTransitionTasks.ElementAt(selfPosition + 1);
        }

        /// <summary>
        /// Returns null for the first task, which then anchors at DateTime zero.
        /// </summary>
        private VirtualBuilderMovieGeneratorTask GetPreviousTask()
        {
            int selfPosition = _generator.SceneAndTransitionTasks.IndexOf(this);

            var first = selfPosition == 0;

            if (first)
            {
                return null;
            }
            
            return _generator.SceneAndTransitionTasks.ElementAt(selfPosition - 1);
        }
    }
}
