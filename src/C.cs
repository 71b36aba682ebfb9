/*
 * Converts loosely typed values with the invariant culture, so "1.5" parses the same on any
 * locale. Arithmetic converts both operands to double.
 */
using System;
using System.Globalization;

/// <summary>
/// Conversions and arithmetic on the values that the program holds (double, int, string, bool).
/// </summary>
public static class C
{
    /// <summary>
    /// Truncates toward zero through double, so "3.7" becomes 3.
    /// </summary>
    public static int Int(object value)
    {
        return (int)Dbl(value);
    }

    public static double Dbl(object value)
    {
        return Convert.ToDouble(value, CultureInfo.InvariantCulture);
    }

    public static bool Bool(object value)
    {
        return Convert.ToBoolean(value, CultureInfo.InvariantCulture);
    }

    public static double Add(object a, object b)
    {
        return Dbl(a) + Dbl(b);
    }

    public static double Sub(object a, object b)
    {
        return Dbl(a) - Dbl(b);
    }

    public static double Mul(object a, object b)
    {
        return Dbl(a) * Dbl(b);
    }

    /// <summary>
    /// With a zero divisor this gives infinity or NaN, not an exception.
    /// </summary>
    public static double Div(object a, object b)
    {
        return Dbl(a) / Dbl(b);
    }
}
