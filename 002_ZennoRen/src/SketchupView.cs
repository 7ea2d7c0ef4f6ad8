/*
 * Wraps a Ruby view object and forwards each property read and method call to it through the
 * shared Sketchup instance's ExecuteOnRubyObject, naming the Ruby method and passing an argument
 * array, or null when there are none. Returned values arrive as plain objects and are converted to
 * .NET types here.
 */
using System;

namespace ZennoRen
{
public class SketchupView
{
    private Sketchup _sketchup;
    private object _rubyView;

    public int ViewPortWidth
    {
        get
        {
            return Convert.ToInt32(_sketchup.ExecuteOnRubyObject(_rubyView, "vpwidth", null));
        }
    }

    public int ViewPortHeight
    {
        get
        {
            return Convert.ToInt32(_sketchup.ExecuteOnRubyObject(_rubyView, "vpheight", null));
        }
    }

    public SketchupView(Sketchup sketchup, object rubyView)
    {
        _sketchup = sketchup;
        _rubyView = rubyView;
    }

    public bool WriteImage(string path, int width, int height, bool usesAntialias, double compression)
    {
        return Convert.ToBoolean(_sketchup.ExecuteOnRubyObject(_rubyView, "write_image", new object[] { path, width, height, usesAntialias, compression }));
    }

    public void Zoom(double factor)
    {
        _sketchup.ExecuteOnRubyObject(_rubyView, "zoom", new object[] { factor });
    }

    public void ZoomExtents()
    {
        _sketchup.ExecuteOnRubyObject(_rubyView, "zoom_extents", null);
    }

    public Point3D GetScreenCoordinatesForPoint3D(Point3D point3D)
    {
        Point3D screenPoint = new Point3D(0f, 0f, 0f);
        // The coordinates go inside a nested array, so Ruby receives one three-element argument.
        // Each returned element must be a boxed double to unbox before narrowing to float.
        object[] point = _sketchup.ExecuteOnRubyObject(_rubyView, "screen_coords", new object[] { new object[] { point3D.X, point3D.Y, point3D.Z } }) as object[];
        screenPoint.X = (float)((double)point[0]);
        screenPoint.Y = (float)((double)point[1]);
        screenPoint.Z = (float)((double)point[2]);
        return screenPoint;
    }
}
}
