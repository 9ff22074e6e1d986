/*
 * Runs the "start" job for two frames and checks that the three applications are created, updated
 * on each frame and disposed at the end.
 */
using Example;

namespace Tests;

public class StartTests
{
    [Fact]
    public void Start_creates_updates_and_disposes_the_applications()
    {
        var output = new StringWriter();
        Program.Run("start", new[] { Frame.Parse("0 0 - 0 -"), Frame.Parse("0 0 - 0 -") }, output);
        var lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
        Assert.Equal("created VL.EditingFrameworkApplication, VL.CamerasApplication, VL.EditorsApplication", lines[0]);
        Assert.Equal("frame 2: applications updated", lines[2]);
        Assert.Equal("disposed VL.EditingFrameworkApplication, VL.CamerasApplication, VL.EditorsApplication", lines[^1]);
    }
}
