/*
 * Feeds the 2D point editor with outputs from the controls, gizmo controls and flat camera, driven
 * by the host devices, plus the frame's pins, and prints each point with its id and state marks.
 * Update must run the three input nodes before the editor, which consumes their outputs in the
 * same frame. Print.Points pairs the points, ids and editable points by index.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO;
using _VL_Cameras_.Editors._2D;
using _VL_Editors_.Editors;
using _VL_Editors_.Editors._2D;
using _VL_Editors_.Editors._3D;

namespace Example;

/// <summary>
/// PointEditor (2d), wired as a patch would: PointEditorControls and GizmoControls from the mouse and keyboard,
/// Camera (Flat) giving View, Zoom and Idle, then the editor with the frame's pins.
/// </summary>
sealed class PointEditor2dJob : Job
{
    PointEditorControls_CfmJZxw2ZgxMXLlIxJ3jzg controls;
    GizmoControls_FwMKMU2m58nOMS2ThuJF65 gizmoControls;
    Camera_Flat_GadqeOmYZGTMzLKYmkE26a camera;
    PointEditor_UkkghEPMxJHMCG7AYvyYTz editor;

    public PointEditor2dJob(NodeContext context, TextWriter output) : base(context, output)
    {
        controls = PointEditorControls_CfmJZxw2ZgxMXLlIxJ3jzg.Create(context);
        gizmoControls = GizmoControls_FwMKMU2m58nOMS2ThuJF65.Create(context);
        camera = Camera_Flat_GadqeOmYZGTMzLKYmkE26a.Create(context);
        editor = PointEditor_UkkghEPMxJHMCG7AYvyYTz.Create(context);
    }

    public override void Update(Frame frame)
    {
        controls = controls.Join(HostMouse.Default, HostKeyboard.Default, true, out var controlsData);
        gizmoControls = gizmoControls.Update(HostMouse.Default, HostKeyboard.Default, true, out var gizmoData);
        // The camera settings are fixed here, not pinned: origin, zoom 1, zoom speed 1, bounds 0.1
        // to 4, and no reset.
        camera = camera.Update(Vector2.Zero, 1f, HostMouse.Default, HostKeyboard.Default, 1f, 0.1f, 4f, false, out var view, out var cameraIdle);
        // The locked pin is a comma list such as true,false, and empty entries are dropped. The
        // sequence is lazy, so it is parsed only when the editor enumerates it.
        editor = editor.Update(frame.Vector2s("pointsToAdd"), frame.Bool("add"), frame.Bool("clear"), frame.Text("locked").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(bool.Parse),
            controlsData, gizmoData, view.View, view.Zoom, cameraIdle, frame.Float("pickSize", 0.1f), frame.Float("stepSize", 0.1f), frame.Float("gizmoSize", 0.2f),
            new VL.Lib.IO.Path(frame.Text("filePath")), frame.Bool("load"), frame.Bool("save"), out var state, out var points, out var ids, out var idle);
        Output.WriteLine(Print.Points(points, ids, state) + $" idle={idle}");
    }

    public override void Dispose()
    {
        controls.Dispose();
        gizmoControls.Dispose();
        camera.Dispose();
        editor.Dispose();
    }
}

static partial class Print
{
    /// <summary>
    /// Requires ids and state.EditablePoints to have at least as many entries as points, because
    /// both are read at each point's index.
    /// </summary>
    public static string Points(Spread<Vector2> points, Spread<int> ids, PointEditorState_R<Vector2, float, bool, bool, bool, bool, Vector2> state) =>
        "points=[" + string.Join(" ", points.Select((p, i) => $"{ids[i]}:{Vector(p)}{Marks(state.EditablePoints[i])}")) + "]";

    // h hovered, k key-hovered, s selected, l locked.
    static string Marks(EditablePoint_R<Vector2> p) =>
        (p.Hovered ? "h" : "") + (p.KeyHovered ? "k" : "") + (p.Selected ? "s" : "") + (p.Locked ? "l" : "");
}
