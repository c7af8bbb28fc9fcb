namespace GaltaRio.Lib.DI_LibBAL.Controls.LookInWindowBAL
{
    /// <summary>
    /// The kind of file the look-in window (and its file selection dialog) imports from.
    /// </summary>
    public enum DataSourceType
    {
        Database,
        Template,
        XLS,
        Excel = XLS,
        XML,
        RTF,
        Reports
    }
}
