/*
 * Holds the state of a hidden Reader node: one XMLReader (XDocument) instance and a cache field
 * typed to map an empty tuple to a one-element tuple of T. Create stamps the incoming context with
 * this definition's ids and gives the nested reader its own sub-context. CreateDefault builds from
 * the current root context and uses the reader's own default instead. Both fields can be read or
 * replaced by string key through __ReadProperty__ and __With__. __WITH__ either copies the object
 * or changes it in place, depending on whether the context is immutable, and Dispose releases both
 * fields.
 */
using System;
using System.Runtime.CompilerServices;

using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Editors_.Editors
{
#pragma warning disable 169, 219, 659, 1998

    /// <summary>
    /// T is fixed by the class. The factories also take AdM, which must be a struct implementing
    /// IAdaptiveCreateDefault&lt;T&gt;, and pass it down to __Create__ or __CreateDefault__.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "DvnTLoojRwRCUdPNOdzpV0", Name = "Reader")]
    [Name("Reader")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class Reader_P<T> : PatchedObject<Reader_P<T>>, IDisposable
    {
        /// <summary>
        /// The order matters: the context is rewritten with this definition's ids first, then the
        /// object is allocated with a fresh identity, and only then does __Create__ fill its
        /// fields.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "KNFZGPAcBpRLXoJeJWko44", Name = "Create")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public static Reader_P<T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            Node_Context = Node_Context.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "DvnTLoojRwRCUdPNOdzpV0");
            var instance = new Reader_P<T>(Node_Context, NewIdentity());
            return instance.__Create__<AdM>(Node_Context);
        }
        
        /// <summary>
        /// Marks the instance that CreateDefault is building on the current thread. Because it is
        /// thread-static, construction running on other threads never trips it.
        /// </summary>
        [ThreadStatic]
        private static Reader_P<T> __instanceBeingConstructed__;
        
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public static Reader_P<T> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // A non-null marker means CreateDefault has re-entered itself on this thread. The
            // half-built instance goes to ReportRecursive instead of starting another build.
            var b = __instanceBeingConstructed__;
            if (b != null)
                return CompilationHelper.ReportRecursive<Reader_P<T>>(b);

            try
            {
                // The marker is assigned inside the expression, before __CreateDefault__ runs, so
                // any nested call during field setup sees it.
                return (__instanceBeingConstructed__ = new Reader_P<T>(NodeContext.CurrentRoot.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "DvnTLoojRwRCUdPNOdzpV0"), NewIdentity())).__CreateDefault__<AdM>();
            }
            finally
            {
                // Cleared in finally so that a failed build does not make the next call on this
                // thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public Reader_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested node creation fails with a catchable exception.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var _context = Node_Context;
            var reader = __p_FamChungmsXLTb7ZU40sXr;
            // The sub-context ids place the nested reader under this node's context path.
            reader = _VL_Xml_.System.XML.XMLReader_XDocument_P.Create(_context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "FavQxwnyzyESSq5YQ55sUz"));
            var result = this;
            result.__p_FamChungmsXLTb7ZU40sXr = reader;
            // The cache starts out null; nothing in this type fills it.
            result.__cache_M6ovS8C5x4jPUNEDCwy5a6 = null;
            return result;
        }
        
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public Reader_P<T> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var result = this;
            // The default path passes no context to the nested reader.
            result.__p_FamChungmsXLTb7ZU40sXr = _VL_Xml_.System.XML.XMLReader_XDocument_P.CreateDefault();
            result.__cache_M6ovS8C5x4jPUNEDCwy5a6 = null;
            return result;
        }
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Disposal sits in finally. The reader field is passed to
                // ShieldedDisposeForManagedFields first, then the cache.
                CompilationHelper.ShieldedDisposeForManagedFields(__p_FamChungmsXLTb7ZU40sXr);
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_M6ovS8C5x4jPUNEDCwy5a6);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the app host current for the duration of Dispose if none is current already.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }
        
        public Reader_P()
            : base()
        {
        }
        
        public Reader_P(NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "FavQxwnyzyESSq5YQ55sUz", Name = "XMLReader (XDocument)", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Xml_.System.XML.XMLReader_XDocument_P __p_FamChungmsXLTb7ZU40sXr;
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "M6ovS8C5x4jPUNEDCwy5a6", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public CacheManager<ValueTuple, ValueTuple<T>> __cache_M6ovS8C5x4jPUNEDCwy5a6;
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "JeADzLkQNGFLVezhUokete", Name = "__slot_JeADzLkQNGFLVezhUokete", IsAutoGenerated = true)]
        public static string __slot_JeADzLkQNGFLVezhUokete = "Spread";
        
        /// <summary>
        /// Takes over the other instance's two field values as they are. __WITH__ uses this
        /// constructor to build a modified copy.
        /// </summary>
        public Reader_P(Reader_P<T> other)
            : base(other)
        {
            __p_FamChungmsXLTb7ZU40sXr = other.__p_FamChungmsXLTb7ZU40sXr;
            __cache_M6ovS8C5x4jPUNEDCwy5a6 = other.__cache_M6ovS8C5x4jPUNEDCwy5a6;
        }
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The reader is looked up under the key built from its element's persistent id,
            // FawEpitcnxGCZt4KD17aPz, not the field name. The cache uses its field name.
            // __ReadProperty__ uses the same two keys.
            return __WITH__(CompilationHelper.GetValueOrExisting<_VL_Xml_.System.XML.XMLReader_XDocument_P>(values, "__p_FavQxwnyzyESSq5YQ55sUz", ref __p_FamChungmsXLTb7ZU40sXr), CompilationHelper.GetValueOrExisting<CacheManager<ValueTuple, ValueTuple<T>>>(values, "__cache_M6ovS8C5x4jPUNEDCwy5a6", ref __cache_M6ovS8C5x4jPUNEDCwy5a6));
        }
        
        internal Reader_P<T> __WITH__(_VL_Xml_.System.XML.XMLReader_XDocument_P __p_FamChungmsXLTb7ZU40sXr, CacheManager<ValueTuple, ValueTuple<T>> __cache_M6ovS8C5x4jPUNEDCwy5a6)
        {
            var result = this;
            // In an immutable context, passing values that Equal the current ones returns this.
            // Any difference yields a new copy: for example, same reader but a new cache gives a
            // fresh instance and leaves the original untouched. In a mutable context both fields
            // are overwritten and this is returned.
            if (__GetContext__().IsImmutable)
            {
                Reader_P<T> instance;
                if (object.Equals(__p_FamChungmsXLTb7ZU40sXr, this.__p_FamChungmsXLTb7ZU40sXr) && object.Equals(__cache_M6ovS8C5x4jPUNEDCwy5a6, this.__cache_M6ovS8C5x4jPUNEDCwy5a6))
                    instance = result;
                else
                {
                    instance = new Reader_P<T>(this);
                    instance.__p_FamChungmsXLTb7ZU40sXr = __p_FamChungmsXLTb7ZU40sXr;
                    instance.__cache_M6ovS8C5x4jPUNEDCwy5a6 = __cache_M6ovS8C5x4jPUNEDCwy5a6;
                }
                result = instance;
            }
            else
            {
                this.__p_FamChungmsXLTb7ZU40sXr = __p_FamChungmsXLTb7ZU40sXr;
                this.__cache_M6ovS8C5x4jPUNEDCwy5a6 = __cache_M6ovS8C5x4jPUNEDCwy5a6;
            }
            return result;
        }
        
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_FavQxwnyzyESSq5YQ55sUz")
                return __p_FamChungmsXLTb7ZU40sXr;
            if (key == "__cache_M6ovS8C5x4jPUNEDCwy5a6")
                return __cache_M6ovS8C5x4jPUNEDCwy5a6;
            // Any key other than the two handled in __With__ yields null.
            return null;
        }
    }
}
