using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VL.Lib.Mathematics;

using BoxOps = _CoreLibBasics_._3D.Box._Operations_;
using PlaneOps = _CoreLibBasics_._3D.Plane._Operations_;
using TransformOps = _CoreLibBasics_._3D.Transform._Operations_;
using CollisionOps = _CoreLibBasics_._3D.Collision._Operations_;
using PickOps = _CoreLibBasics_._3D._Operations_;

namespace _VL_Editors_.Editors._3D
{
    /// <summary>
    /// The gizmo's operations: its geometry, the hit tests of its handles against the pick ray, the
    /// offsets a drag produces, and the small controllers of the Gizmo node.
    ///
    /// Layout along each axis, for Gizmo Size G and Pick Size P (all at the gizmo's position):
    /// the centre cube has edge P; the move arrow is the box TranslateAxisDetection tests, of length
    /// L = G - 1.5P (from 0.25L to L, 0.2L thick); the scale cube has edge P and ends at G - 0.5P;
    /// the rotation ring turns about the axis with radius G and is P wide. With P = G/8 the parts
    /// do not overlap.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// Rotations (in cycles) that turn the local X axis onto X, Y and Z. Every per-axis handle is
        /// built along local X and turned by these, in this order, as the detection nodes do, so the
        /// index of a box, plane or matrix is the index of its axis.
        /// </summary>
        static readonly Spread<Vector3> GizmoAxisRotations = new Spread<Vector3>(ImmutableArray.Create(
            new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0.25f), new Vector3(0f, -0.25f, 0f)));

        /// <summary>
        /// The move arrows at the origin, one per axis (X, Y, Z): the box TranslateAxisDetection
        /// builds (its local box scaled by the arrow length and turned onto the axis), with the arrow
        /// length Gizmo Size - 1.5 Pick Size, so it ends where the scale cube begins.
        /// </summary>
        public static void GetTranslationBoxes(float Gizmo_Size_In, float Pick_Size_In, out Spread<OrientedBoundingBox> Translation_Boxes_Out)
        {
            var length = Math.Max(0f, Gizmo_Size_In - 1.5f * Pick_Size_In);
            BoxOps.Box_Join_Min_Max(TranslateAxisDetection_P.__slot_NQFl4e92VtnLmqU7lrpxpC, TranslateAxisDetection_P.__slot_SV469PXqF8tO2RTfpnETGw, out var arrow);
            Translation_Boxes_Out = GizmoAxisBoxes(arrow, new Vector3(length));
        }

        /// <summary>The centre handle at the origin: a cube with edge Pick Size.</summary>
        public static void GetCenterBox(float Pick_Size_In, out OrientedBoundingBox Center_Box_Out)
        {
            var half = new Vector3(0.5f * Pick_Size_In);
            BoxOps.Box_Join_Min_Max(-half, half, out Center_Box_Out);
        }

        /// <summary>
        /// The scale handles at the origin, one per axis (X, Y, Z): cubes with edge Pick Size whose
        /// outer face sits at Gizmo Size - 0.5 Pick Size on the axis, just inside the rotation ring.
        /// </summary>
        public static void GetScaleBoxes(float Pick_Size_In, float Gizmo_Size_In, out Spread<OrientedBoundingBox> Scale_Boxes_Out)
        {
            var center = Gizmo_Size_In - Pick_Size_In;
            var half = 0.5f * Pick_Size_In;
            BoxOps.Box_Join_Min_Max(new Vector3(center - half, -half, -half), new Vector3(center + half, half, half), out var cube);
            Scale_Boxes_Out = GizmoAxisBoxes(cube, Vector3.One);
        }

        /// <summary>
        /// The planes of the rotation rings at the origin, one per axis (X, Y, Z), each with its axis
        /// as normal, and the matrices that turn a unit ring lying in the local YZ plane (normal
        /// local X) onto them.
        /// </summary>
        public static void GetRotationPlanes(out Spread<Plane> Rotation_Planes_Out, out Spread<Matrix> Rotation_Matrices_Out)
        {
            PlaneOps.Plane_Join_Position_Normal(Vector3.Zero, Vector3.UnitX, out var basePlane);
            var planes = ImmutableArray.CreateBuilder<Plane>(GizmoAxisRotations.Count);
            var matrices = ImmutableArray.CreateBuilder<Matrix>(GizmoAxisRotations.Count);
            foreach (var rotation in GizmoAxisRotations)
            {
                TransformOps.Rotate(Matrix.Identity, rotation, out var turn);
                PlaneOps.Transform(basePlane, turn, out var plane);
                planes.Add(plane);
                matrices.Add(turn);
            }
            Rotation_Planes_Out = new Spread<Plane>(planes.MoveToImmutable());
            Rotation_Matrices_Out = new Spread<Matrix>(matrices.MoveToImmutable());
        }

        /// <summary>Moves the gizmo's geometry built at the origin to Position.</summary>
        public static void Translate<TTranslationBoxes, TScaleBoxes, TPlanes>(TTranslationBoxes Translation_Boxes_In, TScaleBoxes Scale_Boxes_In, TPlanes Rotation_Planes_In, OrientedBoundingBox Center_Box_In, Vector3 Position_In,
            out Spread<OrientedBoundingBox> Translation_Boxes_Out, out Spread<OrientedBoundingBox> Scale_Boxes_Out, out Spread<Plane> Rotation_Planes_Out, out OrientedBoundingBox Center_Box_Out)
            where TTranslationBoxes : IEnumerable<OrientedBoundingBox>
            where TScaleBoxes : IEnumerable<OrientedBoundingBox>
            where TPlanes : IEnumerable<Plane>
        {
            var move = Matrix.Translation(Position_In);
            Translation_Boxes_Out = GizmoMapBoxes(Translation_Boxes_In, move);
            Scale_Boxes_Out = GizmoMapBoxes(Scale_Boxes_In, move);
            var planes = ImmutableArray.CreateBuilder<Plane>();
            foreach (var plane in Rotation_Planes_In)
            {
                PlaneOps.Transform(plane, move, out var moved);
                planes.Add(moved);
            }
            Rotation_Planes_Out = new Spread<Plane>(planes.ToImmutable());
            BoxOps.Transform(Center_Box_In, move, out Center_Box_Out);
        }

        /// <summary>
        /// The draw matrices of the handles. A translation or scale matrix maps the unit cube
        /// (-0.5..0.5, long side along local X) onto its box; a rotation matrix maps the unit ring of
        /// GetRotationPlanes onto a ring of radius Gizmo Size around Position.
        /// </summary>
        public static void GetMatrices<TTranslationBoxes, TScaleBoxes, TRotationMatrices>(TTranslationBoxes Translation_Boxes_In, TScaleBoxes Scale_Boxes_In, TRotationMatrices Rotation_Matrices_In, float Gizmo_Size_In, Vector3 Position_In,
            out Spread<Matrix> Translation_Out, out Spread<Matrix> Scale_Out, out Spread<Matrix> Rotation_Out)
            where TTranslationBoxes : IEnumerable<OrientedBoundingBox>
            where TScaleBoxes : IEnumerable<OrientedBoundingBox>
            where TRotationMatrices : IEnumerable<Matrix>
        {
            Translation_Out = GizmoUnitCubeMatrices(Translation_Boxes_In);
            Scale_Out = GizmoUnitCubeMatrices(Scale_Boxes_In);
            var place = Matrix.Scaling(Gizmo_Size_In) * Matrix.Translation(Position_In);
            var rings = ImmutableArray.CreateBuilder<Matrix>();
            foreach (var turn in Rotation_Matrices_In)
                rings.Add(turn * place);
            Rotation_Out = new Spread<Matrix>(rings.ToImmutable());
        }

        /// <summary>
        /// Which parts the gizmo enables, as the index SetEnabledComponents reads, and whether it is
        /// shown: nothing (-1) when it is hidden or there is no point; the centre and the move arrows
        /// (1) for one point, where scaling and turning about the point itself change nothing; all
        /// parts (3) for more points.
        /// </summary>
        public static void ActiveComponentsController(int Number_of_Points_In, bool Visible_In, out int Enabled_Components_Out, out bool Visible_Out)
        {
            Visible_Out = Visible_In && Number_of_Points_In > 0;
            Enabled_Components_Out = !Visible_Out ? -1 : Number_of_Points_In == 1 ? 1 : 3;
        }

        /// <summary>
        /// The factor on the rotation offset for the step keys held: Smaller 0.1 (it wins over Small,
        /// which is held with it), Small 0.5, Big 2, none 1. One unit of mouse travel already turns a
        /// full cycle, so the big step only doubles it.
        /// </summary>
        public static void RotationStepScale(bool Small_Rotation_Step_In, bool Smaller_Rotation_Step_In, bool Big_Rotation_Step_In, out float Rotation_Step_Scale_Out)
        {
            Rotation_Step_Scale_Out = Smaller_Rotation_Step_In ? 0.1f : Small_Rotation_Step_In ? 0.5f : Big_Rotation_Step_In ? 2f : 1f;
        }

        /// <summary>
        /// The move arrow nearest along the ray among the enabled axes (the box at index i is axis i,
        /// enabled where Enabled Axis is non-zero). Each box is tested by TranslateAxisDetection, fed
        /// with the triad that makes its own box this one. Axis is the unit axis hit, Distance the
        /// distance from the ray's origin to the hit (float.MaxValue for a miss).
        /// </summary>
        public static void TranslateAxisDetection<T>(T Translation_Boxes_In, Ray Pick_Ray_In, Vector3 Enabled_Axis_In, out float Distance_Out, out Vector3 Axis_Out, out bool Hit_Out)
            where T : IEnumerable<OrientedBoundingBox>
        {
            Distance_Out = float.MaxValue;
            Axis_Out = Vector3.Zero;
            Hit_Out = false;
            BoxOps.Box_Join_Min_Max(TranslateAxisDetection_P.__slot_NQFl4e92VtnLmqU7lrpxpC, TranslateAxisDetection_P.__slot_SV469PXqF8tO2RTfpnETGw, out var arrow);
            // The node scales its box by Pick Size times its own factor; this Pick Size makes that 1.
            var pickSize = 1f / TranslateAxisDetection_P.__slot_R71h0AUIRvbLM8mnzN9kai;
            var unturned = new Spread<Vector3>(ImmutableArray.Create(Vector3.Zero));
            var detection = TranslateAxisDetection_P.Create(VL.Core.NodeContext.Default);
            var index = 0;
            foreach (var box in Translation_Boxes_In)
            {
                if (index < 3 && Enabled_Axis_In[index] != 0f)
                {
                    var triad = GizmoMapBox(arrow.LocalBox, box.LocalBox) * box.Transformation;
                    detection = detection.Update(Pick_Ray_In, triad, pickSize, unturned, out var axis, out var position);
                    var distance = Vector3.Distance(Pick_Ray_In.Position, position);
                    if (axis.X != 0f && distance < Distance_Out)
                    {
                        Distance_Out = distance;
                        Axis_Out = GizmoUnitAxis(index);
                        Hit_Out = true;
                    }
                }
                index++;
            }
        }

        /// <summary>
        /// The scale cube nearest along the ray among the enabled axes (the box at index i is axis i,
        /// enabled where Enabled Axis is non-zero). Outputs as for TranslateAxisDetection.
        /// </summary>
        public static void ScaleAxisDetection<T>(T Scale_Boxes_In, Ray Pick_Ray_In, Vector3 Enabled_Axis_In, out float Distance_Out, out Vector3 Axis_Out, out bool Hit_Out)
            where T : IEnumerable<OrientedBoundingBox>
        {
            Distance_Out = float.MaxValue;
            Axis_Out = Vector3.Zero;
            Hit_Out = false;
            var index = 0;
            foreach (var box in Scale_Boxes_In)
            {
                if (index < 3 && Enabled_Axis_In[index] != 0f)
                {
                    CollisionOps.RayIntersectsBox(box, Pick_Ray_In, out var success, out var position);
                    var distance = Vector3.Distance(Pick_Ray_In.Position, position);
                    if (success && distance < Distance_Out)
                    {
                        Distance_Out = distance;
                        Axis_Out = GizmoUnitAxis(index);
                        Hit_Out = true;
                    }
                }
                index++;
            }
        }

        /// <summary>
        /// The rotation ring nearest along the ray (index i is the ring about axis i): the ray meets
        /// the ring's plane less than Gizmo Size + Pick Size/2 and at least Gizmo Size - Pick Size/2
        /// from Position. The node RotateAxisDetection tests the planes, fed these two radii (it hits
        /// within its Pick Size times its factor): the ring is where the outer disc is hit and the
        /// inner one is not. A ring is enabled when Enabled Axis frees both axes it turns along; its
        /// plane from Rotation Planes gives the hit's distance along the ray. Angle is where on the
        /// ring the ray meets it, in cycles from the ring's local Y towards its local Z (0 for a miss).
        /// </summary>
        public static void RotateAxisDetection<T>(Ray Pick_Ray_In, T Rotation_Planes_In, Vector3 Enabled_Axis_In, Vector3 Position_In, float Gizmo_Size_In, float Pick_Size_In, out float Distance_Out, out Vector3 Axis_Out, out bool Hit_Out, out float Angle_Out)
            where T : IEnumerable<Plane>
        {
            Distance_Out = float.MaxValue;
            Axis_Out = Vector3.Zero;
            Hit_Out = false;
            Angle_Out = 0f;
            var factor = RotateAxisDetection_RNbycIqTva7MrNMrGLx270.__slot_VsjAy4BUNVLMoip3vucVCS;
            var detection = RotateAxisDetection_RNbycIqTva7MrNMrGLx270.Create(VL.Core.NodeContext.Default);
            detection = detection.Update<Spread<Vector3>, float, global::_VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(Pick_Ray_In, Matrix.Translation(Position_In), GizmoAxisRotations, (Gizmo_Size_In + 0.5f * Pick_Size_In) / factor, out var outer, out _);
            detection.Update<Spread<Vector3>, float, global::_VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(Pick_Ray_In, Matrix.Translation(Position_In), GizmoAxisRotations, (Gizmo_Size_In - 0.5f * Pick_Size_In) / factor, out var inner, out _);
            var index = 0;
            foreach (var plane in Rotation_Planes_In)
            {
                if (index < 3 && Enabled_Axis_In[(index + 1) % 3] != 0f && Enabled_Axis_In[(index + 2) % 3] != 0f)
                {
                    CollisionOps.RayIntersectsPlane(Pick_Ray_In, plane, out _, out var position);
                    var offset = position - Position_In;
                    var distance = Vector3.Distance(Pick_Ray_In.Position, position);
                    if (outer[index] != 0f && inner[index] == 0f && distance < Distance_Out)
                    {
                        Distance_Out = distance;
                        Axis_Out = GizmoUnitAxis(index);
                        Hit_Out = true;
                        TransformOps.Rotate(Matrix.Identity, GizmoAxisRotations[index], out var turn);
                        Angle_Out = MathF.Atan2(Vector3.Dot(offset, turn.Backward), Vector3.Dot(offset, turn.Up)) / MathUtil.TwoPi;
                    }
                }
                index++;
            }
        }

        /// <summary>Whether the ray hits the centre cube, and the distance from its origin to the hit (float.MaxValue for a miss).</summary>
        public static void CenterDetection(OrientedBoundingBox Center_Box_In, Ray Pick_Ray_In, out float Distance_Out, out bool Hit_Out)
        {
            CollisionOps.RayIntersectsBox(Center_Box_In, Pick_Ray_In, out Hit_Out, out var position);
            Distance_Out = Hit_Out ? Vector3.Distance(Pick_Ray_In.Position, position) : float.MaxValue;
        }

        /// <summary>
        /// The point on the line through Position along Axis that comes closest to the pick ray under
        /// the mouse. Position itself when there is no axis, the ray runs along the axis, or View
        /// Projection cannot be inverted.
        /// </summary>
        public static void MoveAlongAxis(Vector3 Position_In, Vector3 Axis_In, Vector2 Mouse_Position_In, Matrix View_Projection_In, out Vector3 Position_Out)
        {
            Position_Out = Position_In;
            if (Axis_In == Vector3.Zero || !GizmoInvertible(View_Projection_In))
                return;
            PickOps.GetPickRay(Mouse_Position_In, View_Projection_In, out var ray);
            var axis = Vector3.Normalize(Axis_In);
            var toLine = Position_In - ray.Position;
            var cosine = Vector3.Dot(axis, ray.Direction);
            var denominator = 1f - cosine * cosine;
            if (denominator < 1e-6f)
                return;
            var along = (cosine * Vector3.Dot(ray.Direction, toLine) - Vector3.Dot(axis, toLine)) / denominator;
            Position_Out = Position_In + axis * along;
        }

        /// <summary>
        /// The point under the mouse at the depth Position has in view projection space, so the
        /// point moves in the plane facing the camera through Position. Position itself when View
        /// Projection cannot be inverted.
        /// </summary>
        public static void MoveInViewProjection(Vector3 Position_In, Vector2 Mouse_Position_In, Matrix View_Projection_In, out Vector3 Position_Out)
        {
            Position_Out = Position_In;
            if (!GizmoInvertible(View_Projection_In))
                return;
            var projected = Vector3.TransformCoordinate(Position_In, View_Projection_In);
            var underMouse = new Vector3(Mouse_Position_In.X, Mouse_Position_In.Y, projected.Z);
            Position_Out = Vector3.TransformCoordinate(underMouse, Matrix.Invert(View_Projection_In));
        }

        /// <summary>
        /// How far the mouse lies along the screen direction of Axis (in projection space units), so
        /// that dragging along the drawn axis makes it grow. When the axis points at the camera and
        /// has no screen direction, the vertical mouse position is used.
        /// </summary>
        public static void OffsetAlongAxis(Vector3 Axis_In, Vector2 Mouse_Position_In, Matrix View_Projection_In, out float Offset_Out)
        {
            var onScreen = Vector3.TransformNormal(Axis_In, View_Projection_In);
            var direction = new Vector2(onScreen.X, onScreen.Y);
            var length = direction.Length();
            Offset_Out = length < 1e-6f ? Mouse_Position_In.Y : Vector2.Dot(Mouse_Position_In, direction / length);
        }

        /// <summary>One box per axis: Box turned onto the axis and scaled by Scaling first.</summary>
        static Spread<OrientedBoundingBox> GizmoAxisBoxes(OrientedBoundingBox box, Vector3 scaling)
        {
            var boxes = ImmutableArray.CreateBuilder<OrientedBoundingBox>(GizmoAxisRotations.Count);
            foreach (var rotation in GizmoAxisRotations)
            {
                TransformOps.Rotate(Matrix.Identity, rotation, out var turn);
                TransformOps.Scale(turn, scaling, out var place);
                BoxOps.Transform(box, place, out var placed);
                boxes.Add(placed);
            }
            return new Spread<OrientedBoundingBox>(boxes.MoveToImmutable());
        }

        /// <summary>Every box placed further by Transformation.</summary>
        static Spread<OrientedBoundingBox> GizmoMapBoxes<T>(T boxes, Matrix transformation) where T : IEnumerable<OrientedBoundingBox>
        {
            var moved = ImmutableArray.CreateBuilder<OrientedBoundingBox>();
            foreach (var box in boxes)
            {
                BoxOps.Transform(box, transformation, out var placed);
                moved.Add(placed);
            }
            return new Spread<OrientedBoundingBox>(moved.ToImmutable());
        }

        /// <summary>For every box the matrix that maps the unit cube centred at the origin onto it.</summary>
        static Spread<Matrix> GizmoUnitCubeMatrices<T>(T boxes) where T : IEnumerable<OrientedBoundingBox>
        {
            var unitCube = new BoundingBox(new Vector3(-0.5f), new Vector3(0.5f));
            var matrices = ImmutableArray.CreateBuilder<Matrix>();
            foreach (var box in boxes)
                matrices.Add(GizmoMapBox(unitCube, box.LocalBox) * box.Transformation);
            return new Spread<Matrix>(matrices.ToImmutable());
        }

        /// <summary>The scaling and translation that map the box From onto the box To, corner to corner.</summary>
        static Matrix GizmoMapBox(BoundingBox from, BoundingBox to)
        {
            var scaling = (to.Maximum - to.Minimum) / (from.Maximum - from.Minimum);
            return Matrix.Scaling(scaling) * Matrix.Translation(to.Minimum - from.Minimum * scaling);
        }

        /// <summary>The unit vector of axis Index (0 X, 1 Y, 2 Z).</summary>
        static Vector3 GizmoUnitAxis(int index)
        {
            var axis = Vector3.Zero;
            axis[index] = 1f;
            return axis;
        }

        static bool GizmoInvertible(Matrix matrix) => MathF.Abs(matrix.Determinant()) > 1e-12f;
    }
}
