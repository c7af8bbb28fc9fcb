namespace GaltaRio.Lib.DI_LibBAL.Controls.ListViewBAL
{
    /// <summary>What a list view lists.</summary>
    public enum ListViewType
    {
        /// <summary>The indicators of the user's selection page.</summary>
        IndicatorDefault,
        /// <summary>The areas of one area level.</summary>
        AreaDefault,
        TimePeriod,
        /// <summary>The sources (below their publishers).</summary>
        DataSource,
        /// <summary>Indicators (the wizards' indicator list), units and subgroups (subgroup values) to build IUSs from.</summary>
        Indicator,
        Unit,
        Subgroup,
        /// <summary>The wizards' names of the lists above.</summary>
        Area = AreaDefault,
        AreaList = AreaDefault,
        Source = DataSource,
        TimeperiodList = TimePeriod,
        IndicatorList = Indicator
    }

    /// <summary>How the items of a list view are sorted.</summary>
    public enum ListViewSortType
    {
        Ascending,
        Descending,
        /// <summary>The checked items apart from the others.</summary>
        CheckedUnChecked,
        /// <summary>In the order the source gives (no sorting of its own).</summary>
        NoSorting,
        Sequencial = NoSorting,
        DisplayOrder = NoSorting,
        SortAscending = Ascending,
        Alternate
    }
}
