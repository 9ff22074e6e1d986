using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core.Utils;
using VL.Lib.Collections;

namespace _VL_Editors_.Editors._2D
{
    /// <summary>
    /// Operations of the 2D point editor.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// The 2D vector in the XY plane, with Z 0.
        /// </summary>
        public static void ToXYZ(Vector2 Vector_In, out Vector3 Output_Out)
        {
            Output_Out = new Vector3(Vector_In.X, Vector_In.Y, 0f);
        }

        /// <summary>
        /// While Editing, moves the selected points that are not locked about the pivot: each is
        /// scaled by 1 + Scaling (Scaling is the gizmo's scale offset, zero means unchanged), then
        /// turned by Rotation (in cycles, counterclockwise), then moved by Translation. All other
        /// points, and all points while not editing, pass unchanged. Positions holds the position of
        /// every output point, in the same order.
        /// </summary>
        public static void EditPoints2d<TPoints>(TPoints Points_In, Vector2 Pivot_In, bool Editing_In, Vector2 Translation_In, float Rotation_In, Vector2 Scaling_In, out Spread<EditablePoint_R<Vector2>> Points_Out, out Spread<Vector2> Positions_Out)
            where TPoints : IEnumerable<EditablePoint_R<Vector2>>
        {
            var pivot = new Vector3(Pivot_In, 0f);
            var transform = Matrix.Translation(-pivot)
                * Matrix.Scaling(1f + Scaling_In.X, 1f + Scaling_In.Y, 1f)
                * Matrix.RotationZ(Rotation_In * MathF.Tau)
                * Matrix.Translation(pivot + new Vector3(Translation_In, 0f));
            var previous = Points_In as Spread<EditablePoint_R<Vector2>>;
            var points = CollectionBuilders.GetBuilder(previous, previous?.Count ?? 0);
            var positions = CollectionBuilders.GetBuilder<Vector2>(null, previous?.Count ?? 0);
            if (Points_In != null)
            {
                foreach (var point in Points_In)
                {
                    var result = point;
                    if (Editing_In && point.Selected && !point.Locked)
                    {
                        var moved = Vector3.TransformCoordinate(new Vector3(point.Position, 0f), transform);
                        result = point.SetPosition(new Vector2(moved.X, moved.Y));
                    }
                    points.Add(result);
                    positions.Add(result.Position);
                }
            }
            Points_Out = points.Commit();
            Positions_Out = positions.Commit();
        }
    }
}
