using System;
using System.Linq;
using System.IO;
using System.Windows.Threading;
using System.Threading;

namespace ZennoRen
{
    /// <summary>
    /// Render engine backed by the VRayForSketchUp ruby module. Busy state is tracked through a
    /// ruby global that the plugin callbacks set to true on render start and false on render
    /// finish.
    /// </summary>
    public class VRay : IRenderEngine
    {
        #region constants
        //ruby global variable where the isRendering state is stored
        private const String RUBY_GLOBAL_VARIABLE = "$evleriaVrayIsRendering";

        //longest wait for a rendered image
        private static readonly TimeSpan RENDER_TIMEOUT = TimeSpan.FromHours(1);
        #endregion

        #region attributes
        //backreference to the VirtualBuilderProject 
        private VirtualBuilderProject _project;

        //says if the VRay plugin has been inited
        private bool _isInstalled;

        //renderEngineName
        private String _name;

        //ruby-representation of vray object
        private Object _rubyVRay;

        #endregion

        #region public properties
        public  VirtualBuilderProject Project
        {
            get {return _project;}
        }
        public bool IsInstalled
        {
            get {return _isInstalled;}
        }
        public String Name
        {
            get { return _name; }
        }

        #endregion

        #region constructors
        public VRay(VirtualBuilderProject project)
        {
            _project = project;
            //get the ruby-level VRay engine instance
            _rubyVRay = this.GetRubyVRay();
            //we are installed if a ruby-representation can be retrieved
            _isInstalled = (_rubyVRay == null) ? false : true;
            // The flag is reset to false before the callbacks are registered, so IsBusy never
            // reads a value left over from an earlier session.
            _name = "VRay";
            //if vray is loaded, register callbacks
            if (_isInstalled)
            {
                //evaluate to initialy set the rendering flag to false
                _project.Sketchup.Eval(VRay.RUBY_GLOBAL_VARIABLE + " = false");
                //if something went wrong the plugin is not installed
                if (!RegisterCallbacks())
                    _isInstalled = false;
            }
        }
        #endregion

        /// <summary>
        /// Writes an image to the specified path with the specified image dimensions
        /// using V_Ray for SketchUp engine
        /// 
        /// This method is blocking and also forces the "parent" thread to wait until the image
        /// has been written to disk
        /// </summary>
        /// <param name="path">Path where the image should be saved</param>
        /// <param name="width">Width of the image</param>
        /// <param name="height">Height of the image</param>
        /// <returns>True is writing was successful</returns>
        public bool WriteImage(String path, int width, int height)
        {
            //check for VRay being usable
            if (_rubyVRay != null)
            {
                // Any exception from the render call or the wait loop is reported as false, not
                // rethrown.
                try
                {
                    //remove an image from an earlier export so the wait loop sees only the new one
                    if (File.Exists(path))
                        File.Delete(path);

                    //ruby-call: render with image output
                    this._project.Sketchup.ExecuteOnRubyObject(_rubyVRay, "render", new Object[] { true, new Object[] { width, height }, path, null });

                    //wait for VRAY process to really finish ("render" seems to return sometimes to early)
                    DateTime waitEnd = DateTime.Now + RENDER_TIMEOUT;
                    while (!File.Exists(path) || IsBusy())
                    {
                        // The loop needs both checks: the file can appear before the plugin
                        // reports the render finished, and the plugin can stay idle before the
                        // file is written. A render that has not ended within RENDER_TIMEOUT
                        // counts as failed.
                        if (DateTime.Now > waitEnd)
                            return false;
                        Thread.Sleep(10);
                        // Pumping an empty Background-priority delegate lets the dispatcher handle
                        // pending work, so the UI keeps responding while this thread waits.
                        this._project.CurrentDispatcher.Invoke(DispatcherPriority.Background, (Action)(() => { }));
                    }
                   
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Private helper method for receiving the ruby object that represents
        /// the vray engine or nil, if vray is not installed
        /// </summary>
        /// <returns>Ruby object that represents the vray engine or nil</returns>
        private Object GetRubyVRay()
        {
            // The const_defined? guard makes the ruby side return nil, not raise, when the plugin
            // is not loaded. The bridge may hand nil back as Type.Missing, so both forms are
            // checked.
            Object vRay = _project.Sketchup.Eval("Object.const_defined?(\"VRayForSketchUp\") ? VRayForSketchUp : nil");

            //ensure null could be returned
            if (vRay == null || vRay.Equals(Type.Missing))
                return null;
            else
                return vRay;
        }

        /// <summary>
        /// Private helper method for evaluating the ruby global variable that is set
        /// from the vray plugin side to see if a rendering is still playing
        /// </summary>
        private bool IsBusy()
        {
            Object busy = _project.Sketchup.Eval(VRay.RUBY_GLOBAL_VARIABLE);

            // Anything that is not a boxed true counts as not busy, including null, nil
            // (Type.Missing) and non-boolean values.
            if ((busy as bool?) == true)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Private helper method that connects the vray engine with the isRendering var
        /// </summary>
        private bool RegisterCallbacks()
        {
            bool success = true;

            // Each registration is wrapped in begin/rescue so a missing registerCb yields false,
            // not an exception. If Eval itself returns null, the (bool) cast throws and the
            // constructor fails.
            success &= (bool)_project.Sketchup.Eval("begin; VRayForSketchUp.registerCb(\"EvleRia 4D Virtual Builder\",\"renderStarted\",\"" + VRay.RUBY_GLOBAL_VARIABLE + " = true\"); true; rescue; false; end");
            success &= (bool)_project.Sketchup.Eval("begin; VRayForSketchUp.registerCb(\"EvleRia 4D Virtual Builder\",\"renderFinished\",\"" + VRay.RUBY_GLOBAL_VARIABLE + " = false\"); true;  rescue; false;  end");
            
            // Both callbacks must register. If only one does, the global could stay true or never
            // be set, so the engine is treated as not installed.
            return success;
        }
    }
}
