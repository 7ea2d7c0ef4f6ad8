/*
 * Square units of area, from square inches up to square meters.
 */
namespace ZennoRen
{
    public enum AreaUnits
    {
        SquareInches,
        SquareFeet,
        SquareMillimeters,
        SquareCentimeters,
        SquareMeters
    }
}
