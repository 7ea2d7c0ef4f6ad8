/*
 * Render engine that controls a renderer inside SketchUp by evaluating Ruby snippets against the
 * global $irnxt object. The constructor probes that object once, which sets RubyIRender and
 * IsInstalled. WriteImage applies a fixed set of unattended settings, then sets the save folder,
 * the file name and an explicit width and height. It deletes any existing file at the target path,
 * starts rendering, and polls until the file appears or RENDER_TIMEOUT runs out. While it waits,
 * it keeps pumping the project's dispatcher so the UI thread goes on processing queued work.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using System.Threading;

namespace ZennoRen
{
    public class IRenderNXT : IRenderEngine
    {
        // The longest wait for a rendered image.
        private static readonly TimeSpan RENDER_TIMEOUT = TimeSpan.FromHours(1);

        // Members
        private VirtualBuilderProject _project;
        public VirtualBuilderProject Project
        {
            get { return _project; }
        }

        private object _rubyIRender = null;
        public object RubyIRender
        {
            get { return _rubyIRender; }
        }

        private bool _isInstalled;
        public bool IsInstalled
        {
            get { return _isInstalled; }
        }

        private string _name = null;
        public string Name
        {
            get { return _name; }
        }

        // Methods
        public IRenderNXT(VirtualBuilderProject project)
        {
            _project = project;

            _rubyIRender = this.GetRubyIRender();
            // IsInstalled is decided once here; this instance does not notice a renderer that
            // becomes available later.
            _isInstalled = _rubyIRender != null ? true : false;

            _name = "IRender NxT";
        }

        public bool WriteImage(string path, int width, int height)
        {
            // The folder is passed to Ruby with forward slashes and a trailing slash; for example,
            // C:\out\a.png gives the folder C:/out/ and the name a.png.
            var dirPath = System.IO.Path.GetDirectoryName(path).Replace("\\", "/") + "/";
            var name = System.IO.Path.GetFileName(path);

            SetIRenderSettings();

            _project.Sketchup.Eval("$irnxt.set_global_String(\"sir_auto_image_folder\", \"" + EscapeRubyString(dirPath) + "\")");
            _project.Sketchup.Eval("$irnxt.set_global_String(\"sir_auto_image_name\", \"" + EscapeRubyString(name) + "\")");

            _project.Sketchup.Eval("$irnxt.set_global_int(\"iir_render_size\", 5)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_use_sketchup_aspect_ratio\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_int(\"iir_resx\", " + width + ")");
            _project.Sketchup.Eval("$irnxt.set_global_int(\"iir_resy\", " + height + ")");            

            //remove an image from an earlier export so the wait loop sees only the new one
            if (File.Exists(path))
                File.Delete(path);

            _project.Sketchup.Eval("$irnxt.start_rendering(\"all\")");            

            // Wait for the file to be written. The renderer reports no failure or cancel, so a
            // file that has not come within RENDER_TIMEOUT counts as a failed render.
            DateTime waitEnd = DateTime.Now + RENDER_TIMEOUT;
            // The loop polls about every 10 ms and checks the deadline before each sleep, so it
            // ends no more than one pass after waitEnd.
            while (!File.Exists(path))
            {
                if (DateTime.Now > waitEnd)
                    return false;
                System.Threading.Thread.Sleep(10);
                // Invoking an empty action at Background priority blocks until the dispatcher has
                // run the higher-priority work queued ahead of it, such as input and layout, so
                // the window stays responsive during a long render.
                _project.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
            }

            return true;
        }

        private static string EscapeRubyString(string value)
        {
            // Backslashes are doubled first so that the escapes added afterwards are not doubled
            // again; for example, a"b becomes a\"b. Escaping # keeps text such as #{x} literal
            // inside the double-quoted Ruby string instead of being interpolated.
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("#", "\\#");
        }

        /// <summary>
        /// Sent before every render. It turns automatic image saving on, prompts and dialogs off,
        /// and automatic and unique naming off, so the image is written exactly at the path
        /// WriteImage polls for.
        /// </summary>
        private void SetIRenderSettings()
        {
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_use_auto_image\", true)");

            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_prompt_before_rendering\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_auto_name_image\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_make_auto_image_name_unique\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_show_rendering_dialog\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_int(\"iir_auto_save_passes\", 0)");
            _project.Sketchup.Eval("$irnxt.set_global_int(\"iir_auto_name_extension\", 0)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_auto_image_transparent\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_prompt_when_image_done\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_launch_when_image_done\", false)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_close_window_when_image_done\", true)");
            _project.Sketchup.Eval("$irnxt.set_global_bool(\"bir_irender_show_post_rendering_dialog\", false)");
        }

        private object GetRubyIRender()
        {
            try
            {
                object result = _project.Sketchup.Eval("$irnxt");

                // A null result throws on Equals and ends in the catch, so a null result,
                // Type.Missing or any exception from Eval all leave the engine marked as not
                // installed.
                if (result.Equals(System.Type.Missing))
                    return null;
                else
                    return result;
            }
            catch
            {
                return null;
            }
        }        
    }
}
