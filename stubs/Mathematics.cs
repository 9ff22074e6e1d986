// Stand-in for the host runtime: the maths types of VL.Lib.Mathematics that the generated code and
// the core-library operations pass around, and the internal scalar helpers (VL.Lib.Math) that the
// core-library maths stand-in shares. Only the members the built files use.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    /// <summary>
    /// A box given by its corners in its own space and the matrix that places it in the world. The
    /// default value is the empty box at the origin, placed by the identity matrix.
    /// </summary>
    public readonly struct OrientedBoundingBox : IEquatable<OrientedBoundingBox>
    {
        readonly Matrix transformation;
        readonly bool placed;

        public OrientedBoundingBox(BoundingBox localBox, Matrix transformation)
        {
            LocalBox = localBox;
            this.transformation = transformation;
            placed = true;
        }

        /// <summary>The box in its own space.</summary>
        public BoundingBox LocalBox { get; }

        /// <summary>Maps the box from its own space into the world (row vectors: v * M).</summary>
        public Matrix Transformation => placed ? transformation : Matrix.Identity;

        public bool Equals(OrientedBoundingBox other) => LocalBox.Minimum.EqualsStrict(other.LocalBox.Minimum) && LocalBox.Maximum.EqualsStrict(other.LocalBox.Maximum) && Transformation.Equals(other.Transformation);

        public override bool Equals(object obj) => obj is OrientedBoundingBox other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(LocalBox.Minimum, LocalBox.Maximum, Transformation);
    }

    /// <summary>
    /// A viewport rectangle with a depth range. Width and Height may be negative, which mirrors the
    /// mapping along that axis.
    /// </summary>
    public readonly struct Viewport
    {
        public Viewport(float x, float y, float width, float height, float minDepth = 0f, float maxDepth = 1f)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
            MinDepth = minDepth;
            MaxDepth = maxDepth;
        }

        public float X { get; }
        public float Y { get; }
        public float Width { get; }
        public float Height { get; }
        public float MinDepth { get; }
        public float MaxDepth { get; }
    }
}

namespace VL.Lib.Math
{
    /// <summary>
    /// Scalar helpers shared by the vector and transform operations of this stand-in (internal, so
    /// the callers' "using VL.Lib.Math;" brings nothing into their scope).
    /// </summary>
    internal static class Scalar
    {
        /// <summary>Angles in this host are given in cycles: 1 is a full turn.</summary>
        public static float CyclesToRadians(float cycles) => cycles * MathUtil.TwoPi;

        /// <summary>The nearest multiple of step (halves round up); a zero or NaN step leaves the value as it is.</summary>
        public static float Quantize(float value, float step) => step > 0f || step < 0f ? MathF.Floor(value / step + 0.5f) * step : value;

        public static bool AnyNaN(float x, float y, float z = 0f) => float.IsNaN(x) || float.IsNaN(y) || float.IsNaN(z);
    }
}
