/*
 * Implements a 3D point editor node whose state survives between calls to Update. Each Update runs
 * a fixed pipeline over a spread of editable points: it optionally swaps in points from a file
 * reader, applies lock flags and key hover, passes the points through the 3D manipulator, adds,
 * removes or clears points, and runs the result through an undo step that also feeds a file
 * writer. The resulting points are split into a position spread and an id spread for output. The
 * five child nodes (reader, manipulator, edge detector, undo, writer), the points, the id counter
 * and the cached output spreads are all fields. Create or CreateDefault must fill these fields
 * before Update is called. In an immutable context a changed call returns a new instance, and in a
 * mutable one the fields are overwritten in place.
 */
namespace _VL_Editors_.Editors._3D
{
    #nullable enable

    using System;
    
    /// <summary>
    /// Node type holding the editor's persistent state. Each child node is stored in a field and
    /// replaced with whatever its own Update returns, so a child may hand back a new instance on
    /// each call.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute(Name = "PointEditor")]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153170UL, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "QJexiIR3G9OL3pu257uaG0", Name = "PointEditor")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class PointEditor_QJexiIR3G9OL3pu257uaG0 : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Entry point used when the node is placed with a real context: builds the instance with a
        /// fresh identity, then runs __Create__ so the child nodes get sub-contexts of
        /// Node_Context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Dyng7GfbVQBLN6bnJ4Y4R9", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public static PointEditor_QJexiIR3G9OL3pu257uaG0 Create([VL.Core.CompilerServices.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            var node = new PointEditor_QJexiIR3G9OL3pu257uaG0(Node_Context, VL.Core.PatchedObject.NewIdentity());
            // The constructor only stores context and identity, so without this call every child
            // field would stay null and Update would fail on its first use of a child.
            node.__Create__(Node_Context);
            return node;
        }
        
        /// <summary>
        /// Builds an instance on the default context whose children come from their own
        /// CreateDefault methods rather than from sub-contexts.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public static PointEditor_QJexiIR3G9OL3pu257uaG0 CreateDefault()
        {
            var node = new PointEditor_QJexiIR3G9OL3pu257uaG0(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            node.__CreateDefault__();
            return node;
        }
        
        /// <summary>
        /// Runs one editing step and returns the instance that holds the new state. This is this
        /// itself unless the context is immutable and some state changed. Outputs: a joined editor
        /// state record, the point positions, the point ids, and Idle, which is true only when none
        /// of the manipulator's third output, control part __26 or control part __27 is set.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "MXfFBoBAw8qQc3ZDqwpwr3", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public PointEditor_QJexiIR3G9OL3pu257uaG0 Update([VL.Core.CompilerServices.PinAttribute(Name = "Points To Add", Visibility = VL.Model.PinVisibility.Visible)] System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector3> Points_To_Add_In, [VL.Core.CompilerServices.PinAttribute(Name = "Add", Visibility = VL.Model.PinVisibility.Visible)] bool Add_In, [VL.Core.CompilerServices.PinAttribute(Name = "Clear", Visibility = VL.Model.PinVisibility.Visible)] [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False")] bool Clear_In, [VL.Core.CompilerServices.PinAttribute(Name = "Locked", Visibility = VL.Model.PinVisibility.Visible)] System.Collections.Generic.IEnumerable<bool> Locked_In, [VL.Core.CompilerServices.PinAttribute(Name = "PointEditor Controls", Visibility = VL.Model.PinVisibility.Visible)] global::_VL_Editors_.Editors.PointEditorControlsData_R PointEditor_Controls_In, [VL.Core.CompilerServices.PinAttribute(Name = "Gizmo Controls", Visibility = VL.Model.PinVisibility.Visible)] global::_VL_Editors_.Editors._3D.GizmoControlsState_R<Stride.Core.Mathematics.Vector3, bool, bool, bool> Gizmo_Controls_In, [VL.Core.CompilerServices.PinAttribute(Name = "View Projection", Visibility = VL.Model.PinVisibility.Visible)] Stride.Core.Mathematics.Matrix View_Projection_In, [VL.Core.CompilerServices.PinAttribute(Name = "Pick Size", Visibility = VL.Model.PinVisibility.Visible)] float Pick_Size_In, [VL.Core.CompilerServices.PinAttribute(Name = "Step Size", Visibility = VL.Model.PinVisibility.Visible)] [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1")] float Step_Size_In, [VL.Core.CompilerServices.PinAttribute(Name = "Gizmo Size", Visibility = VL.Model.PinVisibility.Visible)] [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1")] float Gizmo_Size_In, [VL.Core.CompilerServices.PinAttribute(Name = "File Path", Visibility = VL.Model.PinVisibility.Visible)] VL.Lib.IO.Path File_Path_In, [VL.Core.CompilerServices.PinAttribute(Name = "Load", Visibility = VL.Model.PinVisibility.Visible)] bool Load_In, [VL.Core.CompilerServices.PinAttribute(Name = "Save", Visibility = VL.Model.PinVisibility.Visible)] bool Save_In, [VL.Core.CompilerServices.PinAttribute(Name = "Camera Idle", Visibility = VL.Model.PinVisibility.Visible)] [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True")] bool Camera_Idle_In, [VL.Core.CompilerServices.PinAttribute(Name = "PointEditor State", Visibility = VL.Model.PinVisibility.Visible)] out global::_VL_Editors_.Editors.PointEditorState_R<Stride.Core.Mathematics.Vector3, float, bool, bool, bool, bool, Stride.Core.Mathematics.Vector3> PointEditor_State_Out, [VL.Core.CompilerServices.PinAttribute(Name = "Points", Visibility = VL.Model.PinVisibility.Visible)] out VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> Points_Out, [VL.Core.CompilerServices.PinAttribute(Name = "Ids", Visibility = VL.Model.PinVisibility.Visible)] out VL.Lib.Collections.Spread<int> Ids_Out, [VL.Core.CompilerServices.PinAttribute(Name = "Idle", Visibility = VL.Model.PinVisibility.Visible)] out bool Idle_Out)
        {
            var ctx = this.__GetContext__();
            // Snapshot of the id counter from the previous call. AddRemovePoints receives it and
            // returns the next counter value in __38.
            var __6 = this.Current_Id;
            // Reads the static value shared by every instance of this type and passes it unchanged
            // to the undo step further down.
            var __7 = __slot_KaAcqAMuAScPCjPzTjNZAy;
            // Points stored by the previous call; these are edited this call unless the reader's
            // output replaces them.
            var __0 = this.Points;
            // The reader is stepped on every call with the path and Load flag. Its new instance
            // goes to __10, a loaded spread to __8, and a boolean to __9 that decides the switch
            // on the next line.
            var __10 = this.__p_LZck7GBcmGEP4q7TDdTuW8.Update<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(File_Path_In, Load_In, out var __8, out var __9);
            VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> __11;
            // Chooses between the previous points and the reader's spread according to __9. This
            // keeps one point list flowing through the rest of the pipeline whether or not a file
            // was loaded this call.
            _CoreLibBasics_.Control._Operations_.Switch_Boolean(__9, __0, __8, out __11);
            VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> __12;
            // Applies the Locked_In flags to the chosen points before any hover or manipulation,
            // so the later steps see the lock state of this call.
            _VL_Editors_.Editors._Operations_.SetLockState<Stride.Core.Mathematics.Vector3, System.Collections.Generic.IEnumerable<bool>>(__11, Locked_In, out __12);
            // Breaks the controls record into its fifteen parts. Only __16, __20, __21, __26 and
            // __27 are used directly below, while the manipulator still receives the whole record.
            PointEditor_Controls_In.Split(out var __13, out var __14, out var __15, out var __16, out var __17, out var __18, out var __19, out var __20, out var __21, out var __22, out var __23, out var __24, out var __25, out var __26, out var __27);
            var __28 = false;
            VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> __29;
            // Hover by keys gets control parts __20 and __21 plus a constant false as its fourth
            // argument.
            _VL_Editors_.Editors._Operations_.HoverWithKeys<Stride.Core.Mathematics.Vector3, __AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(__12, __20, __21, __28, out __29);
            // Steps the manipulator with the hovered points, both control records, the sizes, the
            // view projection and the camera idle flag. __31 carries the manipulated points on to
            // AddRemovePoints. __33, __35, __36, __37, __73 and __74 feed the state record, and
            // __33 also drives the edge detector and the Idle output.
            var __30 = this.__p_VQA2VYDYO7PMaU88IbuVOr.Update(__29, PointEditor_Controls_In, Gizmo_Controls_In, Step_Size_In, Gizmo_Size_In, View_Projection_In, Camera_Idle_In, Pick_Size_In, out var __31, out var __32, out var __33, out var __34, out var __35, out var __36, out var __37, out var __73, out var __74);
            int __38;
            VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> __39;
            // Adds Points_To_Add_In when Add_In is set, or clears when Clear_In is set, using
            // control part __16. The starting id comes from __6, and __38 is the counter to store
            // for the next call.
            _VL_Editors_.Editors._Operations_.AddRemovePoints<Stride.Core.Mathematics.Vector3, System.Collections.Generic.IEnumerable<Stride.Core.Mathematics.Vector3>, __AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(__6, __31, Points_To_Add_In, Add_In, Clear_In, __16, out __38, out __39);
            // Edge detection on the manipulator's __33 flag; only its second output, __42, is
            // used.
            var __40 = this.__p_VtbFLzMZ6a6PSMU8DGDF2B.Update(__33, out var __41, out var __42);
            var __75 = default(bool);
            // Add_In OR __42 becomes the boolean that the undo step receives. So an add, or the
            // edge reported by the edge detector, reaches the undo step on the same call.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(Add_In, __42, out __75);
            VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> __44;
            int __45;
            int __46;
            // The undo step receives the edited points, the shared static value, that boolean and
            // control parts __26 and __27. Its spread __44 is the final point list for this call;
            // stored, written to file and output. Its two ints go into the two instance slots.
            var __43 = this.__p_RuJfUqfdxNTPLXe0oAyoc5.Update<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(Clear_In, __39, __7, __75, __26, __27, out __44, out __45, out __46);
            System.Collections.Generic.IEnumerable<EditablePoint_R<Stride.Core.Mathematics.Vector3>> __47 = __44;
            // The state output starts from a default record and is filled by Join. The positions
            // that get false, 0 and a default controls record are constant on every call, not
            // taken from the inputs.
            var __48 = global::_VL_Editors_.Editors.PointEditorState_R<Stride.Core.Mathematics.Vector3, float, bool, bool, bool, bool, Stride.Core.Mathematics.Vector3>.CreateDefault<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>();
            var __49 = false;
            var __50 = 0.0F;
            var __51 = global::_VL_Editors_.Editors.PointEditorControlsData_R.CreateDefault();
            var __52 = __48.Join(__47, Pick_Size_In, __33, __35, __36, __37, __73, __49, __74, __50, __51);
            // The constant 1 makes the condition below always true, so the writer is stepped on
            // every call with the final points. Whether it saves depends only on Save_In inside
            // the writer.
            var __53 = 1;
            var __54 = this.__p_R8vcVZlFr3EMebkmsYL3js;
            if (__53 != 0)
            {
                __54 = this.__p_R8vcVZlFr3EMebkmsYL3js.Update(__44, File_Path_In, Save_In);
            }
            var __55 = default(bool);
            // Idle is derived as NOT(__33 OR __26 OR __27). For example, if the manipulator
            // reports __33 true, Idle_Out is false whatever the two control parts are.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(__33, __26, out __55);
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(__55, __27, out __55);
            var __56 = default(bool);
            _CoreLibBasics_.Primitive.Boolean._Operations_.NOT(__55, out __56);
            // Builders for the two output spreads are handed the spreads cached from the previous
            // call. The new spreads are then cached again below so the next call can pass them in.
            var __57 = VL.Core.Utils.CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Vector3>(this.__cp_IT4rz7bXxXcMrIM5RZdjOn, 16);
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __58 = default;
            var __59 = VL.Core.Utils.CollectionBuilders.GetBuilder<int>(this.__cp_UuNsgqUKqIFMQdB1gYMecy, 16);
            VL.Lib.Collections.Spread<int> __60 = default;
            try
            {
                var __61 = 0;
                // Walks the final points directly as a span. An empty point list skips the loop
                // and commits two empty spreads.
                var span = VL.Core.CompilerServices.CollectionExtensions.AsSpan(__44);
                for (int i = 0; i < span.Length; i++)
                {
                    // Each editable point splits into seven parts. The first (the position) goes
                    // to Points_Out and the seventh to Ids_Out, so both outputs keep the same
                    // order and length as __44.
                    span[i].Split(out var __65, out var __66, out var __67, out var __68, out var __69, out var __70, out var __71);
                    __57.Add(__65);
                    __59.Add(__71);
                    __61++;
                }
            }
            finally
            {
                // Committing in finally means both output spreads are produced even if a Split or
                // Add throws partway through the loop.
                __58 = __57.Commit();
                __60 = __59.Commit();
            }
            PointEditor_State_Out = __52;
            Points_Out = __58;
            Ids_Out = __60;
            Idle_Out = __56;
            var __72 = this;
            // In an immutable context the receiver must not change. A new instance is made only
            // when at least one stored value differs from the new one, so an unchanged call
            // returns this.
            if (this.__GetContext__().IsImmutable) 
            {
                if (!(System.Collections.Generic.EqualityComparer<Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>.Default.Equals(__10, this.__p_LZck7GBcmGEP4q7TDdTuW8) && 
                     System.Collections.Generic.EqualityComparer<PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>.Default.Equals(__30, this.__p_VQA2VYDYO7PMaU88IbuVOr) && 
                     System.Collections.Generic.EqualityComparer<_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>.Default.Equals(__40, this.__p_VtbFLzMZ6a6PSMU8DGDF2B) && 
                     System.Collections.Generic.EqualityComparer<_CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>.Default.Equals(__43, this.__p_RuJfUqfdxNTPLXe0oAyoc5) && 
                     System.Collections.Generic.EqualityComparer<Writer_VWy4rC6UCb0Nm7X4PoUFet>.Default.Equals(__54, this.__p_R8vcVZlFr3EMebkmsYL3js) && 
                     __45 == this.__slot_RLe1lTrl43tLEyW1Oh2q3K && 
                     __46 == this.__slot_F33WUGFGci9PhojRCofxvV && 
                     System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.Default.Equals(__44, this.Points) && 
                     System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>.Default.Equals(__58, this.__cp_IT4rz7bXxXcMrIM5RZdjOn) && 
                     System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<int>>.Default.Equals(__60, this.__cp_UuNsgqUKqIFMQdB1gYMecy) && 
                     __38 == this.Current_Id))
                {
                    // The copy constructor first takes over every field of this, then each field
                    // is overwritten with its new value. The caller must keep the returned
                    // instance, or the step is lost.
                    __72 = new PointEditor_QJexiIR3G9OL3pu257uaG0(this);
                    __72.__p_LZck7GBcmGEP4q7TDdTuW8 = __10;
                    __72.__p_VQA2VYDYO7PMaU88IbuVOr = __30;
                    __72.__p_VtbFLzMZ6a6PSMU8DGDF2B = __40;
                    __72.__p_RuJfUqfdxNTPLXe0oAyoc5 = __43;
                    __72.__p_R8vcVZlFr3EMebkmsYL3js = __54;
                    __72.__slot_RLe1lTrl43tLEyW1Oh2q3K = __45;
                    __72.__slot_F33WUGFGci9PhojRCofxvV = __46;
                    __72.Points = __44;
                    __72.__cp_IT4rz7bXxXcMrIM5RZdjOn = __58;
                    __72.__cp_UuNsgqUKqIFMQdB1gYMecy = __60;
                    __72.Current_Id = __38;
                }
            }
            else
            {
                // Mutable context: the same eleven fields are updated in place and this is
                // returned.
                this.__p_LZck7GBcmGEP4q7TDdTuW8 = __10;
                this.__p_VQA2VYDYO7PMaU88IbuVOr = __30;
                this.__p_VtbFLzMZ6a6PSMU8DGDF2B = __40;
                this.__p_RuJfUqfdxNTPLXe0oAyoc5 = __43;
                this.__p_R8vcVZlFr3EMebkmsYL3js = __54;
                this.__slot_RLe1lTrl43tLEyW1Oh2q3K = __45;
                this.__slot_F33WUGFGci9PhojRCofxvV = __46;
                this.__cp_IT4rz7bXxXcMrIM5RZdjOn = __58;
                this.__cp_UuNsgqUKqIFMQdB1gYMecy = __60;
                this.Points = __44;
                this.Current_Id = __38;
            }
            return __72;
        }
        
        /// <summary>
        /// Second phase of Create: creates each child with its own sub-context of Node_Context,
        /// then resets points, counters and cached output spreads to their empty or zero start
        /// values.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public PointEditor_QJexiIR3G9OL3pu257uaG0 __Create__([VL.Core.CompilerServices.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhaustion,
            // before deep nesting of child creation can overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var ctx = Node_Context;
            var manipulator = PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.Create<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(ctx.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "VQP1VXYEN9BVwF15RxaOEy", 153219u));
            var togEdge = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.Create(ctx.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "VtwFXcFA7j6MNIQ1GEWW0A", 153239u));
            var undo = _CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.Create<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(ctx.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "RuJfUqfdxNTPLXe0oAyoc5", 153246u));
            var reader = Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.Create<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(ctx.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "LZvf5IOfaBUC9k5ALcThK6", 153336u));
            var writer = Writer_VWy4rC6UCb0Nm7X4PoUFet.Create(ctx.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "R8ngWJgMl3FPtrtwsCL9lm", 153342u));
            // Start state: no points, id counter 0, both undo slots 0, and empty cached output
            // spreads.
            this.Points = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditablePoint_R<Stride.Core.Mathematics.Vector3>>();
            this.Current_Id = 0;
            this.__slot_RLe1lTrl43tLEyW1Oh2q3K = 0;
            this.__slot_F33WUGFGci9PhojRCofxvV = 0;
            this.__cp_IT4rz7bXxXcMrIM5RZdjOn = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            this.__cp_UuNsgqUKqIFMQdB1gYMecy = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            this.__p_VQA2VYDYO7PMaU88IbuVOr = manipulator;
            this.__p_VtbFLzMZ6a6PSMU8DGDF2B = togEdge;
            this.__p_RuJfUqfdxNTPLXe0oAyoc5 = undo;
            this.__p_LZck7GBcmGEP4q7TDdTuW8 = reader;
            this.__p_R8vcVZlFr3EMebkmsYL3js = writer;
            return this;
        }
        
        /// <summary>
        /// Counterpart of __Create__ for the default context. The fields get the same start values,
        /// and the children come from their CreateDefault methods instead of sub-contexts.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
        [return: VL.Core.CompilerServices.PinAttribute(Name = "Output")]
        public PointEditor_QJexiIR3G9OL3pu257uaG0 __CreateDefault__()
        {
            _ = VL.Core.NodeContext.Default;
            this.Points = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditablePoint_R<Stride.Core.Mathematics.Vector3>>();
            this.Current_Id = 0;
            this.__slot_RLe1lTrl43tLEyW1Oh2q3K = 0;
            this.__slot_F33WUGFGci9PhojRCofxvV = 0;
            this.__cp_IT4rz7bXxXcMrIM5RZdjOn = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3>();
            this.__cp_UuNsgqUKqIFMQdB1gYMecy = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<int>();
            // Field order here differs from __Create__; each assignment is independent, so the
            // order has no effect.
            this.__p_LZck7GBcmGEP4q7TDdTuW8 = Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.CreateDefault<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>();
            this.__p_VQA2VYDYO7PMaU88IbuVOr = PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.CreateDefault();
            this.__p_VtbFLzMZ6a6PSMU8DGDF2B = _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr.CreateDefault();
            this.__p_RuJfUqfdxNTPLXe0oAyoc5 = _CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.CreateDefault();
            this.__p_R8vcVZlFr3EMebkmsYL3js = Writer_VWy4rC6UCb0Nm7X4PoUFet.CreateDefault();
            return this;
        }
        
        /// <summary>
        /// Disposes only the five child node fields, each through the shielded helper. Points and
        /// the cached spreads are not disposed.
        /// </summary>
        public void Dispose()
        {
            this.__GetContext__();
            // Each child is disposed in its own call, so the helper handles each of the five
            // children separately.
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_LZck7GBcmGEP4q7TDdTuW8);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_VQA2VYDYO7PMaU88IbuVOr);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_VtbFLzMZ6a6PSMU8DGDF2B);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_RuJfUqfdxNTPLXe0oAyoc5);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_R8vcVZlFr3EMebkmsYL3js);
        }
        
        /// <summary>
        /// Explicit IDisposable entry: makes this node's service registry current if none is, for
        /// the duration of Dispose, and restores the previous state when the using block ends.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Parameterless constructor; it leaves the child fields null, so Create, CreateDefault or
        /// __With__ must supply state before Update runs.
        /// </summary>
        public PointEditor_QJexiIR3G9OL3pu257uaG0()
        {
        }
        
        /// <summary>
        /// Stores context and identity in the base object only; __Create__ or __CreateDefault__
        /// must follow.
        /// </summary>
        public PointEditor_QJexiIR3G9OL3pu257uaG0(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Takes over every state field value from other. Update and __WITH__ use it as the base of
        /// a new instance before overwriting the changed fields.
        /// </summary>
        public PointEditor_QJexiIR3G9OL3pu257uaG0(PointEditor_QJexiIR3G9OL3pu257uaG0 other) : base(other)
        {
            this.Points = other.Points;
            this.Current_Id = other.Current_Id;
            this.__slot_RLe1lTrl43tLEyW1Oh2q3K = other.__slot_RLe1lTrl43tLEyW1Oh2q3K;
            this.__slot_F33WUGFGci9PhojRCofxvV = other.__slot_F33WUGFGci9PhojRCofxvV;
            this.__p_LZck7GBcmGEP4q7TDdTuW8 = other.__p_LZck7GBcmGEP4q7TDdTuW8;
            this.__p_VQA2VYDYO7PMaU88IbuVOr = other.__p_VQA2VYDYO7PMaU88IbuVOr;
            this.__p_VtbFLzMZ6a6PSMU8DGDF2B = other.__p_VtbFLzMZ6a6PSMU8DGDF2B;
            this.__p_RuJfUqfdxNTPLXe0oAyoc5 = other.__p_RuJfUqfdxNTPLXe0oAyoc5;
            this.__p_R8vcVZlFr3EMebkmsYL3js = other.__p_R8vcVZlFr3EMebkmsYL3js;
            this.__cp_IT4rz7bXxXcMrIM5RZdjOn = other.__cp_IT4rz7bXxXcMrIM5RZdjOn;
            this.__cp_UuNsgqUKqIFMQdB1gYMecy = other.__cp_UuNsgqUKqIFMQdB1gYMecy;
        }
        
        /// <summary>
        /// Rebuilds the node from a name-to-value map. GetValueOrExisting returns the map entry for
        /// a key when present and otherwise the current field. Missing keys therefore keep existing
        /// state, and __WITH__ then decides whether a new instance is needed.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The key for each child field is __p_ followed by the PersistentId in that child's
            // ElementAttribute. Points, Current_Id, the two slots and the cached spreads use their
            // field names as keys.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>(values, "Points", ref Points),
                VL.AppServices.CompilationHelper.GetValueOrExisting<int>(values, "Current_Id", ref Current_Id),
                VL.AppServices.CompilationHelper.GetValueOrExisting<int>(values, "__slot_RLe1lTrl43tLEyW1Oh2q3K", ref __slot_RLe1lTrl43tLEyW1Oh2q3K),
                VL.AppServices.CompilationHelper.GetValueOrExisting<int>(values, "__slot_F33WUGFGci9PhojRCofxvV", ref __slot_F33WUGFGci9PhojRCofxvV),
                VL.AppServices.CompilationHelper.GetValueOrExisting<Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>(values, "__p_LZvf5IOfaBUC9k5ALcThK6", ref __p_LZck7GBcmGEP4q7TDdTuW8),
                VL.AppServices.CompilationHelper.GetValueOrExisting<PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>(values, "__p_VQP1VXYEN9BVwF15RxaOEy", ref __p_VQA2VYDYO7PMaU88IbuVOr),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>(values, "__p_VtwFXcFA7j6MNIQ1GEWW0A", ref __p_VtbFLzMZ6a6PSMU8DGDF2B),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>(values, "__p_RuJfUqfdxNTPLXe0oAyoc5", ref __p_RuJfUqfdxNTPLXe0oAyoc5),
                VL.AppServices.CompilationHelper.GetValueOrExisting<Writer_VWy4rC6UCb0Nm7X4PoUFet>(values, "__p_R8ngWJgMl3FPtrtwsCL9lm", ref __p_R8vcVZlFr3EMebkmsYL3js),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>(values, "__cp_IT4rz7bXxXcMrIM5RZdjOn", ref __cp_IT4rz7bXxXcMrIM5RZdjOn),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Collections.Spread<int>>(values, "__cp_UuNsgqUKqIFMQdB1gYMecy", ref __cp_UuNsgqUKqIFMQdB1gYMecy));
        }
        
        /// <summary>
        /// Applies a full set of field values using the same rule as the end of Update. In an
        /// immutable context it copies only when some value differs; otherwise it assigns in place.
        /// </summary>
        internal PointEditor_QJexiIR3G9OL3pu257uaG0 __WITH__(VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> Points, int Current_Id, int __slot_RLe1lTrl43tLEyW1Oh2q3K, int __slot_F33WUGFGci9PhojRCofxvV, Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>> __p_LZck7GBcmGEP4q7TDdTuW8, PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>> __p_VQA2VYDYO7PMaU88IbuVOr, _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr __p_VtbFLzMZ6a6PSMU8DGDF2B, _CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>> __p_RuJfUqfdxNTPLXe0oAyoc5, Writer_VWy4rC6UCb0Nm7X4PoUFet __p_R8vcVZlFr3EMebkmsYL3js, VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __cp_IT4rz7bXxXcMrIM5RZdjOn, VL.Lib.Collections.Spread<int> __cp_UuNsgqUKqIFMQdB1gYMecy)
        {
            var result = this;
            if (this.__GetContext__().IsImmutable)
            {
                // Every one of the eleven values must match for the receiver to be returned
                // unchanged. For example, a map that changes only Current_Id from 3 to 4 fails the
                // check and yields a new instance.
                if (!(System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>.Default.Equals(Points, this.Points) &&
                      Current_Id == this.Current_Id &&
                      __slot_RLe1lTrl43tLEyW1Oh2q3K == this.__slot_RLe1lTrl43tLEyW1Oh2q3K &&
                      __slot_F33WUGFGci9PhojRCofxvV == this.__slot_F33WUGFGci9PhojRCofxvV &&
                      System.Collections.Generic.EqualityComparer<Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>.Default.Equals(__p_LZck7GBcmGEP4q7TDdTuW8, this.__p_LZck7GBcmGEP4q7TDdTuW8) &&
                      System.Collections.Generic.EqualityComparer<PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>.Default.Equals(__p_VQA2VYDYO7PMaU88IbuVOr, this.__p_VQA2VYDYO7PMaU88IbuVOr) &&
                      System.Collections.Generic.EqualityComparer<_CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr>.Default.Equals(__p_VtbFLzMZ6a6PSMU8DGDF2B, this.__p_VtbFLzMZ6a6PSMU8DGDF2B) &&
                      System.Collections.Generic.EqualityComparer<_CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>>>.Default.Equals(__p_RuJfUqfdxNTPLXe0oAyoc5, this.__p_RuJfUqfdxNTPLXe0oAyoc5) &&
                      System.Collections.Generic.EqualityComparer<Writer_VWy4rC6UCb0Nm7X4PoUFet>.Default.Equals(__p_R8vcVZlFr3EMebkmsYL3js, this.__p_R8vcVZlFr3EMebkmsYL3js) &&
                      System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3>>.Default.Equals(__cp_IT4rz7bXxXcMrIM5RZdjOn, this.__cp_IT4rz7bXxXcMrIM5RZdjOn) &&
                      System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<int>>.Default.Equals(__cp_UuNsgqUKqIFMQdB1gYMecy, this.__cp_UuNsgqUKqIFMQdB1gYMecy)))
                {
                    // New instance based on this, then every field is taken from the arguments,
                    // including those that already matched.
                    result = new PointEditor_QJexiIR3G9OL3pu257uaG0(this);
                    result.Points = Points;
                    result.Current_Id = Current_Id;
                    result.__slot_RLe1lTrl43tLEyW1Oh2q3K = __slot_RLe1lTrl43tLEyW1Oh2q3K;
                    result.__slot_F33WUGFGci9PhojRCofxvV = __slot_F33WUGFGci9PhojRCofxvV;
                    result.__p_LZck7GBcmGEP4q7TDdTuW8 = __p_LZck7GBcmGEP4q7TDdTuW8;
                    result.__p_VQA2VYDYO7PMaU88IbuVOr = __p_VQA2VYDYO7PMaU88IbuVOr;
                    result.__p_VtbFLzMZ6a6PSMU8DGDF2B = __p_VtbFLzMZ6a6PSMU8DGDF2B;
                    result.__p_RuJfUqfdxNTPLXe0oAyoc5 = __p_RuJfUqfdxNTPLXe0oAyoc5;
                    result.__p_R8vcVZlFr3EMebkmsYL3js = __p_R8vcVZlFr3EMebkmsYL3js;
                    result.__cp_IT4rz7bXxXcMrIM5RZdjOn = __cp_IT4rz7bXxXcMrIM5RZdjOn;
                    result.__cp_UuNsgqUKqIFMQdB1gYMecy = __cp_UuNsgqUKqIFMQdB1gYMecy;
                }
            }
            else
            {
                // Mutable path: all eleven fields are overwritten in place and the same object is
                // returned.
                this.Points = Points;
                this.Current_Id = Current_Id;
                this.__slot_RLe1lTrl43tLEyW1Oh2q3K = __slot_RLe1lTrl43tLEyW1Oh2q3K;
                this.__slot_F33WUGFGci9PhojRCofxvV = __slot_F33WUGFGci9PhojRCofxvV;
                this.__p_LZck7GBcmGEP4q7TDdTuW8 = __p_LZck7GBcmGEP4q7TDdTuW8;
                this.__p_VQA2VYDYO7PMaU88IbuVOr = __p_VQA2VYDYO7PMaU88IbuVOr;
                this.__p_VtbFLzMZ6a6PSMU8DGDF2B = __p_VtbFLzMZ6a6PSMU8DGDF2B;
                this.__p_RuJfUqfdxNTPLXe0oAyoc5 = __p_RuJfUqfdxNTPLXe0oAyoc5;
                this.__p_R8vcVZlFr3EMebkmsYL3js = __p_R8vcVZlFr3EMebkmsYL3js;
                this.__cp_IT4rz7bXxXcMrIM5RZdjOn = __cp_IT4rz7bXxXcMrIM5RZdjOn;
                this.__cp_UuNsgqUKqIFMQdB1gYMecy = __cp_UuNsgqUKqIFMQdB1gYMecy;
            }
            return result;
        }
        
        /// <summary>
        /// Id counter: read at the start of Update, passed to AddRemovePoints, and replaced by the
        /// value it returns.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153173UL, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "I4EPcH0gVxwOd0RBzh9vmW", Name = "Current Id")]
        public int Current_Id = 0;
        
        /// <summary>
        /// Holds the first int output of the undo step from the last Update. Update writes it and
        /// compares it but does not read it as an input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153256UL, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RLe1lTrl43tLEyW1Oh2q3K", Name = "__slot_RLe1lTrl43tLEyW1Oh2q3K")]
        public int __slot_RLe1lTrl43tLEyW1Oh2q3K = 0;
        
        /// <summary>
        /// Holds the second int output of the undo step, handled the same way as the slot above.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153257UL, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "F33WUGFGci9PhojRCofxvV", Name = "__slot_F33WUGFGci9PhojRCofxvV")]
        public int __slot_F33WUGFGci9PhojRCofxvV = 0;
        
        /// <summary>
        /// Static, so one value is shared by every instance of this type. Update passes it to the
        /// undo step on every call, and changing it affects all editors at once.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153206UL, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KaAcqAMuAScPCjPzTjNZAy", Name = "__slot_KaAcqAMuAScPCjPzTjNZAy")]
        public static int __slot_KaAcqAMuAScPCjPzTjNZAy = 50;
        
        /// <summary>
        /// Manipulator child; replaced by the instance its own Update returns on each call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153219UL, IsManaged = true, IsAutoGenerated = true, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VQP1VXYEN9BVwF15RxaOEy", Name = "PointManipulator3d")]
        public _VL_Editors_.Editors._3D.PointManipulator3d_GQIA7vZy239LZeN2s3lf2n<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>> __p_VQA2VYDYO7PMaU88IbuVOr;
        
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153239UL, IsManaged = true, IsAutoGenerated = true, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VtwFXcFA7j6MNIQ1GEWW0A", Name = "TogEdge")]
        public _CoreLibBasics_.Control.TogEdge_GJoUlOOEtqiM4g67HVecyr __p_VtbFLzMZ6a6PSMU8DGDF2B;
        
        /// <summary>
        /// Undo child whose point-spread output becomes the stored Points and the source of both
        /// output spreads.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153246UL, IsManaged = true, IsAutoGenerated = true, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "RuJfUqfdxNTPLXe0oAyoc5", Name = "Undo")]
        public _CoreLibBasics_.Control.Undo_T3rhyhgvpyhMjGurjjnyNr<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>> __p_RuJfUqfdxNTPLXe0oAyoc5;
        
        /// <summary>
        /// Reader child; its outputs decide whether the stored points are used or replaced at the
        /// start of Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153336UL, IsManaged = true, IsAutoGenerated = true, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "LZvf5IOfaBUC9k5ALcThK6", Name = "Reader")]
        public _VL_Editors_.Editors.Reader_DvpMZgosWbNMOtBUTedvT1<VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>>> __p_LZck7GBcmGEP4q7TDdTuW8;
        
        /// <summary>
        /// Writer child, stepped on every Update with the final points, the file path and Save_In.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153342UL, IsManaged = true, IsAutoGenerated = true, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "R8ngWJgMl3FPtrtwsCL9lm", Name = "Writer")]
        public _VL_Editors_.Editors.Writer_VWy4rC6UCb0Nm7X4PoUFet __p_R8vcVZlFr3EMebkmsYL3js;
        
        /// <summary>
        /// Final point list of the last Update, after the undo step. It is the starting list for
        /// the next call unless the reader's switch chooses otherwise.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 153172UL, DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Un7gI6kLxLrOmKqw5NLACv", Name = "Points")]
        public VL.Lib.Collections.Spread<EditablePoint_R<Stride.Core.Mathematics.Vector3>> Points;
        
        /// <summary>
        /// Points_Out from the last Update, handed to the position builder on the next call and
        /// compared for change detection.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<Stride.Core.Mathematics.Vector3> __cp_IT4rz7bXxXcMrIM5RZdjOn;
        
        /// <summary>
        /// Ids_Out from the last Update, used the same way as the position cache above.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
        public VL.Lib.Collections.Spread<int> __cp_UuNsgqUKqIFMQdB1gYMecy;
    }
}
