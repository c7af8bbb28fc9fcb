using System;
using System.Collections.Generic;
using System.Data;
using GaltaRio.Lib.DI_LibBAL.Utility;
using GaltaRio.Lib.DI_LibDAL.Connection;
using GaltaRio.Lib.DI_LibDAL.Queries;
using GaltaRio.Lib.DI_LibDAL.UserSelection;
using UserPreferenceClass = GaltaRio.Lib.DI_LibBAL.UI.UserPreference.UserPreference;

namespace GaltaRio.Lib.DI_LibBAL.UI.DataViewPage
{
    /// <summary>
    /// The data view: the data values of the user's selection (indicators, areas, time periods,
    /// sources), read from the database, and the rows the presentations show once the data view
    /// filters of the selection are applied.
    /// </summary>
    /// <remarks>
    /// A row holds the NIds and names of its indicator, unit, subgroup, area, time period and
    /// source, the Data_Value, and two columns worked out from it: NumericData (the value as a
    /// number, or null) and TextualData (the value when it is not a number, or null).
    /// </remarks>
    public class DIDataView
    {
        #region Constants

        internal const string DataNIdColumn = "Data_NId";
        internal const string IUSNIdColumn = "IUSNId";
        internal const string UnitNIdColumn = "Unit_NId";
        internal const string SubgroupValNIdColumn = "Subgroup_Val_NId";
        internal const string AreaNIdColumn = "Area_NId";
        internal const string TimePeriodNIdColumn = "TimePeriod_NId";
        internal const string TimePeriodColumn = "TimePeriod";
        internal const string SourceNIdColumn = "Source_NId";
        internal const string DataValueColumn = "Data_Value";
        internal const string NumericDataColumn = "NumericData";
        internal const string TextualDataColumn = "TextualData";

        #endregion

        #region Private Variables

        private UserPreferenceClass _UserPreference;
        private DIConnection _DBConnection;
        private DIQueries _DBQueries;
        private DataTable _MainDataTable;
        private DataTable _PresentationData;

        #endregion

        #region Constructor

        /// <param name="userPreference">Preferences holding the user's selection</param>
        /// <param name="dbConnection">The database the data is read from</param>
        /// <param name="dbQueries">Queries of the database's dataset and language</param>
        /// <param name="maskFolder">Folder of the value masks; the rows are read unmasked</param>
        /// <param name="defaultFilterString">Every caller passes an empty string; the rows do not
        /// depend on it</param>
        public DIDataView(UserPreferenceClass userPreference, DIConnection dbConnection, DIQueries dbQueries, string maskFolder, string defaultFilterString)
        {
            this._UserPreference = userPreference;
            this._DBConnection = dbConnection;
            this._DBQueries = dbQueries;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Every row of the selection, before the data view filters (null until
        /// GetAllDataByUserSelection or RecordCount has run).
        /// </summary>
        public DataTable MainDataTable
        {
            get { return this._MainDataTable; }
        }

        /// <summary>
        /// Number of rows of MainDataTable; read from the database on first use when
        /// GetAllDataByUserSelection has not run yet (the wizard asks before building the view).
        /// </summary>
        public int RecordCount
        {
            get
            {
                if (this._MainDataTable == null && this._DBConnection != null)
                {
                    UserSelection Selection = this._UserPreference.UserSelection;
                    this._MainDataTable = GetData(Selection, this._DBConnection, this._DBQueries, Selection.DataViewFilters.MostRecentData ? string.Empty : Selection.TimePeriodNIds);
                }
                return this._MainDataTable == null ? 0 : this._MainDataTable.Rows.Count;
            }
        }

        /// <summary>
        /// Number of rows the presentations show.
        /// </summary>
        public int PresentationRecordCount
        {
            get { return this._PresentationData == null ? 0 : this._PresentationData.Rows.Count; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Reads the rows of the user's selection from the database and applies the data view
        /// filters. With MostRecentData the selected time periods are not used: every period is
        /// read and only the most recent of each indicator and area is shown.
        /// </summary>
        /// <returns>The rows the presentations show</returns>
        public DataView GetAllDataByUserSelection()
        {
            UserSelection Selection = this._UserPreference.UserSelection;
            string TimePeriodNIds = Selection.DataViewFilters.MostRecentData ? string.Empty : Selection.TimePeriodNIds;

            this._MainDataTable = GetData(Selection, this._DBConnection, this._DBQueries, TimePeriodNIds);
            this._PresentationData = this.ApplyFilters(this._MainDataTable, Selection.DataViewFilters);

            return this.GetPresentationData();
        }

        /// <summary>
        /// The rows the presentations show (null until GetAllDataByUserSelection has run).
        /// </summary>
        public DataView GetPresentationData()
        {
            return this._PresentationData == null ? null : this._PresentationData.DefaultView;
        }

        /// <summary>
        /// The most recent row of each indicator (IUS) and area.
        /// </summary>
        /// <param name="presentationDataOnly">True: of the rows the presentations show; false: of
        /// every row of the selection</param>
        public DataView GetMostRecentData(bool presentationDataOnly)
        {
            DataTable Rows = presentationDataOnly ? this._PresentationData : this._MainDataTable;
            return GetMostRecentRows(Rows).DefaultView;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Reads the data rows of the selection. The selection's IndicatorNIds are IUS NIds when
        /// ShowIUS is set, indicator NIds otherwise. Empty time period NIds read every period.
        /// </summary>
        internal static DataTable GetData(UserSelection userSelection, DIConnection dbConnection, DIQueries dbQueries, string timePeriodNIds)
        {
            string IUSNIds = userSelection.IndicatorNIds;
            DataTable RetVal;

            if (!userSelection.ShowIUS && !string.IsNullOrEmpty(userSelection.IndicatorNIds))
            {
                List<string> NIds = new List<string>();
                foreach (DataRow Row in dbConnection.ExecuteDataTable(dbQueries.IUS.GetIUS(FilterFieldType.Indicator_NId, userSelection.IndicatorNIds, FieldSelection.None)).Rows)
                {
                    NIds.Add(Convert.ToString(Row[IUSNIdColumn]));
                }
                // An indicator without IUS gives no data (-1 matches no row).
                IUSNIds = NIds.Count > 0 ? string.Join(",", NIds.ToArray()) : "-1";
            }

            RetVal = dbConnection.ExecuteDataTable(dbQueries.Data.GetDataByIUSTimePeriodAreaSource(IUSNIds, timePeriodNIds, userSelection.AreaNIds, userSelection.SourceNIds, FieldSelection.Heavy));
            AddValueColumns(RetVal);
            return RetVal;
        }

        /// <summary>
        /// The rows of the latest time period of each IUS and area. Periods are compared as text
        /// ("2005" &lt; "2010", "2005.03" &lt; "2005.10").
        /// </summary>
        internal static DataTable GetMostRecentRows(DataTable rows)
        {
            Dictionary<string, string> LatestPeriods = new Dictionary<string, string>();
            DataTable RetVal = rows.Clone();

            foreach (DataRow Row in rows.Rows)
            {
                string Key = Convert.ToString(Row[IUSNIdColumn]) + "_" + Convert.ToString(Row[AreaNIdColumn]);
                string TimePeriod = Convert.ToString(Row[TimePeriodColumn]);
                if (!LatestPeriods.ContainsKey(Key) || string.CompareOrdinal(TimePeriod, LatestPeriods[Key]) > 0)
                {
                    LatestPeriods[Key] = TimePeriod;
                }
            }

            foreach (DataRow Row in rows.Rows)
            {
                string Key = Convert.ToString(Row[IUSNIdColumn]) + "_" + Convert.ToString(Row[AreaNIdColumn]);
                if (Convert.ToString(Row[TimePeriodColumn]) == LatestPeriods[Key])
                {
                    RetVal.ImportRow(Row);
                }
            }
            return RetVal;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds NumericData and TextualData, worked out from Data_Value.
        /// </summary>
        private static void AddValueColumns(DataTable data)
        {
            data.Columns.Add(NumericDataColumn, typeof(decimal));
            data.Columns.Add(TextualDataColumn, typeof(string));

            foreach (DataRow Row in data.Rows)
            {
                decimal Number;
                string Value = Convert.ToString(Row[DataValueColumn]);
                if (decimal.TryParse(Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Number))
                {
                    Row[NumericDataColumn] = Number;
                }
                else
                {
                    Row[TextualDataColumn] = Value;
                }
            }
            data.AcceptChanges();
        }

        /// <summary>
        /// The rows left once the data, unit, subgroup and source deletions of the filters are
        /// taken out, and, with MostRecentData, only the most recent of each IUS and area.
        /// </summary>
        private DataTable ApplyFilters(DataTable data, DataViewFilters filters)
        {
            List<string> DeletedData = new List<string>(DICommon.SplitString(filters.DeletedDataNIds, ","));
            List<string> DeletedUnits = new List<string>(DICommon.SplitString(filters.DeletedUnitNIds, ","));
            List<string> DeletedSubgroups = new List<string>(DICommon.SplitString(filters.DeletedSubgroupNIds, ","));
            List<string> DeletedSources = new List<string>(DICommon.SplitString(filters.DeletedSourceNIds, ","));
            DataTable RetVal = data.Clone();

            foreach (DataRow Row in data.Rows)
            {
                string SourceToken = "'" + Convert.ToString(Row[IUSNIdColumn]) + "_" + Convert.ToString(Row[SourceNIdColumn]) + "'";
                if (!DeletedData.Contains(Convert.ToString(Row[DataNIdColumn]))
                    && !DeletedUnits.Contains(Convert.ToString(Row[UnitNIdColumn]))
                    && !DeletedSubgroups.Contains(Convert.ToString(Row[SubgroupValNIdColumn]))
                    && !DeletedSources.Contains(SourceToken))
                {
                    RetVal.ImportRow(Row);
                }
            }

            if (filters.MostRecentData)
            {
                RetVal = GetMostRecentRows(RetVal);
            }
            return RetVal;
        }

        #endregion
    }
}
