using System.Text;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.IO;
using _VL_Bezier_Cubic_.Math;
using _VL_Cameras_.Editors._2D;
using _VL_Cameras_.Editors._3D;
using _VL_Editors_;
using _VL_Editors_.Editors;
using _VL_Editors_.Editors._3D;
using BezierEditor2d = _VL_Editors_.Editors._2D.BezierEditor_JSuW2sbD6X1MDCPp1QdsHz;
using BezierEditor3d = _VL_Editors_.Editors._3D.BezierEditor_BdxOemVoWItPgBnY4q8s91;

namespace Example;

/// <summary>
/// BezierEditor (2d), wired as a patch would: BezierEditorControls and GizmoControls from the mouse and keyboard,
/// Camera (Flat) giving View, Zoom and Idle, then the editor. Knots To Add come from the pin `knotsToAdd`
/// (points; each a corner knot with its handles on the point).
/// </summary>
sealed class Bezier2dJob : Job
{
    BezierEditorControls_BkvtkbxYthfP1wcZBRpDLX controls;
    GizmoControls_FwMKMU2m58nOMS2ThuJF65 gizmoControls;
    Camera_Flat_GadqeOmYZGTMzLKYmkE26a camera;
    BezierEditor2d editor;

    public Bezier2dJob(NodeContext context, TextWriter output) : base(context, output)
    {
        controls = BezierEditorControls_BkvtkbxYthfP1wcZBRpDLX.Create(context);
        gizmoControls = GizmoControls_FwMKMU2m58nOMS2ThuJF65.Create(context);
        camera = Camera_Flat_GadqeOmYZGTMzLKYmkE26a.Create(context);
        editor = BezierEditor2d.Create(context);
    }

    public override void Update(Frame frame)
    {
        controls = controls.Join(HostKeyboard.Default, HostMouse.Default, true, out var controlsData);
        gizmoControls = gizmoControls.Update(HostMouse.Default, HostKeyboard.Default, true, out var gizmo);
        camera = camera.Update(Vector2.Zero, 1f, HostMouse.Default, HostKeyboard.Default, 1f, 0.1f, 4f, false, out var view, out var cameraIdle);
        var toAdd = frame.Vector2s("knotsToAdd").Select(p => BezierKnot_R<Vector2>.CreateDefault<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>()
            .Join<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(p, p, p, 0)).ToArray();
        editor = editor.Update(toAdd, frame.Bool("addKnots"), frame.Bool("addAndSmooth", true), frame.Bool("insertKnot", true), frame.Bool("clear"),
            controlsData, gizmo, frame.Float("pickSize", 0.05f), frame.Float("stepSize", 0.1f), frame.Float("gizmoSize", 0.2f), view.View, cameraIdle,
            view.Zoom, new VL.Lib.IO.Path(frame.Text("filePath")), frame.Bool("load"), frame.Bool("save"), out var state, out var spline, out var idle);
        Output.WriteLine($"{Print.Knots(state.BezierPoints, Print.Vector)} onCurve={Print.Vector(state.Point_on_Curve)} spline={Print.Spline(spline, Print.Vector)} idle={idle}");
    }

    public override void Dispose()
    {
        controls.Dispose();
        gizmoControls.Dispose();
        camera.Dispose();
        editor.Dispose();
    }
}

/// <summary>
/// BezierEditor (3d), wired as a patch would: BezierEditorControls and GizmoControls from the mouse and keyboard,
/// Camera (Orbit) giving the view-projection, then the editor. Knots To Add come from the pin `knotsToAdd`
/// (points x,y,z; each a corner knot with its handles on the point).
/// </summary>
sealed class Bezier3dJob : Job
{
    BezierEditorControls_BkvtkbxYthfP1wcZBRpDLX controls;
    GizmoControls_FwMKMU2m58nOMS2ThuJF65 gizmoControls;
    Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z camera;
    BezierEditor3d editor;

    public Bezier3dJob(NodeContext context, TextWriter output) : base(context, output)
    {
        controls = BezierEditorControls_BkvtkbxYthfP1wcZBRpDLX.Create(context);
        gizmoControls = GizmoControls_FwMKMU2m58nOMS2ThuJF65.Create(context);
        camera = Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z.Create(context);
        editor = BezierEditor3d.Create(context);
    }

    public override void Update(Frame frame)
    {
        controls = controls.Join(HostKeyboard.Default, HostMouse.Default, true, out var controlsData);
        gizmoControls = gizmoControls.Update(HostMouse.Default, HostKeyboard.Default, true, out var gizmo);
        camera = camera.Update(Vector3.Zero, 0f, 0f, 2f, 0.12f, HostMouse.Default, HostKeyboard.Default, 0.01f, 100f, out var view, out _);
        var toAdd = frame.Vector3s("knotsToAdd").Select(p => BezierKnot_R<Vector3>.CreateDefault<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>()
            .Join<__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30>(p, p, p, 0)).ToArray();
        editor = editor.Update(toAdd, frame.Bool("addKnot"), frame.Bool("addAndSmooth", true), frame.Bool("insertKnot", true), frame.Bool("clear"),
            controlsData, gizmo, frame.Float("pickSize", 0.05f), frame.Float("stepSize", 0.1f), frame.Float("gizmoSize", 1f), view.View_Projection,
            new VL.Lib.IO.Path(frame.Text("filePath")), frame.Bool("load"), frame.Bool("save"), out var state, out var spline, out var idle);
        Output.WriteLine($"{Print.Knots(state.BezierPoints, Print.Vector)} onCurve={Print.Vector(state.Point_on_Curve)} spline={Print.Spline(spline, Print.Vector)} idle={idle}");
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
    /// <summary>Each knot: id, mode, then point and handles; `*` marks a selected one, `~` a hovered one, `-` a hidden handle.</summary>
    public static string Knots<T>(Spread<EditableBezierKnot_R<T>> knots, Func<T, string> vector)
    {
        var text = new StringBuilder("knots=[");
        foreach (var knot in knots)
            text.Append($"#{knot.Point.Id} m{knot.Mode} P{Point(knot.Point, vector)} c1{Point(knot.Control1, vector)} c2{Point(knot.Control2, vector)}; ");
        return text.ToString().TrimEnd(' ', ';') + "]";
    }

    static string Point<T>(EditablePoint_R<T> point, Func<T, string> vector) =>
        vector(point.Position) + (point.Locked ? "-" : "") + (point.Selected ? "*" : "") + (point.Hovered || point.KeyHovered ? "~" : "");
}
