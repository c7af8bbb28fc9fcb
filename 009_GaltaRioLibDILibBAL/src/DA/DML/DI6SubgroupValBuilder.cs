using System;
using System.Collections.Generic;
using System.Data;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.DA.DML
{
    /// <summary>
    /// Reads, creates, updates and deletes the subgroup values of a DI database and their links to
    /// the subgroups (dimension values) they are made of.
    /// </summary>
    public class DI6SubgroupValBuilder
    {
        private DIConnection DBConnection;
        private DIQueries DBQueries;

        public DI6SubgroupValBuilder(DIConnection dbConnection, DIQueries dbQueries)
        {
            this.DBConnection = dbConnection;
            this.DBQueries = dbQueries;
        }

        /// <summary>
        /// The NId of the subgroup value with the GID, or (when the GID is empty or not found) with
        /// the name; 0 when there is none.
        /// </summary>
        public int GetSubgroupValNid(string subgroupValGId, string subgroupValName)
        {
            object NId = null;
            string Table = this.DBQueries.TablesName.SubgroupVals;

            if (!string.IsNullOrEmpty(subgroupValGId))
            {
                NId = this.DBConnection.ExecuteScalarSqlQuery("SELECT Subgroup_Val_NId FROM " + Table + " WHERE Subgroup_Val_GId={0}", subgroupValGId);
            }
            if ((NId == null || NId == DBNull.Value) && !string.IsNullOrEmpty(subgroupValName))
            {
                NId = this.DBConnection.ExecuteScalarSqlQuery("SELECT Subgroup_Val_NId FROM " + Table + " WHERE Subgroup_Val={0}", subgroupValName);
            }
            return NId == null || NId == DBNull.Value ? 0 : Convert.ToInt32(NId);
        }

        /// <summary>
        /// The NId of the subgroup value (found by GID or name); when there is none, it is created
        /// (a new GID when the info has none, last in order) and its new NId is returned.
        /// </summary>
        public int CheckNCreateSubgroupVal(DI6SubgroupValInfo subgroupValInfo)
        {
            string Table = this.DBQueries.TablesName.SubgroupVals;
            int RetVal = this.GetSubgroupValNid(subgroupValInfo.GID, subgroupValInfo.Name);

            if (RetVal <= 0)
            {
                int Order = Convert.ToInt32(this.DBConnection.ExecuteScalarSqlQuery("SELECT COALESCE(MAX(Subgroup_Val_Order), 0) + 1 FROM " + Table));
                RetVal = SourceBuilder.InsertInEveryLanguage(this.DBConnection, this.DBQueries, t => t.SubgroupVals, "Subgroup_Val_NId", "Subgroup_Val, Subgroup_Val_GId, Subgroup_Val_Global, Subgroup_Val_Order",
                    subgroupValInfo.Name, string.IsNullOrEmpty(subgroupValInfo.GID) ? Guid.NewGuid().ToString() : subgroupValInfo.GID, subgroupValInfo.Global, Order);
            }
            return RetVal;
        }

        /// <summary>
        /// The first subgroup value matching the filter (filter text as the DAL's queries take it:
        /// an NId list or quoted GIDs), with its subgroups; an empty info when none matches.
        /// </summary>
        public DI6SubgroupValInfo GetSubgroupValInfo(FilterFieldType filterFieldType, string filterText)
        {
            DI6SubgroupValInfo RetVal = new DI6SubgroupValInfo();
            DataTable Table = this.DBConnection.ExecuteDataTable(this.DBQueries.SubgroupVals.GetSubgroupVals(filterFieldType, filterText));

            if (Table.Rows.Count > 0)
            {
                DataRow Row = Table.Rows[0];
                RetVal.Nid = Convert.ToInt32(Row["Subgroup_Val_NId"]);
                RetVal.Name = Convert.ToString(Row["Subgroup_Val"]);
                RetVal.GID = Convert.ToString(Row["Subgroup_Val_GId"]);
                RetVal.Global = Convert.ToBoolean(Row["Subgroup_Val_Global"]);
                RetVal.Dimensions = new List<DI6SubgroupInfo>();

                foreach (DataRow SubgroupRow in this.DBConnection.ExecuteDataTable("SELECT S.Subgroup_NId, S.Subgroup_Name, S.Subgroup_GId FROM "
                    + this.DBQueries.TablesName.Subgroup + " S, " + this.DBQueries.TablesName.SubgroupValsSubgroup + " L WHERE S.Subgroup_NId = L.Subgroup_NId AND L.Subgroup_Val_NId={0}", RetVal.Nid).Rows)
                {
                    DI6SubgroupInfo Subgroup = new DI6SubgroupInfo();
                    Subgroup.Nid = Convert.ToInt32(SubgroupRow["Subgroup_NId"]);
                    Subgroup.Name = Convert.ToString(SubgroupRow["Subgroup_Name"]);
                    Subgroup.GID = Convert.ToString(SubgroupRow["Subgroup_GId"]);
                    RetVal.Dimensions.Add(Subgroup);
                }
            }
            return RetVal;
        }

        /// <summary>The NIds of the subgroups (dimension values) the subgroup value is made of.</summary>
        public List<string> GetAssocaitedSubgroupsNId(int subgroupValNId)
        {
            List<string> RetVal = new List<string>();

            foreach (DataRow Row in this.DBConnection.ExecuteDataTable("SELECT Subgroup_NId FROM " + this.DBQueries.TablesName.SubgroupValsSubgroup + " WHERE Subgroup_Val_NId={0}", subgroupValNId).Rows)
            {
                RetVal.Add(Convert.ToString(Row["Subgroup_NId"]));
            }
            return RetVal;
        }

        /// <summary>
        /// The subgroup value name made of the subgroups in the comma list, by type order then
        /// subgroup order, e.g. "Female Urban".
        /// </summary>
        public string CreateSubgroupValTextBySubgroupNids(string subgroupNIds)
        {
            List<string> Names = new List<string>();

            foreach (DataRow Row in this.DBConnection.ExecuteDataTable(this.DBQueries.Subgroup.GetSubgroupInfoWithTypeNOrder(subgroupNIds)).Rows)
            {
                Names.Add(Convert.ToString(Row["Subgroup_Name"]));
            }
            return string.Join(" ", Names.ToArray());
        }

        /// <summary>Saves the name, global flag and GID of a subgroup value.</summary>
        public void UpdateSubgroupVals(int subgroupValNId, string subgroupValName, bool isGlobal, string subgroupValGId)
        {
            this.DBConnection.ExecuteNonQuery("UPDATE " + this.DBQueries.TablesName.SubgroupVals + " SET Subgroup_Val={0}, Subgroup_Val_Global={1}, Subgroup_Val_GId={2} WHERE Subgroup_Val_NId={3}",
                subgroupValName, isGlobal, subgroupValGId, subgroupValNId);
        }

        /// <summary>Deletes the links of a subgroup value to its subgroups.</summary>
        public void DeleteSubgroupValRelations(int subgroupValNId)
        {
            this.DBConnection.ExecuteNonQuery("DELETE FROM " + this.DBQueries.TablesName.SubgroupValsSubgroup + " WHERE Subgroup_Val_NId={0}", subgroupValNId);
        }

        /// <summary>
        /// Deletes the subgroup values of the comma list of NIds with their subgroup links and the
        /// IUSs built on them (their classification links and data go with them).
        /// </summary>
        public void DeleteSubgroupVals(string subgroupValNIds)
        {
            DITables Tables = this.DBQueries.TablesName;
            string NIds = SqlText.NIdList(subgroupValNIds);
            string IUSNIds = "SELECT IUSNId FROM " + Tables.IndicatorUnitSubgroup + " WHERE Subgroup_Val_NId IN (" + NIds + ")";

            this.DBConnection.ExecuteNonQuery("DELETE FROM " + Tables.Data + " WHERE IUSNId IN (" + IUSNIds + ")");
            this.DBConnection.ExecuteNonQuery("DELETE FROM " + Tables.IndicatorClassificationsIUS + " WHERE IUSNId IN (" + IUSNIds + ")");
            this.DBConnection.ExecuteNonQuery("DELETE FROM " + Tables.IndicatorUnitSubgroup + " WHERE Subgroup_Val_NId IN (" + NIds + ")");
            this.DBConnection.ExecuteNonQuery("DELETE FROM " + Tables.SubgroupValsSubgroup + " WHERE Subgroup_Val_NId IN (" + NIds + ")");
            SourceBuilder.DeleteInEveryLanguage(this.DBConnection, this.DBQueries, t => "DELETE FROM " + t.SubgroupVals + " WHERE Subgroup_Val_NId IN (" + NIds + ")");
        }
    }
}
