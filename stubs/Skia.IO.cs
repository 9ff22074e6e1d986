// Stand-in for the host runtime: the mouse and keyboard state nodes and the key-name match. The
// state nodes read the device they are given on each update and derive the per-frame outputs by
// comparing with what they saw on their previous update.
using System;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO;

namespace _VL_Skia_.Graphics.Skia.IO.Mouse
{
    /// <summary>
    /// Per-frame mouse outputs. "Pressed" means the left button. The first update has nothing to
    /// compare with, so its movement and wheel movement are zero. A null mouse reads as no buttons
    /// held, no wheel turned and the pointer where it was.
    /// </summary>
    public sealed class MouseState_BNOhaxXysw1MZBzyJMI18t : PatchedObject
    {
        bool seen;
        Vector2 position;
        bool left, middle, right;
        float wheel;
        Vector2 dragStart;

        MouseState_BNOhaxXysw1MZBzyJMI18t(NodeContext context, uint identity) : base(context, identity) { }

        MouseState_BNOhaxXysw1MZBzyJMI18t(MouseState_BNOhaxXysw1MZBzyJMI18t other) : base(other)
        {
            seen = other.seen;
            position = other.position;
            left = other.left;
            middle = other.middle;
            right = other.right;
            wheel = other.wheel;
            dragStart = other.dragStart;
        }

        public static MouseState_BNOhaxXysw1MZBzyJMI18t Create(NodeContext context) => new MouseState_BNOhaxXysw1MZBzyJMI18t(context, NewIdentity());

        public static MouseState_BNOhaxXysw1MZBzyJMI18t CreateDefault() => new MouseState_BNOhaxXysw1MZBzyJMI18t(NodeContext.Default, NewIdentity());

        /// <param name="movementDelta">Position minus the position of the previous update.</param>
        /// <param name="position">The pointer position.</param>
        /// <param name="wheelMovement">(0, wheel steps turned since the previous update).</param>
        /// <param name="isPressed">The left button is held.</param>
        /// <param name="wasPressed">The left button went down since the previous update.</param>
        /// <param name="wasReleased">The left button went up since the previous update.</param>
        /// <param name="dragStart">Where the left button last went down.</param>
        /// <param name="buttonMask">Held buttons: 1 left, 2 middle, 4 right.</param>
        /// <param name="dragOffset">Position minus drag start while the left button is held, else zero.</param>
        /// <param name="entityUnderPointer">Always null: the stand-in has no scene to pick from.</param>
        public MouseState_BNOhaxXysw1MZBzyJMI18t Update(IMouse mouse, out Vector2 movementDelta, out Vector2 position, out Vector2 wheelMovement,
            out bool isPressed, out bool wasPressed, out bool wasReleased, out Vector2 dragStart, out int buttonMask, out Vector2 dragOffset,
            out object entityUnderPointer)
        {
            var newPosition = mouse != null ? mouse.Position : this.position;
            bool newLeft = mouse != null && mouse.LeftButton;
            bool newMiddle = mouse != null && mouse.MiddleButton;
            bool newRight = mouse != null && mouse.RightButton;
            float newWheel = mouse != null ? mouse.Wheel : wheel;

            movementDelta = seen ? newPosition - this.position : Vector2.Zero;
            position = newPosition;
            wheelMovement = new Vector2(0, seen ? newWheel - wheel : 0);
            isPressed = newLeft;
            wasPressed = newLeft && !left;
            wasReleased = !newLeft && left;
            var newDragStart = wasPressed ? newPosition : this.dragStart;
            dragStart = newDragStart;
            buttonMask = (newLeft ? 1 : 0) | (newMiddle ? 2 : 0) | (newRight ? 4 : 0);
            dragOffset = newLeft ? newPosition - newDragStart : Vector2.Zero;
            entityUnderPointer = null;

            if (seen && newPosition == this.position && newLeft == left && newMiddle == middle && newRight == right && newWheel == wheel && newDragStart == this.dragStart)
                return this;
            var result = __GetContext__().IsImmutable ? new MouseState_BNOhaxXysw1MZBzyJMI18t(this) : this;
            result.seen = true;
            result.position = newPosition;
            result.left = newLeft;
            result.middle = newMiddle;
            result.right = newRight;
            result.wheel = newWheel;
            result.dragStart = newDragStart;
            return result;
        }
    }
}

namespace _VL_Skia_.Graphics.Skia.IO.Keyboard
{
    /// <summary>The set of keys held on the keyboard (empty for a null keyboard). Keeps the set of its previous update.</summary>
    public sealed class KeyboardState_FWRYiZyypwZPvLPUVDhSgJ : PatchedObject
    {
        ImmutableHashSet<Keys> pressed = ImmutableHashSet<Keys>.Empty;

        KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(NodeContext context, uint identity) : base(context, identity) { }

        KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(KeyboardState_FWRYiZyypwZPvLPUVDhSgJ other) : base(other) => pressed = other.pressed;

        public static KeyboardState_FWRYiZyypwZPvLPUVDhSgJ Create(NodeContext context) => new KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(context, NewIdentity());

        public static KeyboardState_FWRYiZyypwZPvLPUVDhSgJ CreateDefault() => new KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(NodeContext.Default, NewIdentity());

        public KeyboardState_FWRYiZyypwZPvLPUVDhSgJ Update(IKeyboard keyboard, out ImmutableHashSet<Keys> pressedKeys)
        {
            var now = keyboard?.PressedKeys ?? ImmutableHashSet<Keys>.Empty;
            pressedKeys = now;
            if (now.SetEquals(pressed))
                return this;
            var result = __GetContext__().IsImmutable ? new KeyboardState_FWRYiZyypwZPvLPUVDhSgJ(this) : this;
            result.pressed = now;
            return result;
        }
    }

    /// <summary>
    /// Whether the key named by a string is in a pressed-key set. The name is a Keys name, any case
    /// ("ControlKey", "d1", "Left"); an empty or unknown name matches nothing. The modifiers match by
    /// family: "ShiftKey" or "Shift" matches any of ShiftKey, LShiftKey, RShiftKey, Shift;
    /// "ControlKey" or "Control" any of ControlKey, LControlKey, RControlKey, Control; "Menu" or "Alt"
    /// any of Menu, LMenu, RMenu, Alt. A sided name ("LShiftKey") matches that key only. "Enter" and
    /// "Return" are the same key. The parsed name is kept until the name changes.
    /// </summary>
    public sealed class KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv : PatchedObject
    {
        string keyName;
        ImmutableArray<Keys> accepted = ImmutableArray<Keys>.Empty;

        KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(NodeContext context, uint identity) : base(context, identity) { }

        KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv other) : base(other)
        {
            keyName = other.keyName;
            accepted = other.accepted;
        }

        public static KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv Create(NodeContext context) => new KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(context, NewIdentity());

        public static KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv CreateDefault() => new KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(NodeContext.Default, NewIdentity());

        public KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv Update(ImmutableHashSet<Keys> pressedKeys, string keyName, out bool matchAny)
        {
            var result = this;
            if (keyName != this.keyName)
            {
                result = __GetContext__().IsImmutable ? new KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv(this) : this;
                result.keyName = keyName;
                result.accepted = Accepted(keyName);
            }
            matchAny = false;
            if (pressedKeys != null)
            {
                foreach (var key in result.accepted)
                    matchAny |= pressedKeys.Contains(key);
            }
            return result;
        }

        static ImmutableArray<Keys> Accepted(string keyName)
        {
            if (string.IsNullOrWhiteSpace(keyName) || !Enum.TryParse<Keys>(keyName.Trim(), true, out var key)
                || !Enum.IsDefined(key) || key == Keys.None || char.IsDigit(keyName.Trim()[0]))
                return ImmutableArray<Keys>.Empty;
            switch (key)
            {
                case Keys.ShiftKey:
                case Keys.Shift:
                    return ImmutableArray.Create(Keys.ShiftKey, Keys.LShiftKey, Keys.RShiftKey, Keys.Shift);
                case Keys.ControlKey:
                case Keys.Control:
                    return ImmutableArray.Create(Keys.ControlKey, Keys.LControlKey, Keys.RControlKey, Keys.Control);
                case Keys.Menu:
                case Keys.Alt:
                    return ImmutableArray.Create(Keys.Menu, Keys.LMenu, Keys.RMenu, Keys.Alt);
                default:
                    return ImmutableArray.Create(key);
            }
        }
    }
}
