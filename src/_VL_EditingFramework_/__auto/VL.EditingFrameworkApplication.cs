/*
 * Defines a stateless patched object that only gets a node context and identity. Create stamps the
 * caller's node context with fixed definition ids, builds an instance with a fresh identity and
 * passes it through __Create__. CreateDefault does the same from the current root context and
 * guards against recursive default construction on the same thread. Update, __Create__,
 * __CreateDefault__ and __WITH__ each return the same instance. Disposal releases nothing itself;
 * it only runs the public Dispose inside the app host scope.
 */
namespace _VL_EditingFramework_.__auto {
    #nullable disable
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Tbxvcw7pDmdQapVBYd69Lt", PersistentId = "AYHIdt0nskqLGcUSxRngOX", Name = "VL.EditingFrameworkApplication")]
    [global::System.Serializable()]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
    [global::VL.Core.CompilerServices.NameAttribute("VL.EditingFrameworkApplication")]
    public sealed class VL_EditingFrameworkApplication_P : global::VL.Core.PatchedObject<VL_EditingFrameworkApplication_P>, global::System.IDisposable {
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Tbxvcw7pDmdQapVBYd69Lt", PersistentId = "RknP8makNYEQVBBK2Iaafs", Name = "Create")]
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Tags the incoming context with this type's document and persistent ids before it is
            // stored in the new instance.
            Node_Context = Node_Context.WithDefinitionId("Tbxvcw7pDmdQapVBYd69Lt", "AYHIdt0nskqLGcUSxRngOX");
            var newInstance = new global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            // The result is whatever __Create__ returns, which is the newly built instance itself.
            return newInstance.__Create__(Node_Context);
        }
        /// <summary>
        /// Holds the instance whose default construction is under way. Being per-thread,
        /// construction on another thread does not count as recursion.
        /// </summary>
        [global::System.ThreadStatic()]
        private static global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P __instanceBeingConstructed__;
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P CreateDefault() {
            // A non-null value means CreateDefault was re-entered while an earlier call on this
            // thread had not finished, so the pending instance goes to ReportRecursive instead of
            // building another.
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try {
                var newInstance = new global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Tbxvcw7pDmdQapVBYd69Lt", "AYHIdt0nskqLGcUSxRngOX"), global::VL.Core.PatchedObject.NewIdentity());
                // Set only after the constructor succeeds, so a failing constructor leaves no
                // marker behind.
                __instanceBeingConstructed__ = newInstance;
                return newInstance.__CreateDefault__();
            }
            finally {
                // Cleared even if __CreateDefault__ throws; otherwise every later CreateDefault on
                // this thread would be treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Tbxvcw7pDmdQapVBYd69Lt", PersistentId = "PFcJJh4bezvPAqE57nkocW", Name = "Update")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P Update() {
            // With no inputs or fields, updating changes nothing and returns the same object.
            return this;
        }
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P __Create__([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // stopping deep nested creation before a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public global::_VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P __CreateDefault__() {
            return this;
        }
        public void Dispose() {
        }
        /// <summary>
        /// Runs the public Dispose with the app host made current if no host is current yet. The
        /// scope is disposed once Dispose returns.
        /// </summary>
        void global::System.IDisposable.Dispose() {
            using (var scope = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        public VL_EditingFrameworkApplication_P() {
        }
        /// <summary>
        /// Used by both create paths, which pass a fresh identity from NewIdentity.
        /// </summary>
        public VL_EditingFrameworkApplication_P(global::VL.Core.NodeContext context, uint identity) : 
                base(context, identity) {
        }
        public VL_EditingFrameworkApplication_P(VL_EditingFrameworkApplication_P other) : 
                base(other) {
        }
        /// <summary>
        /// The values dictionary is ignored because this type has no properties to replace, so the
        /// same instance is returned.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) {
            return this.__WITH__();
        }
        internal VL_EditingFrameworkApplication_P __WITH__() {
            return this;
        }
        protected override object __ReadProperty__(string key) {
            switch (key) {
                // With no properties, every key, including null or unknown ones, yields null.
                default:
                {
                    return null;
                }
            }
        }
    }
    #nullable restore
}
