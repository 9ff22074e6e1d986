namespace _VL_Editors_.Editors._3D
{
    /// <summary>
    /// Detector for a 3D gizmo. It holds no state of its own; each Update call tests a pick ray
    /// against the gizmo's enabled handles and returns a copy of the model with the hit handle
    /// marked active.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 157008u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SBqScJSmXEiM5u1rro5DrH", Name = "GizmoDetector")]
    [global::VL.Core.CompilerServices.Name("GizmoDetector")]
    [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)8)]
    public sealed class GizmoDetector_SBqScJSmXEiM5u1rro5DrH
        : global::VL.Core.PatchedObject, global::System.IDisposable
    {
         public GizmoDetector_SBqScJSmXEiM5u1rro5DrH()
         {
         }

         public GizmoDetector_SBqScJSmXEiM5u1rro5DrH(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
         {
         }

         public GizmoDetector_SBqScJSmXEiM5u1rro5DrH(GizmoDetector_SBqScJSmXEiM5u1rro5DrH other) : base(other)
         {
         }

         [global::VL.Core.CompilerServices.CreateNew]
         [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LAOKWZhjcawMEViT0ZZqEL", Name = "Create")]
         [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)24)]
         [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, default(global::VL.Model.PinGroupKind), 0)]
         public static _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH Create
         (
             [global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, default(global::VL.Model.PinGroupKind), 0)]
             global::VL.Core.NodeContext Node_Context
         )
         {
             // Every instance gets a fresh identity from PatchedObject, so two detectors created
             // from the same node context stay distinct.
             var @this = new _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
             return @this.__Create__(Node_Context);
         }

         [global::VL.Core.CompilerServices.CreateDefault]
         [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
         [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)24)]
         [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, default(global::VL.Model.PinGroupKind), 0)]
         public static _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH CreateDefault()
         {
             var @this = new _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
             return @this.__CreateDefault__();
         }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "L9yhYMaMB95MK4TL9yp6NP", Name = "Update")]
        [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)24)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, default(global::VL.Model.PinGroupKind), 0)]
        public _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH Update
        (
            [global::VL.Core.CompilerServices.Pin("PickRay", global::VL.Model.PinVisibility.Visible, false, default(global::VL.Model.PinGroupKind), 0)]
            Stride.Core.Mathematics.Ray PickRay_In
            ,
            [global::VL.Core.CompilerServices.Pin("Gizmo Model", global::VL.Model.PinVisibility.Visible, false, default(global::VL.Model.PinGroupKind), 0)]
            _VL_Editors_.Editors._3D.GizmoModel_R Gizmo_Model_In
            ,
            [global::VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)]
            [global::VL.Core.CompilerServices.Pin("Enable", global::VL.Model.PinVisibility.Visible, false, default(global::VL.Model.PinGroupKind), 0)]
            bool Enable_In
            ,
            [global::VL.Core.CompilerServices.Pin("Gizmo", global::VL.Model.PinVisibility.Visible, false, default(global::VL.Model.PinGroupKind), 0)]
            out _VL_Editors_.Editors._3D.GizmoModel_R Gizmo_Out
        )
        {
            __GetContext__();
            var __local__ = __slot_D7FgH0gXEwUQDxp0xrs4qs;
            bool __v__0;
            bool __v__1;
            bool __v__2;
            bool __v__3;
            // The four outputs gate the stages in this order: the first gates the centre test, the
            // second the move test, the third the scale test and the fourth the rotate test. Each
            // one is ANDed with Enable, so Enable off skips every test.
            Gizmo_Model_In!.GetEnabledComponents(out __v__0, out __v__1, out __v__2, out __v__3);
            bool __v__4;
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(__v__1, Enable_In, out __v__4);
            float __v__5;
            // The running hit distance starts at float.MaxValue, so any finite move-axis distance
            // passes the "closer than" test below.
            _CoreLibBasics_.Primitive.Float32._Operations_.MaxValue(out __v__5);
            Stride.Core.Mathematics.Vector3 __v__6 = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            _VL_Editors_.Editors._3D.GizmoModel_R __v__7 = (Gizmo_Model_In);
            // When enabled, the model is first reset with a zero vector and slot -1, before any
            // test runs. A frame where every test misses therefore returns that reset state rather
            // than the incoming active handle. When disabled, the incoming model passes through
            // untouched.
            if (Enable_In)
            {
                __v__7 = Gizmo_Model_In!.SetActiveComponents(__v__6, __local__);
            }
            
            float __v__10;
            _VL_Editors_.Editors._3D.GizmoModel_R __v__9;
            bool __v__11;
            float __v__14;
            _VL_Editors_.Editors._3D.GizmoModel_R __v__13;
            bool __v__15;
            float __v__18;
            _VL_Editors_.Editors._3D.GizmoModel_R __v__17;
            bool __v__19;
            _VL_Editors_.Editors._3D.GizmoModel_R __v__20;
            // The stages run in a fixed order: move, scale, rotate, centre. Each stage reads model
            // data from the previous stage's output and passes its own output on. A later hit
            // therefore overwrites the active handle chosen by an earlier one, and reordering the
            // stages changes which handle wins.
            if (__v__4)
            {
                var __local__8 = __slot_CYWGPctw05SPr3iyD7t802;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__21;
                float __v__22;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__23;
                float __v__24;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> __v__25;
                VL.Lib.Mathematics.OrientedBoundingBox __v__26;
                Stride.Core.Mathematics.Vector3 __v__27;
                Stride.Core.Mathematics.Vector3 __v__28;
                __v__7!.GetModelData(out __v__21, out __v__22, out __v__23, out __v__24, out __v__25, out __v__26, out __v__27, out __v__28);
                float __v__29;
                Stride.Core.Mathematics.Vector3 __v__30;
                bool __v__31;
                // The move test uses the first box spread and the last vector from GetModelData.
                // It yields a distance, the axis vector to mark active, and a hit flag.
                _Operations_.TranslateAxisDetection<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>>(__v__21, PickRay_In, __v__28, out __v__29, out __v__30, out __v__31);
                bool __v__32;
                // A move hit counts only if it is closer than the running distance and the test
                // reported a hit. Both conditions are needed because the distance output is still
                // produced on a miss.
                _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(__v__5, __v__29, out __v__32);
                bool __v__33;
                _CoreLibBasics_.Primitive.Boolean._Operations_.AND(__v__32, __v__31, out __v__33);
                _VL_Editors_.Editors._3D.GizmoModel_R __v__34 = (__v__7);
                if (__v__33)
                {
                    // Slot values 1, 2, 3 and 0 identify the move, scale, rotate and centre stages
                    // to SetActiveComponents. They are static fields, so changing one affects
                    // every detector.
                    __v__34 = __v__7!.SetActiveComponents(__v__30, __local__8);
                }
                
                __v__9 = (__v__34);
                float __v__35;
                // The running distance handed to the next stage is chosen by Switch between the
                // starting value and this stage's distance, using the accepted-hit flag.
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(__v__33, __v__5, __v__29, out __v__35);
                __v__10 = (__v__35);
            }
            else
            {
                // A skipped stage passes the distance and model through unchanged, so the later
                // stages see the same inputs as if this one had missed.
                __v__10 = (__v__5);
                __v__9 = (__v__7);
            }
            
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(__v__2, Enable_In, out __v__11);
            if (__v__11)
            {
                var __local__12 = __slot_AQJL6Q3gkRqPV4fNbfeWkH;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__36;
                float __v__37;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__38;
                float __v__39;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> __v__40;
                VL.Lib.Mathematics.OrientedBoundingBox __v__41;
                Stride.Core.Mathematics.Vector3 __v__42;
                Stride.Core.Mathematics.Vector3 __v__43;
                __v__9!.GetModelData(out __v__36, out __v__37, out __v__38, out __v__39, out __v__40, out __v__41, out __v__42, out __v__43);
                float __v__44;
                Stride.Core.Mathematics.Vector3 __v__45;
                bool __v__46;
                // The scale test uses the second box spread rather than the move boxes.
                _Operations_.ScaleAxisDetection<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>>(__v__38, PickRay_In, __v__43, out __v__44, out __v__45, out __v__46);
                _VL_Editors_.Editors._3D.GizmoModel_R __v__47 = (__v__9);
                // Unlike the move and rotate stages, a scale hit is applied without comparing its
                // distance against the running distance.
                if (__v__46)
                {
                    __v__47 = __v__9!.SetActiveComponents(__v__45, __local__12);
                }
                
                __v__13 = (__v__47);
                float __v__48;
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(__v__46, __v__10, __v__44, out __v__48);
                __v__14 = (__v__48);
            }
            else
            {
                __v__14 = (__v__10);
                __v__13 = (__v__9);
            }
            
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(__v__3, Enable_In, out __v__15);
            if (__v__15)
            {
                var __local__16 = __slot_MTQoGAKnZxWO02Ti0fuaYh;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__49;
                float __v__50;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__51;
                float __v__52;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> __v__53;
                VL.Lib.Mathematics.OrientedBoundingBox __v__54;
                Stride.Core.Mathematics.Vector3 __v__55;
                Stride.Core.Mathematics.Vector3 __v__56;
                __v__13!.GetModelData(out __v__49, out __v__50, out __v__51, out __v__52, out __v__53, out __v__54, out __v__55, out __v__56);
                float __v__57;
                Stride.Core.Mathematics.Vector3 __v__58;
                bool __v__59;
                float __v__60;
                // The rotate test uses the plane spread, the last two vectors and both float
                // values from the model data. Its fourth output is not used here.
                _Operations_.RotateAxisDetection<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane>>(PickRay_In, __v__53, __v__56, __v__55, __v__50, __v__52, out __v__57, out __v__58, out __v__59, out __v__60);
                bool __v__61;
                // A rotate hit is accepted only when strictly closer than the running distance. An
                // equal distance keeps the earlier handle.
                _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(__v__14, __v__57, out __v__61);
                bool __v__62;
                _CoreLibBasics_.Primitive.Boolean._Operations_.AND(__v__61, __v__59, out __v__62);
                _VL_Editors_.Editors._3D.GizmoModel_R __v__63 = (__v__13);
                if (__v__62)
                {
                    __v__63 = __v__13!.SetActiveComponents(__v__58, __local__16);
                }
                
                __v__17 = (__v__63);
                float __v__64;
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(__v__62, __v__57, __v__14, out __v__64);
                __v__18 = (__v__64);
            }
            else
            {
                __v__18 = (__v__14);
                __v__17 = (__v__13);
            }
            
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(__v__0, Enable_In, out __v__19);
            if (__v__19)
            {
                var __local__20 = __slot_E6piwSRYVYXPRzjb3m8yBt;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__65;
                float __v__66;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> __v__67;
                float __v__68;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> __v__69;
                VL.Lib.Mathematics.OrientedBoundingBox __v__70;
                Stride.Core.Mathematics.Vector3 __v__71;
                Stride.Core.Mathematics.Vector3 __v__72;
                __v__17!.GetModelData(out __v__65, out __v__66, out __v__67, out __v__68, out __v__69, out __v__70, out __v__71, out __v__72);
                float __v__73;
                bool __v__74;
                // The centre test checks the ray against the single oriented box. A hit marks the
                // centre active with a zero vector, since the centre has no axis.
                _Operations_.CenterDetection(__v__70, PickRay_In, out __v__73, out __v__74);
                Stride.Core.Mathematics.Vector3 __v__75 = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
                _VL_Editors_.Editors._3D.GizmoModel_R __v__76 = (__v__17);
                if (__v__74)
                {
                    __v__76 = __v__17!.SetActiveComponents(__v__75, __local__20);
                }
                
                __v__20 = (__v__76);
                float __v__77;
                // This distance is the last one computed, and nothing after this stage reads it.
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(__v__74, __v__18, __v__73, out __v__77);
            }
            else
            {
                __v__20 = __v__17;
            }
            
            // The returned model is whichever stage last set an active handle. If none did, it is
            // the reset model, or the input model when Enable is off.
            Gizmo_Out = __v__20!;
            return this;
        }

        [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)24)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, default(global::VL.Model.PinGroupKind), 0)]
        public _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH __Create__
        (
            [global::VL.Core.CompilerServices.Pin("Node Context", global::VL.Model.PinVisibility.Hidden, false, default(global::VL.Model.PinGroupKind), 0)]
            global::VL.Core.NodeContext Node_Context
        )
        {
            // This throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deeply nested creation overflow the stack.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)24)]
        [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, default(global::VL.Model.PinGroupKind), 0)]
        public _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH __CreateDefault__()
        {
            var Node_Context = global::VL.Core.NodeContext.Default;
            return this;
        }

        public void Dispose()
        {
            this.__GetContext__();
        }

        void global::System.IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's service registry current only if none already
            // is, so Dispose runs with a registry available. The subscription restores the
            // previous state when the using block ends.
            using (global::VL.Core.ServiceRegistry.CurrentSubscription temp = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }


        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The detector has no settable state, so a "with" copy is the same instance and the
            // given values are ignored.
            return __WITH__();
        }

        internal GizmoDetector_SBqScJSmXEiM5u1rro5DrH __WITH__()
        {
            return this;
        }

                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157217u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "D7FgH0gXEwUQDxp0xrs4qs", Name = "__slot_D7FgH0gXEwUQDxp0xrs4qs")]
                 public static int __slot_D7FgH0gXEwUQDxp0xrs4qs = -1;

                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157061u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CYWGPctw05SPr3iyD7t802", Name = "__slot_CYWGPctw05SPr3iyD7t802")]
                 public static int __slot_CYWGPctw05SPr3iyD7t802 = 1;

                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157099u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "AQJL6Q3gkRqPV4fNbfeWkH", Name = "__slot_AQJL6Q3gkRqPV4fNbfeWkH")]
                 public static int __slot_AQJL6Q3gkRqPV4fNbfeWkH = 2;

                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157149u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MTQoGAKnZxWO02Ti0fuaYh", Name = "__slot_MTQoGAKnZxWO02Ti0fuaYh")]
                 public static int __slot_MTQoGAKnZxWO02Ti0fuaYh = 3;

                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157187u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "E6piwSRYVYXPRzjb3m8yBt", Name = "__slot_E6piwSRYVYXPRzjb3m8yBt")]
                 public static int __slot_E6piwSRYVYXPRzjb3m8yBt = 0;

    }
}
