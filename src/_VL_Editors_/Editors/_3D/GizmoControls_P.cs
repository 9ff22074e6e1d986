/*
 * Turns per-frame mouse and keyboard input into a GizmoControlsState_R value held in the Controls
 * field, as a stateful VL node. Create or CreateDefault builds the instance and its eighteen
 * sub-nodes: one mouse state, one keyboard state, nine key matchers and seven edge detectors.
 * After that, Update must be called once per frame. It advances every sub-node, derives a step
 * vector of -1, 0 or 1 per axis from the arrow and page keys plus modifier flags, and, while
 * Enable is true, folds them into Controls via Join. In an immutable node context any state change
 * yields a new copy of the object; otherwise fields are overwritten in place and this is returned.
 */
using System;
using VL.Core;
// ReSharper disable InconsistentNaming

namespace _VL_Editors_.Editors._3D
{
    /// <summary>
    /// Stateful node type. Controls is its visible state, each __p_ field holds one sub-node, and
    /// the static __slot_ fields hold the key names and the -1 factor read on every Update. The
    /// slots are static and public, so changing one affects every instance from its next Update on.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FwYGJI7b20bWYR0AprEP67", Name = "GizmoControls")]
    [global::VL.Core.CompilerServices.Name("GizmoControls")]
    [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)8)]
    public sealed class GizmoControls_P : VL.Core.PatchedObject<global::_VL_Editors_.Editors._3D.GizmoControls_P>, global::System.IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance that CreateDefault is currently building. A non-null
        /// value on entry means CreateDefault was re-entered on this thread, and that call is
        /// answered through ReportRecursive instead of building another instance. Because the field
        /// is ThreadStatic, concurrent threads never see each other's marker.
        /// </summary>
        [global::System.ThreadStatic]
        static GizmoControls_P __instanceBeingConstructed__;
        
        /// <summary>
        /// Entry point for a node placed in a patch. The context is given this type's definition
        /// ids before the instance is built, and __Create__ derives every sub-context from that
        /// modified context. Each call gets a fresh identity from NewIdentity, so two Create calls
        /// never share one.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "H7CPk1XuKh9NWKvavj12RR", Name = "Create")]
        [global::VL.Core.CompilerServices.CreateNew]
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public static global::_VL_Editors_.Editors._3D.GizmoControls_P Create([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context)
        {
            // Reassigning the parameter only changes the local copy used below; the caller's own
            // variable keeps the context it passed in.
            Node_Context = Node_Context.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "FwYGJI7b20bWYR0AprEP67");
            var @__gizmocontrols = new global::_VL_Editors_.Editors._3D.GizmoControls_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // __Create__ fills the sub-node fields and Controls and returns the same instance, so
            // Create hands back the object constructed on the line above.
            return @__gizmocontrols.__Create__(Node_Context);
        }

        /// <summary>
        /// Builds a default instance without a caller-supplied context, using
        /// NodeContext.CurrentRoot tagged with this type's definition ids. __CreateDefault__ then
        /// fills the fields with the sub-nodes' own CreateDefault results instead of context-bound
        /// Create calls.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefault]
        [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public static global::_VL_Editors_.Editors._3D.GizmoControls_P CreateDefault()
        {
            // Re-entry guard. If a default of this type is requested while one is still under
            // construction on this thread, the unfinished instance goes to ReportRecursive and its
            // result is returned, which stops endless recursion.
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive<global::_VL_Editors_.Editors._3D.GizmoControls_P>(__instanceBeingConstructed__);
            }
            try
            {
                // The marker is set before __CreateDefault__ runs, so any nested CreateDefault
                // made while filling the fields sees it and takes the guard branch.
                __instanceBeingConstructed__ = new global::_VL_Editors_.Editors._3D.GizmoControls_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "FwYGJI7b20bWYR0AprEP67"), global::VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during construction cannot leave the
                // marker set; otherwise every later CreateDefault on this thread would be reported
                // as recursive. A nested call that hit the guard returns before this try and never
                // reaches this line, so only the outermost call clears the marker.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// One frame of input processing. Every sub-node is advanced on every call regardless of
        /// Enable, so the edge detectors follow each key transition even while disabled; Enable
        /// only decides whether Controls is rebuilt. Gizmo_Controls_Out receives Controls as it
        /// stands after this frame, unchanged when Enable is false. Precondition: __Create__ or
        /// __CreateDefault__ must already have assigned the sub-node fields, because each one has
        /// its Update called here.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "DkGxew3vNheLhkVP2Js2DG", Name = "Update")]
        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public global::_VL_Editors_.Editors._3D.GizmoControls_P Update([global::VL.Core.Import.Pin(Name = "Mouse")]global::VL.Lib.IO.IMouse Mouse_In
            , [global::VL.Core.Import.Pin(Name = "Keyboard")]global::VL.Lib.IO.IKeyboard Keyboard_In
            , [global::VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)][global::VL.Core.Import.Pin(Name = "Enable")]bool Enable_In
            , [global::VL.Core.Import.Pin(Name = "Gizmo Controls")]out GizmoControlsState_R<global::Stride.Core.Mathematics.Vector3, bool, bool, bool> Gizmo_Controls_Out)
        {
            // Starts from the current Controls. Join replaces it only when enabled, and the result
            // is compared with the field at the end to detect a change.
            var @__gizmocontrols = Controls;
            #region Read fields & properties
            // Snapshot of the static slots: nine key names handed to the KeyMatch nodes, plus the
            // -1 factor read further down for the negative steps.
            var @__p_F3SqyWDC3StL8zL7VrnDGq_keytag = __slot_F3SqyWDC3StL8zL7VrnDGq; 
            var @__p_KZvg7DzMd8VOycNLnyBFw4_keytag = __slot_KZvg7DzMd8VOycNLnyBFw4; 
            var @__p_PEIvZsb7TchPQIRgzn2lO6_keytag = __slot_PEIvZsb7TchPQIRgzn2lO6; 
            var @__p_L37pnd5fr3VNXkeCK8q5ll_keytag = __slot_L37pnd5fr3VNXkeCK8q5ll; 
            var @__p_M6IvbjpiNjyOrpNvLqSL8K_keytag = __slot_M6IvbjpiNjyOrpNvLqSL8K; 
            var @__p_A7JpJ8gkdPSNSUMvonj82G_keytag = __slot_A7JpJ8gkdPSNSUMvonj82G; 
            var @__p_NpSXUqlTpXXL5Uw33Ly6Bf_keytag = __slot_NpSXUqlTpXXL5Uw33Ly6Bf; 
            var @__p_MEI14jl7889PI4AyOpTHrf_fvalue = __slot_MEI14jl7889PI4AyOpTHrf; 
            var @__p_BDjhtpoAcf0OfK1pGkU3wS_keytag = __slot_BDjhtpoAcf0OfK1pGkU3wS; 
            var @__p_Q5PDgPFzSXcMSgQfcI5EFV_keytag = __slot_Q5PDgPFzSXcMSgQfcI5EFV; 
            #endregion

            #region Calculate
            // Each sub-node is copied into a local, updated, and the returned instance kept in
            // that local. The fields are written only at the end, so the immutable path can
            // compare each old instance with its new one.
            var @__p_Iibogj8YyDkM2vgSJaggsZ = __p_Iibogj8YyDkM2vgSJaggsZ;
            // All mouse outputs are passed by ref, which requires them to be definitely assigned
            // first; these defaults are only placeholders for the values MouseState_P.Update
            // writes.
            global::Stride.Core.Mathematics.Vector2 mouseVector1 = default, mouseVector2 = default, mouseVector3 = default;
            bool mouseFlag1 = default, mouseFlag2 = default, mouseFlag3 = default;
            global::Stride.Core.Mathematics.Vector2 mouseVector4 = default;
            int mouseNumber = default;
            global::Stride.Core.Mathematics.Vector2 mouseVector5 = default;
            object mouseObject = default;
            // Of the mouse outputs, only mouseVector2 and mouseFlag1 reach Join. The other
            // vectors, flags, number and object are discarded.
            @__p_Iibogj8YyDkM2vgSJaggsZ = @__p_Iibogj8YyDkM2vgSJaggsZ.Update(Mouse_In, ref mouseVector1, ref mouseVector2, ref mouseVector3, ref mouseFlag1, ref mouseFlag2, ref mouseFlag3, ref mouseVector4, ref mouseNumber, ref mouseVector5, ref mouseObject);

            var @__p_FmDhCqW2dFsNv9WzvKxmHe = __p_FmDhCqW2dFsNv9WzvKxmHe;
            System.Collections.Immutable.ImmutableHashSet<VL.Lib.IO.Keys> pressedKeys;
            // pressedKeys is the single set every KeyMatch below tests against, so all key checks
            // within one frame see the same keyboard snapshot.
            @__p_FmDhCqW2dFsNv9WzvKxmHe = @__p_FmDhCqW2dFsNv9WzvKxmHe.Update(Keyboard_In, out pressedKeys);

            var @__p_CwsQ1o8k0O5NemqWxQWIXB = __p_CwsQ1o8k0O5NemqWxQWIXB;
            bool leftPressed;
            // Left arrow chain. KeyMatch tests pressedKeys against the name in the Left slot, and
            // TogEdge turns that held state into edges. Only the first edge output, leftUpEdge, is
            // used.
            @__p_CwsQ1o8k0O5NemqWxQWIXB = @__p_CwsQ1o8k0O5NemqWxQWIXB.Update(pressedKeys, @__p_F3SqyWDC3StL8zL7VrnDGq_keytag, out leftPressed);
            var @__p_Eag0kYY6Y2qMSYUu4lSp6f = __p_Eag0kYY6Y2qMSYUu4lSp6f;
            bool leftUpEdge, leftDownEdge;
            // The returned TogEdge is kept and stored back later, since an edge is derived across
            // frames and the next call must start from this frame's state.
            @__p_Eag0kYY6Y2qMSYUu4lSp6f = @__p_Eag0kYY6Y2qMSYUu4lSp6f.Update(leftPressed, out leftUpEdge, out leftDownEdge);
            System.Single leftStep;
            // Converts the edge to 1 or 0 and multiplies it by the -1 slot value, so leftStep is
            // -1 on the frame of the edge and 0 on every other frame.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(System.Convert.ToSingle(leftUpEdge), @__p_MEI14jl7889PI4AyOpTHrf_fvalue, out leftStep);

            var @__p_RmX6dXq302bLnL9gLWDwy1 = __p_RmX6dXq302bLnL9gLWDwy1;
            bool rightPressed;
            // Right arrow chain, matching the Left chain but using the Right slot and its own
            // KeyMatch/TogEdge pair.
            @__p_RmX6dXq302bLnL9gLWDwy1 = @__p_RmX6dXq302bLnL9gLWDwy1.Update(pressedKeys, @__p_M6IvbjpiNjyOrpNvLqSL8K_keytag, out rightPressed);
            var @__p_VZNUvULbYLsQbLQDbBAvRd = __p_VZNUvULbYLsQbLQDbBAvRd;
            bool rightUpEdge, rightDownEdge;
            @__p_VZNUvULbYLsQbLQDbBAvRd = @__p_VZNUvULbYLsQbLQDbBAvRd.Update(rightPressed, out rightUpEdge, out rightDownEdge);
            // The positive direction needs no factor: rightStep is 1 on the edge frame and 0
            // otherwise.
            System.Single rightStep = System.Convert.ToSingle(rightUpEdge);
            System.Single stepX;
            // stepX traced: a Left edge alone gives -1 + 0 = -1, a Right edge alone 0 + 1 = 1,
            // both in the same frame -1 + 1 = 0, and neither gives 0. Only edges count, so holding
            // a key never adds more than one step.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(leftStep, rightStep, out stepX);

            var @__p_UCYVS6PuVXbPXjRHV1qWVw = __p_UCYVS6PuVXbPXjRHV1qWVw;
            bool downPressed;
            // Down arrow chain. Down is the negative Y direction and is scaled by the same -1 slot
            // as Left.
            @__p_UCYVS6PuVXbPXjRHV1qWVw = @__p_UCYVS6PuVXbPXjRHV1qWVw.Update(pressedKeys, @__p_NpSXUqlTpXXL5Uw33Ly6Bf_keytag, out downPressed);
            var @__p_LroDatgevllNKDVS6W3sHa = __p_LroDatgevllNKDVS6W3sHa;
            bool downUpEdge, downDownEdge;
            @__p_LroDatgevllNKDVS6W3sHa = @__p_LroDatgevllNKDVS6W3sHa.Update(downPressed, out downUpEdge, out downDownEdge);
            System.Single downStep;
            // downStep is -1 on the Down edge frame and 0 otherwise.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(System.Convert.ToSingle(downUpEdge), @__p_MEI14jl7889PI4AyOpTHrf_fvalue, out downStep);

            var @__p_Syv3rN4JtHENFBMyUo2QJ3 = __p_Syv3rN4JtHENFBMyUo2QJ3;
            bool upPressed;
            // Up arrow chain, giving the positive Y direction.
            @__p_Syv3rN4JtHENFBMyUo2QJ3 = @__p_Syv3rN4JtHENFBMyUo2QJ3.Update(pressedKeys, @__p_A7JpJ8gkdPSNSUMvonj82G_keytag, out upPressed);
            var @__p_OWjoALxKOoFQZrrGxy2Fxb = __p_OWjoALxKOoFQZrrGxy2Fxb;
            bool upUpEdge, upDownEdge;
            @__p_OWjoALxKOoFQZrrGxy2Fxb = @__p_OWjoALxKOoFQZrrGxy2Fxb.Update(upPressed, out upUpEdge, out upDownEdge);
            // upStep is 1 on the Up edge frame and 0 otherwise, with no factor applied.
            System.Single upStep = System.Convert.ToSingle(upUpEdge);
            System.Single stepY;
            // stepY follows the same pattern as stepX: Down alone gives -1, Up alone 1, and both
            // on one frame -1 + 1 = 0.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(downStep, upStep, out stepY);

            var @__p_KXAvGhfty2JMox9LdRcsBA = __p_KXAvGhfty2JMox9LdRcsBA;
            bool pageDownPressed;
            // PageDown chain, which supplies the negative Z step through the -1 slot.
            @__p_KXAvGhfty2JMox9LdRcsBA = @__p_KXAvGhfty2JMox9LdRcsBA.Update(pressedKeys, @__p_Q5PDgPFzSXcMSgQfcI5EFV_keytag, out pageDownPressed);
            var @__p_LLjau5m0qObMO7wKbXXdhi = __p_LLjau5m0qObMO7wKbXXdhi;
            bool pageDownUpEdge, pageDownDownEdge;
            @__p_LLjau5m0qObMO7wKbXXdhi = @__p_LLjau5m0qObMO7wKbXXdhi.Update(pageDownPressed, out pageDownUpEdge, out pageDownDownEdge);
            System.Single pageDownStep;
            // pageDownStep is -1 on its edge frame and 0 otherwise.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(System.Convert.ToSingle(pageDownUpEdge), @__p_MEI14jl7889PI4AyOpTHrf_fvalue, out pageDownStep);

            var @__p_IogDBujldPiP6MOUytcd1v = __p_IogDBujldPiP6MOUytcd1v;
            bool pageUpPressed;
            // PageUp chain, which supplies the positive Z step.
            @__p_IogDBujldPiP6MOUytcd1v = @__p_IogDBujldPiP6MOUytcd1v.Update(pressedKeys, @__p_BDjhtpoAcf0OfK1pGkU3wS_keytag, out pageUpPressed);
            var @__p_IOksqk0QatyOiGfvzFV1CP = __p_IOksqk0QatyOiGfvzFV1CP;
            bool pageUpUpEdge, pageUpDownEdge;
            @__p_IOksqk0QatyOiGfvzFV1CP = @__p_IOksqk0QatyOiGfvzFV1CP.Update(pageUpPressed, out pageUpUpEdge, out pageUpDownEdge);
            System.Single pageUpStep = System.Convert.ToSingle(pageUpUpEdge);
            System.Single stepZ;
            // stepZ: a PageDown edge alone gives -1 and a PageUp edge alone 1.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(pageDownStep, pageUpStep, out stepZ);

            global::Stride.Core.Mathematics.Vector3 step;
            // step packs (stepX, stepY, stepZ). Pressing Right and PageUp on the same frame gives
            // (1, 0, 1); a frame without any edge gives (0, 0, 0).
            global::_CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(stepX, stepY, stepZ, out step);

            var @__p_F9rSqye8DEBNBIqHDr1BJt = __p_F9rSqye8DEBNBIqHDr1BJt;
            bool shiftPressed;
            // Shift is used as a held state, not an edge: it stays true on every frame the key is
            // down.
            @__p_F9rSqye8DEBNBIqHDr1BJt = @__p_F9rSqye8DEBNBIqHDr1BJt.Update(pressedKeys, @__p_KZvg7DzMd8VOycNLnyBFw4_keytag, out shiftPressed);

            var @__p_RqSXQTw9YPILpLnlIplntT = __p_RqSXQTw9YPILpLnlIplntT;
            bool gPressed;
            // G is matched like the arrow keys and then passed through its own TogEdge.
            @__p_RqSXQTw9YPILpLnlIplntT = @__p_RqSXQTw9YPILpLnlIplntT.Update(pressedKeys, @__p_L37pnd5fr3VNXkeCK8q5ll_keytag, out gPressed);
            var @__p_SPmDGHNirbuMGjNeqq9M7k = __p_SPmDGHNirbuMGjNeqq9M7k;
            bool gUpEdge, gDownEdge;
            // gUpEdge is true only on its edge frame, so holding G does not repeat the signal
            // frame after frame.
            @__p_SPmDGHNirbuMGjNeqq9M7k = @__p_SPmDGHNirbuMGjNeqq9M7k.Update(gPressed, out gUpEdge, out gDownEdge);

            var @__p_Vget8jbr5QQMEzcOAKwy7g = __p_Vget8jbr5QQMEzcOAKwy7g;
            bool controlPressed;
            // Control, like Shift, is read as a held state.
            @__p_Vget8jbr5QQMEzcOAKwy7g = @__p_Vget8jbr5QQMEzcOAKwy7g.Update(pressedKeys, @__p_PEIvZsb7TchPQIRgzn2lO6_keytag, out controlPressed);

            bool shiftAndControl;
            // shiftAndControl is true only while both keys are held.
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.AND(shiftPressed, controlPressed, out shiftAndControl);
            bool notShift;
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(shiftPressed, out notShift);
            bool controlOnly;
            // controlOnly is true while Control is held without Shift, so it and shiftAndControl
            // are never true together. Shift+Control gives (true, false), Control alone (false,
            // true), and Shift alone or neither gives (false, false).
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.AND(notShift, controlPressed, out controlOnly);

            bool anyStep;
            // anyStep ORs the six direction edges, so it is true on any frame where at least one
            // edge fired, even when they cancel. For example, Left and Right together give stepX 0
            // but anyStep true.
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.OR(leftUpEdge, rightUpEdge, out anyStep);
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.OR(anyStep, upUpEdge, out anyStep);
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.OR(anyStep, downUpEdge, out anyStep);
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.OR(anyStep, pageUpUpEdge, out anyStep);
            global::_CoreLibBasics_.Primitive.Boolean._Operations_.OR(anyStep, pageDownUpEdge, out anyStep);

            // Enable is the only condition that decides whether Controls is rebuilt this frame.
            var @__result = Enable_In;
            #endregion
            
            #region Update Fields & Properties
            if (@__result)
            {
                // Join receives the mouse vector and flag, the step vector, shiftPressed in two
                // argument positions, the G edge, the two Control combinations and anyStep. Its
                // result goes only to the local; the Controls field is written further down.
                @__gizmocontrols = @__gizmocontrols.Join(mouseVector2, step, mouseFlag1, shiftPressed, gUpEdge, shiftPressed, shiftAndControl, controlOnly, anyStep);
            }
            #endregion
            
            // The out pin carries the local value, which is still the previous Controls when
            // Enable is false.
            Gizmo_Controls_Out = @__gizmocontrols;

            // Defaults to this; it is replaced only on the immutable path when something changed.
            var @__newInstance = this;
            // An immutable context must not have this object mutated. A copy is made instead, but
            // only if Controls or at least one sub-node differs from its stored field according to
            // object.Equals; otherwise this is returned as it is.
            if (__GetContext__().IsImmutable)
            {
                if (!(object.Equals(@__p_Iibogj8YyDkM2vgSJaggsZ, __p_Iibogj8YyDkM2vgSJaggsZ)
                    && object.Equals(@__p_FmDhCqW2dFsNv9WzvKxmHe, __p_FmDhCqW2dFsNv9WzvKxmHe)
                    && object.Equals(@__p_CwsQ1o8k0O5NemqWxQWIXB, __p_CwsQ1o8k0O5NemqWxQWIXB)
                    && object.Equals(@__p_Eag0kYY6Y2qMSYUu4lSp6f, __p_Eag0kYY6Y2qMSYUu4lSp6f)
                    && object.Equals(@__p_RmX6dXq302bLnL9gLWDwy1, __p_RmX6dXq302bLnL9gLWDwy1)
                    && object.Equals(@__p_VZNUvULbYLsQbLQDbBAvRd, __p_VZNUvULbYLsQbLQDbBAvRd)
                    && object.Equals(@__p_UCYVS6PuVXbPXjRHV1qWVw, __p_UCYVS6PuVXbPXjRHV1qWVw)
                    && object.Equals(@__p_LroDatgevllNKDVS6W3sHa, __p_LroDatgevllNKDVS6W3sHa)
                    && object.Equals(@__p_Syv3rN4JtHENFBMyUo2QJ3, __p_Syv3rN4JtHENFBMyUo2QJ3)
                    && object.Equals(@__p_OWjoALxKOoFQZrrGxy2Fxb, __p_OWjoALxKOoFQZrrGxy2Fxb)
                    && object.Equals(@__p_KXAvGhfty2JMox9LdRcsBA, __p_KXAvGhfty2JMox9LdRcsBA)
                    && object.Equals(@__p_LLjau5m0qObMO7wKbXXdhi, __p_LLjau5m0qObMO7wKbXXdhi)
                    && object.Equals(@__p_IogDBujldPiP6MOUytcd1v, __p_IogDBujldPiP6MOUytcd1v)
                    && object.Equals(@__p_IOksqk0QatyOiGfvzFV1CP, __p_IOksqk0QatyOiGfvzFV1CP)
                    && object.Equals(@__p_F9rSqye8DEBNBIqHDr1BJt, __p_F9rSqye8DEBNBIqHDr1BJt)
                    && object.Equals(@__p_RqSXQTw9YPILpLnlIplntT, __p_RqSXQTw9YPILpLnlIplntT)
                    && object.Equals(@__p_SPmDGHNirbuMGjNeqq9M7k, __p_SPmDGHNirbuMGjNeqq9M7k)
                    && object.Equals(@__p_Vget8jbr5QQMEzcOAKwy7g, __p_Vget8jbr5QQMEzcOAKwy7g)
                    && object.Equals(@__gizmocontrols, Controls)))
                {
                    // The copy constructor takes over every field from this, and each field is
                    // then overwritten with this frame's value. Callers must continue with the
                    // returned instance, because this still holds the old state.
                    @__newInstance = new global::_VL_Editors_.Editors._3D.GizmoControls_P(this);
                    @__newInstance.__p_Iibogj8YyDkM2vgSJaggsZ = @__p_Iibogj8YyDkM2vgSJaggsZ;
                    @__newInstance.__p_FmDhCqW2dFsNv9WzvKxmHe = @__p_FmDhCqW2dFsNv9WzvKxmHe;
                    @__newInstance.__p_CwsQ1o8k0O5NemqWxQWIXB = @__p_CwsQ1o8k0O5NemqWxQWIXB;
                    @__newInstance.__p_Eag0kYY6Y2qMSYUu4lSp6f = @__p_Eag0kYY6Y2qMSYUu4lSp6f;
                    @__newInstance.__p_RmX6dXq302bLnL9gLWDwy1 = @__p_RmX6dXq302bLnL9gLWDwy1;
                    @__newInstance.__p_VZNUvULbYLsQbLQDbBAvRd = @__p_VZNUvULbYLsQbLQDbBAvRd;
                    @__newInstance.__p_UCYVS6PuVXbPXjRHV1qWVw = @__p_UCYVS6PuVXbPXjRHV1qWVw;
                    @__newInstance.__p_LroDatgevllNKDVS6W3sHa = @__p_LroDatgevllNKDVS6W3sHa;
                    @__newInstance.__p_Syv3rN4JtHENFBMyUo2QJ3 = @__p_Syv3rN4JtHENFBMyUo2QJ3;
                    @__newInstance.__p_OWjoALxKOoFQZrrGxy2Fxb = @__p_OWjoALxKOoFQZrrGxy2Fxb;
                    @__newInstance.__p_KXAvGhfty2JMox9LdRcsBA = @__p_KXAvGhfty2JMox9LdRcsBA;
                    @__newInstance.__p_LLjau5m0qObMO7wKbXXdhi = @__p_LLjau5m0qObMO7wKbXXdhi;
                    @__newInstance.__p_IogDBujldPiP6MOUytcd1v = @__p_IogDBujldPiP6MOUytcd1v;
                    @__newInstance.__p_IOksqk0QatyOiGfvzFV1CP = @__p_IOksqk0QatyOiGfvzFV1CP;
                    @__newInstance.__p_F9rSqye8DEBNBIqHDr1BJt = @__p_F9rSqye8DEBNBIqHDr1BJt;
                    @__newInstance.__p_RqSXQTw9YPILpLnlIplntT = @__p_RqSXQTw9YPILpLnlIplntT;
                    @__newInstance.__p_SPmDGHNirbuMGjNeqq9M7k = @__p_SPmDGHNirbuMGjNeqq9M7k;
                    @__newInstance.__p_Vget8jbr5QQMEzcOAKwy7g = @__p_Vget8jbr5QQMEzcOAKwy7g;
                    @__newInstance.Controls = @__gizmocontrols;
                }
                // The result is either this, when nothing differed, or the fresh copy.
                return @__newInstance;
            }
            else
            {
                // Mutable context: every field is overwritten in place, changed or not, and the
                // method returns this.
                __p_Iibogj8YyDkM2vgSJaggsZ = @__p_Iibogj8YyDkM2vgSJaggsZ;
                __p_FmDhCqW2dFsNv9WzvKxmHe = @__p_FmDhCqW2dFsNv9WzvKxmHe;
                __p_CwsQ1o8k0O5NemqWxQWIXB = @__p_CwsQ1o8k0O5NemqWxQWIXB;
                __p_Eag0kYY6Y2qMSYUu4lSp6f = @__p_Eag0kYY6Y2qMSYUu4lSp6f;
                __p_RmX6dXq302bLnL9gLWDwy1 = @__p_RmX6dXq302bLnL9gLWDwy1;
                __p_VZNUvULbYLsQbLQDbBAvRd = @__p_VZNUvULbYLsQbLQDbBAvRd;
                __p_UCYVS6PuVXbPXjRHV1qWVw = @__p_UCYVS6PuVXbPXjRHV1qWVw;
                __p_LroDatgevllNKDVS6W3sHa = @__p_LroDatgevllNKDVS6W3sHa;
                __p_Syv3rN4JtHENFBMyUo2QJ3 = @__p_Syv3rN4JtHENFBMyUo2QJ3;
                __p_OWjoALxKOoFQZrrGxy2Fxb = @__p_OWjoALxKOoFQZrrGxy2Fxb;
                __p_KXAvGhfty2JMox9LdRcsBA = @__p_KXAvGhfty2JMox9LdRcsBA;
                __p_LLjau5m0qObMO7wKbXXdhi = @__p_LLjau5m0qObMO7wKbXXdhi;
                __p_IogDBujldPiP6MOUytcd1v = @__p_IogDBujldPiP6MOUytcd1v;
                __p_IOksqk0QatyOiGfvzFV1CP = @__p_IOksqk0QatyOiGfvzFV1CP;
                __p_F9rSqye8DEBNBIqHDr1BJt = @__p_F9rSqye8DEBNBIqHDr1BJt;
                __p_RqSXQTw9YPILpLnlIplntT = @__p_RqSXQTw9YPILpLnlIplntT;
                __p_SPmDGHNirbuMGjNeqq9M7k = @__p_SPmDGHNirbuMGjNeqq9M7k;
                __p_Vget8jbr5QQMEzcOAKwy7g = @__p_Vget8jbr5QQMEzcOAKwy7g;
                Controls = @__gizmocontrols;
            }
            return this;
        }
    
        /// <summary>
        /// Context-bound initializer called by Create. Each sub-node gets a sub-context keyed by
        /// this document id plus its own persistent id, which keeps nodes of the same type apart.
        /// The sub-nodes are first built into locals and only then stored, a default Controls
        /// follows, and the method returns this.
        /// </summary>
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public global::_VL_Editors_.Editors._3D.GizmoControls_P __Create__([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context)
        {
            
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested node creation fails with a catchable exception instead of a stack
            // overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var @__nodecontext = Node_Context;
                    // The local starts from the current field and is immediately replaced by the
                    // newly created sub-node.
                    var @__p_F9rSqye8DEBNBIqHDr1BJt = __p_F9rSqye8DEBNBIqHDr1BJt;
                        
                // The sub-context ids here match the PersistentId in each field's attribute, not
                // the field name; the two differ for several fields.
                @__p_F9rSqye8DEBNBIqHDr1BJt = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "F9gPxkq1ZVIRRJeTKz8ETz"));
                var @__p_FmDhCqW2dFsNv9WzvKxmHe = __p_FmDhCqW2dFsNv9WzvKxmHe;
                        
                @__p_FmDhCqW2dFsNv9WzvKxmHe = global::_VL_Skia_.IO.Keyboard.KeyboardState_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "FmOnXzD9jZkFu7EbwBseYf"));
                var @__p_RqSXQTw9YPILpLnlIplntT = __p_RqSXQTw9YPILpLnlIplntT;
                        
                @__p_RqSXQTw9YPILpLnlIplntT = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "RqMZAMy4TYWUxLmsOwkrxV"));
                var @__p_Iibogj8YyDkM2vgSJaggsZ = __p_Iibogj8YyDkM2vgSJaggsZ;
                        
                // The mouse node's sub-context id equals both its PersistentId and its field
                // suffix.
                @__p_Iibogj8YyDkM2vgSJaggsZ = global::_VL_Skia_.IO.Mouse.MouseState_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Iibogj8YyDkM2vgSJaggsZ"));
                var @__p_SPmDGHNirbuMGjNeqq9M7k = __p_SPmDGHNirbuMGjNeqq9M7k;
                        
                @__p_SPmDGHNirbuMGjNeqq9M7k = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "SPmDGHNirbuMGjNeqq9M7k"));
                var @__p_CwsQ1o8k0O5NemqWxQWIXB = __p_CwsQ1o8k0O5NemqWxQWIXB;
                        
                @__p_CwsQ1o8k0O5NemqWxQWIXB = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "CwvT1n9x6S7KifnJbYCHJO"));
                var @__p_RmX6dXq302bLnL9gLWDwy1 = __p_RmX6dXq302bLnL9gLWDwy1;
                        
                @__p_RmX6dXq302bLnL9gLWDwy1 = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "RmZ6wZm293aMmE2vOJSqu2"));
                var @__p_Syv3rN4JtHENFBMyUo2QJ3 = __p_Syv3rN4JtHENFBMyUo2QJ3;
                        
                @__p_Syv3rN4JtHENFBMyUo2QJ3 = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Sym5iM1DxGSLNDOxXv2NF5"));
                var @__p_UCYVS6PuVXbPXjRHV1qWVw = __p_UCYVS6PuVXbPXjRHV1qWVw;
                        
                @__p_UCYVS6PuVXbPXjRHV1qWVw = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "UCLOI7LgFTfCUaFSO0dQSp"));
                var @__p_Eag0kYY6Y2qMSYUu4lSp6f = __p_Eag0kYY6Y2qMSYUu4lSp6f;
                        
                @__p_Eag0kYY6Y2qMSYUu4lSp6f = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Eai1zCG5W4nQWAVy9hYc1u"));
                var @__p_VZNUvULbYLsQbLQDbBAvRd = __p_VZNUvULbYLsQbLQDbBAvRd;
                        
                @__p_VZNUvULbYLsQbLQDbBAvRd = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "VZNUvULbYLsQbLQDbBAvRd"));
                var @__p_OWjoALxKOoFQZrrGxy2Fxb = __p_OWjoALxKOoFQZrrGxy2Fxb;
                        
                @__p_OWjoALxKOoFQZrrGxy2Fxb = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "OWhlLBsGIjBYZvjTwq5Ipa"));
                var @__p_LroDatgevllNKDVS6W3sHa = __p_LroDatgevllNKDVS6W3sHa;
                        
                @__p_LroDatgevllNKDVS6W3sHa = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "LrzPfskzmcmADYUA8R6cZl"));
                var @__p_IogDBujldPiP6MOUytcd1v = __p_IogDBujldPiP6MOUytcd1v;
                        
                @__p_IogDBujldPiP6MOUytcd1v = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "IogDBujldPiP6MOUytcd1v"));
                var @__p_KXAvGhfty2JMox9LdRcsBA = __p_KXAvGhfty2JMox9LdRcsBA;
                        
                @__p_KXAvGhfty2JMox9LdRcsBA = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "KXPfQsnuw3ZTpj3DdFnbZH"));
                var @__p_IOksqk0QatyOiGfvzFV1CP = __p_IOksqk0QatyOiGfvzFV1CP;
                        
                @__p_IOksqk0QatyOiGfvzFV1CP = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "IOksqk0QatyOiGfvzFV1CP"));
                var @__p_LLjau5m0qObMO7wKbXXdhi = __p_LLjau5m0qObMO7wKbXXdhi;
                        
                @__p_LLjau5m0qObMO7wKbXXdhi = global::_CoreLibBasics_.Control.TogEdge_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "LLpyv3u3uGoRS0sJaFXocc"));
                var @__p_Vget8jbr5QQMEzcOAKwy7g = __p_Vget8jbr5QQMEzcOAKwy7g;
                        
                @__p_Vget8jbr5QQMEzcOAKwy7g = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.Create(@__nodecontext
                    .CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "Vgew5jez2ATYVoeCLRyx7p"));
                // The stores below run only after every Create call has returned, so an exception
                // in any Create leaves all fields as they were.
                var @__gizmocontrols = this;
                {
                        __p_F9rSqye8DEBNBIqHDr1BJt = @__p_F9rSqye8DEBNBIqHDr1BJt;
                        __p_FmDhCqW2dFsNv9WzvKxmHe = @__p_FmDhCqW2dFsNv9WzvKxmHe;
                        __p_RqSXQTw9YPILpLnlIplntT = @__p_RqSXQTw9YPILpLnlIplntT;
                        __p_Iibogj8YyDkM2vgSJaggsZ = @__p_Iibogj8YyDkM2vgSJaggsZ;
                        __p_SPmDGHNirbuMGjNeqq9M7k = @__p_SPmDGHNirbuMGjNeqq9M7k;
                        __p_CwsQ1o8k0O5NemqWxQWIXB = @__p_CwsQ1o8k0O5NemqWxQWIXB;
                        __p_RmX6dXq302bLnL9gLWDwy1 = @__p_RmX6dXq302bLnL9gLWDwy1;
                        __p_Syv3rN4JtHENFBMyUo2QJ3 = @__p_Syv3rN4JtHENFBMyUo2QJ3;
                        __p_UCYVS6PuVXbPXjRHV1qWVw = @__p_UCYVS6PuVXbPXjRHV1qWVw;
                        __p_Eag0kYY6Y2qMSYUu4lSp6f = @__p_Eag0kYY6Y2qMSYUu4lSp6f;
                        __p_VZNUvULbYLsQbLQDbBAvRd = @__p_VZNUvULbYLsQbLQDbBAvRd;
                        __p_OWjoALxKOoFQZrrGxy2Fxb = @__p_OWjoALxKOoFQZrrGxy2Fxb;
                        __p_LroDatgevllNKDVS6W3sHa = @__p_LroDatgevllNKDVS6W3sHa;
                        __p_IogDBujldPiP6MOUytcd1v = @__p_IogDBujldPiP6MOUytcd1v;
                        __p_KXAvGhfty2JMox9LdRcsBA = @__p_KXAvGhfty2JMox9LdRcsBA;
                        __p_IOksqk0QatyOiGfvzFV1CP = @__p_IOksqk0QatyOiGfvzFV1CP;
                        __p_LLjau5m0qObMO7wKbXXdhi = @__p_LLjau5m0qObMO7wKbXXdhi;
                        __p_Vget8jbr5QQMEzcOAKwy7g = @__p_Vget8jbr5QQMEzcOAKwy7g;
                // Controls starts from the state type's CreateDefault with this document's
                // adaptive implementations type, and each enabled Update's Join builds on it.
                Controls = GizmoControlsState_R<global::Stride.Core.Mathematics.Vector3, bool, bool, bool>.CreateDefault<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>();
                
                }
                
                // Returns this, now holding all eighteen sub-nodes and a default Controls.
                return @__gizmocontrols;
        }
        
        /// <summary>
        /// Fills every field with the sub-nodes' CreateDefault results, with no node context
        /// involved. It is called only by CreateDefault, where the recursion marker is already set.
        /// Each assignment is independent of the others, so their order here does not matter.
        /// </summary>
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public global::_VL_Editors_.Editors._3D.GizmoControls_P __CreateDefault__()
        {
            
            var @__gizmocontrols = this;
            {
                
                Controls = GizmoControlsState_R<global::Stride.Core.Mathematics.Vector3, bool, bool, bool>.CreateDefault<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>();
                __p_Iibogj8YyDkM2vgSJaggsZ = global::_VL_Skia_.IO.Mouse.MouseState_P.CreateDefault(); 
                __p_FmDhCqW2dFsNv9WzvKxmHe = global::_VL_Skia_.IO.Keyboard.KeyboardState_P.CreateDefault(); 
                __p_CwsQ1o8k0O5NemqWxQWIXB = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_Eag0kYY6Y2qMSYUu4lSp6f = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_RmX6dXq302bLnL9gLWDwy1 = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_VZNUvULbYLsQbLQDbBAvRd = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_UCYVS6PuVXbPXjRHV1qWVw = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_LroDatgevllNKDVS6W3sHa = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_Syv3rN4JtHENFBMyUo2QJ3 = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_OWjoALxKOoFQZrrGxy2Fxb = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_KXAvGhfty2JMox9LdRcsBA = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_LLjau5m0qObMO7wKbXXdhi = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_IogDBujldPiP6MOUytcd1v = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_IOksqk0QatyOiGfvzFV1CP = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_F9rSqye8DEBNBIqHDr1BJt = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_RqSXQTw9YPILpLnlIplntT = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
                __p_SPmDGHNirbuMGjNeqq9M7k = global::_CoreLibBasics_.Control.TogEdge_P.CreateDefault(); 
                __p_Vget8jbr5QQMEzcOAKwy7g = global::_VL_Skia_.IO.Keyboard.KeyMatch_P.CreateDefault(); 
            
            }
            
            // Returns this, so CreateDefault hands out the same object it marked.
            return @__gizmocontrols;
        }
        
        /// <summary>
        /// Public state that Update sends to its out pin. This class only ever assigns it whole:
        /// through Join, __WITH__, the copy constructor or the initializers.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FKDIYHQBMUkQUW6O1bRreJ", Name = "Controls")]
        public GizmoControlsState_R<global::Stride.Core.Mathematics.Vector3, bool, bool, bool> Controls;
        /// <summary>
        /// Key name for the Shift matcher. Its held state feeds two Join arguments and both
        /// modifier combinations.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KZvg7DzMd8VOycNLnyBFw4", Name = "__slot_KZvg7DzMd8VOycNLnyBFw4", IsAutoGenerated = true)] public static System.String __slot_KZvg7DzMd8VOycNLnyBFw4 = "ShiftKey";
        /// <summary>
        /// Key name for G, which passes through an edge detector and so triggers once per press.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "L37pnd5fr3VNXkeCK8q5ll", Name = "__slot_L37pnd5fr3VNXkeCK8q5ll", IsAutoGenerated = true)] public static System.String __slot_L37pnd5fr3VNXkeCK8q5ll = "G";
        /// <summary>
        /// Left arrow key name; its edge produces -1 on X.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "F3SqyWDC3StL8zL7VrnDGq", Name = "__slot_F3SqyWDC3StL8zL7VrnDGq", IsAutoGenerated = true)] public static System.String __slot_F3SqyWDC3StL8zL7VrnDGq = "Left";
        /// <summary>
        /// Right arrow key name; its edge produces +1 on X.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "M6IvbjpiNjyOrpNvLqSL8K", Name = "__slot_M6IvbjpiNjyOrpNvLqSL8K", IsAutoGenerated = true)] public static System.String __slot_M6IvbjpiNjyOrpNvLqSL8K = "Right";
        /// <summary>
        /// Up arrow key name; its edge produces +1 on Y.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "A7JpJ8gkdPSNSUMvonj82G", Name = "__slot_A7JpJ8gkdPSNSUMvonj82G", IsAutoGenerated = true)] public static System.String __slot_A7JpJ8gkdPSNSUMvonj82G = "Up";
        /// <summary>
        /// Down arrow key name; its edge produces -1 on Y.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "NpSXUqlTpXXL5Uw33Ly6Bf", Name = "__slot_NpSXUqlTpXXL5Uw33Ly6Bf", IsAutoGenerated = true)] public static System.String __slot_NpSXUqlTpXXL5Uw33Ly6Bf = "Down";
        /// <summary>
        /// Factor applied to the Left, Down and PageDown edges: 1 × -1 = -1. Changing it scales
        /// only those three negative steps; the Right, Up and PageUp edges always add exactly 1.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MEI14jl7889PI4AyOpTHrf", Name = "__slot_MEI14jl7889PI4AyOpTHrf", IsAutoGenerated = true)] public static System.Single __slot_MEI14jl7889PI4AyOpTHrf = -1f;
        /// <summary>
        /// PageUp key name; its edge produces +1 on Z.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "BDjhtpoAcf0OfK1pGkU3wS", Name = "__slot_BDjhtpoAcf0OfK1pGkU3wS", IsAutoGenerated = true)] public static System.String __slot_BDjhtpoAcf0OfK1pGkU3wS = "PageUp";
        /// <summary>
        /// PageDown key name; its edge produces -1 on Z.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Q5PDgPFzSXcMSgQfcI5EFV", Name = "__slot_Q5PDgPFzSXcMSgQfcI5EFV", IsAutoGenerated = true)] public static System.String __slot_Q5PDgPFzSXcMSgQfcI5EFV = "PageDown";
        /// <summary>
        /// Control key name, combined with Shift into shiftAndControl and controlOnly.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "PEIvZsb7TchPQIRgzn2lO6", Name = "__slot_PEIvZsb7TchPQIRgzn2lO6", IsAutoGenerated = true)] public static System.String __slot_PEIvZsb7TchPQIRgzn2lO6 = "ControlKey";
        /// <summary>
        /// Mouse input sub-node, the only source of the mouse values passed to Join.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Iibogj8YyDkM2vgSJaggsZ", Name = "MouseState", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Mouse.MouseState_P __p_Iibogj8YyDkM2vgSJaggsZ;
        /// <summary>
        /// Produces pressedKeys each frame. In __With__ and __ReadProperty__ its key is
        /// __p_FmYeNnD4kDlIi3EvzExyMr, not its field name.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FmOnXzD9jZkFu7EbwBseYf", Name = "KeyboardState", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyboardState_P __p_FmDhCqW2dFsNv9WzvKxmHe;
        /// <summary>
        /// Matcher for the Left slot, feeding the TogEdge in __p_Eag0kYY6Y2qMSYUu4lSp6f.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CwvT1n9x6S7KifnJbYCHJO", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_CwsQ1o8k0O5NemqWxQWIXB;
        /// <summary>
        /// Edge detector for Left.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Eai1zCG5W4nQWAVy9hYc1u", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_Eag0kYY6Y2qMSYUu4lSp6f;
        /// <summary>
        /// Matcher for the Right slot, feeding __p_VZNUvULbYLsQbLQDbBAvRd.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RmZ6wZm293aMmE2vOJSqu2", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_RmX6dXq302bLnL9gLWDwy1;
        /// <summary>
        /// Edge detector for Right.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VZNUvULbYLsQbLQDbBAvRd", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_VZNUvULbYLsQbLQDbBAvRd;
        /// <summary>
        /// Matcher for the Down slot, feeding __p_LroDatgevllNKDVS6W3sHa.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "UCLOI7LgFTfCUaFSO0dQSp", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_UCYVS6PuVXbPXjRHV1qWVw;
        /// <summary>
        /// Edge detector for Down.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LrzPfskzmcmADYUA8R6cZl", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_LroDatgevllNKDVS6W3sHa;
        /// <summary>
        /// Matcher for the Up slot, feeding __p_OWjoALxKOoFQZrrGxy2Fxb.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Sym5iM1DxGSLNDOxXv2NF5", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_Syv3rN4JtHENFBMyUo2QJ3;
        /// <summary>
        /// Edge detector for Up.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "OWhlLBsGIjBYZvjTwq5Ipa", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_OWjoALxKOoFQZrrGxy2Fxb;
        /// <summary>
        /// Matcher for the PageDown slot, feeding __p_LLjau5m0qObMO7wKbXXdhi.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KXPfQsnuw3ZTpj3DdFnbZH", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_KXAvGhfty2JMox9LdRcsBA;
        /// <summary>
        /// Edge detector for PageDown.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LLpyv3u3uGoRS0sJaFXocc", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_LLjau5m0qObMO7wKbXXdhi;
        /// <summary>
        /// Matcher for the PageUp slot, feeding __p_IOksqk0QatyOiGfvzFV1CP.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "IogDBujldPiP6MOUytcd1v", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_IogDBujldPiP6MOUytcd1v;
        /// <summary>
        /// Edge detector for PageUp.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "IOksqk0QatyOiGfvzFV1CP", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_IOksqk0QatyOiGfvzFV1CP;
        /// <summary>
        /// Matcher for the Shift slot. It has no edge detector, because Shift is used as a held
        /// state.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "F9gPxkq1ZVIRRJeTKz8ETz", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_F9rSqye8DEBNBIqHDr1BJt;
        /// <summary>
        /// Matcher for the G slot, feeding __p_SPmDGHNirbuMGjNeqq9M7k.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RqMZAMy4TYWUxLmsOwkrxV", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_RqSXQTw9YPILpLnlIplntT;
        /// <summary>
        /// Edge detector for G, whose first edge output goes to Join.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SPmDGHNirbuMGjNeqq9M7k", Name = "TogEdge", IsManaged = true, IsAutoGenerated = true)]
        public global::_CoreLibBasics_.Control.TogEdge_P __p_SPmDGHNirbuMGjNeqq9M7k;
        /// <summary>
        /// Matcher for the Control slot, used as a held state without an edge detector.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Vgew5jez2ATYVoeCLRyx7p", Name = "KeyMatch", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_Vget8jbr5QQMEzcOAKwy7g;
        
        /// <summary>
        /// Leaves every field unassigned. Update cannot run until __Create__ or __CreateDefault__
        /// has assigned the sub-nodes.
        /// </summary>
        public GizmoControls_P() : base()
        {
        }

        /// <summary>
        /// Used by Create and CreateDefault. Context and identity go to PatchedObject, and the
        /// fields stay unassigned until the initializer runs.
        /// </summary>
        public GizmoControls_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor for the immutable paths of Update and __WITH__. The new instance starts
        /// with the same Controls and sub-node values as other, and callers then overwrite the
        /// fields that changed.
        /// </summary>
        public GizmoControls_P(_VL_Editors_.Editors._3D.GizmoControls_P other) : base((VL.Core.PatchedObject)other)
        {
            this.Controls = other.Controls;
            __p_Iibogj8YyDkM2vgSJaggsZ = other.__p_Iibogj8YyDkM2vgSJaggsZ;
            __p_FmDhCqW2dFsNv9WzvKxmHe = other.__p_FmDhCqW2dFsNv9WzvKxmHe;
            __p_CwsQ1o8k0O5NemqWxQWIXB = other.__p_CwsQ1o8k0O5NemqWxQWIXB;
            __p_Eag0kYY6Y2qMSYUu4lSp6f = other.__p_Eag0kYY6Y2qMSYUu4lSp6f;
            __p_RmX6dXq302bLnL9gLWDwy1 = other.__p_RmX6dXq302bLnL9gLWDwy1;
            __p_VZNUvULbYLsQbLQDbBAvRd = other.__p_VZNUvULbYLsQbLQDbBAvRd;
            __p_UCYVS6PuVXbPXjRHV1qWVw = other.__p_UCYVS6PuVXbPXjRHV1qWVw;
            __p_LroDatgevllNKDVS6W3sHa = other.__p_LroDatgevllNKDVS6W3sHa;
            __p_Syv3rN4JtHENFBMyUo2QJ3 = other.__p_Syv3rN4JtHENFBMyUo2QJ3;
            __p_OWjoALxKOoFQZrrGxy2Fxb = other.__p_OWjoALxKOoFQZrrGxy2Fxb;
            __p_KXAvGhfty2JMox9LdRcsBA = other.__p_KXAvGhfty2JMox9LdRcsBA;
            __p_LLjau5m0qObMO7wKbXXdhi = other.__p_LLjau5m0qObMO7wKbXXdhi;
            __p_IogDBujldPiP6MOUytcd1v = other.__p_IogDBujldPiP6MOUytcd1v;
            __p_IOksqk0QatyOiGfvzFV1CP = other.__p_IOksqk0QatyOiGfvzFV1CP;
            __p_F9rSqye8DEBNBIqHDr1BJt = other.__p_F9rSqye8DEBNBIqHDr1BJt;
            __p_RqSXQTw9YPILpLnlIplntT = other.__p_RqSXQTw9YPILpLnlIplntT;
            __p_SPmDGHNirbuMGjNeqq9M7k = other.__p_SPmDGHNirbuMGjNeqq9M7k;
            __p_Vget8jbr5QQMEzcOAKwy7g = other.__p_Vget8jbr5QQMEzcOAKwy7g;

        }
        /// <summary>
        /// Builds an instance from a key/value map. Each field is looked up in values under its key
        /// through GetValueOrExisting, with the current field passed by ref, and all results go to
        /// __WITH__, which chooses between a copy and an in-place update. Keys are __p_ plus the
        /// PersistentId of each field's attribute, which for many fields is not the field name; for
        /// example, __p_FmYeNnD4kDlIi3EvzExyMr stands for __p_FmDhCqW2dFsNv9WzvKxmHe.
        /// __ReadProperty__ uses the same keys.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Controls is the only entry keyed by its plain name, without the __p_ prefix.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<GizmoControlsState_R<global::Stride.Core.Mathematics.Vector3, global::System.Boolean, global::System.Boolean, global::System.Boolean>>(values, "Controls", ref Controls)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Mouse.MouseState_P>(values, "__p_Iibogj8YyDkM2vgSJaggsZ", ref __p_Iibogj8YyDkM2vgSJaggsZ)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyboardState_P>(values, "__p_FmOnXzD9jZkFu7EbwBseYf", ref __p_FmDhCqW2dFsNv9WzvKxmHe)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_CwvT1n9x6S7KifnJbYCHJO", ref __p_CwsQ1o8k0O5NemqWxQWIXB)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_Eai1zCG5W4nQWAVy9hYc1u", ref __p_Eag0kYY6Y2qMSYUu4lSp6f)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_RmZ6wZm293aMmE2vOJSqu2", ref __p_RmX6dXq302bLnL9gLWDwy1)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_VZNUvULbYLsQbLQDbBAvRd", ref __p_VZNUvULbYLsQbLQDbBAvRd)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_UCLOI7LgFTfCUaFSO0dQSp", ref __p_UCYVS6PuVXbPXjRHV1qWVw)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_LrzPfskzmcmADYUA8R6cZl", ref __p_LroDatgevllNKDVS6W3sHa)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_Sym5iM1DxGSLNDOxXv2NF5", ref __p_Syv3rN4JtHENFBMyUo2QJ3)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_OWhlLBsGIjBYZvjTwq5Ipa", ref __p_OWjoALxKOoFQZrrGxy2Fxb)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_KXPfQsnuw3ZTpj3DdFnbZH", ref __p_KXAvGhfty2JMox9LdRcsBA)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_LLpyv3u3uGoRS0sJaFXocc", ref __p_LLjau5m0qObMO7wKbXXdhi)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_IogDBujldPiP6MOUytcd1v", ref __p_IogDBujldPiP6MOUytcd1v)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_IOksqk0QatyOiGfvzFV1CP", ref __p_IOksqk0QatyOiGfvzFV1CP)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_F9gPxkq1ZVIRRJeTKz8ETz", ref __p_F9rSqye8DEBNBIqHDr1BJt)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_RqMZAMy4TYWUxLmsOwkrxV", ref __p_RqSXQTw9YPILpLnlIplntT)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_CoreLibBasics_.Control.TogEdge_P>(values, "__p_SPmDGHNirbuMGjNeqq9M7k", ref __p_SPmDGHNirbuMGjNeqq9M7k)
            , VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Skia_.IO.Keyboard.KeyMatch_P>(values, "__p_Vgew5jez2ATYVoeCLRyx7p", ref __p_Vget8jbr5QQMEzcOAKwy7g));
        }
        /// <summary>
        /// Applies the same change rule as the end of Update. In an immutable context it returns
        /// this when every argument equals the current field according to object.Equals, and
        /// otherwise a copy holding the arguments. In a mutable context it overwrites the fields
        /// and returns this. The parameters shadow the fields of the same name, so the this. prefix
        /// is what separates old values from new ones.
        /// </summary>
        internal global::_VL_Editors_.Editors._3D.GizmoControls_P __WITH__(GizmoControlsState_R<global::Stride.Core.Mathematics.Vector3, global::System.Boolean, global::System.Boolean, global::System.Boolean> Controls
            ,global::_VL_Skia_.IO.Mouse.MouseState_P __p_Iibogj8YyDkM2vgSJaggsZ
            ,global::_VL_Skia_.IO.Keyboard.KeyboardState_P __p_FmDhCqW2dFsNv9WzvKxmHe
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_CwsQ1o8k0O5NemqWxQWIXB
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_Eag0kYY6Y2qMSYUu4lSp6f
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_RmX6dXq302bLnL9gLWDwy1
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_VZNUvULbYLsQbLQDbBAvRd
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_UCYVS6PuVXbPXjRHV1qWVw
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_LroDatgevllNKDVS6W3sHa
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_Syv3rN4JtHENFBMyUo2QJ3
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_OWjoALxKOoFQZrrGxy2Fxb
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_KXAvGhfty2JMox9LdRcsBA
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_LLjau5m0qObMO7wKbXXdhi
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_IogDBujldPiP6MOUytcd1v
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_IOksqk0QatyOiGfvzFV1CP
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_F9rSqye8DEBNBIqHDr1BJt
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_RqSXQTw9YPILpLnlIplntT
            ,global::_CoreLibBasics_.Control.TogEdge_P __p_SPmDGHNirbuMGjNeqq9M7k
            ,global::_VL_Skia_.IO.Keyboard.KeyMatch_P __p_Vget8jbr5QQMEzcOAKwy7g)
        {
            
            var @__newInstance = this;
            if (__GetContext__().IsImmutable)
            {
                // A single differing argument is enough to make a copy, and the copy then receives
                // every argument, not only the changed ones.
                if (!(object.Equals(Controls, this.Controls)
                    && object.Equals(__p_Iibogj8YyDkM2vgSJaggsZ, this.__p_Iibogj8YyDkM2vgSJaggsZ)
                    && object.Equals(__p_FmDhCqW2dFsNv9WzvKxmHe, this.__p_FmDhCqW2dFsNv9WzvKxmHe)
                    && object.Equals(__p_CwsQ1o8k0O5NemqWxQWIXB, this.__p_CwsQ1o8k0O5NemqWxQWIXB)
                    && object.Equals(__p_Eag0kYY6Y2qMSYUu4lSp6f, this.__p_Eag0kYY6Y2qMSYUu4lSp6f)
                    && object.Equals(__p_RmX6dXq302bLnL9gLWDwy1, this.__p_RmX6dXq302bLnL9gLWDwy1)
                    && object.Equals(__p_VZNUvULbYLsQbLQDbBAvRd, this.__p_VZNUvULbYLsQbLQDbBAvRd)
                    && object.Equals(__p_UCYVS6PuVXbPXjRHV1qWVw, this.__p_UCYVS6PuVXbPXjRHV1qWVw)
                    && object.Equals(__p_LroDatgevllNKDVS6W3sHa, this.__p_LroDatgevllNKDVS6W3sHa)
                    && object.Equals(__p_Syv3rN4JtHENFBMyUo2QJ3, this.__p_Syv3rN4JtHENFBMyUo2QJ3)
                    && object.Equals(__p_OWjoALxKOoFQZrrGxy2Fxb, this.__p_OWjoALxKOoFQZrrGxy2Fxb)
                    && object.Equals(__p_KXAvGhfty2JMox9LdRcsBA, this.__p_KXAvGhfty2JMox9LdRcsBA)
                    && object.Equals(__p_LLjau5m0qObMO7wKbXXdhi, this.__p_LLjau5m0qObMO7wKbXXdhi)
                    && object.Equals(__p_IogDBujldPiP6MOUytcd1v, this.__p_IogDBujldPiP6MOUytcd1v)
                    && object.Equals(__p_IOksqk0QatyOiGfvzFV1CP, this.__p_IOksqk0QatyOiGfvzFV1CP)
                    && object.Equals(__p_F9rSqye8DEBNBIqHDr1BJt, this.__p_F9rSqye8DEBNBIqHDr1BJt)
                    && object.Equals(__p_RqSXQTw9YPILpLnlIplntT, this.__p_RqSXQTw9YPILpLnlIplntT)
                    && object.Equals(__p_SPmDGHNirbuMGjNeqq9M7k, this.__p_SPmDGHNirbuMGjNeqq9M7k)
                    && object.Equals(__p_Vget8jbr5QQMEzcOAKwy7g, this.__p_Vget8jbr5QQMEzcOAKwy7g)))
                {
                    // The new instance keeps this object's base identity through the copy
                    // constructor, and this itself stays untouched.
                    @__newInstance = new _VL_Editors_.Editors._3D.GizmoControls_P(this);
                    @__newInstance.Controls = Controls;
                    @__newInstance.__p_Iibogj8YyDkM2vgSJaggsZ = __p_Iibogj8YyDkM2vgSJaggsZ;
                    @__newInstance.__p_FmDhCqW2dFsNv9WzvKxmHe = __p_FmDhCqW2dFsNv9WzvKxmHe;
                    @__newInstance.__p_CwsQ1o8k0O5NemqWxQWIXB = __p_CwsQ1o8k0O5NemqWxQWIXB;
                    @__newInstance.__p_Eag0kYY6Y2qMSYUu4lSp6f = __p_Eag0kYY6Y2qMSYUu4lSp6f;
                    @__newInstance.__p_RmX6dXq302bLnL9gLWDwy1 = __p_RmX6dXq302bLnL9gLWDwy1;
                    @__newInstance.__p_VZNUvULbYLsQbLQDbBAvRd = __p_VZNUvULbYLsQbLQDbBAvRd;
                    @__newInstance.__p_UCYVS6PuVXbPXjRHV1qWVw = __p_UCYVS6PuVXbPXjRHV1qWVw;
                    @__newInstance.__p_LroDatgevllNKDVS6W3sHa = __p_LroDatgevllNKDVS6W3sHa;
                    @__newInstance.__p_Syv3rN4JtHENFBMyUo2QJ3 = __p_Syv3rN4JtHENFBMyUo2QJ3;
                    @__newInstance.__p_OWjoALxKOoFQZrrGxy2Fxb = __p_OWjoALxKOoFQZrrGxy2Fxb;
                    @__newInstance.__p_KXAvGhfty2JMox9LdRcsBA = __p_KXAvGhfty2JMox9LdRcsBA;
                    @__newInstance.__p_LLjau5m0qObMO7wKbXXdhi = __p_LLjau5m0qObMO7wKbXXdhi;
                    @__newInstance.__p_IogDBujldPiP6MOUytcd1v = __p_IogDBujldPiP6MOUytcd1v;
                    @__newInstance.__p_IOksqk0QatyOiGfvzFV1CP = __p_IOksqk0QatyOiGfvzFV1CP;
                    @__newInstance.__p_F9rSqye8DEBNBIqHDr1BJt = __p_F9rSqye8DEBNBIqHDr1BJt;
                    @__newInstance.__p_RqSXQTw9YPILpLnlIplntT = __p_RqSXQTw9YPILpLnlIplntT;
                    @__newInstance.__p_SPmDGHNirbuMGjNeqq9M7k = __p_SPmDGHNirbuMGjNeqq9M7k;
                    @__newInstance.__p_Vget8jbr5QQMEzcOAKwy7g = __p_Vget8jbr5QQMEzcOAKwy7g;
                }
                // Either this, when every argument matched, or the new copy.
                return @__newInstance;
            }
            else
            {
                // Mutable context: each field is overwritten, equal or not.
                this.Controls = Controls;
                this.__p_Iibogj8YyDkM2vgSJaggsZ = __p_Iibogj8YyDkM2vgSJaggsZ;
                this.__p_FmDhCqW2dFsNv9WzvKxmHe = __p_FmDhCqW2dFsNv9WzvKxmHe;
                this.__p_CwsQ1o8k0O5NemqWxQWIXB = __p_CwsQ1o8k0O5NemqWxQWIXB;
                this.__p_Eag0kYY6Y2qMSYUu4lSp6f = __p_Eag0kYY6Y2qMSYUu4lSp6f;
                this.__p_RmX6dXq302bLnL9gLWDwy1 = __p_RmX6dXq302bLnL9gLWDwy1;
                this.__p_VZNUvULbYLsQbLQDbBAvRd = __p_VZNUvULbYLsQbLQDbBAvRd;
                this.__p_UCYVS6PuVXbPXjRHV1qWVw = __p_UCYVS6PuVXbPXjRHV1qWVw;
                this.__p_LroDatgevllNKDVS6W3sHa = __p_LroDatgevllNKDVS6W3sHa;
                this.__p_Syv3rN4JtHENFBMyUo2QJ3 = __p_Syv3rN4JtHENFBMyUo2QJ3;
                this.__p_OWjoALxKOoFQZrrGxy2Fxb = __p_OWjoALxKOoFQZrrGxy2Fxb;
                this.__p_KXAvGhfty2JMox9LdRcsBA = __p_KXAvGhfty2JMox9LdRcsBA;
                this.__p_LLjau5m0qObMO7wKbXXdhi = __p_LLjau5m0qObMO7wKbXXdhi;
                this.__p_IogDBujldPiP6MOUytcd1v = __p_IogDBujldPiP6MOUytcd1v;
                this.__p_IOksqk0QatyOiGfvzFV1CP = __p_IOksqk0QatyOiGfvzFV1CP;
                this.__p_F9rSqye8DEBNBIqHDr1BJt = __p_F9rSqye8DEBNBIqHDr1BJt;
                this.__p_RqSXQTw9YPILpLnlIplntT = __p_RqSXQTw9YPILpLnlIplntT;
                this.__p_SPmDGHNirbuMGjNeqq9M7k = __p_SPmDGHNirbuMGjNeqq9M7k;
                this.__p_Vget8jbr5QQMEzcOAKwy7g = __p_Vget8jbr5QQMEzcOAKwy7g;
            }
            // Reached only in a mutable context, so the caller gets back the object it called.
            return this;
        }
        /// <summary>
        /// Reverse of the lookup in __With__: returns the field stored under a key. Keys are
        /// compared with string equality, so they are case-sensitive, and an unknown key yields
        /// null instead of throwing.
        /// </summary>
        protected override object __ReadProperty__(string key) {
            if (key == "Controls")
            {
                return Controls;
            }
            if (key == "__p_Iibogj8YyDkM2vgSJaggsZ")
            {
                return __p_Iibogj8YyDkM2vgSJaggsZ;
            }
            // This key uses the PersistentId, not the field name __p_FmDhCqW2dFsNv9WzvKxmHe.
            if (key == "__p_FmOnXzD9jZkFu7EbwBseYf")
            {
                return __p_FmDhCqW2dFsNv9WzvKxmHe;
            }
            if (key == "__p_CwvT1n9x6S7KifnJbYCHJO")
            {
                return __p_CwsQ1o8k0O5NemqWxQWIXB;
            }
            if (key == "__p_Eai1zCG5W4nQWAVy9hYc1u")
            {
                return __p_Eag0kYY6Y2qMSYUu4lSp6f;
            }
            if (key == "__p_RmZ6wZm293aMmE2vOJSqu2")
            {
                return __p_RmX6dXq302bLnL9gLWDwy1;
            }
            if (key == "__p_VZNUvULbYLsQbLQDbBAvRd")
            {
                return __p_VZNUvULbYLsQbLQDbBAvRd;
            }
            if (key == "__p_UCLOI7LgFTfCUaFSO0dQSp")
            {
                return __p_UCYVS6PuVXbPXjRHV1qWVw;
            }
            if (key == "__p_LrzPfskzmcmADYUA8R6cZl")
            {
                return __p_LroDatgevllNKDVS6W3sHa;
            }
            if (key == "__p_Sym5iM1DxGSLNDOxXv2NF5")
            {
                return __p_Syv3rN4JtHENFBMyUo2QJ3;
            }
            if (key == "__p_OWhlLBsGIjBYZvjTwq5Ipa")
            {
                return __p_OWjoALxKOoFQZrrGxy2Fxb;
            }
            if (key == "__p_KXPfQsnuw3ZTpj3DdFnbZH")
            {
                return __p_KXAvGhfty2JMox9LdRcsBA;
            }
            if (key == "__p_LLpyv3u3uGoRS0sJaFXocc")
            {
                return __p_LLjau5m0qObMO7wKbXXdhi;
            }
            if (key == "__p_IogDBujldPiP6MOUytcd1v")
            {
                return __p_IogDBujldPiP6MOUytcd1v;
            }
            if (key == "__p_IOksqk0QatyOiGfvzFV1CP")
            {
                return __p_IOksqk0QatyOiGfvzFV1CP;
            }
            if (key == "__p_F9gPxkq1ZVIRRJeTKz8ETz")
            {
                return __p_F9rSqye8DEBNBIqHDr1BJt;
            }
            if (key == "__p_RqMZAMy4TYWUxLmsOwkrxV")
            {
                return __p_RqSXQTw9YPILpLnlIplntT;
            }
            if (key == "__p_SPmDGHNirbuMGjNeqq9M7k")
            {
                return __p_SPmDGHNirbuMGjNeqq9M7k;
            }
            if (key == "__p_Vgew5jez2ATYVoeCLRyx7p")
            {
                return __p_Vget8jbr5QQMEzcOAKwy7g;
            }
            // Unknown keys fall through to null. That includes field names that differ from their
            // PersistentId keys: asking for "__p_FmDhCqW2dFsNv9WzvKxmHe" returns null.
            return default(object);
        }

        /// <summary>
        /// Disposes the sub-nodes in exactly the reverse of their creation order in __Create__,
        /// from the Control key matcher back to the Shift key matcher. Controls is not passed to
        /// any disposal call.
        /// </summary>
        public void Dispose()
        {
            try
            {
            } finally {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Vget8jbr5QQMEzcOAKwy7g);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_LLjau5m0qObMO7wKbXXdhi);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_IOksqk0QatyOiGfvzFV1CP);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_KXAvGhfty2JMox9LdRcsBA);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_IogDBujldPiP6MOUytcd1v);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_LroDatgevllNKDVS6W3sHa);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_OWjoALxKOoFQZrrGxy2Fxb);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_VZNUvULbYLsQbLQDbBAvRd);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Eag0kYY6Y2qMSYUu4lSp6f);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_UCYVS6PuVXbPXjRHV1qWVw);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Syv3rN4JtHENFBMyUo2QJ3);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_RmX6dXq302bLnL9gLWDwy1);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_CwsQ1o8k0O5NemqWxQWIXB);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_SPmDGHNirbuMGjNeqq9M7k);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Iibogj8YyDkM2vgSJaggsZ);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_RqSXQTw9YPILpLnlIplntT);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_FmDhCqW2dFsNv9WzvKxmHe);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_F9rSqye8DEBNBIqHDr1BJt);
            }
        }

        void global::System.IDisposable.Dispose()
        {
            // Disposal through the interface first calls MakeCurrentIfNone on this object's app
            // host. The using block disposes that frame after the public Dispose returns, and also
            // if it throws.
            using (var frame = this.__GetAppHost__().MakeCurrentIfNone())
            {
                // The public Dispose sets up no frame of its own, so callers outside this path
                // rely on whatever frame is already current.
                this.Dispose();
            }
        }
    }
}
