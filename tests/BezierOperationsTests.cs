/*
 * Exercises the Bezier editing operations on Vector2 knots: converting a host knot to an editable
 * one and back, locating a curve point and splitting its segment there, switching the selected
 * knot's mode, and writing an edited flat list of points back onto the knots. The helpers at the
 * end build editable knots from plain positions, wrap them into a Spread, evaluate one cubic
 * segment and compare vectors to within 0.001. Untouched knots are checked by reference, so an
 * operation must hand back the very same knot objects it did not change.
 */
using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using _VL_Bezier_Cubic_.Math;
using _VL_Editors_.Editors;
using BezierOps = _VL_Editors_.Editors.Bezier._Operations_;
using AdM = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30;

namespace Tests;

public class BezierOperationsTests
{
    [Fact]
    public void Conversion_both_ways_keeps_point_handles_mode_and_gives_the_knot_its_id()
    {
        // Point (1,2), Control1 (0,3) and Control2 (1,2), which lies on the point itself, with
        // mode 2.
        var hostKnot = BezierKnot_R<Vector2>.CreateDefault<AdM>().Join<AdM>(new Vector2(1, 2), new Vector2(0, 3), new Vector2(1, 2), 2);

        BezierOps.ToEditableBezierKnot<Vector2, AdM>(hostKnot, 7, out var knot, out int nextId);

        // Starting from id 7, a single id is used for the whole knot, so the next free id is 8.
        Assert.Equal(8, nextId);
        Assert.Equal(new[] { 7, 7, 7 }, new[] { knot.Point.Id, knot.Control1.Id, knot.Control2.Id });
        Assert.Equal(2, knot.Mode);
        // Control1 at (0,3) lies away from the point, so it stays visible.
        Assert.False(knot.Control1.Locked);
        // A handle lying on the point is a hidden one.
        Assert.True(knot.Control2.Locked);

        BezierOps.ToBezierKnot<Vector2, AdM>(knot, out var back);
        back.Split(out var point, out var control1, out var control2, out int mode);
        // The round trip gives back all four values unchanged, the hidden handle included.
        Assert.Equal((new Vector2(1, 2), new Vector2(0, 3), new Vector2(1, 2), 2), (point, control1, control2, mode));
    }

    [Fact]
    public void Inserting_a_knot_at_the_nearest_curve_point_keeps_the_curve()
    {
        // One segment from (0,0) to (6,0) whose inner control points are the first knot's Control2
        // (1,3) and the second knot's Control1 (5,3).
        var knots = Knots(
            Knot(new Vector2(0, 0), new Vector2(0, 0), new Vector2(1, 3)),
            Knot(new Vector2(6, 0), new Vector2(5, 3), new Vector2(6, 0)));
        // At t = 0.3 the Bernstein weights are 0.343, 0.441, 0.189 and 0.027, so the target is
        // (1.548, 1.89).
        var onCurve = Curve(knots, 0, 0.3f);

        // Searching from that target must find segment 0 and recover t = 0.3 to three decimals.
        BezierOps.FindPositionOnSegment<Spread<EditableBezierKnot_R<Vector2>>, Vector2, AdM>(knots, onCurve, 50, true, out int segment, out float t);
        Assert.Equal(0, segment);
        Assert.Equal(0.3f, t, 3);

        // The new knot takes the given id 5, leaving 6 as the next one.
        BezierOps.InsertKnot<Vector2, AdM>(knots, segment, t, true, true, 5, out var inserted, out var position, out int nextId);
        Assert.Equal(3, inserted.Count);
        Assert.Equal((5, 6), (inserted[1].Point.Id, nextId));
        AssertNear(onCurve, position);
        AssertNear(position, inserted[1].Point.Position);
        // Nine samples s = 0, 0.125, ..., 1; steps of 0.125 add up exactly in float, so s = 1 is
        // reached.
        for (float s = 0f; s <= 1f; s += 0.125f)
        {
            // The first new segment must retrace the old one on [0, t] and the second on [t, 1],
            // so the split leaves the curve's shape as it was.
            AssertNear(Curve(knots, 0, s * t), Curve(inserted, 0, s));
            AssertNear(Curve(knots, 0, t + s * (1 - t)), Curve(inserted, 1, s));
        }
    }

    [Fact]
    public void Each_knot_mode_changes_the_selected_knot_only()
    {
        // The middle knot is selected; it has free handles that are not on one line.
        var free = Knots(
            Knot(new Vector2(0, 0)),
            Knot(new Vector2(3, 0), new Vector2(2, 1), new Vector2(5, 1), selected: true),
            Knot(new Vector2(9, 0)));

        // The handles lie √2 and √5 from the point; smooth mode 2 puts both on the x axis on
        // opposite sides, each keeping its own length.
        BezierOps.MakeSmoothKnot<Vector2, AdM>(free, out var smooth);
        AssertOthersUntouched(free, smooth);
        Assert.Equal(2, smooth[1].Mode);
        AssertNear(new Vector2(3 - MathF.Sqrt(2), 0), smooth[1].Control1.Position);
        AssertNear(new Vector2(3 + MathF.Sqrt(5), 0), smooth[1].Control2.Position);

        // Symmetric mode 3 gives both handles the mean length, (√2 + √5) / 2 ≈ 1.825.
        BezierOps.MakeSmoothSymmetricKnot<Vector2, AdM>(free, out var symmetric);
        AssertOthersUntouched(free, symmetric);
        Assert.Equal(3, symmetric[1].Mode);
        float half = (MathF.Sqrt(2) + MathF.Sqrt(5)) / 2;
        AssertNear(new Vector2(3 - half, 0), symmetric[1].Control1.Position);
        AssertNear(new Vector2(3 + half, 0), symmetric[1].Control2.Position);

        // Corner mode 0 locks both handles onto the point (3,0).
        BezierOps.MakeCornerKnot(free, out var corner);
        AssertOthersUntouched(free, corner);
        Assert.Equal(0, corner[1].Mode);
        Assert.True(corner[1].Control1.Locked && corner[1].Control2.Locked);
        AssertNear(new Vector2(3, 0), corner[1].Control1.Position);
        AssertNear(new Vector2(3, 0), corner[1].Control2.Position);

        // Hidden handles come out towards the neighbours, a third of the way to each.
        BezierOps.MakeCornerWithHandlesKnot<Vector2, AdM>(corner, out var withHandles);
        AssertOthersUntouched(corner, withHandles);
        Assert.Equal(1, withHandles[1].Mode);
        Assert.False(withHandles[1].Control1.Locked || withHandles[1].Control2.Locked);
        // The neighbours are at (0,0) and (9,0): a third of 3 to the left gives x = 2, a third of
        // 6 to the right gives x = 5.
        AssertNear(new Vector2(2, 0), withHandles[1].Control1.Position);
        AssertNear(new Vector2(5, 0), withHandles[1].Control2.Position);
    }

    [Fact]
    public void Edited_points_go_back_onto_the_knots_with_handles_following_their_point()
    {
        var knots = Knots(
            Knot(new Vector2(0, 0), new Vector2(-1, 0), new Vector2(1, 0), selected: true),
            Knot(new Vector2(4, 0), new Vector2(3, 0), new Vector2(5, 0), mode: 3));
        // Three points per knot, ordered point, Control1, Control2, so index 5 is the second
        // knot's Control2.
        BezierOps.GetAllEditablePoints(knots, out var points);
        Assert.Equal(6, points.Count);

        // The first knot's point is moved; the second knot's Control2 is selected and moved.
        var edited = points.ToArray();
        edited[0] = edited[0].SetPosition(new Vector2(0, 2));
        edited[5] = edited[5].Select().SetPosition(new Vector2(4, 2));
        BezierOps.UpdateBezierKnots<Spread<EditableBezierKnot_R<Vector2>>, Vector2, AdM>(knots, edited, out var updated);

        // Moving the selected knot's point by (0,2) shifts both of its handles by the same amount.
        AssertNear(new Vector2(0, 2), updated[0].Point.Position);
        AssertNear(new Vector2(-1, 2), updated[0].Control1.Position);
        AssertNear(new Vector2(1, 2), updated[0].Control2.Position);
        // A symmetric knot mirrors its other handle through the point.
        AssertNear(new Vector2(4, 2), updated[1].Control2.Position);
        // Control2 now lies (0,2) from the point (4,0), so Control1 goes to the opposite offset
        // (0,-2).
        AssertNear(new Vector2(4, -2), updated[1].Control1.Position);
    }

    /// <summary>
    /// Builds a knot whose point has id 0 and is selected if asked; without Control1 the knot keeps
    /// what Create gives it, otherwise Control2 must be given as well, since its Value is read
    /// unchecked, and both handles are joined in with the given mode.
    /// </summary>
    static EditableBezierKnot_R<Vector2> Knot(Vector2 point, Vector2? control1 = null, Vector2? control2 = null, bool selected = false, int mode = 1)
    {
        var editablePoint = EditablePoint_R<Vector2>.Create<AdM>(NodeContext.Default, point, 0);
        if (selected)
            editablePoint = editablePoint.Select();
        var knot = EditableBezierKnot_R<Vector2>.Create<AdM>(NodeContext.Default, editablePoint);
        if (control1 == null)
            return knot;
        return knot.Join(editablePoint, EditablePoint_R<Vector2>.Create<AdM>(NodeContext.Default, control1.Value, 0), EditablePoint_R<Vector2>.Create<AdM>(NodeContext.Default, control2.Value, 0), mode);
    }

    static Spread<EditableBezierKnot_R<Vector2>> Knots(params EditableBezierKnot_R<Vector2>[] knots) => new(ImmutableArray.Create(knots));

    /// <summary>The curve's point on the segment from knot I to knot I + 1, in Bernstein form.</summary>
    static Vector2 Curve(Spread<EditableBezierKnot_R<Vector2>> knots, int i, float t)
    {
        // Knot i's Control2 and knot i + 1's Control1 are the inner control points, so i must lie
        // between 0 and Count - 2.
        float u = 1 - t;
        return u * u * u * knots[i].Point.Position + 3 * u * u * t * knots[i].Control2.Position
            + 3 * u * t * t * knots[i + 1].Control1.Position + t * t * t * knots[i + 1].Point.Position;
    }

    /// <summary>
    /// Only indices 0 and 2 are compared, which fits the three-knot lists whose middle knot is the
    /// selected one.
    /// </summary>
    static void AssertOthersUntouched(Spread<EditableBezierKnot_R<Vector2>> before, Spread<EditableBezierKnot_R<Vector2>> after)
    {
        Assert.Same(before[0], after[0]);
        Assert.Same(before[2], after[2]);
    }

    static void AssertNear(Vector2 expected, Vector2 actual) => Assert.True(Vector2.Distance(expected, actual) < 1e-3f, $"expected {expected}, got {actual}");
}
