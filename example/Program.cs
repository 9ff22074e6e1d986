using VL.Core;
using VL.Lib.IO;

namespace Example;

/// <summary>
/// Does the host's part and no more: creates the application classes and a job's nodes with a root node
/// context, feeds each frame's mouse and keyboard to the stand-in devices, calls Update once a frame,
/// prints the outputs and disposes everything at the end.
///   dotnet run --project example -- JOB [FRAMES-FILE]   (frames from stdin when no file is given)
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 1 || !Jobs.All.ContainsKey(args[0]))
        {
            Console.Error.WriteLine("usage: example JOB [FRAMES-FILE]; jobs: " + string.Join(", ", Jobs.All.Keys));
            return 2;
        }
        using var input = args.Length > 1 ? new StreamReader(args[1]) : Console.In;
        Run(args[0], Frame.Read(input), Console.Out);
        return 0;
    }

    public static void Run(string job, IEnumerable<Frame> frames, TextWriter output)
    {
        var context = NodeContext.CurrentRoot;
        using var application = new Applications(context, output);
        using var running = Jobs.All[job](context, output);
        var index = 0;
        foreach (var frame in frames)
        {
            index++;
            output.Write($"frame {index}: ");
            HostMouse.Default.Feed(frame.Mouse, frame.Pressed('L'), frame.Pressed('M'), frame.Pressed('R'), frame.Wheel);
            HostKeyboard.Default.Feed(frame.Keys.Select(key => Enum.Parse<Keys>(key, true)));
            application.Update();
            running.Update(frame);
        }
    }
}
