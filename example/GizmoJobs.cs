/*
 * Runs the 3D gizmo, fed by gizmo controls and an orbit camera, and each frame prints which part
 * is hovered or active along with the translate, scale, rotate and total outputs. Within Update,
 * the controls and the camera must update before the gizmo, because their outputs are its inputs.
 * The Print.Mode overloads name the active part, either from a gizmo model or from the gizmo's
 * separate flags.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO;
using _VL_Cameras_.Editors._3D;
using _VL_Editors_.Editors._3D;

namespace Example;

/// <summary>
/// Gizmo (3d), wired as a patch would: GizmoControls from the mouse and keyboard and Camera (Orbit)'s view and
/// projection and Idle feed the Gizmo at the pinned position.
/// </summary>
sealed class GizmoJob : Job
{
    GizmoControls_FwMKMU2m58nOMS2ThuJF65 controls;
    Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z camera;
    Gizmo_VCf0qns0epcMnUFCEx67yz gizmo;

    public GizmoJob(NodeContext context, TextWriter output) : base(context, output)
    {
        controls = GizmoControls_FwMKMU2m58nOMS2ThuJF65.Create(context);
        camera = Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z.Create(context);
        gizmo = Gizmo_VCf0qns0epcMnUFCEx67yz.Create(context);
    }

    public override void Update(Frame frame)
    {
        controls = controls.Update(HostMouse.Default, HostKeyboard.Default, true, out var gizmoControls);
        camera = camera.Update(frame.Vector3("initialInterest", Vector3.Zero), frame.Float("initialYaw", 0.1f), frame.Float("initialPitch", 0.1f),
            frame.Float("initialDistance", 5f), frame.Float("initialFOV", 0.12f), HostMouse.Default, HostKeyboard.Default,
            frame.Float("nearPlane", 0.01f), frame.Float("farPlane", 100f), out var state, out var cameraIdle);
        // View and projection are multiplied in that order to give the gizmo a single
        // view-projection. activePlane and numberOfPoints arrive as floats and are truncated to
        // int, so 1.9 gives 1.
        gizmo = gizmo.Update(frame.Float("gizmoSize", 1f), frame.Float("pickSize", 0.125f), frame.Vector3("position", Vector3.Zero),
            frame.Bool("positionChanged"), (int)frame.Float("activePlane", 0f), (int)frame.Float("numberOfPoints", 2f), gizmoControls,
            frame.Float("stepSize", 0.1f), state.View * state.Projection, cameraIdle, frame.Bool("defaultVisibility", true), frame.Bool("enabled", true),
            out var gizmoState, out var translate, out var scale, out var rotate, out var total, out var translating, out var scaling, out var rotating,
            out var axis, out var idle);
        // Only the hovered model and the visibility flag are kept from the state.
        gizmoState.Split(out var hovered, out _, out _, out _, out _, out var visible, out _);
        Output.WriteLine($"hover={Print.Mode(hovered)} active={Print.Mode(translating, scaling, rotating, axis)} editing={gizmo.Editing} " +
            $"translate={Print.Vector(translate)} scale={Print.Vector(scale)} rotate={Print.Vector(rotate)} total={Print.Vector(total)} visible={visible} idle={idle}");
    }

    public override void Dispose()
    {
        controls.Dispose();
        camera.Dispose();
        gizmo.Dispose();
    }
}

static partial class Print
{
    /// <summary>The part a model has active: "move", "scale", "rotate" or "center", with its axis; "-" for none.</summary>
    public static string Mode(GizmoModel_R model)
    {
        model.GetActiveComponents(out var translating, out var scaling, out var rotating, out var axis, out var center);
        // A center hit takes precedence over the other flags. Otherwise the first true flag among
        // translating, scaling and rotating decides, so translating and scaling together print as
        // move.
        return center ? "center" : Mode(translating, scaling, rotating, axis);
    }

    public static string Mode(bool translating, bool scaling, bool rotating, Vector3 axis) =>
        translating ? $"move{Vector(axis)}" : scaling ? $"scale{Vector(axis)}" : rotating ? $"rotate{Vector(axis)}" : "-";
}
