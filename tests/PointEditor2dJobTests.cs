using Example;

namespace Tests;

/// <summary>
/// The point2d job as the example runs it: PointEditorControls, GizmoControls and Camera (Flat) from the mouse and
/// keyboard feeding PointEditor (2d). Each printed line is "points=[id:(x,y)marks ...] idle=..." with the marks
/// h hovered, k key-hovered, s selected, l locked.
/// </summary>
public class PointEditor2dJobTests
{
    const string AddTwo = "0 0 - 0 - pointsToAdd=0.5,0;-0.5,0 add=true";

    // The printed line of every frame, without its "frame N: " prefix.
    static string[] Run(params string[] frames)
    {
        var output = new StringWriter();
        Program.Run("point2d", frames.Select(Frame.Parse), output);
        return output.ToString().Split('\n').Where(l => l.StartsWith("frame ")).Select(l => l.Substring(l.IndexOf(": ") + 2).Trim()).ToArray();
    }

    [Fact]
    public void Two_points_added_then_one_clicked_and_dragged_by_the_gizmo_centre_moves_that_point_alone()
    {
        var lines = Run(AddTwo,
            "0.5 0 - 0 G", "0.5 0 L 0 -", "0.5 0 - 0 -",        // G shows the gizmo; a click selects the point
            "0.5 0 L 0 -", "0.6 0.1 L 0 -", "0.7 0.2 L 0 -", "0.7 0.2 - 0 -");
        Assert.Equal("points=[0:(0.5,0) 1:(-0.5,0)] idle=True", lines[0]);
        Assert.Equal("points=[0:(0.5,0)hs 1:(-0.5,0)] idle=True", lines[2]);
        Assert.Equal("points=[0:(0.6,0.1)s 1:(-0.5,0)] idle=False", lines[5]);
        Assert.Equal("points=[0:(0.7,0.2)hs 1:(-0.5,0)] idle=True", lines[^1]);
    }

    [Fact]
    public void Hover_follows_the_camera_view_and_a_marquee_drag_selects_what_it_covers()
    {
        var lines = Run(AddTwo,
            "0 0 R 0 -", "0.2 0 R 0 -",                          // a right drag pans the view by 0.2
            "0.5 0 - 0 -", "0.7 0 - 0 -",
            "-0.9 0.3 L 0 -", "-0.1 -0.3 L 0 -", "-0.1 -0.3 - 0 -");
        Assert.Equal(("points=[0:(0.5,0) 1:(-0.5,0)] idle=True", "points=[0:(0.5,0)h 1:(-0.5,0)] idle=True"), (lines[3], lines[4]));
        Assert.Equal("points=[0:(0.5,0) 1:(-0.5,0)s] idle=True", lines[^1]);
    }

    [Fact]
    public void A_locked_point_is_neither_hovered_nor_selected_nor_moved()
    {
        // Locked is a pin: it holds its value every frame, and takes hold once the points exist.
        var lines = Run(new[] { AddTwo, "0.5 0 - 0 -", "0.5 0 - 0 Control+A", "0.5 0 - 0 Up", "0.5 0 - 0 -" }.Select(f => f + " locked=true").ToArray());
        Assert.Equal(("points=[0:(0.5,0)l 1:(-0.5,0)] idle=True", "points=[0:(0.5,0)l 1:(-0.5,0)s] idle=True"), (lines[1], lines[2]));
        Assert.Equal("points=[0:(0.5,0)l 1:(-0.5,0.1)s] idle=False", lines[3]);
    }

    [Fact]
    public void Control_Z_takes_an_edit_back_and_Control_Shift_Z_brings_it_again()
    {
        var lines = Run(AddTwo, "0 0 - 0 Control+A", "0 0 - 0 Right", "0 0 - 0 -",
            "0 0 - 0 Control+Z", "0 0 - 0 -", "0 0 - 0 Control+Shift+Z", "0 0 - 0 -");
        Assert.Equal("points=[0:(0.6,0)s 1:(-0.4,0)s] idle=True", lines[3]);
        Assert.Equal("points=[0:(0.5,0) 1:(-0.5,0)] idle=False", lines[4]);
        Assert.Equal("points=[0:(0.6,0)s 1:(-0.4,0)s] idle=True", lines[^1]);
    }

    [Fact]
    public void Saved_points_are_loaded_back_with_their_ids_and_flags_after_a_clear()
    {
        var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"point2d-{Guid.NewGuid():N}.xml");
        try
        {
            var lines = Run(AddTwo, "0.5 0 L 0 - locked=false,true", "0.5 0 - 0 - save=true filePath=" + file,
                "0 0 - 0 - clear=true pointsToAdd=0.1,0.1 add=true", "0 0 - 0 - load=true filePath=" + file);
            Assert.Equal("points=[0:(0.5,0)hs 1:(-0.5,0)l] idle=True", lines[2]);
            Assert.Equal("points=[2:(0.1,0.1)] idle=True", lines[3]);
            Assert.Equal("points=[0:(0.5,0)s 1:(-0.5,0)l] idle=True", lines[4]);
        }
        finally
        {
            File.Delete(file);
        }
    }
}
