/*
 * Drives the Bezier editor jobs end to end: each test gives Program.Run a job name and frame
 * strings, which Frame.Parse turns into frames, then checks the knot, spline and onCurve text that
 * frames print. Run keeps only the printed frame lines, so tests read lines[i] as the line for the
 * i-th frame given. Knots and Knot then cut out the bracketed knot list, or one knot by its id.
 * Tests share nothing apart from the temporary file used by the save and load test.
 */
using Example;

namespace Tests;

/// <summary>The Bezier editor jobs run as the example joins them; each test reads the lines the job prints.</summary>
public class BezierEditorJobTests
{
    /// <summary>The printed line of each frame, without its "frame N: " prefix.</summary>
    static string[] Run(string job, params string[] frames)
    {
        // Output goes to an in-memory writer so it can be split and checked once the run ends.
        var output = new StringWriter();
        // Select is deferred, so each frame string is parsed only when Program.Run enumerates it.
        Program.Run(job, frames.Select(Frame.Parse), output);
        // Drops everything up to the first ": " and trims, which also removes a '\r' left by CRLF
        // output because the split is on '\n' only. For "frame 3: knots=[…]" the result is
        // "knots=[…]".
        return output.ToString().Split('\n').Where(l => l.StartsWith("frame ")).Select(l => l.Substring(l.IndexOf(": ") + 2).Trim()).ToArray();
    }

    /// <summary>The printed knots of a line.</summary>
    static string Knots(string line) => line.Substring(0, line.IndexOf(']') + 1);

    /// <summary>The printed knot with this id.</summary>
    static string Knot(string line, string id) => Knots(line)[7..^1].Split("; ").First(k => k.StartsWith(id + " "));

    /// <summary>
    /// Adds knots at (-0.5,0), (0,0.5) and (0.5,0); the tests that use it expect these as #0, #1
    /// and #2.
    /// </summary>
    const string Add3 = "0 0 - 0 - knotsToAdd=-0.5,0;0,0.5;0.5,0 addKnots=true";

    [Fact]
    public void Bezier2d_inserts_a_knot_where_the_mouse_meets_the_curve_and_moves_it_with_the_arrow_keys()
    {
        var lines = Run("bezier2d", "0 0 - 0 -", "0 0 - 0 - knotsToAdd=-0.5,0;0.5,0 addKnots=true", "0.1 0.1 - 0 I", "0.1 0 L 0 -", "0.1 0 - 0 Up");
        Assert.StartsWith("knots=[#0 m2 P(-0.5,0) c1(-0.833,0) c2(-0.3,0); #2 m2 P(0.1,0) c1(-0.1,0) c2(0.233,0); #1 m2 P(0.5,0) c1(0.367,0) c2(0.833,0)] onCurve=(0.1,0)", lines[2]);
        // After the click on #2 and Up, the point and both handles move by 0.1 together.
        Assert.Equal("#2 m2 P(0.1,0.1)* c1(-0.1,0.1) c2(0.233,0.1)", Knot(lines[4], "#2"));
        Assert.Contains("spline=[(-0.5,0)<(-0.833,0)|(-0.3,0)>m2 (0.1,0.1)<(-0.1,0.1)|(0.233,0.1)>m2 (0.5,0)<(0.367,0)|(0.833,0)>m2]", lines[4]);
    }

    [Fact]
    public void Bezier3d_inserts_a_knot_where_the_mouse_meets_the_projected_curve_and_moves_it_with_the_arrow_keys()
    {
        var lines = Run("bezier3d", "0 0 - 0 -", "0 0 - 0 - knotsToAdd=-0.5,0,0;0.5,0,0 addKnot=true", "0 0.1 - 0 -", "0 0.1 - 0 I", "0 0 L 0 -", "0 0 - 0 Up");
        // Replace strips '~' so only positions and mode are compared.
        Assert.Equal("#2 m2 P(0,0,0) c1(-0.167,0,0) c2(0.167,0,0)", Knot(lines[3], "#2").Replace("~", ""));
        Assert.Contains("#0 m2 P(-0.5,0,0) c1(-0.833,0,0) c2(-0.333,0,0); #2", lines[3]);
        Assert.Equal("#2 m2 P(0,0.1,0)* c1(-0.167,0.1,0) c2(0.167,0.1,0)", Knot(lines[5], "#2"));
        Assert.Contains("(0,0.1,0)<(-0.167,0.1,0)|(0.167,0.1,0)>m2", lines[5]);
    }

    [Fact]
    public void The_digit_keys_set_the_mode_of_the_selected_knot_only()
    {
        var lines = Run("bezier2d", "0 0.5 - 0 -", "0 0.5 - 0 - knotsToAdd=-0.6,0;0,0.5;0.3,0 addKnots=true", "0 0.5 L 0 -",
            "0 0.5 - 0 D1", "0 0.5 - 0 D2", "0 0.5 - 0 D4", "0 0.5 - 0 D3");
        // After D1 the knot shows m0 with both handles at the point itself.
        Assert.Equal("#1 m0 P(0,0.5)*~ c1(0,0.5)- c2(0,0.5)-", Knot(lines[3], "#1"));
        Assert.Equal("#1 m1 P(0,0.5)*~ c1(-0.26,0.5) c2(0.194,0.5)", Knot(lines[4], "#1"));
        Assert.Equal("#1 m3 P(0,0.5)*~ c1(-0.227,0.5) c2(0.227,0.5)", Knot(lines[5], "#1"));
        Assert.Equal("#1 m2 P(0,0.5)*~ c1(-0.227,0.5) c2(0.227,0.5)", Knot(lines[6], "#1"));
        // #0 and #2 keep their printed form through every digit key.
        Assert.All(lines.Skip(2), line => Assert.Equal(Knot(lines[1], "#0"), Knot(line, "#0")));
        Assert.All(lines.Skip(2), line => Assert.Equal(Knot(lines[1], "#2"), Knot(line, "#2")));
    }

    [Fact]
    public void A_knot_is_inserted_only_while_I_is_held_and_Insert_Knot_is_on_into_the_segment_nearest_the_mouse_seen_through_the_view()
    {
        // A right drag pans the view up by 0.2, so the mouse at (0.3, 0.55) is at (0.3, 0.35) on the curve's plane.
        var lines = Run("bezier2d", "0 0 - 0 -", Add3, "0 0 R 0 -", "0 0.2 R 0 -", "0.3 0.55 - 0 -", "0.3 0.55 - 0 I insertKnot=false", "0.3 0.55 - 0 I");
        Assert.Equal(Knots(lines[1]), Knots(lines[4]));
        Assert.Equal(Knots(lines[1]), Knots(lines[5]));
        // onCurve is still reported while nothing is inserted.
        Assert.Contains("onCurve=(0.267,0.325)", lines[5]);
        // The new #3 takes the onCurve point and sits between #1 and #2.
        Assert.Equal("knots=[#0 m2 P(-0.5,0) c1(-0.667,-0.167) c2(-0.333,0.167); #1 m2 P(0,0.5) c1(-0.236,0.5) c2(0.113,0.5); " +
            "#3 m2 P(0.267,0.325) c1(0.194,0.423) c2(0.345,0.219); #2 m2 P(0.5,0) c1(0.413,0.087) c2(0.667,-0.167)]", Knots(lines[6]));
    }

    [Fact]
    public void Control_Z_undoes_an_add_while_Insert_Knot_is_left_on()
    {
        var lines = Run("bezier2d", "0 0 - 0 - addAndSmooth=false", "0 0 - 0 - knotsToAdd=-0.5,0;0.5,0 addKnots=true addAndSmooth=false",
            "0 0 - 0 - addAndSmooth=false", "0 0 - 0 Control+Z addAndSmooth=false");
        // One Control+Z clears both knots, so the two-knot add is undone as one step.
        Assert.Equal("knots=[]", Knots(lines[3]));
    }

    [Fact]
    public void Control_Z_undoes_an_add_while_Add_and_Smooth_is_left_on_in_both_editors()
    {
        Assert.Equal("knots=[]", Knots(Run("bezier2d", "0 0 - 0 -", "0 0 - 0 - knotsToAdd=-0.5,0;0.5,0 addKnots=true", "0 0 - 0 -", "0 0 - 0 Control+Z")[3]));
        Assert.Equal("knots=[]", Knots(Run("bezier3d", "0 0 - 0 -", "0 0 - 0 - knotsToAdd=-0.5,0,0;0.5,0,0 addKnot=true", "0 0 - 0 -", "0 0 - 0 Control+Z")[3]));
    }

    [Fact]
    public void Delete_removes_the_knots_whose_point_is_selected_not_those_with_a_selected_handle()
    {
        var lines = Run("bezier2d", "-0.333 0.167 - 0 -", Add3, "-0.333 0.167 L 0 -", "-0.333 0.167 - 0 Delete", "0 0.5 L 0 -", "0 0.5 - 0 Delete");
        // A click on #0's c2 handle selects only that handle, so Delete keeps #0.
        Assert.Equal("#0 m2 P(-0.5,0) c1(-0.667,-0.167) c2(-0.333,0.167)*~", Knot(lines[3], "#0"));
        Assert.Contains("#1 m2 P(0,0.5)*~", lines[4]);
        // After #1's point is selected and deleted, #0 and #2 remain with their ids.
        Assert.Equal("knots=[#0 m2 P(-0.5,0) c1(-0.667,-0.167) c2(-0.333,0.167); #2 m2 P(0.5,0) c1(0.333,0.167) c2(0.667,-0.167)]", Knots(lines[5]));
    }

    [Fact]
    public void Save_writes_the_knots_and_Load_brings_them_back_in_place_of_the_current_ones()
    {
        // A fresh Guid name keeps concurrent runs from sharing a file.
        var file = Path.Combine(Path.GetTempPath(), $"bezier-{Guid.NewGuid():N}.xml");
        try
        {
            var lines = Run("bezier2d", "0 0 - 0 -", "0 0 - 0 - knotsToAdd=-0.5,0;0.5,0.5 addKnots=true", $"0 0 - 0 - filePath={file} save=true",
                "0 0 - 0 - knotsToAdd=0.9,0 addKnots=true", $"0 0 - 0 - filePath={file} load=true");
            Assert.True(File.Exists(file));
            Assert.Contains("#2 m2 P(0.9,0)", lines[3]);
            // Load replaces the later knot #2, so the frame after loading prints the same as the
            // frame after saving.
            Assert.Equal(lines[2], lines[4]);
        }
        finally
        {
            // Runs even when an assert fails, so the temporary file is always removed.
            File.Delete(file);
        }
    }
}
