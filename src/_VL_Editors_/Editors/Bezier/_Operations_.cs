using System;
using System.Collections.Generic;
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _VL_Bezier_Cubic_.Math;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.Utils;
using VL.Lib.Collections;

namespace _VL_Editors_.Editors.Bezier
{
    /// <summary>
    /// Operations of the Bezier editors and the Bezier readers on editable knots.
    /// A knot holds its Point and two handles: Control1 lies before the point along the curve and
    /// Control2 after it, so segment i runs Point(i), Control2(i), Control1(i + 1), Point(i + 1).
    /// A locked handle is a hidden one: it sits on its point and cannot be selected.
    /// Knot modes: 0 corner (handles hidden), 1 corner with handles (free handles), 2 smooth (handles
    /// on one line through the point), 3 smooth symmetric (smooth, and both handles equally long).
    /// All points of a knot carry the knot's id.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// Turns a host knot into an editable knot with id Id for its point and both handles; a
        /// handle lying on the point becomes a hidden (locked) one. Next Id is the id after it.
        /// </summary>
        public static void ToEditableBezierKnot<T, AdM>(BezierKnot_R<T> BezierKnot_In, int Id_In, out EditableBezierKnot_R<T> Knot_Out, out int Next_Id_Out)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            BezierKnot_In.Split(out T position, out T control1, out T control2, out int mode);
            var point = EditablePoint_R<T>.Create<AdM>(NodeContext.Default, position, Id_In);
            var handle1 = EditablePoint_R<T>.Create<AdM>(NodeContext.Default, control1, Id_In).SetLocked(SamePosition(control1, position));
            var handle2 = EditablePoint_R<T>.Create<AdM>(NodeContext.Default, control2, Id_In).SetLocked(SamePosition(control2, position));
            Knot_Out = EditableBezierKnot_R<T>.Create<AdM>(NodeContext.Default, point).Join(point, handle1, handle2, mode);
            Next_Id_Out = Id_In + 1;
        }

        /// <summary>
        /// Turns an editable knot into the host's knot: the positions of point and handles, and the mode.
        /// </summary>
        public static void ToBezierKnot<T, AdM>(EditableBezierKnot_R<T> Knot_In, out BezierKnot_R<T> BezierKnot_Out)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            Knot_In.Split(out var point, out var control1, out var control2, out int mode);
            BezierKnot_Out = BezierKnot_R<T>.CreateDefault<AdM>().Join<AdM>(point.Position, control1.Position, control2.Position, mode);
        }

        /// <summary>
        /// Flattens the knots into one list of editable points, three per knot in the order Point,
        /// Control1, Control2 (UpdateBezierKnots reads the list back in that layout).
        /// </summary>
        public static void GetAllEditablePoints<T>(Spread<EditableBezierKnot_R<T>> Knots_In, out Spread<EditablePoint_R<T>> Points_Out)
        {
            var points = new List<EditablePoint_R<T>>(Knots_In.Count * 3);
            foreach (var knot in Knots_In)
            {
                knot.GetEditablePoints(out var knotPoints);
                points.AddRange(knotPoints);
            }
            Points_Out = ToSpread(Spread<EditablePoint_R<T>>.Empty, points);
        }

        /// <summary>
        /// Writes the edited points (three per knot, as GetAllEditablePoints lays them out) back onto
        /// the knots. Points take their state from the edited list. A selected handle takes its edited
        /// position; an unselected one moves along with its point, keeping its offset. In a smooth knot
        /// where exactly one handle was selected, the other visible handle is turned to stay on the line
        /// through the point: mirrored in a symmetric knot, keeping its own length in a smooth one.
        /// If the list does not match the knots, the knots pass unchanged.
        /// </summary>
        public static void UpdateBezierKnots<TKnots, T, AdM>(TKnots Knots_In, IReadOnlyList<EditablePoint_R<T>> Points_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
            where TKnots : IEnumerable<EditableBezierKnot_R<T>>
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            var adm = default(AdM);
            var knots = new List<EditableBezierKnot_R<T>>(Knots_In);
            var previous = Knots_In as Spread<EditableBezierKnot_R<T>> ?? Spread<EditableBezierKnot_R<T>>.Empty;
            if (Points_In == null || Points_In.Count != knots.Count * 3)
            {
                Knots_Out = ToSpread(previous, knots);
                return;
            }
            for (int i = 0; i < knots.Count; i++)
            {
                var knot = knots[i];
                knot.Split(out var oldPoint, out var oldControl1, out var oldControl2, out int mode);
                var point = Points_In[3 * i];
                var control1 = Points_In[3 * i + 1];
                var control2 = Points_In[3 * i + 2];

                var delta = Minus(adm, point.Position, oldPoint.Position);
                bool moved1 = control1.Selected && !control1.Locked;
                bool moved2 = control2.Selected && !control2.Locked;
                var position1 = moved1 ? control1.Position : Plus(adm, oldControl1.Position, delta);
                var position2 = moved2 ? control2.Position : Plus(adm, oldControl2.Position, delta);

                knot.IsSmooth(out bool smooth);
                knot.IsSymmetric(out bool symmetric);
                if (smooth && moved1 != moved2)
                {
                    if (moved1 && !control2.Locked)
                        position2 = Opposite(adm, point.Position, position1, symmetric, Length(adm, Minus(adm, oldControl2.Position, oldPoint.Position)), position2);
                    else if (moved2 && !control1.Locked)
                        position1 = Opposite(adm, point.Position, position2, symmetric, Length(adm, Minus(adm, oldControl1.Position, oldPoint.Position)), position1);
                }
                knots[i] = knot.Join(point, control1.SetPosition(position1), control2.SetPosition(position2), mode);
            }
            Knots_Out = ToSpread(previous, knots);
        }

        /// <summary>
        /// Moves the keyboard hover (KeyHovered) over the knots, as the point editors' HoverWithKeys
        /// does over points: Reset (a mouse press) clears it first; Hover Next puts it on the point of
        /// the knot after the one hovered now, Hover Previous on the one before, wrapping around and
        /// skipping locked points, starting from the key-hovered knot, else from the knot under the
        /// mouse, else from the first (Next) or last (Previous) knot; both at once move nothing. Then
        /// Hover Control moves it within its knot from the point to Control1, to Control2 and back,
        /// skipping hidden handles. At most one point is key hovered afterwards.
        /// </summary>
        public static void HoverWithKeys<T, AdM>(Spread<EditableBezierKnot_R<T>> Knots_In, bool Hover_Next_In, bool Hover_Previous_In, bool Hover_Control_In, bool Reset_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
            where AdM : struct
        {
            int count = Knots_In.Count;
            int hoveredKnot = -1;
            int hoveredPart = 0;
            int mouseKnot = -1;
            for (int i = 0; i < count; i++)
            {
                Knots_In[i].Split(out var point, out var control1, out var control2, out int _);
                if (hoveredKnot < 0 && !Reset_In && (point.KeyHovered || control1.KeyHovered || control2.KeyHovered))
                {
                    hoveredKnot = i;
                    hoveredPart = point.KeyHovered ? 0 : control1.KeyHovered ? 1 : 2;
                }
                if (mouseKnot < 0 && (point.Hovered || control1.Hovered || control2.Hovered))
                    mouseKnot = i;
            }

            int step = Hover_Next_In == Hover_Previous_In ? 0 : (Hover_Next_In ? 1 : -1);
            if (step != 0)
            {
                int start = hoveredKnot >= 0 ? hoveredKnot : mouseKnot;
                int index = start >= 0 ? start : (step > 0 ? -1 : count);
                for (int tries = 0; tries < count; tries++)
                {
                    index = ((index + step) % count + count) % count;
                    if (!Knots_In[index].Point.Locked)
                    {
                        hoveredKnot = index;
                        hoveredPart = 0;
                        break;
                    }
                }
            }
            if (Hover_Control_In && hoveredKnot >= 0)
            {
                Knots_In[hoveredKnot].Split(out var _, out var control1, out var control2, out int _);
                // Point (0), Control1 (1), Control2 (2), back to the point; hidden handles are skipped.
                do
                    hoveredPart = (hoveredPart + 1) % 3;
                while ((hoveredPart == 1 && control1.Locked) || (hoveredPart == 2 && control2.Locked));
            }

            var knots = new List<EditableBezierKnot_R<T>>(count);
            for (int i = 0; i < count; i++)
            {
                var knot = Knots_In[i];
                knot.Split(out var point, out var control1, out var control2, out int _);
                bool here = i == hoveredKnot;
                knots.Add(knot.SetPointAndControls(control1.SetKeyHovered(here && hoveredPart == 1), point.SetKeyHovered(here && hoveredPart == 0), control2.SetKeyHovered(here && hoveredPart == 2)));
            }
            Knots_Out = ToSpread(Knots_In, knots);
        }

        /// <summary>
        /// Makes the selected knots corners: their handles are hidden on the point and deselected, the
        /// mode becomes corner. A knot selected through a handle keeps its selection on the point.
        /// </summary>
        public static void MakeCornerKnot<T>(Spread<EditableBezierKnot_R<T>> Knots_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
        {
            Knots_Out = ChangeSelectedKnots(Knots_In, (knot, i) =>
            {
                bool handleSelected = knot.Control1.Selected || knot.Control2.Selected;
                var hidden = knot.HideControls();
                var point = handleSelected ? hidden.Point.Select() : hidden.Point;
                return hidden.SetPointAndControls(hidden.Control1.DeSelect(), point, hidden.Control2.DeSelect()).SetCornerMode();
            });
        }

        /// <summary>
        /// Makes the selected knots corners with free handles: hidden handles are shown, placed along
        /// the direction between the neighbouring knots at a third of the distance to each neighbour;
        /// visible handles keep their place.
        /// </summary>
        public static void MakeCornerWithHandlesKnot<T, AdM>(Spread<EditableBezierKnot_R<T>> Knots_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            Knots_Out = ChangeSelectedKnots(Knots_In, (knot, i) =>
            {
                ShownHandles(default(AdM), Knots_In, i, out var control1, out var control2);
                return knot.SetSmoothControls(control1, control2).SetCornerWithHandlesMode();
            });
        }

        /// <summary>
        /// Makes the selected knots smooth: hidden handles are shown as in MakeCornerWithHandlesKnot,
        /// then both handles are turned onto the line from Control1 to Control2 through the point,
        /// each keeping its length.
        /// </summary>
        public static void MakeSmoothKnot<T, AdM>(Spread<EditableBezierKnot_R<T>> Knots_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            Knots_Out = ChangeSelectedKnots(Knots_In, (knot, i) => Smoothed(default(AdM), Knots_In, i));
        }

        /// <summary>
        /// Makes the selected knots smooth symmetric: smoothed as in MakeSmoothKnot, then both handles
        /// get the same length (their mean), mirrored through the point.
        /// </summary>
        public static void MakeSmoothSymmetricKnot<T, AdM>(Spread<EditableBezierKnot_R<T>> Knots_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            var adm = default(AdM);
            Knots_Out = ChangeSelectedKnots(Knots_In, (knot, i) =>
            {
                var smoothed = Smoothed(adm, Knots_In, i);
                var point = smoothed.Point.Position;
                var half = Scale(adm, Minus(adm, smoothed.Control2.Position, smoothed.Control1.Position), 0.5f);
                return smoothed.SetSmoothControls(Minus(adm, point, half), Plus(adm, point, half)).SetSmoothSymmetricMode();
            });
        }

        /// <summary>The knots with the change applied to each knot whose point or a handle is selected (given the knot and its index).</summary>
        static Spread<EditableBezierKnot_R<T>> ChangeSelectedKnots<T>(Spread<EditableBezierKnot_R<T>> Knots_In, Func<EditableBezierKnot_R<T>, int, EditableBezierKnot_R<T>> change)
        {
            var knots = new List<EditableBezierKnot_R<T>>(Knots_In.Count);
            for (int i = 0; i < Knots_In.Count; i++)
            {
                var knot = Knots_In[i];
                knot.IsPointOrControlsSelected(out bool selected);
                knots.Add(selected ? change(knot, i) : knot);
            }
            return ToSpread(Knots_In, knots);
        }

        /// <summary>
        /// Edits the list of knots: Clear empties it, Remove takes out the knots whose point is
        /// selected, Add appends the knots to add (which carry their ids already); with Add and Smooth
        /// the appended knots are smoothed as in MakeSmoothKnot. Applied in that order.
        /// </summary>
        public static void AddRemoveBezierKnots<T, AdM>(Spread<EditableBezierKnot_R<T>> Knots_In, IEnumerable<EditableBezierKnot_R<T>> Knots_To_Add_In, bool Add_In, bool Add_and_Smooth_In, bool Clear_In, bool Remove_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            var adm = default(AdM);
            var knots = new List<EditableBezierKnot_R<T>>();
            if (!Clear_In)
            {
                foreach (var knot in Knots_In)
                {
                    if (!(Remove_In && knot.Point.Selected))
                        knots.Add(knot);
                }
            }
            if (Add_In && Knots_To_Add_In != null)
            {
                int firstAdded = knots.Count;
                knots.AddRange(Knots_To_Add_In);
                if (Add_and_Smooth_In)
                {
                    var all = knots.ToArray();
                    for (int i = firstAdded; i < all.Length; i++)
                        knots[i] = Smoothed(adm, all, i);
                }
            }
            Knots_Out = ToSpread(Knots_In, knots);
        }

        /// <summary>
        /// Keeps the selection consistent between knots and handles: a knot whose point is selected
        /// has its handles deselected (they move along with the point), and hidden handles are never
        /// selected.
        /// </summary>
        public static void CorrectSelection<T>(Spread<EditableBezierKnot_R<T>> Knots_In, out Spread<EditableBezierKnot_R<T>> Knots_Out)
        {
            var knots = new List<EditableBezierKnot_R<T>>(Knots_In.Count);
            foreach (var knot in Knots_In)
            {
                knot.Split(out var point, out var control1, out var control2, out int _);
                var handle1 = point.Selected || control1.Locked ? control1.DeSelect() : control1;
                var handle2 = point.Selected || control2.Locked ? control2.DeSelect() : control2;
                knots.Add(knot.SetPointAndControls(handle1, point, handle2));
            }
            Knots_Out = ToSpread(Knots_In, knots);
        }

        /// <summary>
        /// Finds the point of the curve nearest to Position: the segment (segment i runs from knot i to
        /// knot i + 1) and the curve parameter in it, from 0 to 1. Each segment is sampled at Steps
        /// even parameters and the best sample is refined. While not Active, or with fewer than two
        /// knots, the segment is -1 and the parameter 0.
        /// </summary>
        public static void FindPositionOnSegment<TKnots, T, AdM>(TKnots Knots_In, T Position_In, int Steps_In, bool Active_In, out int Segment_Out, out float Parameter_Out)
            where TKnots : IEnumerable<EditableBezierKnot_R<T>>
            where AdM : struct, IAdaptiveLerp<T>, IAdaptiveOperatorMinus<T>, IAdaptiveLength<T>
        {
            var adm = default(AdM);
            Segment_Out = -1;
            Parameter_Out = 0f;
            if (!Active_In || Knots_In == null)
                return;
            var knots = new List<EditableBezierKnot_R<T>>(Knots_In);
            int steps = System.Math.Max(1, Steps_In);
            float best = float.PositiveInfinity;
            for (int i = 0; i + 1 < knots.Count; i++)
            {
                var p0 = knots[i].Point.Position;
                var c0 = knots[i].Control2.Position;
                var c1 = knots[i + 1].Control1.Position;
                var p1 = knots[i + 1].Point.Position;
                float Distance(float t) => Length(adm, Minus(adm, PointOnSegment(adm, p0, c0, c1, p1, t), Position_In));

                float bestT = 0f;
                float bestDistance = float.PositiveInfinity;
                for (int s = 0; s <= steps; s++)
                {
                    float t = (float)s / steps;
                    float d = Distance(t);
                    if (d < bestDistance)
                    {
                        bestDistance = d;
                        bestT = t;
                    }
                }
                // Golden-section search in the interval around the best sample.
                float low = System.Math.Max(0f, bestT - 1f / steps);
                float high = System.Math.Min(1f, bestT + 1f / steps);
                const float ratio = 0.618034f;
                for (int k = 0; k < 30; k++)
                {
                    float a = high - ratio * (high - low);
                    float b = low + ratio * (high - low);
                    if (Distance(a) < Distance(b))
                        high = b;
                    else
                        low = a;
                }
                float refinedT = 0.5f * (low + high);
                float refined = Distance(refinedT);
                if (refined < bestDistance)
                {
                    bestDistance = refined;
                    bestT = refinedT;
                }
                if (bestDistance < best)
                {
                    best = bestDistance;
                    Segment_Out = i;
                    Parameter_Out = bestT;
                }
            }
        }

        /// <summary>
        /// While Active and Segment names a segment, Position is the curve's point at Parameter (clamped
        /// to 0..1) on that segment. With Insert, a knot is put there with id Id (Next Id is then Id + 1)
        /// by splitting the segment (de Casteljau), so the curve keeps its shape: the new knot is smooth,
        /// its handles and the facing handles of both neighbours are shortened accordingly (a symmetric
        /// neighbour becomes smooth, as its handles now differ in length). Otherwise the knots pass
        /// unchanged, Position is the default and Next Id is Id.
        /// </summary>
        public static void InsertKnot<T, AdM>(Spread<EditableBezierKnot_R<T>> Knots_In, int Segment_In, float Parameter_In, bool Insert_In, bool Active_In, int Id_In, out Spread<EditableBezierKnot_R<T>> Knots_Out, out T Position_Out, out int Next_Id_Out)
            where AdM : struct, IAdaptiveLerp<T>, IAdaptiveCreateDefault<T>
        {
            var adm = default(AdM);
            Knots_Out = Knots_In;
            adm.CreateDefault(out Position_Out);
            Next_Id_Out = Id_In;
            if (!Active_In || Segment_In < 0 || Segment_In + 1 >= Knots_In.Count)
                return;

            float t = System.Math.Clamp(Parameter_In, 0f, 1f);
            var before = Knots_In[Segment_In];
            var after = Knots_In[Segment_In + 1];
            var p0 = before.Point.Position;
            var c0 = before.Control2.Position;
            var c1 = after.Control1.Position;
            var p1 = after.Point.Position;
            var a = Lerp(adm, p0, c0, t);
            var b = Lerp(adm, c0, c1, t);
            var c = Lerp(adm, c1, p1, t);
            var d = Lerp(adm, a, b, t);
            var e = Lerp(adm, b, c, t);
            var f = Lerp(adm, d, e, t);
            Position_Out = f;
            if (!Insert_In)
                return;

            var newBefore = before.SetControl2(before.Control2.SetPosition(a));
            var newAfter = after.SetControl1(after.Control1.SetPosition(c));
            newBefore.IsSymmetric(out bool beforeSymmetric);
            newAfter.IsSymmetric(out bool afterSymmetric);
            if (beforeSymmetric)
                newBefore = newBefore.SetSmoothMode();
            if (afterSymmetric)
                newAfter = newAfter.SetSmoothMode();

            var point = EditablePoint_R<T>.Create<AdM>(NodeContext.Default, f, Id_In);
            var inserted = EditableBezierKnot_R<T>.Create<AdM>(NodeContext.Default, point)
                .SetPointAndControls(EditablePoint_R<T>.Create<AdM>(NodeContext.Default, d, Id_In), point, EditablePoint_R<T>.Create<AdM>(NodeContext.Default, e, Id_In))
                .SetSmoothMode();

            var knots = new List<EditableBezierKnot_R<T>>(Knots_In.Count + 1);
            for (int i = 0; i < Knots_In.Count; i++)
            {
                if (i == Segment_In)
                {
                    knots.Add(newBefore);
                    knots.Add(inserted);
                }
                else if (i == Segment_In + 1)
                    knots.Add(newAfter);
                else
                    knots.Add(Knots_In[i]);
            }
            Knots_Out = ToSpread(Spread<EditableBezierKnot_R<T>>.Empty, knots);
            Next_Id_Out = Id_In + 1;
        }

        /// <summary>
        /// The knots as seen on screen, for picking: each point and handle becomes a 2D point at its
        /// projected position (as last computed by the point's Update), keeping its state, id and the
        /// knot's mode.
        /// </summary>
        public static void ProjectPointsToScreen<TKnots, T>(TKnots Knots_In, out Spread<EditableBezierKnot_R<Vector2>> Knots_Out)
            where TKnots : IEnumerable<EditableBezierKnot_R<T>>
        {
            var knots = new List<EditableBezierKnot_R<Vector2>>();
            if (Knots_In != null)
            {
                foreach (var knot in Knots_In)
                {
                    knot.Split(out var point, out var control1, out var control2, out int mode);
                    var screenKnot = new EditableBezierKnot_R<Vector2>(NodeContext.Default.WithIsImmutable(true), PatchedObject.NewIdentity());
                    knots.Add(screenKnot.Join(OnScreen(point), OnScreen(control1), OnScreen(control2), mode));
                }
            }
            Knots_Out = ToSpread(Spread<EditableBezierKnot_R<Vector2>>.Empty, knots);
        }

        /// <summary>
        /// A 2D point at the projected position of Point, with its state and id.
        /// </summary>
        static EditablePoint_R<Vector2> OnScreen<T>(EditablePoint_R<T> point)
        {
            var screenPoint = new EditablePoint_R<Vector2>(NodeContext.Default.WithIsImmutable(true), PatchedObject.NewIdentity());
            return screenPoint.Join(point.ProjectedPosition, point.Locked, point.Selected, point.Hovered, point.KeyHovered, point.SelectionModifier, point.Id);
        }

        /// <summary>
        /// The knot at Index smoothed: hidden handles shown (see ShownHandles), both handles turned onto
        /// the line from Control1 to Control2 through the point, each keeping its length; mode smooth.
        /// </summary>
        static EditableBezierKnot_R<T> Smoothed<T, AdM>(AdM adm, IReadOnlyList<EditableBezierKnot_R<T>> knots, int index)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            var knot = knots[index];
            var point = knot.Point.Position;
            ShownHandles(adm, knots, index, out var control1, out var control2);
            var line = Minus(adm, control2, control1);
            float lineLength = Length(adm, line);
            if (lineLength > 0f)
            {
                var direction = Scale(adm, line, 1f / lineLength);
                control1 = Minus(adm, point, Scale(adm, direction, Length(adm, Minus(adm, control1, point))));
                control2 = Plus(adm, point, Scale(adm, direction, Length(adm, Minus(adm, control2, point))));
            }
            return knot.SetSmoothControls(control1, control2).SetSmoothMode();
        }

        /// <summary>
        /// The handle positions of the knot at Index with its hidden handles brought out: a hidden handle
        /// is placed on the line between the neighbouring knots' points (or towards the only neighbour),
        /// at a third of the distance to the neighbour on its side; with no neighbour it stays on the
        /// point. Visible handles keep their positions.
        /// </summary>
        static void ShownHandles<T, AdM>(AdM adm, IReadOnlyList<EditableBezierKnot_R<T>> knots, int index, out T control1, out T control2)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            var knot = knots[index];
            var point = knot.Point.Position;
            control1 = knot.Control1.Position;
            control2 = knot.Control2.Position;
            if (!knot.Control1.Locked && !knot.Control2.Locked)
                return;

            bool hasPrevious = index > 0;
            bool hasNext = index + 1 < knots.Count;
            var toPrevious = Minus(adm, hasPrevious ? knots[index - 1].Point.Position : point, point);
            var toNext = Minus(adm, hasNext ? knots[index + 1].Point.Position : point, point);
            float lengthBefore = hasPrevious ? Length(adm, toPrevious) / 3f : 0f;
            float lengthAfter = hasNext ? Length(adm, toNext) / 3f : 0f;
            T tangent;
            if (hasPrevious && hasNext)
                tangent = Minus(adm, toNext, toPrevious);
            else if (hasNext)
            {
                tangent = toNext;
                lengthBefore = lengthAfter;
            }
            else if (hasPrevious)
            {
                tangent = Scale(adm, toPrevious, -1f);
                lengthAfter = lengthBefore;
            }
            else
                tangent = Minus(adm, point, point);

            float tangentLength = Length(adm, tangent);
            var direction = tangentLength > 0f ? Scale(adm, tangent, 1f / tangentLength) : tangent;
            if (knot.Control1.Locked)
                control1 = Minus(adm, point, Scale(adm, direction, lengthBefore));
            if (knot.Control2.Locked)
                control2 = Plus(adm, point, Scale(adm, direction, lengthAfter));
        }

        /// <summary>
        /// The handle opposite Moved through Point: mirrored (Symmetric) or with the given length; the
        /// fallback when Moved sits on the point.
        /// </summary>
        static T Opposite<T, AdM>(AdM adm, T point, T moved, bool symmetric, float length, T fallback)
            where AdM : struct, IAdaptiveOperatorPlus<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveLength<T>
        {
            var away = Minus(adm, moved, point);
            float awayLength = Length(adm, away);
            if (awayLength <= 0f)
                return fallback;
            return Minus(adm, point, symmetric ? away : Scale(adm, away, length / awayLength));
        }

        /// <summary>
        /// The point of the cubic segment P0, C0, C1, P1 at parameter T (de Casteljau).
        /// </summary>
        static T PointOnSegment<T, AdM>(AdM adm, T p0, T c0, T c1, T p1, float t)
            where AdM : struct, IAdaptiveLerp<T>
        {
            var a = Lerp(adm, p0, c0, t);
            var b = Lerp(adm, c0, c1, t);
            var c = Lerp(adm, c1, p1, t);
            return Lerp(adm, Lerp(adm, a, b, t), Lerp(adm, b, c, t), t);
        }

        static bool SamePosition<T>(T a, T b) => EqualityComparer<T>.Default.Equals(a, b);

        static T Plus<T, AdM>(AdM adm, T a, T b) where AdM : struct, IAdaptiveOperatorPlus<T>
        {
            adm.OperatorPlus(a, b, out var result);
            return result;
        }

        static T Minus<T, AdM>(AdM adm, T a, T b) where AdM : struct, IAdaptiveOperatorMinus<T>
        {
            adm.OperatorMinus(a, b, out var result);
            return result;
        }

        static T Scale<T, AdM>(AdM adm, T a, float scalar) where AdM : struct, IAdaptiveOperatorMultiply_Scale<T>
        {
            adm.OperatorMultiply_Scale(a, scalar, out var result);
            return result;
        }

        static float Length<T, AdM>(AdM adm, T a) where AdM : struct, IAdaptiveLength<T>
        {
            adm.Length(a, out var result);
            return result;
        }

        static T Lerp<T, AdM>(AdM adm, T a, T b, float scalar) where AdM : struct, IAdaptiveLerp<T>
        {
            adm.Lerp(a, b, scalar, out var result);
            return result;
        }

        /// <summary>
        /// The items as a spread; Previous itself when it holds the same items.
        /// </summary>
        static Spread<X> ToSpread<X>(Spread<X> previous, List<X> items)
        {
            var builder = CollectionBuilders.GetBuilder(previous, items.Count);
            foreach (var item in items)
                builder.Add(item);
            return builder.Commit();
        }
    }
}
