// Stand-in for the host runtime: the core-library primitives (bool, float, int operations, default
// values and parsing) that the generated code calls. Only the members the built files use.

namespace _CoreLibBasics_.Primitive
{
    /// <summary>Lets generic code ask a struct of adaptive implementations for the default of T.</summary>
    public interface IAdaptiveCreateDefault<T>
    {
        void CreateDefault(out T Output_Out);
    }

    public static class _Operations_
    {
        /// <summary>The plain default of T: 0, 0f, false.</summary>
        public static void CreateDefault_Generic<T>(out T Output_Out) => Output_Out = default;
    }
}

namespace _CoreLibBasics_.Primitive
{
    // Boolean is a class rather than a namespace: callers with only "using _CoreLibBasics_.Primitive;"
    // write Boolean._Operations_.AND(...), and a using directive brings in types, not namespaces.
    public static class Boolean
    {
        public static class _Operations_
        {
            public static void AND(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In && Input_2_In;

            public static void OR(bool Input_In, bool Input_2_In, out bool Output_Out) => Output_Out = Input_In || Input_2_In;

            public static void NOT(bool Input_In, out bool Output_Out) => Output_Out = !Input_In;
        }
    }
}

namespace _CoreLibBasics_.Primitive.Float32
{
    public static class _Operations_
    {
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In - Input_2_In;

        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In * Input_2_In;

        /// <summary>Plain float division: a zero divisor gives infinity or NaN.</summary>
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out) => Output_Out = Input_In / Input_2_In;

        public static void OperatorMinus_Negate(float Input_In, out float Output_Out) => Output_Out = -Input_In;

        // Comparisons follow IEEE rules: anything compared with NaN is false, except NE.
        public static void OperatorEquals(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;

        public static void NE(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In != Input_2_In;

        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;

        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;

        /// <summary>Linear blend, not clamped: 0 gives Input, 1 gives Input 2.</summary>
        public static void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;

        /// <summary>Rounds toward negative infinity.</summary>
        public static void Floor_Float(float Input_In, out float Output_Out) => Output_Out = global::System.MathF.Floor(Input_In);

        /// <summary>The magnitude of a scalar, its absolute value.</summary>
        public static void Length(float Input_In, out float Result_Out) => Result_Out = global::System.MathF.Abs(Input_In);

        public static void MaxValue(out float Output_Out) => Output_Out = float.MaxValue;

        /// <summary>Parses with the invariant culture; on failure Value is 0.</summary>
        public static void TryParse(string String_In, out bool Success_Out, out float Value_Out)
        {
            Success_Out = float.TryParse(String_In, global::System.Globalization.NumberStyles.Float, global::System.Globalization.CultureInfo.InvariantCulture, out Value_Out);
        }
    }
}

namespace _CoreLibBasics_.Primitive.Integer32
{
    public static class _Operations_
    {
        public static void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out) => Output_Out = Input_In - Input_2_In;

        public static void OperatorEquals(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;

        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In > Input_2_In;

        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out) => Result_Out = Input_In < Input_2_In;

        /// <summary>Parses with the invariant culture; on failure Value is 0.</summary>
        public static void TryParse(string String_In, out bool Success_Out, out int Value_Out)
        {
            Success_Out = int.TryParse(String_In, global::System.Globalization.NumberStyles.Integer, global::System.Globalization.CultureInfo.InvariantCulture, out Value_Out);
        }
    }
}

namespace _CoreLibBasics_.System.Conversion
{
    /// <summary>Lets generic code parse a T through a struct of adaptive implementations.</summary>
    public interface IAdaptiveTryParse<T>
    {
        void TryParse(string String_In, out T Value_Out, out bool Success_Out);
    }
}
