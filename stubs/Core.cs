// Stand-in for the host runtime: the patched-object base, the node context and the service registry
// that the generated nodes in src/ call. Only the members the built files use.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VL.Core
{
    [Flags]
    public enum SymbolSmell
    {
        None = 0, Hidden = 1, Internal = 2, Data = 4, Node = 8, Operation = 16, Code = 32, Constructor = 64,
        Creation = 128, DefaultConstructed = 256, Element = 512, FlagsSmell = 1024, Heavy = 2048, ID = 4096,
        Mutable = 8192, NotOptimized = 16384, Object = 32768, PinGroupNode = 65536, ShouldCreateGeneric = 131072,
        Utility = 262144, Advanced = 524288, CreateAndDispose = 1048576, CreateDefaultShortCut = 2097152,
        Obsolete = 4194304, OptimizeForReference = 8388608,
    }

    public interface IVLObject
    {
    }

    /// <summary>Where a node lives: the path of ids from the root and whether updates copy (immutable) or mutate.</summary>
    public sealed class NodeContext
    {
        public static readonly NodeContext Default = new NodeContext(false, "");
        public static NodeContext CurrentRoot { get; set; } = Default;

        public bool IsImmutable { get; }
        public string Path { get; }

        NodeContext(bool isImmutable, string path)
        {
            IsImmutable = isImmutable;
            Path = path;
        }

        public NodeContext WithIsImmutable(bool isImmutable) => isImmutable == IsImmutable ? this : new NodeContext(isImmutable, Path);

        public NodeContext WithDefinitionId(string documentId, string persistentId) => new NodeContext(IsImmutable, Path + "@" + documentId + "/" + persistentId);

        public NodeContext CreateSubContext(string DocumentId, string PersistentId, uint TracingId = 0) => new NodeContext(IsImmutable, Path + "/" + DocumentId + ":" + PersistentId);

        public override string ToString() => Path;
    }

    /// <summary>Services of an application; subscribing makes a registry the current one for a scope.</summary>
    public sealed class ServiceRegistry
    {
        static readonly ServiceRegistry Global = new ServiceRegistry();
        static readonly AsyncLocal<ServiceRegistry> current = new AsyncLocal<ServiceRegistry>();

        public static ServiceRegistry CurrentOrGlobal => current.Value ?? Global;

        public CurrentSubscription MakeCurrentIfNone()
        {
            if (current.Value != null)
                return new CurrentSubscription(false);
            current.Value = this;
            return new CurrentSubscription(true);
        }

        public readonly struct CurrentSubscription : IDisposable
        {
            readonly bool made;
            internal CurrentSubscription(bool made) => this.made = made;
            public void Dispose()
            {
                if (made)
                    current.Value = null;
            }
        }
    }

    /// <summary>The application a node runs in; making it current scopes a frame of work to it.</summary>
    public sealed class AppHost
    {
        static readonly AppHost Global = new AppHost();
        static readonly AsyncLocal<AppHost> current = new AsyncLocal<AppHost>();

        public static AppHost CurrentOrGlobal => current.Value ?? Global;

        public Frame MakeCurrentIfNone()
        {
            if (current.Value != null)
                return new Frame(false);
            current.Value = this;
            return new Frame(true);
        }

        public readonly struct Frame : IDisposable
        {
            readonly bool made;
            internal Frame(bool made) => this.made = made;
            public void Dispose()
            {
                if (made)
                    current.Value = null;
            }
        }
    }

    /// <summary>Base of every patched class: carries its node context and identity through copies.</summary>
    [Serializable]
    public abstract class PatchedObject : IVLObject
    {
        static int lastIdentity;

        public static uint NewIdentity() => (uint)Interlocked.Increment(ref lastIdentity);

        NodeContext context;
        uint identity;

        protected PatchedObject()
        {
            context = NodeContext.Default;
            identity = NewIdentity();
        }

        protected PatchedObject(NodeContext context, uint identity)
        {
            this.context = context ?? NodeContext.Default;
            this.identity = identity;
        }

        // The copy made by an immutable update is the same object to the host: same context, same identity.
        protected PatchedObject(PatchedObject other)
        {
            context = other.context;
            identity = other.identity;
        }

        public NodeContext __GetContext__() => context;
        public ServiceRegistry __GetServiceRegistry__() => ServiceRegistry.CurrentOrGlobal;
        public AppHost __GetAppHost__() => AppHost.CurrentOrGlobal;

        protected virtual IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
        protected virtual object __ReadProperty__(string key) => null;
    }

    [Serializable]
    public abstract class PatchedObject<T> : PatchedObject where T : PatchedObject<T>
    {
        protected PatchedObject() { }
        protected PatchedObject(NodeContext context, uint identity) : base(context, identity) { }
        protected PatchedObject(PatchedObject other) : base(other) { }
    }
}
