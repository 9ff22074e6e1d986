/*
 * Bundles one pointer position, one selection rectangle and thirteen input flags into a record
 * that is treated as a value. Create and CreateDefault both fill every field with a default
 * vector, a default rectangle or false. CreateDefault also caches its instance in the static
 * __DEFAULT__. Join and __WITH__ compare incoming values with the current fields: they return the
 * same instance when every value matches, and otherwise a fresh copy carrying all the new values.
 * Split reads every field back out without changing anything, and __With__ feeds a name-keyed
 * dictionary into __WITH__.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

#pragma warning disable 0219

namespace _VL_Editors_.Editors
{
    /// <summary>
    /// Every field is public and writable, but Join and __WITH__ never write to the instance they
    /// are called on; they write only to a new copy. A caller can therefore keep an old reference
    /// and still see the old state.
    /// </summary>
    [System.Serializable]
    [ElementAttribute(TracingId=159520u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="CMMCJGkyan8Oixr6sXEyEm", Name="PointEditorControlsData")]
    [NameAttribute("PointEditorControlsData")]
    [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed)]
    public sealed class PointEditorControlsData_R : PatchedObject, IDisposable
    {
        /// <summary>
        /// Builds a new instance in three steps: make the context immutable, construct the instance
        /// with a fresh identity, then let __Create__ set every field to its start value.
        /// </summary>
        [CreateNewAttribute()]
        [ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="QFkVcHgAyL3QTHjOOUlVS1", Name="Create")]
        [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed)]
        [return: PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static  PointEditorControlsData_R Create(
            [PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)]
             VL.Core.NodeContext Node_Context)
        {
            // The reassigned context is the one handed both to the constructor and to __Create__,
            // so the instance is built with the immutable variant.
            Node_Context = Node_Context.WithIsImmutable(true);
            
            // Until __Create__ runs, the fields hold only the language defaults from construction.
            var _this = new PointEditorControlsData_R(Node_Context, NewIdentity());
            return _this.__Create__(Node_Context);
        }

        /// <summary>
        /// Returns one shared default instance, built lazily, instead of allocating a new one on
        /// each call.
        /// </summary>
        [CreateDefaultAttribute()]
        [ElementAttribute(Name="CreateDefault")]
        [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed | VL.Core.SymbolSmell.FlagsSmell)]
        [return: PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static PointEditorControlsData_R CreateDefault()
        {
            // The first call builds the instance and stores it in __DEFAULT__, and every later
            // call returns that same object. A write to its public fields is therefore seen by
            // every holder of the default.
            return __DEFAULT__ ?? (__DEFAULT__ = new PointEditorControlsData_R(VL.Core.NodeContext.Default.WithIsImmutable(true), NewIdentity()).__CreateDefault__());
        }

        /// <summary>
        /// Compared in Join and __WITH__ with the vector's != operator, so any component difference
        /// counts as a change.
        /// </summary>
        [ElementAttribute(TracingId=159522u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="V0X50I5dyBbNro3y9f7SdT", Name="Pointer Position")]
        public Stride.Core.Mathematics.Vector2 Pointer_Position;

        [ElementAttribute(TracingId=159523u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="F2Tix9AdgEfLQn257SMI3G", Name="Mouse Pressed")]
        public bool Mouse_Pressed;

        /// <summary>
        /// Compared through EqualityComparer&lt;RectangleF&gt;.Default, which uses the rectangle's
        /// own equality.
        /// </summary>
        [ElementAttribute(TracingId=159524u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="FSS7oevjcd6NU4wUTUqi3w", Name="Selection")]
        public Stride.Core.Mathematics.RectangleF Selection;

        [ElementAttribute(TracingId=159525u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="LvrF37zteuFN9TcDM6iFgz", Name="Remove Selected")]
        public bool Remove_Selected;

        [ElementAttribute(TracingId=159526u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="HJajbHtvxgHPaR319kaAyh", Name="Control")]
        public bool Control;

        [ElementAttribute(TracingId=159527u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="PuMrHBMCWp1OBFQTS3hQab", Name="Shift")]
        public bool Shift;

        [ElementAttribute(TracingId=159528u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="OsMZW7GFD3SNo8CCGUdg9S", Name="Select All")]
        public bool Select_All;

        [ElementAttribute(TracingId=159529u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="PnIcOsxnZQpNdUcRSrgdNq", Name="Scale")]
        public bool Scale;

        [ElementAttribute(TracingId=159530u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="LV51BlpsKLeMtBwCmVPYRF", Name="Rotate")]
        public bool Rotate;

        [ElementAttribute(TracingId=159531u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="JEFDtPxQoNVM8FCwus0hTr", Name="Translate")]
        public bool Translate;

        [ElementAttribute(TracingId=159532u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="DMQqyptMCi1OSwNgvnhxap", Name="Undo")]
        public bool Undo;

        [ElementAttribute(TracingId=159533u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="KxFg1xYh2ojMknJynTfll8", Name="Redo")]
        public bool Redo;

        /// <summary>
        /// Space, Hover_Next and Hover_Previous are declared after Redo. Join and Split take them
        /// right after Shift, while the copy constructor, __Create__ and __WITH__ follow
        /// declaration order.
        /// </summary>
        [ElementAttribute(TracingId=159572u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="EiVC05eCrUVLbumzNB2xIO", Name="Space")]
        public bool Space;

        [ElementAttribute(TracingId=159576u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="V0cggoGb79VLLvKociObzs", Name="Hover Next")]
        public bool Hover_Next;

        [ElementAttribute(TracingId=159580u, DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="LmGSRf05Vt7PXIMZathn6b", Name="Hover Previous")]
        public bool Hover_Previous;

        /// <summary>
        /// Returns a record holding exactly the given fifteen values, reusing this instance when
        /// nothing differs. A caller can detect "no change" by reference equality on the result.
        /// </summary>
        [ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="LVtrZmvibpVQP7RoUduLJN", Name="Join")]
        [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed)]
        [return: PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public  PointEditorControlsData_R Join(
            [PinAttribute("Pointer Position", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             Stride.Core.Mathematics.Vector2 Pointer_Position_In,
            [PinAttribute("Mouse Pressed", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Mouse_Pressed_In,
            [PinAttribute("Selection", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             Stride.Core.Mathematics.RectangleF Selection_In,
            [PinAttribute("Remove Selected", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Remove_Selected_In,
            [PinAttribute("Control", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Control_In,
            [PinAttribute("Shift", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Shift_In,
            [PinAttribute("Space", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Space_In,
            [PinAttribute("Hover Next", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Hover_Next_In,
            [PinAttribute("Hover Previous", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Hover_Previous_In,
            [PinAttribute("Select All", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Select_All_In,
            [PinAttribute("Scale", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Scale_In,
            [PinAttribute("Rotate", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Rotate_In,
            [PinAttribute("Translate", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Translate_In,
            [PinAttribute("Undo", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Undo_In,
            [PinAttribute("Redo", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
             bool Redo_In)
        {
            // Fetches the context and discards the value, so nothing from it reaches the result.
            _ = this.__GetContext__();
            // Starts from this instance, so the unchanged case returns the caller's own reference
            // without allocating.
            var clone = this;
            // The leading false lets each field add one uniform "or differs" term. A single
            // differing field is enough to take the copy branch. For example, if only
            // Mouse_Pressed_In is true while the field is false, the condition is true and all
            // fifteen fields are replaced.
            if ((((((((((((((((false 
                || (Pointer_Position_In != this.Pointer_Position)) 
                || (Mouse_Pressed_In != this.Mouse_Pressed)) 
                || (!EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(Selection_In, this.Selection))) 
                || (Remove_Selected_In != this.Remove_Selected)) 
                || (Control_In != this.Control)) 
                || (Shift_In != this.Shift)) 
                || (Space_In != this.Space)) 
                || (Hover_Next_In != this.Hover_Next)) 
                || (Hover_Previous_In != this.Hover_Previous)) 
                || (Select_All_In != this.Select_All)) 
                || (Scale_In != this.Scale)) 
                || (Rotate_In != this.Rotate)) 
                || (Translate_In != this.Translate)) 
                || (Undo_In != this.Undo)) 
                || (Redo_In != this.Redo)))
            {
                {
                    // The copy constructor duplicates all fields plus the base state. Every field
                    // is then overwritten below, so only the base state actually survives from
                    // this instance.
                    clone = new PointEditorControlsData_R(this);
                    clone.Pointer_Position = Pointer_Position_In;
                    clone.Mouse_Pressed = Mouse_Pressed_In;
                    clone.Selection = Selection_In;
                    clone.Remove_Selected = Remove_Selected_In;
                    clone.Control = Control_In;
                    clone.Shift = Shift_In;
                    clone.Space = Space_In;
                    clone.Hover_Next = Hover_Next_In;
                    clone.Hover_Previous = Hover_Previous_In;
                    clone.Select_All = Select_All_In;
                    clone.Scale = Scale_In;
                    clone.Rotate = Rotate_In;
                    clone.Translate = Translate_In;
                    clone.Undo = Undo_In;
                    clone.Redo = Redo_In;
                }
            }
            // Either this instance (no difference) or the new copy (at least one difference).
            return clone;
        }

        /// <summary>
        /// Reads all fifteen fields into out values in the same order as Join's parameters, and
        /// returns this instance itself unchanged.
        /// </summary>
        [ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="OaVVbHwEAMePaiM2vSy1iK", Name="Split")]
        [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed)]
        [return: PinAttribute("Output", VL.Model.PinVisibility.Optional, true, VL.Model.PinGroupKind.None, 0)]
        public  PointEditorControlsData_R Split(
            [PinAttribute("Pointer Position", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out Stride.Core.Mathematics.Vector2 Pointer_Position_Out,
            [PinAttribute("Mouse Pressed", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Mouse_Pressed_Out,
            [PinAttribute("Selection", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out Stride.Core.Mathematics.RectangleF Selection_Out,
            [PinAttribute("Remove Selected", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Remove_Selected_Out,
            [PinAttribute("Control", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Control_Out,
            [PinAttribute("Shift", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Shift_Out,
            [PinAttribute("Space", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Space_Out,
            [PinAttribute("Hover Next", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Hover_Next_Out,
            [PinAttribute("Hover Previous", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Hover_Previous_Out,
            [PinAttribute("Select All", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Select_All_Out,
            [PinAttribute("Scale", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Scale_Out,
            [PinAttribute("Rotate", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Rotate_Out,
            [PinAttribute("Translate", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Translate_Out,
            [PinAttribute("Undo", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Undo_Out,
            [PinAttribute("Redo", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)]
            out bool Redo_Out)
        {
            // As in Join, the context is fetched and the value discarded; no field depends on it.
            _ = this.__GetContext__();
            Pointer_Position_Out = this.Pointer_Position;
            Mouse_Pressed_Out = this.Mouse_Pressed;
            Selection_Out = this.Selection;
            Remove_Selected_Out = this.Remove_Selected;
            Control_Out = this.Control;
            Shift_Out = this.Shift;
            Space_Out = this.Space;
            Hover_Next_Out = this.Hover_Next;
            Hover_Previous_Out = this.Hover_Previous;
            Select_All_Out = this.Select_All;
            Scale_Out = this.Scale;
            Rotate_Out = this.Rotate;
            Translate_Out = this.Translate;
            Undo_Out = this.Undo;
            Redo_Out = this.Redo;
            return this;
        }

        /// <summary>
        /// Sets the start value of every field on an instance that has just been constructed.
        /// Unlike Join, it writes to this instance directly. The Node_Context parameter is not read
        /// in the body.
        /// </summary>
        [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed)]
        [return: PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public PointEditorControlsData_R __Create__(
            [PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)]
             VL.Core.NodeContext Node_Context)
            
        {
            // Throws InsufficientExecutionStackException when too little stack remains, before any
            // field is written.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var _this = this;
            // The vector and rectangle start values come from the core library defaults rather
            // than from C# default(T).
            _this.Pointer_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            _this.Mouse_Pressed = false;
            _this.Selection = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            _this.Remove_Selected = false;
            _this.Control = false;
            _this.Shift = false;
            _this.Select_All = false;
            _this.Scale = false;
            _this.Rotate = false;
            _this.Translate = false;
            _this.Undo = false;
            _this.Redo = false;
            _this.Space = false;
            _this.Hover_Next = false;
            _this.Hover_Previous = false;
            return _this;
        }

        /// <summary>
        /// Writes the same start values as __Create__ without the stack check. CreateDefault calls
        /// it on a fresh instance built with the immutable default context.
        /// </summary>
        [SmellAttribute(VL.Core.SymbolSmell.DefaultConstructed | VL.Core.SymbolSmell.FlagsSmell)]
        [return: PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public PointEditorControlsData_R __CreateDefault__()
        {
            // Reads NodeContext.Default and discards it; no field depends on the value.
            _ = NodeContext.Default;
            var _this = this;
            _this.Pointer_Position = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            _this.Mouse_Pressed = false;
            _this.Selection = _CoreLibBasics_._2D.Rectangle._Operations_.CreateDefault();
            _this.Remove_Selected = false;
            _this.Control = false;
            _this.Shift = false;
            _this.Select_All = false;
            _this.Scale = false;
            _this.Rotate = false;
            _this.Translate = false;
            _this.Undo = false;
            _this.Redo = false;
            _this.Space = false;
            _this.Hover_Next = false;
            _this.Hover_Previous = false;;
            return _this;
        }

        /// <summary>
        /// The record holds no resource of its own; disposal only fetches the context and discards
        /// it.
        /// </summary>
        public void Dispose()
        {
            _ = this.__GetContext__();
        }

        /// <summary>
        /// Runs the public Dispose with this instance's service registry made current when no
        /// registry is current yet. The using block disposes the handle returned by
        /// MakeCurrentIfNone once Dispose returns.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Leaves every field at its C# default; none of the core library start values from
        /// __Create__ are applied.
        /// </summary>
        public PointEditorControlsData_R()
            : base()
        {
        }

        /// <summary>
        /// Passes context and identity to the base class; the fields stay at C# defaults until
        /// __Create__ or __CreateDefault__ fills them.
        /// </summary>
        public PointEditorControlsData_R(VL.Core.NodeContext context, System.UInt32 identity)
            : base(context, identity)
        {
        }

        /// <summary>
        /// Copies all fifteen fields one by one after base(other) copies the base state. Join and
        /// __WITH__ rely on this constructor for their copies. A new field must also be added here,
        /// in Join, Split, __Create__, __CreateDefault__, __With__ and __WITH__.
        /// </summary>
        public PointEditorControlsData_R(PointEditorControlsData_R other)
            : base(other)
        {
            Pointer_Position = other.Pointer_Position;
            Mouse_Pressed = other.Mouse_Pressed;
            Selection = other.Selection;
            Remove_Selected = other.Remove_Selected;
            Control = other.Control;
            Shift = other.Shift;
            Select_All = other.Select_All;
            Scale = other.Scale;
            Rotate = other.Rotate;
            Translate = other.Translate;
            Undo = other.Undo;
            Redo = other.Redo;
            Space = other.Space;
            Hover_Next = other.Hover_Next;
            Hover_Previous = other.Hover_Previous;
        }

        /// <summary>
        /// Each field is looked up by its C# name with underscores (such as "Select_All"), not by
        /// the element name with a space. A missing key falls back to the current field through the
        /// ref argument. For example, passing only {"Shift": true} to an instance whose Shift is
        /// false yields a copy that differs only in Shift.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // If every lookup yields the current values, __WITH__ finds no difference and returns
            // this instance.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Pointer_Position", ref Pointer_Position), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Mouse_Pressed", ref Mouse_Pressed), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Selection", ref Selection), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Remove_Selected", ref Remove_Selected), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Control", ref Control), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Shift", ref Shift), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Select_All", ref Select_All), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Scale", ref Scale), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Rotate", ref Rotate), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Translate", ref Translate), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Undo", ref Undo), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Redo", ref Redo), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Space", ref Space), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Hover_Next", ref Hover_Next), 
                VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Hover_Previous", ref Hover_Previous));
        }

        /// <summary>
        /// Its parameters follow field declaration order, which differs from Join's. A positional
        /// call has to follow this signature, not Join's pin order. The parameters shadow the
        /// fields, so the fields are reached only through this.
        /// </summary>
        internal PointEditorControlsData_R __WITH__(
            Stride.Core.Mathematics.Vector2 Pointer_Position, 
            bool Mouse_Pressed, 
            Stride.Core.Mathematics.RectangleF Selection, 
            bool Remove_Selected, 
            bool Control, 
            bool Shift, 
            bool Select_All, 
            bool Scale, 
            bool Rotate, 
            bool Translate, 
            bool Undo, 
            bool Redo, 
            bool Space, 
            bool Hover_Next, 
            bool Hover_Previous)
        {
            // The reference is reused when all fifteen values match, just as in Join.
            var clone = this;
            // Compares each field once, in declaration order; any single difference selects the
            // copy branch.
            if ((((((((((((((((false 
                || (Pointer_Position != this.Pointer_Position)) 
                || (Mouse_Pressed != this.Mouse_Pressed)) 
                || (!EqualityComparer<Stride.Core.Mathematics.RectangleF>.Default.Equals(Selection, this.Selection))) 
                || (Remove_Selected != this.Remove_Selected)) 
                || (Control != this.Control)) 
                || (Shift != this.Shift)) 
                || (Select_All != this.Select_All)) 
                || (Scale != this.Scale)) 
                || (Rotate != this.Rotate)) 
                || (Translate != this.Translate)) 
                || (Undo != this.Undo)) 
                || (Redo != this.Redo)) 
                || (Space != this.Space)) 
                || (Hover_Next != this.Hover_Next)) 
                || (Hover_Previous != this.Hover_Previous)))
            {
                {
                    // A fresh copy is created, so the instance this was called on keeps its old
                    // values.
                    clone = new PointEditorControlsData_R(this);
                    clone.Pointer_Position = Pointer_Position;
                    clone.Mouse_Pressed = Mouse_Pressed;
                    clone.Selection = Selection;
                    clone.Remove_Selected = Remove_Selected;
                    clone.Control = Control;
                    clone.Shift = Shift;
                    clone.Select_All = Select_All;
                    clone.Scale = Scale;
                    clone.Rotate = Rotate;
                    clone.Translate = Translate;
                    clone.Undo = Undo;
                    clone.Redo = Redo;
                    clone.Space = Space;
                    clone.Hover_Next = Hover_Next;
                    clone.Hover_Previous = Hover_Previous;
                }
            }
            return clone;
        }

        /// <summary>
        /// Stays null until the first CreateDefault call. Because it is public and writable,
        /// assigning null makes the next CreateDefault build and cache a new instance.
        /// </summary>
        [ElementAttribute(IsAutoGenerated = true)]
        public static PointEditorControlsData_R __DEFAULT__;
    }
}
