// Stand-in for the host runtime: the default mouse and keyboard devices. There is no real device;
// they hand out the shared stand-in devices that the host program feeds once a frame.
namespace _CoreLibBasics_.IO.Mouse.MouseDevice
{
    public static class _Operations_
    {
        /// <summary>The default mouse: the shared HostMouse.Default.</summary>
        public static VL.Lib.IO.IMouse CreateDefault() => VL.Lib.IO.HostMouse.Default;
    }
}

namespace _CoreLibBasics_.IO.Keyboard.KeyboardDevice
{
    public static class _Operations_
    {
        /// <summary>The default keyboard: the shared HostKeyboard.Default.</summary>
        public static VL.Lib.IO.IKeyboard CreateDefault() => VL.Lib.IO.HostKeyboard.Default;
    }
}
