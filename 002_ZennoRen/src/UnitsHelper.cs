/*
 * Converts lengths by multiplying by the source unit's inches per unit and dividing by the
 * target's, in double before narrowing to float.
 */
namespace ZennoRen
{
    public static class UnitsHelper
    {
        /// <summary>
        /// Converts a length between units, through inches.
        /// </summary>
        public static float LengthConversion(float value, LengthUnits fromUnits, LengthUnits toUnits)
        {
            if (fromUnits == toUnits)
                return value;
            // E.g. 1 foot to centimeters: 1 * 12 / (1 / 2.54) = 30.48.
            return (float)(value * InchesPerUnit(fromUnits) / InchesPerUnit(toUnits));
        }

        private static double InchesPerUnit(LengthUnits units)
        {
            switch (units)
            {
                case LengthUnits.Feet: return 12.0;
                case LengthUnits.Millimeters: return 1.0 / 25.4;
                case LengthUnits.Centimeters: return 1.0 / 2.54;
                case LengthUnits.Meters: return 1.0 / 0.0254;
                // Any unit not listed counts as one inch.
                default: return 1.0;
            }
        }
    }
}
