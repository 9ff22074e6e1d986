/*
 * Two VL patched node types. VL_EditorsApplication_P carries no fields: every operation on it
 * returns the instance it was called on. Reader_Bezier_3d_P<T> holds a nested Reader_P for a
 * spread of EditableBezierKnot_R<T>, and each Update passes the file path and read flag through
 * that reader. When the reader reports a change, each editable knot is converted to a
 * BezierKnot_R<T> and a new BezierSpline_R<T> is built; otherwise the spline from the previous
 * call is reused. Create or CreateDefault must run before Update, because Update reads the nested
 * reader field they set. In an immutable context every change produces a copy of the node; in a
 * mutable one the fields are overwritten in place.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.Model;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.IO;
using _VL_Bezier_Cubic_.Math;
using _CoreLibBasics_.Primitive;

namespace _VL_Editors_.Editors
{


#pragma warning disable 1591

    /// <summary>
    /// Application node with no state: Update, __With__ and __WITH__ return this, and
    /// __ReadProperty__ yields null for every key.
    /// </summary>
    [Serializable]
    [Element(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="HzGS5rVkPD7TLK6lIEmc6w", Name="VL.EditorsApplication")]
    [Name("VL.EditorsApplication")]
    [Category("Editors")]
    [Smell(SymbolSmell.Partial)]
    public sealed class VL_EditorsApplication_P : PatchedObject<VL_EditorsApplication_P>, IDisposable
    {
		/// <summary>
		/// Per-thread marker of the instance CreateDefault is building, used to detect re-entry on
		/// the same thread.
		/// </summary>
		[ThreadStatic]
        private static VL_EditorsApplication_P __instanceBeingConstructed__;

		[CreateNew]
        [Element(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="SgYCJFecNKFOjzG3otf6dP", Name="Create")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public static VL_EditorsApplication_P Create([Pin(Name="Node Context", Visibility=PinVisibility.Optional)] NodeContext Node_Context)
        {
            // Tags the context with this node's document and persistent ids before the instance is
            // made.
            Node_Context = Node_Context.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "HzGS5rVkPD7TLK6lIEmc6w");
            
            var __self__ = new VL_EditorsApplication_P(Node_Context, NewIdentity());
            return __self__.__Create__(Node_Context);
        }
        
        [CreateDefault]
        [Element(Name="CreateDefault")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public static VL_EditorsApplication_P CreateDefault()
        {
            // A nested CreateDefault call on the same thread while one is already running gets
            // ReportRecursive's result instead of recursing further.
            if (__instanceBeingConstructed__ is not null) return 
				CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new VL_EditorsApplication_P(NodeContext.CurrentRoot.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "HzGS5rVkPD7TLK6lIEmc6w"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a failed construction does not block later
                // CreateDefault calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="NbEh3H8SL8GLQYiv53ZSKh", Name="Update")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public VL_EditorsApplication_P Update()
        {
            return this;
        }



        #region constructors
        
        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public VL_EditorsApplication_P __Create__([Pin(Name="Node Context", Visibility=PinVisibility.Optional)] NodeContext Node_Context)
        {
    		// Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
    		// stops deep creation chains before they overflow.
    		System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            var __self__ = this;
            
            return __self__;
        }
        

        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public VL_EditorsApplication_P __CreateDefault__()
        {
            var __self__ = this;
            
            return __self__;
        }
        #endregion
        
        #region dispose
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            // Makes the app host current only if none is, for the duration of Dispose; the using
            // scope ends that afterwards.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();   
            }
        }
        #endregion
        
        public VL_EditorsApplication_P() {}
        public VL_EditorsApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        public VL_EditorsApplication_P(VL_EditorsApplication_P other) : base(other)
        {
        }
        
        /// <summary>
        /// The values dictionary is ignored because this class has no fields to replace.
        /// </summary>
        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            return this.__WITH__();
        }
        
        internal VL_EditorsApplication_P __WITH__()
        {
            return this;
        }
        
        /// <summary>
        /// Returns the backing value for a property by using its name
        /// </summary>
        protected override object? __ReadProperty__(string key)
        {
            
            return null;
        }
    }

    /// <summary>
    /// Holds four fields between calls: the nested reader, the last editable knots, the last built
    /// spline, and an opaque state object that keeps the last converted knot spread.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="QeUYpM43TcvFVxuwLdXyQO", Name="Reader (Bezier 3d)")]
    [global::VL.Core.CompilerServices.NameAttribute("Reader (Bezier 3d)")]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Partial)]
    public sealed class Reader_Bezier_3d_P<T> : global::VL.Core.PatchedObject<Reader_Bezier_3d_P<T>>, global::System.IDisposable
    {
        [global::System.ThreadStaticAttribute()]
        private static Reader_Bezier_3d_P<T> __instanceBeingConstructed__;
        /// <summary>
        /// Editable knots returned by the nested reader on the most recent Update; it starts as an
        /// empty spread.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="J2lACNWGNQdLjYnSGCDhHf", Name="__slot_J2lACNWGNQdLjYnSGCDhHf", IsAutoGenerated=true)]
        public global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>> __slot_J2lACNWGNQdLjYnSGCDhHf;
        
        /// <summary>
        /// Spline returned on the last Update; it is handed back unchanged whenever the reader
        /// reports no change.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="OqIrWDs6OGKLt8G1BVeFoL", Name="BezierSpline")]
        public global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T> BezierSpline;
        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="TZ2znqvOcqDA6Z1lab3S4t", Name="Reader", IsManaged=true, IsAutoGenerated=true)]
        public Reader_P<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>> __p_TZ0aovxOygFO9A3gqh0S7d;
        /// <summary>
        /// Typed as object and read back with CompilationHelper.Restore as
        /// __JF54SvXUCHcL3JIcwHI0eZ; it stays null until the reader first reports a change.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(IsManaged=true, IsAutoGenerated=true)]
        public object __if_Kxq16eAo4acNOMTgEzD9zK;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="HangINZ9mjzM6vZ5UYQmw0", Name="Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Partial)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Reader_Bezier_3d_P<T> Create<AdM>([global::VL.Core.Import.PinAttribute(Name="Node Context", Visibility=global::VL.Model.PinVisibility.Optional)] global::VL.Core.NodeContext Node_Context) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>>
        {
            // The nested reader gets a sub-context derived from this context in __Create__, so
            // these ids must be applied first.
            Node_Context = Node_Context.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "QeUYpM43TcvFVxuwLdXyQO");
            var __self__ = new Reader_Bezier_3d_P<T>(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return __self__.__Create__<AdM>(Node_Context);
        }
        
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Partial)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static Reader_Bezier_3d_P<T> CreateDefault<AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>>
        {
            if (__instanceBeingConstructed__ is not null) return 
				global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                // Unlike Create, this uses NodeContext.CurrentRoot as the base context and builds
                // the nested reader through its own CreateDefault.
                return (__instanceBeingConstructed__ = new Reader_Bezier_3d_P<T>(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "QeUYpM43TcvFVxuwLdXyQO"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__<AdM>();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="RMDMfKmnIrVPStLdWe8u30", PersistentId="HgUVpp1ZQovM3oe1soNjno", Name="Update")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Partial)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public Reader_Bezier_3d_P<T> Update<AdM>([global::VL.Core.Import.PinAttribute(Name="File Path")] global::VL.Lib.IO.Path File_Path_In, [global::VL.Core.Import.PinAttribute(Name="Read")] bool Read_In, [global::VL.Core.Import.PinAttribute(Name="Result")] out global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T> Result_Out) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>>
        {
            var nodeContext = this.__GetContext__();
            
            // Captured before anything changes, so it can be returned as is when isChanged is
            // false.
            var previousSpline = this.BezierSpline;
            var reader = this.__p_TZ0aovxOygFO9A3gqh0S7d;
            global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>> editableKnots;
            bool isChanged;
            // Reader_P's Update returns its own next instance along with the knots and a change
            // flag; only the returned instance is stored below.
            reader = reader.Update<AdM>(File_Path_In, Read_In, out editableKnots, out isChanged);
            // Restore yields the stored state or null; the null case is handled only on the change
            // branch, so a null state can be stored again when there is no change.
            var state = global::VL.AppServices.CompilationHelper.Restore<__JF54SvXUCHcL3JIcwHI0eZ>(this.__if_Kxq16eAo4acNOMTgEzD9zK, nodeContext);
            BezierSpline_R<T> spline;
            if (isChanged)
            {
                // On the first change a state is made with an empty BezierKnot_R<T> spread, so the
                // builder below always has a spread to start from.
                if (state == null)
                {
                    state = new __JF54SvXUCHcL3JIcwHI0eZ() { __cp_SSNDtAlou0sLIi6Dl0rk9H = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<BezierKnot_R<T>>() };
                }
                var emptySpline = BezierSpline_R<T>.CreateDefault();
                // The builder starts from the spread kept in state; after Commit, the immutable
                // branch copies the state only when the committed spread differs from the old one
                // by object.Equals.
                var builder = global::VL.Core.Utils.CollectionBuilders.GetBuilder(state.__cp_SSNDtAlou0sLIi6Dl0rk9H, 16);
                Spread<BezierKnot_R<T>> bezierKnots;
                try
                {
                    // Knots are converted one by one and in order, so the spline's knot order
                    // matches the order the reader returns them in.
                    foreach (var editableKnot in editableKnots)
                    {
                        BezierKnot_R<T> bezierKnot;
                        _VL_Editors_.Editors.Bezier._Operations_.ToBezierKnot<T, AdM>(editableKnot, out bezierKnot);
                        builder.Add(bezierKnot);
                    }
                }
                finally
                {
                    // Commit runs in finally so the builder is always closed; an exception from
                    // ToBezierKnot still propagates after it.
                    bezierKnots = builder.Commit();
                }
                // The new spline is built from a fresh default spline plus the converted knots, so
                // nothing from previousSpline carries over on this branch.
                spline = emptySpline.Join(bezierKnots);
                
                // Immutable contexts get a new state object when the knot spread changed and leave
                // the old one untouched; mutable contexts overwrite the field in place.
                if (this.__GetContext__().IsImmutable)
                {
                    var newState = state;
                    if (! object.Equals(bezierKnots, state.__cp_SSNDtAlou0sLIi6Dl0rk9H))
                    {
                        newState = new __JF54SvXUCHcL3JIcwHI0eZ(state);
                        newState.__cp_SSNDtAlou0sLIi6Dl0rk9H = bezierKnots;
                    }
                    state = newState;
                }
                else
                {
                    state.__cp_SSNDtAlou0sLIi6Dl0rk9H = bezierKnots;
                }
            }
            else
            {
                // No change: the previous spline is reused as is. After creation with no change
                // yet, this is the default spline set there.
                spline = previousSpline;
            }
            Result_Out = spline;
            
            // Example: if reader, knots, state and spline all equal the current fields, this
            // instance is returned; if only the spline differs, a copy is made and all four fields
            // are set on it.
            if (this.__GetContext__().IsImmutable)
            {
                var nv__ = this;
                if (! object.Equals(reader, this.__p_TZ0aovxOygFO9A3gqh0S7d) || ! object.Equals(editableKnots, this.__slot_J2lACNWGNQdLjYnSGCDhHf) || ! object.Equals(state, this.__if_Kxq16eAo4acNOMTgEzD9zK) || ! object.Equals(spline, this.BezierSpline))
                {
                    nv__=new Reader_Bezier_3d_P<T>(this);
                    nv__.__p_TZ0aovxOygFO9A3gqh0S7d = reader;
                    nv__.__slot_J2lACNWGNQdLjYnSGCDhHf = editableKnots;
                    nv__.__if_Kxq16eAo4acNOMTgEzD9zK = state;
                    nv__.BezierSpline = spline;
                }
                return nv__;
            }
            else
            {
                // Mutable context: all four fields are overwritten and the same instance is
                // returned.
                this.__p_TZ0aovxOygFO9A3gqh0S7d = reader;
                this.__slot_J2lACNWGNQdLjYnSGCDhHf = editableKnots;
                this.__if_Kxq16eAo4acNOMTgEzD9zK = state;
                this.BezierSpline = spline;
                return this;
            }
        }
        
        
        #region constructors
        
        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public Reader_Bezier_3d_P<T> __Create__<AdM>([Pin(Name="Node Context", Visibility=PinVisibility.Optional)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<Spread<EditableBezierKnot_R<T>>>
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __localctx = Node_Context;
            var reader = this.__p_TZ0aovxOygFO9A3gqh0S7d;
            // The reader's sub-context comes from this node's context plus the reader's persistent
            // id; the previous field value is replaced without being used.
            reader = Reader_P<Spread<EditableBezierKnot_R<T>>>.Create<AdM>(__localctx.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "TZ2znqvOcqDA6Z1lab3S4t"));
            
            var __self__ = this;
            this.__p_TZ0aovxOygFO9A3gqh0S7d=reader;
            // Knots and spline start as empty defaults, so an Update without a change returns an
            // empty spline.
            this.__slot_J2lACNWGNQdLjYnSGCDhHf = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditableBezierKnot_R<T>>();
            this.BezierSpline=global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T>.CreateDefault();
            return __self__;
        }
        
        [Smell(SymbolSmell.Partial)]
        [return: Pin(IsState=true)]
        public Reader_Bezier_3d_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<Spread<EditableBezierKnot_R<T>>>
        {
            // Sets the same three fields as __Create__ but skips the stack check, and creates the
            // reader without a context.
            var __self__ = this;        
            this.__slot_J2lACNWGNQdLjYnSGCDhHf = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<EditableBezierKnot_R<T>>();
            this.BezierSpline=global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T>.CreateDefault();
            this.__p_TZ0aovxOygFO9A3gqh0S7d=Reader_P<Spread<EditableBezierKnot_R<T>>>.CreateDefault<AdM>();
            return __self__;
        }
        #endregion

        #region dispose
        /// <summary>
        /// Holds the last committed BezierKnot_R&lt;T&gt; spread, which seeds the builder on the
        /// next change.
        /// </summary>
        [global::System.SerializableAttribute()]
        private sealed class __JF54SvXUCHcL3JIcwHI0eZ : global::System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
            public global::VL.Lib.Collections.Spread<BezierKnot_R<T>> __cp_SSNDtAlou0sLIi6Dl0rk9H;
            
            public __JF54SvXUCHcL3JIcwHI0eZ() {}
            
            /// <summary>
            /// Copy constructor used in immutable contexts; the copy refers to the same spread
            /// until the caller assigns a new one.
            /// </summary>
            public __JF54SvXUCHcL3JIcwHI0eZ(__JF54SvXUCHcL3JIcwHI0eZ other)
            {
                this.__cp_SSNDtAlou0sLIi6Dl0rk9H  = other.__cp_SSNDtAlou0sLIi6Dl0rk9H;
            }
            
            void global::System.IDisposable.Dispose()
            {
            }
        }
        
        public void Dispose()
        {
            // Disposes the nested reader and the state object; the knot and spline fields are not
            // disposed here.
            global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_TZ0aovxOygFO9A3gqh0S7d);
            global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__if_Kxq16eAo4acNOMTgEzD9zK);
        }
        void global::System.IDisposable.Dispose()
        {
            // Makes the app host current for the duration of Dispose if none is current.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();   
            }
        }
        #endregion
        
        public Reader_Bezier_3d_P() {}
        public Reader_Bezier_3d_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        /// <summary>
        /// Copies all four fields as they are; Update and __WITH__ then overwrite the fields that
        /// changed.
        /// </summary>
        public Reader_Bezier_3d_P(Reader_Bezier_3d_P<T> other) : base(other)
        {
            this.__slot_J2lACNWGNQdLjYnSGCDhHf = other.__slot_J2lACNWGNQdLjYnSGCDhHf;
            this.BezierSpline = other.BezierSpline;
            this.__p_TZ0aovxOygFO9A3gqh0S7d = other.__p_TZ0aovxOygFO9A3gqh0S7d;
            this.__if_Kxq16eAo4acNOMTgEzD9zK = other.__if_Kxq16eAo4acNOMTgEzD9zK;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            // Each field is taken from values under its key if present, otherwise its current
            // value is kept; the reader is found under the key built from its persistent id, the
            // same key __ReadProperty__ uses.
            return this.__WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>>(values, "__slot_J2lACNWGNQdLjYnSGCDhHf", ref __slot_J2lACNWGNQdLjYnSGCDhHf), global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T>>(values, "BezierSpline", ref BezierSpline), global::VL.AppServices.CompilationHelper.GetValueOrExisting<Reader_P<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>>>(values, "__p_TZ2znqvOcqDA6Z1lab3S4t", ref __p_TZ0aovxOygFO9A3gqh0S7d), global::VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_Kxq16eAo4acNOMTgEzD9zK", ref __if_Kxq16eAo4acNOMTgEzD9zK));
        }
        
        internal Reader_Bezier_3d_P<T> __WITH__(global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>> __slot_J2lACNWGNQdLjYnSGCDhHf, global::_VL_Bezier_Cubic_.Math.BezierSpline_R<T> BezierSpline, Reader_P<global::VL.Lib.Collections.Spread<EditableBezierKnot_R<T>>> __p_TZ0aovxOygFO9A3gqh0S7d, global::System.Object __if_Kxq16eAo4acNOMTgEzD9zK)
        {
            var nv__ = this;
            // Same rule as in Update: a copy only when some field differs by object.Equals,
            // otherwise this instance is returned.
            if (this.__GetContext__().IsImmutable)
            {
                if (! object.Equals(__slot_J2lACNWGNQdLjYnSGCDhHf, this.__slot_J2lACNWGNQdLjYnSGCDhHf) || ! object.Equals(BezierSpline, this.BezierSpline) || ! object.Equals(__p_TZ0aovxOygFO9A3gqh0S7d, this.__p_TZ0aovxOygFO9A3gqh0S7d) || ! object.Equals(__if_Kxq16eAo4acNOMTgEzD9zK, this.__if_Kxq16eAo4acNOMTgEzD9zK))
                {
                    nv__=new Reader_Bezier_3d_P<T>(this);
                    nv__.__slot_J2lACNWGNQdLjYnSGCDhHf = __slot_J2lACNWGNQdLjYnSGCDhHf;
                    nv__.BezierSpline = BezierSpline;
                    nv__.__p_TZ0aovxOygFO9A3gqh0S7d = __p_TZ0aovxOygFO9A3gqh0S7d;
                    nv__.__if_Kxq16eAo4acNOMTgEzD9zK = __if_Kxq16eAo4acNOMTgEzD9zK;
                }
                return nv__;
            }
            else
            {
                // Mutable context: all four fields are overwritten and this instance is returned.
                this.__slot_J2lACNWGNQdLjYnSGCDhHf = __slot_J2lACNWGNQdLjYnSGCDhHf;
                this.BezierSpline = BezierSpline;
                this.__p_TZ0aovxOygFO9A3gqh0S7d = __p_TZ0aovxOygFO9A3gqh0S7d;
                this.__if_Kxq16eAo4acNOMTgEzD9zK = __if_Kxq16eAo4acNOMTgEzD9zK;
                return this;
            }
        }
        
        /// <summary>
        /// Returns the backing value for a property by using its name
        /// </summary>
        protected override object? __ReadProperty__(string key)
        {
            if (key == "__slot_J2lACNWGNQdLjYnSGCDhHf")
            {
                return __slot_J2lACNWGNQdLjYnSGCDhHf;
            }
            if (key == "BezierSpline")
            {
                return BezierSpline;
            }
            // The reader field is reached under this persistent-id key, matching __With__, not
            // under the field's own name.
            if (key == "__p_TZ2znqvOcqDA6Z1lab3S4t")
            {
                return __p_TZ0aovxOygFO9A3gqh0S7d;
            }
            if (key == "__if_Kxq16eAo4acNOMTgEzD9zK")
            {
                return __if_Kxq16eAo4acNOMTgEzD9zK;
            }
           
            // Any key other than the four above returns null.
            return null;
        }
    }
#pragma warning restore 1591
}
