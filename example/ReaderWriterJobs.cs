using System.Collections.Immutable;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using _CoreLibBasics_.Primitive;
using _VL_Bezier_Cubic_.Math;
using _VL_Editors_;
using _VL_Editors_.Editors;
using Points2d = VL.Lib.Collections.Spread<_VL_Editors_.Editors.EditablePoint_R<Stride.Core.Mathematics.Vector2>>;
using Adaptive = _VL_Editors_.__AdaptiveImplementations__RMDMfKmnIrVPStLdWe8u30;

namespace Example;

/// <summary>Writer and Reader on the spread of 2d points a PointEditor (2d) saves and loads; the Writer runs first in a frame.</summary>
sealed class ReaderWriterJob : Job
{
    Writer_VWy4rC6UCb0Nm7X4PoUFet writer;
    Reader_DvpMZgosWbNMOtBUTedvT1<Points2d> reader;

    public ReaderWriterJob(NodeContext context, TextWriter output) : base(context, output)
    {
        writer = Writer_VWy4rC6UCb0Nm7X4PoUFet.Create(context);
        reader = Reader_DvpMZgosWbNMOtBUTedvT1<Points2d>.Create<Adaptive>(context);
    }

    public override void Update(Frame frame)
    {
        var points = new Spread<EditablePoint_R<Vector2>>(frame.Vector2s("points")
            .Select((p, i) => EditablePoint_R<Vector2>.Create<Adaptive>(Context, p, i)).ToImmutableArray());
        var path = FilePath(frame, "path", "points.xml");
        var write = frame.Bool("write");
        writer = writer.Update(points, path, write);
        reader = reader.Update<Adaptive>(path, frame.Bool("read"), out var result, out var onData);
        Output.WriteLine($"path={path} write={(write ? Print.Points(points) : "-")} result={Print.Points(result)} onData={onData}");
    }

    /// <summary>The path the user gives (empty for "path="), else a file in the temp folder.</summary>
    public static VL.Lib.IO.Path FilePath(Frame frame, string pin, string file) =>
        new VL.Lib.IO.Path(frame.Text(pin, System.IO.Path.Combine(System.IO.Path.GetTempPath(), "editing-framework", file)));

    public override void Dispose()
    {
        writer.Dispose();
        reader.Dispose();
    }
}

/// <summary>
/// Writer (Bezier) and Reader (Bezier 2d) on a 2d spline, Writer (Bezier) and Reader (Bezier 3d) on a 3d spline, each
/// pair on its own file; the knots come from the pins.
/// </summary>
sealed class BezierReaderWriterJob : Job
{
    Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<Vector2> writer2d;
    Reader_Bezier_2d_Jd0xF0Rc2hCNIwHHficaF0<Vector2> reader2d;
    Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<Vector3> writer3d;
    Reader_Bezier_3d_QeCJxY25XjaONjeqYnZyRQ<Vector3> reader3d;

    public BezierReaderWriterJob(NodeContext context, TextWriter output) : base(context, output)
    {
        writer2d = Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<Vector2>.Create(context);
        reader2d = Reader_Bezier_2d_Jd0xF0Rc2hCNIwHHficaF0<Vector2>.Create<Adaptive>(context);
        writer3d = Writer_Bezier_BThXaXf6hCENrjkT6jpIMQ<Vector3>.Create(context);
        reader3d = Reader_Bezier_3d_QeCJxY25XjaONjeqYnZyRQ<Vector3>.Create<Adaptive>(context);
    }

    public override void Update(Frame frame)
    {
        var write = frame.Bool("write");
        var read = frame.Bool("read");
        var spline2d = Spline<Vector2, BezierFileAdaptive>(frame.Vector2s("points"), frame.Vector2s("control1s"), frame.Vector2s("control2s"), frame);
        var path2d = ReaderWriterJob.FilePath(frame, "path", "spline2d.xml");
        writer2d = writer2d.Update<BezierFileAdaptive>(spline2d, path2d, write);
        reader2d = reader2d.Update<Adaptive>(path2d, read, out var result2d);
        var spline3d = Spline<Vector3, BezierFileAdaptive>(frame.Vector3s("points"), frame.Vector3s("control1s"), frame.Vector3s("control2s"), frame);
        var path3d = ReaderWriterJob.FilePath(frame, "path3d", "spline3d.xml");
        writer3d = writer3d.Update<BezierFileAdaptive>(spline3d, path3d, write);
        reader3d = reader3d.Update<Adaptive>(path3d, read, out var result3d);
        Output.WriteLine($"2d path={path2d} write={(write ? Print.Spline(spline2d, Print.Vector) : "-")} result={Print.Spline(result2d, Print.Vector)} | " +
            $"3d path={path3d} write={(write ? Print.Spline(spline3d, Print.Vector) : "-")} result={Print.Spline(result3d, Print.Vector)}");
    }

    /// <summary>A knot at each point; a handle not given sits on its point; pin mode sets every knot's mode.</summary>
    static BezierSpline_R<T> Spline<T, TAdaptive>(T[] points, T[] control1s, T[] control2s, Frame frame)
        where TAdaptive : struct, IAdaptiveCreateDefault<T>
    {
        var mode = (int)frame.Float("mode", 0);
        var knots = points.Select((p, i) => BezierKnot_R<T>.CreateDefault<TAdaptive>()
            .Join<TAdaptive>(p, i < control1s.Length ? control1s[i] : p, i < control2s.Length ? control2s[i] : p, mode));
        return BezierSpline_R<T>.CreateDefault().Join(new Spread<BezierKnot_R<T>>(knots.ToImmutableArray()));
    }

    public override void Dispose()
    {
        writer2d.Dispose();
        reader2d.Dispose();
        writer3d.Dispose();
        reader3d.Dispose();
    }
}

/// <summary>
/// The adaptive implementations the host generates for a document that places Writer (Bezier): the default of the
/// point type and of the serializable point, forwarded to the Editors document's own.
/// </summary>
struct BezierFileAdaptive : IAdaptiveCreateDefault<Vector2>, IAdaptiveCreateDefault<Vector3>,
    IAdaptiveCreateDefault<SerializablePoint_R<Vector2>>, IAdaptiveCreateDefault<SerializablePoint_R<Vector3>>
{
    public void CreateDefault(out Vector2 value) => default(Adaptive).CreateDefault(out value);

    public void CreateDefault(out Vector3 value) => default(Adaptive).CreateDefault(out value);

    public void CreateDefault(out SerializablePoint_R<Vector2> value) => __AdaptiveNodeLookup__RMDMfKmnIrVPStLdWe8u30.CreateDefault<Vector2, Adaptive>(out value);

    public void CreateDefault(out SerializablePoint_R<Vector3> value) => __AdaptiveNodeLookup__RMDMfKmnIrVPStLdWe8u30.CreateDefault<Vector3, Adaptive>(out value);
}

static partial class Print
{
    public static string Points(IEnumerable<EditablePoint_R<Vector2>> points) =>
        $"[{string.Join(" ", points.Select(p => $"{Vector(p.Position)}#{p.Id}"))}]";

    public static string Spline<T>(BezierSpline_R<T> spline, Func<T, string> vector) =>
        $"[{string.Join(" ", spline.Knots.Select(k => $"{vector(k.Point)}<{vector(k.Control1)}|{vector(k.Control2)}>m{k.Mode}"))}]";
}
