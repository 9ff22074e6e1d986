/*
 * Checks the editor's point operations one at a time, outside any job. Each test builds an
 * immutable spread of points, sets flags on copies through With, passes the spread through one
 * operation and reads the resulting flags back as index strings through Which. Points first sends
 * the spread through UpdatePoints with the identity matrix, because hover and marquee work on
 * projected positions rather than on positions. Results are compared by value, or with Assert.Same
 * where an operation with nothing to do hands back the spread it was given.
 */
using System.Collections.Immutable;
using _VL_Editors_.Editors;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using Adaptive = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30;
using Ops = _VL_Editors_.Editors._Operations_;
using Ops2d = _VL_Editors_.Editors._2D._Operations_;
using Ops3d = _VL_Editors_.Editors._3D._Operations_;

namespace Tests;

public class PointOperationsTests
{
    /// <summary>
    /// The id defaults to 0, so the tests that compare ids or equality pass one explicitly.
    /// </summary>
    static EditablePoint_R<Vector2> Point(Vector2 position, int id = 0) => EditablePoint_R<Vector2>.Create<Adaptive>(NodeContext.Default, position, id);

    /// <summary>
    /// Always uses id 0; only the 3D edit test needs a 3D point.
    /// </summary>
    static EditablePoint_R<Vector3> Point(Vector3 position) => EditablePoint_R<Vector3>.Create<Adaptive>(NodeContext.Default, position, 0);

    // Points at the given 2D positions, projected with the identity view, so their projected
    // positions are their positions.
    static Spread<EditablePoint_R<Vector2>> Points(params Vector2[] positions)
    {
        // Each point gets its index as its id, so ids 0, 1, 2... line up with the indices that
        // Which reports.
        var points = new Spread<EditablePoint_R<Vector2>>(positions.Select((p, i) => Point(p, i)).ToImmutableArray());
        Ops.UpdatePoints<Spread<EditablePoint_R<Vector2>>, Vector2, Adaptive>(points, Matrix.Identity, out var projected);
        return projected;
    }

    /// <summary>
    /// Returns a new spread with one item replaced by the changed copy; the spread passed in is not
    /// modified, so several tests derive variants from the same base points.
    /// </summary>
    static Spread<EditablePoint_R<T>> With<T>(Spread<EditablePoint_R<T>> points, int index, Func<EditablePoint_R<T>, EditablePoint_R<T>> change) =>
        new Spread<EditablePoint_R<T>>(points.AsImmutableArray().SetItem(index, change(points[index])));

    // The indices of the points that have the flag, e.g. "0 2".
    static string Which<T>(Spread<EditablePoint_R<T>> points, Func<EditablePoint_R<T>, bool> flag) =>
        string.Join(" ", points.Select((p, i) => flag(p) ? i.ToString() : null).Where(i => i != null));

    /// <summary>
    /// C lies 0.3 from A and 0.7 from B, so a mouse at (0.2, 0) is 0.1 from C and 0.2 from A; D
    /// lies 1 beyond B.
    /// </summary>
    static readonly Vector2 A = new(0, 0), B = new(1, 0), C = new(0.3f, 0), D = new(2, 0);

    [Fact]
    public void Hover_takes_the_nearest_unlocked_point_within_half_the_pick_size_while_the_gizmo_is_idle()
    {
        var points = With(Points(A, B, C, D), 3, p => p.Lock());
        // A pick size of 0.5 gives a radius of 0.25: A at 0.2 and C at 0.1 both fall inside, and C
        // wins as the nearer, so only index 2 is hovered.
        Ops.HoverWithMouse<Vector2, Adaptive>(points, new Vector2(0.2f, 0), 0.5f, true, out var hovered, out var hovering);
        Assert.Equal(("2", true), (Which(hovered, p => p.Hovered), hovering));
        // At (0.6, 0) C is 0.3 away and B 0.4 away, both beyond 0.25, so nothing is hovered and
        // the earlier hover on C is cleared.
        Ops.HoverWithMouse<Vector2, Adaptive>(hovered, new Vector2(0.6f, 0), 0.5f, true, out hovered, out hovering);
        Assert.Equal(("", false), (Which(hovered, p => p.Hovered), hovering));
        // D lies exactly under the mouse but is locked, so it is skipped.
        Ops.HoverWithMouse<Vector2, Adaptive>(points, D, 0.5f, true, out hovered, out hovering);
        Assert.Equal(("", false), (Which(hovered, p => p.Hovered), hovering));
        // With the idle argument false, nothing is hovered even directly over C.
        Ops.HoverWithMouse<Vector2, Adaptive>(points, C, 0.5f, false, out hovered, out hovering);
        Assert.Equal(("", false), (Which(hovered, p => p.Hovered), hovering));
        // Hover works on the projection: through a view that doubles, C sits at (0.6, 0).
        Ops.UpdatePoints<Spread<EditablePoint_R<Vector2>>, Vector2, Adaptive>(points, Matrix.Scaling(2), out var zoomed);
        // After doubling, C projects to (0.6, 0) and A to (0, 0), so C is hit although its
        // position is still (0.3, 0).
        Ops.HoverWithMouse<Vector2, Adaptive>(zoomed, new Vector2(0.6f, 0), 0.5f, true, out hovered, out _);
        Assert.Equal("2", Which(hovered, p => p.Hovered));
    }

    [Fact]
    public void A_marquee_selects_what_it_covers_and_with_Add_takes_back_only_what_it_added()
    {
        // D starts selected, so replacing the selection and adding to it give different results.
        var points = With(Points(A, B, D), 2, p => p.Select());
        // coverAB spans x from -0.1 to 1.1 and holds A and B but not D at x = 2; coverA holds only
        // A.
        var coverAB = new RectangleF(-0.1f, -0.1f, 1.2f, 0.2f);
        var coverA = new RectangleF(-0.1f, -0.1f, 0.2f, 0.2f);
        // Without Add the marquee replaces the selection: D is dropped, A and B are taken, and
        // changed reports it.
        Ops.SelectWithMarquee(points, coverAB, 0.1f, true, false, out var replaced, out var changed);
        Assert.Equal(("0 1", true), (Which(replaced, p => p.Selected), changed));
        // A rectangle no larger than the pick size is a click, and an inactive marquee does nothing.
        Ops.SelectWithMarquee(points, new RectangleF(0, 0, 0.05f, 0.05f), 0.1f, true, false, out var clicked, out changed);
        Assert.Equal((points, false), (clicked, changed));
        Ops.SelectWithMarquee(points, coverAB, 0.1f, false, false, out var inactive, out _);
        Assert.Same(points, inactive);
        // With Add, D is kept and A and B are added.
        Ops.SelectWithMarquee(points, coverAB, 0.1f, true, true, out var added, out _);
        Assert.Equal("0 1 2", Which(added, p => p.Selected));
        // Shrinking the marquee to coverA takes back B, which only the marquee added, while D,
        // selected before the marquee, stays.
        Ops.SelectWithMarquee(added, coverA, 0.1f, true, true, out var shrunk, out _);
        Assert.Equal("0 2", Which(shrunk, p => p.Selected));
        // The end of the press ends the marquee: its marks go, the selection stays.
        Ops.SelectPoints<Spread<EditablePoint_R<Vector2>>, Vector2>(shrunk, false, true, false, false, false, false, false, true, false, out var released, out _, out _);
        Assert.Equal(("0", "0 2", ""), (Which(shrunk, p => p.SelectionModifier == 1), Which(released, p => p.Selected), Which(released, p => p.SelectionModifier == 1)));
    }

    [Fact]
    public void A_press_picks_the_hovered_point_Control_toggles_Shift_adds_and_empty_space_clears()
    {
        // A starts selected; overB hovers B with a pick size of 0.1.
        var points = With(Points(A, B, D), 0, p => p.Select());
        Ops.HoverWithMouse<Vector2, Adaptive>(points, B, 0.1f, true, out var overB, out _);
        string Press(Spread<EditablePoint_R<Vector2>> input, bool hovering, bool idle = true, bool transformKey = false, bool control = false, bool shift = false)
        {
            // The seventh flag is the press; " ignored" is appended when selecting comes back
            // false.
            Ops.SelectPoints<Spread<EditablePoint_R<Vector2>>, Vector2>(input, hovering, idle, transformKey, control, shift, false, true, false, false, out var result, out var selecting, out _);
            return Which(result, p => p.Selected) + (selecting ? "" : " ignored");
        }
        // A plain press over B replaces the selection with B alone.
        Assert.Equal("1", Press(overB, true));
        Assert.Equal("0 1", Press(overB, true, shift: true));
        // The same Shift press again, this time to keep the result with both selected and to check
        // that changed is reported.
        Ops.SelectPoints<Spread<EditablePoint_R<Vector2>>, Vector2>(overB, true, true, false, false, true, false, true, false, false, out var both, out _, out var changed);
        Assert.True(changed);
        // Control over an already selected B takes it out again, leaving A.
        Assert.Equal("0", Press(both, true, control: true));
        // A press over empty space clears the selection, while with Shift it keeps A.
        Assert.Equal("", Press(points, false));
        Assert.Equal("0", Press(points, false, shift: true));
        // A gizmo that is not idle, or a held transform key, leaves the selection as it was and
        // reports the press as ignored.
        Assert.Equal("0 ignored", Press(overB, true, idle: false));
        Assert.Equal("0 ignored", Press(overB, true, transformKey: true));
        // Select All selects every point that is not locked.
        Ops.SelectPoints<Spread<EditablePoint_R<Vector2>>, Vector2>(With(points, 1, p => p.Lock()), false, true, false, false, false, true, false, false, false, out var all, out _, out _);
        Assert.Equal("0 2", Which(all, p => p.Selected));
    }

    [Fact]
    public void Keys_move_the_hover_through_the_unlocked_points_a_reset_clears_it_and_Space_picks_it()
    {
        // C at index 2 is locked, so key stepping must pass over it.
        var points = With(Points(A, B, C, D), 2, p => p.Lock());
        string Keys(ref Spread<EditablePoint_R<Vector2>> input, bool next, bool previous, bool reset = false)
        {
            Ops.HoverWithKeys<Vector2, Adaptive>(input, next, previous, reset, out input);
            return Which(input, p => p.KeyHovered);
        }
        var walked = points;
        // Next walks 0, 1, jumps over the locked 2 to 3, then wraps to 0; Previous from 0 wraps
        // back to 3.
        Assert.Equal(new[] { "0", "1", "3", "0", "3" }, new[] { Keys(ref walked, true, false), Keys(ref walked, true, false), Keys(ref walked, true, false), Keys(ref walked, true, false), Keys(ref walked, false, true) });
        // With next and previous both set, the key hover stays on 3.
        Assert.Equal("3", Keys(ref walked, true, true));
        // The last flag picks the key-hovered point the way Space does, so point 3 becomes
        // selected.
        Ops.SelectPoints<Spread<EditablePoint_R<Vector2>>, Vector2>(walked, false, true, false, false, false, false, false, false, true, out var picked, out _, out _);
        Assert.Equal("3", Which(picked, p => p.Selected));
        Assert.Equal("", Keys(ref walked, false, false, reset: true));
        // Without a key hover the keys start from the point under the mouse.
        Ops.HoverWithMouse<Vector2, Adaptive>(points, B, 0.1f, true, out var overB, out _);
        // The mouse hovers B at index 1, so Next moves on from there, skips the locked 2 and lands
        // on 3.
        Assert.Equal("3", Keys(ref overB, true, false));
    }

    [Fact]
    public void Add_and_remove_change_the_spread_and_hand_out_ids_that_keep_counting()
    {
        var positions = new[] { new Vector2(1, 1), new Vector2(2, 2) };
        // Starting from id 5, adding two positions gives ids 5 and 6 and returns 7 as the next id
        // to hand out.
        Ops.AddRemovePoints<Vector2, Vector2[], Adaptive>(5, Spread<EditablePoint_R<Vector2>>.Empty, positions, true, false, false, out var nextId, out var added);
        Assert.Equal((7, "5 6"), (nextId, string.Join(" ", added.Select(p => p.Id))));
        Assert.Equal(positions, added.Select(p => p.Position));
        // Remove Selected drops the selected points, but not a locked one.
        var marked = With(With(added, 0, p => p.Select()), 1, p => p.Select().Lock());
        // Remove Selected drops id 5 but keeps the locked id 6; removing hands out no ids, so the
        // counter stays at 7.
        Ops.AddRemovePoints<Vector2, Vector2[], Adaptive>(7, marked, positions, false, false, true, out nextId, out var removed);
        Assert.Equal((7, "6"), (nextId, string.Join(" ", removed.Select(p => p.Id))));
        // Add with the second flag set replaces ids 5 and 6 by the new points, which take 7 and 8,
        // so ids keep counting past the ones removed.
        Ops.AddRemovePoints<Vector2, Vector2[], Adaptive>(7, added, positions, true, true, false, out nextId, out var cleared);
        Assert.Equal((9, "7 8"), (nextId, string.Join(" ", cleared.Select(p => p.Id))));
        // Nothing is selected in added, so Remove Selected hands back the same spread instance.
        Ops.AddRemovePoints<Vector2, Vector2[], Adaptive>(7, added, positions, false, false, true, out _, out var unchanged);
        Assert.Same(added, unchanged);
    }

    [Fact]
    public void Lock_flags_apply_by_index_and_leave_the_points_beyond_them_as_they_are()
    {
        // Points 1 and 2 start locked.
        var points = With(With(Points(A, B, D), 1, p => p.Lock()), 2, p => p.Lock());
        // The flags lock point 0 and unlock point 1; point 2 has no flag and keeps its lock,
        // giving 0 and 2.
        Ops.SetLockState(points, new[] { true, false }, out var locked);
        Assert.Equal("0 2", Which(locked, p => p.Locked));
    }

    [Fact]
    public void Edits_scale_turn_and_move_the_selected_unlocked_points_about_their_average()
    {
        // Points 0 and 2 are selected, point 3 is selected but locked, and point 1 is not
        // selected.
        var points = With(With(With(Points(new Vector2(1, 0), new Vector2(5, 5), new Vector2(3, 0), new Vector2(4, 4)), 0, p => p.Select()), 2, p => p.Select()), 3, p => p.Select().Lock());
        // Only points 0 and 2 count: the average of (1, 0) and (3, 0) is (2, 0) with a count of 2.
        Ops.Average<Spread<EditablePoint_R<Vector2>>, Vector2, Adaptive>(points, out var pivot, out var count);
        Assert.Equal((new Vector2(2, 0), 2), (pivot, count));
        // Scale offset 1 doubles, a quarter cycle turns left, then up by one.
        Ops2d.EditPoints2d(points, pivot, true, new Vector2(0, 1), 0.25f, new Vector2(1, 1), out var edited, out var positions);
        // Point 0 sits at (-1, 0) from the pivot, doubles to (-2, 0), turns to (0, -2), returns to
        // (2, -2) and moves up to (2, -1); point 2 goes (1, 0), (2, 0), (0, 2), (2, 2), (2, 3);
        // points 1 and 3 stay.
        var expected = new[] { new Vector2(2, -1), new Vector2(5, 5), new Vector2(2, 3), new Vector2(4, 4) };
        Assert.Equal(expected, edited.Select(p => p.Position), new Near2());
        Assert.Equal(expected, positions, new Near2());
        // With the active flag false, the input spread comes back as the same instance.
        Ops2d.EditPoints2d(points, pivot, false, new Vector2(0, 1), 0.25f, new Vector2(1, 1), out var idle, out _);
        Assert.Same(points, idle);
        // With no point selected, the average is NaN and the count 0.
        Ops.Average<Spread<EditablePoint_R<Vector2>>, Vector2, Adaptive>(Points(A, B), out var none, out count);
        Assert.True(float.IsNaN(none.X) && count == 0);
        // In 3D the turn is about the active axis, and there is none without one.
        var points3d = new Spread<EditablePoint_R<Vector3>>(ImmutableArray.Create(Point(new Vector3(1, 0, 0)).Select()));
        // Scale offset 1 on x doubles (1, 0, 0) to (2, 0, 0), and a quarter turn about the z axis,
        // given as the active axis, carries it to (0, 2, 0).
        Ops3d.EditPoints3d(points3d, Vector3.Zero, true, new Vector3(1, 0, 0), new Vector3(0, 0, 0.25f), Vector3.Zero, Vector3.UnitZ, out var turned, out _);
        // With a zero scale offset and a zero axis, the point stays at (1, 0, 0).
        Ops3d.EditPoints3d(points3d, Vector3.Zero, true, Vector3.Zero, new Vector3(0, 0, 0.25f), Vector3.Zero, Vector3.Zero, out var unturned, out _);
        Assert.True(Vector3.Distance(new Vector3(0, 2, 0), turned[0].Position) < 1e-5f, turned[0].Position.ToString());
        Assert.Equal(new Vector3(1, 0, 0), unturned[0].Position);
    }

    [Fact]
    public void LockToScreen_gives_the_world_length_that_shows_the_gizmo_size_on_screen()
    {
        // The camera sits 10 units in front of the origin with a 90-degree field of view.
        var viewProjection = Matrix.LookAtLH(new Vector3(0, 0, -10), Vector3.Zero, Vector3.UnitY) * Matrix.PerspectiveFovLH(MathF.PI / 2, 1, 0.1f, 100);
        // The origin is 10 units from the camera and (0, 0, 10) is 20, so the world length that
        // shows the same screen size doubles.
        Ops3d.LockToScreen(0.2f, Vector3.Zero, viewProjection, out var near);
        Ops3d.LockToScreen(0.2f, new Vector3(0, 0, 10), viewProjection, out var far);
        Assert.Equal(2 * near, far, 3);
        // A vertical offset of near, projected with the perspective divide, spans exactly 0.2 in
        // Y, the requested gizmo size.
        var top = Vector3.TransformCoordinate(new Vector3(0, near, 0), viewProjection);
        Assert.Equal(0.2f, top.Y - Vector3.TransformCoordinate(Vector3.Zero, viewProjection).Y, 4);
    }

    [Fact]
    public void Fallback_passes_the_root_the_Writer_wrote_and_stands_in_an_empty_one_for_a_missing_document()
    {
        // A unique temporary name avoids clashes between runs; the finally block deletes the file.
        var file = new VL.Lib.IO.Path(System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"points-{Guid.NewGuid():N}.xml"));
        try
        {
            Writer_VWy4rC6UCb0Nm7X4PoUFet.Create(NodeContext.Default).Update(Points(A, B), file, true);
            _VL_Xml_.System.XML.XMLReader_XDocument_OPrbd3hV1yTQAohaXbZTAZ.Create(NodeContext.Default).Update(file, true, out var document);
            // Given a document, Fallback returns its own root, which holds the Spread element the
            // Writer wrote.
            _VL_Editors_.Editors.Reader._Operations_.Fallback(document.Root, out var root);
            Assert.Same(document.Root, root);
            Assert.NotNull(root.Element("Spread"));
        }
        finally
        {
            File.Delete(file.FullName);
        }
        // Without a document, Fallback returns an empty element named Editor.
        _VL_Editors_.Editors.Reader._Operations_.Fallback(null, out var empty);
        Assert.Equal(("Editor", false), (empty.Name.LocalName, empty.HasElements));
    }

    [Fact]
    public void Points_are_equal_when_their_values_are()
    {
        bool Equal(EditablePoint_R<Vector2> a, EditablePoint_R<Vector2> b)
        {
            _VL_Editors_.Editors.EditablePoint._Operations_.OperatorEquals(a, b, out var result);
            return result;
        }
        // Same position and id are equal; a different id, a selected flag or null makes the result
        // false.
        Assert.True(Equal(Point(B, 1), Point(B, 1)));
        Assert.False(Equal(Point(B, 1), Point(B, 2)));
        Assert.False(Equal(Point(B, 1), Point(B, 1).Select()));
        Assert.False(Equal(Point(B, 1), null));
    }

    /// <summary>
    /// Compares within 1e-5 to absorb float error from the turn; GetHashCode returns a constant so
    /// that every pair is decided by Equals.
    /// </summary>
    class Near2 : IEqualityComparer<Vector2>
    {
        public bool Equals(Vector2 a, Vector2 b) => Vector2.Distance(a, b) < 1e-5f;
        public int GetHashCode(Vector2 v) => 0;
    }
}
