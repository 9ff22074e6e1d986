// Stand-in for the host runtime: the core-library adaptive maths. Generic operations take a struct
// type argument TAdaptive that implements the IAdaptive* interfaces for T and call
// default(TAdaptive).X(...), so one generic operation serves float, Vector2, Vector3 and so on.

namespace _CoreLibBasics_.Math
{
    public interface IAdaptiveOperatorPlus<T>
    {
        void OperatorPlus(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMinus<T>
    {
        void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMultiply<T>
    {
        void OperatorMultiply(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorDivide<T>
    {
        void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMultiply_Scale<T>
    {
        void OperatorMultiply_Scale(T Input_In, float Scalar_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorDivide_Scale<T>
    {
        void OperatorDivide_Scale(T Input_In, float Scalar_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorMinus_Negate<T>
    {
        void OperatorMinus_Negate(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveOperatorEquals<T>
    {
        void OperatorEquals(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveNE<T>
    {
        void NE(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorGreater<T>
    {
        void OperatorGreater(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveOperatorLess<T>
    {
        void OperatorLess(T Input_In, T Input_2_In, out bool Result_Out);
    }

    public interface IAdaptiveMin<T>
    {
        void Min(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveMax<T>
    {
        void Max(T Input_In, T Input_2_In, out T Output_Out);
    }

    public interface IAdaptiveIsNaN<T>
    {
        void IsNaN(T Input_In, out bool Result_Out);
    }

    public interface IAdaptiveAvoidNaN<T>
    {
        void AvoidNaN(T Input_In, T Default_In, out T Output_Out);
    }

    public interface IAdaptiveLerp<T>
    {
        void Lerp(T Input_In, T Input_2_In, float Scalar_In, out T Output_Out);
    }

    public interface IAdaptiveLength<T>
    {
        void Length(T Input_In, out float Result_Out);
    }

    public interface IAdaptiveNormalize<T>
    {
        void Normalize(T Input_In, out T Output_Out);
    }

    public interface IAdaptiveOne<T>
    {
        void One(out T One_Out);
    }

    public interface IAdaptiveFloor_Float<T>
    {
        void Floor_Float(T Input_In, out T Output_Out);
    }
}

namespace _CoreLibBasics_.Math.Generic
{
    public static class _Operations_
    {
        /// <summary>NaN is the only value that is not equal to itself.</summary>
        public static void IsNaN<T, TAdaptive>(T Input_In, out bool Result_Out)
            where TAdaptive : struct, IAdaptiveNE<T>
        {
            default(TAdaptive).NE(Input_In, Input_In, out Result_Out);
        }

        /// <summary>Default when Input is NaN, else Input unchanged.</summary>
        public static void AvoidNaN<T, TAdaptive>(T Input_In, T Default_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveIsNaN<T>
        {
            default(TAdaptive).IsNaN(Input_In, out var isNaN);
            Output_Out = isNaN ? Default_In : Input_In;
        }

        /// <summary>Input when it is not below zero (the default of T), else zero minus Input.</summary>
        public static void Abs<T, TAdaptive>(T Input_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorLess<T>, IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var adaptive = default(TAdaptive);
            adaptive.CreateDefault(out var zero);
            adaptive.OperatorLess(Input_In, zero, out var negative);
            if (negative)
                adaptive.OperatorMinus(zero, Input_In, out Output_Out);
            else
                Output_Out = Input_In;
        }

        /// <summary>The length of the difference of the two inputs.</summary>
        public static void Distance<T, TAdaptive>(T Input_In, T Input_2_In, out float Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorMinus<T>, IAdaptiveLength<T>
        {
            var adaptive = default(TAdaptive);
            adaptive.OperatorMinus(Input_In, Input_2_In, out var difference);
            adaptive.Length(difference, out Output_Out);
        }

        /// <summary>
        /// Rounds Input to the nearest multiple of Step (halves round up). A zero (or NaN) step leaves
        /// Input unchanged. Only the operations of the adaptive struct are used: one is Step / Step.
        /// </summary>
        public static void Quantize<T, TAdaptive>(T Input_In, T Step_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorDivide<T>, IAdaptiveOperatorMultiply<T>, IAdaptiveOperatorMinus<T>,
                IAdaptiveFloor_Float<T>, IAdaptiveOperatorLess<T>, IAdaptiveOperatorGreater<T>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var adaptive = default(TAdaptive);
            adaptive.CreateDefault(out var zero);
            adaptive.OperatorLess(Step_In, zero, out var negativeStep);
            adaptive.OperatorGreater(Step_In, zero, out var positiveStep);
            if (!negativeStep && !positiveStep)
            {
                Output_Out = Input_In;
                return;
            }
            adaptive.OperatorDivide(Input_In, Step_In, out var steps);
            adaptive.Floor_Float(steps, out var whole);
            adaptive.OperatorMinus(steps, whole, out var fraction);
            adaptive.OperatorDivide(Step_In, Step_In, out var one);
            adaptive.OperatorMinus(one, fraction, out var rest);
            adaptive.OperatorLess(fraction, rest, out var roundDown);
            if (!roundDown)
            {
                adaptive.OperatorMinus(zero, one, out var minusOne);
                adaptive.OperatorMinus(whole, minusOne, out whole);
            }
            adaptive.OperatorMultiply(whole, Step_In, out Output_Out);
        }
    }
}

namespace _CoreLibBasics_.Math.Ranges.Generic
{
    public static class _Operations_
    {
        /// <summary>The smaller input; Input 2 when they compare equal or unordered.</summary>
        public static void Min<T, TAdaptive>(T Input_In, T Input_2_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorLess<T>
        {
            default(TAdaptive).OperatorLess(Input_In, Input_2_In, out var less);
            Output_Out = less ? Input_In : Input_2_In;
        }

        /// <summary>The larger input; Input 2 when they compare equal or unordered.</summary>
        public static void Max<T, TAdaptive>(T Input_In, T Input_2_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorGreater<T>
        {
            default(TAdaptive).OperatorGreater(Input_In, Input_2_In, out var greater);
            Output_Out = greater ? Input_In : Input_2_In;
        }

        /// <summary>Input limited to [Minimum, Maximum]: the lower bound first, then the upper one.</summary>
        public static void Clamp<T, TAdaptive>(T Input_In, T Minimum_In, T Maximum_In, out T Output_Out)
            where TAdaptive : struct, IAdaptiveOperatorLess<T>, IAdaptiveOperatorGreater<T>
        {
            var adaptive = default(TAdaptive);
            var value = Input_In;
            adaptive.OperatorLess(value, Minimum_In, out var below);
            if (below)
                value = Minimum_In;
            adaptive.OperatorGreater(value, Maximum_In, out var above);
            if (above)
                value = Maximum_In;
            Output_Out = value;
        }
    }
}
