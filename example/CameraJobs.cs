/*
 * Drives each camera node once a frame from the frame's pins and the host mouse and keyboard, and
 * prints the camera state as one line. Every job keeps its node in a field, replaces it with the
 * instance Update returns, and disposes the latest one. Camera2dJob fills its controls record from
 * pins alone. WasdCameraJob chains a separate controls node, and the camera reads that node's
 * record in the same frame. The Print overloads format the 2D and 3D states.
 */
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO;
using _VL_Cameras_.Editors._2D;
using _VL_Cameras_.Editors._3D;
using CameraControls2d = _VL_Cameras_.Editors._2D.CameraControls_R;
using CameraState2d = _VL_Cameras_.Editors._2D.CameraState_R;
using CameraControls3d = _VL_Cameras_.Editors._3D.CameraControls_R;
using CameraState3d = _VL_Cameras_.Editors._3D.CameraState_R;

namespace Example;

/// <summary>Camera (2D core), driven by a CameraControls record that the frame's pins fill.</summary>
sealed class Camera2dJob : Job
{
    Camera_LFaaf0fqmTzNy23KpgvNno camera;

    public Camera2dJob(NodeContext context, TextWriter output) : base(context, output) => camera = Camera_LFaaf0fqmTzNy23KpgvNno.Create(context);

    public override void Update(Frame frame)
    {
        // The record is built fresh each frame from pins only, so a delta given on one frame line
        // does not carry over to the next. When pins are missing, the pan and zoom deltas are
        // zero, zoomTarget is the origin and idle is true.
        var controls = CameraControls2d.CreateDefault().Join(frame.Vector2("panDelta", Vector2.Zero), frame.Float("zoomDelta", 0f),
            frame.Vector2("zoomTarget", Vector2.Zero), frame.Bool("controlsReset"), frame.Bool("idle", true));
        camera = camera.Update(frame.Vector2("initialInterest", Vector2.Zero), frame.Float("initialZoom", 1f), frame.Float("minimumZoom", 0.1f),
            frame.Float("maximumZoom", 4f), controls, true, frame.Bool("reset"), out var state);
        Output.WriteLine(Print.State(state));
    }

    public override void Dispose() => camera.Dispose();
}

/// <summary>Camera (Flat): mouse and keyboard -> flat camera controls -> Camera (2D core).</summary>
sealed class FlatCameraJob : Job
{
    Camera_Flat_GadqeOmYZGTMzLKYmkE26a camera;

    public FlatCameraJob(NodeContext context, TextWriter output) : base(context, output) => camera = Camera_Flat_GadqeOmYZGTMzLKYmkE26a.Create(context);

    public override void Update(Frame frame)
    {
        // Unlike Camera2dJob, pan and zoom come from the host mouse and keyboard, which
        // Program.Run feeds before this call. So the frame's x, y, buttons, wheel and keys drive
        // this camera.
        camera = camera.Update(frame.Vector2("initialTranslate", Vector2.Zero), frame.Float("initialZoom", 1f), HostMouse.Default, HostKeyboard.Default,
            frame.Float("zoomSpeed", 1f), frame.Float("minimumZoom", 0.1f), frame.Float("maximumZoom", 4f), frame.Bool("reset"), out var state, out var idle);
        Output.WriteLine($"{Print.State(state)} idle={idle}");
    }

    public override void Dispose() => camera.Dispose();
}

/// <summary>Camera (Orbit): mouse and keyboard -> orbit controls -> the 3D camera core.</summary>
sealed class OrbitCameraJob : Job
{
    Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z camera;

    public OrbitCameraJob(NodeContext context, TextWriter output) : base(context, output) => camera = Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z.Create(context);

    public override void Update(Frame frame)
    {
        // The pin defaults are yaw 1, pitch 0, distance 2, FOV 0.12, near 0.01 and far 100. The
        // mouse and keyboard are the host defaults fed earlier in the frame.
        camera = camera.Update(frame.Vector3("initialInterest", Vector3.Zero), frame.Float("initialYaw", 1f), frame.Float("initialPitch", 0f),
            frame.Float("initialDistance", 2f), frame.Float("initialFOV", 0.12f), HostMouse.Default, HostKeyboard.Default,
            frame.Float("nearPlane", 0.01f), frame.Float("farPlane", 100f), out var state, out var idle);
        // State reads longitude and latitude from the WASDCamera_P core it is given, so the orbit
        // node's field of that type is passed along with the state.
        Output.WriteLine($"{Print.State(state, camera.__p_Rtq4vxmrYZ4PgIKj1bjyAK)} idle={idle}");
    }

    public override void Dispose() => camera.Dispose();
}

/// <summary>Camera (Softimage): the host's default mouse and keyboard -> softimage controls -> the 3D camera core.</summary>
sealed class SoftimageCameraJob : Job
{
    Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV camera;

    public SoftimageCameraJob(NodeContext context, TextWriter output) : base(context, output) => camera = Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV.Create(context);

    public override void Update(Frame frame)
    {
        // This node takes no mouse or keyboard argument, and its idle output is discarded.
        camera = camera.Update(frame.Vector3("initialInterest", Vector3.Zero), frame.Float("initialYaw", 1f), frame.Float("initialPitch", 0f),
            frame.Float("initialDistance", 2f), frame.Float("initialFOV", 0.12f), frame.Float("nearPlane", 0.01f), frame.Float("farPlane", 100f),
            out var state, out _);
        Output.WriteLine(Print.State(state, camera.__p_V0Vz3rloeorNm7XgZwfPn9));
    }

    public override void Dispose() => camera.Dispose();
}

/// <summary>WASDCamera, the 3D camera core, driven by orbit controls from mouse and keyboard, wired as a patch would.</summary>
sealed class WasdCameraJob : Job
{
    OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3 controls;
    WASDCamera_P camera;

    public WasdCameraJob(NodeContext context, TextWriter output) : base(context, output)
    {
        controls = OrbitCameraControls_FBxS20I0dg6Nl63P2ejQR3.Create(context);
        camera = WASDCamera_P.Create(context);
    }

    public override void Update(Frame frame)
    {
        // Joins a default 3D controls record with the host mouse and keyboard, with panSpeed
        // defaulting to 0.5. The record this call outputs feeds the camera on the next line, so
        // the call must come first in the frame.
        controls = controls.Join(CameraControls3d.CreateDefault(), HostMouse.Default, HostKeyboard.Default, frame.Float("panSpeed", 0.5f), true, out var record);
        // Here the pins are named longitude and latitude, where the orbit jobs say yaw and pitch;
        // the defaults are the same, 1 and 0.
        camera = camera.Update(frame.Vector3("initialInterest", Vector3.Zero), frame.Float("initialLongitude", 1f), frame.Float("initialLatitude", 0f),
            frame.Float("initialDistance", 2f), frame.Float("initialFOV", 0.12f), frame.Float("nearPlane", 0.01f), frame.Float("farPlane", 100f),
            record, true, frame.Bool("reset"), out var state);
        Output.WriteLine(Print.State(state, camera));
    }

    public override void Dispose()
    {
        controls.Dispose();
        camera.Dispose();
    }
}

static partial class Print
{
    public static string State(CameraState2d state) => $"view={Matrix(state.View)} zoom={Number(state.Zoom)}";

    public static string State(CameraState3d state, WASDCamera_P core) =>
        $"view={Matrix(state.View)} interest={Vector(state.Interest)} longitude={Number(core.Longitude)} latitude={Number(core.Latitude)} " +
        $"distance={Number(state.Distance)} fov={Number(state.FOV)} projection={Matrix(state.Projection)}";
}
