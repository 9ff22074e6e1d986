/*
 * Reads mouse and keyboard once per Join call and turns them into orbit angles, an interest shift,
 * a distance change from the wheel, a field-of-view change from the wheel while Control is held,
 * and a one-frame reset. All of these are combined onto the incoming camera controls. Five state
 * fields carry input state between calls and must be filled by Create or CreateDefault first.
 * After building the output, Join stores the new states in place or, in an immutable context,
 * returns a changed copy.
 */
using Stride.Core.Mathematics;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using VL.Model;
using MouseState = _VL_Skia_.Graphics.Skia.IO.Mouse.MouseState_BNOhaxXysw1MZBzyJMI18t;
using KeyboardState = _VL_Skia_.Graphics.Skia.IO.Keyboard.KeyboardState_FWRYiZyypwZPvLPUVDhSgJ;
using KeyMatch = _VL_Skia_.Graphics.Skia.IO.Keyboard.KeyMatch_Pj2Pg6KELmnQZbr7B4gLzv;
using TogEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr;

namespace _VL_Cameras_.Editors._3D
{
    /// <summary>
    /// Turns mouse and keyboard into orbit camera controls: a drag with the right button orbits, a
    /// drag with the middle button moves the interest by the mouse movement times the pan speed, the
    /// wheel changes the distance, the wheel with Control held changes the field of view, pressing R
    /// resets. The left button is left to the editors. The controls are combined onto the
    /// incoming ones; Idle is true while no button, wheel, R or Control is in use. When disabled,
    /// nothing is added.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "FBxS20I0dg6Nl63P2ejQR3", Name = "OrbitCameraControls")]
    [NameAttribute("OrbitCameraControls")]
    [SmellAttribute(SymbolSmell.Internal)]
    public sealed class OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Static, so changing either key name affects every instance; each name is matched against
        /// the keyboard's key list by a KeyMatch field.
        /// </summary>
        public static string ResetKeyName = "R";
        public static string ModifierKeyName = "ControlKey";

        /// <summary>Cycles turned per unit of mouse movement (the view spans 2 units).</summary>
        public static float OrbitSpeed = 0.5f;

        /// <summary>Distance added per wheel step (turning the wheel forward moves closer).</summary>
        public static float DistanceStep = -0.25f;

        /// <summary>Field of view added per wheel step with Control held, in cycles.</summary>
        public static float FOVStep = 0.01f;

        public MouseState MouseState;
        public KeyboardState KeyboardState;
        public KeyMatch ResetKey;
        /// <summary>
        /// Tracks ModifierKeyName; while that key is held, the wheel drives the field of view
        /// instead of the distance.
        /// </summary>
        public KeyMatch ModifierKey;
        /// <summary>
        /// Receives the held reset flag on each call. Its press output reaches Combine as the
        /// reset.
        /// </summary>
        public TogEdge ResetEdge;

        public OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Starts from other's state field values. Join's immutable branch then sets all five
        /// fields to the new states.
        /// </summary>
        public OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3(OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 other) : base(other)
        {
            MouseState = other.MouseState;
            KeyboardState = other.KeyboardState;
            ResetKey = other.ResetKey;
            ModifierKey = other.ModifierKey;
            ResetEdge = other.ResetEdge;
        }

        [CreateNewAttribute]
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public static OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 Create([PinAttribute("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Each instance gets a fresh identity, and __Create__ fills the state fields from
            // sub-contexts.
            var instance = new OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefaultAttribute]
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public static OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 CreateDefault()
        {
            var instance = new OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// All five Update calls run even when disabled, so only the output skips the added
        /// controls. Pan Speed scales only the middle-drag interest shift, while the orbit uses the
        /// static OrbitSpeed.
        /// </summary>
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 Join([PinAttribute("Input", PinVisibility.Normal, false, PinGroupKind.None, 0)] CameraControls_R Input_In, [PinAttribute("Mouse Device", PinVisibility.Normal, false, PinGroupKind.None, 0)] IMouse Mouse_Device_In, [PinAttribute("Keyboard Device", PinVisibility.Normal, false, PinGroupKind.None, 0)] IKeyboard Keyboard_Device_In, [PinAttribute("Pan Speed", PinVisibility.Normal, false, PinGroupKind.None, 0)] float Pan_Speed_In, [PinAttribute("Enabled", PinVisibility.Normal, false, PinGroupKind.None, 0)] bool Enabled_In,
            [PinAttribute("Output", PinVisibility.Normal, false, PinGroupKind.None, 0)] out CameraControls_R Output_Out)
        {
            var mouseState = MouseState.Update(Mouse_Device_In, out var movement, out _, out var wheelMovement, out _, out var wasPressed, out var wasReleased, out _, out var buttonMask, out _, out _);
            var keyboardState = KeyboardState.Update(Keyboard_Device_In, out var keys);
            var resetKey = ResetKey.Update(keys, ResetKeyName, out var resetHeld);
            var modifierKey = ModifierKey.Update(keys, ModifierKeyName, out var modifierHeld);
            // The reset goes out for one frame only.
            var resetEdge = ResetEdge.Update(resetHeld, out var resetPressed, out _);
            // Bit 4 orbits and bit 2 shifts the interest. With both set, for example mask 6, both
            // happen in the same frame from the same movement.
            bool orbiting = (buttonMask & 4) != 0;
            bool panning = (buttonMask & 2) != 0;
            // Example: a movement of (0.2, -0.1) gives an orbit of (0.1, -0.05) cycles.
            Vector2 orbit = orbiting ? movement * OrbitSpeed : Vector2.Zero;
            // The movement is negated: a movement of (0.1, 0) at Pan Speed 2 gives an interest
            // shift of (-0.2, 0).
            Vector2 interest = panning ? -movement * Pan_Speed_In : Vector2.Zero;
            // The wheel goes to one target only. With Control held, one step (Y 1) gives fov 0.01
            // and distance 0; without it, distance -0.25 and fov 0.
            float distance = modifierHeld ? 0f : wheelMovement.Y * DistanceStep;
            float fov = modifierHeld ? wheelMovement.Y * FOVStep : 0f;
            // Stricter than the inputs used above. Any mask bit, including bit 1, or a press or
            // release in this frame clears Idle. Holding R or Control does too, even with no wheel
            // movement.
            bool idle = buttonMask == 0 && !wasPressed && !wasReleased && wheelMovement.Y == 0f && !resetHeld && !modifierHeld;
            Output_Out = Enabled_In ? Input_In.Combine(orbit.X, orbit.Y, fov, interest, distance, resetPressed, idle) : Input_In;

            var result = this;
            // In an immutable context, this is kept when no state changed; otherwise a changed
            // copy is returned. In a mutable context, the fields are overwritten and this is
            // returned.
            if (__GetContext__().IsImmutable)
            {
                if (!(EqualityComparer<MouseState>.Default.Equals(mouseState, MouseState) && EqualityComparer<KeyboardState>.Default.Equals(keyboardState, KeyboardState) && EqualityComparer<KeyMatch>.Default.Equals(resetKey, ResetKey) && EqualityComparer<KeyMatch>.Default.Equals(modifierKey, ModifierKey) && EqualityComparer<TogEdge>.Default.Equals(resetEdge, ResetEdge)))
                    result = new OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3(this) { MouseState = mouseState, KeyboardState = keyboardState, ResetKey = resetKey, ModifierKey = modifierKey, ResetEdge = resetEdge };
            }
            else
            {
                MouseState = mouseState;
                KeyboardState = keyboardState;
                ResetKey = resetKey;
                ModifierKey = modifierKey;
                ResetEdge = resetEdge;
            }
            return result;
        }

        public OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack runs low, before any state
            // is created.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            MouseState = MouseState.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "FBaY58T2rc4Vl83Y4syCQ4/RcnhvTmptv"));
            KeyboardState = KeyboardState.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "FBvK30P5hb0Pu81I3caNG6/FevtjwdwVoish"));
            ResetKey = KeyMatch.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "FBmS84T6ah2Ym12K8mwKI4/VihntInv"));
            // Each sub-context path joins this class's id with the field name, so the two KeyMatch
            // fields get separate contexts.
            ModifierKey = KeyMatch.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "FBrF69Q5gx4Xl36U1gzYK9/XosdwzpeOye"));
            ResetEdge = TogEdge.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "FBaP03I9ud4Zw44O3syEP2/UlmgcMchg"));
            return this;
        }

        public OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 __CreateDefault__()
        {
            MouseState = MouseState.CreateDefault();
            KeyboardState = KeyboardState.CreateDefault();
            ResetKey = KeyMatch.CreateDefault();
            ModifierKey = KeyMatch.CreateDefault();
            ResetEdge = TogEdge.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(MouseState);
            CompilationHelper.ShieldedDisposeForManagedFields(KeyboardState);
            CompilationHelper.ShieldedDisposeForManagedFields(ResetKey);
            CompilationHelper.ShieldedDisposeForManagedFields(ModifierKey);
            CompilationHelper.ShieldedDisposeForManagedFields(ResetEdge);
        }
    }
}
