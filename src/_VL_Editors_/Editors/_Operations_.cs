using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.Utils;
using VL.Lib.Collections;

namespace _VL_Editors_.Editors
{
    /// <summary>
    /// Adaptive conversion of an editor's position type into a 3D vector, so generic point code can
    /// project 2D and 3D points through the same matrix.
    /// </summary>
    public interface IAdaptiveToXYZ<T>
    {
        /// <summary>The vector as a 3D vector.</summary>
        void ToXYZ(T Vector_In, out Vector3 Output_Out);
    }

    /// <summary>
    /// Operations of the point editors on spreads of editable points: adding, removing and locking
    /// points, projecting them, hovering them with the mouse or the keys, and selecting them by
    /// click, marquee and keys.
    /// Every operation leaves its input untouched: a point that changes comes back as a changed
    /// copy, and a spread in which no point changed comes back as the same instance.
    /// Locked points are never hovered, selected, moved or removed.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// Clear empties the spread, Remove Selected drops the selected points that are not locked,
        /// and Add appends one new point for each position in Points To Add, in that order. New
        /// points get the ids Current Id, Current Id + 1, ...; Next Id is the id after the last one
        /// handed out, so ids keep counting up across frames (Clear does not reset them).
        /// </summary>
        public static void AddRemovePoints<T, TPositions, AdM>(int Current_Id_In, Spread<EditablePoint_R<T>> Points_In, TPositions Points_To_Add_In, bool Add_In, bool Clear_In, bool Remove_Selected_In, out int Next_Id_Out, out Spread<EditablePoint_R<T>> Points_Out)
            where TPositions : IEnumerable<T>
            where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var nextId = Current_Id_In;
            var builder = CollectionBuilders.GetBuilder(Points_In, Points_In?.Count ?? 0);
            if (!Clear_In && Points_In != null)
            {
                foreach (var point in Points_In)
                {
                    if (Remove_Selected_In && point.Selected && !point.Locked)
                        continue;
                    builder.Add(point);
                }
            }
            if (Add_In && Points_To_Add_In != null)
            {
                foreach (var position in Points_To_Add_In)
                {
                    builder.Add(EditablePoint_R<T>.Create<AdM>(NodeContext.Default, position, nextId));
                    nextId++;
                }
            }
            Next_Id_Out = nextId;
            Points_Out = builder.Commit();
        }

        /// <summary>
        /// Applies the lock flags by index: point i takes the i-th flag of Locked. Points beyond the
        /// end of Locked keep the lock state they have; locking does not change the selection.
        /// </summary>
        public static void SetLockState<T, TLocked>(Spread<EditablePoint_R<T>> Points_In, TLocked Locked_In, out Spread<EditablePoint_R<T>> Points_Out)
            where TLocked : IEnumerable<bool>
        {
            var builder = CollectionBuilders.GetBuilder(Points_In, Points_In?.Count ?? 0);
            if (Points_In != null)
            {
                using (var flags = Locked_In?.GetEnumerator())
                {
                    var hasFlags = flags != null;
                    foreach (var point in Points_In)
                    {
                        hasFlags = hasFlags && flags.MoveNext();
                        builder.Add(hasFlags ? point.SetLocked(flags.Current) : point);
                    }
                }
            }
            Points_Out = builder.Commit();
        }

        /// <summary>
        /// Moves the key hover through the points: Hover Next puts it on the point after the one
        /// hovered now, Hover Previous on the one before, wrapping around the ends and skipping
        /// locked points. The hover starts from the key-hovered point, else from the point under
        /// the mouse; with neither, Next goes to the first point and Previous to the last. Reset
        /// (for example a mouse press) clears the key hover first. Pressing both keys at once
        /// moves nothing.
        /// </summary>
        public static void HoverWithKeys<T, AdM>(Spread<EditablePoint_R<T>> Points_In, bool Hover_Next_In, bool Hover_Previous_In, bool Reset_In, out Spread<EditablePoint_R<T>> Points_Out)
            where AdM : struct
        {
            var count = Points_In?.Count ?? 0;
            var step = Hover_Next_In == Hover_Previous_In ? 0 : (Hover_Next_In ? 1 : -1);
            var target = -1;
            if (step != 0)
            {
                var keyHovered = -1;
                var mouseHovered = -1;
                for (int i = 0; i < count; i++)
                {
                    if (keyHovered < 0 && Points_In[i].KeyHovered && !Reset_In)
                        keyHovered = i;
                    if (mouseHovered < 0 && Points_In[i].Hovered)
                        mouseHovered = i;
                }
                var start = keyHovered >= 0 ? keyHovered : mouseHovered;
                var index = start >= 0 ? start : (step > 0 ? -1 : count);
                for (int tries = 0; tries < count; tries++)
                {
                    index = ((index + step) % count + count) % count;
                    if (!Points_In[index].Locked)
                    {
                        target = index;
                        break;
                    }
                }
            }
            var builder = CollectionBuilders.GetBuilder(Points_In, count);
            for (int i = 0; i < count; i++)
            {
                var point = Points_In[i];
                if (target >= 0)
                    point = point.SetKeyHovered(i == target);
                else if (Reset_In)
                    point = point.SetKeyHovered(false);
                builder.Add(point);
            }
            Points_Out = builder.Commit();
        }

        /// <summary>
        /// Projects every point through the matrix (see EditablePoint Update), so its projected
        /// position is in the space the pointer and the selection rectangle are given in.
        /// </summary>
        public static void UpdatePoints<TPoints, T, AdM>(TPoints Points_In, Matrix Matrix_In, out Spread<EditablePoint_R<T>> Points_Out)
            where TPoints : IEnumerable<EditablePoint_R<T>>
            where AdM : struct, IAdaptiveToXYZ<T>
        {
            var previous = Points_In as Spread<EditablePoint_R<T>>;
            var builder = CollectionBuilders.GetBuilder(previous, previous?.Count ?? 0);
            if (Points_In != null)
            {
                foreach (var point in Points_In)
                    builder.Add(point.Update<AdM>(Matrix_In));
            }
            Points_Out = builder.Commit();
        }

        /// <summary>
        /// Hovers the unlocked point nearest to the pointer among those whose projected position
        /// lies within half the pick size of it, and unhovers all others. While Enabled is false
        /// (the gizmo is in use) no point is hovered. Hovering tells whether a point is hovered.
        /// </summary>
        public static void HoverWithMouse<T, AdM>(Spread<EditablePoint_R<T>> Points_In, Vector2 Position_In, float Pick_Size_In, bool Enabled_In, out Spread<EditablePoint_R<T>> Points_Out, out bool Hovering_Out)
            where AdM : struct
        {
            var count = Points_In?.Count ?? 0;
            var nearest = -1;
            if (Enabled_In)
            {
                var nearestDistance = Pick_Size_In * 0.5f;
                for (int i = 0; i < count; i++)
                {
                    var point = Points_In[i];
                    var distance = Vector2.Distance(point.ProjectedPosition, Position_In);
                    if (!point.Locked && distance <= nearestDistance && (nearest < 0 || distance < nearestDistance))
                    {
                        nearest = i;
                        nearestDistance = distance;
                    }
                }
            }
            var builder = CollectionBuilders.GetBuilder(Points_In, count);
            for (int i = 0; i < count; i++)
                builder.Add(Points_In[i].SetHovered(i == nearest));
            Points_Out = builder.Commit();
            Hovering_Out = nearest >= 0;
        }

        /// <summary>
        /// While Active (the mouse is held and the gizmo idle) and the selection rectangle has been
        /// dragged larger than the pick size, the marquee selects what it covers (see InSelection).
        /// Without Add it replaces the selection. With Add it adds the covered points and takes back
        /// only the ones this marquee added once they leave it; those points carry SelectionModifier
        /// 1 until the press ends (SelectPoints clears the marks). A smaller rectangle is a click,
        /// which SelectPoints handles. Selection Changed tells whether any point's selection changed.
        /// </summary>
        public static void SelectWithMarquee<T>(Spread<EditablePoint_R<T>> Points_In, RectangleF Selection_In, float Pick_Size_In, bool Active_In, bool Add_In, out Spread<EditablePoint_R<T>> Points_Out, out bool Selection_Changed_Out)
        {
            var changed = false;
            var dragged = Math.Abs(Selection_In.Width) > Pick_Size_In || Math.Abs(Selection_In.Height) > Pick_Size_In;
            if (!Active_In || !dragged || Points_In == null)
            {
                Points_Out = Points_In;
                Selection_Changed_Out = false;
                return;
            }
            var builder = CollectionBuilders.GetBuilder(Points_In, Points_In.Count);
            foreach (var point in Points_In)
            {
                InSelection(point.ProjectedPosition, Selection_In, Pick_Size_In, out var covered);
                var result = point;
                if (covered && !point.Selected)
                {
                    result = point.Select();
                    result = result.SetSelectionModifier(result.Selected ? 1 : point.SelectionModifier);
                }
                else if (covered && !Add_In)
                {
                    result = point.SetSelectionModifier(1);
                }
                else if (!covered && (!Add_In || point.SelectionModifier == 1))
                {
                    result = point.DeSelect().SetSelectionModifier(0);
                }
                changed |= result.Selected != point.Selected;
                builder.Add(result);
            }
            Points_Out = builder.Commit();
            Selection_Changed_Out = changed;
        }

        /// <summary>
        /// Selection by click, keys and Select All, allowed while the gizmo is idle and no transform
        /// key is held. A press picks the hovered point, Space picks the key-hovered point: with
        /// Toggle (Control) the picked point flips its selection, with Add (Shift) it is added,
        /// otherwise it becomes the only selected point. A press over no point without Toggle or
        /// Add clears the selection. Select All selects every point but the locked ones. The end of
        /// a press ends the marquee and clears its marks (SelectionModifier). Selecting tells
        /// whether one of these inputs was handled this frame, Selection Changed whether any
        /// point's selection changed.
        /// </summary>
        public static void SelectPoints<TPoints, T>(TPoints Points_In, bool Hovering_In, bool Gizmo_Idle_In, bool Transform_Key_In, bool Toggle_In, bool Add_In, bool Select_All_In, bool Press_In, bool Release_In, bool Select_Key_Hovered_In, out Spread<EditablePoint_R<T>> Points_Out, out bool Selecting_Out, out bool Selection_Changed_Out)
            where TPoints : IEnumerable<EditablePoint_R<T>>
        {
            var allowed = Gizmo_Idle_In && !Transform_Key_In;
            var anyKeyHovered = false;
            if (Points_In != null)
            {
                foreach (var point in Points_In)
                    anyKeyHovered |= point.KeyHovered;
            }
            var click = allowed && Press_In;
            var keyPick = allowed && Select_Key_Hovered_In && anyKeyHovered;
            var selectAll = allowed && Select_All_In;
            var changed = false;
            var previous = Points_In as Spread<EditablePoint_R<T>>;
            var builder = CollectionBuilders.GetBuilder(previous, previous?.Count ?? 0);
            if (Points_In != null)
            {
                foreach (var point in Points_In)
                {
                    var result = point;
                    if (click && (Hovering_In || (!Toggle_In && !Add_In)))
                        result = Pick(result, Hovering_In && result.Hovered);
                    if (keyPick)
                        result = Pick(result, result.KeyHovered);
                    if (selectAll)
                        result = result.Select();
                    if (Release_In)
                        result = result.SetSelectionModifier(0);
                    changed |= result.Selected != point.Selected;
                    builder.Add(result);
                }
            }
            Points_Out = builder.Commit();
            Selecting_Out = click || keyPick || selectAll;
            Selection_Changed_Out = changed;

            EditablePoint_R<T> Pick(EditablePoint_R<T> point, bool picked)
            {
                if (Toggle_In)
                    return picked ? (point.Selected ? point.DeSelect() : point.Select()) : point;
                if (Add_In)
                    return picked ? point.Select() : point;
                return picked ? point.Select() : point.DeSelect();
            }
        }

        /// <summary>
        /// The mean position of the points an edit moves (selected and not locked) and their number:
        /// the pivot and the point count of the gizmo. With no such point the average is NaN
        /// (0 / 0), which callers replace with their fallback.
        /// </summary>
        public static void Average<TPoints, T, AdM>(TPoints Points_In, out T Average_Out, out int Count_Out)
            where TPoints : IEnumerable<EditablePoint_R<T>>
            where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<T>
        {
            var adaptive = default(AdM);
            adaptive.CreateDefault(out T sum);
            var count = 0;
            if (Points_In != null)
            {
                foreach (var point in Points_In)
                {
                    if (!point.Selected || point.Locked)
                        continue;
                    adaptive.OperatorPlus(sum, point.Position, out sum);
                    count++;
                }
            }
            adaptive.OperatorDivide_Scale(sum, count, out Average_Out);
            Count_Out = count;
        }

        /// <summary>
        /// Whether the position lies in the selection rectangle widened by half the pick size on
        /// every side (edges included), so a point drawn with the pick size counts as covered as
        /// soon as the rectangle touches it. The rectangle may have a negative width or height.
        /// </summary>
        public static void InSelection(Vector2 Position_In, RectangleF Selection_In, float Pick_Size_In, out bool Result_Out)
        {
            var margin = Pick_Size_In * 0.5f;
            var left = Math.Min(Selection_In.X, Selection_In.X + Selection_In.Width) - margin;
            var right = Math.Max(Selection_In.X, Selection_In.X + Selection_In.Width) + margin;
            var bottom = Math.Min(Selection_In.Y, Selection_In.Y + Selection_In.Height) - margin;
            var top = Math.Max(Selection_In.Y, Selection_In.Y + Selection_In.Height) + margin;
            Result_Out = Position_In.X >= left && Position_In.X <= right && Position_In.Y >= bottom && Position_In.Y <= top;
        }
    }
}
