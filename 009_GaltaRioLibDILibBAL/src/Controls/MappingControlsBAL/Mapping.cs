using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibBAL.SerializeClasses;

namespace GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL
{
    /// <summary>
    /// What a cell (or a row, a column, a table's defaults) is mapped to: its indicator, unit and
    /// subgroup value (names and GIDs), area, time period, source, footnote and denominator. Each
    /// of the last four is a value or a cell address, as its type says. Empty values are empty
    /// strings.
    /// </summary>
    public class Mapping
    {
        public string IndicatorName { get; set; } = string.Empty;
        public string IndicatorGID { get; set; } = string.Empty;
        public string UnitName { get; set; } = string.Empty;
        public string UnitGID { get; set; } = string.Empty;
        public string SubgroupVal { get; set; } = string.Empty;
        public string SubgroupValGID { get; set; } = string.Empty;

        /// <summary>The dimension values (subgroups) of the subgroup value, by subgroup GID; may be null.</summary>
        public SerializableDictionary<string, DI6SubgroupInfo> Subgroups { get; set; }

        public string Area { get; set; } = string.Empty;
        public string AreaID { get; set; } = string.Empty;
        public DIMappingType AreaType { get; set; }

        public string Timeperiod { get; set; } = string.Empty;
        public DIMappingType TimeperiodType { get; set; }

        public string Source { get; set; } = string.Empty;
        public DIMappingType SourceType { get; set; }

        public string Footnote { get; set; } = string.Empty;
        public DIMappingType FootnoteType { get; set; }

        public string Denominator { get; set; } = string.Empty;
        public DIMappingType DenominatorType { get; set; }

        /// <summary>The decimal places the data values are given with.</summary>
        public int DefaultDecimalValue { get; set; }

        /// <summary>
        /// True when the mapping holds all that a data value needs: indicator, unit, subgroup
        /// value, area, time period and source. Footnote and denominator may stay empty.
        /// </summary>
        public bool IsVaildMappedValues()
        {
            return !string.IsNullOrEmpty(this.IndicatorGID) && !string.IsNullOrEmpty(this.UnitGID)
                && !string.IsNullOrEmpty(this.SubgroupValGID) && !string.IsNullOrEmpty(this.AreaID)
                && !string.IsNullOrEmpty(this.Timeperiod) && !string.IsNullOrEmpty(this.Source);
        }

        /// <summary>Empties every mapped value and sets every type back to Selection.</summary>
        public void ClearMappedValues()
        {
            this.IndicatorName = this.IndicatorGID = string.Empty;
            this.UnitName = this.UnitGID = string.Empty;
            this.SubgroupVal = this.SubgroupValGID = string.Empty;
            this.Subgroups = null;
            this.Area = this.AreaID = this.Timeperiod = this.Source = this.Footnote = this.Denominator = string.Empty;
            this.AreaType = this.TimeperiodType = this.SourceType = this.FootnoteType = this.DenominatorType = DIMappingType.Selection;
        }

        /// <summary>
        /// Fills each empty value (indicator, unit and subgroup value by their GIDs) from the
        /// default mapping, with its name and type; values already mapped stay.
        /// </summary>
        public void ReplaceEmptyValues(Mapping defaultMapping)
        {
            if (string.IsNullOrEmpty(this.IndicatorGID))
            {
                this.IndicatorGID = defaultMapping.IndicatorGID;
                this.IndicatorName = defaultMapping.IndicatorName;
            }
            if (string.IsNullOrEmpty(this.UnitGID))
            {
                this.UnitGID = defaultMapping.UnitGID;
                this.UnitName = defaultMapping.UnitName;
            }
            if (string.IsNullOrEmpty(this.SubgroupValGID))
            {
                this.SubgroupValGID = defaultMapping.SubgroupValGID;
                this.SubgroupVal = defaultMapping.SubgroupVal;
                this.Subgroups = defaultMapping.Subgroups;
            }
            if (string.IsNullOrEmpty(this.AreaID))
            {
                this.AreaID = defaultMapping.AreaID;
                this.Area = defaultMapping.Area;
                this.AreaType = defaultMapping.AreaType;
            }
            if (string.IsNullOrEmpty(this.Timeperiod))
            {
                this.Timeperiod = defaultMapping.Timeperiod;
                this.TimeperiodType = defaultMapping.TimeperiodType;
            }
            if (string.IsNullOrEmpty(this.Source))
            {
                this.Source = defaultMapping.Source;
                this.SourceType = defaultMapping.SourceType;
            }
            if (string.IsNullOrEmpty(this.Footnote))
            {
                this.Footnote = defaultMapping.Footnote;
                this.FootnoteType = defaultMapping.FootnoteType;
            }
            if (string.IsNullOrEmpty(this.Denominator))
            {
                this.Denominator = defaultMapping.Denominator;
                this.DenominatorType = defaultMapping.DenominatorType;
            }
        }
    }
}
