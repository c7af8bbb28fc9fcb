namespace GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL
{
    /// <summary>How a mapped value (time period, source, footnote, denominator) is given.</summary>
    public enum DIMappingType
    {
        /// <summary>A value picked from the list.</summary>
        Selection,
        /// <summary>The value of a cell of the sheet, named by its address.</summary>
        CELLREFERENCE,
        /// <summary>A source of the database, by its name.</summary>
        SOURCEID,
        /// <summary>A denominator value typed in.</summary>
        DenominatorType,
        /// <summary>A location of the sheet.</summary>
        Location
    }

    /// <summary>The kind of table a linking window maps.</summary>
    public enum LinkingWindowType
    {
        Normal,
        /// <summary>A cross-tab table: the linking window shows the cross-tab IUS control.</summary>
        Pivot,
        CrossTabTable = Pivot,
        Summary,
        MAPVALUE
    }
}
