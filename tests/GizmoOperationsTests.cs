using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using _VL_Editors_.Editors._3D;
using GizmoOps = _VL_Editors_.Editors._3D._Operations_;

namespace Tests;

public class GizmoOperationsTests
{
    static readonly Vector3 Center = new Vector3(2, 0, 0);
    const float Size = 1f, Pick = 0.125f;

    // The model as the Gizmo node prepares it: geometry at Center, every axis free.
    static GizmoModel_R Model(int activePlane = 0) =>
        GizmoModel_R.Create(NodeContext.CurrentRoot).Init(Size, Pick, Center).SetEnabledComponents(3).SetActivePlane(activePlane).Translate();

    record Hits(Vector3 Move, Vector3 Scale, Vector3 Rotate, bool Center);

    // A ray towards Target from far along -Direction, tested against every handle of the model.
    static Hits Shoot(GizmoModel_R model, Vector3 target, Vector3 direction)
    {
        var ray = new Ray(target - 10 * direction, Vector3.Normalize(direction));
        model.GetModelData(out var moveBoxes, out var size, out var scaleBoxes, out var pick, out var planes, out var centerBox, out var position, out var enabled);
        GizmoOps.TranslateAxisDetection(moveBoxes, ray, enabled, out _, out var move, out var moveHit);
        GizmoOps.ScaleAxisDetection(scaleBoxes, ray, enabled, out _, out var scale, out var scaleHit);
        GizmoOps.RotateAxisDetection(ray, planes, enabled, position, size, pick, out _, out var rotate, out var rotateHit, out _);
        GizmoOps.CenterDetection(centerBox, ray, out _, out var centerHit);
        Assert.Equal(move != Vector3.Zero, moveHit);
        Assert.Equal(scale != Vector3.Zero, scaleHit);
        Assert.Equal(rotate != Vector3.Zero, rotateHit);
        return new Hits(move, scale, rotate, centerHit);
    }

    static readonly Vector3 Down = -Vector3.UnitZ;

    [Fact]
    public void A_ray_through_one_handle_hits_that_handle_on_its_axis_only()
    {
        var model = Model();
        // Move arrow Y runs from 0.25 L to L with L = Size - 1.5 Pick.
        Assert.Equal(new Hits(Vector3.UnitY, Vector3.Zero, Vector3.Zero, false), Shoot(model, Center + new Vector3(0, 0.5f, 0), Down));
        // Scale cube X: edge Pick, centred at Size - Pick.
        Assert.Equal(new Hits(Vector3.Zero, Vector3.UnitX, Vector3.Zero, false), Shoot(model, Center + new Vector3(Size - Pick, 0, 0), Down));
        // Straight down through the centre would run along arrow Z, so slantwise.
        Assert.Equal(new Hits(Vector3.Zero, Vector3.Zero, Vector3.Zero, true), Shoot(model, Center, new Vector3(1, 1, -1)));
        // Between the handles and beyond them, nothing.
        Assert.Equal(new Hits(Vector3.Zero, Vector3.Zero, Vector3.Zero, false), Shoot(model, Center + new Vector3(0.4f, 0.4f, 0), Down));
        Assert.Equal(new Hits(Vector3.Zero, Vector3.Zero, Vector3.Zero, false), Shoot(model, new Vector3(5, 5, 0), Down));
    }

    [Fact]
    public void The_rotation_ring_is_hit_within_half_a_pick_size_of_its_radius()
    {
        var model = Model();
        var diagonal = Vector3.Normalize(new Vector3(1, 1, 0));
        Assert.Equal(Vector3.UnitZ, Shoot(model, Center + diagonal * Size, Down).Rotate);
        Assert.Equal(Vector3.UnitZ, Shoot(model, Center + diagonal * (Size + 0.45f * Pick), Down).Rotate);
        Assert.Equal(Vector3.Zero, Shoot(model, Center + diagonal * (Size + 0.55f * Pick), Down).Rotate);
        Assert.Equal(Vector3.Zero, Shoot(model, Center + diagonal * (Size - 0.55f * Pick), Down).Rotate);
    }

    [Fact]
    public void The_active_plane_leaves_only_its_axes_and_the_ring_turning_in_it()
    {
        // From the side through arrow Z and onto ring X, from the top onto ring Z.
        var throughArrowZ = Center + new Vector3(0, 0, 0.5f);
        var onRingX = Center + new Vector3(0, 0.6f, 0.8f) * Size;
        Assert.Equal(Vector3.UnitZ, Shoot(Model(0), throughArrowZ, -Vector3.UnitX).Move);
        Assert.Equal(Vector3.UnitX, Shoot(Model(0), onRingX, -Vector3.UnitX).Rotate);
        // Plane 1 is XY: no move along Z and no turn about X; the turn about Z stays.
        Assert.Equal(Vector3.Zero, Shoot(Model(1), throughArrowZ, -Vector3.UnitX).Move);
        Assert.Equal(Vector3.Zero, Shoot(Model(1), onRingX, -Vector3.UnitX).Rotate);
        Assert.Equal(Vector3.UnitZ, Shoot(Model(1), Center + new Vector3(0, Size, 0), Down).Rotate);
    }

    [Fact]
    public void The_drawn_handles_lie_where_the_hit_tests_find_them()
    {
        var model = Model();
        model.Split(out var arrows, out var cubes, out var rings, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _, out _);
        var oblique = Vector3.Normalize(new Vector3(1, 2, -3));
        for (int i = 0; i < 3; i++)
        {
            var axis = Vector3.Zero;
            axis[i] = 1;
            // The middle of the unit cube lies in the arrow and in the scale cube of axis i.
            Assert.Equal(axis, Shoot(model, Vector3.TransformCoordinate(Vector3.Zero, arrows[i]), oblique).Move);
            Assert.Equal(axis, Shoot(model, Vector3.TransformCoordinate(Vector3.Zero, cubes[i]), oblique).Scale);
            // A point of the unit ring (radius 1 in the local YZ plane) lies on ring i.
            var onRing = Vector3.TransformCoordinate(new Vector3(0, 0.6f, 0.8f), rings[i]);
            Assert.Equal(Size, Vector3.Distance(onRing, Center), 4);
            Assert.Equal(axis, Shoot(model, onRing, oblique).Rotate);
        }
    }

    // A camera at (2, 1, 10) looking at the gizmo.
    static readonly Matrix ViewProjection = Matrix.LookAtLH(new Vector3(2, 1, 10), Center, Vector3.UnitY) * Matrix.PerspectiveFovLH(MathUtil.PiOverFour, 1, 0.1f, 100);

    static Vector2 Screen(Vector3 point)
    {
        var p = Vector3.TransformCoordinate(point, ViewProjection);
        return new Vector2(p.X, p.Y);
    }

    [Fact]
    public void Drags_follow_the_mouse_along_the_axis_in_the_view_plane_and_along_the_drawn_axis()
    {
        // The mouse over a point of the X line gives that point.
        GizmoOps.MoveAlongAxis(Center, Vector3.UnitX, Screen(new Vector3(3.5f, 0, 0)), ViewProjection, out var alongAxis);
        AssertNear(new Vector3(3.5f, 0, 0), alongAxis);
        // Off the line, the point stays on it.
        GizmoOps.MoveAlongAxis(Center, Vector3.UnitX, Screen(new Vector3(3.5f, 0.7f, 0)), ViewProjection, out var offLine);
        Assert.Equal(0, offLine.Y, 5);
        Assert.Equal(0, offLine.Z, 5);

        // In the view plane: the point under the mouse at the depth of Center.
        var inPlane = Center + 0.5f * Vector3.Normalize(Vector3.Cross(new Vector3(0, 1, 10), Vector3.UnitX));
        GizmoOps.MoveInViewProjection(Center, Screen(inPlane), ViewProjection, out var viewMoved);
        AssertNear(inPlane, viewMoved);

        // Scaling: the mouse moved along the drawn axis counts, across it does not.
        var origin = Screen(Center);
        var along = Vector2.Normalize(Screen(Center + Vector3.UnitY) - origin);
        var across = new Vector2(-along.Y, along.X);
        GizmoOps.OffsetAlongAxis(Vector3.UnitY, origin, ViewProjection, out var start);
        GizmoOps.OffsetAlongAxis(Vector3.UnitY, origin + 0.2f * along, ViewProjection, out var dragged);
        GizmoOps.OffsetAlongAxis(Vector3.UnitY, origin + 0.2f * across, ViewProjection, out var sideways);
        Assert.Equal(0.2f, dragged - start, 3);
        Assert.Equal(0f, sideways - start, 3);
    }

    [Fact]
    public void One_point_can_only_be_moved_and_a_hidden_gizmo_enables_nothing()
    {
        bool[] Enabled(int points, bool visible)
        {
            GizmoOps.ActiveComponentsController(points, visible, out var index, out _);
            GizmoModel_R.Create(NodeContext.CurrentRoot).SetEnabledComponents(index).GetEnabledComponents(out var center, out var move, out var scale, out var rotate);
            return new[] { center, move, scale, rotate };
        }
        Assert.Equal(new[] { true, true, false, false }, Enabled(1, true));
        Assert.Equal(new[] { true, true, true, true }, Enabled(4, true));
        Assert.Equal(new[] { false, false, false, false }, Enabled(4, false));
        Assert.Equal(new[] { false, false, false, false }, Enabled(0, true));
    }

    [Fact]
    public void Rotation_steps_shrink_with_small_and_smaller_and_grow_with_big()
    {
        float Scale(bool small, bool smaller, bool big)
        {
            GizmoOps.RotationStepScale(small, smaller, big, out var scale);
            return scale;
        }
        Assert.Equal(1f, Scale(false, false, false));
        // The smaller step is held together with the small one and wins.
        Assert.True(Scale(true, true, false) < Scale(true, false, false));
        Assert.True(Scale(true, false, false) < 1f);
        Assert.True(Scale(false, false, true) > 1f);
    }

    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.True(Vector3.Distance(expected, actual) < 1e-3f, $"expected {expected}, got {actual}");
    }
}
