// Stand-in for the host runtime: the cubic Bezier knot and spline records.
// The knot's field names match those of the editors' own knot record, so a spline's knots written
// to a file read back as editor knots.
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_Bezier_Cubic_.Math
{
    /// <summary>
    /// An immutable knot of a cubic Bezier spline: the point the curve passes through, the control
    /// point before it (Control1), the one after it (Control2) and the knot's mode.
    /// </summary>
    public sealed class BezierKnot_R<T> : PatchedObject
    {
        public T Point;
        public T Control1;
        public T Control2;
        public int Mode;

        public BezierKnot_R(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public BezierKnot_R(BezierKnot_R<T> other) : base(other)
        {
            Point = other.Point;
            Control1 = other.Control1;
            Control2 = other.Control2;
            Mode = other.Mode;
        }

        /// <summary>A knot with the point and both control points at the default value of T, mode 0.</summary>
        public static BezierKnot_R<T> CreateDefault<TAdaptive>()
            where TAdaptive : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            default(TAdaptive).CreateDefault(out T value);
            return new BezierKnot_R<T>(NodeContext.Default.WithIsImmutable(true), NewIdentity())
            {
                Point = value,
                Control1 = value,
                Control2 = value,
            };
        }

        /// <summary>The knot with these values (this knot when nothing changes); a missing value becomes the default of T.</summary>
        public BezierKnot_R<T> Join<TAdaptive>(T point, T control1, T control2, int mode)
            where TAdaptive : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            point = OrDefault<TAdaptive>(point);
            control1 = OrDefault<TAdaptive>(control1);
            control2 = OrDefault<TAdaptive>(control2);
            var comparer = EqualityComparer<T>.Default;
            if (comparer.Equals(point, Point) && comparer.Equals(control1, Control1) && comparer.Equals(control2, Control2) && mode == Mode)
                return this;
            return new BezierKnot_R<T>(this) { Point = point, Control1 = control1, Control2 = control2, Mode = mode };
        }

        public BezierKnot_R<T> Split(out T point, out T control1, out T control2, out int mode)
        {
            point = Point;
            control1 = Control1;
            control2 = Control2;
            mode = Mode;
            return this;
        }

        static T OrDefault<TAdaptive>(T value)
            where TAdaptive : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            if (value != null)
                return value;
            default(TAdaptive).CreateDefault(out T result);
            return result;
        }
    }

    /// <summary>An immutable cubic Bezier spline: its knots in order.</summary>
    public sealed class BezierSpline_R<T> : PatchedObject
    {
        public Spread<BezierKnot_R<T>> Knots = Spread<BezierKnot_R<T>>.Empty;

        public BezierSpline_R(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public BezierSpline_R(BezierSpline_R<T> other) : base(other)
        {
            Knots = other.Knots;
        }

        /// <summary>A spline without knots.</summary>
        public static BezierSpline_R<T> CreateDefault() => new BezierSpline_R<T>(NodeContext.Default.WithIsImmutable(true), NewIdentity());

        /// <summary>The spline with these knots (this spline when they are the same spread).</summary>
        public BezierSpline_R<T> Join(Spread<BezierKnot_R<T>> knots)
        {
            knots ??= Spread<BezierKnot_R<T>>.Empty;
            if (EqualityComparer<Spread<BezierKnot_R<T>>>.Default.Equals(knots, Knots))
                return this;
            return new BezierSpline_R<T>(this) { Knots = knots };
        }

        public BezierSpline_R<T> Split(out Spread<BezierKnot_R<T>> knots)
        {
            knots = Knots;
            return this;
        }
    }
}
