using System.Collections.Generic;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;

namespace GaltaRio.Lib.DI_LibBAL.Controls.DXCrossTabMappingBAL
{
    /// <summary>The mapping of one row or column of a cross-tab table.</summary>
    public class CrossTabHeaderMapping
    {
        public DICellMapping Mappings { get; set; } = new DICellMapping();

        /// <summary>The values mapped, one a line (indicator, unit, subgroup, area, time period, source, footnote, denominator), empty ones left out.</summary>
        public string MappedValues
        {
            get
            {
                Mapping Map = this.Mappings.CellMap;
                List<string> Lines = new List<string>();
                foreach (string Value in new string[] { Map.IndicatorName, Map.UnitName, Map.SubgroupVal, Map.Area, Map.Timeperiod, Map.Source, Map.Footnote, Map.Denominator })
                {
                    if (!string.IsNullOrEmpty(Value))
                        Lines.Add(Value);
                }
                return string.Join("\r\n", Lines);
            }
        }
    }
}
