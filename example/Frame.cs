/*
 * Turns lines of text into Frame records and gives typed access to the pins each line carries.
 * Read strips comments and skips blank lines lazily, and Parse splits off the first five fields
 * and the name=value pins. The getters parse a pin only when a job asks for it, and return the
 * given fallback when it is absent.
 */
using System.Globalization;
using Stride.Core.Mathematics;

namespace Example;

/// <summary>
/// One frame of input, one line of text:
///   x y buttons wheel keys [pin=value ...]
/// buttons: '-' or any of L, M, R; wheel: steps turned this frame; keys: '-' or key names joined by '+';
/// pin values: a number, true/false, a vector "x,y" or "x,y,z", a list of vectors "x,y;x,y", or text.
/// '#' starts a comment; blank lines are skipped.
/// </summary>
public sealed record Frame(Vector2 Mouse, string Buttons, float Wheel, string[] Keys, IReadOnlyDictionary<string, string> Pins)
{
    public static IEnumerable<Frame> Read(TextReader reader)
    {
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            // Everything from the first '#' onward is dropped, so a pin value cannot contain '#'.
            var hash = line.IndexOf('#');
            if (hash >= 0)
                line = line.Substring(0, hash);
            if (!string.IsNullOrWhiteSpace(line))
                yield return Parse(line);
        }
    }

    public static Frame Parse(string line)
    {
        // A null separator array splits on any whitespace, and RemoveEmptyEntries folds runs of
        // spaces, so pin values cannot contain spaces.
        var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length < 5)
            throw new FormatException($"a frame needs 'x y buttons wheel keys': {line}");
        var pins = new Dictionary<string, string>();
        foreach (var pin in parts.Skip(5))
        {
            var eq = pin.IndexOf('=');
            // The test eq <= 0 rejects both a missing '=' and an empty name such as '=1'. A later
            // pin with the same name overwrites an earlier one.
            if (eq <= 0)
                throw new FormatException($"a pin value is name=value: {pin}");
            pins[pin.Substring(0, eq)] = pin.Substring(eq + 1);
        }
        return new Frame(
            new Vector2(ParseFloat(parts[0]), ParseFloat(parts[1])),
            parts[2] == "-" ? "" : parts[2].ToUpperInvariant(),
            ParseFloat(parts[3]),
            parts[4] == "-" ? Array.Empty<string>() : parts[4].Split('+'),
            pins);
    }

    public bool Pressed(char button) => Buttons.Contains(button);

    public float Float(string pin, float fallback) => Pins.TryGetValue(pin, out var v) ? ParseFloat(v) : fallback;

    /// <summary>
    /// bool.Parse accepts true or false in any letter case and throws on anything else, such as 1.
    /// </summary>
    public bool Bool(string pin, bool fallback = false) => Pins.TryGetValue(pin, out var v) ? bool.Parse(v) : fallback;

    public string Text(string pin, string fallback = "") => Pins.TryGetValue(pin, out var v) ? v : fallback;

    public Vector2 Vector2(string pin, Vector2 fallback) => Pins.TryGetValue(pin, out var v) ? ToVector2(Floats(v)) : fallback;

    public Vector3 Vector3(string pin, Vector3 fallback) => Pins.TryGetValue(pin, out var v) ? ToVector3(Floats(v)) : fallback;

    public Vector2[] Vector2s(string pin) => List(pin, f => ToVector2(f));

    public Vector3[] Vector3s(string pin) => List(pin, f => ToVector3(f));

    /// <summary>
    /// An empty value such as "points=" gives an empty array, not a parse of an empty string.
    /// </summary>
    T[] List<T>(string pin, Func<float[], T> make) =>
        Pins.TryGetValue(pin, out var v) && v.Length > 0 ? v.Split(';').Select(x => make(Floats(x))).ToArray() : Array.Empty<T>();

    static float[] Floats(string text) => text.Split(',').Select(ParseFloat).ToArray();

    /// <summary>
    /// A single number fills both components: "2" gives (2,2).
    /// </summary>
    static Vector2 ToVector2(float[] f) => new Vector2(f[0], f.Length > 1 ? f[1] : f[0]);

    /// <summary>
    /// A missing y repeats x while a missing z becomes 0: "1,2" gives (1,2,0) and "3" gives
    /// (3,3,0).
    /// </summary>
    static Vector3 ToVector3(float[] f) => new Vector3(f[0], f.Length > 1 ? f[1] : f[0], f.Length > 2 ? f[2] : 0f);

    static float ParseFloat(string text) => float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
}
