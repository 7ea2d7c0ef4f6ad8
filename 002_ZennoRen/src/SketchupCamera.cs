/*
 * Mirrors a SketchUp camera as C# state that can be bound to, read back from SketchUp and pushed
 * to it, all through Ruby run by the shared _sketchup bridge. FromCurrentView and FromRubyScene
 * each get a Ruby camera object and pass it to FromRubyCamera, which copies its eye, target, up,
 * projection mode, height and focal length into the fields. ApplyToCurrentView goes the other way:
 * it turns those fields into a Ruby script that builds a new Sketchup::Camera and assigns it to
 * the active view. UsesSameParameters compares two instances field by field after rounding.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;

namespace ZennoRen
{
    //DIGEST- Provide control of Sketchup's camera. It doesn't appear to be possible to obtain a COM DispatchProxy to Sketchup's camera so Ruby must be used.
    public class SketchupCamera : ViewModelBase
    {
        private Sketchup _sketchup;
        /// <summary>
        /// Length 3 from the constructor; FromRubyCamera fills it in place by index, so the array
        /// reference stays the same after a read.
        /// </summary>
        private double[] _eye; //x,y,z camera position
        private double[] _target; //x, y, z camera looking at position
        private double[] _up; //x, y, z camera relative up direction
        private bool _perspective; //is camera in perspective mode
        private double _height; //only used for orthogonal camera
        private double _focalLength; //only used for perspective camera

        public double[] Eye
        {
            get { return _eye; }
            set
            {
                // Compares array references, not contents: assigning a new array with equal values
                // still raises the notification, and changing elements in place raises nothing.
                if (value != _eye)
                {
                    _eye = value;
                    OnPropertyChanged("Eye");
                }
            }
        }

        public double[] Target
        {
            get { return _target; }
            set
            {
                if (value != _target)
                {
                    _target = value;
                    OnPropertyChanged("Target");
                }
            }
        }

        public double[] Up
        {
            get { return _up; }
            set
            {
                if (value != _up)
                {
                    _up = value;
                    OnPropertyChanged("Up");
                }
            }
        }

        public bool UsesPerspective
        {
            get { return _perspective; }
            set
            {
                if (value != _perspective)
                {
                    _perspective = value;
                    OnPropertyChanged("UsesPerspective");
                }
            }
        }

        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
               if (_height != value) 
                {
                    _height = value;
                    OnPropertyChanged("Height");
                }
            }
        }

        public double FocalLength
        {
            get { return _focalLength; }
            set
            {
                if (value != _focalLength)
                {
                    _focalLength = value;
                    OnPropertyChanged("FocalLength");
                }
            }
        }

        //DIGEST- Constructor
        public SketchupCamera( Sketchup sketchup )
        {
            _sketchup = sketchup;
            // Zero-filled three-element arrays, so ApplyToCurrentView and UsesSameParameters can
            // index [0]..[2] before any read from SketchUp.
            _eye = new double[3];
            _target = new double[3];
            _up = new double[3];
            _perspective = false;
            _height = 0.0;
            _focalLength = 0.0;
        }

        //DIGEST- Draw from the Sketchup's current scene's camera
        public void FromCurrentView()
        {
            // Eval returns the Ruby camera object itself, which FromRubyCamera then queries one
            // attribute at a time.
            object camera = _sketchup.Eval("Sketchup.active_model.active_view.camera");
            FromRubyCamera(camera);
        }

        public void FromRubyScene( object scene )
        {
            // Same read path as FromCurrentView, but the camera comes from the given Ruby scene
            // object instead of the active view.
            object camera = _sketchup.ExecuteOnRubyObject(scene, "camera");
            FromRubyCamera(camera);
        }

        //DIGEST- Create a new Camera object from this camera's attributes and place it into the currently open scene
        public void ApplyToCurrentView()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("cam = Sketchup::Camera.new([");
            // Invariant culture keeps '.' as the decimal separator, so Ruby parses 1.5 as a number
            // and not as the two list items "1,5".
            sb.Append(_eye[0].ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(_eye[1].ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(_eye[2].ToString(CultureInfo.InvariantCulture)); 
            sb.Append("], [");
            sb.Append(_target[0].ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(_target[1].ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(_target[2].ToString(CultureInfo.InvariantCulture));
            sb.Append("], [");

            sb.Append(_up[0].ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(_up[1].ToString(CultureInfo.InvariantCulture) + ",");
            sb.Append(_up[2].ToString(CultureInfo.InvariantCulture) +"]");
            sb.Append(");");
            
            // For eye (1.5,0,2), target (0,0,0) and up (0,0,1), the script so far reads "cam =
            // Sketchup::Camera.new([1.5,0,2], [0,0,0], [0,0,1]);".
            sb.Append( "cam.perspective= " + ((_perspective) ? "true" : "false") + ";" );
            // Height and focal length are both written whatever the projection mode, so the values
            // stored for the other mode are kept.
            sb.Append("cam.height= ");
            sb.Append(_height.ToString(CultureInfo.InvariantCulture));
            sb.Append(";");
            sb.Append("cam.focal_length= ");
            sb.Append(_focalLength.ToString(CultureInfo.InvariantCulture));
            sb.Append(";");
            // The statements are joined with ';' and sent in a single Eval, so the new camera is
            // configured before it is assigned to the view.
            sb.Append("Sketchup.active_model.active_view.camera= cam");

            _sketchup.Eval(sb.ToString());
        }

        //DIGEST- Compare this camera's parameters with those of the 'otherCamera'
        public bool UsesSameParameters( SketchupCamera otherCamera )
        {
            //If any of the parameters don't match, then these two cameras are different
            if (Math.Round(Eye[0], 5) != Math.Round(otherCamera.Eye[0], 5)) return false;
            // Rounding to 5 places makes 1.000004 and 1.000001 equal (both 1.00000) but 1.000006
            // different (1.00001); values just either side of a rounding boundary, such as
            // 1.0000049 and 1.0000051, also compare unequal.
            if (Math.Round(Eye[1], 5) != Math.Round(otherCamera.Eye[1], 5)) return false;
            if (Math.Round(Eye[2], 5) != Math.Round(otherCamera.Eye[2], 5)) return false;
            if (Math.Round(Target[0], 5) != Math.Round(otherCamera.Target[0], 5)) return false;
            if (Math.Round(Target[1], 5) != Math.Round(otherCamera.Target[1], 5)) return false;
            if (Math.Round(Target[2], 5) != Math.Round(otherCamera.Target[2], 5)) return false;
            if (Math.Round(Up[0], 5) != Math.Round(otherCamera.Up[0], 5)) return false;
            if (Math.Round(Up[1], 5) != Math.Round(otherCamera.Up[1], 5)) return false;
            if (Math.Round(Up[2], 5) != Math.Round(otherCamera.Up[2], 5)) return false;
            // The projection mode is compared exactly; both height and focal length are still
            // compared below, whichever mode is active.
            if (UsesPerspective != otherCamera.UsesPerspective) return false;
            // Focal length is compared the same way as height.
            if (Math.Round(_height, 5) != Math.Round(otherCamera.Height, 5)) return false;
            if (Math.Round(_focalLength, 5) != Math.Round(otherCamera.FocalLength, 5)) return false;

            return true;
        }

        private void FromRubyCamera( object rubyCamera )
        {
            // Each of the three reads expects an object[] of doubles; the elements are cast
            // straight to double and copied into the existing field arrays.
            object objEye = _sketchup.ExecuteOnRubyObject(rubyCamera, "EvleRia_eye");
            object[] eyeAsArray = objEye as object[];
            for (int i = 0; i < eyeAsArray.Length; i++) _eye[i] = (double)eyeAsArray[i];

            object objTarget = _sketchup.ExecuteOnRubyObject(rubyCamera, "EvleRia_target");
            object[] targetAsArray = objTarget as object[];
            for (int i = 0; i < targetAsArray.Length; i++) _target[i] = (double)targetAsArray[i];

            object objUp = _sketchup.ExecuteOnRubyObject(rubyCamera, "EvleRia_up");
            object[] upAsArray = objUp as object[];
            for (int i = 0; i < upAsArray.Length; i++) _up[i] = (double)upAsArray[i];

            // The fields are written directly, so no OnPropertyChanged notification is raised for
            // values read from SketchUp.
            _perspective = Convert.ToBoolean(_sketchup.ExecuteOnRubyObject(rubyCamera, "perspective?"));
            _height = (double)_sketchup.ExecuteOnRubyObject(rubyCamera, "height");
            _focalLength = (double)_sketchup.ExecuteOnRubyObject(rubyCamera, "focal_length");
        }
    }
}
