using VL.Core;

namespace Example;

/// <summary>The document entries the host creates first, updated every frame and disposed at the end.</summary>
public sealed class Applications : IDisposable
{
    readonly TextWriter output;
    _VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P editingFramework;

    public Applications(NodeContext context, TextWriter output)
    {
        this.output = output;
        editingFramework = _VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P.Create(context);
        output.WriteLine("created VL.EditingFrameworkApplication");
    }

    public void Update()
    {
        editingFramework = editingFramework.Update();
    }

    public void Dispose()
    {
        ((IDisposable)editingFramework).Dispose();
        output.WriteLine("disposed VL.EditingFrameworkApplication");
    }
}
