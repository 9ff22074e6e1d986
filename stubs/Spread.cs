// Stand-in for the host runtime: the immutable list type (Spread) that the generated code passes around.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list.</summary>
    [Serializable]
    public sealed class Spread<T> : IReadOnlyList<T>
    {
        public static readonly Spread<T> Empty = new Spread<T>(ImmutableArray<T>.Empty);

        readonly ImmutableArray<T> items;

        public Spread(ImmutableArray<T> items) => this.items = items.IsDefault ? ImmutableArray<T>.Empty : items;

        public int Count => items.Length;

        public T this[int index] => items[index];

        public ImmutableArray<T> AsImmutableArray() => items;

        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)items).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
