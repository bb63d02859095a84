using System;
using System.IO;

/// <summary>
/// The program's main window is not part of these sources; the import dialog uses only its
/// BaseDirectory.
/// </summary>
public sealed class MainForm
{
    /// <summary>
    /// The program's folder, without a trailing separator.
    /// </summary>
    public static string BaseDirectory
    {
        get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
    }
}
