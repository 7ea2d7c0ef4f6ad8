/*
 * The tests check unit conversion on Point3D, round trips between DateTime and whole Unix seconds,
 * and cutting a string into fixed-size pieces.
 */
using System;
using Xunit;
using ZennoRen;

namespace Backend.Tests.ZennoRen
{
    public class UnitsAndDatesTests
    {
        [Fact]
        public void Point3DConvertsBetweenLengthUnits()
        {
            Point3D point = new Point3D(1, 2, 0);
            // Each metre is 39.3701 inches, so X goes from 1 to 39.3701 and Y from 2 to 78.7402,
            // compared to three decimal places.
            point.ConvertUnits(LengthUnits.Meters, LengthUnits.Inches);
            Assert.Equal(39.3701f, point.X, 3);
            Assert.Equal(78.7402f, point.Y, 3);

            // At 2.54 cm per inch, 39.3701 × 2.54 ≈ 100.000, which brings X back to 100.
            point.ConvertUnits(LengthUnits.Inches, LengthUnits.Centimeters);
            Assert.Equal(100f, point.X, 3);
            // Converting between the same units leaves the point unchanged.
            point.ConvertUnits(LengthUnits.Feet, LengthUnits.Feet);
            Assert.Equal(100f, point.X, 3);
        }

        [Fact]
        public void UnixTimeIsSecondsSince1970BothWays()
        {
            DateTime date = new DateTime(2013, 5, 1, 8, 30, 0);
            Assert.Equal(1367397000L, Utilities.ToUnixTime(date));
            Assert.Equal(date, Utilities.FromUnixTime(1367397000L));
        }

        [Fact]
        public void ChunksKeepTheTextInOrder()
        {
            // Seven characters in pieces of three give two full pieces and a short last one
            // holding "g".
            Assert.Equal(new[] { "abc", "def", "g" }, Utilities.ToChunks("abcdefg", 3));
            // An empty string gives no pieces.
            Assert.Empty(Utilities.ToChunks("", 3));
        }
    }
}
