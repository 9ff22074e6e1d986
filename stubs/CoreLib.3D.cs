// Stand-in for the host runtime: the core-library 3D maths (Vector3, matrices, transforms, boxes,
// planes, spheres, ray tests, viewports and pick rays).
// Conventions: matrices are row-vector matrices (v * M); a transform operation applies its own
// transformation first and then the incoming Input matrix (result = own * Input); Matrix Transform
// (a, b) is a * b, so a is applied first; rotations are in cycles (1 is a full turn) given as
// (pitch about X, yaw about Y, roll about Z); view space looks along +Z (left-handed) and
// projection space is -1..1 in X and Y (Y up) and 0..1 in depth.
using VL.Lib.Math;

namespace _CoreLibBasics_._3D.Vector3
{
    public static class _Operations_
    {
        public static Stride.Core.Mathematics.Vector3 CreateDefault() => Stride.Core.Mathematics.Vector3.Zero;

        public static void One(out Stride.Core.Mathematics.Vector3 One_Out) => One_Out = Stride.Core.Mathematics.Vector3.One;

        public static void Vector_Join(float X_In, float Y_In, float Z_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector3(X_In, Y_In, Z_In);

        public static void Vector_Split(Stride.Core.Mathematics.Vector3 Input_In, out float X_Out, out float Y_Out, out float Z_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
            Z_Out = Input_In.Z;
        }

        public static void X(Stride.Core.Mathematics.Vector3 Input_In, out float X_Out) => X_Out = Input_In.X;

        public static void Z(Stride.Core.Mathematics.Vector3 Input_In, out float Z_Out) => Z_Out = Input_In.Z;

        public static void ToVector2(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector2(Input_In.X, Input_In.Y);

        /// <summary>True when any component is not zero.</summary>
        public static void Any(Stride.Core.Mathematics.Vector3 Input_In, out bool Result_Out) => Result_Out = Input_In.X != 0f || Input_In.Y != 0f || Input_In.Z != 0f;

        public static void OperatorPlus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Input_In + Input_2_In;

        public static void OperatorMinus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Input_In - Input_2_In;

        /// <summary>Component-wise product: (1,2,3) times (4,5,6) gives (4,10,18).</summary>
        public static void OperatorMultiply(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Input_In * Input_2_In;

        public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Input_In * Scalar_In;

        /// <summary>Not guarded: a zero scalar gives infinite or NaN components.</summary>
        public static void OperatorDivide_Scale(Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = new Stride.Core.Mathematics.Vector3(Input_In.X / Scalar_In, Input_In.Y / Scalar_In, Input_In.Z / Scalar_In);

        public static void OperatorMinus_Negate(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = -Input_In;

        /// <summary>Exact per component.</summary>
        public static void OperatorEquals(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out bool Result_Out) => Result_Out = Input_In.EqualsStrict(Input_2_In);

        public static void Length(Stride.Core.Mathematics.Vector3 Input_In, out float Result_Out) => Result_Out = Input_In.Length();

        /// <summary>Unit length; a zero vector stays zero.</summary>
        public static void Normalize(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Stride.Core.Mathematics.Vector3.Normalize(Input_In);

        /// <summary>Linear blend, not clamped: 0 gives Input, 1 gives Input 2.</summary>
        public static void Lerp(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;

        /// <summary>Default when any component of Input is NaN, else Input unchanged.</summary>
        public static void AvoidNaN(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Default_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Scalar.AnyNaN(Input_In.X, Input_In.Y, Input_In.Z) ? Default_In : Input_In;

        /// <summary>Each component rounded to the nearest multiple of its step; a zero step leaves that component as it is.</summary>
        public static void Quantize(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Step_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Output_Out = new Stride.Core.Mathematics.Vector3(Scalar.Quantize(Input_In.X, Step_In.X), Scalar.Quantize(Input_In.Y, Step_In.Y), Scalar.Quantize(Input_In.Z, Step_In.Z));
        }

        /// <summary>The point taken through the matrix, with the perspective divide.</summary>
        public static void Transform(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Output_Out = Stride.Core.Mathematics.Vector3.TransformCoordinate(Input_In, Transformation_In);
        }
    }
}

namespace _CoreLibBasics_._3D.Matrix
{
    public static class _Operations_
    {
        /// <summary>The default matrix is the identity.</summary>
        public static Stride.Core.Mathematics.Matrix CreateDefault() => Stride.Core.Mathematics.Matrix.Identity;

        public static void Identity(out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Stride.Core.Mathematics.Matrix.Identity;

        /// <summary>The inverse; a matrix that cannot be inverted gives the zero matrix.</summary>
        public static void Invert(Stride.Core.Mathematics.Matrix Input_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Stride.Core.Mathematics.Matrix.Invert(Input_In);

        public static void OperatorEquals(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Matrix Input_2_In, out bool Result_Out) => Result_Out = Input_In.Equals(Input_2_In);

        /// <summary>Input * Input 2: Input is applied first.</summary>
        public static void OperatorMultiply(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Matrix Input_2_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Input_In * Input_2_In;

        /// <summary>Input * Input 2: Input is applied first, then Input 2.</summary>
        /// <summary>Input transformed by Transformation: Transformation applies first, then Input, as the transform nodes put their own transform before the input.</summary>
        public static void Transform(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Transformation_In * Input_In;

        public static void Translation(Stride.Core.Mathematics.Vector3 Translation_In, out Stride.Core.Mathematics.Matrix Output_Out) => Output_Out = Stride.Core.Mathematics.Matrix.Translation(Translation_In);

        public static void TranslationVector(Stride.Core.Mathematics.Matrix Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) => Output_Out = Input_In.TranslationVector;

        /// <summary>Splits an affine matrix into scale, rotation and translation; Success is false when it cannot.</summary>
        public static void Decompose(Stride.Core.Mathematics.Matrix Input_In, out bool Success_Out, out Stride.Core.Mathematics.Vector3 Scale_Out, out Stride.Core.Mathematics.Quaternion Rotation_Out, out Stride.Core.Mathematics.Vector3 Translation_Out)
        {
            Success_Out = Input_In.Decompose(out Scale_Out, out Rotation_Out, out Translation_Out);
        }

        /// <summary>
        /// Perspective projection for a view space that looks along +Z. The vertical field of view is
        /// in cycles (0.25 is 90 degrees); depth maps near..far to 0..1.
        /// </summary>
        public static void Perspective_FOV(float FOV_In, float Aspect_Ratio_In, float Near_Plane_In, float Far_Plane_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            Output_Out = Stride.Core.Mathematics.Matrix.PerspectiveFovLH(Scalar.CyclesToRadians(FOV_In), Aspect_Ratio_In, Near_Plane_In, Far_Plane_In);
        }
    }
}

namespace _CoreLibBasics_._3D.Transform
{
    public static class _Operations_
    {
        /// <summary>Translation, then Input.</summary>
        public static void Translate(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector3 Translation_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            Output_Out = Stride.Core.Mathematics.Matrix.Translation(Translation_In) * Input_In;
        }

        /// <summary>Scaling about the origin, then Input.</summary>
        public static void Scale(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector3 Scaling_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            Output_Out = Stride.Core.Mathematics.Matrix.Scaling(Scaling_In) * Input_In;
        }

        /// <summary>
        /// Rotation by (pitch about X, yaw about Y, roll about Z) in cycles, then Input. Roll is applied
        /// first, then pitch, then yaw.
        /// </summary>
        public static void Rotate(Stride.Core.Mathematics.Matrix Input_In, Stride.Core.Mathematics.Vector3 Rotation_In, out Stride.Core.Mathematics.Matrix Output_Out)
        {
            var rotation = Stride.Core.Mathematics.Matrix.RotationYawPitchRoll(
                Scalar.CyclesToRadians(Rotation_In.Y), Scalar.CyclesToRadians(Rotation_In.X), Scalar.CyclesToRadians(Rotation_In.Z));
            Output_Out = rotation * Input_In;
        }
    }
}

namespace _CoreLibBasics_._3D.Box
{
    public static class _Operations_
    {
        /// <summary>The box between the two corners, placed by the identity matrix.</summary>
        public static void Box_Join_Min_Max(Stride.Core.Mathematics.Vector3 Min_In, Stride.Core.Mathematics.Vector3 Max_In, out VL.Lib.Mathematics.OrientedBoundingBox Output_Out)
        {
            var min = Stride.Core.Mathematics.Vector3.Min(Min_In, Max_In);
            var max = Stride.Core.Mathematics.Vector3.Max(Min_In, Max_In);
            Output_Out = new VL.Lib.Mathematics.OrientedBoundingBox(new Stride.Core.Mathematics.BoundingBox(min, max), Stride.Core.Mathematics.Matrix.Identity);
        }

        /// <summary>The box placed by its own matrix and then by Transformation.</summary>
        public static void Transform(VL.Lib.Mathematics.OrientedBoundingBox Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out VL.Lib.Mathematics.OrientedBoundingBox Output_Out)
        {
            Output_Out = new VL.Lib.Mathematics.OrientedBoundingBox(Input_In.LocalBox, Input_In.Transformation * Transformation_In);
        }

        /// <summary>The centre of the box in the world.</summary>
        public static void Center(VL.Lib.Mathematics.OrientedBoundingBox Input_In, out Stride.Core.Mathematics.Vector3 Center_Out)
        {
            Center_Out = Stride.Core.Mathematics.Vector3.TransformCoordinate(Input_In.LocalBox.Center, Input_In.Transformation);
        }

        /// <summary>The edge lengths of the box in the world, along the box's own axes.</summary>
        public static void Size(VL.Lib.Mathematics.OrientedBoundingBox Input_In, out Stride.Core.Mathematics.Vector3 Size_Out)
        {
            var m = Input_In.Transformation;
            var local = Input_In.LocalBox.Maximum - Input_In.LocalBox.Minimum;
            Size_Out = new Stride.Core.Mathematics.Vector3(
                local.X * new Stride.Core.Mathematics.Vector3(m.M11, m.M12, m.M13).Length(),
                local.Y * new Stride.Core.Mathematics.Vector3(m.M21, m.M22, m.M23).Length(),
                local.Z * new Stride.Core.Mathematics.Vector3(m.M31, m.M32, m.M33).Length());
        }
    }
}

namespace _CoreLibBasics_._3D.Plane
{
    public static class _Operations_
    {
        /// <summary>The plane through Position with the given Normal (normalized).</summary>
        public static void Plane_Join_Position_Normal(Stride.Core.Mathematics.Vector3 Position_In, Stride.Core.Mathematics.Vector3 Normal_In, out Stride.Core.Mathematics.Plane Output_Out)
        {
            var normal = Stride.Core.Mathematics.Vector3.Normalize(Normal_In);
            Output_Out = new Stride.Core.Mathematics.Plane(normal, -Stride.Core.Mathematics.Vector3.Dot(normal, Position_In));
        }

        /// <summary>
        /// The plane carried by the matrix: every point p on the input plane gives p * M on the result.
        /// The plane vector is multiplied by the inverse matrix and then normalized.
        /// </summary>
        public static void Transform(Stride.Core.Mathematics.Plane Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out Stride.Core.Mathematics.Plane Output_Out)
        {
            var i = Stride.Core.Mathematics.Matrix.Invert(Transformation_In);
            float a = Input_In.Normal.X, b = Input_In.Normal.Y, c = Input_In.Normal.Z, d = Input_In.D;
            var plane = new Stride.Core.Mathematics.Plane(
                i.M11 * a + i.M12 * b + i.M13 * c + i.M14 * d,
                i.M21 * a + i.M22 * b + i.M23 * c + i.M24 * d,
                i.M31 * a + i.M32 * b + i.M33 * c + i.M34 * d,
                i.M41 * a + i.M42 * b + i.M43 * c + i.M44 * d);
            plane.Normalize();
            Output_Out = plane;
        }
    }
}

namespace _CoreLibBasics_._3D.Sphere
{
    public static class _Operations_
    {
        public static void Sphere_Join(Stride.Core.Mathematics.Vector3 Center_In, float Radius_In, out Stride.Core.Mathematics.BoundingSphere Output_Out)
        {
            Output_Out = new Stride.Core.Mathematics.BoundingSphere(Center_In, Radius_In);
        }
    }
}

namespace _CoreLibBasics_._3D.Collision
{
    /// <summary>Ray tests. A hit reports the nearest point on the ray in front of its origin; a miss reports false and zero.</summary>
    public static class _Operations_
    {
        /// <summary>The ray is taken into the box's own space, tested there and the hit point taken back to the world.</summary>
        public static void RayIntersectsBox(VL.Lib.Mathematics.OrientedBoundingBox Box_In, Stride.Core.Mathematics.Ray Ray_In, out bool Success_Out, out Stride.Core.Mathematics.Vector3 Position_Out)
        {
            var transformation = Box_In.Transformation;
            var box = Box_In.LocalBox;
            Success_Out = false;
            Position_Out = Stride.Core.Mathematics.Vector3.Zero;
            if (global::System.MathF.Abs(transformation.Determinant()) < Stride.Core.Mathematics.MathUtil.ZeroTolerance * Stride.Core.Mathematics.MathUtil.ZeroTolerance)
                return;
            var inverse = Stride.Core.Mathematics.Matrix.Invert(transformation);
            var localRay = new Stride.Core.Mathematics.Ray(
                Stride.Core.Mathematics.Vector3.TransformCoordinate(Ray_In.Position, inverse),
                Stride.Core.Mathematics.Vector3.TransformNormal(Ray_In.Direction, inverse));
            if (!Stride.Core.Mathematics.CollisionHelper.RayIntersectsBox(ref localRay, ref box, out float distance))
                return;
            Success_Out = true;
            Position_Out = Stride.Core.Mathematics.Vector3.TransformCoordinate(localRay.Position + localRay.Direction * distance, transformation);
        }

        public static void RayIntersectsPlane(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.Plane Plane_In, out bool Success_Out, out Stride.Core.Mathematics.Vector3 Position_Out)
        {
            var ray = new Stride.Core.Mathematics.Ray(Ray_In.Position, Stride.Core.Mathematics.Vector3.Normalize(Ray_In.Direction));
            Success_Out = Stride.Core.Mathematics.CollisionHelper.RayIntersectsPlane(ref ray, ref Plane_In, out Stride.Core.Mathematics.Vector3 point);
            Position_Out = Success_Out ? point : Stride.Core.Mathematics.Vector3.Zero;
        }

        public static void RayIntersectsSphere(Stride.Core.Mathematics.Ray Ray_In, Stride.Core.Mathematics.BoundingSphere Sphere_In, out bool Success_Out, out Stride.Core.Mathematics.Vector3 Position_Out)
        {
            var ray = new Stride.Core.Mathematics.Ray(Ray_In.Position, Stride.Core.Mathematics.Vector3.Normalize(Ray_In.Direction));
            Success_Out = Stride.Core.Mathematics.CollisionHelper.RayIntersectsSphere(ref ray, ref Sphere_In, out Stride.Core.Mathematics.Vector3 point);
            Position_Out = Success_Out ? point : Stride.Core.Mathematics.Vector3.Zero;
        }
    }
}

namespace _CoreLibBasics_._3D.Viewport
{
    public static class _Operations_
    {
        /// <summary>A viewport covering the rectangle, with depth 0..1.</summary>
        public static void Viewport_Join_Rectangle(Stride.Core.Mathematics.RectangleF Rectangle_In, out VL.Lib.Mathematics.Viewport Output_Out)
        {
            Output_Out = new VL.Lib.Mathematics.Viewport(Rectangle_In.X, Rectangle_In.Y, Rectangle_In.Width, Rectangle_In.Height);
        }

        /// <summary>
        /// Takes the point through the matrix into projection space (-1..1, Y up) and maps that onto
        /// the viewport: X -1 goes to the viewport's X, Y +1 to its Y, depth 0..1 to its depth range.
        /// A viewport of (-1, 1, 2, -2) therefore gives the projection-space position unchanged.
        /// </summary>
        public static void Project(VL.Lib.Mathematics.Viewport Viewport_In, Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Matrix Transformation_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var p = Stride.Core.Mathematics.Vector3.TransformCoordinate(Input_In, Transformation_In);
            Output_Out = new Stride.Core.Mathematics.Vector3(
                Viewport_In.X + (p.X + 1f) * 0.5f * Viewport_In.Width,
                Viewport_In.Y + (1f - p.Y) * 0.5f * Viewport_In.Height,
                Viewport_In.MinDepth + p.Z * (Viewport_In.MaxDepth - Viewport_In.MinDepth));
        }
    }
}

namespace _CoreLibBasics_._3D
{
    public static class _Operations_
    {
        /// <summary>
        /// The ray through a position in projection space (-1..1): from the point at depth 0 towards
        /// the point at depth 1, both taken through the inverse of View Projection. The direction is
        /// normalized.
        /// </summary>
        public static void GetPickRay(Stride.Core.Mathematics.Vector2 Position_In, Stride.Core.Mathematics.Matrix View_Projection_In, out Stride.Core.Mathematics.Ray Ray_Out)
        {
            var inverse = Stride.Core.Mathematics.Matrix.Invert(View_Projection_In);
            var near = Stride.Core.Mathematics.Vector3.TransformCoordinate(new Stride.Core.Mathematics.Vector3(Position_In, 0f), inverse);
            var far = Stride.Core.Mathematics.Vector3.TransformCoordinate(new Stride.Core.Mathematics.Vector3(Position_In, 1f), inverse);
            Ray_Out = new Stride.Core.Mathematics.Ray(near, Stride.Core.Mathematics.Vector3.Normalize(far - near));
        }
    }
}
