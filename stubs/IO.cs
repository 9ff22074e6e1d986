// Stand-in for the host runtime: the mouse and keyboard device interfaces, the key names and two
// devices that the host program feeds once a frame (there is no real mouse or keyboard).
using System.Collections.Generic;
using System.Collections.Immutable;
using Stride.Core.Mathematics;

namespace VL.Lib.IO
{
    /// <summary>
    /// Key names. The pressed-key set of a keyboard holds the keys themselves (A, D1, ShiftKey,
    /// LControlKey, ...). Shift, Control and Alt are the modifier flags; a key-name match treats
    /// them, the generic modifier keys (ShiftKey, ControlKey, Menu) and the sided ones (LShiftKey,
    /// RShiftKey, ...) as one modifier; see KeyMatch.
    /// </summary>
    public enum Keys
    {
        None = 0,
        Back = 8, Tab = 9, Enter = 13, Return = 13,
        ShiftKey = 16, ControlKey = 17, Menu = 18,
        Escape = 27, Space = 32, PageUp = 33, PageDown = 34,
        Left = 37, Up = 38, Right = 39, Down = 40, Delete = 46,
        D0 = 48, D1 = 49, D2 = 50, D3 = 51, D4 = 52, D5 = 53, D6 = 54, D7 = 55, D8 = 56, D9 = 57,
        A = 65, B = 66, C = 67, D = 68, E = 69, F = 70, G = 71, H = 72, I = 73, J = 74, K = 75, L = 76, M = 77,
        N = 78, O = 79, P = 80, Q = 81, R = 82, S = 83, T = 84, U = 85, V = 86, W = 87, X = 88, Y = 89, Z = 90,
        LShiftKey = 160, RShiftKey = 161, LControlKey = 162, RControlKey = 163, LMenu = 164, RMenu = 165,
        Shift = 0x10000, Control = 0x20000, Alt = 0x40000,
    }

    /// <summary>A mouse as the state nodes read it: where it is, which buttons are held, how far the wheel has turned in total.</summary>
    public interface IMouse
    {
        Vector2 Position { get; }
        bool LeftButton { get; }
        bool MiddleButton { get; }
        bool RightButton { get; }
        /// <summary>Wheel steps turned since the device was made; readers take differences.</summary>
        float Wheel { get; }
    }

    /// <summary>A keyboard as the state nodes read it: the set of keys held now.</summary>
    public interface IKeyboard
    {
        ImmutableHashSet<Keys> PressedKeys { get; }
    }

    /// <summary>The stand-in mouse. The host program calls Feed once a frame.</summary>
    public sealed class HostMouse : IMouse
    {
        public static readonly HostMouse Default = new HostMouse();

        public Vector2 Position { get; private set; }
        public bool LeftButton { get; private set; }
        public bool MiddleButton { get; private set; }
        public bool RightButton { get; private set; }
        public float Wheel { get; private set; }

        /// <summary>Position this frame, the buttons held this frame and the wheel steps turned this frame.</summary>
        public void Feed(Vector2 position, bool left, bool middle, bool right, float wheelSteps)
        {
            Position = position;
            LeftButton = left;
            MiddleButton = middle;
            RightButton = right;
            Wheel += wheelSteps;
        }
    }

    /// <summary>The stand-in keyboard. The host program calls Feed once a frame.</summary>
    public sealed class HostKeyboard : IKeyboard
    {
        public static readonly HostKeyboard Default = new HostKeyboard();

        public ImmutableHashSet<Keys> PressedKeys { get; private set; } = ImmutableHashSet<Keys>.Empty;

        /// <summary>The keys held this frame.</summary>
        public void Feed(IEnumerable<Keys> pressed)
        {
            PressedKeys = pressed == null ? ImmutableHashSet<Keys>.Empty : ImmutableHashSet.CreateRange(pressed);
        }
    }
}
