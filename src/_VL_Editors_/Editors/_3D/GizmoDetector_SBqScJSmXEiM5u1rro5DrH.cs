/*
 * Finds which part of a 3D transform gizmo a pick ray touches and outputs a gizmo model with that
 * part and its axis marked active. Update runs four detection stages in a fixed order: move,
 * scale, rotate, then center. Each stage runs only when the model enables it and the Enable pin is
 * true. Each stage reads geometry from the model produced by the stage before it, and on a hit
 * calls SetActiveComponents with the hit axis and that stage's slot value, so a later hit replaces
 * an earlier one. A running hit distance, starting at the largest float, is passed from stage to
 * stage; the move and rotate stages compare their hit against it. The class declares no instance
 * fields, and the static slot values are the only data shared across calls.
 */
namespace _VL_Editors_.Editors._3D
{
    /// <summary>
    /// Stateless node type, so copying, cloning via __With__ and disposing carry nothing of its own
    /// beyond what PatchedObject holds.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(TracingId = 157008u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "SBqScJSmXEiM5u1rro5DrH", Name = "GizmoDetector")]
    [global::VL.Core.CompilerServices.Name("GizmoDetector")]
    [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)8)]
    public sealed class GizmoDetector_SBqScJSmXEiM5u1rro5DrH
        : global::VL.Core.PatchedObject, global::System.IDisposable
    {
         /// <summary>
         /// Parameterless constructor; no node context or identity is given to the base here.
         /// </summary>
         public GizmoDetector_SBqScJSmXEiM5u1rro5DrH()
         {
         }

         /// <summary>
         /// Used by Create and CreateDefault with a freshly allocated identity.
         /// </summary>
         public GizmoDetector_SBqScJSmXEiM5u1rro5DrH(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
         {
         }

         /// <summary>
         /// Copy constructor; the class adds no fields, so only base state is copied.
         /// </summary>
         public GizmoDetector_SBqScJSmXEiM5u1rro5DrH(GizmoDetector_SBqScJSmXEiM5u1rro5DrH other) : base(other)
         {
         }

         /// <summary>
         /// Factory entry point: builds an instance bound to the given context, then runs the
         /// __Create__ setup step.
         /// </summary>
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
             // NewIdentity gives each created node its own identity, so two Create calls never
             // share one.
             var @this = new _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
             return @this.__Create__(Node_Context);
         }

         /// <summary>
         /// Factory used when no node context exists; binds the instance to NodeContext.Default
         /// instead.
         /// </summary>
         [global::VL.Core.CompilerServices.CreateDefault]
         [global::VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
         [global::VL.Core.CompilerServices.Smell((global::VL.Core.SymbolSmell)24)]
         [return: global::VL.Core.CompilerServices.Pin("Output", global::VL.Model.PinVisibility.Visible, true, default(global::VL.Model.PinGroupKind), 0)]
         public static _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH CreateDefault()
         {
             var @this = new _VL_Editors_.Editors._3D.GizmoDetector_SBqScJSmXEiM5u1rro5DrH(global::VL.Core.NodeContext.Default, global::VL.Core.PatchedObject.NewIdentity());
             return @this.__CreateDefault__();
         }

        /// <summary>
        /// Runs the detection stages for one pick ray and outputs the resulting gizmo model;
        /// returns this so calls can be chained.
        /// </summary>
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
            // Fetched for its side effect only; the result is discarded.
            __GetContext__();
            // Slot value -1 is what the reset step passes to SetActiveComponents.
            var resetComponent = __slot_D7FgH0gXEwUQDxp0xrs4qs;
            bool centerEnabled;
            bool moveEnabled;
            bool scaleEnabled;
            bool rotateEnabled;
            // These four flags come from the incoming model, so each stage's gating follows the
            // model and not this node.
            Gizmo_Model_In!.GetEnabledComponents(out centerEnabled, out moveEnabled, out scaleEnabled, out rotateEnabled);
            bool moveActive;
            // Every stage flag is ANDed with Enable_In, so with Enable false no stage runs and the
            // output equals the input model unchanged.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(moveEnabled, Enable_In, out moveActive);
            float startDistance;
            // Starts at float.MaxValue so any finite move hit counts as closer; a hit at 4.2 gives
            // MaxValue > 4.2, which is true.
            _CoreLibBasics_.Primitive.Float32._Operations_.MaxValue(out startDistance);
            // Axis passed with the reset slot, clearing any axis that was active from the previous
            // frame.
            Stride.Core.Mathematics.Vector3 noAxis = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            _VL_Editors_.Editors._3D.GizmoModel_R resetModel = (Gizmo_Model_In);
            // The reset runs only when enabled; otherwise the input model passes through with its
            // previous active state kept.
            if (Enable_In)
            {
                resetModel = Gizmo_Model_In!.SetActiveComponents(noAxis, resetComponent);
            }
            
            float moveDistance;
            _VL_Editors_.Editors._3D.GizmoModel_R moveModel;
            bool scaleActive;
            float scaleDistance;
            _VL_Editors_.Editors._3D.GizmoModel_R scaleModel;
            bool rotateActive;
            float rotateDistance;
            _VL_Editors_.Editors._3D.GizmoModel_R rotateModel;
            bool centerActive;
            _VL_Editors_.Editors._3D.GizmoModel_R centerModel;
            // Move stage: picks against the translation boxes of the reset model.
            if (moveActive)
            {
                var moveComponent = __slot_CYWGPctw05SPr3iyD7t802;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> translationBoxes;
                float gizmoSize;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> scaleBoxes;
                float pickSize;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> rotationPlanes;
                VL.Lib.Mathematics.OrientedBoundingBox centerBox;
                Stride.Core.Mathematics.Vector3 position;
                Stride.Core.Mathematics.Vector3 enabledAxis;
                // Geometry is read from the reset model, not the raw input, so the data matches
                // the model that SetActiveComponents is called on.
                resetModel!.GetModelData(out translationBoxes, out gizmoSize, out scaleBoxes, out pickSize, out rotationPlanes, out centerBox, out position, out enabledAxis);
                float moveHitDistance;
                Stride.Core.Mathematics.Vector3 moveAxis;
                bool moveHit;
                // Reports the nearest translation box hit along the ray, limited by enabledAxis,
                // with its distance and axis.
                _Operations_.TranslateAxisDetection<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>>(translationBoxes, PickRay_In, enabledAxis, out moveHitDistance, out moveAxis, out moveHit);
                bool moveCloser;
                // Checks startDistance > moveHitDistance; a hit distance of float.MaxValue or more
                // is rejected.
                _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(startDistance, moveHitDistance, out moveCloser);
                bool moveAccepted;
                // A move hit is accepted only if it is both reported and closer than the running
                // distance.
                _CoreLibBasics_.Primitive.Boolean._Operations_.AND(moveCloser, moveHit, out moveAccepted);
                _VL_Editors_.Editors._3D.GizmoModel_R moveHitModel = (resetModel);
                // Without an accepted hit, the reset model passes on unchanged.
                if (moveAccepted)
                {
                    moveHitModel = resetModel!.SetActiveComponents(moveAxis, moveComponent);
                }
                
                moveModel = (moveHitModel);
                float moveRunningDistance;
                // Chooses between startDistance and the hit distance by moveAccepted, giving the
                // distance that later stages compare against.
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(moveAccepted, startDistance, moveHitDistance, out moveRunningDistance);
                moveDistance = (moveRunningDistance);
            }
            else
            {
                // Skipped stage: the running distance and model pass through untouched.
                moveDistance = (startDistance);
                moveModel = (resetModel);
            }
            
            // Scale stage: reads geometry from the move stage's output, so it sees the axis that
            // move may have set.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(scaleEnabled, Enable_In, out scaleActive);
            if (scaleActive)
            {
                var scaleComponent = __slot_AQJL6Q3gkRqPV4fNbfeWkH;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> translationBoxes;
                float gizmoSize;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> scaleBoxes;
                float pickSize;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> rotationPlanes;
                VL.Lib.Mathematics.OrientedBoundingBox centerBox;
                Stride.Core.Mathematics.Vector3 position;
                Stride.Core.Mathematics.Vector3 enabledAxis;
                // Same model accessor as in the move stage; only scaleBoxes and enabledAxis are
                // used here.
                moveModel!.GetModelData(out translationBoxes, out gizmoSize, out scaleBoxes, out pickSize, out rotationPlanes, out centerBox, out position, out enabledAxis);
                float scaleHitDistance;
                Stride.Core.Mathematics.Vector3 scaleAxis;
                bool scaleHit;
                // Uses the scale boxes, not the translation boxes, with the same ray and axis
                // limit as the move stage.
                _Operations_.ScaleAxisDetection<VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox>>(scaleBoxes, PickRay_In, enabledAxis, out scaleHitDistance, out scaleAxis, out scaleHit);
                _VL_Editors_.Editors._3D.GizmoModel_R scaleHitModel = (moveModel);
                // Applied whenever the scale detection reports a hit, with no distance comparison,
                // so it replaces any move result.
                if (scaleHit)
                {
                    scaleHitModel = moveModel!.SetActiveComponents(scaleAxis, scaleComponent);
                }
                
                scaleModel = (scaleHitModel);
                float scaleRunningDistance;
                // Chooses between the move stage's running distance and the scale hit distance by
                // scaleHit.
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(scaleHit, moveDistance, scaleHitDistance, out scaleRunningDistance);
                scaleDistance = (scaleRunningDistance);
            }
            else
            {
                // Skipped: the move stage's distance and model carry through.
                scaleDistance = (moveDistance);
                scaleModel = (moveModel);
            }
            
            // Rotate stage: works against planes rather than boxes and also needs position, gizmo
            // size and pick size.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(rotateEnabled, Enable_In, out rotateActive);
            if (rotateActive)
            {
                var rotateComponent = __slot_MTQoGAKnZxWO02Ti0fuaYh;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> translationBoxes;
                float gizmoSize;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> scaleBoxes;
                float pickSize;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> rotationPlanes;
                VL.Lib.Mathematics.OrientedBoundingBox centerBox;
                Stride.Core.Mathematics.Vector3 position;
                Stride.Core.Mathematics.Vector3 enabledAxis;
                // Reads from the scale stage's output, so a scale hit is the baseline a rotate hit
                // must beat.
                scaleModel!.GetModelData(out translationBoxes, out gizmoSize, out scaleBoxes, out pickSize, out rotationPlanes, out centerBox, out position, out enabledAxis);
                float rotateHitDistance;
                Stride.Core.Mathematics.Vector3 rotateAxis;
                bool rotateHit;
                float rotateAngle;
                // Intersects the ray with the rotation planes around position; gizmoSize and
                // pickSize bound the accepted ring, and the returned angle is not used here.
                _Operations_.RotateAxisDetection<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane>>(PickRay_In, rotationPlanes, enabledAxis, position, gizmoSize, pickSize, out rotateHitDistance, out rotateAxis, out rotateHit, out rotateAngle);
                bool rotateCloser;
                // Rotate wins only if it is strictly nearer than the distance carried from the
                // scale stage.
                _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(scaleDistance, rotateHitDistance, out rotateCloser);
                bool rotateAccepted;
                // Requires both a reported hit and a nearer distance, as in the move stage.
                _CoreLibBasics_.Primitive.Boolean._Operations_.AND(rotateCloser, rotateHit, out rotateAccepted);
                _VL_Editors_.Editors._3D.GizmoModel_R rotateHitModel = (scaleModel);
                if (rotateAccepted)
                {
                    rotateHitModel = scaleModel!.SetActiveComponents(rotateAxis, rotateComponent);
                }
                
                rotateModel = (rotateHitModel);
                float rotateRunningDistance;
                // Chooses between the rotate hit distance and the carried scale distance by
                // rotateAccepted.
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(rotateAccepted, rotateHitDistance, scaleDistance, out rotateRunningDistance);
                rotateDistance = (rotateRunningDistance);
            }
            else
            {
                // Skipped: the scale stage's distance and model carry through.
                rotateDistance = (scaleDistance);
                rotateModel = (scaleModel);
            }
            
            // Center stage runs last, so its hit overrides every earlier stage's active component.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(centerEnabled, Enable_In, out centerActive);
            if (centerActive)
            {
                var centerComponent = __slot_E6piwSRYVYXPRzjb3m8yBt;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> translationBoxes;
                float gizmoSize;
                VL.Lib.Collections.Spread<VL.Lib.Mathematics.OrientedBoundingBox> scaleBoxes;
                float pickSize;
                VL.Lib.Collections.Spread<Stride.Core.Mathematics.Plane> rotationPlanes;
                VL.Lib.Mathematics.OrientedBoundingBox centerBox;
                Stride.Core.Mathematics.Vector3 position;
                Stride.Core.Mathematics.Vector3 enabledAxis;
                rotateModel!.GetModelData(out translationBoxes, out gizmoSize, out scaleBoxes, out pickSize, out rotationPlanes, out centerBox, out position, out enabledAxis);
                float centerHitDistance;
                bool centerHit;
                // Tests only the center box; no axis comes back, so a default vector is used
                // below.
                _Operations_.CenterDetection(centerBox, PickRay_In, out centerHitDistance, out centerHit);
                // Center selection has no axis; the default vector is passed with the center slot
                // value.
                Stride.Core.Mathematics.Vector3 centerAxis = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
                _VL_Editors_.Editors._3D.GizmoModel_R centerHitModel = (rotateModel);
                // Applied on any center hit, with no distance check against earlier stages.
                if (centerHit)
                {
                    centerHitModel = rotateModel!.SetActiveComponents(centerAxis, centerComponent);
                }
                
                centerModel = (centerHitModel);
                float centerRunningDistance;
                _CoreLibBasics_.Control._Operations_.Switch_Boolean(centerHit, rotateDistance, centerHitDistance, out centerRunningDistance);
            }
            else
            {
                // Skipped: the rotate stage's model is the final result.
                centerModel = rotateModel;
            }
            
            // Output is the model from the last stage that ran, or the input model when Enable is
            // false.
            Gizmo_Out = centerModel!;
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
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // guards deeply nested node creation.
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

        /// <summary>
        /// Releases nothing of its own; it only fetches the node context.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
        }

        /// <summary>
        /// Interface path: makes this node's service registry current if none is active, so Dispose
        /// runs with services available.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            // The using block restores the previous registry state once Dispose returns.
            using (global::VL.Core.ServiceRegistry.CurrentSubscription temp = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }


        /// <summary>
        /// Property values are ignored because the type has no fields to set; the same instance
        /// comes back.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        /// <summary>
        /// Returns this unchanged, so "with" copies share the instance.
        /// </summary>
        internal GizmoDetector_SBqScJSmXEiM5u1rro5DrH __WITH__()
        {
            return this;
        }

                 /// <summary>
                 /// Slot value passed with the zero axis in the reset step at the start of every
                 /// enabled Update.
                 /// </summary>
                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157217u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "D7FgH0gXEwUQDxp0xrs4qs", Name = "__slot_D7FgH0gXEwUQDxp0xrs4qs")]
                 public static int __slot_D7FgH0gXEwUQDxp0xrs4qs = -1;

                 /// <summary>
                 /// Slot value passed by the move stage on an accepted hit.
                 /// </summary>
                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157061u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "CYWGPctw05SPr3iyD7t802", Name = "__slot_CYWGPctw05SPr3iyD7t802")]
                 public static int __slot_CYWGPctw05SPr3iyD7t802 = 1;

                 /// <summary>
                 /// Slot value passed by the scale stage on a hit.
                 /// </summary>
                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157099u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "AQJL6Q3gkRqPV4fNbfeWkH", Name = "__slot_AQJL6Q3gkRqPV4fNbfeWkH")]
                 public static int __slot_AQJL6Q3gkRqPV4fNbfeWkH = 2;

                 /// <summary>
                 /// Slot value passed by the rotate stage on an accepted hit.
                 /// </summary>
                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157149u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MTQoGAKnZxWO02Ti0fuaYh", Name = "__slot_MTQoGAKnZxWO02Ti0fuaYh")]
                 public static int __slot_MTQoGAKnZxWO02Ti0fuaYh = 3;

                 /// <summary>
                 /// Slot value passed by the center stage on a hit; these fields are static, so
                 /// changing one affects every instance.
                 /// </summary>
                 [global::VL.AppServices.CompilerServices.Element(TracingId = 157187u, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "E6piwSRYVYXPRzjb3m8yBt", Name = "__slot_E6piwSRYVYXPRzjb3m8yBt")]
                 public static int __slot_E6piwSRYVYXPRzjb3m8yBt = 0;

    }
}
