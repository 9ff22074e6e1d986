/*
 * Checks the camera nodes frame by frame: the flat and orbit cameras read the test's own mouse and
 * keyboard, the 2D core and WASD cameras get control records directly, and the Softimage camera
 * reads the default devices. Each helper feeds one frame, calls Update and stores the returned
 * node back through its ref argument or a captured variable, so the next frame continues from it.
 * Parallel test runs are turned off for the assembly, so frames fed to the shared default devices
 * cannot interleave between tests.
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

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

public class CameraTests
{
    /// <summary>
    /// Each test gets a fresh instance and with it fresh devices; Input feeds them before every
    /// camera update.
    /// </summary>
    readonly HostMouse mouse = new HostMouse();
    readonly HostKeyboard keyboard = new HostKeyboard();

    /// <summary>
    /// The letters L, M and R in buttons press the left, middle and right mouse buttons for this
    /// frame.
    /// </summary>
    void Input(float x, float y, string buttons = "", float wheel = 0, params Keys[] keys)
    {
        mouse.Feed(new Vector2(x, y), buttons.Contains('L'), buttons.Contains('M'), buttons.Contains('R'), wheel);
        keyboard.Feed(keys);
    }

    CameraState2d Flat(ref Camera_Flat_GadqeOmYZGTMzLKYmkE26a camera)
    {
        // The new node is written back into the caller's variable; with the mouse at rest the view
        // is a translation by (0.1, 0).
        camera = camera.Update(new Vector2(0.1f, 0), 1f, mouse, keyboard, 1f, 0.1f, 4f, false, out var state, out _);
        return state;
    }

    [Fact]
    public void Flat_camera_pans_with_a_right_drag_zooms_with_the_wheel_and_resets_with_R()
    {
        var camera = Camera_Flat_GadqeOmYZGTMzLKYmkE26a.Create(NodeContext.CurrentRoot);
        Input(0, 0);
        Assert.Equal(new Vector3(0.1f, 0, 0), Flat(ref camera).View.TranslationVector);
        // Pressing the right button starts the drag, and the move to (0.5, 0.25) then adds to the
        // 0.1 offset, giving (0.6, 0.25).
        Input(0, 0, "R");
        Flat(ref camera);
        Input(0.5f, 0.25f, "R");
        Assert.Equal(new Vector3(0.6f, 0.25f, 0), Flat(ref camera).View.TranslationVector);
        Input(0.5f, 0.25f, wheel: 1);
        var zoomed = Flat(ref camera).View;
        // One wheel step scales the view by 1.1.
        Assert.Equal(1.1f, zoomed.M11, 4);
        // The point under the mouse stays where it is.
        Assert.Equal(new Vector2(0.5f, 0.25f), Vector2.TransformCoordinate(Vector2.TransformCoordinate(new Vector2(0.5f, 0.25f), Matrix.Invert(new Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0.6f, 0.25f, 0, 1))), zoomed));
        Input(0.5f, 0.25f, keys: Keys.R);
        // Key R restores the initial view.
        Assert.Equal(Matrix.Translation(0.1f, 0, 0), Flat(ref camera).View);
    }

    static CameraState2d Core(ref Camera_LFaaf0fqmTzNy23KpgvNno camera, float zoom = 0, bool idle = true, bool reset = false)
    {
        var controls = CameraControls2d.CreateDefault().Join(Vector2.Zero, zoom, Vector2.Zero, false, idle);
        // At rest the view is scale 2 with translation (1, 2); the 0.5 and 4 arguments bound the
        // scale, as the asserts below show.
        camera = camera.Update(new Vector2(1, 2), 2f, 0.5f, 4f, controls, true, reset, out var state);
        return state;
    }

    [Fact]
    public void Camera_2d_starts_at_the_initial_pose_clamps_its_zoom_and_resets_by_pin()
    {
        var camera = Camera_LFaaf0fqmTzNy23KpgvNno.Create(NodeContext.CurrentRoot);
        var first = Core(ref camera).View;
        Assert.Equal(new Matrix(2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 1, 0, 1, 2, 0, 1), first);
        // Each zoom frame is sent twice and the second result is read.
        Core(ref camera, zoom: 9, idle: false);
        Assert.Equal(4f, Core(ref camera, zoom: 9, idle: false).View.M11, 4);
        Core(ref camera, zoom: -0.99f, idle: false);
        Assert.Equal(0.5f, Core(ref camera, zoom: -0.99f, idle: false).View.M11, 4);
        Assert.Equal(first, Core(ref camera, reset: true).View);
    }

    [Fact]
    public void Camera_in_an_immutable_context_returns_a_new_node_and_keeps_the_old_one()
    {
        // Update leaves a node from an immutable context as it was and returns a new one.
        var camera = Camera_LFaaf0fqmTzNy23KpgvNno.Create(NodeContext.Default.WithIsImmutable(true));
        var before = camera;
        Core(ref camera);
        Assert.NotSame(before, camera);
        Assert.Equal(Matrix.Identity, before.Transformation);
        Assert.NotEqual(Matrix.Identity, camera.Transformation);
    }

    CameraState3d Orbit(ref Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z camera, out bool idle)
    {
        camera = camera.Update(Vector3.Zero, 0f, 0f, 2f, 0.12f, mouse, keyboard, 0.01f, 100f, out var state, out idle);
        return state;
    }

    [Fact]
    public void Orbit_camera_orbits_with_a_right_drag_moves_closer_with_the_wheel_and_resets_with_R()
    {
        var camera = Camera_Orbit_SNtf6GIgOyxLiTq5x6Kk4z.Create(NodeContext.CurrentRoot);
        // The lambda reads the captured variable, so it sees whichever node the last Orbit call
        // stored.
        var core = () => camera.__p_Rtq4vxmrYZ4PgIKj1bjyAK;
        Input(0, 0);
        var initial = Orbit(ref camera, out var idle);
        Assert.True(idle);
        Assert.Equal(2f, initial.Distance);
        Input(0, 0, "R");
        Orbit(ref camera, out _);
        Input(0.2f, 0.1f, "R");
        Orbit(ref camera, out _);
        // The drag of (0.2, 0.1) turns longitude by half of x and latitude by minus half of y.
        Assert.Equal(0.1f, core().Longitude, 4);
        Assert.Equal(-0.05f, core().Latitude, 4);
        Input(0.2f, 0.1f, wheel: 1);
        // One wheel step brings the distance from 2 to 1.75.
        Assert.Equal(1.75f, Orbit(ref camera, out _).Distance, 4);
        Input(0.2f, 0.1f, keys: Keys.R);
        var reset = Orbit(ref camera, out idle);
        // The reset frame is not idle even though no button is held.
        Assert.False(idle);
        Assert.Equal(initial.View, reset.View);
        Assert.Equal(0f, core().Longitude);
    }

    [Fact]
    public void Softimage_camera_orbits_from_the_default_devices_only_while_S_is_held()
    {
        var camera = Camera_Softimage_E9tsLZ1ZljYQQZibZCjHcV.Create(NodeContext.CurrentRoot);
        void Frame(float x, params Keys[] keys)
        {
            // The right button is held in every frame, so only the S key decides whether the move
            // orbits.
            HostMouse.Default.Feed(new Vector2(x, 0), false, false, true, 0);
            HostKeyboard.Default.Feed(keys);
            camera = camera.Update(Vector3.Zero, 0f, 0f, 2f, 0.12f, 0.01f, 100f, out _, out _);
        }
        Frame(0);
        Frame(0.2f);
        Assert.Equal(0f, camera.__p_V0Vz3rloeorNm7XgZwfPn9.Longitude);
        Frame(0.4f, Keys.S);
        // The move from 0.2 to 0.4 while S is held gives 0.1, the same half ratio as the orbit
        // camera.
        Assert.Equal(0.1f, camera.__p_V0Vz3rloeorNm7XgZwfPn9.Longitude, 4);
    }

    [Fact]
    public void WASD_camera_clamps_the_latitude_and_adds_deltas_to_the_stored_state_once_active()
    {
        var camera = WASDCamera_P.Create(NodeContext.CurrentRoot);
        CameraState3d Frame(float latitudeDelta, bool idle)
        {
            // A delta of 0.5 is passed in every frame and shows up in the distance.
            var controls = CameraControls3d.CreateDefault().Join(0f, latitudeDelta, 0f, Vector2.Zero, 0.5f, false, idle);
            camera = camera.Update(Vector3.Zero, 0f, 0f, 2f, 0.12f, 0.01f, 100f, controls, true, false, out var state);
            return state;
        }
        // The idle frame gives 2.5 from the base distance 2; after two active frames the distance
        // reads 3.5.
        Assert.Equal(2.5f, Frame(0f, true).Distance);
        Frame(-1f, false);
        // A latitude delta of -1 ends at WASDCamera_P.LatitudeMaximum.
        Assert.Equal(WASDCamera_P.LatitudeMaximum, camera.Latitude);
        Assert.Equal(3.5f, Frame(0f, false).Distance);
    }
}
