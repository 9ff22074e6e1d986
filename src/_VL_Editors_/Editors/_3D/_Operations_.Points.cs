using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core.Utils;
using VL.Lib.Collections;

namespace _VL_Editors_.Editors._3D
{
    /// <summary>
    /// Operations of the 3D point editor.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// The 3D vector itself.
        /// </summary>
        public static void ToXYZ(Vector3 Vector_In, out Vector3 Output_Out)
        {
            Output_Out = Vector_In;
        }

        /// <summary>
        /// While Editing, moves the selected points that are not locked about the pivot: each is
        /// scaled per axis by 1 + Scale (the gizmo's scale offset, zero means unchanged), then
        /// turned about the active axis by the part of Rotation along that axis (in cycles; no
        /// turn without an active axis), then moved by Translation. All other points, and all
        /// points while not editing, pass unchanged. Positions holds the position of every output
        /// point, in the same order.
        /// </summary>
        public static void EditPoints3d<TPoints>(TPoints Points_In, Vector3 Pivot_In, bool Editing_In, Vector3 Scale_In, Vector3 Rotation_In, Vector3 Translation_In, Vector3 Active_Axis_In, out Spread<EditablePoint_R<Vector3>> Points_Out, out Spread<Vector3> Positions_Out)
            where TPoints : IEnumerable<EditablePoint_R<Vector3>>
        {
            var rotation = Matrix.Identity;
            if (Active_Axis_In.LengthSquared() > 0f)
            {
                var axis = Vector3.Normalize(Active_Axis_In);
                rotation = Matrix.RotationAxis(axis, Vector3.Dot(Rotation_In, axis) * MathF.Tau);
            }
            var transform = Matrix.Translation(-Pivot_In)
                * Matrix.Scaling(Vector3.One + Scale_In)
                * rotation
                * Matrix.Translation(Pivot_In + Translation_In);
            var previous = Points_In as Spread<EditablePoint_R<Vector3>>;
            var points = CollectionBuilders.GetBuilder(previous, previous?.Count ?? 0);
            var positions = CollectionBuilders.GetBuilder<Vector3>(null, previous?.Count ?? 0);
            if (Points_In != null)
            {
                foreach (var point in Points_In)
                {
                    var result = point;
                    if (Editing_In && point.Selected && !point.Locked)
                        result = point.SetPosition(Vector3.TransformCoordinate(point.Position, transform));
                    points.Add(result);
                    positions.Add(result.Position);
                }
            }
            Points_Out = points.Commit();
            Positions_Out = positions.Commit();
        }

        /// <summary>
        /// The world length that appears Size long on screen (in the -1..1 projection space of the
        /// pointer, measured vertically) at the given position, so a gizmo of that length keeps its
        /// on-screen size whatever the camera distance. Falls back to Size when the view projection
        /// cannot be inverted or the position lies in the camera plane.
        /// </summary>
        public static void LockToScreen(float Size_In, Vector3 Position_In, Matrix View_Projection_In, out float Length_Out)
        {
            Length_Out = Size_In;
            var m = View_Projection_In;
            var viewProjection = new System.Numerics.Matrix4x4(
                m.M11, m.M12, m.M13, m.M14,
                m.M21, m.M22, m.M23, m.M24,
                m.M31, m.M32, m.M33, m.M34,
                m.M41, m.M42, m.M43, m.M44);
            if (!System.Numerics.Matrix4x4.Invert(viewProjection, out var inverse))
                return;
            var position = new System.Numerics.Vector3(Position_In.X, Position_In.Y, Position_In.Z);
            var clip = System.Numerics.Vector4.Transform(new System.Numerics.Vector4(position, 1f), viewProjection);
            if (clip.W == 0f)
                return;
            var screen = new System.Numerics.Vector3(clip.X, clip.Y, clip.Z) / clip.W;
            var shifted = System.Numerics.Vector4.Transform(new System.Numerics.Vector4(screen + new System.Numerics.Vector3(0f, Size_In, 0f), 1f), inverse);
            if (shifted.W == 0f)
                return;
            var length = System.Numerics.Vector3.Distance(new System.Numerics.Vector3(shifted.X, shifted.Y, shifted.Z) / shifted.W, position);
            if (float.IsFinite(length))
                Length_Out = length;
        }
    }
}
