using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using GaltaRio.Lib.DI_LibBAL.DA.DML;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;

namespace GaltaRio.Lib.DI_LibBAL.Controls.LookInWindowBAL
{
    /// <summary>
    /// The source side of the look-in window: a second DI database whose elements are listed
    /// (GetDataTable, with the columns of SetColumnsInfo) and whose checked elements are copied
    /// into the target database (ImportValues). An element is matched in the target by its GId,
    /// or by its name when it has none; a matched element is used as it is, so nothing is doubled.
    /// </summary>
    public abstract class BaseLookInSource : IDisposable
    {
        #region " -- Variables -- "

        private readonly Dictionary<string, string> _Columns = new Dictionary<string, string>();
        private DIConnection _SourceDBConnection;
        private DIQueries _SourceDBQueries;

        #endregion

        #region " -- Events -- "

        public event Process ProcessStarted;
        public event Process ProcessStopped;
        public event InitializeProgressBarDelegate IncrementProgessBar;

        #endregion

        #region " -- Properties -- "

        public DIConnection TargetDBConnection { get; set; }
        public DIQueries TargetDBQueries { get; set; }

        public DIConnection SourceDBConnection
        {
            get { return this._SourceDBConnection; }
        }

        public DIQueries SourceDBQueries
        {
            get { return this._SourceDBQueries; }
        }

        /// <summary>The columns to show: column name and caption, in their order.</summary>
        public Dictionary<string, string> Columns
        {
            get { return this._Columns; }
        }

        /// <summary>The rows last shown.</summary>
        public DataTable SourceTable { get; set; }

        /// <summary>The column whose value tags each row (the value handed back to ImportValues).</summary>
        public string TagValueColumnName { get; protected set; }

        /// <summary>The global-flag columns of the first, second and third element column.</summary>
        public string GlobalValueColumnName1 { get; protected set; }
        public string GlobalValueColumnName2 { get; protected set; }
        public string GlobalValueColumnName3 { get; protected set; }

        /// <summary>The image of each row, or -1 for none.</summary>
        public int ImageIndex { get; protected set; }

        public bool ShowIUS { get; set; }
        public bool ShowSector { get; set; }
        public bool IncludeArea { get; set; }
        public bool IncludeMap { get; set; }
        public int SelectedAreaLevel { get; set; }

        public bool IsEnableSearching { get; protected set; }

        /// <summary>Whether the data entry spreadsheet button is offered, and the kind of file it takes.</summary>
        public bool ShowDESButton { get; protected set; }
        public DataSourceType ImportFileType { get; protected set; }

        public string FileSelectionFilterString { get; protected set; }
        public Utility.MRU.MRUKey DefaultFileType { get; protected set; }

        public string XsltFolderPath { get; set; }
        public int SelectedNidInTrgDatabase { get; set; }
        public List<string> SelectedFiles { get; set; }
        public DataSourceType InputFileType { get; set; }

        #endregion

        #region " -- Constructor -- "

        protected BaseLookInSource()
        {
            this.ImageIndex = -1;
            this.IsEnableSearching = true;
            this.ImportFileType = DataSourceType.Database;
            this.DefaultFileType = Utility.MRU.MRUKey.Database;
            this.FileSelectionFilterString = DICommon.GetFilterString(Utility.MRU.MRUKey.Database) + "|" + DICommon.GetFilterString(Utility.MRU.MRUKey.Template);
        }

        #endregion

        #region " -- Public -- "

        /// <summary>
        /// Opens the source database. A file that exists (e.g. a template) is opened as the file
        /// it is (Access). Otherwise, when the target is a database on a server, the source is the
        /// database of the same name as the file (without its folder and extension) on that
        /// server, with the target's login.
        /// </summary>
        public void ConnectToSourceDatabase(string fileNameWPath)
        {
            this.CloseSource();
            DIConnectionDetails Target = this.TargetDBConnection == null ? null : this.TargetDBConnection.ConnectionStringParameters;
            if (Target != null && Target.ServerType != DIServerType.MsAccess && Target.ServerType != DIServerType.Excel && !File.Exists(fileNameWPath))
            {
                this._SourceDBConnection = new DIConnection(Target.ServerType, Target.ServerName, Target.PortNo, Path.GetFileNameWithoutExtension(fileNameWPath), Target.UserName, Target.Password);
            }
            else
            {
                this._SourceDBConnection = new DIConnection(DIServerType.MsAccess, string.Empty, string.Empty, fileNameWPath, string.Empty, string.Empty);
            }
            string DataPrefix = this._SourceDBConnection.DIDataSetDefault();
            this._SourceDBQueries = new DIQueries(DataPrefix, this._SourceDBConnection.DILanguageCodeDefault(DataPrefix));
        }

        /// <summary>The rows of the source to show, those whose name holds the search text when one is given.</summary>
        public abstract DataTable GetDataTable(string searchString);

        /// <summary>Fills Columns (and the tag and global-flag columns) for the current view.</summary>
        public abstract void SetColumnsInfo();

        /// <summary>Copies the elements of the given tags into the target database.</summary>
        public abstract void ImportValues(List<string> selectedNIds, bool importAllItems);

        /// <summary>The deepest area level of the source.</summary>
        public int GetMaxAreaLevel()
        {
            object Level = this._SourceDBConnection.ExecuteScalarSqlQuery("SELECT MAX(Area_Level) FROM " + this._SourceDBQueries.TablesName.Area);
            return Level == null || Level == DBNull.Value ? 0 : Convert.ToInt32(Level);
        }

        public void RaiseProcessStartedEvent()
        {
            if (this.ProcessStarted != null)
                this.ProcessStarted();
        }

        public void RaiseProcessStoppedEvent()
        {
            if (this.ProcessStopped != null)
                this.ProcessStopped();
        }

        public void Dispose()
        {
            this.CloseSource();
        }

        #endregion

        #region " -- Protected: reading the source -- "

        protected DITables Source
        {
            get { return this._SourceDBQueries.TablesName; }
        }

        protected DITables Target
        {
            get { return this.TargetDBQueries.TablesName; }
        }

        /// <summary>The rows of a source query; "{0}" in the SQL stands for the search pattern when there is search text.</summary>
        protected DataTable ReadSource(string sql, string searchColumn, string orderBy, string searchString)
        {
            if (string.IsNullOrEmpty(searchString))
            {
                return this._SourceDBConnection.ExecuteDataTable(sql + " ORDER BY " + orderBy);
            }
            return this._SourceDBConnection.ExecuteDataTable(sql + (sql.Contains(" WHERE ") ? " AND " : " WHERE ") + searchColumn + " LIKE {0} ORDER BY " + orderBy, "%" + searchString + "%");
        }

        protected void RaiseIncrement(int value)
        {
            if (this.IncrementProgessBar != null)
                this.IncrementProgessBar(value);
        }

        #endregion

        #region " -- Protected: copying into the target -- "

        protected int ImportIndicator(int sourceNId)
        {
            DataRow Row = this.SourceRow(this.Source.Indicator, "Indicator_NId", sourceNId);
            return this.CopyRow(t => t.Indicator, "Indicator_NId", "Indicator_GId", "Indicator_Name", string.Empty, Row, null,
                "Indicator_Name", "Indicator_GId", "Indicator_Info", "Indicator_Global");
        }

        protected int ImportUnit(int sourceNId)
        {
            DataRow Row = this.SourceRow(this.Source.Unit, "Unit_NId", sourceNId);
            return this.CopyRow(t => t.Unit, "Unit_NId", "Unit_GId", "Unit_Name", string.Empty, Row, null,
                "Unit_Name", "Unit_GId", "Unit_Global");
        }

        protected int ImportSubgroupType(int sourceNId)
        {
            DataRow Row = this.SourceRow(this.Source.SubgroupType, "Subgroup_Type_NId", sourceNId);
            return this.CopyRow(t => t.SubgroupType, "Subgroup_Type_NId", "Subgroup_Type_GID", "Subgroup_Type_Name", string.Empty, Row, null,
                "Subgroup_Type_Name", "Subgroup_Type_GID", "Subgroup_Type_Global", "Subgroup_Type_Order");
        }

        /// <summary>A subgroup (dimension value) with its type.</summary>
        protected int ImportSubgroup(int sourceNId)
        {
            DataRow Row = this.SourceRow(this.Source.Subgroup, "Subgroup_NId", sourceNId);
            Dictionary<string, object> Values = new Dictionary<string, object>();
            Values["Subgroup_Type"] = this.ImportSubgroupType(Convert.ToInt32(Row["Subgroup_Type"]));
            return this.CopyRow(t => t.Subgroup, "Subgroup_NId", "Subgroup_GId", "Subgroup_Name", string.Empty, Row, Values,
                "Subgroup_Name", "Subgroup_GId", "Subgroup_Global", "Subgroup_Order");
        }

        /// <summary>A subgroup value with the subgroups (dimensions) it is made of.</summary>
        protected int ImportSubgroupVal(int sourceNId)
        {
            DataRow Row = this.SourceRow(this.Source.SubgroupVals, "Subgroup_Val_NId", sourceNId);
            int RetVal = this.CopyRow(t => t.SubgroupVals, "Subgroup_Val_NId", "Subgroup_Val_GId", "Subgroup_Val", string.Empty, Row, null,
                "Subgroup_Val", "Subgroup_Val_GId", "Subgroup_Val_Global", "Subgroup_Val_Order");
            foreach (DataRow Link in this._SourceDBConnection.ExecuteDataTable("SELECT Subgroup_NId FROM " + this.Source.SubgroupValsSubgroup + " WHERE Subgroup_Val_NId={0}", sourceNId).Rows)
            {
                int SubgroupNId = this.ImportSubgroup(Convert.ToInt32(Link["Subgroup_NId"]));
                if (this.TargetCount(this.Target.SubgroupValsSubgroup + " WHERE Subgroup_Val_NId={0} AND Subgroup_NId={1}", RetVal, SubgroupNId) == 0)
                {
                    this.TargetDBConnection.ExecuteNonQuery("INSERT INTO " + this.Target.SubgroupValsSubgroup + " (Subgroup_Val_NId, Subgroup_NId) VALUES ({0}, {1})", RetVal, SubgroupNId);
                }
            }
            return RetVal;
        }

        /// <summary>An indicator-unit-subgroup combination with its three elements.</summary>
        protected int ImportIUS(int sourceIUSNId)
        {
            DataRow Row = this.SourceRow(this.Source.IndicatorUnitSubgroup, "IUSNId", sourceIUSNId);
            int IndicatorNId = this.ImportIndicator(Convert.ToInt32(Row["Indicator_NId"]));
            int UnitNId = this.ImportUnit(Convert.ToInt32(Row["Unit_NId"]));
            int SubgroupValNId = this.ImportSubgroupVal(Convert.ToInt32(Row["Subgroup_Val_NId"]));
            int NId = new IUSBuilder(this.TargetDBConnection, this.TargetDBQueries).GetIUSNid(IndicatorNId, UnitNId, SubgroupValNId);
            if (NId > 0)
            {
                return NId;
            }
            this.TargetDBConnection.ExecuteNonQuery("INSERT INTO " + this.Target.IndicatorUnitSubgroup + " (Indicator_NId, Unit_NId, Subgroup_Val_NId, Min_Value, Max_Value) VALUES ({0}, {1}, {2}, {3}, {4})",
                IndicatorNId, UnitNId, SubgroupValNId, Row["Min_Value"], Row["Max_Value"]);
            return this.TargetDBConnection.GetNewId();
        }

        /// <summary>A classification with its parents; it is matched only among those of its own type.</summary>
        protected int ImportIC(int sourceICNId)
        {
            DataRow Row = this.SourceRow(this.Source.IndicatorClassifications, "IC_NId", sourceICNId);
            int ParentNId = Convert.ToInt32(Row["IC_Parent_NId"]);
            Dictionary<string, object> Values = new Dictionary<string, object>();
            Values["IC_Parent_NId"] = ParentNId > 0 ? this.ImportIC(ParentNId) : -1;
            return this.CopyRow(t => t.IndicatorClassifications, "IC_NId", "IC_GId", "IC_Name", "IC_Type", Row, Values,
                "IC_GId", "IC_Name", "IC_Global", "IC_Info", "IC_Type", "IC_Order");
        }

        /// <summary>Puts the IUS under the classification, unless it is there already.</summary>
        protected void LinkICIUS(int icNId, int iusNId)
        {
            if (this.TargetCount(this.Target.IndicatorClassificationsIUS + " WHERE IC_NId={0} AND IUSNId={1}", icNId, iusNId) == 0)
            {
                this.TargetDBConnection.ExecuteNonQuery("INSERT INTO " + this.Target.IndicatorClassificationsIUS + " (IC_NId, IUSNId) VALUES ({0}, {1})", icNId, iusNId);
            }
        }

        /// <summary>
        /// An area with its parents, matched by its area ID; the name of its level comes along
        /// when the target has no name for that level.
        /// </summary>
        protected int ImportArea(int sourceAreaNId)
        {
            DataRow Row = this.SourceRow(this.Source.Area, "Area_NId", sourceAreaNId);
            object NId = this.TargetDBConnection.ExecuteScalarSqlQuery("SELECT Area_NId FROM " + this.Target.Area + " WHERE Area_ID={0}", Row["Area_ID"]);
            if (NId != null && NId != DBNull.Value)
            {
                return Convert.ToInt32(NId);
            }
            int ParentNId = Convert.ToInt32(Row["Area_Parent_NId"]);
            ParentNId = ParentNId > 0 ? this.ImportArea(ParentNId) : -1;
            if (this.TargetCount(this.Target.AreaLevel + " WHERE Area_Level={0}", Row["Area_Level"]) == 0)
            {
                DataTable Level = this._SourceDBConnection.ExecuteDataTable("SELECT Area_Level_Name FROM " + this.Source.AreaLevel + " WHERE Area_Level={0}", Row["Area_Level"]);
                if (Level.Rows.Count > 0)
                {
                    SourceBuilder.InsertInEveryLanguage(this.TargetDBConnection, this.TargetDBQueries, t => t.AreaLevel, "Level_NId", "Area_Level, Area_Level_Name", Row["Area_Level"], Level.Rows[0][0]);
                }
            }
            return SourceBuilder.InsertInEveryLanguage(this.TargetDBConnection, this.TargetDBQueries, t => t.Area, "Area_NId", "Area_Parent_NId, Area_ID, Area_Name, Area_GId, Area_Level, Area_Map, Area_Block, Area_Global",
                ParentNId, Row["Area_ID"], Row["Area_Name"], Row["Area_GId"], Row["Area_Level"], Row["Area_Map"], Row["Area_Block"], Row["Area_Global"]);
        }

        /// <summary>
        /// The map layers of a source area, for the target area of the same area ID: a layer the
        /// target already has (same layer name) is linked, any other is copied with its metadata.
        /// </summary>
        protected void ImportAreaMap(int sourceAreaNId, int targetAreaNId)
        {
            string Sql = "SELECT L.*, M.Layer_Name, M.Metadata_Text FROM (" + this.Source.AreaMap + " AM INNER JOIN " + this.Source.AreaMapLayer + " L ON AM.Layer_NId = L.Layer_NId) LEFT JOIN "
                + this.Source.AreaMapMetadata + " M ON M.Layer_NId = L.Layer_NId WHERE AM.Area_NId={0}";
            foreach (DataRow Layer in this._SourceDBConnection.ExecuteDataTable(Sql, sourceAreaNId).Rows)
            {
                object NId = this.TargetDBConnection.ExecuteScalarSqlQuery("SELECT Layer_NId FROM " + this.Target.AreaMapMetadata + " WHERE Layer_Name={0}", Layer["Layer_Name"]);
                int LayerNId;
                if (NId != null && NId != DBNull.Value)
                {
                    LayerNId = Convert.ToInt32(NId);
                }
                else
                {
                    this.TargetDBConnection.ExecuteNonQuery("INSERT INTO " + this.Target.AreaMapLayer + " (Layer_Size, Layer_Shp, Layer_Shx, Layer_Dbf, Layer_Type, MinX, MinY, MaxX, MaxY, Start_Date, End_Date, Update_Timestamp) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11})",
                        Layer["Layer_Size"], Layer["Layer_Shp"], Layer["Layer_Shx"], Layer["Layer_Dbf"], Layer["Layer_Type"], Layer["MinX"], Layer["MinY"], Layer["MaxX"], Layer["MaxY"], Layer["Start_Date"], Layer["End_Date"], Layer["Update_Timestamp"]);
                    LayerNId = this.TargetDBConnection.GetNewId();
                    if (Layer["Layer_Name"] != DBNull.Value)
                    {
                        this.TargetDBConnection.ExecuteNonQuery("INSERT INTO " + this.Target.AreaMapMetadata + " (Layer_NId, Layer_Name, Metadata_Text) VALUES ({0}, {1}, {2})", LayerNId, Layer["Layer_Name"], Layer["Metadata_Text"]);
                    }
                }
                if (this.TargetCount(this.Target.AreaMap + " WHERE Area_NId={0} AND Layer_NId={1}", targetAreaNId, LayerNId) == 0)
                {
                    this.TargetDBConnection.ExecuteNonQuery("INSERT INTO " + this.Target.AreaMap + " (Area_NId, Layer_NId) VALUES ({0}, {1})", targetAreaNId, LayerNId);
                }
            }
        }

        #endregion

        #region " -- Private -- "

        private DataRow SourceRow(string table, string nidColumn, int nId)
        {
            return this._SourceDBConnection.ExecuteDataTable("SELECT * FROM " + table + " WHERE " + nidColumn + "={0}", nId).Rows[0];
        }

        private int TargetCount(string tableAndWhere, params object[] values)
        {
            return Convert.ToInt32(this.TargetDBConnection.ExecuteScalarSqlQuery("SELECT COUNT(*) FROM " + tableAndWhere, values));
        }

        /// <summary>
        /// The NId of the target row with the GId of the source row (by name when the source row
        /// has no GId), also matching the sameColumn when one is named; when there is none, the
        /// columns are copied into a new row of the table in every language of the target
        /// (values overrides a column's value) and its NId is returned.
        /// </summary>
        private int CopyRow(Func<DITables, string> table, string nidColumn, string gidColumn, string nameColumn, string sameColumn, DataRow row, Dictionary<string, object> values, params string[] columns)
        {
            bool ByGId = !string.IsNullOrEmpty(Convert.ToString(row[gidColumn]));
            string MatchColumn = ByGId ? gidColumn : nameColumn;
            object NId = string.IsNullOrEmpty(sameColumn)
                ? this.TargetDBConnection.ExecuteScalarSqlQuery("SELECT " + nidColumn + " FROM " + table(this.Target) + " WHERE " + MatchColumn + "={0}", row[MatchColumn])
                : this.TargetDBConnection.ExecuteScalarSqlQuery("SELECT " + nidColumn + " FROM " + table(this.Target) + " WHERE " + MatchColumn + "={0} AND " + sameColumn + "={1}", row[MatchColumn], row[sameColumn]);
            if (NId != null && NId != DBNull.Value)
            {
                return Convert.ToInt32(NId);
            }

            List<string> Names = new List<string>(columns);
            if (values != null)
            {
                foreach (string Name in values.Keys)
                {
                    if (!Names.Contains(Name))
                        Names.Add(Name);
                }
            }
            object[] Values = new object[Names.Count];
            for (int i = 0; i < Names.Count; i++)
            {
                Values[i] = values != null && values.ContainsKey(Names[i]) ? values[Names[i]] : row[Names[i]];
            }
            return SourceBuilder.InsertInEveryLanguage(this.TargetDBConnection, this.TargetDBQueries, table, nidColumn, string.Join(", ", Names.ToArray()), Values);
        }

        private void CloseSource()
        {
            if (this._SourceDBConnection != null)
            {
                this._SourceDBConnection.Dispose();
                this._SourceDBConnection = null;
            }
        }

        #endregion
    }
}
