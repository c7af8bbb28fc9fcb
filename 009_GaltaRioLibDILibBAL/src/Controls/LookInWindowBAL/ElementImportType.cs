namespace GaltaRio.Lib.DI_LibBAL.Controls.LookInWindowBAL
{
    /// <summary>
    /// The kind of element the look-in window imports: areas (with their maps), indicators (with
    /// their units, subgroups and sectors), units, subgroup values, subgroup dimensions and
    /// subgroup types.
    /// </summary>
    public enum ElementImportType
    {
        Indicator,
        Unit,
        Subgroup,
        SubgroupVal,
        SubgroupDimensionTable,
        SubgroupTypesTable,
        ICArea,
        ICGlobal
    }
}
