/*
 * Compares doubles and floats by absolute difference against tolerances read from an embedded
 * table. The difference must be strictly below the tolerance.
 */
using System;

internal static class FloatEquality
{
    public static bool NearlyEqual(double a, double b)
    {
        return Math.Abs(a - b) < EmbeddedArrayLoader.GetDouble(38);
    }

    public static bool NearlyEqual(float a, float b)
    {
        return Math.Abs(a - b) < EmbeddedArrayLoader.GetDouble(39);
    }
}
