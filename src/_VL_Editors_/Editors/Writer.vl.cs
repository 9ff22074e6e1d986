/*
 * Turns a value of any type T into an XDocument and feeds it, with a file path and a write flag,
 * to a nested XMLWriter (XDocument) on every Update call. When Write is true, the data is
 * serialized to an XElement and placed under a root element named by a static slot, which carries
 * one attribute from two more slots. That root is wrapped with a default declaration and document
 * type. When Write is false, a default XDocument is passed instead. The one-element attribute and
 * element spreads are kept between calls in a WriteRegionState, stored in an untyped field and
 * restored through the context. Create and CreateDefault set up the nested writer, and every state
 * change goes through the same copy-or-mutate rule keyed on the context's immutability.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Editors_.Editors
{
#pragma warning disable 169, 219, 659, 1998

    /// <summary>
    /// Unlike Reader_P, this class is not generic. The data type is chosen per call by Update's T.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VWt4eC7QFr8Ua6G5GyIToy", Name = "Writer")]
    [Name("Writer")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class Writer_P : PatchedObject<Writer_P>, IDisposable
    {
        [CreateNew]
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "Bh6Sg1nYIx0MVi7nYdFVLd", Name = "Create")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public static Writer_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "VWt4eC7QFr8Ua6G5GyIToy");
            var instance = new Writer_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Per-thread marker used by CreateDefault to catch re-entrant construction.
        /// </summary>
        [ThreadStatic]
        private static Writer_P __instanceBeingConstructed__;
        
        [CreateDefault]
        [Element(Name = "CreateDefault")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public static Writer_P CreateDefault()
        {
            // A non-null marker means a recursive CreateDefault on this thread; the instance under
            // construction is reported instead of building another.
            var c = __instanceBeingConstructed__;
            if (c != null)
                return CompilationHelper.ReportRecursive<Writer_P>(c);

            try
            {
                // Published to the marker before __CreateDefault__ runs, so nested calls see it.
                return (__instanceBeingConstructed__ = new Writer_P(NodeContext.CurrentRoot.WithDefinitionId("RMDMfKmnIrVPStLdWe8u30", "VWt4eC7QFr8Ua6G5GyIToy"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared even when construction throws.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "VINB1e8aeswMMXEBDUwbLE", Name = "Update")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public Writer_P Update<T>([Pin(Name = "Data")] T Data_In, [Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Write")] bool Write_In)
        {
            var context = base.__GetContext__();
            var data = Data_In;
            var write = Write_In;
            XDocument document;
            // Restore may give null, which the check below handles by starting with both builder
            // inputs null.
            var state = CompilationHelper.Restore<WriteRegionState>(__if_KJajBhQ0iC9QapgFGnyATQ, context);
            if (write)
            {if (object.ReferenceEquals(state, null))
                {
                    state = new WriteRegionState{AttributesInput = null, ElementsInput = null};
                }
                // With the slot values shown below, the root comes out as an element named Editor
                // with attribute version="4", wrapping the serialized data.
                var elementName = __slot_O2C8ICJQKV3L5Xlm61FVsa;
                var attributeName = __slot_J5LTVjcvltfQMhIndOvSg5;
                var attributeValue = __slot_BfxaUxahNTAO6J50h3PlAu;
                _VL_Xml_.System.XML._Operations_.XAttribute_Join(attributeName, attributeValue, out XAttribute versionAttribute);
                
                // Each builder is seeded with the spread committed on the previous write and an
                // expected count of 1. After Add and Commit, the result holds exactly one item.
                // Its equality with the stored spread later decides whether the state object
                // changes.
                var attributeBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<XAttribute>(state.AttributesInput, 1);
                attributeBuilder.Add(versionAttribute);
                var attributes = attributeBuilder.Commit();
                _VL_Collections_.Collections.Spread._Operations_.FromValue<XAttribute>(attributes, out VL.Lib.Collections.Spread<XAttribute> attributeSpread);
                IEnumerable<XAttribute> attributeSequence = attributeSpread;
                
                var serializeContext = context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "AisBkFqusn2EwsKfCTNrj2");
                bool serializeFlag = false;
                // Serialization runs in its own sub-context under this node, so its context path
                // stays separate from the writer's.
                _System_Serialization_.System.Serialization._Operations_.Serialize<T>(data, serializeContext, serializeFlag, out XElement dataElement);
                
                var elementBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<XElement>(state.ElementsInput, 1);
                elementBuilder.Add(dataElement);
                var elements = elementBuilder.Commit();
                _VL_Collections_.Collections.Spread._Operations_.FromValue<XElement>(elements, out VL.Lib.Collections.Spread<XElement> elementSpread);
                IEnumerable<XElement> elementSequence = elementSpread;
                string elementValue = "";
                _VL_Xml_.System.XML._Operations_.XElement_Join(elementName, elementValue, attributeSequence, elementSequence, out XElement rootElement);
                
                // Declaration and document type are the library defaults, not derived from the
                // data.
                XDeclaration declaration = _VL_Xml_.System.XML.XDeclaration._Operations_.CreateDefault();
                
                XDocumentType documentType = _VL_Xml_.System.XML.XDocumentType._Operations_.CreateDefault();
                
                _VL_Xml_.System.XML._Operations_.XDocument_Join(rootElement, declaration, documentType, out XDocument joinedDocument);
                
                document = joinedDocument;
                // In an immutable context, the state object is kept only if both newly committed
                // spreads Equal the stored ones; otherwise a copy carries the new spreads. For
                // example, a new serialized element with an unchanged attribute still produces a
                // new WriteRegionState. In a mutable context the existing state is updated in
                // place.
                if (this.__GetContext__().IsImmutable)
                {
                    WriteRegionState newState;
                    if (object.Equals(attributes, state.AttributesInput) && object.Equals(elements, state.ElementsInput))
                        newState = state;
                    else
                    {
                        newState = new WriteRegionState(state);
                        newState.AttributesInput = attributes;
                        newState.ElementsInput = elements;
                    }
                    state = newState;
                }
                else
                {
                    state.AttributesInput = attributes;
                    state.ElementsInput = elements;
                }
            }
            else
            {
                // With Write false, the restored region state is left as it was and only a default
                // document is produced.
                document = _VL_Xml_.System.XML.XDocument._Operations_.CreateDefault();
            }
            var writeFlag = Write_In;
            var filePath = File_Path_In;
            var writer = __p_S3f3VMbPSrgM8LLhRsB5n9;
            // The writer's Update runs on every call whatever the flag, and receives the flag
            // itself. Its return value replaces the stored writer.
            writer = writer.Update(filePath, document, writeFlag);
            var result = this;
            // In an immutable context, this is returned only if both the region state and the
            // writer Equal the stored ones; otherwise a copy holds the new pair. In a mutable
            // context both fields are overwritten in place.
            if (__GetContext__().IsImmutable)
            {
                Writer_P instance;
                if (object.Equals(state, __if_KJajBhQ0iC9QapgFGnyATQ) && object.Equals(writer, __p_S3f3VMbPSrgM8LLhRsB5n9))
                    instance = result;
                else
                {
                    instance = new Writer_P(this);
                    instance.__if_KJajBhQ0iC9QapgFGnyATQ = state;
                    instance.__p_S3f3VMbPSrgM8LLhRsB5n9 = writer;
                }
                result = instance;
            }
            else
            {
                __if_KJajBhQ0iC9QapgFGnyATQ = state;
                __p_S3f3VMbPSrgM8LLhRsB5n9 = writer;
            }
            return result;
        }
        
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public Writer_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Turns runaway nested creation into an InsufficientExecutionStackException.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var _context = Node_Context;
            var writer = __p_S3f3VMbPSrgM8LLhRsB5n9;
            // The nested writer gets its own sub-context under this node.
            writer = _VL_Xml_.System.XML.XMLWriter_XDocument_P.Create(_context.CreateSubContext("RMDMfKmnIrVPStLdWe8u30", "S3z6QLsKEutK7NHuMlG4k6"));
            var result = this;
            result.__p_S3f3VMbPSrgM8LLhRsB5n9 = writer;
            return result;
        }
        
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState=true)]
        public Writer_P __CreateDefault__()
        {
            var result = this;
            // No context is passed on the default path.
            result.__p_S3f3VMbPSrgM8LLhRsB5n9 = _VL_Xml_.System.XML.XMLWriter_XDocument_P.CreateDefault();
            return result;
        }
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The writer field is passed to ShieldedDisposeForManagedFields first, then the
                // region state field.
                CompilationHelper.ShieldedDisposeForManagedFields(__p_S3f3VMbPSrgM8LLhRsB5n9);
                CompilationHelper.ShieldedDisposeForManagedFields(__if_KJajBhQ0iC9QapgFGnyATQ);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes the app host current for the call if none is current.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }
        
        public Writer_P()
            : base()
        {
        }
        
        public Writer_P(NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        /// <summary>
        /// Typed object so the context can store and restore it. Update reads it back as a
        /// WriteRegionState.
        /// </summary>
        [Element(IsManaged = true, IsAutoGenerated = true)]
        public object __if_KJajBhQ0iC9QapgFGnyATQ;
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "S3z6QLsKEutK7NHuMlG4k6", Name = "XMLWriter (XDocument)", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Xml_.System.XML.XMLWriter_XDocument_P __p_S3f3VMbPSrgM8LLhRsB5n9;
        
        /// <summary>
        /// The three slots are public static fields shared by every instance. Changing one alters
        /// the root name, attribute name or attribute value of every later document.
        /// </summary>
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "O2C8ICJQKV3L5Xlm61FVsa", Name = "__slot_O2C8ICJQKV3L5Xlm61FVsa", IsAutoGenerated = true)]
        public static string __slot_O2C8ICJQKV3L5Xlm61FVsa = "Editor";
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "J5LTVjcvltfQMhIndOvSg5", Name = "__slot_J5LTVjcvltfQMhIndOvSg5", IsAutoGenerated = true)]
        public static string __slot_J5LTVjcvltfQMhIndOvSg5 = "version";
        
        [Element(DocumentId = "RMDMfKmnIrVPStLdWe8u30", PersistentId = "BfxaUxahNTAO6J50h3PlAu", Name = "__slot_BfxaUxahNTAO6J50h3PlAu", IsAutoGenerated = true)]
        public static string __slot_BfxaUxahNTAO6J50h3PlAu = "4";
        
        /// <summary>
        /// Remembers the attribute and element spreads committed on the last write, so the next
        /// write can seed its builders with them and compare results.
        /// </summary>
        [Serializable]
        private sealed class WriteRegionState : IDisposable
        {
            [Element(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<XAttribute> AttributesInput;
            
            [Element(IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<XElement> ElementsInput;
            
            public WriteRegionState()
                : base()
            {
            }
            
            /// <summary>
            /// Copies both spreads' field values. Update uses this copy in immutable contexts so
            /// the restored state object stays unchanged.
            /// </summary>
            public WriteRegionState(WriteRegionState other)
                : base()
            {
                this.AttributesInput = other.AttributesInput;
                this.ElementsInput = other.ElementsInput;
            }
            
            void IDisposable.Dispose()
            {
            }
        }
        
        /// <summary>
        /// Takes over the other instance's region state and writer field values. __WITH__ and
        /// Update use this to make modified copies.
        /// </summary>
        public Writer_P(Writer_P other)
            : base(other)
        {
            __if_KJajBhQ0iC9QapgFGnyATQ = other.__if_KJajBhQ0iC9QapgFGnyATQ;
            __p_S3f3VMbPSrgM8LLhRsB5n9 = other.__p_S3f3VMbPSrgM8LLhRsB5n9;
        }
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The writer's key follows its element's persistent id, S3u6AMbNNffS7CQiUsF1e0, not
            // the field name. The region state uses its field name, matching __ReadProperty__.
            return __WITH__(CompilationHelper.GetValueOrExisting<object>(values, "__if_KJajBhQ0iC9QapgFGnyATQ", ref __if_KJajBhQ0iC9QapgFGnyATQ), CompilationHelper.GetValueOrExisting<_VL_Xml_.System.XML.XMLWriter_XDocument_P>(values, "__p_S3z6QLsKEutK7NHuMlG4k6", ref __p_S3f3VMbPSrgM8LLhRsB5n9));
        }
        
        internal Writer_P __WITH__(object __if_KJajBhQ0iC9QapgFGnyATQ, _VL_Xml_.System.XML.XMLWriter_XDocument_P __p_S3f3VMbPSrgM8LLhRsB5n9)
        {
            var result = this;
            // Same rule as the end of Update: equal values keep this, differing values in an
            // immutable context give a copy, and a mutable context overwrites in place.
            if (__GetContext__().IsImmutable)
            {
                Writer_P instance;
                if (object.Equals(__if_KJajBhQ0iC9QapgFGnyATQ, this.__if_KJajBhQ0iC9QapgFGnyATQ) && object.Equals(__p_S3f3VMbPSrgM8LLhRsB5n9, this.__p_S3f3VMbPSrgM8LLhRsB5n9))
                    instance = result;
                else
                {
                    instance = new Writer_P(this);
                    instance.__if_KJajBhQ0iC9QapgFGnyATQ = __if_KJajBhQ0iC9QapgFGnyATQ;
                    instance.__p_S3f3VMbPSrgM8LLhRsB5n9 = __p_S3f3VMbPSrgM8LLhRsB5n9;
                }
                result = instance;
            }
            else
            {
                this.__if_KJajBhQ0iC9QapgFGnyATQ = __if_KJajBhQ0iC9QapgFGnyATQ;
                this.__p_S3f3VMbPSrgM8LLhRsB5n9 = __p_S3f3VMbPSrgM8LLhRsB5n9;
            }
            return result;
        }
        
        protected override object __ReadProperty__(string key)
        {
            if (key == "__if_KJajBhQ0iC9QapgFGnyATQ")
                return __if_KJajBhQ0iC9QapgFGnyATQ;
            if (key == "__p_S3z6QLsKEutK7NHuMlG4k6")
                return __p_S3f3VMbPSrgM8LLhRsB5n9;
            // Keys other than the two used in __With__ return null.
            return null;
        }
    }
}
