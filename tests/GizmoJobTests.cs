/*
 * Drives the 3D gizmo two ways: through the example program's gizmo job, which parses text frames
 * and prints one line per frame, and directly, by feeding a controls node and a gizmo node one
 * frame at a time. The direct helper projects a world point with a fixed camera, puts the mouse
 * there, lets the controls node turn mouse and keyboard into gizmo controls and hands these to the
 * gizmo. Both nodes are reassigned on every call, so each test is a sequence of frames, mostly
 * hover, press, drag and release, with state carried from one frame to the next.
 */
using Example;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.IO;
using _VL_Editors_.Editors._3D;

namespace Tests;

public class GizmoJobTests
{
    [Fact]
    public void Gizmo_job_drags_the_X_arrow_along_X_only_and_is_idle_again_after_the_release()
    {
        // The job's camera sees the X arrow at (0.26,-0.111) on screen (x = 0.6) and x = 0.8 at (0.354,-0.151).
        var frames = new[] { "0.26 -0.111 - 0 -", "0.26 -0.111 L 0 -", "0.354 -0.151 L 0 -", "0.354 0.3 L 0 -", "0.354 0.3 - 0 -" };
        var output = new StringWriter();
        Program.Run("gizmo", frames.Select(Frame.Parse), output);
        // Only the printed frame lines are kept; they are numbered from 1, so lines[0] is frame 1.
        var lines = output.ToString().Split('\n').Where(l => l.StartsWith("frame")).ToArray();
        Assert.StartsWith("frame 1: hover=move(1,0,0) active=move(1,0,0) editing=False translate=(0,0,0)", lines[0]);
        // Dragging from x = 0.6 to x = 0.8 translates by 0.2 along X.
        Assert.Contains("editing=True translate=(0.2,0,0) scale=(0,0,0) rotate=(0,0,0)", lines[2]);
        // Off the arrow's line the drag stays on X.
        Assert.Matches(@"editing=True translate=\(-?[\d.]+,0,0\)", lines[3]);
        // After the release every output falls back to zero and the gizmo is idle again.
        Assert.Contains("active=- editing=False translate=(0,0,0) scale=(0,0,0) rotate=(0,0,0) total=(0,0,0) visible=True idle=True", lines[4]);
        // Where the Y arrow stands in front of the Y ring, the nearer arrow is the one hovered.
        output = new StringWriter();
        // A single hover frame run as a new job.
        Program.Run("gizmo", new[] { Frame.Parse("0 0.25 - 0 -") }, output);
        Assert.Contains("frame 1: hover=move(0,1,0)", output.ToString());
    }

    // GizmoControls -> Gizmo at the origin (size 1, pick size 0.125, two points, step 0.1) seen by a fixed camera.
    readonly HostMouse mouse = new HostMouse();
    readonly HostKeyboard keyboard = new HostKeyboard();
    /// <summary>
    /// Both nodes are replaced by the result of each Update call, so state carries from one call to
    /// the next within a test.
    /// </summary>
    GizmoControls_FwMKMU2m58nOMS2ThuJF65 controls = GizmoControls_FwMKMU2m58nOMS2ThuJF65.Create(NodeContext.CurrentRoot);
    Gizmo_VCf0qns0epcMnUFCEx67yz gizmo = Gizmo_VCf0qns0epcMnUFCEx67yz.Create(NodeContext.CurrentRoot);
    /// <summary>
    /// A left-handed view from (3, 2, -5) towards the origin with a square 45 degree perspective.
    /// </summary>
    static readonly Matrix Camera = Matrix.LookAtLH(new Vector3(3, 2, -5), Vector3.Zero, Vector3.UnitY) * Matrix.PerspectiveFovLH(MathUtil.PiOverFour, 1, 0.1f, 100);

    record Out(Vector3 Translate, Vector3 Scale, Vector3 Rotate, Vector3 Total, bool Scaling, bool Rotating, Vector3 Axis, bool Visible, bool Idle);

    Out Update(Vector3 mouseOver, string buttons = "", Matrix? viewProjection = null, bool cameraIdle = true, params Keys[] keys)
    {
        // The world point is projected with the given view projection, or Camera, and its x and y
        // become the mouse position, so the mouse lies over that point.
        var onScreen = Vector3.TransformCoordinate(mouseOver, viewProjection ?? Camera);
        mouse.Feed(new Vector2(onScreen.X, onScreen.Y), buttons.Contains('L'), false, false, 0);
        keyboard.Feed(keys);
        controls = controls.Update(mouse, keyboard, true, out var gizmoControls);
        // The view projection used to place the mouse is the one handed to the gizmo.
        gizmo = gizmo.Update(1f, 0.125f, Vector3.Zero, false, 0, 2, gizmoControls, 0.1f, viewProjection ?? Camera, cameraIdle, true, true,
            out var state, out var translate, out var scale, out var rotate, out var total, out _, out var scaling, out var rotating, out var axis, out var idle);
        // Visible is the sixth value of the gizmo state.
        state.Split(out _, out _, out _, out _, out _, out var visible, out _);
        return new Out(translate, scale, rotate, total, scaling, rotating, axis, visible, idle);
    }

    /// <summary>
    /// ScaleCubeY sits at Size - Pick = 0.875 on Y; RingZ lies at distance 1 = Size from the origin
    /// in the XY plane.
    /// </summary>
    static readonly Vector3 ScaleCubeY = new Vector3(0, 0.875f, 0), RingZ = new Vector3(0.6f, 0.8f, 0);

    [Fact]
    public void The_scale_cube_scales_along_its_axis_or_uniformly_with_Shift_and_the_total_is_a_factor()
    {
        // Hover, press, then drag to y = 1.4.
        Update(ScaleCubeY);
        Update(ScaleCubeY, "L");
        var scaled = Update(new Vector3(0, 1.4f, 0), "L");
        Assert.True(scaled.Scaling);
        Assert.Equal(Vector3.UnitY, scaled.Axis);
        Assert.True(scaled.Scale.Y > 0.15f && scaled.Scale.X == 0 && scaled.Scale.Z == 0, $"{scaled.Scale}");
        // Total is the factor 1 + Scale, here on Y alone.
        Assert.Equal(Vector3.One + scaled.Scale, scaled.Total);
        Assert.Equal(Vector3.Zero, scaled.Translate);
        Update(new Vector3(0, 1.4f, 0));
        // After the release, the same hover, press and drag with Shift held scale all three axes
        // by the same amount.
        Update(ScaleCubeY, keys: Keys.ShiftKey);
        Update(ScaleCubeY, "L", keys: Keys.ShiftKey);
        var uniform = Update(new Vector3(0, 1.4f, 0), "L", keys: Keys.ShiftKey).Scale;
        Assert.Equal(new Vector3(uniform.Y), uniform);
    }

    [Fact]
    public void The_ring_turns_about_its_axis_only_by_the_step_the_keys_choose()
    {
        // Hover, press, then drag one unit up.
        Update(RingZ);
        Update(RingZ, "L");
        var turned = Update(RingZ + new Vector3(0, 1, 0), "L");
        Assert.True(turned.Rotating);
        Assert.Equal(Vector3.UnitZ, turned.Axis);
        Assert.True(turned.Rotate.Z > 0.1f && turned.Rotate.X == 0 && turned.Rotate.Y == 0, $"{turned.Rotate}");
        // Control doubles the turn, Shift halves it, Shift and Control give a tenth.
        Assert.Equal(2 * turned.Rotate.Z, Update(RingZ + new Vector3(0, 1, 0), "L", keys: Keys.ControlKey).Rotate.Z, 4);
        Assert.Equal(0.5f * turned.Rotate.Z, Update(RingZ + new Vector3(0, 1, 0), "L", keys: Keys.ShiftKey).Rotate.Z, 4);
        Assert.Equal(0.1f * turned.Rotate.Z, Update(RingZ + new Vector3(0, 1, 0), "L", keys: new[] { Keys.ShiftKey, Keys.ControlKey }).Rotate.Z, 4);
    }

    [Fact]
    public void Arrow_and_page_keys_step_once_a_press_and_G_hides_the_gizmo()
    {
        var far = new Vector3(5, 5, 5);
        // The far point hits no handle; Right, Down and PageUp step +X, -Y and +Z by the step 0.1.
        var stepped = Update(far, keys: new[] { Keys.Right, Keys.Down, Keys.PageUp });
        Assert.Equal(new Vector3(0.1f, -0.1f, 0.1f), stepped.Translate);
        Assert.False(stepped.Idle);
        // Keys still held on the next frame give no step, and the gizmo is idle.
        var held = Update(far, keys: new[] { Keys.Right, Keys.Down, Keys.PageUp });
        Assert.Equal(Vector3.Zero, held.Translate);
        Assert.True(held.Idle);
        // G hides the gizmo; a second press of G shows it again.
        Assert.False(Update(far, keys: Keys.G).Visible);
        Update(ScaleCubeY);
        // While hidden, hovering the scale cube for two frames gives no Scaling; once shown again,
        // hovering alone sets it.
        Assert.False(Update(ScaleCubeY).Scaling);
        Update(far, keys: Keys.G);
        Assert.True(Update(ScaleCubeY).Scaling);
    }

    [Fact]
    public void A_drag_is_not_idle_and_keeps_the_view_projection_of_the_last_idle_camera_frame()
    {
        var arrowX = new Vector3(0.6f, 0, 0);
        // Hovering is idle, a press is not.
        Assert.True(Update(arrowX).Idle);
        Assert.False(Update(arrowX, "L").Idle);
        // This drag happens while the camera reports that it is not idle.
        var moved = Update(new Vector3(0.8f, 0, 0), "L", cameraIdle: false).Translate;
        // The camera turns while it is not idle: the mouse over the same point on screen keeps the offset.
        var turned = Matrix.RotationY(0.3f) * Camera;
        var screen = Vector3.TransformCoordinate(new Vector3(0.8f, 0, 0), Camera);
        // The world point fed in is what the turned camera shows at the old screen position of x =
        // 0.8; Translate equals the earlier value because the drag still uses the view projection
        // of the last idle camera frame.
        Assert.Equal(moved, Update(Vector3.TransformCoordinate(screen, Matrix.Invert(turned)), "L", turned, cameraIdle: false).Translate);
        // Releasing makes the gizmo idle again.
        Assert.True(Update(new Vector3(0.8f, 0, 0)).Idle);
    }
}
