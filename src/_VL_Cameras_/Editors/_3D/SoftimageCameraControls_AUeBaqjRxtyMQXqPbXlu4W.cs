/*
 * Reads mouse and keyboard once per Join call. While the navigation key is held with any mouse
 * button down, drags become orbit, interest shift and distance change, each chosen by its button
 * bit. The wheel changes the distance with or without that key, and R gives a one-frame reset; the
 * field of view is never changed. Five state fields carry input state between calls and must be
 * filled by Create or CreateDefault first. Join then stores the new states in place or, in an
 * immutable context, returns a changed copy.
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
    /// Turns mouse and keyboard into camera controls the softimage way: while S is held, a drag with
    /// the left button moves the interest, with the middle button changes the distance, with the
    /// right button orbits; the wheel changes the distance, pressing R resets. The controls are
    /// combined onto the incoming ones; Idle is true while no navigation drag, wheel or R is in use.
    /// When disabled, nothing is added.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "AUeBaqjRxtyMQXqPbXlu4W", Name = "SoftimageCameraControls")]
    [NameAttribute("SoftimageCameraControls")]
    [SmellAttribute(SymbolSmell.Internal)]
    public sealed class SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W : VL.Core.PatchedObject, IDisposable
    {
        public static string ResetKeyName = "R";
        /// <summary>
        /// Static and shared by all instances. Without this key held, mouse drags add nothing.
        /// </summary>
        public static string NavigationKeyName = "S";

        /// <summary>Cycles turned per unit of mouse movement (the view spans 2 units).</summary>
        public static float OrbitSpeed = 0.5f;

        /// <summary>Distance added per wheel step (turning the wheel forward moves closer).</summary>
        public static float DistanceStep = -0.25f;

        /// <summary>Interest moved per unit of mouse movement.</summary>
        public static float PanSpeed = 0.5f;

        /// <summary>Distance added per unit of upward mouse movement in a middle-button drag.</summary>
        public static float DollySpeed = -2f;

        public MouseState MouseState;
        public KeyboardState KeyboardState;
        public KeyMatch ResetKey;
        /// <summary>
        /// Tracks NavigationKeyName; its held flag gates every drag.
        /// </summary>
        public KeyMatch NavigationKey;
        /// <summary>
        /// Receives the held reset flag on each call. Its press output reaches Combine as the
        /// reset.
        /// </summary>
        public TogEdge ResetEdge;

        public SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Starts from other's state field values. Join's immutable branch then sets all five
        /// fields to the new states.
        /// </summary>
        public SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W(SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W other) : base(other)
        {
            MouseState = other.MouseState;
            KeyboardState = other.KeyboardState;
            ResetKey = other.ResetKey;
            NavigationKey = other.NavigationKey;
            ResetEdge = other.ResetEdge;
        }

        [CreateNewAttribute]
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public static SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W Create([PinAttribute("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Each instance gets a fresh identity, and __Create__ fills the state fields from
            // sub-contexts.
            var instance = new SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefaultAttribute]
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public static SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W CreateDefault()
        {
            var instance = new SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W(NodeContext.Default, PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Takes no speed inputs, because all rates are the static fields above. All Update calls
        /// run even when disabled, so only the output skips the added controls.
        /// </summary>
        [return: PinAttribute("Output", PinVisibility.Normal, true, PinGroupKind.None, 0)]
        public SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W Join([PinAttribute("Input", PinVisibility.Normal, false, PinGroupKind.None, 0)] CameraControls_R Input_In, [PinAttribute("Mouse Device", PinVisibility.Normal, false, PinGroupKind.None, 0)] IMouse Mouse_Device_In, [PinAttribute("Keyboard Device", PinVisibility.Normal, false, PinGroupKind.None, 0)] IKeyboard Keyboard_Device_In, [PinAttribute("Enabled", PinVisibility.Normal, false, PinGroupKind.None, 0)] bool Enabled_In,
            [PinAttribute("Output", PinVisibility.Normal, false, PinGroupKind.None, 0)] out CameraControls_R Output_Out)
        {
            var mouseState = MouseState.Update(Mouse_Device_In, out var movement, out _, out var wheelMovement, out _, out _, out _, out _, out var buttonMask, out _, out _);
            var keyboardState = KeyboardState.Update(Keyboard_Device_In, out var keys);
            var resetKey = ResetKey.Update(keys, ResetKeyName, out var resetHeld);
            var navigationKey = NavigationKey.Update(keys, NavigationKeyName, out var navigationHeld);
            // The reset goes out for one frame only.
            var resetEdge = ResetEdge.Update(resetHeld, out var resetPressed, out _);
            // Needs both the key and some button. A drag without S, or S with no button down,
            // leaves orbit, interest and dolly at zero.
            bool navigating = navigationHeld && buttonMask != 0;
            // Bits combine: with mask 5 (bits 4 and 1), the same movement both orbits and shifts
            // the interest. Example: a movement of (0.2, 0) orbits by (0.1, 0) cycles.
            Vector2 orbit = navigating && (buttonMask & 4) != 0 ? movement * OrbitSpeed : Vector2.Zero;
            // The movement is negated: a movement of (0.2, 0) shifts the interest by (-0.1, 0).
            Vector2 interest = navigating && (buttonMask & 1) != 0 ? -movement * PanSpeed : Vector2.Zero;
            // Only vertical movement dollies: a movement Y of 0.1 gives -0.2.
            float dolly = navigating && (buttonMask & 2) != 0 ? movement.Y * DollySpeed : 0f;
            // Drag and wheel add up: a dolly of -0.2 plus one wheel step (Y 1 × -0.25) gives
            // -0.45.
            float distance = dolly + wheelMovement.Y * DistanceStep;
            // Holding S alone, or dragging without S, still counts as idle. Holding R clears Idle
            // on every frame it is down.
            bool idle = !navigating && wheelMovement.Y == 0f && !resetHeld;
            // The field-of-view argument is fixed at 0.
            Output_Out = Enabled_In ? Input_In.Combine(orbit.X, orbit.Y, 0f, interest, distance, resetPressed, idle) : Input_In;

            var result = this;
            // In an immutable context, this is kept when no state changed; otherwise a changed
            // copy is returned. In a mutable context, the fields are overwritten and this is
            // returned.
            if (__GetContext__().IsImmutable)
            {
                if (!(EqualityComparer<MouseState>.Default.Equals(mouseState, MouseState) && EqualityComparer<KeyboardState>.Default.Equals(keyboardState, KeyboardState) && EqualityComparer<KeyMatch>.Default.Equals(resetKey, ResetKey) && EqualityComparer<KeyMatch>.Default.Equals(navigationKey, NavigationKey) && EqualityComparer<TogEdge>.Default.Equals(resetEdge, ResetEdge)))
                    result = new SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W(this) { MouseState = mouseState, KeyboardState = keyboardState, ResetKey = resetKey, NavigationKey = navigationKey, ResetEdge = resetEdge };
            }
            else
            {
                MouseState = mouseState;
                KeyboardState = keyboardState;
                ResetKey = resetKey;
                NavigationKey = navigationKey;
                ResetEdge = resetEdge;
            }
            return result;
        }

        public SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W __Create__(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack runs low, before any state
            // is created.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each sub-context path joins this class's id with the field name, so every state,
            // including both KeyMatch fields, gets its own context.
            MouseState = MouseState.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "AUeBaqjRxtyMQXqPbXlu4W/MouseState"));
            KeyboardState = KeyboardState.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "AUeBaqjRxtyMQXqPbXlu4W/KeyboardState"));
            ResetKey = KeyMatch.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "AUrAeaaRqaaRVUwNmAme5N/MluqwNoz"));
            NavigationKey = KeyMatch.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "AUhDeyaSdrnAZBnVfMfk5D/MlpdkcpoynYgy"));
            ResetEdge = TogEdge.Create(Node_Context.CreateSubContext("USVpn2wMsrSLK5oj1XAsi5", "AUeBaqjRxtyMQXqPbXlu4W/ResetEdge"));
            return this;
        }

        public SoftimageCameraControls_AUeBaqjRxtyMQXqPbXlu4W __CreateDefault__()
        {
            MouseState = MouseState.CreateDefault();
            KeyboardState = KeyboardState.CreateDefault();
            ResetKey = KeyMatch.CreateDefault();
            NavigationKey = KeyMatch.CreateDefault();
            ResetEdge = TogEdge.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(MouseState);
            CompilationHelper.ShieldedDisposeForManagedFields(KeyboardState);
            CompilationHelper.ShieldedDisposeForManagedFields(ResetKey);
            CompilationHelper.ShieldedDisposeForManagedFields(NavigationKey);
            CompilationHelper.ShieldedDisposeForManagedFields(ResetEdge);
        }
    }
}
