// Stand-in for the host runtime: the cache region that generated code keeps between updates.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    /// <summary>
    /// Remembers the inputs (the key) a cached body ran with and the outputs it gave. The caller
    /// asks InputsChanged to decide whether to run the body again and hands the new key and
    /// outputs to Update. Outputs the cache owns are disposed when they are dropped.
    /// </summary>
    public sealed class CacheManager<TKey, TOutputs> : IDisposable
    {
        bool hasKey;
        TKey key;
        TOutputs outputs;
        bool ownsOutputs;
        IDisposable resources;

        public CacheManager(TOutputs initialOutputs)
        {
            outputs = initialOutputs;
        }

        CacheManager(CacheManager<TKey, TOutputs> other)
        {
            hasKey = other.hasKey;
            key = other.key;
            outputs = other.outputs;
            ownsOutputs = other.ownsOutputs;
            resources = other.resources;
        }

        public TOutputs Outputs => outputs;

        /// <summary>True before the first Update and whenever the key differs from the last one.</summary>
        public bool InputsChanged(TKey newKey) => !hasKey || !EqualityComparer<TKey>.Default.Equals(newKey, key);

        /// <summary>Disposes the current outputs (each disposable item of the output tuple) and the resources kept with them.</summary>
        public void DisposeOutputs()
        {
            if (outputs is ITuple tuple)
            {
                for (int i = 0; i < tuple.Length; i++)
                    (tuple[i] as IDisposable)?.Dispose();
            }
            else
            {
                (outputs as IDisposable)?.Dispose();
            }
            resources?.Dispose();
            resources = null;
        }

        /// <summary>Records the key; the outputs stay. In an immutable context a changed cache is a copy.</summary>
        public CacheManager<TKey, TOutputs> Update(TKey newKey, bool isImmutable, bool disposeOutputs)
        {
            if (hasKey && EqualityComparer<TKey>.Default.Equals(newKey, key) && ownsOutputs == disposeOutputs)
                return this;
            var target = isImmutable ? new CacheManager<TKey, TOutputs>(this) : this;
            target.hasKey = true;
            target.key = newKey;
            target.ownsOutputs = disposeOutputs;
            return target;
        }

        /// <summary>
        /// Records the key and the new outputs, with the resources made while computing them.
        /// With disposeOutputs the cache owns the outputs and disposes them on DisposeOutputs and
        /// on Dispose. In an immutable context a changed cache is a copy.
        /// </summary>
        public CacheManager<TKey, TOutputs> Update(TKey newKey, bool isImmutable, bool disposeOutputs, IDisposable newResources, TOutputs newOutputs)
        {
            if (hasKey && EqualityComparer<TKey>.Default.Equals(newKey, key) && EqualityComparer<TOutputs>.Default.Equals(newOutputs, outputs)
                && ownsOutputs == disposeOutputs && ReferenceEquals(newResources, resources))
                return this;
            var target = isImmutable ? new CacheManager<TKey, TOutputs>(this) : this;
            target.hasKey = true;
            target.key = newKey;
            target.outputs = newOutputs;
            target.ownsOutputs = disposeOutputs;
            target.resources = newResources;
            return target;
        }

        public void Dispose()
        {
            if (ownsOutputs)
                DisposeOutputs();
            else
            {
                resources?.Dispose();
                resources = null;
            }
        }
    }
}
