/*
 * Reads mouse and keyboard once per Join call and turns them into a pan offset, a wheel zoom
 * around the mouse position and a one-frame reset, which are combined onto the incoming camera
 * controls. Four state fields carry input state from one call to the next, and Create or
 * CreateDefault must fill them before the first Join. Join computes the new states and builds the
 * output. It then writes the states back in place or, in an immutable context, returns a changed
 * copy.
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

namespace _VL_Cameras_.Editors._2D
{
    /// <summary>
    /// Turns mouse and keyboard into 2D camera controls: a drag with the middle or right button pans
    /// by the mouse movement, the wheel zooms around the mouse position, pressing R resets. The left
    /// button is left to the editors. The controls are combined onto the incoming ones; Idle is true
    /// while no pan button, wheel or reset key is in use. When disabled, nothing is added.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "A4gAuKiKvazMyBQuk926iQ", Name = "FlatCameraControls")]
    [NameAttribute("FlatCameraControls")]
    [SmellAttribute(SymbolSmell.Internal)]
    public sealed class FlatCameraControls_A4gAuKiKvazMyBQuk926iQ : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>The key that resets the camera.</summary>
        public static string ResetKeyName = "R";

        /// <summary>Zoom added per wheel step at Zoom Speed 1: a factor of 1.1.</summary>
        public static float ZoomStep = 0.1f;

        /// <summary>
        /// Join passes this to Update on every call and replaces it with the returned state.
        /// </summary>
        public MouseState MouseState;
        public KeyboardState KeyboardState;
        public KeyMatch ResetKey;
        /// <summary>
        /// Receives the held reset flag on each call. Its press output, not the held flag, reaches
        /// Combine as the reset.
        /// </summary>
        public TogEdge ResetEdge;

        public FlatCameraControls_A4gAuKiKvazMyBQuk926iQ(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Starts from other's state field values. Join's immutable branch uses this constructor
        /// and then sets all four fields to the new states.
        /// </summary>
        public FlatCameraControls_A4gAuKiKvazMyBQuk926iQ(FlatCameraControls_A4gAuKiKvazMyBQuk926iQ other) : base(other)
        {
            MouseState = other.MouseState;
            KeyboardState = other.KeyboardState;
            ResetKey = other.ResetKey;
            ResetEdge = other.ResetEdge;
        }

        [CreateNewAttribute]
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public static FlatCameraControls_A4gAuKiKvazMyBQuk926iQ Create([PinAttribute("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Each instance gets a fresh identity, and __Create__ then fills the state fields from
            // sub-contexts of the given context.
            var instance = new FlatCameraControls_A4gAuKiKvazMyBQuk926iQ(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefaultAttribute]
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public static FlatCameraControls_A4gAuKiKvazMyBQuk926iQ CreateDefault()
        {
            // Like Create, but on the default context, using the state types' own defaults instead
            // of sub-contexts.
            var instance = new FlatCameraControls_A4gAuKiKvazMyBQuk926iQ(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// All four Update calls run even when Enabled is false, so the stored states stay current
        /// and only the output skips the added controls. Keep the returned instance, because in an
        /// immutable context it can be a new object.
        /// </summary>
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public FlatCameraControls_A4gAuKiKvazMyBQuk926iQ Join([PinAttribute("Input", PinVisibility.Normal, false, PinGroupKind.None, 0)] CameraControls_R Input_In, [PinAttribute("Mouse Device", PinVisibility.Normal, false, PinGroupKind.None, 0)] IMouse Mouse_Device_In, [PinAttribute("Keyboard Device", PinVisibility.Normal, false, PinGroupKind.None, 0)] IKeyboard Keyboard_Device_In, [PinAttribute("Zoom Speed", PinVisibility.Normal, false, PinGroupKind.None, 0)] float Zoom_Speed_In, [PinAttribute("Enabled", PinVisibility.Normal, false, PinGroupKind.None, 0)] bool Enabled_In,
            [PinAttribute("Output", PinVisibility.Normal, false, PinGroupKind.None, 0)] out CameraControls_R Output_Out)
        {
            var mouseState = MouseState.Update(Mouse_Device_In, out var movement, out var position, out var wheelMovement, out _, out _, out _, out _, out var buttonMask, out _, out _);
            var keyboardState = KeyboardState.Update(Keyboard_Device_In, out var keys);
            var resetKey = ResetKey.Update(keys, ResetKeyName, out var resetHeld);
            // The reset goes out for one frame only: the camera flips its reset toggle on every
            // frame that carries a reset.
            var resetEdge = ResetEdge.Update(resetHeld, out var resetPressed, out _);
            // Value 6 tests bits 2 and 4, the middle and right buttons per the summary. A mask of
            // 1 alone, a left drag, neither pans nor clears Idle.
            bool panning = (buttonMask & 6) != 0;
            Vector2 pan = panning ? movement : Vector2.Zero;
            // Example: one wheel step (Y 1) at Zoom Speed 2 gives 1 × 0.1 × 2 = 0.2. A Zoom Speed
            // of 0 makes the zoom 0, so wheel use then counts as idle.
            float zoom = wheelMovement.Y * ZoomStep * Zoom_Speed_In;
            // Idle uses the held flag, so it stays false for every frame R is down, while the
            // reset itself goes out only through resetPressed.
            bool idle = !panning && zoom == 0f && !resetHeld;
            Output_Out = Enabled_In ? Input_In.Combine(pan, zoom, position, resetPressed, idle) : Input_In;

            var result = this;
            // In an immutable context, this is kept when no state changed; otherwise a changed
            // copy is returned and this stays untouched. In a mutable context, the fields are
            // overwritten and this is returned.
            if (__GetContext__().IsImmutable)
            {
                if (!(EqualityComparer<MouseState>.Default.Equals(mouseState, MouseState) && EqualityComparer<KeyboardState>.Default.Equals(keyboardState, KeyboardState) && EqualityComparer<KeyMatch>.Default.Equals(resetKey, ResetKey) && EqualityComparer<TogEdge>.Default.Equals(resetEdge, ResetEdge)))
                    result = new FlatCameraControls_A4gAuKiKvazMyBQuk926iQ(this) { MouseState = mouseState, KeyboardState = keyboardState, ResetKey = resetKey, ResetEdge = resetEdge };
            }
            else
            {
                MouseState = mouseState;
                KeyboardState = keyboardState;
                ResetKey = resetKey;
                ResetEdge = resetEdge;
            }
            return result;
        }

        public FlatCameraControls_A4gAuKiKvazMyBQuk926iQ __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack runs low, before any state
            // is created.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each sub-context path joins this class's id with the field name, giving every state
            // its own context.
            MouseState = MouseState.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "A4gAuKiKvazMyBQuk926iQ/MouseState"));
            KeyboardState = KeyboardState.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "A4gAuKiKvazMyBQuk926iQ/KeyboardState"));
            ResetKey = KeyMatch.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "A4wHgIiJjrbBdXLht881tW/FiiaiDsu"));
            ResetEdge = TogEdge.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "A4gAuKiKvazMyBQuk926iQ/ResetEdge"));
            return this;
        }

        public FlatCameraControls_A4gAuKiKvazMyBQuk926iQ __CreateDefault__()
        {
            MouseState = MouseState.CreateDefault();
            KeyboardState = KeyboardState.CreateDefault();
            ResetKey = KeyMatch.CreateDefault();
            ResetEdge = TogEdge.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            // Each state field is handed to the shielded dispose helper, one call per field.
            CompilationHelper.ShieldedDisposeForManagedFields(MouseState);
            CompilationHelper.ShieldedDisposeForManagedFields(KeyboardState);
            CompilationHelper.ShieldedDisposeForManagedFields(ResetKey);
            CompilationHelper.ShieldedDisposeForManagedFields(ResetEdge);
        }
    }
}
