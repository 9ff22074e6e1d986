// Stand-in for the host runtime: the frame-based animation nodes (difference to the previous frame,
// running sum). They work for any T with + and - operators (float, the vector types, ...).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using VL.Core;

namespace _CoreLibBasics_.Animation.FrameBased
{
    /// <summary>The + and - operators of T, compiled once per T.</summary>
    static class Arithmetic<T>
    {
        public static readonly Func<T, T, T> Add = Build(Expression.Add, "+");
        public static readonly Func<T, T, T> Subtract = Build(Expression.Subtract, "-");

        static Func<T, T, T> Build(Func<Expression, Expression, BinaryExpression> op, string symbol)
        {
            var a = Expression.Parameter(typeof(T), "a");
            var b = Expression.Parameter(typeof(T), "b");
            try
            {
                return Expression.Lambda<Func<T, T, T>>(op(a, b), a, b).Compile();
            }
            catch (InvalidOperationException e)
            {
                return (x, y) => throw new NotSupportedException($"{typeof(T)} has no operator {symbol}.", e);
            }
        }
    }

    /// <summary>Delta is the value minus the value of the previous update; default(T) (zero) on the first update.</summary>
    public sealed class FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> : PatchedObject
    {
        bool hasLast;
        T last;

        FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH(NodeContext context, uint identity) : base(context, identity) { }

        FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH(FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> other) : base(other)
        {
            hasLast = other.hasLast;
            last = other.last;
        }

        public static FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> Create<TAdaptive>(NodeContext context) => new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(context, NewIdentity());

        public static FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> CreateDefault<TAdaptive>() => new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(NodeContext.Default, NewIdentity());

        public FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T> Update<TAdaptive>(T value, out T delta)
        {
            delta = hasLast ? Arithmetic<T>.Subtract(value, last) : default;
            if (hasLast && EqualityComparer<T>.Default.Equals(value, last))
                return this;
            var result = __GetContext__().IsImmutable ? new FrameDifference_UGiMzXJ8Pe3NmV2nXH2LpH<T>(this) : this;
            result.last = value;
            result.hasLast = true;
            return result;
        }
    }

    /// <summary>Running sum: Step adds a value, Reset sets the sum, GetValue reads it.</summary>
    public sealed class Integrator_THHkpncME3nNMZHt1mZTtJ<T> : PatchedObject
    {
        T value;

        Integrator_THHkpncME3nNMZHt1mZTtJ(NodeContext context, uint identity, T value) : base(context, identity) => this.value = value;

        Integrator_THHkpncME3nNMZHt1mZTtJ(Integrator_THHkpncME3nNMZHt1mZTtJ<T> other) : base(other) => value = other.value;

        public static Integrator_THHkpncME3nNMZHt1mZTtJ<T> Create<TAdaptive>(NodeContext context, T initialValue) => new Integrator_THHkpncME3nNMZHt1mZTtJ<T>(context, NewIdentity(), initialValue);

        /// <summary>Starts at default(T) (zero).</summary>
        public static Integrator_THHkpncME3nNMZHt1mZTtJ<T> CreateDefault<TAdaptive>() => new Integrator_THHkpncME3nNMZHt1mZTtJ<T>(NodeContext.Default, NewIdentity(), default);

        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> Step<TAdaptive>(T increment) => With(Arithmetic<T>.Add(value, increment));

        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> Reset(T value) => With(value);

        public Integrator_THHkpncME3nNMZHt1mZTtJ<T> GetValue(out T value)
        {
            value = this.value;
            return this;
        }

        Integrator_THHkpncME3nNMZHt1mZTtJ<T> With(T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(newValue, value))
                return this;
            var result = __GetContext__().IsImmutable ? new Integrator_THHkpncME3nNMZHt1mZTtJ<T>(this) : this;
            result.value = newValue;
            return result;
        }
    }
}
