namespace Jw.Control
{
    /// <summary>How a program's main window shows itself (set by the App before the main window opens).</summary>
    public enum EWindowMode
    {
        WindowsNormel,
        WindowsTool,
        TaskBar,
        UI,
        Fullscreen
    }

    /// <summary>Settings of the control library shared by the windows.</summary>
    public static class Config
    {
        public static EWindowMode WindowsMode { get; set; } = EWindowMode.WindowsNormel;
    }
}
