// Stand-in for the host runtime: the core-library 2D maths (Vector2, 2D transforms, rectangles).
// Matrices are row-vector matrices (v * M). A transform operation applies its own transformation
// first and then the incoming Input matrix: result = own * Input. Rotations are in cycles.
using VL.Lib.Math;

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        public static Stride.Core.Mathematics.Vector2 CreateDefault() => Stride.Core.Mathematics.Vector2.Zero;

        public static void Vector_Join(float X_In, float Y_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector2(X_In, Y_In);

        public static void Vector_Split(Stride.Core.Mathematics.Vector2 Input_In, out float X_Out, out float Y_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
        }

        public static void ToVector3(Stride.Core.Mathematics.Vector2 Input_In, float Z_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector3(Input_In, Z_In);

        public static void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In - Input_2_In;

        /// <summary>Component-wise product.</summary>
        public static void OperatorMultiply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In * Input_2_In;

        public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In * Scalar_In;

        /// <summary>Not guarded: a zero scalar gives infinite or NaN components.</summary>
        public static void OperatorDivide_Scale(Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector2(Input_In.X / Scalar_In, Input_In.Y / Scalar_In);

        public static void OperatorMinus_Negate(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = -Input_In;

        /// <summary>Exact per component.</summary>
        public static void OperatorEquals(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out) => Result_Out = Input_In.X == Input_2_In.X && Input_In.Y == Input_2_In.Y;

        /// <summary>Exact per component.</summary>
        public static void NE(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out) => Result_Out = Input_In.X != Input_2_In.X || Input_In.Y != Input_2_In.Y;

        /// <summary>Euclidean length: (3, 4) gives 5.</summary>
        public static void Length(Stride.Core.Mathematics.Vector2 Input_In, out float Result_Out) => Result_Out = Input_In.Length();

        /// <summary>Unit length; a zero vector stays zero.</summary>
        public static void Normalize(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Stride.Core.Mathematics.Vector2.Normalize(Input_In);

        /// <summary>Linear blend, not clamped: 0 gives Input, 1 gives Input 2.</summary>
        public static void Lerp(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;

        /// <summary>Default when any component of Input is NaN, else Input unchanged.</summary>
        public static void AvoidNaN(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Default_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = Scalar.AnyNaN(Input_In.X, Input_In.Y) ? Default_In : Input_In;

        /// <summary>Each component rounded to the nearest multiple of its step; a zero step leaves that component as it is.</summary>
        public static void Quantize(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Step_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Output_Out = new Stride.Core.Mathematics.Vector2(Scalar.Quantize(Input_In.X, Step_In.X), Scalar.Quantize(Input_In.Y, Step_In.Y));
        }

        /// <summary>The point (x, y, 0) taken through the matrix, with the perspective divide.</summary>
        public static void Transform(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Output_Out = Stride.Core.Mathematics.Vector2.TransformCoordinate(Input_In, Transformation_In);
        }
    }
}

namespace _CoreLibBasics_._2D.Transform
{
    public static class _Operations_
    {
        /// <summary>Translation by (x, y, 0), then Input.</summary>
        public static void Translate(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector2 Translation_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            Output_Out = Stride.Core.Mathematics.Matrix.Translation(Translation_In.X, Translation_In.Y, 0f) * Input_In;
        }

        /// <summary>Scaling about Center (Center stays fixed), then Input.</summary>
        public static void Scale_Center(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector2 Scaling_In, Stride.Core.Mathematics.Vector2 Center_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            var scaling = Stride.Core.Mathematics.Matrix.Translation(-Center_In.X, -Center_In.Y, 0f)
                * Stride.Core.Mathematics.Matrix.Scaling(Scaling_In.X, Scaling_In.Y, 1f)
                * Stride.Core.Mathematics.Matrix.Translation(Center_In.X, Center_In.Y, 0f);
            Output_Out = scaling * Input_In;
        }

        /// <summary>Scale, then rotation about Z (in cycles), then translation, then Input.</summary>
        public static void TransformSRT(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector2 Scaling_In, float Rotation_In, Stride.Core.Mathematics.Vector2 Translation_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            var srt = Stride.Core.Mathematics.Matrix.Scaling(Scaling_In.X, Scaling_In.Y, 1f)
                * Stride.Core.Mathematics.Matrix.RotationZ(Scalar.CyclesToRadians(Rotation_In))
                * Stride.Core.Mathematics.Matrix.Translation(Translation_In.X, Translation_In.Y, 0f);
            Output_Out = srt * Input_In;
        }
    }
}

namespace _CoreLibBasics_._2D.Rectangle
{
    public static class _Operations_
    {
        public static Stride.Core.Mathematics.RectangleF CreateDefault() => default;

        /// <summary>
        /// The rectangle around Center with the given Size. Sizes are kept as given: a negative height
        /// puts Y at Center.Y + |height| / 2, which a viewport built from it uses to flip the Y axis.
        /// </summary>
        public static void Rectangle_Join_Center_Size(Stride.Core.Mathematics.Vector2 Center_In, Stride.Core.Mathematics.Vector2 Size_In, out Stride.Core.Mathematics.RectangleF Output_Out)
        {
            Output_Out = new Stride.Core.Mathematics.RectangleF(Center_In.X - Size_In.X / 2f, Center_In.Y - Size_In.Y / 2f, Size_In.X, Size_In.Y);
        }
    }
}
