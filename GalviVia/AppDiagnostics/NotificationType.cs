namespace GalviVia.AppDiagnostics
{
    /// <summary>
    /// How Logger.LogMessage tells the user: Silent only writes the log file, the others show a
    /// message box first.
    /// </summary>
    public enum NotificationType
    {
        Silent,
        Information,
        Warn,
        Error
    }
}
