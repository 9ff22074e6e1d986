/*
 * Defines the base every job derives from, and the table Program uses to pick a job by its
 * command-line name. Each entry builds a job from the shared node context and output writer.
 * Dispose does nothing unless a job overrides it.
 */
using VL.Core;

namespace Example;

/// <summary>A job: the nodes a user places for one task, updated once a frame.</summary>
public abstract class Job : IDisposable
{
    protected Job(NodeContext context, TextWriter output)
    {
        Context = context;
        Output = output;
    }

    protected NodeContext Context { get; }
    protected TextWriter Output { get; }

    public abstract void Update(Frame frame);

    public virtual void Dispose()
    {
    }
}

public static class Jobs
{
    /// <summary>
    /// Keys match case-sensitively under the default string comparer, and every call of a factory
    /// creates a new job.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, Func<NodeContext, TextWriter, Job>> All = new Dictionary<string, Func<NodeContext, TextWriter, Job>>
    {
        ["start"] = (c, o) => new StartJob(c, o),
        ["camera2d"] = (c, o) => new Camera2dJob(c, o),
        ["flat"] = (c, o) => new FlatCameraJob(c, o),
        ["orbit"] = (c, o) => new OrbitCameraJob(c, o),
        ["softimage"] = (c, o) => new SoftimageCameraJob(c, o),
        ["wasd"] = (c, o) => new WasdCameraJob(c, o),
        ["point3d"] = (c, o) => new PointEditor3dJob(c, o),
        ["gizmo"] = (c, o) => new GizmoJob(c, o),
        ["rw"] = (c, o) => new ReaderWriterJob(c, o),
        ["rwbezier"] = (c, o) => new BezierReaderWriterJob(c, o),
        ["point2d"] = (c, o) => new PointEditor2dJob(c, o),
        ["bezier2d"] = (c, o) => new Bezier2dJob(c, o),
        ["bezier3d"] = (c, o) => new Bezier3dJob(c, o),
    };
}

/// <summary>Only the application classes: each frame updates them.</summary>
sealed class StartJob : Job
{
    public StartJob(NodeContext context, TextWriter output) : base(context, output) { }

    /// <summary>
    /// Does no work of its own; the applications update just before it in Program.Run.
    /// </summary>
    public override void Update(Frame frame) => Output.WriteLine("applications updated");
}
