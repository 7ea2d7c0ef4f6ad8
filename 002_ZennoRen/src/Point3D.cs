/*
 * A mutable three-dimensional point whose X, Y and Z setters raise a change notification through
 * the base class only when the value really changes. Equality and hashing both work on coordinates
 * rounded to five decimals. The remaining methods are value helpers: unit conversion in place,
 * culture-independent bracketed formatting, vector sum, full and horizontal distance, and rotation
 * about a pivot point.
 */
using System;

namespace ZennoRen
{
    public class Point3D : ViewModelBase
    {
        private float _x;
        private float _y;
        private float _z;

        public float X
        {
            get { return _x; }
            set { if (_x != value) { _x = value; OnPropertyChanged(nameof(X)); } }
        }
        public float Y
        {
            get { return _y; }
            set { if (_y != value) { _y = value; OnPropertyChanged(nameof(Y)); } }
        }
        public float Z
        {
            get { return _z; }
            set { if (_z != value) { _z = value; OnPropertyChanged(nameof(Z)); } }
        }

        public Point3D(float x, float y, float z)
        {
            _x = x;
            _y = y;
            _z = z;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            Point3D other = obj as Point3D;
            if (other == null)
                return false;

            // Each coordinate is widened to double and rounded to five decimals before comparing,
            // so 1.000001 and 1.000004 both become 1.00000 and count as equal.
            if (Math.Round(_x,5) == Math.Round(other.X,5) && Math.Round(_y, 5) == Math.Round(other.Y, 5) && Math.Round(_z, 5) == Math.Round(other.Z, 5))
                return true;

            return false;
        }

        public void ConvertUnits(LengthUnits fromUnits, LengthUnits toUnits)
        {
            // Writes the backing fields rather than the properties, so converting units raises no
            // property-change notifications.
            _x = UnitsHelper.LengthConversion(_x, fromUnits, toUnits);
            _y = UnitsHelper.LengthConversion(_y, fromUnits, toUnits);
            _z = UnitsHelper.LengthConversion(_z, fromUnits, toUnits);
        }

        public override string ToString()
        {
            return "Point3D { " + _x.ToString() + ", " + _y.ToString() + ", " + _z.ToString() + " }";
        }

        public override int GetHashCode()
        {
            // Sums the same rounded coordinates Equals uses, so equal points hash alike; sums
            // strictly between -1 and 1 are scaled by 1000000 so that, for example, 0.25 gives
            // 250000 instead of collapsing to 0, while 3.7 gives 4; Convert.ToInt32 throws
            // OverflowException if the value leaves the int range.
            double d = Math.Round(_x, 5) + Math.Round(_y, 5) + Math.Round(_z, 5);
            if (d < 1 && d > -1)
                return Convert.ToInt32(d * 1000000);
            return Convert.ToInt32(d);
        }

        public string ToSketchupEvaluableString()
        {
            // Commas become dots so a culture with a comma decimal separator still yields "1.5"
            // rather than "1,5" inside the "[x,y,z]" text.
            string x = _x.ToString().Replace(',', '.');
            string y = _y.ToString().Replace(',', '.');
            string z = _z.ToString().Replace(',', '.');
            return "[" + x + "," + y + "," + z + "]";
        }

        public Point3D Sum(Point3D otherPoint)
        {
            return new Point3D(_x + otherPoint.X, _y + otherPoint.Y, _z + otherPoint.Z);
        }

        public float DistanceTo(Point3D otherPoint)
        {
            return (float)Math.Sqrt(Math.Pow((_x - otherPoint.X), 2) + Math.Pow((_y - otherPoint.Y), 2) + Math.Pow((_z - otherPoint.Z), 2));
        }

        public float HorizontalDistanceTo(Point3D otherPoint)
        {
            return (float)Math.Sqrt(Math.Pow((_x - otherPoint.X), 2) + Math.Pow((_y - otherPoint.Y), 2));//Sin usar Z nomes usa X i Y
        }

        //angle in degrees
        public Point3D RotateAround(Point3D otherPoint, double angleX, double angleY, double angleZ)
        {
            // Degrees to radians, for example 90 becomes π/2.
            double finalAngleX = angleX * ((2 * Math.PI) / 360);
            double finalAngleY = angleY * ((2 * Math.PI) / 360);
            double finalAngleZ = angleZ * ((2 * Math.PI) / 360);
            double resultX, firstAuxResultX, firstAuxResultY, secondAuxResultX, secondAuxResultY;

            // First rotation, about the X axis through the pivot: firstAuxResultX holds the new Y
            // and firstAuxResultY the new Z.
            firstAuxResultX = (Math.Cos(finalAngleX) * (Y - otherPoint.Y)) - (Math.Sin(finalAngleX) * (Z - otherPoint.Z)) + otherPoint.Y;
            firstAuxResultY = (Math.Sin(finalAngleX) * (Y - otherPoint.Y)) + (Math.Cos(finalAngleX) * (Z - otherPoint.Z)) + otherPoint.Z;

            // Second rotation, about the Y axis, pairs the original X with the Z from the first
            // step; resultX is the new X and secondAuxResultY the final Z.
            resultX = (Math.Cos(finalAngleY) * (X - otherPoint.X)) - (Math.Sin(finalAngleY) * (firstAuxResultY - otherPoint.Z)) + otherPoint.X;
            secondAuxResultY = (Math.Sin(finalAngleY) * (X - otherPoint.X)) + (Math.Cos(finalAngleY) * (firstAuxResultY - otherPoint.Z)) + otherPoint.Z;

            // Third rotation, about the Z axis; the new Y is computed before resultX is
            // overwritten because it needs the X from before this step.
            secondAuxResultX = (Math.Sin(finalAngleZ) * (resultX - otherPoint.X)) + (Math.Cos(finalAngleZ) * (firstAuxResultX - otherPoint.Y)) + otherPoint.Y;
            resultX = (Math.Cos(finalAngleZ) * (resultX - otherPoint.X)) - (Math.Sin(finalAngleZ) * (firstAuxResultX - otherPoint.Y)) + otherPoint.X;

            // For (1,0,0) about the origin with only angleZ = 90, the Z step gives X = cos90·1 ≈ 0
            // and Y = sin90·1 = 1, so the result is about (0,1,0).
            return new Point3D((float)resultX, (float)secondAuxResultX, (float)secondAuxResultY);
        }
    }
}
