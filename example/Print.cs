/*
 * Formats the numbers, vectors and matrices the jobs print, all in the invariant culture, so the
 * output does not depend on the locale.
 */
using System.Globalization;
using Stride.Core.Mathematics;

namespace Example;

/// <summary>Short invariant text for the values the jobs print.</summary>
static partial class Print
{
    /// <summary>
    /// The format "0.###" keeps at most three decimals and drops trailing zeros, so 2 prints as 2
    /// and 0.5 as 0.5.
    /// </summary>
    public static string Number(float value) => value.ToString("0.###", CultureInfo.InvariantCulture);

    public static string Vector(Vector2 v) => $"({Number(v.X)},{Number(v.Y)})";

    public static string Vector(Vector3 v) => $"({Number(v.X)},{Number(v.Y)},{Number(v.Z)})";

    public static string Matrix(Matrix m) =>
        $"[{Number(m.M11)} {Number(m.M12)} {Number(m.M13)} {Number(m.M14)}; {Number(m.M21)} {Number(m.M22)} {Number(m.M23)} {Number(m.M24)}; " +
        $"{Number(m.M31)} {Number(m.M32)} {Number(m.M33)} {Number(m.M34)}; {Number(m.M41)} {Number(m.M42)} {Number(m.M43)} {Number(m.M44)}]";
}
