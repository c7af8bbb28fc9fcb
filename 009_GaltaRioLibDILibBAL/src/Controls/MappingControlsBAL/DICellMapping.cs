namespace GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL
{
    /// <summary>The mapping of one cell, row or column of a mapped sheet.</summary>
    public class DICellMapping
    {
        public Mapping CellMap { get; set; } = new Mapping();
    }
}
