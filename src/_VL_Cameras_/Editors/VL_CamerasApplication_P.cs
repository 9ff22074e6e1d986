/*
 * Defines a stateless VL node type whose factories bind an instance to a node context and
 * identity, then return it after an init step that does nothing. CreateDefault shares a
 * thread-static field with its own nested calls to detect and report recursive construction.
 * Update, __WITH__ and __With__ all return the same instance, and property reads always yield
 * null, because the type has no fields. The public Dispose is empty, and the explicit
 * IDisposable.Dispose only wraps it in an app-host scope.
 */
#pragma warning disable 1591, 436

namespace _VL_Cameras_.Editors
{
    [global::VL.Core.Import.CategoryAttribute("Editors")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name="VL.CamerasApplication", DocumentId="USVpn2wMsrSLK5oj1XAsi5", PersistentId="KudH5CxMT2kLMFPCsjt4A2")]
    [global::System.SerializableAttribute()]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    [global::VL.Core.CompilerServices.NameAttribute("VL.CamerasApplication")]
    public sealed class VL_CamerasApplication_P : global::VL.Core.PatchedObject<VL_CamerasApplication_P>, global::System.IDisposable
    {        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="Create", DocumentId="USVpn2wMsrSLK5oj1XAsi5", PersistentId="Td1gfjtib0fOMvms9gTPsH")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public static _VL_Cameras_.Editors.VL_CamerasApplication_P Create([global::VL.Core.Import.PinAttribute(Visibility=global::VL.Model.PinVisibility.OnlyInspector, Name="Node Context")] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this element's document and persistent ids, so the
            // instance records which definition created it.
            Node_Context = Node_Context.WithDefinitionId("USVpn2wMsrSLK5oj1XAsi5", "KudH5CxMT2kLMFPCsjt4A2");
            var instance = new global::_VL_Cameras_.Editors.VL_CamerasApplication_P(Node_Context, NewIdentity());
            
            // __Create__ returns the instance unchanged, so Create returns the object it just
            // built.
            return instance.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public static _VL_Cameras_.Editors.VL_CamerasApplication_P CreateDefault()
        {
            // A non-null field means a CreateDefault for this type is already running on this
            // thread, so the recursion is reported instead of building another instance.
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive<global::_VL_Cameras_.Editors.VL_CamerasApplication_P>(__instanceBeingConstructed__);
            try
            {
                // The assignment inside the expression publishes the instance before
                // __CreateDefault__ runs, so any nested CreateDefault call reached from it hits
                // the check above.
                return (__instanceBeingConstructed__ = new global::_VL_Cameras_.Editors.VL_CamerasApplication_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("USVpn2wMsrSLK5oj1XAsi5", "KudH5CxMT2kLMFPCsjt4A2"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clearing in finally resets the guard even when construction throws, so a later
                // call on this thread is not taken for recursion.
                __instanceBeingConstructed__ = null;
            }
            
        }
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="Update", DocumentId="USVpn2wMsrSLK5oj1XAsi5", PersistentId="MP03gMqhJnVOrMX6XZ3OpN")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public _VL_Cameras_.Editors.VL_CamerasApplication_P Update()
        {
            // With no inputs or state to update, the node passes itself through as its state
            // output.
            var __Edit_P__Self = this;
            
            return __Edit_P__Self;
        }
        
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public _VL_Cameras_.Editors.VL_CamerasApplication_P __Create__([global::VL.Core.Import.PinAttribute(Visibility=global::VL.Model.PinVisibility.OnlyInspector, Name="Node Context")] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deep nesting fails with a catchable error rather than a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __Edit_P__Self = this;
            
            return __Edit_P__Self;
        }
        
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return:global::VL.Core.Import.PinAttribute(IsState = true)]
        public _VL_Cameras_.Editors.VL_CamerasApplication_P __CreateDefault__()
        {
            var __Edit_P__Self = this;
            
            
            return __Edit_P__Self;
        }
        
        public void Dispose()
        {
        }
        /// <summary>
        /// This parameterless constructor passes no context or identity to the base.
        /// </summary>
        public VL_CamerasApplication_P()
        {
        }
        /// <summary>
        /// Each thread has its own slot, so construction running on another thread is never
        /// mistaken for recursion.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static _VL_Cameras_.Editors.VL_CamerasApplication_P __instanceBeingConstructed__;
        
        void global::System.IDisposable.Dispose()
        {
            // The scope from MakeCurrentIfNone is held by the using block only while Dispose runs,
            // and it ends once the call returns.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public VL_CamerasApplication_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copying is left wholly to the base, since there are no fields of its own to copy.
        /// </summary>
        public VL_CamerasApplication_P(_VL_Cameras_.Editors.VL_CamerasApplication_P other) : base(other)
        {
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // The values dictionary is ignored, because there is no property it could change.
            return __WITH__();
        }
        
        internal _VL_Cameras_.Editors.VL_CamerasApplication_P __WITH__()
        {
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Every key, even an empty or unknown one, yields null.
            return null;
        }
    }
}
