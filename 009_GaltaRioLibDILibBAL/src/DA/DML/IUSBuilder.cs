using System;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.DA.DML
{
    /// <summary>Finds and creates the IUSs (indicator, unit and subgroup value combinations) of a DI database.</summary>
    public class IUSBuilder
    {
        private DIConnection DBConnection;
        private DIQueries DBQueries;

        public IUSBuilder(DIConnection dbConnection, DIQueries dbQueries)
        {
            this.DBConnection = dbConnection;
            this.DBQueries = dbQueries;
        }

        /// <summary>The IUSNId of the indicator, unit and subgroup value combination; 0 when there is none.</summary>
        public int GetIUSNid(int indicatorNId, int unitNId, int subgroupValNId)
        {
            object NId = this.DBConnection.ExecuteScalarSqlQuery("SELECT IUSNId FROM " + this.DBQueries.TablesName.IndicatorUnitSubgroup
                + " WHERE Indicator_NId={0} AND Unit_NId={1} AND Subgroup_Val_NId={2}", indicatorNId, unitNId, subgroupValNId);
            return NId == null || NId == DBNull.Value ? 0 : Convert.ToInt32(NId);
        }

        /// <summary>Stores the combination with its minimum and maximum values and returns its new IUSNId.</summary>
        public int InsertIUS(int indicatorNId, int unitNId, int subgroupValNId, double minValue, double maxValue)
        {
            this.DBConnection.ExecuteNonQuery("INSERT INTO " + this.DBQueries.TablesName.IndicatorUnitSubgroup
                + " (Indicator_NId, Unit_NId, Subgroup_Val_NId, Min_Value, Max_Value) VALUES ({0}, {1}, {2}, {3}, {4})",
                indicatorNId, unitNId, subgroupValNId, minValue, maxValue);
            return this.DBConnection.GetNewId();
        }
    }
}
