/*
 * Holds the three application entries the host creates once, advances them once a frame and
 * disposes them at the end. Each Update call returns the entry's next instance, so the fields are
 * reassigned and not changed in place. Program.Run updates this object before the running job in
 * every frame.
 */
using VL.Core;

namespace Example;

/// <summary>The document entries the host creates first, updated every frame and disposed at the end.</summary>
public sealed class Applications : IDisposable
{
    readonly TextWriter output;
    _VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P editingFramework;
    _VL_Cameras_.__auto.VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 cameras;
    _VL_Editors_.__auto.VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l editors;

    public Applications(NodeContext context, TextWriter output)
    {
        this.output = output;
        editingFramework = _VL_EditingFramework_.__auto.VL_EditingFrameworkApplication_P.Create(context);
        cameras = _VL_Cameras_.__auto.VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5.Create(context);
        editors = _VL_Editors_.__auto.VL_EditorsApplication_HzSL7sYbUW9MJQ7oFUii7l.Create(context);
        output.WriteLine("created VL.EditingFrameworkApplication, VL.CamerasApplication, VL.EditorsApplication");
    }

    public void Update()
    {
        // The returned instance replaces the field, and the next frame and Dispose then work on
        // that instance.
        editingFramework = editingFramework.Update();
        cameras = cameras.Update();
        editors = editors.Update();
    }

    public void Dispose()
    {
        ((IDisposable)editingFramework).Dispose();
        ((IDisposable)cameras).Dispose();
        ((IDisposable)editors).Dispose();
        output.WriteLine("disposed VL.EditingFrameworkApplication, VL.CamerasApplication, VL.EditorsApplication");
    }
}
