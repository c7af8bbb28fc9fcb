namespace GaltaRio.Lib.DI_LibBAL.Controls.LookInWindowBAL
{
    /// <summary>Raised when a look-in source starts or stops a long piece of work.</summary>
    public delegate void Process();

    /// <summary>Raised with the maximum (or the current value) of the progress of an import.</summary>
    public delegate void InitializeProgressBarDelegate(int value);
}
