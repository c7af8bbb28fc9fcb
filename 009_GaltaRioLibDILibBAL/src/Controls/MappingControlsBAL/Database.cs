using System.Data;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL
{
    /// <summary>The DI database the mapping controls read their lists from and map into.</summary>
    public class Database
    {
        public DIConnection DBConnection { get; set; }
        public DIQueries DBQueries { get; set; }

        /// <summary>
        /// The indicators (Indicator_NId, Indicator_Name, Indicator_GId, Indicator_Global) by
        /// name; names (quoted, comma separated) keep only those, empty gives all.
        /// </summary>
        public DataTable GetAllIndicators(string names)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Indicators.GetIndicator(FilterFieldType.Name, names, FieldSelection.Light));
        }

        /// <summary>The units (Unit_NId, Unit_Name, Unit_GId, Unit_Global) by name; names as in GetAllIndicators.</summary>
        public DataTable GetAllUnits(string names)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Unit.GetUnit(FilterFieldType.Name, names) + " ORDER BY Unit_Name");
        }

        /// <summary>The subgroup values (Subgroup_Val_NId, Subgroup_Val, Subgroup_Val_GId, Subgroup_Val_Global) by name; names as in GetAllIndicators.</summary>
        public DataTable GetAllSubgroupVals(string names)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.SubgroupVals.GetSubgroupVals(FilterFieldType.Name, names));
        }

        /// <summary>The units an indicator has data kept for (its IUSs), by name.</summary>
        public DataTable GetAllUnitsByIndicator(int indicatorNId)
        {
            return this.GetIUSColumns(indicatorNId, null, "Unit_NId", "Unit_Name", "Unit_GId", "Unit_Global");
        }

        /// <summary>The subgroup values the IUSs of an indicator and unit have, by name.</summary>
        public DataTable GetSubgroupVals(int unitNId, int indicatorNId)
        {
            return this.GetIUSColumns(indicatorNId, "Unit_NId = " + unitNId, "Subgroup_Val_NId", "Subgroup_Val", "Subgroup_Val_GId", "Subgroup_Val_Global");
        }

        /// <summary>
        /// The subgroups (dimension values) with the name and order of their type (Subgroup_NId,
        /// Subgroup_Name, Subgroup_GId, Subgroup_Global, Subgroup_Type_Name, Subgroup_Type_Order),
        /// of the given NIds (comma separated) or all for an empty list.
        /// </summary>
        public DataTable GetSubgroupDimensions(string subgroupNIds)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Subgroup.GetSubgroupInfoWithTypeNOrder(subgroupNIds));
        }

        /// <summary>Every area (Area_NId, Area_ID, Area_Name, Area_Global, ...) by name.</summary>
        public DataTable GetAllArea()
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Area.GetArea(FilterFieldType.None, string.Empty, DI_LibDAL.Queries.Area.Select.OrderBy.Name));
        }

        /// <summary>The areas of that name.</summary>
        public DataTable GetAreaByName(string areaName)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Area.GetArea(FilterFieldType.Name, "'" + DIQueries.RemoveQuotesForSqlQuery(areaName) + "'"));
        }

        /// <summary>The time periods (TimePeriod_NId, TimePeriod, ...) by time period; names as in GetAllIndicators.</summary>
        public DataTable GetAllTimePeriods(string names)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Timeperiod.GetTimePeriod(FilterFieldType.Name, names));
        }

        /// <summary>The sources (IC_NId, IC_Name, IC_GId, IC_Global) by name, without their publishers; names as in GetAllIndicators.</summary>
        public DataTable GetAllSources(string names)
        {
            return this.DBConnection.ExecuteDataTable(this.DBQueries.Source.GetSource(FilterFieldType.Name, names, FieldSelection.Light, false));
        }

        /// <summary>The distinct columns of the IUSs of an indicator whose rows pass the filter, sorted by the second column.</summary>
        private DataTable GetIUSColumns(int indicatorNId, string rowFilter, params string[] columns)
        {
            DataTable IUS = this.DBConnection.ExecuteDataTable(this.DBQueries.IUS.GetIUS(FilterFieldType.Indicator_NId, indicatorNId.ToString(), FieldSelection.Light));
            return new DataView(IUS, rowFilter, columns[1], DataViewRowState.CurrentRows).ToTable(true, columns);
        }
    }
}
