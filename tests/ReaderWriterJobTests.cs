/*
 * Tests the Writer and Reader nodes for points and Bezier knots, both through the example's "rw"
 * and "rwbezier" jobs and by calling the nodes directly. Each test instance gets its own temporary
 * folder, which Dispose deletes. Run puts that folder in place of the DIR token in the frames and
 * puts DIR back into the output, so the expected lines don't depend on the folder's location.
 */
using System.Collections.Immutable;
using Example;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using _VL_Bezier_Cubic_.Math;
using _VL_Editors_.Editors;
using AdM = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30;

namespace Tests;

public class ReaderWriterJobTests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), $"rw-{Guid.NewGuid():N}");

    public void Dispose()
    {
        // The folder exists only if a test wrote into it, so it is checked first.
        if (Directory.Exists(folder))
            Directory.Delete(folder, true);
    }

    string[] Run(string job, params string[] frames)
    {
        var output = new StringWriter();
        Program.Run(job, frames.Select(f => Frame.Parse(f.Replace("DIR", folder))), output);
        // Empty lines are dropped and each line is trimmed before the folder is turned back into
        // DIR.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim().Replace(folder, "DIR")).ToArray();
    }

    [Fact]
    public void Rw_writes_a_spread_of_points_reads_it_back_and_keeps_it_until_the_next_read()
    {
        // The first frame writes, the second reads, and the third only names the path.
        var lines = Run("rw", "0 0 - 0 - points=1,2;3.5,-4 path=DIR/p.xml write=true", "0 0 - 0 - path=DIR/p.xml read=true", "0 0 - 0 - path=DIR/p.xml");
        Assert.Equal("frame 1: path=DIR/p.xml write=[(1,2)#0 (3.5,-4)#1] result=[] onData=True", lines[1]);
        Assert.Equal("frame 2: path=DIR/p.xml write=- result=[(1,2)#0 (3.5,-4)#1] onData=True", lines[2]);
        // Without a read the result is kept from frame 2, while onData turns False.
        Assert.Equal("frame 3: path=DIR/p.xml write=- result=[(1,2)#0 (3.5,-4)#1] onData=False", lines[3]);
    }

    [Fact]
    public void Rwbezier_writes_a_2d_and_a_3d_spline_and_reads_them_back()
    {
        // The 2D file keeps x and y only; the second knot, given no controls, reads back with both
        // controls at its point.
        var lines = Run("rwbezier",
            "0 0 - 0 - points=0,0,1;1,1,2 control1s=-0.25,0,1 control2s=0.25,0,1 mode=2 path=DIR/s2.xml path3d=DIR/s3.xml write=true",
            "0 0 - 0 - path=DIR/s2.xml path3d=DIR/s3.xml read=true");
        Assert.Equal("frame 2: 2d path=DIR/s2.xml write=- result=[(0,0)<(-0.25,0)|(0.25,0)>m2 (1,1)<(1,1)|(1,1)>m2] | " +
            "3d path=DIR/s3.xml write=- result=[(0,0,1)<(-0.25,0,1)|(0.25,0,1)>m2 (1,1,2)<(1,1,2)|(1,1,2)>m2]", lines[2]);
    }

    [Fact]
    public void The_Reader_Bezier_2d_reads_the_knots_a_Bezier_editor_saves_through_the_Writer()
    {
        var path = new VL.Lib.IO.Path(Path.Combine(folder, "editor.xml"));
        var hostKnot = BezierKnot_R<Vector2>.CreateDefault<AdM>().Join<AdM>(new Vector2(1, 2), new Vector2(0, 3), new Vector2(2, 1), 3);
        // The knot is written through the generic Writer, and the Bezier 2D reader must recover
        // its point, controls and mode.
        _VL_Editors_.Editors.Bezier._Operations_.ToEditableBezierKnot<Vector2, AdM>(hostKnot, 4, out var knot, out _);
        Writer_VWy4rC6UCb0Nm7X4PoUFet.Create(NodeContext.Default).Update(new Spread<EditableBezierKnot_R<Vector2>>(ImmutableArray.Create(knot)), path, true);

        Reader_Bezier_2d_Jd0xF0Rc2hCNIwHHficaF0<Vector2>.Create<AdM>(NodeContext.Default).Update<AdM>(path, true, out var spline);

        var read = Assert.Single(spline.Knots);
        Assert.Equal((new Vector2(1, 2), new Vector2(0, 3), new Vector2(2, 1), 3), (read.Point, read.Control1, read.Control2, read.Mode));
    }

    [Fact]
    public void A_missing_file_or_an_empty_path_reads_as_an_empty_result_and_writes_nothing()
    {
        var missing = new VL.Lib.IO.Path(Path.Combine(folder, "missing.xml"));
        var empty = new VL.Lib.IO.Path("");
        var context = NodeContext.Default;
        var points = new Spread<EditablePoint_R<Vector2>>(ImmutableArray.Create(EditablePoint_R<Vector2>.Create<AdM>(context, Vector2.One, 0)));
        var written = new VL.Lib.IO.Path(Path.Combine(folder, "p.xml"));
        // The second Update gets the empty path; the file listing at the end checks that it
        // created nothing.
        Writer_VWy4rC6UCb0Nm7X4PoUFet.Create(context).Update(points, written, true).Update(points, empty, true);

        var reader = Reader_DvpMZgosWbNMOtBUTedvT1<Spread<EditablePoint_R<Vector2>>>.Create<AdM>(context);
        reader.Update<AdM>(written, true, out var result, out _);
        Assert.Single(result);
        foreach (var path in new[] { missing, empty })
        {
            // For a missing file and for an empty path alike, onData still fires and the result is
            // empty.
            reader.Update<AdM>(path, true, out result, out var onData);
            Assert.True(onData);
            Assert.Empty(result);
            Reader_Bezier_2d_Jd0xF0Rc2hCNIwHHficaF0<Vector2>.Create<AdM>(context).Update<AdM>(path, true, out var spline2d);
            Reader_Bezier_3d_QeCJxY25XjaONjeqYnZyRQ<Vector3>.Create<AdM>(context).Update<AdM>(path, true, out var spline3d);
            Assert.Empty(spline2d.Knots);
            Assert.Empty(spline3d.Knots);
        }
        Assert.Equal(new[] { "p.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName));
    }
}
