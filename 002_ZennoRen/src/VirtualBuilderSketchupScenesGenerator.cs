/*
 * Adds one SketchUp scene page per project date from a start to an end date, all inside one named
 * SketchUp operation. Each page is named with its date and tagged with the date's ticks through a
 * Ruby attribute. The shorter overloads take missing bounds from the first task start and last
 * task end. A Ruby flag is set true before the pages are added and false again before the
 * operation is committed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZennoRen
{
    public class VirtualBuilderSketchupScenesGenerator : ViewModelBase
    {
        private VirtualBuilderProject _project;

        #region properties
        public VirtualBuilderProject Project
        {
            get { return this._project; }
        }
        #endregion

        #region constructors
        public VirtualBuilderSketchupScenesGenerator(VirtualBuilderProject project)
        {
            this._project = project;
        }

        #endregion

        #region methods
        public void GenerateScenes()
        {
            DateTime from = this._project.Tasks.GetFirstStartDateTime();
            DateTime to = this._project.Tasks.GetLastEndDateTime();
            this.GenerateScenes(from, to);
        }
        public void GenerateScenes(DateTime start)
        {
           DateTime to = this._project.Tasks.GetLastEndDateTime();
           this.GenerateScenes(start, to);
        }

        public void GenerateScenes(DateTime start, DateTime end)
        {
            // Opened here and committed at the end, so all pages added between the two calls
            // belong to one operation.
            this._project.Sketchup.StartOperation("Generate Scenes",true);
            this._project.Sketchup.Eval("EvleRia::InternalModulesCommunication.block_SceneObserver_frameChange=true");
            HashSet<DateTime> scenes = new HashSet<DateTime>();
            DateTime currentDateTime = start;
            while (currentDateTime <= end)
            {
                // The page name uses current-culture date text; the exact date is kept separately
                // as a tick count, passed as a string.
                var page = this._project.Sketchup.Eval("Sketchup.active_model.pages.add \"" + currentDateTime.ToString(System.Globalization.CultureInfo.CurrentCulture)  + "\"");
                this._project.Sketchup.ExecuteOnRubyObject(page, "EvleRia_scene_date_time_int=",
                    new object[] { currentDateTime.Ticks.ToString() });
                this._project.Sketchup.ExecuteOnRubyObject(page, "use_hidden=", new object[] { false });
                scenes.Add(currentDateTime);
                DateTime previousDateTime = currentDateTime;
                currentDateTime = this._project.GetNextDateTime(currentDateTime);
                // If GetNextDateTime returns the same date, the loop stops here instead of running
                // forever.
                if (previousDateTime == currentDateTime)
                    break;


            }
            // After the loop, currentDateTime is the first date past end, or the repeated date if
            // the loop broke. One more page is added for it, unless the date after it is already
            // among the generated scenes.
            DateTime dateTimeAfterEnd = this._project.GetNextDateTime(currentDateTime);
            object scene;
            if (!scenes.Contains(dateTimeAfterEnd))
            {
                scene = this._project.Sketchup.Eval("Sketchup.active_model.pages.add \"" + currentDateTime.ToString() + "\"");
                this._project.Sketchup.ExecuteOnRubyObject(scene, "EvleRia_scene_date_time_int=",
                    new object[] { currentDateTime.Ticks.ToString() });
                this._project.Sketchup.ExecuteOnRubyObject(scene, "use_hidden=", new object[] { false });
            }
            scenes = null;
            this._project.Sketchup.Eval("EvleRia::InternalModulesCommunication.block_SceneObserver_frameChange=false");
            this._project.Sketchup.CommitOperation();

        }

        #endregion
    }
}
