using System.Collections.Generic;

namespace _VL_Editors_.Editors.EditablePoint
{
    /// <summary>
    /// Operations on single editable points.
    /// </summary>
    public static partial class _Operations_
    {
        /// <summary>
        /// Two points are equal when they hold the same values in every field (position, projected
        /// position, locked, selected, hovered, key hovered, selection modifier and id), whether or
        /// not they are the same instance. Two missing points are equal, a missing and a present one
        /// are not.
        /// </summary>
        public static void OperatorEquals<T>(EditablePoint_R<T> Input_In, EditablePoint_R<T> Input_2_In, out bool Result_Out)
        {
            if (Input_In is null || Input_2_In is null)
            {
                Result_Out = Input_In is null && Input_2_In is null;
                return;
            }
            Result_Out = EqualityComparer<T>.Default.Equals(Input_In.Position, Input_2_In.Position)
                && Input_In.ProjectedPosition == Input_2_In.ProjectedPosition
                && Input_In.Locked == Input_2_In.Locked
                && Input_In.Selected == Input_2_In.Selected
                && Input_In.Hovered == Input_2_In.Hovered
                && Input_In.KeyHovered == Input_2_In.KeyHovered
                && Input_In.SelectionModifier == Input_2_In.SelectionModifier
                && Input_In.Id == Input_2_In.Id;
        }
    }
}
