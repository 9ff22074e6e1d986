// Stand-in for the host runtime: spread builders, span access to spreads and the spread and sequence
// operations that the generated code calls.
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Lib.Collections;

namespace VL.Core.Utils
{
    public static class CollectionBuilders
    {
        /// <summary>A builder that compares what is added against the previous spread.</summary>
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int capacity) => new SpreadBuilder<T>(previous, capacity);

        /// <summary>
        /// Collects items for a new spread. Commit gives back the previous spread itself when the
        /// same items were added in the same order, so an unchanged result keeps its instance.
        /// </summary>
        public sealed class SpreadBuilder<T>
        {
            readonly Spread<T> previous;
            readonly ImmutableArray<T>.Builder items;

            internal SpreadBuilder(Spread<T> previous, int capacity)
            {
                this.previous = previous;
                items = ImmutableArray.CreateBuilder<T>(Math.Max(capacity, 0));
            }

            public void Add(T item) => items.Add(item);

            public Spread<T> Commit()
            {
                if (previous != null && SameItems(previous))
                    return previous;
                if (items.Count == 0)
                    return Spread<T>.Empty;
                return new Spread<T>(items.ToImmutable());
            }

            bool SameItems(Spread<T> spread)
            {
                if (spread.Count != items.Count)
                    return false;
                var comparer = EqualityComparer<T>.Default;
                for (int i = 0; i < items.Count; i++)
                    if (!comparer.Equals(items[i], spread[i]))
                        return false;
                return true;
            }
        }
    }
}

namespace VL.Core.CompilerServices
{
    public static class CollectionExtensions
    {
        /// <summary>The items of a spread as a span; a missing spread gives an empty span.</summary>
        public static ReadOnlySpan<T> AsSpan<T>(this Spread<T> spread) =>
            spread == null ? ReadOnlySpan<T>.Empty : spread.AsImmutableArray().AsSpan();
    }
}

namespace _VL_Collections_.Collections.Spread
{
    // Inside this namespace "Spread" names the namespace, so the spread type is written in full.
    public static class _Operations_
    {
        public static global::VL.Lib.Collections.Spread<T> CreateDefault<T>() => global::VL.Lib.Collections.Spread<T>.Empty;

        /// <summary>The input with the item appended.</summary>
        public static void Add<T>(global::VL.Lib.Collections.Spread<T> input, T item, out global::VL.Lib.Collections.Spread<T> output)
        {
            output = new global::VL.Lib.Collections.Spread<T>(Items(input).Add(item));
        }

        public static void Count<T>(global::VL.Lib.Collections.Spread<T> input, out int count)
        {
            count = input?.Count ?? 0;
        }

        /// <summary>
        /// The item at the index, which wraps round the count (so -1 is the last item and Count is
        /// the first). An empty spread gives the default value.
        /// </summary>
        public static void GetSlice<T>(global::VL.Lib.Collections.Spread<T> input, T defaultValue, int index, out T value)
        {
            var count = input?.Count ?? 0;
            if (count == 0)
            {
                value = defaultValue;
                return;
            }
            var wrapped = index % count;
            if (wrapped < 0)
                wrapped += count;
            value = input[wrapped];
        }

        /// <summary>
        /// Keeps the items whose flag in the selector is true. The selector index wraps round its
        /// count; an empty selector keeps nothing.
        /// </summary>
        public static void Select<TSpread, T, TSelector>(TSpread input, TSelector selector, out global::VL.Lib.Collections.Spread<T> output)
            where TSpread : IEnumerable<T>
            where TSelector : IEnumerable<bool>
        {
            var flags = selector == null ? new List<bool>() : new List<bool>(selector);
            var builder = ImmutableArray.CreateBuilder<T>();
            if (input != null && flags.Count > 0)
            {
                int i = 0;
                foreach (var item in input)
                {
                    if (flags[i % flags.Count])
                        builder.Add(item);
                    i++;
                }
            }
            output = builder.Count == 0 ? global::VL.Lib.Collections.Spread<T>.Empty : new global::VL.Lib.Collections.Spread<T>(builder.ToImmutable());
        }

        /// <summary>The items for which the predicate (item, index) is true; the input itself when all are kept.</summary>
        public static void Where<T>(global::VL.Lib.Collections.Spread<T> input, Func<T, int, bool> predicate, out global::VL.Lib.Collections.Spread<T> output)
        {
            var items = Items(input);
            var builder = ImmutableArray.CreateBuilder<T>();
            for (int i = 0; i < items.Length; i++)
                if (predicate(items[i], i))
                    builder.Add(items[i]);
            if (input != null && builder.Count == items.Length)
                output = input;
            else
                output = builder.Count == 0 ? global::VL.Lib.Collections.Spread<T>.Empty : new global::VL.Lib.Collections.Spread<T>(builder.ToImmutable());
        }

        /// <summary>A spread from a sequence; a sequence that is a spread already is passed on as it is.</summary>
        public static void FromSequence<T>(IEnumerable<T> input, out global::VL.Lib.Collections.Spread<T> output)
        {
            if (input is global::VL.Lib.Collections.Spread<T> spread)
                output = spread;
            else if (input == null)
                output = global::VL.Lib.Collections.Spread<T>.Empty;
            else
                output = new global::VL.Lib.Collections.Spread<T>(ImmutableArray.CreateRange(input));
        }

        /// <summary>A spread from a value that is a spread already: the value itself, an empty spread for none.</summary>
        public static void FromValue<T>(global::VL.Lib.Collections.Spread<T> value, out global::VL.Lib.Collections.Spread<T> output)
        {
            output = value ?? global::VL.Lib.Collections.Spread<T>.Empty;
        }

        /// <summary>Joins the spreads of the pin group one after another; a single input is given back as it is.</summary>
        public static void Cons<T>(global::VL.Lib.Collections.Spread<T> input, out global::VL.Lib.Collections.Spread<T> output)
        {
            output = input ?? global::VL.Lib.Collections.Spread<T>.Empty;
        }

        static ImmutableArray<T> Items<T>(global::VL.Lib.Collections.Spread<T> spread) =>
            spread == null ? ImmutableArray<T>.Empty : spread.AsImmutableArray();
    }
}

namespace _VL_Collections_.Collections.Sequence
{
    public static class _Operations_
    {
        /// <summary>Passes the input on and gives its first item, or the default value when it is empty.</summary>
        public static void FirstOrDefault<TSequence, T>(TSequence input, T defaultValue, out TSequence output, out T first)
            where TSequence : IEnumerable<T>
        {
            output = input;
            first = defaultValue;
            if (input == null)
                return;
            foreach (var item in input)
            {
                first = item;
                return;
            }
        }

        /// <summary>
        /// The average of the selected values: their sum divided by the count. An empty input gives
        /// the default value of the result type.
        /// </summary>
        public static void Average_Selector<TSequence, T, TResult, TAdaptive>(TSequence input, Func<T, TResult> selector, out TResult average)
            where TSequence : IEnumerable<T>
            where TAdaptive : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<TResult>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<TResult>, global::_CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<TResult>
        {
            var adaptive = default(TAdaptive);
            adaptive.CreateDefault(out TResult sum);
            int count = 0;
            if (input != null)
            {
                foreach (var item in input)
                {
                    adaptive.OperatorPlus(sum, selector(item), out sum);
                    count++;
                }
            }
            if (count == 0)
            {
                average = sum;
                return;
            }
            adaptive.OperatorDivide_Scale(sum, count, out average);
        }
    }
}
