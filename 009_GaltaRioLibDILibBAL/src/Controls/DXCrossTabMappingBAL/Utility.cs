namespace GaltaRio.Lib.DI_LibBAL.Controls.DXCrossTabMappingBAL
{
    /// <summary>The texts the cross-tab mapping shows in the status bar over denominator columns.</summary>
    public static class Utility
    {
        /// <summary>Over a column that has a denominator: before the denominator column's name.</summary>
        public const string DenominatorString = "Denominator";

        /// <summary>Over a denominator column: before the names of the columns it is the denominator of.</summary>
        public const string DenominatorForString = "Denominator for";
    }
}
