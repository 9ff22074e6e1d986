/*
 * Feeds the 3D point editor with point-editor controls, gizmo controls and an orbit camera, all
 * driven by the host devices, plus the add, clear, locked and file pins from the frame. The three
 * input nodes update first, because the editor takes their outputs in the same frame. The printed
 * line lists the points, their ids, the ids of selected and hovered editable points, and each
 * point's projected position.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO;
using _VL_Cameras_.Editors._3D;
using _VL_Editors_.Editors;
using _VL_Editors_.Editors._3D;

namespace Example;

/// <summary>
/// PointEditor (3d), wired as a patch would: PointEditorControls and GizmoControls from the mouse and keyboard,
/// Camera (Orbit) giving the view projection and Camera Idle, then the editor with the frame's pins.
/// </summary>
sealed class PointEditor3dJob : Job
{
    PointEditorControls_CfmJZxw2ZgxMXLlIxJ3jzg controls;
    GizmoControls_FwMKMU2m58nOMS2ThuJF65 gizmoControls;
    Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z camera;
    PointEditor_QJexiIR3G9OL3pu257uaG0 editor;

    public PointEditor3dJob(NodeContext context, TextWriter output) : base(context, output)
    {
        controls = PointEditorControls_CfmJZxw2ZgxMXLlIxJ3jzg.Create(context);
        gizmoControls = GizmoControls_FwMKMU2m58nOMS2ThuJF65.Create(context);
        camera = Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z.Create(context);
        editor = PointEditor_QJexiIR3G9OL3pu257uaG0.Create(context);
    }

    public override void Update(Frame frame)
    {
        controls = controls.Join(HostMouse.Default, HostKeyboard.Default, true, out var pointEditorControls);
        gizmoControls = gizmoControls.Update(HostMouse.Default, HostKeyboard.Default, true, out var gizmo);
        // Unlike the 2D job, this camera's settings come from pins, defaulting to yaw 1, pitch 0,
        // distance 2 and FOV 0.12.
        camera = camera.Update(frame.Vector3("initialInterest", Vector3.Zero), frame.Float("initialYaw", 1f), frame.Float("initialPitch", 0f),
            frame.Float("initialDistance", 2f), frame.Float("initialFOV", 0.12f), HostMouse.Default, HostKeyboard.Default,
            frame.Float("nearPlane", 0.01f), frame.Float("farPlane", 100f), out var view, out var cameraIdle);
        // Only the combined view-projection is passed in, with Camera Idle as the last input.
        editor = editor.Update(frame.Vector3s("pointsToAdd"), frame.Bool("add"), frame.Bool("clear"), Flags(frame.Text("locked")),
            pointEditorControls, gizmo, view.View_Projection, frame.Float("pickSize", 0.05f), frame.Float("stepSize", 0.1f),
            frame.Float("gizmoSize", 0.2f), new VL.Lib.IO.Path(frame.Text("filePath")), frame.Bool("load"), frame.Bool("save"), cameraIdle,
            out var state, out var points, out var ids, out var idle);
        // A point counts as hovered when either mouse hover or key hover is set.
        Output.WriteLine($"points={Print.Points3d(points)} ids=[{string.Join(",", ids)}] selected=[{Print.Ids3d(state.EditablePoints, p => p.Selected)}] " +
            $"hovered=[{Print.Ids3d(state.EditablePoints, p => p.Hovered || p.KeyHovered)}] idle={idle} " +
            $"projected=[{string.Join(" ", state.EditablePoints.Select(p => Print.Vector(p.ProjectedPosition)))}]");
    }

    /// <summary>The Locked pin from text: flags joined by ',' (e.g. true,false); none when empty.</summary>
    static bool[] Flags(string text) => text.Length == 0 ? Array.Empty<bool>() : text.Split(',').Select(bool.Parse).ToArray();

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
    /// Prints the vectors space-separated inside brackets, for example [(0,0,0) (1,2,3)]; an empty
    /// sequence gives [].
    /// </summary>
    public static string Points3d(IEnumerable<Vector3> vectors) => "[" + string.Join(" ", vectors.Select(Vector)) + "]";

    /// <summary>The ids of the editor's points that match, e.g. the selected ones.</summary>
    public static string Ids3d(IEnumerable<EditablePoint_R<Vector3>> points, Func<EditablePoint_R<Vector3>, bool> match) =>
        string.Join(",", points.Where(match).Select(p => p.Id));
}
