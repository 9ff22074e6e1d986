using Example;

namespace Tests;

/// <summary>PointEditor (3d) run as the example joins it: controls and the orbit camera feed the editor.</summary>
public class PointEditor3dJobTests
{
    /// <summary>The printed line of every frame, without its "frame N: " prefix.</summary>
    static string[] Run(params string[] frames)
    {
        var output = new StringWriter();
        Program.Run("point3d", frames.Select(Frame.Parse), output);
        return output.ToString().Split('\n').Where(l => l.StartsWith("frame ")).Select(l => l.Substring(l.IndexOf(':') + 2).Trim()).ToArray();
    }

    [Fact]
    public void Two_points_are_added_one_is_selected_by_a_click_on_its_projection_and_moved_with_the_gizmo()
    {
        var lines = Run(
            "0 0 - 0 - add=true pointsToAdd=0,0,0;0.5,0,0",
            "0.631 0 L 0 -",
            "0.73 0 - 0 -",   // over the gizmo's X arrow, 0.1 right of the point
            "0.73 0 L 0 -",
            "0.83 0 L 0 -",
            "0.83 0 - 0 -");
        Assert.StartsWith("points=[(0,0,0) (0.5,0,0)] ids=[0,1] selected=[]", lines[0]);
        Assert.Contains("selected=[1]", lines[1]);
        Assert.Contains("idle=False", lines[3]);
        Assert.Equal("points=[(0,0,0) (0.6,0,0)] ids=[0,1] selected=[1] hovered=[] idle=True projected=[(0,0) (0.758,0)]", lines[5]);
    }

    [Fact]
    public void Arrow_and_page_keys_step_the_selection_along_x_y_and_z_and_undo_and_redo_walk_the_steps()
    {
        var lines = Run(
            "0 0 - 0 - add=true pointsToAdd=0.5,0,0",
            "0.631 0 L 0 -",
            "0.631 0 - 0 Right",
            "0.631 0 - 0 -",
            "0.631 0 - 0 Up",
            "0.631 0 - 0 -",
            "0.631 0 - 0 PageDown",
            "0.631 0 - 0 -",
            "0.631 0 - 0 Control+Z",
            "0.631 0 - 0 -",
            "0.631 0 - 0 Control+Shift+Z");
        Assert.StartsWith("points=[(0.6,0.1,-0.1)]", lines[7]);
        Assert.StartsWith("points=[(0.6,0.1,0)]", lines[8]);
        Assert.StartsWith("points=[(0.6,0.1,-0.1)]", lines[10]);
    }

    [Fact]
    public void Points_are_picked_where_the_camera_shows_them_now()
    {
        // A quarter orbit takes the point straight ahead, (0,0,0.5), to the left of the screen.
        var lines = Run(
            "0 0 - 0 - add=true pointsToAdd=0,0,0.5",
            "0 0 R 0 -",
            "0.5 0 R 0 -",
            "0 0 L 0 -",
            "-0.631 0 L 0 -");
        Assert.Contains("hovered=[0]", lines[1]);
        Assert.Contains("selected=[] hovered=[] idle=True projected=[(-0.631,0)]", lines[3]);
        Assert.Contains("selected=[0] hovered=[0]", lines[4]);
    }

    [Fact]
    public void The_gizmo_keeps_its_size_on_screen_when_the_camera_is_far_away()
    {
        // From 8 units away a world length of 0.2 shows 0.06 long; the arrow is still hit 0.1 right of the point,
        // and the point follows the mouse on screen.
        var lines = Run(
            "0 0 - 0 - add=true pointsToAdd=0.5,0,0 initialDistance=8 stepSize=0",
            "0.158 0 L 0 - initialDistance=8 stepSize=0",
            "0.258 0 - 0 - initialDistance=8 stepSize=0",
            "0.258 0 L 0 - initialDistance=8 stepSize=0",
            "0.308 0 L 0 - initialDistance=8 stepSize=0",
            "0.308 0 - 0 - initialDistance=8 stepSize=0");
        Assert.Contains("selected=[0]", lines[1]);
        Assert.Contains("selected=[0] hovered=[] idle=True projected=[(0.208,0)]", lines[5]);
    }
}
