using System.Drawing;

/// <summary>
/// The tray icon's two states, from the system icons.
/// </summary>
internal static class IconProvider
{
    public static Icon GetReadyIcon()
    {
        return SystemIcons.Application;
    }

    public static Icon GetWarningIcon()
    {
        return SystemIcons.Warning;
    }
}
