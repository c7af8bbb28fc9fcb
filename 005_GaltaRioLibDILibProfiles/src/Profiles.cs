/*
 * Builds Excel profile workbooks from a template whose Rules sheet holds a mapping block between a
 * StartOfMapping row and an EndOfMapping row. GenerateProfiles reads that block once. For each id
 * it copies the template, replicates area blocks and runs ProcessMappingInfoArray, which groups
 * rows into objects and passes each one to ProcessObjectInfo or ProcessMapObjectInfo.
 * ProcessObjectInfo turns each cell rule into a data query through GetSqlQuery, shapes the rows
 * with GetDTUsingSelectRules and writes them with FillExcel. Fields such as SeriesRecordCount,
 * CurrAreaInfo, MapImageInfoList and PICurrentTimeperiod carry state between these steps during
 * one GenerateProfiles run.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using GaltaRio.Lib.DI_LibDAL;
using GaltaRio.Lib.DI_LibDAL.Connection;
using Excel = Microsoft.Office.Interop.Excel;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.Utility;
using SpreadsheetGear;
using GaltaRio.Lib.DI_LibExcel;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Map;
using GaltaRio.Lib.DI_LibProfiles.BAL;

namespace GaltaRio.Lib.DI_LibProfiles
{
    /// <summary>
    /// Per-profile state lives in instance fields that almost every private method reads or resets.
    /// Two GenerateProfiles calls running on the same instance at the same time would therefore
    /// overwrite each other's series count, log entry, map list and progress values.
    /// </summary>
    public class Profiles : IDisposable
    {
        /// <summary>
        /// All SQL in this class runs through this connection. The query text comes from dIQueries,
        /// so the two are used together for every lookup, whether by area, period, source or IUS.
        /// </summary>
        private DIConnection dIConnection;
        private GaltaRio.Lib.DI_LibDAL.Queries.DIQueries dIQueries;

        /// <summary>
        /// Zero means the next table written for the current object becomes its series. FillExcel
        /// then sets this to that table's row count, and from then on GetDTUsingSelectRules and
        /// ProcessObjectInfo treat later tables as values to be matched against the series. It goes
        /// back to zero at every EndOfObject row and for every area block, so a series never
        /// carries over from one object to the next.
        /// </summary>
        private int SeriesRecordCount = 0;
        /// <summary>
        /// Running progress total. ProcessMappingInfoArray adds its last reported value at the end
        /// of each profile, area blocks add one each, and GenerateProfiles resets it to zero when
        /// it sizes the progress bar.
        /// </summary>
        private int CurrentProgressValue = 0;
        /// <summary>
        /// Type.Missing fills optional COM arguments that are left at Excel's defaults, such as the
        /// ChartObjects index and the thirty arguments of the print dialog.
        /// </summary>
        object paramMissing = Type.Missing;
        /// <summary>
        /// Area_ID of the current area profile, set by SetCurrentProfileName. Map objects are drawn
        /// from it, the &lt;areaid&gt; naming token inserts it, and the log entry copies it.
        /// Indicator profiles never change it, so it keeps the previous area's value.
        /// </summary>
        private string CurrentProfileAreaID = string.Empty;
        private string CurrentProfileAreaLevel = string.Empty;
        /// <summary>
        /// Display name used in progress events, default file names and the log: the area or
        /// indicator name, or the raw id when the lookup fails.
        /// </summary>
        private string CurrentProfileName = string.Empty;
        /// <summary>
        /// Taken from row 2 of the mapping block. The value indicator, in any case, makes
        /// SetCurrentProfileName look ids up as indicators; any other value, including empty,
        /// treats them as areas.
        /// </summary>
        private string CurrentProfileType = string.Empty;
        /// <summary>
        /// Paths of the workbooks produced. Entries are only ever added, so the PDF pass at the end
        /// of GenerateProfiles goes over every file this instance has produced, not only those of
        /// the current call.
        /// </summary>
        List<String> GeneratedProfiles = new List<string>();
        /// <summary>
        /// Zero-based position of the current id in the id list. ProcessMappingInfoArray uses it to
        /// shift progress values so that each profile's rows follow the previous profile's.
        /// </summary>
        private int CurrentProfileIndex = 0;
        /// <summary>
        /// Period used to choose area blocks with data. It comes from the
        /// PolioInfoCurrentTimeperiod property when that is set, otherwise from the cell named by
        /// the PI_AreaBlock object's TP rule. When neither gives a value, it keeps the value from
        /// the previous profile.
        /// </summary>
        private string PICurrentTimeperiod = string.Empty;
        /// <summary>
        /// Log entry for the profile in progress. SetCurrentProfileName replaces it, failures set
        /// GenerateProfile to false with the exception message, and GenerateProfiles adds it to
        /// DIProfileLogInfoObj.
        /// </summary>
        AreaInfo CurrAreaInfo = new AreaInfo();
        /// <summary>
        /// Map images rendered by ProcessMapObjectInfo for the current profile. The list is cleared
        /// before each profile's rules run and drained onto the Layout sheet by SetPolioMapImage
        /// after the workbook is saved.
        /// </summary>
        List<PolioMapImageInfo> MapImageInfoList = new List<PolioMapImageInfo>();
        /// <summary>
        /// True when the template path ends in .xlsx in any case. Generated file names then get
        /// .xlsx, otherwise .xls, so the copies keep the template's format.
        /// </summary>
        private bool IsExcel2007File = false;

        /// <summary>
        /// Folder for rendered map images and the temporary PNG that SetPolioMapImage writes. When
        /// it is still empty at the start of GenerateProfiles, it is set to the output folder.
        /// </summary>
        private string _ProfileTempFolder = string.Empty;
        /// <summary>
        /// Appended to names built from the naming convention before GetValidFileName is applied.
        /// Default names from GetFileNameForProfile don't include it.
        /// </summary>
        private string _ProfileNameSuffix = string.Empty;
        /// <summary>
        /// Checked once before each id. Setting it during a run lets the profile in progress finish
        /// and skips the remaining ids, while the PDF pass still runs over the files already
        /// produced.
        /// </summary>
        private bool _StopProfileGeneration = false;
        /// <summary>
        /// Tilde-separated id whose first three parts are joined with _{#}_ to look up one IUSNId
        /// for area-block data. With fewer than three parts no IUS lookup is made, and the data
        /// query gets an empty IUS list.
        /// </summary>
        private string _PolioInfoIUSGId = string.Empty;
        /// <summary>
        /// When set, replaces the period that would otherwise be read from the workbook, both for
        /// choosing area blocks and for map objects.
        /// </summary>
        private string _PolioInfoCurrentTimeperiod = string.Empty;

        #region Excel Specific Constants

        public const string DatabaseFolderName = "Database";
		public const string ProfilesFolderName = "Profiles";

        /// <summary>
        /// GenerateProfiles throws RulesWorksheetNotFound unless the Rules sheet exists and its A1
        /// cell holds a value. Layout is the sheet used for area-block tables, map images, No Data
        /// labels and printing.
        /// </summary>
        private const string RulesSheetName = "Rules";
        private const string LayoutSheetName = "Layout";

        /// <summary>
        /// Values of an object's ObjectType row. A Chart object that has CategoryXAxisLabels gets
        /// its series ranges rebuilt after filling, and a chart whose rules all return no rows gets
        /// a No Data label.
        /// </summary>
        private const string Chart = "Chart";
        private const string Table = "Table";

        /// <summary>
        /// Marker and key texts matched in column A of the mapping block. An object runs from an
        /// Object row to an EndOfObject row. Rows before its DataCells row set its properties; rows
        /// after it are pairs of cell address and rule.
        /// </summary>
        private const string StartOfMapping = "StartOfMapping";
        private const string EndOfMapping = "EndOfMapping";
        private const string ProfileType = "ProfileType";
        private const string StartOfObject = "Object";
        private const string EndOfObject = "EndOfObject";
        private const string CommonElements = "CommonElements";

        // Common Elements
        private const string ObjectType = "ObjectType";
        private const string ObjectSheet = "ObjectSheet";
        private const string DataSheet = "DataSheet";
        private const string ChartID = "ChartID";

        // Rules
        private const string Area = "Area";
        /// <summary>
        /// Object property keys, each taking its value from column B of the same row. Inside a
        /// rule's filter the same texts are matched with Contains, so a key such as AreaLevel is
        /// also caught by the Area test.
        /// </summary>
        private const string IUS = "IUS";
        private const string SRC = "SRC";
        private const string TP = "TP";
        private const string CategoryXAxisLabels = "CategoryXAxisLabels";
        private const string SeriesCount = "SeriesCount";
        private const string DataCells = "DataCells";

        //Rules for which table needs to be generated
        private const string AreaProfile = "AreaProfile";
        private const string AreaProfileReg = "AreaProfileReg"; //Region Area Profile
        private const string AreaBlock = "AreaBlock";

        // For Table Type Profile
        private const string DV = "DV";
        /// <summary>
        /// Select-rule tokens and the columns they read: DV reads Data_Value, Ind reads
        /// Indicator_Name, Unit reads Unit_Name, SGV reads Subgroup_Val, TP reads TimePeriod, Area
        /// reads Area_Name, and SRC and its part variants read IC_Name.
        /// </summary>
        private const string Ind = "Ind";
        private const string Unit = "Unit";
        private const string SGV = "SGV";
        /// <summary>
        /// SRC_PartN keeps the Nth underscore-separated piece of IC_Name. When one rule names
        /// several parts, the pieces are joined with commas.
        /// </summary>
        private const string SRC_Part1 = "SRC_Part1";
        private const string SRC_Part2 = "SRC_Part2";
        private const string SRC_Part3 = "SRC_Part3";

        //Used Internally
        private const string SeriesDisplayColumn = "SeriesDisplayColumn";
        private const string DisplayColumns = "DisplayColumns";

        // For TimePeriod
        private const string TPA = "TPA";             //ALL TimePeriod
        /// <summary>
        /// Time tokens are parsed by GetTimeperiodNIdsFromFilterTP. TPH_2015 adds one period and
        /// TPAE_2015 takes all other periods. TR_2010-2015 takes the periods whose text lies
        /// between the two bounds. TPA and MRT add no period ids; MRT instead trims the query
        /// result to the newest periods afterwards.
        /// </summary>
        private const string TPAE_ = "TPAE_";         //All Except
        private const string TPH_ = "TPH_";           //A particular TimePeriod
        private const string TR_ = "TR_";             //Specified TimePeriod Range
        private const string MRT = "MRT";             //Most Recent TimePeriod Using Survey

        // Delimiter
        private const string Astirick = "*";
        private const string WHERE = " WHERE ";
        private const string SELECT_DISTINCT = " SELECT DISTINCT ";
        /// <summary>
        /// Rule syntax: a hyphen separates select from filter, | separates filter parts, =
        /// separates key from value, a comma separates list items, ~ separates the parts of an IUS
        /// GId, and _ separates a time token from its value.
        /// </summary>
        private const string DELIMITER_PIPE = "|";
        private const string DELIMITER_TILT = "~";
        private const string DELIMITER_HYPHEN = "-";
        private const string DELIMITER_UNDERSCORE = "_";
        private const string DELIMITER_COMMA = ",";
        private const string DELIMITER_EQUALTO = "=";

        //Map Rules
        private const string Map = "Map_PI";
        /// <summary>
        /// Map object keys. Size holds H= and W=, Position holds X= and Y=, each pair separated by
        /// |. A rule whose tag is CLR makes a Self theme; any other tag makes a Mapping theme.
        /// </summary>
        private const string Size = "Size";
        private const string Position = "Position";
        private const string CLR_THEME = "CLR";
        private const string DD_THEME = "DD";

        private const string THEME1 = "Theme1";
        private const string THEME2 = "Theme2";
        private const string THEME3 = "Theme3";
        #endregion

        /// <summary>
        /// Public log of a run. AreaNids receives the raw id list, and AreaInfoList receives one
        /// entry per id that was either skipped by a failed lookup or finished.
        /// </summary>
        public DIProfileLogInfo DIProfileLogInfoObj = new DIProfileLogInfo();

        #region Constructor

        /// <summary>
        /// Only stores the two collaborators; no query runs until GenerateProfiles is called.
        /// </summary>
        public Profiles(DIConnection dBConnection, GaltaRio.Lib.DI_LibDAL.Queries.DIQueries dBQueries)
        {
            this.dIConnection = dBConnection;
            this.dIQueries = dBQueries;
        }
        #endregion
        /// <summary>
        /// Releases nothing. Excel is disposed and the culture restored in GenerateProfiles'
        /// finally block.
        /// </summary>
        public void Dispose()
        {
        }
        #region Private Methods

        /// <summary>
        /// Fills the Layout sheet for each area block that has data, using per-block rules kept in
        /// Classes.Utility.AreaBlockDataSheet and keyed by Area_ID. The block list comes from
        /// GetBlocksAreaIDFromAreaID with the profile id and PICurrentTimeperiod, so this runs only
        /// after GenerateProfiles has set that period. Each block is processed as a Table object
        /// whose queries use the block's own Area_NId. A failing block marks the profile as not
        /// generated and rethrows.
        /// </summary>
        private void ProcessMappingInfoArrayForPIAreaBlock(string profileId, Excel.Workbook xlProfileWorkBook, int mappingArryLength)
        {

            RulesInfo objectInfo = new RulesInfo();
            Datasheet AreaBLockDataSheet = new Datasheet();
            bool DataCells = false;
            int SeriesCounttmp = 0;  
            int CurrentProgressValuetmp = 0;
            int counter=0;
            
            // When no block sheets are registered, nothing is done and no database call is made.
            if (Classes.Utility.AreaBlockDataSheet.Count > 0)
            {
                string strBlockAreaIDs=GetBlocksAreaIDFromAreaID(profileId, PICurrentTimeperiod);
                // An empty id list splits into a single empty string, which finds an entry only if
                // one is keyed by an empty id.
                string[] areancides = strBlockAreaIDs.Split(new char[] { ',' });

                
                foreach (string tmpaccess in areancides)
                {
                    if (Classes.Utility.AreaBlockDataSheet.ContainsKey(tmpaccess) == true)
                    {
                        // Ids in the list that have no registered block sheet are skipped
                        // silently.
                        AreaBLockDataSheet = Classes.Utility.AreaBlockDataSheet[tmpaccess];
                        counter++;
                        try
                        {
                            objectInfo = new RulesInfo();
                            DataCells = false;
                            // Each block is its own object, so series tracking starts again from
                            // zero.
                            SeriesRecordCount = 0;

                            CurrentProgressValue += 1;
                            RaiseEventNotifyProgress(CurrentProgressValuetmp, CurrentProfileName, objectInfo.DataSheetName);

                            foreach (DataCell dtCell_temp in AreaBLockDataSheet.DataCells.Values)
                            {
                                // Each stored cell rule is turned into rule text by
                                // RulesHelper.GetRuleText, the same select-hyphen-filter form
                                // ProcessObjectInfo parses for rows of the Rules sheet.
                                objectInfo.DataCellRules.Add(
                                   dtCell_temp.CellAddress, GaltaRio.Lib.DI_LibProfiles.BAL.RulesHelper.GetRuleText(dtCell_temp.Rule));

                            }

                            // Blocks are written on the Layout sheet, which serves as both the
                            // object sheet and the data sheet.
                            objectInfo.ObjectType = Table;
                            objectInfo.ObjectSheetName = LayoutSheetName;
                            objectInfo.DataSheetName = LayoutSheetName;

                            // Common Elements
                            objectInfo.Area = AreaBLockDataSheet.Area;
                            // Block properties replace the sheet-wide ones, so each block can name
                            // its own IUS, source and period.
                            objectInfo.IUSGId = AreaBLockDataSheet.IUS;
                            objectInfo.SourceName = AreaBLockDataSheet.SRC;
                            objectInfo.TimePeriod = AreaBLockDataSheet.TP;
                            objectInfo.CategoryXAxisLabels = AreaBLockDataSheet.XAxisLabels;
                            // Conversion.Val reads the leading number of the text, so 3 gives 3,
                            // while text with no leading number gives 0 instead of throwing.
                            objectInfo.SeriesCount = (int)Conversion.Val(AreaBLockDataSheet.SeriesCount);
                            

                            try
                            {
                                // The block's Area_ID becomes its Area_NId. GetSqlQuery uses that
                                // NId as the area when the block's Area is AreaProfile or
                                // PI_AreaBlock, and Area rules look it up directly.
                                ProcessObjectInfo(objectInfo, GetAreaNIdFromAreaID(tmpaccess).ToString(), xlProfileWorkBook);
                            }
                            catch (Exception ex)
                            {

                                throw ex;
                            }
                        }
                        catch (Exception ex)
                        {
                            // The block's error is recorded on the profile's log entry before it
                            // goes up to GenerateProfiles.
                            CurrAreaInfo.GenerateProfile = false;
                            CurrAreaInfo.GenerateProfileReason = ex.Message;

                            throw ex;
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Returns the TimePeriod_NId of the first period whose text equals timeperiod, as a
        /// string. When nothing matches or the query fails, it returns "-1".
        /// </summary>
        private string GetTimeperiodNId(string timeperiod)
        {
            string strquery = "-1";
            try
            {
                string sqlQuery;

                // Single quotes are doubled so the text can sit inside the SQL literal; for
                // example O'X is sent as 'O''X'.
                sqlQuery = dIQueries.Timeperiod.GetTimePeriod(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Text, "'" + Convert.ToString(timeperiod).Replace("'", "''") + "'");

                DataTable dtbl = dIConnection.ExecuteDataTable(sqlQuery);

                if (dtbl.Rows.Count > 0)
                {
                    strquery = Convert.ToString(dtbl.Rows[0]["TimePeriod_NId"]);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }

            return strquery;
        }
        /// <summary>
        /// Finds the IdentifierCaption key in column 1 of the mapping block and returns the
        /// column-2 value beside it, or an empty string. foreach walks the two-column array row by
        /// row, so the running index i is even only in column 1, and i / 2 + 1 is the 1-based row.
        /// A key in row 5 is visited at i = 8, which gives MappingInfoArray[5, 2].
        /// </summary>
        private string GetIdentifierCaption(object[,] MappingInfoArray)
        {
            string strIdentifierCaption = string.Empty;

            try
            {
                // Enterprise 3.2.1 Enhancement
                // Reuse logic for getting profile identifier from IdentifierFile
                long i = 0;
                object obj;

                foreach (object tmpobj in MappingInfoArray)
                {
                    obj = tmpobj;
                    if (Convert.ToString(obj) == "IdentifierCaption".ToString())
                    {
                        if ((i % 2) == 0)
                        {
                            strIdentifierCaption = Convert.ToString(MappingInfoArray[i / 2 + 1, 2]);
                            break;
                        }
                    }
                    i += 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strIdentifierCaption;
        }
        /// <summary>
        /// Returns columns A and B from the StartOfMapping row to the EndOfMapping row as Excel's
        /// 1-based Value2 array. So [1, 1] holds StartOfMapping, and callers read the profile type
        /// at row 2 and the naming convention at row 3. Both markers are found as whole-cell
        /// matches over the sheet's rows, and a missing marker makes Find throw.
        /// </summary>
        private object[,] GetMappingInfo(Excel.Worksheet worksheet)
        {
            object[,] MappingInfoArray;
            int mapStartRow = 0;
            int mapEndRow = 0;

            Excel.Range rg = worksheet.Rows;

            mapStartRow = Find(rg, "StartOfMapping");
            mapEndRow = Find(rg, "EndOfMapping");

            MappingInfoArray = (object[,])worksheet.get_Range("A" + mapStartRow, "B" + mapEndRow).Value2;

            return MappingInfoArray;
        }

        /// <summary>
        /// Walks the mapping block, building one RulesInfo for each Object to EndOfObject span and
        /// processing it when its end row is reached. At each end row it reports progress, sends
        /// the object to the map path or the table path, and then, for charts with
        /// CategoryXAxisLabels, rebuilds the series ranges from the filled label cells. Any failure
        /// marks the profile as not generated and is rethrown.
        /// </summary>
        private void ProcessMappingInfoArray(object[,] MappingInfoArray, string profileId, Excel.Workbook xlProfileWorkBook)
        {            
            RulesInfo objectInfo = new RulesInfo();
            bool isDataCells = false;
            int SeriesCounttmp = 0;
            int CurrentProgressValuetmp = 0;

            // Row 1 is the StartOfMapping marker itself, so the walk starts at row 2. Rows with an
            // empty column A are skipped and leave DataCells mode as it is.
            for (int rCnt = 2; rCnt <= MappingInfoArray.GetLength(0); rCnt++)
            {
                if (MappingInfoArray[rCnt, 1] != null)
                {
                    try
                    {                        
                        if (MappingInfoArray[rCnt, 1].ToString() == StartOfObject)
                        {
                            // The previous object's properties and cell rules are dropped here.
                            objectInfo = new RulesInfo();
                        }
                        else if (MappingInfoArray[rCnt, 1].ToString() == EndOfObject)
                        {
                            // Leaving DataCells mode lets the next object's property rows be read
                            // as keys again.
                            isDataCells = false;
                            SeriesRecordCount = 0;

                            if (CurrentProfileIndex != 0)
                            {
                                // Progress is offset by the rows of the earlier profiles. With 40
                                // mapping rows, end row 15 of the third profile (index 2) reports
                                // 2 * 40 + 15 = 95. This stays within the maximum of ids times
                                // rows that GenerateProfiles sets.
                                CurrentProgressValuetmp = (CurrentProfileIndex * MappingInfoArray.GetLength(0)) + rCnt;
                            }
                            else
                            {
                                CurrentProgressValuetmp = rCnt;
                            }

                            RaiseEventNotifyProgress(CurrentProgressValuetmp, CurrentProfileName, objectInfo.DataSheetName);

                            try
                            {
                                // Map_PI objects are drawn from the profile's Area_ID; every other
                                // type goes through the data path with the profile id from the id
                                // list.
                                if (objectInfo.ObjectType == Map)
                                {
                                    ProcessMapObjectInfo(objectInfo, CurrentProfileAreaID, xlProfileWorkBook);
                                }
                                else
                                {
                                    ProcessObjectInfo(objectInfo, profileId, xlProfileWorkBook);
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                            // Handlig Stacked Horizontal type Charts                            
                            if (objectInfo.ObjectType == Chart && !String.IsNullOrEmpty(objectInfo.CategoryXAxisLabels))
                            {
                                // For charts, the category label range, such as $B$5:$F$5, is read
                                // back, and the chart's series are pointed at however many label
                                // cells the rules above actually filled.
                                FillDirection fillDirection;

                                string[] CategoryXAxisLabelSplitArray = objectInfo.CategoryXAxisLabels.Split(":".ToCharArray());

                                // For single-letter columns the first three characters are a
                                // dollar sign, the column letter and the next dollar sign, so
                                // equal prefixes mean one column. $B$5:$B$9 is Vertical; $B$5:$F$5
                                // is Horizontal.
                                if (CategoryXAxisLabelSplitArray[0].Substring(0, 3) == CategoryXAxisLabelSplitArray[1].Substring(0, 3))
                                {
                                    fillDirection = FillDirection.Vertical;
                                }
                                else
                                {
                                    fillDirection = FillDirection.Horizontal;
                                }

                                // The label cells are read from the object's data sheet, where its
                                // rules wrote them.
                                Excel.Worksheet xlChartSheet = (Excel.Worksheet)xlProfileWorkBook.Worksheets[objectInfo.DataSheetName];
                                int SeriesCounter = 0;

                                // Splitting on $ with empty entries removed gives the column and
                                // the row, so $B$5 gives B and 5. StartRef and EndRef keep the
                                // original anchor, while the loop below moves only the copies in
                                // StartRefChar, StartRefNum and their End counterparts.
                                string[] StartRef = CategoryXAxisLabelSplitArray[0].Split(
                                    "$".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                string StartRefChar = StartRef[0];
                                string StartRefNum = StartRef[1];


                                string[] EndRef = CategoryXAxisLabelSplitArray[1].Split(
                                    "$".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                string EndRefChar = EndRef[0];
                                string EndRefNum = EndRef[1];

                                // Counts filled label cells from the start cell until one is null
                                // or blank. In the Horizontal case the column letter advances,
                                // otherwise the row number. With labels in B5 to F5 and G5 empty,
                                // SeriesCounter ends at 5.
                                while ((xlChartSheet.get_Range(StartRefChar + StartRefNum, StartRefChar + StartRefNum).Value2 != null) &&
                                    (xlChartSheet.get_Range(StartRefChar + StartRefNum, StartRefChar + StartRefNum).Value2).ToString().Trim().Length > 0)
                                {
                                    try
                                    {   
                                        // Increment the chart series references
                                        if (fillDirection == FillDirection.Horizontal)   // Vertical area/pie chart
                                        {
                                            // Letter stepping: Z goes to AA and AZ to BA; any
                                            // other two-letter column steps only its second
                                            // letter.
                                            if (StartRefChar.Length > 1)
                                            {
                                                if (StartRefChar == "AZ")
                                                {
                                                    StartRefChar = "BA";
                                                }
                                                else
                                                {
                                                    StartRefChar = StartRefChar.Substring(0, 1) + Strings.Chr((Strings.Asc(StartRefChar.Substring(1, 1)) + 1)).ToString();
                                                }
                                            }
                                            else
                                            {
                                                if (StartRefChar == "Z")
                                                {
                                                    StartRefChar = "AA";
                                                }
                                                else
                                                {
                                                    StartRefChar = Strings.Chr((Strings.Asc(StartRefChar) + 1)).ToString();
                                                }
                                            }

                                            if (EndRefChar.Length > 1)
                                            {
                                                if (EndRefChar == "AZ")
                                                {
                                                    EndRefChar = "BA";
                                                }
                                                else
                                                {
                                                    EndRefChar = EndRefChar.Substring(0, 1) + Strings.Chr((Strings.Asc(EndRefChar.Substring(1, 1)) + 1)).ToString();
                                                }
                                            }
                                            else
                                            {
                                                if (EndRefChar == "Z")
                                                {
                                                    EndRefChar = "AA";
                                                }
                                                else
                                                {
                                                    EndRefChar = Strings.Chr((Strings.Asc(EndRefChar) + 1)).ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Vertical labels advance one row at a time. The End
                                            // row moves in step, though only the Start cell is
                                            // tested.
                                            StartRefNum = (Int32.Parse(StartRefNum) + 1).ToString();
                                            EndRefNum = (Int32.Parse(EndRefNum) + 1).ToString();
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }

                                    SeriesCounter += 1;
                                }
                                
                                // The chart is found by name on the object sheet, ignoring case.
                                // Only the first match is updated, and the workbook is saved right
                                // after.
                                Excel.Worksheet xlOriginalChartSheet = (Excel.Worksheet)xlProfileWorkBook.Worksheets[objectInfo.ObjectSheetName];
                                Excel.ChartObjects objectsList = (Excel.ChartObjects)xlOriginalChartSheet.ChartObjects(paramMissing);
                                foreach (Excel.ChartObject objLoop in objectsList)
                                {
                                    if (string.Compare(objLoop.Name, objectInfo.ChartName.ToString(), true) == 0)
                                    {
                                        Excel.Chart xlOriginalChart = objLoop.Chart;


                                        // Series are visited in the chart's own order, and
                                        // colnCounter gives each one the next row or column of
                                        // values.
                                        Excel.SeriesCollection objSeriesColln = (Excel.SeriesCollection)xlOriginalChart.SeriesCollection(paramMissing); ;
                                        int colnCounter = 1;

                                        foreach (Excel.Series objSeries in objSeriesColln)
                                        {
                                            //HorizontalStacked
                                            if (fillDirection == FillDirection.Horizontal)
                                            {

                                                try
                                                {
                                                    // Horizontal: categories run along row StartRef[1]
                                                    // from the start column to the last filled one, and
                                                    // series n takes the row n below. For start B5 with
                                                    // 5 filled cells, iCounter = 2 + 5 - 1 = 6, which is
                                                    // F. So series 1 gets X values B5:F5 and values
                                                    // B6:F6.
                                                    int iCounter = GetColumnIndex(StartRef[0]) + SeriesCounter - 1;
                                                    int iRowCounter = Int32.Parse(StartRef[1]) + colnCounter;
                                                    string ToAxix = GetExcelColLetter(iCounter);
                                                    try
                                                    {
                                                        // A failure to set one range is only printed, so one
                                                        // bad range doesn't stop the other properties or
                                                        // series.
                                                        objSeries.XValues = xlChartSheet.get_Range(StartRef[0] + StartRef[1], ToAxix + StartRef[1]);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // XValues Not Set
                                                        Debug.Print(ex.Message);
                                                    }
                                                    try
                                                    {
                                                        objSeries.Values = xlChartSheet.get_Range(StartRef[0] + iRowCounter.ToString(), ToAxix + iRowCounter.ToString());
                                                        Debug.Print(objSeries.FormulaR1C1);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Series Values not Set
                                                        Debug.Print(ex.Message);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    throw;

                                                }
                                            }
                                            else
                                            {

                                                // Vertical: categories run down column StartRef[0],
                                                // and series n takes the column found by adding n to
                                                // the character code of the column's first letter.
                                                // For $B$5:$B$9 with B5 to B9 filled, iRowCounter =
                                                // 5 + 5 - 1 = 9, giving X values B5:B9 and series 1
                                                // values C5:C9.
                                                string iRowCounterLetter = Strings.Chr((Strings.Asc(StartRef[0]) + colnCounter)).ToString();
                                                int iRowCounter;

                                                // SeriesCounter is 0 only when the start cell is
                                                // empty, and the ranges then cover just the start
                                                // row.
                                                if (SeriesCounter != 0)
                                                {
                                                    iRowCounter = Int32.Parse(StartRef[1]) + SeriesCounter - 1;
                                                }
                                                else
                                                {
                                                    iRowCounter = Int32.Parse(StartRef[1]);
                                                }

                                                try
                                                {
                                                    objSeries.XValues = xlChartSheet.get_Range(StartRef[0] + StartRef[1], StartRef[0] + iRowCounter.ToString());
                                                }
                                                catch (Exception ex)
                                                {
                                                    //XValues Not Set
                                                    Debug.Print(ex.Message);
                                                }
                                                try
                                                {
                                                    objSeries.Values = xlChartSheet.get_Range(iRowCounterLetter + StartRef[1], iRowCounterLetter + iRowCounter.ToString());
                                                }
                                                catch (Exception ex)
                                                {                                                
                                                    // Series Values not Set
                                                    Debug.Print(ex.Message);
                                                }
                                            }

                                            colnCounter += 1;
                                        }
                                        // Saving here keeps the rebuilt series even if a later
                                        // object fails.
                                        xlProfileWorkBook.Save();
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Once a DataCells row has been seen, every row with both columns
                            // filled is a pair of cell address and rule for this object. The rules
                            // are not run until EndOfObject.
                            if (isDataCells)
                            {
                                if (MappingInfoArray[rCnt, 1] != null && MappingInfoArray[rCnt, 2] != null)
                                {
                                    objectInfo.DataCellRules.Add(MappingInfoArray[rCnt, 1].ToString(), MappingInfoArray[rCnt, 2].ToString());
                                }
                            }
                            else
                            {
                                try
                                {                                    
                                    // Property rows. Keys not listed here fall to default and are
                                    // ignored, as are the marker rows. A parse error in one row,
                                    // such as a SeriesCount that isn't a whole number, is only
                                    // printed, and the object goes on with its other properties.
                                    switch (MappingInfoArray[rCnt, 1].ToString())
                                    {
                                        case ObjectType:
                                            objectInfo.ObjectType = MappingInfoArray[rCnt, 2].ToString();
                                            break;
                                        case ObjectSheet:
                                            objectInfo.ObjectSheetName = MappingInfoArray[rCnt, 2].ToString();
                                            break;
                                        case DataSheet:
                                            objectInfo.DataSheetName = Convert.ToString(MappingInfoArray[rCnt, 2]);
                                            break;
                                        case ChartID:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                objectInfo.ChartName = MappingInfoArray[rCnt, 2].ToString();
                                            }
                                            break;
                                        case Area:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                objectInfo.Area = MappingInfoArray[rCnt, 2].ToString();
                                            }
                                            break;
                                        case IUS:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                    objectInfo.IUSGId = MappingInfoArray[rCnt, 2].ToString();
                                            }
                                            break;
                                        case SRC:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                objectInfo.SourceName = MappingInfoArray[rCnt, 2].ToString();
                                            }
                                            break;
                                        case TP:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                objectInfo.TimePeriod = MappingInfoArray[rCnt, 2].ToString();
                                            }
                                            break;
                                        case CategoryXAxisLabels:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                objectInfo.CategoryXAxisLabels = MappingInfoArray[rCnt, 2].ToString();
                                            }
                                            break;
                                        case SeriesCount:
                                            if (MappingInfoArray[rCnt, 2] != null)
                                            {
                                                objectInfo.SeriesCount = Int32.Parse(MappingInfoArray[rCnt, 2].ToString());
                                            }
                                            break;
                                        // Switches the rest of this object's rows to cell-rule
                                        // mode.
                                        case DataCells:
                                            isDataCells = true;
                                            break;
                                        case CommonElements:
                                        case StartOfMapping:
                                        case EndOfMapping:
                                            break;
                                        case Size:
                                            // Size and Position are only read for Map_PI objects;
                                            // Convert.ToString turns an empty cell into an empty
                                            // string instead of throwing.
                                            objectInfo.Size = Convert.ToString(MappingInfoArray[rCnt, 2]);
                                            break;
                                        case Position:
                                            objectInfo.Position = Convert.ToString(MappingInfoArray[rCnt, 2]);
                                            break;
                                        default:
                                            break;

                                    }
                                }
                                catch (Exception ex)
                                {
                                    Debug.Print(ex.Message);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures from any row, including those thrown while processing an
                        // object, record the message on the profile's log entry before being
                        // rethrown to GenerateProfiles.
                        CurrAreaInfo.GenerateProfile = false;
                        CurrAreaInfo.GenerateProfileReason = ex.Message;


                        throw ex;
                    }
                }
                
            }
            // Adds the last reported value, the offset row of the final EndOfObject, to the
            // running total.
            CurrentProgressValue += CurrentProgressValuetmp;
        }

        /// <summary>
        /// Converts a 1-based column number to letters. TempVar1 starts at the letter count minus
        /// one, taken from a base-26 logarithm. Each pass subtracts TempVar2, the count of all
        /// shorter names, and picks one letter. For 28: TempVar1 = Int(log(725) / log(26)) - 1 = 1.
        /// Pass 1 has TempVar2 = 26, and (28 - 26 - 1) / 26 % 26 + 65 casts to 65, A. Pass 0 has
        /// TempVar2 = 0, and 27 % 26 + 65 = 66, B. The result is AB.
        /// </summary>
        private static string GetExcelColLetter(int EndColIndex)
        {

                          string ColumnName = string.Empty;

                          double TempVar1;
                          double TempVar2;

                          // Calculating the number of cell letters required
                          TempVar1 = Conversion.Int( Math.Log(25 * (EndColIndex + 1)) / Math.Log(26))-1;
                          

                          // Run the loop for the number of characters acquired
                          for (; TempVar1 >= 0; TempVar1 += -1)
                          {
                                    TempVar2 = (Math.Pow(26, (TempVar1 + 1)) - 1) / 25 - 1;
                                    
                                    if (EndColIndex > TempVar2)
                                    {
                                             ColumnName = ColumnName + Strings.Chr((int)(((EndColIndex - TempVar2 - 1) / Math.Pow(26, TempVar1)) % 26 + 65));
                                    }
                          }

                         return ColumnName;
        }

        /// <summary>
        /// Runs every cell rule of one object in order and writes the results to the object's data
        /// sheet. Each rule is split at its first hyphen into a select part and a filter part. Area
        /// rules write an area name directly; all other rules query data through GetSqlQuery, trim
        /// and sort the rows, shape them with GetDTUsingSelectRules and place them with FillExcel.
        /// A chart object that got no rows from any rule is marked No Data.
        /// </summary>
        private void ProcessObjectInfo(RulesInfo objectInfo, string profileId, Excel.Workbook ExlWorkBook)
        {
            string SeriellocationRule = string.Empty;
            string StartCellAddress = string.Empty;
            string CellRule = string.Empty;
            string SelectRule = string.Empty;
            string FilterRule = string.Empty;
            string SQLQuery = string.Empty;
            DataView dT = null;
            string SeriesColumn = string.Empty;
            string seriesRef = string.Empty;
            string strsourceIds = string.Empty;
            string strAreaIds = string.Empty;
            string strTimeperiodIds = string.Empty;
            object paramMissing = Type.Missing;

            bool bDataValueFound = false;

            try
            {
                // Rules run in the order they were added, so the series rule has to come before
                // the rules that are matched against it.
                foreach (KeyValuePair<string, string> kvp in objectInfo.DataCellRules)
                {
                    StartCellAddress = kvp.Key;
                    CellRule = kvp.Value;

                    RaiseEventNotifyCurrentRule(kvp.Key + " : " + kvp.Value);
                    // A rule without a hyphen has no index 1 and throws here, failing the whole
                    // object. For TP,DV - TP=TPH_2015 the select part is TP,DV and the filter is
                    // TP=TPH_2015. The limit of two keeps later hyphens, as in TR_2010-2015,
                    // inside the filter.
                    SelectRule = CellRule.Split(DELIMITER_HYPHEN.ToCharArray(), 2)[0].ToString().TrimEnd();
                    FilterRule = CellRule.Split(DELIMITER_HYPHEN.ToCharArray(), 2)[1].ToString().Trim();

                    //If serioes rule is * because multiple time periods either datavales or time periods but we 
                    // dont know which one is in series so the first select rule becomes the series rule
                    if ((SeriesRecordCount == 0) && (StartCellAddress.Contains(Astirick)))
                    {
                        // While no series has been written, the select part of a starred rule
                        // becomes the series rule that later rules' selects are compared with.
                        SeriellocationRule = SelectRule;
                    }

                    if (SelectRule == Area)
                    {
                        //Either given Area or higher Area Level can be sets as per description defined in FilterRule
                        try
                        {

                            string strAreaLevelInRule = string.Empty;
                            string strAreaLevelInRuleNames = string.Empty;
                            int iAreaLevelInPfofile = -1;
                            string strPofileAreaName = string.Empty;

                            string strAreaName = string.Empty;

                            string TextToCheck = ("Area - AreaLevel").ToLower().Trim();
                            int iAreaLevelInRule_profileArea = -1;
                            DataTable dtAreaDetails = null;


                            // The whole rule text is tested without case, so the form is Area -
                            // AreaLevel=<level name>. The level name is lowercased before the
                            // lookup, so Area - AreaLevel=Province asks for province.
                            if (kvp.Value.ToLower().Trim().StartsWith(TextToCheck))
                            {

                                #region Get Area From Higher Level respectively
                                strAreaLevelInRuleNames = (kvp.Value.ToLower().Trim()).Replace(TextToCheck + "=", "");

                                //get the area_level
                                SQLQuery = dIQueries.Area.GetAreaLevel(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Text,
                                    "'" + GaltaRio.Lib.DI_LibBAL.Utility.DICommon.RemoveQuotes(strAreaLevelInRuleNames) + "'");

                                dtAreaDetails = dIConnection.ExecuteDataTable(SQLQuery);

                                if (dtAreaDetails.Rows.Count > 0)
                                {
                                    iAreaLevelInRule_profileArea = Convert.ToInt32(dtAreaDetails.Rows[0]["Area_Level"]);
                                    if (iAreaLevelInRule_profileArea > 0)
                                    {
                                        // profileId is used as an Area_NId here. A non-numeric id
                                        // makes Convert.ToInt32 below throw, and the empty catch
                                        // then leaves the cell untouched.
                                        SQLQuery = dIQueries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NId, profileId.ToString());

                                        dtAreaDetails = dIConnection.ExecuteDataTable(SQLQuery);

                                        if (dtAreaDetails.Rows.Count > 0)
                                        {
                                            iAreaLevelInPfofile = Convert.ToInt32(dtAreaDetails.Rows[0]["Area_Level"]);
                                            strPofileAreaName = Convert.ToString(dtAreaDetails.Rows[0]["Area_Name"]);
                                        }

                                        int iProfileAreaId = Convert.ToInt32(profileId);


                                        // case1 -> requested level is higher than the profile area level
                                        // case2 -> requested level is lower than the profile area level
                                        // case3 -> same level as the profile area
                                        if (iAreaLevelInPfofile > 0)
                                        {
                                            // Smaller level numbers are the higher levels. A rule
                                            // level below the profile's gets the ancestor at that
                                            // level, a larger one gets the first descendant
                                            // returned, and an equal one keeps the profile's own
                                            // name. Any lookup that finds nothing leaves the name
                                            // empty, and an empty string is written to the cell.
                                            if (iAreaLevelInRule_profileArea < iAreaLevelInPfofile)
                                            {
                                                //case 1
                                                SQLQuery = dIQueries.Area.GetParentAreaByChildNId(iProfileAreaId, iAreaLevelInPfofile, iAreaLevelInRule_profileArea);

                                                dtAreaDetails = dIConnection.ExecuteDataTable(SQLQuery);
                                                if (dtAreaDetails.Rows.Count > 0)
                                                {
                                                    strAreaName = Convert.ToString(dtAreaDetails.Rows[0]["Area_Name"]);
                                                }
                                            }
                                            else if (iAreaLevelInRule_profileArea > iAreaLevelInPfofile)
                                            {
                                                //case 2  
                                                SQLQuery = dIQueries.Area.GetAreaByParentNId(iProfileAreaId, iAreaLevelInPfofile, iAreaLevelInRule_profileArea);

                                                dtAreaDetails = dIConnection.ExecuteDataTable(SQLQuery);

                                                if (dtAreaDetails.Rows.Count > 0)
                                                {
                                                    strAreaName = Convert.ToString(dtAreaDetails.Rows[0]["Area_Name"]);
                                                }

                                            }
                                            else
                                            {
                                                //case 3  
                                                strAreaName = strPofileAreaName;
                                            }
                                        }
                                    }
                                }


                                #endregion
                            }
                            else // No change in Area 
                            {
                                // Without a level, the name comes straight from the area table by
                                // NId; a missing area makes ToString throw, which leaves the cell
                                // untouched.
                                SQLQuery = "SELECT A.Area_Name FROM UT_Area_en A " +
                                      "WHERE A.Area_NId=" + Convert.ToInt32(profileId);

                                strAreaName = dIConnection.ExecuteScalarSqlQuery(SQLQuery).ToString();

                            }

                            Excel.Worksheet xlSheet = (Excel.Worksheet)ExlWorkBook.Worksheets[objectInfo.DataSheetName];
                            int Cell_Row = -1, Cell_Col = -1;

                            //Find the first Numer from StartCelladress (assuming first char will be letter) to get row
                            int i1 = 0;
                            // The row is everything from the first digit on, so B12 gives 12 and
                            // B*12 also gives 12. An address with no digit leaves the row at -1,
                            // and the write then fails inside the empty catch.
                            foreach (char tmpchar in StartCellAddress.ToCharArray())
                            {
                                if (Char.IsDigit(tmpchar))
                                {
                                    Cell_Row = Convert.ToInt32(StartCellAddress.Substring(i1));
                                    break;
                                }
                                i1++;
                            }

                            // GetColumnIndex stops at the first digit, so B12 gives column 2.
                            Cell_Col = GetColumnIndex(StartCellAddress);

                            Excel.Range _range;
                            _range = (Excel.Range)xlSheet.Cells[Cell_Row, Cell_Col];

                            _range.Value2 = strAreaName;

                            // Saved after each Area cell, so a later failure doesn't lose it.
                            ExlWorkBook.Save();

                        }
                        catch (Exception ex)
                        {
                        }

                    }
                    else //For normal Process 
                    {
                        // GetSqlQuery returns an empty string when it fails, for instance on a
                        // filter part that has no equals sign.
                        SQLQuery = GetSqlQuery(objectInfo, kvp.Value, profileId, ExlWorkBook);

                        // A rule whose query cannot be built finds no data, so its cell is left
                        // as it is rather than given the previous rule's result.
                        dT = null;
                        if (!string.IsNullOrEmpty(SQLQuery))
                        {
                            dT = dIConnection.ExecuteDataTable(SQLQuery).DefaultView;
                        }

                        if (dT != null && dT.Count > 0)
                        {
                            // Set once any rule returns rows; after the loop it decides whether a
                            // chart gets the No Data label.
                            bDataValueFound = true;

                            // MRT rules keep only the newest periods. MRT_n keeps the n newest
                            // after a descending sort on TimePeriod and returns them oldest first:
                            // with five periods and MRT_3, rows 4 and 3 of the sorted copy are
                            // deleted and three remain. A count that isn't numeric leaves the rows
                            // untrimmed. A plain MRT keeps only the newest row.
                            if (FilterRule.Contains(MRT))
                            {
                                DataTable dtChecked = null;

                                if (FilterRule.Contains("MRT_"))
                                {
                                    int iMRT = 0;
                                    string[] strFilterRuleSplitArray = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(FilterRule, "|");

                                    string[] strFilterMRT_splitSplitArray;

                                    foreach (string strTemp in strFilterRuleSplitArray)
                                    {
                                        if (strTemp.Contains("MRT_"))
                                        {
                                            strFilterMRT_splitSplitArray = strTemp.Split(new String[] { "MRT_" }, StringSplitOptions.RemoveEmptyEntries);

                                            if (Information.IsNumeric(strFilterMRT_splitSplitArray[1]))
                                            {
                                                iMRT = Convert.ToInt32(strFilterMRT_splitSplitArray[1]);

                                                dT.Sort = "TimePeriod DESC";
                                                dtChecked = dT.ToTable();


                                                // Deleting from the end keeps the lower indexes
                                                // valid while rows go; AcceptChanges then removes
                                                // the deleted rows from the table.
                                                for (int iRow = dtChecked.Rows.Count - 1; iRow >= iMRT; iRow--)
                                                {
                                                    dtChecked.Rows[iRow].Delete();
                                                }

                                                dtChecked.AcceptChanges();
                                                dT = dtChecked.DefaultView;
                                                dT.Sort = "TimePeriod ASC";
                                            }
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    dT.Sort = "TimePeriod DESC";
                                    dtChecked = dT.ToTable();


                                    // Every row but index 0, the newest after the descending sort,
                                    // is deleted.
                                    for (int iRow = dtChecked.Rows.Count - 1; iRow >= 1; iRow--)
                                    {
                                        dtChecked.Rows[iRow].Delete();
                                    }

                                    dtChecked.AcceptChanges();
                                    dT = dtChecked.DefaultView;
                                }


                            }
                            else if ((SelectRule == SeriellocationRule && SeriesRecordCount == 0) || (
                                SelectRule.Contains(SeriellocationRule) && SeriesRecordCount > 0))
                            {
                                // Series rules, and later rules whose select includes the series,
                                // are put in ascending time order so that their cells line up with
                                // the series.
                                dT.Sort = string.Empty;
                                dT.Sort = "TimePeriod ASC";
                            }
                            else if (SeriellocationRule == TP)
                            {
                                // A TP series also forces ascending order on all other rules, so
                                // the values follow the period order of the series cells.
                                dT.Sort = "TimePeriod ASC";
                            }

                            DataTable displayTable = GetDTUsingSelectRules(dT, SelectRule, SeriellocationRule);
                            // The unshaped rows stay in dT; only the shaped table with its display
                            // columns reaches the sheet.
                            FillExcel(objectInfo.DataSheetName, displayTable, StartCellAddress, ExlWorkBook, FilterRule, SelectRule, SeriellocationRule);
                        }
                    }
                }

                // The comparison is in lower case, so Chart in any case qualifies. The label is
                // placed on the chart of the same name on the Layout sheet.
                if (!bDataValueFound && objectInfo.ObjectType.ToLower() == "chart")
                {
                    ClearChartObject(objectInfo, ExlWorkBook, LayoutSheetName);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Renders one Map_PI object to an image and queues it for SetPolioMapImage. Size and
        /// Position give the picture's width, height and anchor cell. The period comes from
        /// PolioInfoCurrentTimeperiod or from the cell named by the object's TP value, moved back
        /// by GetTimeperiodWhereDataExist. Each cell rule adds one theme. profileId here is an
        /// Area_ID, not an NId.
        /// </summary>
        private void ProcessMapObjectInfo(RulesInfo objectInfo, string profileId, Excel.Workbook ExlWorkBook)
        {
            string SeriellocationRule = string.Empty;
            string StartCellAddress = string.Empty;
            string CellRule = string.Empty;
            string SelectRule = string.Empty;
            string FilterRule = string.Empty;
            string SQLQuery = string.Empty;
            DataView dT = null;
            string SeriesColumn = string.Empty;
            string seriesRef = string.Empty;

            // MapObject variables 
            PolioInfoMapGenerator MapGenerator = null;
            string strTag = string.Empty;
            string strTagValue = string.Empty;
            string strAreaLevel = string.Empty;
            string strtimeperiodId = string.Empty;
            string[] strThemeArray = new string[2];
            string[] strPositionArray = new string[2];
            string strHeight = string.Empty;
            string strWidth = string.Empty;
            string strObject = string.Empty;

            string strxPosition = "0";
            string strYPosition = "0";
            string strFilterTimeperiod = string.Empty;

            MapGenerator = new PolioInfoMapGenerator(dIConnection, dIQueries, profileId);


            // Only the first | splits, so H=240|W=330 gives H=240 and W=330. Each piece is split
            // at its first = and the key compared without case. A missing H or W leaves that value
            // empty, and the conversion at render time throws.
            strThemeArray = objectInfo.Size.Split(DELIMITER_PIPE.ToCharArray(), 2);   // Ex: H=240|W=330| (height width)
            foreach (string tmpstr in strThemeArray)
            {
                strObject = tmpstr;
                if (Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[0]).ToUpper() == "H")
                {
                    strHeight = Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[1]);
                }
                else if (Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[0]).ToUpper() == "W")
                {
                    strWidth = Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[1]);
                }
            }

            // X is the column and Y the row of the cell where the picture's top-left corner goes.
            // Both default to 0, which SetPolioMapImage reads as 1.
            strPositionArray = objectInfo.Position.Split(DELIMITER_PIPE.ToCharArray(), 2);  //Ex: X=320|Y=340|
            foreach (string tmpstr in strPositionArray)
            {
                strObject = tmpstr;
                if (Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[0]).ToUpper() == "X")
                {
                    strxPosition = Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[1]);
                }
                else if (Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[0]).ToUpper() == "Y")
                {
                    strYPosition = Convert.ToString(strObject.Split(DELIMITER_EQUALTO.ToCharArray(), 2)[1]);
                }

            }

            if (String.IsNullOrEmpty(_PolioInfoCurrentTimeperiod))
            {
                if (!String.IsNullOrEmpty(objectInfo.TimePeriod))
                {
                    // The TP value is a Sheet!Cell reference. Without the ! nothing is read and
                    // the period stays empty, and the date conversion in
                    // GetTimeperiodWhereDataExist then throws and fails the profile.
                    string[] strDtSht = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(objectInfo.TimePeriod, "!");
                    if (strDtSht.Length > 1)
                    {
                        strFilterTimeperiod = GetExcelSheetCellValue(ExlWorkBook, strDtSht[0].ToString(), strDtSht[1].ToString());
                    }
                }
            }
            else
            {
                strFilterTimeperiod = _PolioInfoCurrentTimeperiod;
            }

            // The profile's Area_ID is turned into its NId because the data search runs over that
            // area's child areas.
            strFilterTimeperiod = GetTimeperiodWhereDataExist(strFilterTimeperiod, Convert.ToString(GetAreaNIdFromAreaID(profileId)));


            foreach (KeyValuePair<string, string> kvp in objectInfo.DataCellRules)
            {
                StartCellAddress = kvp.Key;
                CellRule = kvp.Value;
                RaiseEventNotifyCurrentRule(kvp.Key + " : " + kvp.Value);
                try
                {

                    // Rule layout: four |-separated parts. The first holds key=tag, the second
                    // key=value, the third key=level (split at its first = so the level text can
                    // itself contain one), and the fourth is the period text passed to AddTheme.
                    // Any missing part throws and is rethrown.
                    strTag = CellRule.Split(DELIMITER_PIPE.ToCharArray())[0].ToString().TrimEnd().Split(DELIMITER_EQUALTO.ToCharArray())[1];
                    if (strTag == CLR_THEME)
                    {

                        strTagValue = CellRule.Split(DELIMITER_PIPE.ToCharArray())[1].ToString().TrimEnd().Split(DELIMITER_EQUALTO.ToCharArray())[1];

                        strAreaLevel = CellRule.Split(DELIMITER_PIPE.ToCharArray())[2].ToString().TrimEnd().Split(DELIMITER_EQUALTO.ToCharArray(), 2)[1];

                        strtimeperiodId = CellRule.Split(DELIMITER_PIPE.ToCharArray())[3].ToString().TrimEnd();


                        // A CLR tag makes a Self theme filtered by the NId of the full period; a
                        // period that isn't found gives -1.
                        MapGenerator.AddTheme(ThemeType.Self, strTagValue, strAreaLevel, DELIMITER_TILT, strtimeperiodId, Convert.ToInt32(GetTimeperiodNId(strFilterTimeperiod)));
                    }
                    else
                    {

                        strTagValue = CellRule.Split(DELIMITER_PIPE.ToCharArray())[1].ToString().TrimEnd().Split(DELIMITER_EQUALTO.ToCharArray())[1];
                        strAreaLevel = CellRule.Split(DELIMITER_PIPE.ToCharArray())[2].ToString().TrimEnd().Split(DELIMITER_EQUALTO.ToCharArray(), 2)[1];

                        strtimeperiodId = CellRule.Split(DELIMITER_PIPE.ToCharArray())[3].ToString().Trim();

                        // Other tags make a Mapping theme filtered by the NId of the period's
                        // first four characters, so 2015.06 uses 2015. A period shorter than four
                        // characters throws.
                        MapGenerator.AddTheme(ThemeType.Mapping, strTagValue, strAreaLevel, DELIMITER_TILT, strtimeperiodId, Convert.ToInt32(GetTimeperiodNId(strFilterTimeperiod.Substring(0, 4))));
                    }


                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            try
            {
                // The image is rendered at the Size width and height. The bytes, position and size
                // are kept until SetPolioMapImage inserts them after the workbook is saved.
                byte[] temp = MapGenerator.GetProfileMapImageBytes(this._ProfileTempFolder, Convert.ToInt32(strWidth), Convert.ToInt32(strHeight));
                MapImageInfoList.Add(new PolioMapImageInfo(temp, Convert.ToDouble(strxPosition), Convert.ToDouble(strYPosition),
                    Convert.ToDouble(strWidth), Convert.ToDouble(strHeight)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks back from timeperiod through at most three periods and returns the one where it
        /// stopped. It tries the text as given, then the prior months as yyyy.MM. For each period
        /// that exists, it loads data for the IUS taken from PolioInfoIUSGId in the area's child
        /// areas. It stops at the first row whose Data_Value is yes (any case) and whose child
        /// Area_ID does not appear in the period text; otherwise it returns the third period.
        /// </summary>
        private string GetTimeperiodWhereDataExist(string timeperiod, string areaNId)
        {
            string strRetTimeperiod = string.Empty;
            Dictionary<int, string> dictareablocknids = new Dictionary<int, string>();
            DataTable dtIUSNIds = null;
            DataView dView = null;

            string sQuery = string.Empty, strTimeperiodIds = string.Empty, strIUSNIds = string.Empty,
                strAreaNIds = string.Empty;
            bool stopMonthWalk = false;
            string strTimeperiodTemp = timeperiod;

            // Text that can't be read as a date throws to the caller, as there is no catch here.
            int iYear = Convert.ToDateTime(timeperiod).Year;
            int iMonth = Convert.ToDateTime(timeperiod).Month;

            // Starting from a January period, the first pass uses the text as given. The second
            // pass finds iMonth at 0, lowers the year and sets month 12, producing year.12, and
            // the third pass gives year.11.
            int iNoofmonths = 3;

            for (int iCnt = 0; iCnt < iNoofmonths; iCnt++)
            {
                //Last three months from given Timeperiod
                if (iCnt > 0)
                {
                    if (iMonth == 0)
                    {
                        iYear -= 1;
                        iMonth = 12;
                    }
                    strTimeperiodTemp = iYear.ToString() + "." + iMonth.ToString().PadLeft(2, '0');
                }
                iMonth -= 1;

                //Checking wheather given Timeperiod or either of prev. timeperiods have data 
                strTimeperiodIds = GetTimeperiodNId(strTimeperiodTemp);

                // The period being tried is the result so far, so a walk that never stops returns
                // the last period tried, even one that doesn't exist.
                strRetTimeperiod = strTimeperiodTemp;

                // Periods that don't exist are skipped without any data query.
                if (strTimeperiodIds != "-1")
                {
                    // Data is searched only in the area's direct children, one level below it.
                    dictareablocknids = GetAreablockNIds(areaNId);

                    foreach (int tempval in dictareablocknids.Keys)
                    {
                        strAreaNIds = (String.IsNullOrEmpty(strAreaNIds)) ? tempval.ToString() : (strAreaNIds + "," + tempval.ToString());
                    }

                    string[] idArray = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(_PolioInfoIUSGId, DELIMITER_TILT);

                    // With fewer than three tilde parts, no IUSNId is looked up and the data query
                    // gets an empty IUS list.
                    if (idArray.Length > 2)
                    {
                        sQuery = dIQueries.IUS.GetIUSNIds("'" + idArray[0].Replace("'", "''") + "_{#}_" + idArray[1].Replace("'", "''") + "_{#}_" + idArray[2].Replace("'", "''") + "'", this.dIConnection.ConnectionStringParameters.ServerType);
                        dtIUSNIds = dIConnection.ExecuteDataTable(sQuery);

                        if (dtIUSNIds.Rows.Count > 0)
                        {
                            strIUSNIds = Convert.ToString(dtIUSNIds.Rows[0]["IUSNId"]);
                        }
                    }

                    sQuery = dIQueries.Data.GetDataByIUSTimePeriodAreaSource(strIUSNIds, strTimeperiodIds, strAreaNIds, string.Empty, GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Selected);

                    dView = dIConnection.ExecuteDataTable(sQuery).DefaultView;

                    foreach (DataRowView drv in dView)
                    {
                        if (Convert.ToString(drv["Data_Value"]).ToLower() == "yes")
                        {
                            // The child NId of the row is mapped back to its Area_ID through the
                            // dictionary from GetAreablockNIds.
                            string iID = dictareablocknids[Convert.ToInt32(drv["Area_NId"])];

                            if (!strRetTimeperiod.Contains(iID))
                            {
                                stopMonthWalk = true;
                                break;
                            }
                        }
                    }

                    if (stopMonthWalk)
                    {
                        break;
                    }
                }
            }

            return strRetTimeperiod;
        }

        /// <summary>
        /// Places each queued map image on the Layout sheet, saving after each. Every image goes
        /// through the same TempMapImage.Png in the temp folder, overwritten each time, because
        /// AddPicture takes a file path. Any failure stops the remaining images silently.
        /// </summary>
        private void SetPolioMapImage(string profilePath, Excel.Workbook ExlWorkBook)
        {
            if (MapImageInfoList != null)
            {
                try
                {
                    foreach (PolioMapImageInfo mapInfo in MapImageInfoList)
                    {
                        // Entries that have no bytes are skipped.
                        if (mapInfo.ImageByteArray != null)
                        {
                            Excel.Worksheet xlProfileSheet = (Excel.Worksheet)ExlWorkBook.Sheets[LayoutSheetName];

                            string strImageFilepath = Path.Combine(this._ProfileTempFolder, "TempMapImage.Png");
                            MemoryStream ms = new MemoryStream(mapInfo.ImageByteArray, true);
                            System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                            img.Save(strImageFilepath, System.Drawing.Imaging.ImageFormat.Png);

                            // Position values are the row (Y) and column (X) of the anchor cell,
                            // with 0 read as 1, so X 3 and Y 10 anchor the picture at the top-left
                            // corner of C10.
                            Excel.Range rg = (Excel.Range)xlProfileSheet.Cells[
                                Convert.ToInt32(mapInfo.YPosition == 0 ? 1 : mapInfo.YPosition),
                                Convert.ToInt32(mapInfo.Xposition == 0 ? 1 : mapInfo.Xposition)];                            

                            // The picture is embedded rather than linked, so the temporary PNG can
                            // be overwritten by the next image. The drawn size scales Width and
                            // Height by separate factors.
                            xlProfileSheet.Shapes.AddPicture(
                                strImageFilepath, Microsoft.Office.Core.MsoTriState.msoFalse,
                                Microsoft.Office.Core.MsoTriState.msoCTrue, Convert.ToSingle(rg.Left), Convert.ToSingle(rg.Top),
                                Convert.ToSingle(mapInfo.Width) *(float)0.75, Convert.ToSingle(mapInfo.Height) * (float)0.70);
                          
                            ExlWorkBook.Save();
                        }
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Replaces the named chart's contents with a No Data label when no rule of its object
        /// returned rows. Only the first chart whose name matches ObjInfo.ChartName, ignoring case,
        /// is changed, and the workbook is then saved.
        /// </summary>
        private void ClearChartObject(RulesInfo ObjInfo, Excel.Workbook ExlWorkBook, string sheetName)
        {
            Excel.Worksheet xlOriginalChartSheet = (Excel.Worksheet)ExlWorkBook.Worksheets[sheetName];
            object paramMissing = Type.Missing;

            Excel.ChartObjects objectsList = (Excel.ChartObjects)xlOriginalChartSheet.ChartObjects(paramMissing);
            foreach (Excel.ChartObject objLoop in objectsList)
            {
                if (string.Compare(objLoop.Name, ObjInfo.ChartName.ToString(), true) == 0)
                {
                    Excel.Chart xlOriginalChart = objLoop.Chart;
                    xlOriginalChart.ChartArea.ClearContents();

                    try
                    {
                        // The box is 70 by 30 and is centred by subtracting half of each size. On
                        // a chart area of 400 by 300 it lands at Left 165, Top 135. Formatting
                        // errors are ignored so that the cleared chart is still saved.
                        Excel.Shape nDataShape = xlOriginalChart.Shapes.AddTextbox
                               (Microsoft.Office.Core.MsoTextOrientation.msoTextOrientationHorizontal, 20, 20, 70, 30);
                        nDataShape.TextFrame.Characters(0, 7).Caption = "No Data";
                        nDataShape.TextFrame.Characters(0, 7).Text = "No Data";
                        nDataShape.TextFrame.Characters(0, 7).Font.Name = "Arial";
                        nDataShape.TextFrame.Characters(0, 7).Font.FontStyle = "Bold";
                        nDataShape.TextFrame.Characters(0, 7).Font.Size = 14;
                        nDataShape.TextFrame.Characters(0, 7).Font.ColorIndex = 48;
                        nDataShape.Left = Convert.ToInt32(xlOriginalChart.ChartArea.Width / 2 - 35);
                        nDataShape.Top = Convert.ToInt32(xlOriginalChart.ChartArea.Height / 2 - 15);
                        nDataShape.Visible = Microsoft.Office.Core.MsoTriState.msoCTrue;
                    }
                    catch (Exception ex)
                    {
                    }

                    ExlWorkBook.Save();
                    break;
                }
            }
        }
        /// <summary>
        /// Writes a shaped table into a data sheet from startcelladdress. A starred address writes
        /// one cell per row, down for B5* and across for B*5. Rows go in order, or, for later rules
        /// with a series reference, beside the series cell whose text matches the row's series
        /// value. An address without a star receives only the first cell of the first row.
        /// </summary>
        private void FillExcel(string SheetName, DataTable dataTable, string startcelladdress,
            Excel.Workbook ExlWorkBook, string filterRule, string selectRule, string seriesColumn)
        {
            int rowNumber = 0, colNumber = 0;
            string startRange = string.Empty;
            // Starred addresses use only this first character as the column, so they are limited
            // to columns A to Z.
            string column = startcelladdress.Substring(0, 1);
            Excel.Range cr;
            string displayValue = string.Empty;
            int columnCount = dataTable.Columns.Count;
            string seriesCell = string.Empty;
            string seriesRef = string.Empty;
            bool dataEntryVertically = false;
            int refColNum = 0, refRowNum = 0;
            string refAlphabet = string.Empty;

            if (dataTable != null)
            {
                Excel.Worksheet xlSheet = (Excel.Worksheet)ExlWorkBook.Worksheets[SheetName];
                // The first table written for an object is a series. Its own series column is
                // cleared so it is written in order instead of matched.
                if (SeriesRecordCount == 0)
                {
                    // The first table of an object fixes SeriesRecordCount, which switches later
                    // tables to matching.
                    SeriesRecordCount = dataTable.Rows.Count;
                    seriesColumn = string.Empty;
                }

                if (startcelladdress.Contains("*"))
                {
                    // B5* gives row 5 with vertical entry. For B*5, the first two characters are
                    // dropped to give row 5, with horizontal entry.
                    if (startcelladdress.EndsWith("*"))
                    {
                        dataEntryVertically = true;
                        startRange = startcelladdress.Substring(1, startcelladdress.Length - 2);
                    }
                    else
                    {
                        startRange = startcelladdress.Substring(2, startcelladdress.Length - 2);
                    }
                    try
                    {
                        // Cells takes the row and column as text here; if the letter form is
                        // rejected, the column number from GetColumnIndex is tried instead.
                        cr = (Excel.Range)xlSheet.Cells[startRange, column];
                    }
                    catch (Exception)
                    {
                        cr = (Excel.Range)xlSheet.Cells[startRange, GetColumnIndex(column).ToString()];
                    }
                    rowNumber = cr.Row;
                    colNumber = cr.Column;
                    // The series reference comes from a $ cell in the filter. Vertical fills use
                    // only its column and scan from this rule's own start row; horizontal fills
                    // use both its column and its row.
                    seriesCell = GetReferredCellAddressFromFilterRule(filterRule, dataEntryVertically, seriesColumn);
                    if (seriesCell.Length > 0)
                    {

                        if (dataEntryVertically)
                        {

                            refAlphabet = seriesCell.Substring(0, 1);
                            refColNum = GetColumnIndex(refAlphabet);
                        }
                        else
                        {

                            refAlphabet = seriesCell.Substring(0, 1);
                            refColNum = GetColumnIndex(refAlphabet);
                            refRowNum = Convert.ToInt32(seriesCell.Substring(1, seriesCell.Length - 1));
                        }
                    }

                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        displayValue = string.Empty;
                        seriesRef = string.Empty;
                        // An empty seriesColumn, as for every object's first table, is contained
                        // in any text, so that table always takes the in-order path.
                        if (selectRule.Contains(seriesColumn))  //Select Rule contains TP and Series is also TP
                        {
                            if (displayValue.Length > 0) displayValue += Environment.NewLine;
                            displayValue += dataTable.Rows[i][DisplayColumns].ToString();
                        }
                        else
                        {
                            if (displayValue.Length > 0) displayValue += Environment.NewLine;
                            displayValue += dataTable.Rows[i][DisplayColumns].ToString();
                            seriesRef = dataTable.Rows[i][SeriesDisplayColumn].ToString();
                        }

                        // In-order writes put row i i cells below or to the right of the start
                        // cell.
                        if (selectRule.Contains(seriesColumn))
                        {
                            if (dataEntryVertically)
                            {
                                xlSheet.Cells[rowNumber + i, colNumber] = displayValue;
                            }
                            else
                            {
                                xlSheet.Cells[rowNumber, colNumber + i] = displayValue;
                            }
                        }
                        else
                        {

                            if (!string.IsNullOrEmpty(seriesCell))
                            {
                                // Other rules are placed by matching their series text against the
                                // cells of the series they refer to, up to its first empty cell, so
                                // each series is bounded by its own rows. A row with no match is not
                                // written.
                                for (int j = 0; ((Excel.Range)(dataEntryVertically ? xlSheet.Cells[rowNumber + j, refColNum] : xlSheet.Cells[refRowNum, refColNum + j])).Value2 != null; j++)
                                {
                                    if (dataEntryVertically)
                                    {
                                        if (((Excel.Range)xlSheet.Cells[rowNumber + j, refColNum]).Value2.ToString() == seriesRef)
                                        {
                                            xlSheet.Cells[rowNumber + j, colNumber] = displayValue;
                                            break;
                                        }

                                    }
                                    else
                                    {

                                        if ((((Excel.Range)xlSheet.Cells[refRowNum, refColNum + j]).Value2).ToString() == seriesRef)
                                        {
                                            xlSheet.Cells[rowNumber, colNumber + j] = displayValue;
                                            break;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                        // Without a series reference, later tables are also
                                        // written in order from the start cell.
                                        if (dataEntryVertically)
                                        {
                                            xlSheet.Cells[rowNumber + i, colNumber] = displayValue;
                                        }
                                        else
                                        {
                                            xlSheet.Cells[rowNumber, colNumber + i] = displayValue;
                                        }
                            }
                        }
                    }
                }
                else
                {
                    int columnNumber = 0;
                    // Plain addresses are split at the first digit: C7 gives C and 7, and AB12
                    // gives AB and 12.
                    if (startcelladdress.Length == 2)
                    {
                        startRange = startcelladdress.Substring(1);
                        column = startcelladdress.Substring(0, 1);
                        columnNumber = GetColumnIndex(column);
                    }
                    else
                    {
                        for (int i = 0; i < startcelladdress.Length; i++)
                        {
                            if (Information.IsNumeric(startcelladdress.Substring(i, 1)))
                            {
                                column = startcelladdress.Substring(0, i);
                                startRange = startcelladdress.Substring(i, startcelladdress.Length - (i));
                                columnNumber = GetColumnIndex(column);
                                break;
                            }
                        }
                    }

                    try
                    {
                        cr = (Excel.Range)xlSheet.Cells[startRange, columnNumber];
                        // An empty table has no row 0 and throws, which is passed on to
                        // ProcessObjectInfo.
                        cr.Value2 = dataTable.Rows[0][0].ToString();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Reduces a query result to display text. The comma list in selectRule names source
        /// columns by token. Those columns are taken and made distinct, and each row's selected
        /// values are joined with line breaks into DisplayColumns. When a series exists,
        /// seriesColumn's tokens go the same way into SeriesDisplayColumn. Any error returns the
        /// table as far as it was built, or null.
        /// </summary>
        private DataTable GetDTUsingSelectRules(DataView completeData, string selectRule, string seriesColumn)
        {
            DataTable dataTable = null;

            int iSRC_RowCount = 0, iSRC_ColCount = 0;
            List<string> lstRetrive = new List<string>();

            int removableColumns = 0;
            int removableSeriesColumns = 0;
            string[] replicator;
            string[] displayNames = new string[1];
            try
            {
                // Mirrors the reset in FillExcel, which runs after this: the first table of an
                // object is shaped without series text.
                if (SeriesRecordCount == 0)
                {
                    seriesColumn = string.Empty;
                }

                //SELECT TimePeriod
                // SELECT TimePeriod,IC_Name

                string[] columnList = selectRule.Split(DELIMITER_COMMA.ToCharArray());

                // All SRC tokens share one IC_Name slot, so the count beyond the first is taken
                // off. SRC_Part1,SRC_Part2,DV has 3 columns and 2 SRC matches, which leaves 3 - 2
                // + 1 = 2 slots.
                removableColumns = columnList.Length;

                if (selectRule.Contains(SRC))
                {
                    iSRC_RowCount = Regex.Matches(selectRule, SRC).Count;
                    removableColumns = removableColumns - iSRC_RowCount + 1;
                }

                // The slots only decide which source columns count toward the display text; the
                // joined order follows the retrieved table's columns.
                replicator = new string[removableColumns];

                if (columnList.Length > 0)
                {
                    if (string.IsNullOrEmpty(seriesColumn))
                    {
                    }
                    else
                    {
                        //SELECT TimePeriod
                        //SELECT TimePeriod,IC_Name
                        string[] seriesSelectColumns = seriesColumn.Split(DELIMITER_COMMA.ToCharArray());

                        // Series tokens are counted the same way, with SRC variants collapsed into
                        // one slot.
                        removableSeriesColumns = seriesSelectColumns.Length;

                        if (seriesColumn.Contains(SRC))
                        {
                            iSRC_ColCount = Regex.Matches(seriesColumn, SRC).Count;
                            removableSeriesColumns = removableSeriesColumns - iSRC_ColCount + 1;
                        }
                        displayNames = new string[removableSeriesColumns];

                        // As for the select columns below: the next free slot, one for all SRC variants.
                        for (int j = 0; j < seriesSelectColumns.Length; j++)
                        {
                            int slot = Array.IndexOf(displayNames, null);
                            if (seriesSelectColumns[j].ToString().Trim() == TP)
                            {
                                if (!lstRetrive.Contains("TimePeriod"))
                                {
                                    lstRetrive.Add("TimePeriod");
                                }
                                displayNames[slot] = "TimePeriod";
                            }
                            else if (seriesSelectColumns[j].ToString().Trim() == SGV)
                            {
                                if (!lstRetrive.Contains("Subgroup_Val"))
                                {
                                    lstRetrive.Add("Subgroup_Val");
                                }
                                displayNames[slot] = "Subgroup_Val";
                            }
                            else if (seriesSelectColumns[j].ToString().Trim() == Ind)
                            {
                                if (!lstRetrive.Contains("Indicator_Name"))
                                {
                                    lstRetrive.Add("Indicator_Name");
                                }
                                displayNames[slot] = "Indicator_Name";
                            }
                            else if (seriesSelectColumns[j].ToString().Trim() == Unit)
                            {
                                if (!lstRetrive.Contains("Unit_Name"))
                                {
                                    lstRetrive.Add("Unit_Name");
                                }
                                displayNames[slot] = "Unit_Name";
                            }
                            else if (seriesSelectColumns[j].ToString().Trim() == Area)
                            {
                                if (!lstRetrive.Contains("Area_Name"))
                                {
                                    lstRetrive.Add("Area_Name");
                                }
                                displayNames[slot] = "Area_Name";
                            }
                            else if (seriesSelectColumns.ToString().Trim() == SGV)
                            {
                                if (!lstRetrive.Contains("Subgroup_Val"))
                                {
                                    lstRetrive.Add("Subgroup_Val");
                                }
                                displayNames[slot] = "Subgroup_Val";
                            }
                            else if (seriesSelectColumns[j].ToString().Trim() == SRC || seriesSelectColumns[j].ToString().Trim() == SRC_Part1 ||
                                seriesSelectColumns[j].ToString().Trim() == SRC_Part2 || seriesSelectColumns[j].ToString().Trim() == SRC_Part3)
                            {
                                if (!lstRetrive.Contains("IC_Name"))
                                {
                                    lstRetrive.Add("IC_Name");
                                }
                                if (Array.IndexOf(displayNames, "IC_Name") < 0) displayNames[slot] = "IC_Name";
                            }
                        }
                    }

                    // Each column takes the next free slot. The SRC variants share the one IC_Name slot, so
                    // a column after them, such as DV in "SRC_Part1,SRC_Part2,DV", still gets its own.
                    for (int i = 0; i < columnList.Length; i++)
                    {
                        int slot = Array.IndexOf(replicator, null);
                        if (columnList[i].ToString() == TP)
                        {
                            if (!lstRetrive.Contains("TimePeriod"))
                            {
                                lstRetrive.Add("TimePeriod");
                            }
                            replicator[slot] = "TimePeriod";
                        }
                        if (columnList[i].ToString() == DV)
                        {
                            if (!lstRetrive.Contains("Data_Value"))
                            {
                                lstRetrive.Add("Data_Value");
                            }
                            replicator[slot] = "Data_Value";
                        }
                        if (columnList[i].ToString() == Ind)
                        {
                            if (!lstRetrive.Contains("Indicator_Name"))
                            {
                                lstRetrive.Add("Indicator_Name");
                            }
                            replicator[slot] = "Indicator_Name";
                        }
                        if (columnList[i].ToString() == Area)
                        {
                            if (!lstRetrive.Contains("Area_Name"))
                            {
                                lstRetrive.Add("Area_Name");
                            }
                            replicator[slot] = "Area_Name";
                        }
                        if (columnList[i].ToString() == Unit)
                        {
                            if (!lstRetrive.Contains("Unit_Name"))
                            {
                                lstRetrive.Add("Unit_Name");
                            }
                            replicator[slot] = "Unit_Name";
                        }
                        if (columnList[i].ToString() == SGV)
                        {
                            if (!lstRetrive.Contains("Subgroup_Val"))
                            {
                                lstRetrive.Add("Subgroup_Val");
                            }
                            replicator[slot] = "Subgroup_Val";
                        }
                        if (columnList[i].ToString() == SRC || columnList[i].ToString() == SRC_Part1 ||
                            columnList[i].ToString() == SRC_Part2 || columnList[i].ToString() == SRC_Part3)
                        {
                            if (!lstRetrive.Contains("IC_Name"))
                            {
                                lstRetrive.Add("IC_Name");
                            }
                            if (Array.IndexOf(replicator, "IC_Name") < 0) replicator[slot] = "IC_Name";
                        }
                    }

                    //NOTE: ALWAYS PASS TRUE VALUE TO REMOVE DUPLICATE RECORDS - OTHERWISE DUPLICATE RECORDS ARE GENERATED FOR
                    //ALL TYPES OF PROFILES - BECAUSE THE QUERY DOES NOT CONTAIN DISTINCT KEYWORD.
                    if (lstRetrive.Count == 1 && lstRetrive[0] == "Data_Value")
                    {
                        //Always pass false as this is giving incorrect output for DataValue
                        dataTable = completeData.ToTable(false, lstRetrive.ToArray());
                    }
                    else
                    {
                        // A lone Data_Value column above keeps equal values from different rows,
                        // because distinct would merge them and shorten the run of written cells.
                        dataTable = completeData.ToTable(true, lstRetrive.ToArray());
                    }


                    // Select tokens that name SRC parts replace each row's IC_Name with only those
                    // pieces.
                    if (selectRule.Contains(SRC_Part1) || selectRule.Contains(SRC_Part2) || selectRule.Contains(SRC_Part3))
                    {

                        bool bSrc_Part1 = false;
                        bool bSrc_Part2 = false;
                        bool bSrc_Part3 = false;

                        int intNo = 0;
                        string strId = string.Empty;

                        // intNo ends at the highest part requested, which sets the fewest pieces a
                        // name must have to be rewritten.
                        if (selectRule.Contains(SRC_Part1))
                        {
                            bSrc_Part1 = true;
                            intNo = 0;
                        }
                        if (selectRule.Contains(SRC_Part2))
                        {
                            bSrc_Part2 = true;
                            intNo = 1;
                        }
                        if (selectRule.Contains(SRC_Part3))
                        {
                            bSrc_Part3 = true;
                            intNo = 2;
                        }

                        // Rows whose IC_Name has no more pieces than intNo are left unchanged.
                        // With SRC_Part1 and SRC_Part3, ABC_2010_Survey becomes ABC,Survey.
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            string[] k = dataTable.Rows[i]["IC_Name"].ToString().Split("_".ToCharArray());

                            strId = string.Empty;
                            if (intNo < k.Length)
                            {
                                if (bSrc_Part1)
                                {
                                    if (strId.Length == 0)
                                    {
                                        strId = k[0].ToString().Trim();
                                    }
                                    else
                                    {
                                        strId = strId + "," + k[0].ToString().Trim();
                                    }
                                }

                                if (bSrc_Part2)
                                {
                                    if (strId.Length == 0)
                                    {
                                        strId = k[1].ToString().Trim();
                                    }
                                    else
                                    {
                                        strId = strId + "," + k[1].ToString().Trim();
                                    }
                                }

                                if (bSrc_Part3)
                                {
                                    if (strId.Length == 0)
                                    {
                                        strId = k[2].ToString().Trim();
                                    }
                                    else
                                    {
                                        strId = strId + "," + k[2].ToString().Trim();
                                    }
                                }

                                dataTable.Rows[i]["IC_Name"] = strId;
                            }
                        }
                    }


                    // Series tokens get the same treatment, applied to the IC_Name text the select
                    // pass may already have rewritten.
                    if (seriesColumn.Contains(SRC_Part1) || seriesColumn.Contains(SRC_Part2) || seriesColumn.Contains(SRC_Part3))
                    {

                        bool bSrc_Part1 = false;
                        bool bSrc_Part2 = false;
                        bool bSrc_Part3 = false;

                        int intNo = 0;
                        string strId = string.Empty;

                        if (seriesColumn.Contains(SRC_Part1))
                        {
                            bSrc_Part1 = true;
                            intNo = 0;
                        }
                        if (seriesColumn.Contains(SRC_Part2))
                        {
                            bSrc_Part2 = true;
                            intNo = 1;
                        }
                        if (seriesColumn.Contains(SRC_Part3))
                        {
                            bSrc_Part3 = true;
                            intNo = 2;
                        }

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            string[] k = dataTable.Rows[i]["IC_Name"].ToString().Split("_".ToCharArray());

                            strId = string.Empty;
                            if (intNo < k.Length)
                            {
                                if (bSrc_Part1)
                                {
                                    if (strId.Length == 0)
                                    {
                                        strId = k[0].ToString().Trim();
                                    }
                                    else
                                    {
                                        strId = strId + "," + k[0].ToString().Trim();
                                    }
                                }

                                if (bSrc_Part2)
                                {
                                    if (strId.Length == 0)
                                    {
                                        strId = k[1].ToString().Trim();
                                    }
                                    else
                                    {
                                        strId = strId + "," + k[1].ToString().Trim();
                                    }
                                }

                                if (bSrc_Part3)
                                {
                                    if (strId.Length == 0)
                                    {
                                        strId = k[2].ToString().Trim();
                                    }
                                    else
                                    {
                                        strId = strId + "," + k[2].ToString().Trim();
                                    }
                                }

                                dataTable.Rows[i]["IC_Name"] = strId;
                            }
                        }
                    }



                    // When no series exists only DisplayColumns is added, so the first table of an
                    // object has no SeriesDisplayColumn, and FillExcel never reads it there.
                    DataTable FinaldataTable = new DataTable();

                    if (removableColumns > 0)
                    {
                        FinaldataTable.Columns.Add(DisplayColumns);
                    }
                    if (removableSeriesColumns > 0)
                    {
                        FinaldataTable.Columns.Add(SeriesDisplayColumn);
                    }

                    // Values are joined in the retrieved table's column order, which is the order
                    // the tokens were first met, with series tokens first. With a TP series and a
                    // select of DV,TP, a row shows the period above the value.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string strSeriesDC = string.Empty;
                        DataRow dRow = FinaldataTable.NewRow();

                        // A value is appended only when its column was named in the select, so
                        // columns retrieved only for the series stay out of the display text.
                        for (int j = 0; j < dataTable.Columns.Count; j++)
                        {
                            //Retrive Display Values 
                            for (int k = 0; k < replicator.Length; k++)
                            {
                                if (dataTable.Columns[j].ColumnName == replicator[k].ToString())
                                {
                                    if (dRow[DisplayColumns].ToString().Length == 0)
                                    {
                                        dRow[DisplayColumns] = dataTable.Rows[i][j].ToString();
                                    }
                                    else
                                    {
                                        dRow[DisplayColumns] = dRow[DisplayColumns].ToString().Trim() + Environment.NewLine
                                            + dataTable.Rows[i][j].ToString().Trim();
                                    }
                                }
                            }

                            //Retrive Display Values for Series Columns
                            if (removableSeriesColumns > 0)
                            {
                                for (int k = 0; k < displayNames.Length; k++)
                                {
                                    if (dataTable.Columns[j].ColumnName == displayNames[k].ToString())
                                    {
                                        if (strSeriesDC.Length == 0)
                                        {
                                            strSeriesDC = dataTable.Rows[i][j].ToString();
                                        }
                                        else
                                        {
                                            strSeriesDC = strSeriesDC + Environment.NewLine +
                                                dataTable.Rows[i][j].ToString();
                                        }
                                    }
                                }

                                dRow[SeriesDisplayColumn] = strSeriesDC;
                            }
                        }
                        FinaldataTable.Rows.Add(dRow);
                    }

                    if (FinaldataTable != null && FinaldataTable.Rows.Count > 0)
                    {
                        dataTable = FinaldataTable;

                    }
                }
            }
            catch (Exception ex)
            {
            }

            return dataTable;
        }

        /// <summary>
        /// Builds the data query for one rule from the object's properties and the rule's filter
        /// part. The object gives the starting IUS, area and source. Filter parts, separated by |,
        /// add IUS, source and period ids and replace the area list. Every list is a comma string
        /// of NIds, with -1 for names that weren't found. Any failure returns an empty string,
        /// which ProcessObjectInfo treats as no data.
        /// </summary>
        private string GetSqlQuery(RulesInfo objectInfo, string kvp_Value, string profileId, Excel.Workbook ExlWorkBook)
        {
            string SQLQuery = string.Empty;          
            string strIUSNIds = string.Empty;
            string strsourceIds = string.Empty;
            string strAreaIds = string.Empty;
            string strTimeperiodIds = string.Empty;
            string strFilterRule = string.Empty;
            string strTimeperiod = string.Empty;
            bool bInitiateSetting = true;

            try
            {
                // Currently only the filterrule is making difference in Query
                strFilterRule = kvp_Value.Split(DELIMITER_HYPHEN.ToCharArray(), 2)[1].ToString().Trim();

                // The object's IUS GIds start the IUS list; filter IUS parts are added after them.
                if (!String.IsNullOrEmpty(objectInfo.IUSGId))
                {
                    strIUSNIds = GetIUSNIdsFromIUSGIds(objectInfo.IUSGId);
                }

                // This lookup's result is not used; periods enter the query only through TP parts
                // of the filter.
                if (!String.IsNullOrEmpty(objectInfo.TimePeriod))
                {
                    int iTimeperiodNidtmp = GetTimeperiodNIdFromTP(objectInfo.TimePeriod);
                }

                if (!String.IsNullOrEmpty(objectInfo.Area)) // Exclusively for Indicator Privacy Profile
                {
                    // AreaProfile and PI_AreaBlock stand for the profile's own area. A numeric id
                    // is used as the NId as it is, and any other id is looked up as an Area_ID.
                    // Any other Area value is itself an Area_ID.
                    if (objectInfo.Area == AreaProfile || objectInfo.Area == "PI_AreaBlock")
                    {
                        if (Information.IsNumeric(profileId))
                        {
                            strAreaIds = profileId;
                        }
                        else
                        {
                            strAreaIds = GetAreaNIdFromAreaID(profileId).ToString();
                        }
                    }
                    else
                    {
                        strAreaIds = GetAreaNIdFromAreaID(objectInfo.Area).ToString();
                    }
                }

                // The object's source name starts the source list; a name that isn't found adds
                // -1.
                if (!String.IsNullOrEmpty(objectInfo.SourceName))
                {
                    int sourceNId = -1;
                    sourceNId = GetSourceNIdFromSourceName(Convert.ToString(objectInfo.SourceName).Trim());
                    if (string.IsNullOrEmpty(strsourceIds))
                    {
                        strsourceIds = sourceNId.ToString();
                    }
                    else
                    {
                        strsourceIds = strsourceIds + "," + sourceNId.ToString();
                    }
                }

                if (strFilterRule.Length != 0)
                {
                    string[] KeyValues = strFilterRule.Split(DELIMITER_PIPE.ToCharArray());

                    // For IUS=a~b~c|Area=X|TP=TPH_2015 the three parts are handled in order. A
                    // part without = has no value at index 1 and makes the whole query empty.
                    for (int i = 0; i < KeyValues.Length; i++)
                    {
                        string strData = KeyValues[i].ToString().Trim();
                        string[] kvp;

                        // Parsing for IUS
                        kvp = strData.Split(DELIMITER_EQUALTO.ToCharArray());

                        // Keys are matched with Contains, so any key containing IUS counts.
                        if (kvp[0].ToString().Contains(IUS) == true)
                        {
                            if (strIUSNIds.Length == 0)
                            {
                                strIUSNIds = GetIUSNIdsFromIUSGIds(kvp[1].ToString().Trim());
                            }
                            else
                            {
                                strIUSNIds += "," + GetIUSNIdsFromIUSGIds(kvp[1].ToString().Trim());
                            }
                        }

                        // Parsing for Areas
                        if (kvp[0].ToString().Contains(Area) == true)
                        {
                            // The first Area part clears the object's area so that the filter's
                            // areas replace it; later Area parts add to the list.
                            if (bInitiateSetting == true)
                            {
                                strAreaIds = string.Empty;
                                bInitiateSetting = false;
                            }
                            string strAreaNId = string.Empty;
                            // Area Region means the parent of the profile area. A numeric id is
                            // taken as an NId, and any other id as an Area_ID.
                            if (kvp[1].ToString() == "Area Region")
                            {
                                //Prfile Area Id arised, use Parent Area Nid as Required
                                if (Information.IsNumeric(profileId))
                                {
                                    strAreaNId = GetParentAreaNIdFromAreaNID(profileId).ToString();//Indicator Privacy AreaProfile / GeoCoverageTable
                                }
                                else
                                {
                                    strAreaNId = GetParentAreaNIdFromAreaID(profileId).ToString();
                                }
                            }
                            else if (kvp[0].ToString() == "AreaLevel")
                            {
                                // The key AreaLevel is also caught by the Area test above. The
                                // whole part, such as AreaLevel=District, goes to
                                // GetAreaNidByAreaLevel.
                                strAreaNId = GetAreaNidByAreaLevel(profileId, KeyValues[i].ToString()); //Indicator Privacy AreaProfile
                            }
                            else
                            {
                                // Any other value is a comma list of Area_IDs, each turned into
                                // its NId or -1.
                                strAreaNId = GetAreaNIdsFromAreaID(kvp[1].ToString().Trim());
                            }

                            if (string.IsNullOrEmpty(strAreaIds))
                            {
                                strAreaIds = strAreaNId;
                            }
                            else
                            {
                                strAreaIds += "," + strAreaNId;
                            }
                        }

                        // Parsing for TimePeriod
                        if (kvp[0].ToString().Contains(TP) == true)
                        {
                            // The first TP part reads $ cell references from the data sheet; later
                            // TP parts read them from the object sheet.
                            if (string.IsNullOrEmpty(strTimeperiodIds))
                            {
                                strTimeperiodIds = GetTimeperiodNIdsFromFilterTP(kvp[1].ToString().Trim(), 
                                    objectInfo.DataSheetName, ExlWorkBook);
                            }
                            else
                            {
                                string strTimeperiodIdstest = GetTimeperiodNIdsFromFilterTP(kvp[1].ToString().Trim(), objectInfo.ObjectSheetName, ExlWorkBook);
                                if (!String.IsNullOrEmpty(strTimeperiodIdstest))
                                {
                                    strTimeperiodIds += "," + GetTimeperiodNIdsFromFilterTP(kvp[1].ToString().Trim(), objectInfo.ObjectSheetName, ExlWorkBook);
                                }
                            }
                        }

                        // Parsing for Source
                        if (kvp[0].ToString().Contains(SRC) == true)
                        {
                            // Filter sources are added after the object's own source.
                            if (string.IsNullOrEmpty(strsourceIds))
                            {
                                strsourceIds = Convert.ToString(GetSourceNIdFromSourceName(kvp[1].ToString().Trim()));
                            }
                            else
                            {
                                strsourceIds += "," + Convert.ToString(GetSourceNIdFromSourceName(kvp[1].ToString().Trim()));
                            }
                        }
                    }
                }

                SQLQuery = dIQueries.Data.GetDataByIUSTimePeriodAreaSource(strIUSNIds, strTimeperiodIds, strAreaIds, strsourceIds, GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Selected);
            }
            catch (Exception ex)
            {
            }
            return SQLQuery;
        }

        /// <summary>
        /// Resolves an AreaLevel=&lt;name&gt; filter part to one Area_NId relative to the profile
        /// area. That is the ancestor at that level when the level number is smaller than the
        /// profile's, the first descendant returned when it is larger, and the profile area itself
        /// when equal. The level name is matched lowercased. Returns an empty string when the part
        /// doesn't start with arealevel, a lookup finds nothing, or profileId isn't numeric.
        /// </summary>
        private string GetAreaNidByAreaLevel(string profileId, string kvp_Value)
        {
            string strAreaNids = string.Empty;
            string sqlQuery = string.Empty;

            try
            {

                string strAreaLevelInRule_profileArea = string.Empty;
                string strAreaLevelInRuleNames = string.Empty;
                int iAreaLevelInRule = -1;
                string strAreaNIDtmp = string.Empty;

                string TextToCheck = ("AreaLevel").ToLower().Trim();
                int iAreaLevelInPfofile = -1;
                DataTable dtAreaDetails = null;


                if (kvp_Value.ToLower().Trim().StartsWith(TextToCheck))
                {

                    #region Get Area From Higher Level respectively
                    // The prefix arealevel= is removed from the lowercased part, so
                    // AreaLevel=District asks for district.
                    strAreaLevelInRuleNames = (kvp_Value.ToLower().Trim()).Replace(TextToCheck + "=", "");

                    //get the area_level
                    sqlQuery = dIQueries.Area.GetAreaLevel( GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Text, 
                        "'" + GaltaRio.Lib.DI_LibBAL.Utility.DICommon.RemoveQuotes(strAreaLevelInRuleNames) + "'");

                    dtAreaDetails = dIConnection.ExecuteDataTable(sqlQuery);

                    if (dtAreaDetails.Rows.Count > 0)
                    {
                        iAreaLevelInRule = Convert.ToInt32(dtAreaDetails.Rows[0]["Area_Level"]);
                        // A level number of 0 or less, or a level not found, ends the lookup with
                        // an empty result.
                        if (iAreaLevelInRule > 0)
                        {
                            sqlQuery = dIQueries.Area.GetArea(  
                                GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NId, profileId.ToString());

                            dtAreaDetails = dIConnection.ExecuteDataTable(sqlQuery);

                            if (dtAreaDetails.Rows.Count > 0)
                            {
                                iAreaLevelInPfofile = Convert.ToInt32(dtAreaDetails.Rows[0]["Area_Level"]);
                                strAreaNIDtmp = Convert.ToString(dtAreaDetails.Rows[0]["Area_NId"]);
                            }

                            // A non-numeric profileId throws here, and the catch returns the empty
                            // string.
                            int iProfileAreaId = Convert.ToInt32(profileId);


                            // case1 -> requested level is higher than the profile area level
                            // case2 -> requested level is lower than the profile area level
                            // case3 -> same level as the profile area
                            if (iAreaLevelInPfofile > 0)
                            {
                                if (iAreaLevelInRule < iAreaLevelInPfofile)
                                {
                                    //case 1
                                    sqlQuery = dIQueries.Area.GetParentAreaByChildNId(iProfileAreaId, iAreaLevelInPfofile, iAreaLevelInRule);

                                    dtAreaDetails = dIConnection.ExecuteDataTable(sqlQuery);

                                    if (dtAreaDetails.Rows.Count > 0)
                                    {
                                        strAreaNids = Convert.ToString(dtAreaDetails.Rows[0]["Area_NId"]);
                                    }
                                }
                                else if (iAreaLevelInRule > iAreaLevelInPfofile)
                                {
                                    //case 2  
                                    sqlQuery = dIQueries.Area.GetAreaByParentNId(iProfileAreaId, iAreaLevelInPfofile, iAreaLevelInRule);

                                    dtAreaDetails = dIConnection.ExecuteDataTable(sqlQuery);

                                    if (dtAreaDetails.Rows.Count > 0)
                                    {
                                        strAreaNids = Convert.ToString(dtAreaDetails.Rows[0]["Area_NId"]);
                                    }

                                }
                                else
                                {
                                    //case 3  
                                    strAreaNids = strAreaNIDtmp;
                                }
                            }
                        }
                    }


                    #endregion
                }
            }
            catch (Exception ex1)
            {

            }

            return strAreaNids;
        }

        /// <summary>
        /// Turns a comma list of tilde-separated GIds into a comma list of IUSNIds. Each ~ becomes
        /// _{#}_ and each item is quoted with doubled quotes, so a~b~c is looked up as
        /// 'a_{#}_b_{#}_c'. If no rows come back, the result is -1.
        /// </summary>
        private string GetIUSNIdsFromIUSGIds(string IUSGIds)
        {
            string strRetIUSNId = string.Empty;
            // Empty entries are removed, so a trailing comma adds nothing.
            string[] IUSGIdArray = IUSGIds.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < IUSGIdArray.Length; i++)
            {
                IUSGIdArray[i] = IUSGIdArray[i].Replace(DELIMITER_TILT, "_{#}_");
                IUSGIdArray[i] = "'" + IUSGIdArray[i].Replace("'", "''") + "'";
            }

            string mySQL = dIQueries.IUS.GetIUSNIds(string.Join(",", IUSGIdArray), dIConnection.ConnectionStringParameters.ServerType);
            DataTable dRows = dIConnection.ExecuteDataTable(mySQL);

            for (int i = 0; i < dRows.Rows.Count; i++)
            {
                // Each id is added with a leading comma, which is cut off below; two rows 4 and 9
                // give ,4,9 and then 4,9.
                strRetIUSNId = strRetIUSNId + "," + dRows.Rows[i]["IUSNId"].ToString();
            }

            if (strRetIUSNId.Length > 0)
            {
                strRetIUSNId = strRetIUSNId.Substring(1);
            }
            else
            {
                strRetIUSNId = "-1";
            }

            return strRetIUSNId;
        }

        /// <summary>
        /// Looks up each comma-separated Area_ID in turn. Ids that aren't found stay in the list as
        /// -1, so with two ids where only the first is known and its NId is 12, the result is
        /// 12,-1.
        /// </summary>
        private string GetAreaNIdsFromAreaID(string filterRule)
        {
            string retAreaNId = string.Empty;

            if (filterRule.Length != 0)
            {
                string[] arr = filterRule.Split(",".ToCharArray());
                for (int i = 0; i < arr.Length; i++)
                {
                    int j = GetAreaNIdFromAreaID(arr[i].ToString());
                    if (retAreaNId.Length == 0)
                    {
                        retAreaNId = j.ToString();
                    }
                    else
                    {
                        retAreaNId = retAreaNId + "," + j.ToString();
                    }
                }
            }
            return retAreaNId;
        }

        /// <summary>
        /// Returns the first matching area's NId, or -1 when none matches; database errors are not
        /// caught here.
        /// </summary>
        private int GetAreaNIdFromAreaID(string areaID)
        {
            int rAreaNId = -1;
            string sql = string.Empty;
            DataTable dt = null;

            sql = dIQueries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Id, "'" + Convert.ToString(areaID).Replace("'", "''") + "'");
            dt = dIConnection.ExecuteDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                rAreaNId = Convert.ToInt32(dt.Rows[0]["Area_NId"]);
            }

            return rAreaNId;
        }

        /// <summary>
        /// Parent NId of the area with this Area_ID, or -1 when none matches.
        /// </summary>
        private int GetParentAreaNIdFromAreaID(string areaID)
        {
            int rAreaNId = -1;
            string sql = string.Empty;
            DataTable dt = null;

            sql = dIQueries.Area.GetArea(
                GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Id, "'" + Convert.ToString(areaID).Replace("'", "''") + "'");

            dt = dIConnection.ExecuteDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                rAreaNId = Convert.ToInt32(dt.Rows[0]["Area_Parent_NId"]);
            }
            return rAreaNId;
        }

        /// <summary>
        /// The same parent lookup, keyed by Area_NId instead of Area_ID.
        /// </summary>
        private int GetParentAreaNIdFromAreaNID(string areaNID)
        {
            int rAreaNId = -1;
            string sql = string.Empty;

            sql = dIQueries.Area.GetArea(
                GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NId,
                areaNID);
            DataTable dt = dIConnection.ExecuteDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                rAreaNId = Convert.ToInt32(dt.Rows[0]["Area_Parent_NId"]);
            }
            return rAreaNId;
        }
        /// <summary>
        /// Returns the comma-separated Area_IDs of the child areas of areaNId that have a yes data
        /// value, in any case, for the IUS taken from PolioInfoIUSGId, in the given period or the
        /// five months before it. An id already contained in the list text is not added again.
        /// Errors are traced, and the list built so far is returned.
        /// </summary>
        private string GetBlocksAreaIDFromAreaID(string areaNId, string timeperiod)
        {
            string retAreaNIds = string.Empty;

            string strAreaLevel = "0", strAreaId = "0", sql = string.Empty;
            DataTable dt = null;

            bool bBreak = false;
            Dictionary<int, string> dictareablocknids = new Dictionary<int, string>();
            DataTable dtIUSNIds = null;
            DataView dView = null;

            string sQuery = string.Empty, strTimeperiodIds = string.Empty, strIUSNIds = string.Empty,
                strAreaNIds = string.Empty;
            string strTimeperiodTemp = string.Empty;
            try
            {

                strTimeperiodTemp = timeperiod;
                int iYear = Convert.ToDateTime(timeperiod).Year;
                int iMonth = Convert.ToDateTime(timeperiod).Month;

                // Builds six period ids: the given text first, then the previous five months as
                // yyyy.MM, with January rolling back to December of the year before. Periods that
                // don't exist add -1 to the list.
                for (int iCnt = 0; iCnt < 6; iCnt++)
                {
                    if (iCnt > 0)
                    {
                        if (iMonth == 0)
                        {
                            iYear -= 1;
                            iMonth = 12;
                        }
                        strTimeperiodTemp = iYear.ToString() + "." + iMonth.ToString().PadLeft(2, '0');
                    }
                    strTimeperiodIds += (string.IsNullOrEmpty(strTimeperiodIds) ? GetTimeperiodNId(strTimeperiodTemp) : ("," + GetTimeperiodNId(strTimeperiodTemp)));
                    iMonth -= 1;
                }

                // Only the direct children of the area, one level below it, are searched.
                dictareablocknids = GetAreablockNIds(areaNId);

                foreach (int tempval in dictareablocknids.Keys)
                {
                    strAreaNIds = (String.IsNullOrEmpty(strAreaNIds)) ? tempval.ToString() : (strAreaNIds + "," + tempval.ToString());

                }

                // Same IUS lookup as GetTimeperiodWhereDataExist; with fewer than three tilde
                // parts the IUS list stays empty.
                string[] idArray = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(_PolioInfoIUSGId, DELIMITER_TILT);
                
                if (idArray.Length > 2)
                {
                    sql = dIQueries.IUS.GetIUSNIds("'" + idArray[0].Replace("'", "''") + "_{#}_" + idArray[1].Replace("'", "''") + "_{#}_" + idArray[2].Replace("'", "''") + "'", dIConnection.ConnectionStringParameters.ServerType);   
                    dtIUSNIds = dIConnection.ExecuteDataTable(sql);

                    if (dtIUSNIds.Rows.Count > 0)
                    {
                        strIUSNIds = Convert.ToString(dtIUSNIds.Rows[0]["IUSNId"]);
                    }
                }


                sql = dIQueries.Data.GetDataByIUSTimePeriodAreaSource(strIUSNIds, strTimeperiodIds, strAreaNIds, string.Empty, GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Selected);


                dView = dIConnection.ExecuteDataTable(sql).DefaultView;




                foreach (DataRowView drv in dView)
                {

                    // Only rows whose Data_Value reads yes, in any case, count as the block having
                    // data.
                    if (Convert.ToString(drv["Data_Value"]).ToLower() == "yes")
                    {
                        string iID = dictareablocknids[Convert.ToInt32(drv["Area_NId"])];

                        if (!retAreaNIds.Contains(iID))
                        {
                            retAreaNIds = (String.IsNullOrEmpty(retAreaNIds)) ? iID : (retAreaNIds + "," + dictareablocknids[Convert.ToInt32(drv["Area_NId"])]);
                        }
                    }


                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
            }


            return retAreaNIds;

        }
        /// <summary>
        /// For Polio Info. Areablock based Area profile
        /// </summary>
        /// <param name="areaNId"></param>
        /// <returns></returns>
        private Dictionary<int, string> GetAreablockNIds(string areaNId)
        {
            // Maps each child one level below the area to its Area_ID, keyed by Area_NId; a
            // duplicate NId keeps its first Area_ID. If areaNId matches nothing, level and NId
            // stay 0, and the children of NId 0 at level 1 are asked for instead.
            Dictionary<int, string> dictAreaBlockNIds = new Dictionary<int, string>();

            string strAreaLevel = "0", strAreaId = "0", sqlQuery = string.Empty;
            DataTable dtblArea = null;
            DataTable dt = null;

            sqlQuery = dIQueries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NId, areaNId);

            dtblArea = dIConnection.ExecuteDataTable(sqlQuery);

            if (dtblArea.Rows.Count > 0)
            {
                strAreaLevel = Convert.ToString(dtblArea.Rows[0]["Area_Level"]);
                strAreaId = Convert.ToString(dtblArea.Rows[0]["Area_NId"]);
            }
            // A null Area_Level converts to an empty string and skips the child lookup, leaving
            // the dictionary empty.
            if (!String.IsNullOrEmpty(strAreaLevel))
            {
                sqlQuery = dIQueries.Area.GetAreaByParentNId(
                    Convert.ToInt32(strAreaId), //Area_NId
                    Convert.ToInt32(strAreaLevel), //Area_Level
                    Convert.ToInt32(strAreaLevel) + 1); // To_Area_Level
                dt = dIConnection.ExecuteDataTable(sqlQuery);

                foreach (DataRow dr in dt.Rows)
                {
                    if (!dictAreaBlockNIds.ContainsKey(Convert.ToInt32(dr["Area_NId"])))
                    {
                        dictAreaBlockNIds.Add(Convert.ToInt32(dr["Area_NId"]), Convert.ToString(dr["Area_ID"]));
                    }
                }
            }
            return dictAreaBlockNIds;
        }

        /// <summary>
        /// Turns a comma list of time tokens into a comma list of TimePeriod_NIds. TPH_ adds one
        /// period. A $ cell reference adds the period read from that cell on dataSheetName, or -1
        /// for an empty cell. TPA, MRT and starred references add nothing. TPAE_ replaces
        /// everything gathered so far with all other periods, and TR_ appends the periods between
        /// its bounds. Tokens are tested with Contains, so one token can match more than one test.
        /// </summary>
        private string GetTimeperiodNIdsFromFilterTP(string filterRule, string dataSheetName, 
            Excel.Workbook ExlWorkBook)
        {
            string retTimeperiodNId = string.Empty;
            string sql = string.Empty;

            if (filterRule.Length != 0)
            {
                string[] arr = filterRule.ToString().Split(",".ToCharArray());

                for (int i = 0; i < arr.Length; i++)
                {
                    // TPA adds nothing, so a filter made only of TPA gives an empty period list.
                    if (string.Compare(arr[i].ToString().Trim(), TPA, true) == 0)  //Case insensitive
                    {
                        //Do Nothing
                        retTimeperiodNId += ""; 
                    }
                    //TPH_
                    if (arr[i].ToString().Trim().Contains(TPH_))
                    {
                        string str = arr[i].ToString().Trim();
                        // TPH_2015 splits at the underscore to 2015, whose NId is added.
                        string strTimeperiod = str.Split(DELIMITER_UNDERSCORE.ToCharArray())[1].ToString().Trim();

                        retTimeperiodNId += (retTimeperiodNId.Length > 0 ? "," : "") + GetTimeperiodNIdFromTP(strTimeperiod);
                    }

                    //TPAE_
                    if (arr[i].ToString().Trim().Contains(TPAE_))
                    {
                        string strTimeperiod = arr[i].ToString().Trim().Split(
                            DELIMITER_UNDERSCORE.ToCharArray())[1].ToString().Trim();


                        // TPAE_ assigns rather than appends, so ids gathered from earlier tokens
                        // in the list are replaced.
                        sql = "SELECT T.TimePeriod_NId FROM " + dIQueries.TablesName.TimePeriod +
                            " T WHERE T.TimePeriod NOT IN ('" + strTimeperiod.Replace("'", "''") + "')";
                        IDataReader dr = dIConnection.ExecuteReader(sql);

                        retTimeperiodNId = GaltaRio.Lib.DI_LibDAL.Connection.DIConnection.GetDelimitedValuesFromReader(dr, "TimePeriod_NId");

                        dr.Close();
                    }

                    if (arr[i].ToString().Trim().Contains(TR_))
                    {
                        string str = arr[i].ToString().Trim();
                        // TR_2010-2015 splits at _ to 2010-2015 and at - to the bounds 2010 and
                        // 2015; BETWEEN compares the TimePeriod text.
                        string strTimeperiod = str.Split(DELIMITER_UNDERSCORE.ToCharArray())[1].ToString().Trim();
                        string strFrom = strTimeperiod.Split(DELIMITER_HYPHEN.ToCharArray())[0].ToString();
                        string strTo = strTimeperiod.Split(DELIMITER_HYPHEN.ToCharArray())[1].ToString();

                        sql = "SELECT T.TimePeriod_NId FROM " + dIQueries.TablesName.TimePeriod +
                            " T WHERE T.TimePeriod  BETWEEN  '" + strFrom.Replace("'", "''") + "' AND '" + strTo.Replace("'", "''") + "'";

                        IDataReader dr = dIConnection.ExecuteReader(sql);
                        retTimeperiodNId += GaltaRio.Lib.DI_LibDAL.Connection.DIConnection.GetDelimitedValuesFromReader(dr, "TimePeriod_NId");
                        dr.Close();
                    }

                    if (arr[i].ToString().Trim().Contains(MRT))
                    {
                        //Do Nothing as this will be take care by below related to filterRule
                        retTimeperiodNId += "";
                    }

                    if (arr[i].ToString().Trim().StartsWith("$"))
                    {

                        if (!arr[i].ToString().Trim().Contains("*"))
                        {
                            string strTimeperiod;
                            string str = arr[i].ToString().Trim();
                            // $C5 gives C5, which is read from the data sheet; if that cell holds
                            // 2015, the NId of 2015 is added.
                            strTimeperiod = str.Split("$".ToCharArray())[1].ToString().Trim();
                            string strValue = GetExcelSheetCellValue(ExlWorkBook, dataSheetName, strTimeperiod);

                            if (!String.IsNullOrEmpty(strValue))
                            {
                                retTimeperiodNId += (retTimeperiodNId.Length > 0 ? "," : "") + GetTimeperiodNIdFromTP(strValue);
                            }
                            else
                            {
                                // An empty referenced cell adds -1, so the query still has a
                                // period filter but matches no period.
                                retTimeperiodNId += (retTimeperiodNId.Length > 0 ? "," : "") + "-1";
                            }
                        }
                        else
                        {
                            retTimeperiodNId += "";
                        }
                    }
                }
            }
            return retTimeperiodNId;
        }

        /// <summary>
        /// Returns the NId for the period text, 0 when none matches and -1 when the query fails.
        /// GetTimeperiodNId, by contrast, gives "-1" in both cases.
        /// </summary>
        private int GetTimeperiodNIdFromTP(string TP)
        {
            int rTimeperiodNId = 0;
            string sql = string.Empty;
            DataTable dt = null;

            try
            {
                sql = dIQueries.Timeperiod.GetTimePeriod(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Text, "'" + Convert.ToString(TP).Replace("'", "''") + "'");
                dt = dIConnection.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    rTimeperiodNId = Convert.ToInt32(dt.Rows[0]["TimePeriod_NId"]);
                }
            }
            catch (Exception ex)
            {
                rTimeperiodNId = -1;
            }

            return rTimeperiodNId;

        }

        /// <summary>
        /// The name passes through DICommon.RemoveQuotes before it is quoted. Returns the first
        /// match's IC_NId, or -1 when no source matches or the query fails.
        /// </summary>
        private int GetSourceNIdFromSourceName(string sourceName)
        {
            int rSourceNId = -1;
            string sql = string.Empty;
            DataTable dt = null;

            try
            {
                sql = dIQueries.Source.GetSource(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.Text, "'" +
                    GaltaRio.Lib.DI_LibBAL.Utility.DICommon.RemoveQuotes(sourceName) + "'",
                    GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.None, false);
                dt = dIConnection.ExecuteDataTable(sql);
                if (dt.Rows.Count > 0)
                {
                    rSourceNId = Convert.ToInt32(dt.Rows[0]["IC_NId"]);
                }
            }
            catch (Exception ex)
            {
                rSourceNId = -1;
            }

            return rSourceNId;
        }

        /// <summary>
        /// Reads one cell as text. Every non-digit character counts toward the column letters and
        /// the rest is taken as the row, so C12 gives column 3, row 12. Any error, including an
        /// unknown sheet, gives an empty string.
        /// </summary>
        private string GetExcelSheetCellValue(Excel.Workbook ExlWorkBook, string dataSheetName, string cellAddress)
        {
            string oValue = string.Empty;
            string alphaAxis = string.Empty;
            try
            {
                char[] arry = cellAddress.ToCharArray();

                foreach (char item in arry)
                {
                    if (!Char.IsDigit(item))
                    {
                        alphaAxis = alphaAxis + item;
                    }
                }
                int iColIndex = GetColumnIndex(alphaAxis);
                // The row is the text after as many characters as there are letters, so letters
                // must all come before the digits.
                int iRowIndex = Convert.ToInt32(cellAddress.Substring(alphaAxis.Length, cellAddress.Length - alphaAxis.Length));

                Excel.Worksheet xlTimeperiodSheet = (Excel.Worksheet)ExlWorkBook.Worksheets[dataSheetName];

                oValue = Convert.ToString(((Excel.Range)xlTimeperiodSheet.Cells[iRowIndex, iColIndex]).Value2);
            }
            catch (Exception ex)
            {
            }

            return oValue;
        }

        /// <summary>
        /// Finds the series reference in a filter, which is the value of a |-separated part
        /// containing $, and returns it as a plain cell address. For vertical fills the leading $
        /// and the last character are dropped, so TP=$C5* gives C5. For horizontal fills only the $
        /// is dropped and a star in second place removed, so TP=$C*5 gives C5. If several parts
        /// hold $, the last wins; errors give an empty string.
        /// </summary>
        private string GetReferredCellAddressFromFilterRule(string filterRule, bool dataEntryVertically, string seriesColumn)
        {
            string cellRef = string.Empty;
            try
            {
                if (filterRule.Contains("$"))
                {
                    string[] arr = filterRule.Split("|".ToCharArray());
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (arr[i].ToString().Contains("$"))
                        {
                            string str = arr[i].ToString().Trim();
                            string strVlaue = str.Split("=".ToCharArray())[1].ToString();
                            string str3 = string.Empty;
                            if (strVlaue.Contains(","))
                            {
                                string[] strArry = arr[i].ToString().Trim().Split(",".ToCharArray());

                                for (int j = 0; j < strArry.Length; j++)
                                {
                                    if (strArry[j].Contains("$"))
                                    {
                                        if (dataEntryVertically)
                                        {
                                            cellRef = strArry[j].ToString().Trim().Substring(1, strArry[j].ToString().Trim().Length - 2);
                                        }
                                        else
                                        {
                                            cellRef = strArry[j].ToString().Trim().Substring(1, strArry[j].ToString().Trim().Length - 1);
                                            if (cellRef.Contains("*"))
                                            {
                                                cellRef = cellRef.Remove(1, 1);
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                if (dataEntryVertically)
                                {
                                    cellRef = strVlaue.ToString().Trim().Substring(1, strVlaue.ToString().Trim().Length - 2);
                                }
                                else
                                {
                                    cellRef = strVlaue.ToString().Trim().Substring(1, strVlaue.ToString().Trim().Length - 1);
                                    if (cellRef.Contains("*"))
                                    {
                                        cellRef = cellRef.Remove(1, 1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return cellRef;
        }

        /// <summary>
        /// Sets the current profile name and a fresh AreaInfo. For area profiles it also sets the
        /// Area_ID and the level. A lookup failure uses the raw id as the name and marks the
        /// AreaInfo not generated, with the reason.
        /// </summary>
        private void SetCurrentProfileName(string profileId)
        {
            // The indicator lookup never sets CurrentProfileAreaID, so indicator profiles keep
            // whatever area id was set before.
            try
            {
                string sql = string.Empty;
                DataTable dt;
                CurrAreaInfo = new AreaInfo();

                if (CurrentProfileType.ToLower() == "indicator")
                {

                    sql = dIQueries.Indicators.GetIndicator(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NId, 
                        profileId,
                        GaltaRio.Lib.DI_LibDAL.Queries.FieldSelection.Light);
                    dt = dIConnection.ExecuteDataTable(sql);
                    // An id with no match has no row 0, so this line throws into the catch below.
                    CurrentProfileName = dt.Rows[0]["Indicator_Name"].ToString();
                    
                }
                else
                {
                    sql = dIQueries.Area.GetArea(GaltaRio.Lib.DI_LibDAL.Queries.FilterFieldType.NId, 
                        profileId);
                    dt = dIConnection.ExecuteDataTable(sql);
                    CurrentProfileName = dt.Rows[0]["Area_Name"].ToString();
                    CurrentProfileAreaID = dt.Rows[0]["Area_ID"].ToString();
                    CurrentProfileAreaLevel = dt.Rows[0]["Area_Level"].ToString();
                    CurrAreaInfo.AreaName = CurrentProfileName;
                    CurrAreaInfo.AreaId = CurrentProfileAreaID;
                }
            }
            catch (Exception ex)
            {
                CurrentProfileName = profileId;
                CurrAreaInfo.AreaName = profileId;
                CurrAreaInfo.GenerateProfile = false;
                CurrAreaInfo.GenerateProfileReason = ex.Message;
            }
        }

        /// <summary>
        /// Appends without a separator, so rule parts are joined directly: the rule &lt;Area&gt; -
        /// Profile for an area named North gives NorthProfile.
        /// </summary>
        private string UpdateProfilefileName(string profileFileName, string updatePart)
        {
            if (String.IsNullOrEmpty(profileFileName))
            {

                profileFileName = updatePart;
            }
            else
            {
                profileFileName = profileFileName + updatePart;
            }
            return profileFileName;
        }

        /// <summary>
        /// Default output name of the form DI Profile - &lt;name&gt; - &lt;yyyyMMdd&gt;, with .xlsx
        /// or .xls to match the template. It also sets the current profile name and log entry
        /// through SetCurrentProfileName. If building the name fails, the same pattern is used and
        /// the name is reset to the raw id.
        /// </summary>
        private string GetFileNameForProfile(string AreaID)
        {
            string pofileName = string.Empty;
            string fixedName = "DI Profile";
            string dateStamp = DateTime.Now.ToString("yyyyMMdd");

            string ExtractedProfileNameWithRule = string.Empty;
            try
            {
                SetCurrentProfileName(AreaID);
                pofileName = fixedName + " - " + CurrentProfileName + " - " + dateStamp;

                if (IsExcel2007File)
                {
                    pofileName = pofileName + ".xlsx";
                }
                else
                {
                    pofileName = pofileName + ".xls";
                }
            }
            catch (Exception ex)
            {
                pofileName = fixedName + " - " + CurrentProfileName + " - " + dateStamp;
                if (IsExcel2007File)
                {
                    pofileName = pofileName + ".xlsx";
                }
                else
                {
                    pofileName = pofileName + ".xls";
                }
                CurrentProfileName = AreaID;
            }

            return pofileName;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised once per finished workbook with its path. Raising it also sets GenerateProfile to
        /// true on the current log entry, which happens only when a handler is attached.
        /// </summary>
        public delegate void ShowProgress(string ProfilePath);
        public event ShowProgress profileGenerated;


        private void RaiseEventNotifyProfileNameRule(string profileNameRule)
        {
            if (NotifyProfileNameEvent != null)
            {
                NotifyProfileNameEvent(profileNameRule);
            }
        }


        private void RaiseEventNotifyProfileGenerated(string profilePath)
        {
            if ((profileGenerated != null))
            {
                CurrAreaInfo.GenerateProfile = true;
                profileGenerated(profilePath);
            }

        }

        /// <summary>
        /// Raised once per run with ids times mapping rows, the same scale NotifyProgress values
        /// use.
        /// </summary>
        public delegate void InitializeProgressBarDelegate(int MaximumValue);
        public event InitializeProgressBarDelegate InitializeProgressBar;
        private void RaiseEventInitializeProgressBar(int maximumValue)
        {
            if (InitializeProgressBar != null)
            {
                InitializeProgressBar(maximumValue);
            }
        }

        /// <summary>
        /// Reports the position reached; for mapping objects this is the offset row of the
        /// EndOfObject line, along with the profile name and the object's data sheet.
        /// </summary>
        public delegate void NotifyProgressDelegate(int CurrentValue, string ProfileName, string DataSheetName);
        public event NotifyProgressDelegate NotifyProgress;
        private void RaiseEventNotifyProgress(int currentValue, string profileName, string datasheetName)
        {
            if (NotifyProgress != null)
            {
                NotifyProgress(currentValue, profileName, datasheetName);
            }
        }

        /// <summary>
        /// Gives each rule as it runs, in the form address : rule.
        /// </summary>
        public delegate void NotifyCurrentRuleDelegate(string CurrentRule);
        public event NotifyCurrentRuleDelegate NotifyCurrentRule;
        private void RaiseEventNotifyCurrentRule(string currentRule)
        {
            if (NotifyCurrentRule != null)
            {
                NotifyCurrentRule(currentRule);
            }
        }

        public delegate void NotifyProfileNameRuleDelegate(string ProfileNameRule);
        public event NotifyProfileNameRuleDelegate NotifyProfileNameEvent;
        /// <summary>
        /// Where map images and the temporary PNG go; if left empty, GenerateProfiles uses the
        /// output folder.
        /// </summary>
        public string ProfileTempFolder
        {
            get { return _ProfileTempFolder; }
            set { _ProfileTempFolder = value; }
        }

        public string ProfileNameSuffix
        {
            get { return _ProfileNameSuffix; }
            set { _ProfileNameSuffix = value; }
        }

        /// <summary>
        /// Write-only; the value is checked once per id inside GenerateProfiles.
        /// </summary>
        public bool StopProfileGeneration
        {
            set { _StopProfileGeneration = value; }
        }
        #endregion

        #region Additional / Helper Methods
        /// <summary>
        /// Opens a workbook in the Excel instance shared through Classes.Utility, creating the
        /// wrapper and the application on first use. If opening fails, the instance is disposed,
        /// created anew and the open is tried once more; a second failure propagates to the caller.
        /// </summary>
        private Excel.Workbook GetWorkbook(string filePath)
		{
            if (Classes.Utility.ExcelClass == null)
            {
                Classes.Utility.ExcelClass = clsExcel.GetInstance();
            }

            object missing = Type.Missing;
            Excel.Workbook xlWorkBook=null;
            
            if (Classes.Utility.ExcelApp == null)
            {
                Classes.Utility.ExcelApp = Classes.Utility.ExcelClass.ExcelApp;
            }

            try
            {
                xlWorkBook = Classes.Utility.ExcelApp.Workbooks.Open(filePath, missing, missing, missing, missing, missing,
               missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
            catch (Exception ex)
            {
                Classes.Utility.DisposeExcelApp();
                Classes.Utility.ExcelClass = clsExcel.GetInstance();
                Classes.Utility.ExcelApp = Classes.Utility.ExcelClass.ExcelApp;
                xlWorkBook = Classes.Utility.ExcelApp.Workbooks.Open(filePath, missing, missing, missing, missing, missing,
                      missing, missing, missing, missing, missing, missing, missing, missing, missing);
            }
            return xlWorkBook;
        }

        /// <summary>
        /// True only when the Rules sheet exists and its A1 cell is not empty. Looking up a missing
        /// sheet throws, which is caught and gives false.
        /// </summary>
        private bool RulesWorksheetExists(Excel.Workbook xlWorkBook)
        {
            bool retValue = false;
            try
            {
                //Note: In this Property XlWorkBook is a not NULL if Rules worksheet, and 
                //its value in A1 cell is not blank.

                if (((Excel.Worksheet)xlWorkBook.Worksheets[RulesSheetName]) != null)
                {
                    if (((Excel.Range)((Excel.Worksheet)xlWorkBook.Worksheets[RulesSheetName]).Cells[1, 1]).Value2 == null)
                    {
                        retValue = false;
                    }
                    else
                    {
                        retValue = true;
                    }
                }
                else
                {
                    retValue = false;
                }
            }
            catch (Exception ex)
            {
                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// Row of the first cell whose whole value equals value, searched by rows without matching
        /// case. No match leaves resFloders null, and reading Row then throws.
        /// </summary>
        private static int Find(Excel.Range rangeFor, string value)
        {
            object missing = Type.Missing;
            int rowNumber = 0;
            Excel.Range resFloders = rangeFor.Find(value, missing, Excel.XlFindLookIn.xlValues,
                        Excel.XlLookAt.xlWhole, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlNext, false, missing, missing);
            rowNumber = resFloders.Row;
            return rowNumber;
        }

        /// <summary>
        /// Column number of the letters before the first digit. One letter gives its code minus 64,
        /// so B is 2. Two letters give 26 times the first plus the second, so AB is 26 + 2 = 28.
        /// Three letters use weights 676, 26 and 1, so AAA is 703. Empty input, or more than three
        /// letters, gives 0.
        /// </summary>
        private static int GetColumnIndex(string ExcelColumnAddress)
        {
            int colIndex = 0;
            if (!string.IsNullOrEmpty(ExcelColumnAddress))
            {
                for (int i = 0; i < ExcelColumnAddress.ToCharArray().Length; i++)
                {
                    if (Char.IsDigit(ExcelColumnAddress[i]))
                    {
                        ExcelColumnAddress = ExcelColumnAddress.Substring(0, i);
                        break;
                    }
                }

                if (ExcelColumnAddress.Length == 1)
                {
                    colIndex = (Strings.Asc(ExcelColumnAddress) - 64);
                }
                else if (ExcelColumnAddress.Length == 2)
                {
                    colIndex = (26 * Convert.ToInt32((Strings.Asc(ExcelColumnAddress.Substring(0, 1)) - 64)))
                         + (Strings.Asc(ExcelColumnAddress.Substring(1, 1)) - 64);
                }
                else if (ExcelColumnAddress.Length == 3)
                {
                    foreach (char c in ExcelColumnAddress.ToCharArray())
                    {
                        colIndex = 676 * Convert.ToInt32((Strings.Asc(ExcelColumnAddress.Substring(0, 1)) - 64))
                                    + (26 * (Strings.Asc(ExcelColumnAddress.Substring(1, 1)) - 64)
                                      + (Strings.Asc(ExcelColumnAddress.Substring(2, 1)) - 64));
                    }
                }
            }
            return colIndex;
        }


        public string PolioInfoIUSGId
        {
            set { _PolioInfoIUSGId = value; }
        }
        public string PolioInfoCurrentTimeperiod
        {
            set { _PolioInfoCurrentTimeperiod = value; }
        }
        /// <summary>
        /// Produces one workbook per comma-separated id in profileIDs from the template into
        /// outFolder, and can send each to print when generatePdf is set. The mapping block is read
        /// once and the template closed. Each id then gets a copied workbook that is filled by the
        /// rules, area blocks and map images, then saved and logged. Excel is disposed after every
        /// profile and again at the end, and the culture is restored even on failure.
        /// </summary>
        public void GenerateProfiles(String profileTemplatePath, String profileIDs, String outFolder, bool generatePdf)
        {
            DICulture dic = new DICulture();

            Excel.Workbook xlWorkBook = null;
            try
            {
                // The template's extension decides the extension of every generated file.
                if (Path.GetExtension(profileTemplatePath).ToLower() == ".xlsx")
                {
                    IsExcel2007File = true;
                }
                else
                {
                    IsExcel2007File = false;
                }

                if (string.IsNullOrEmpty(_ProfileTempFolder))
                {
                    _ProfileTempFolder = outFolder;
                }
                // The culture is switched before any workbook is read and is switched back in the
                // finally block.
                dic.SetInvariantCulture();
                xlWorkBook = GetWorkbook(profileTemplatePath);
                // The raw id list is logged before any profile is attempted.
                this.DIProfileLogInfoObj.AreaNids = profileIDs;
                if (RulesWorksheetExists(xlWorkBook))
                {
                    Excel.Worksheet xlRuleSheet;
                    object[,] MappingInfoArray;

                    xlRuleSheet = (Excel.Worksheet)xlWorkBook.Worksheets[RulesSheetName];

                    // Row 2 of the block is read as ProfileType when its key matches, without
                    // case; otherwise CurrentProfileType keeps its last value, which is empty on a
                    // new instance and means area profiles.
                    MappingInfoArray = GetMappingInfo(xlRuleSheet);

                    //Find Profile Type - Indicator / Table
                    if (MappingInfoArray[2, 1].ToString().ToLower() == "profiletype")
                    {
                        CurrentProfileType = MappingInfoArray[2, 2].ToString().Trim();
                    }

                    if (xlWorkBook != null)
                    {
                        // The template is closed without saving once its rules are in memory;
                        // every profile then works on its own copy.
                        xlWorkBook.Close(false, Type.Missing, Type.Missing);
                    }


                    

                    string[] IdArray = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(profileIDs, ",");

                    if (IdArray.Length > 0 && MappingInfoArray.GetLength(0) > 0)
                    {
                        // The progress maximum is ids times mapping rows, which matches the
                        // offsets ProcessMappingInfoArray reports.
                        RaiseEventInitializeProgressBar(IdArray.Length * MappingInfoArray.GetLength(0));
                        CurrentProgressValue = 0;
                    }

                    CurrentProfileIndex = 0;

                    CurrentProfileName = string.Empty;
                    // The area-block chart count is reset once per run, not per profile.
                    GaltaRio.Lib.DI_LibProfiles.BAL.AreaBlockReplicator.TotalGeneratedChartCount = 0;

                    for (int iIndex = 0; iIndex < IdArray.Length; iIndex++)
                    {
                        if (!_StopProfileGeneration)
                        {
                            // The caption is the same for every id, since it comes from the shared
                            // mapping block.
                            string strIdentifierCaption = GetIdentifierCaption(MappingInfoArray);
                            string FileNameWithPath = string.Empty;

                            SetCurrentProfileName(IdArray[iIndex].ToString());

                            // An id that can't be read makes no file: it is logged, not generated,
                            // with its reason.
                            if (!CurrAreaInfo.GenerateProfile)
                            {
                                // The failed lookup's log entry already carries the reason, and no
                                // file or event is produced for it.
                                DIProfileLogInfoObj.AreaInfoList.Add(CurrAreaInfo);
                                continue;
                            }

                            //Find profile output filename using naming convention from rule
                            if (MappingInfoArray[3, 1].ToString().ToLower().Trim() == "profilenamingconvention")
                            {
                                // Row 3 may hold a naming convention such as <Area> - Profile -
                                // <date>. Angle-bracket parts are replaced, with areaid tested
                                // before area because area is part of it, and other parts are kept
                                // as written. All parts are joined without separators.
                                GaltaRio.Lib.DI_LibProfiles.Classes.Utility.ProfileNameRule = Convert.ToString(MappingInfoArray[3, 2]);

                                if (!String.IsNullOrEmpty(GaltaRio.Lib.DI_LibProfiles.Classes.Utility.ProfileNameRule))
                                {
                                    string[] profileNameRuleList = GaltaRio.Lib.DI_LibProfiles.Classes.Utility.ProfileNameRule.Split("-".ToCharArray());
                                    string strProfileName = string.Empty;

                                    for (int i = 0; i < profileNameRuleList.Length; i++)
                                    {
                                        if (profileNameRuleList[i].Trim().StartsWith("<") && profileNameRuleList[i].Trim().EndsWith(">"))
                                        {

                                            if (profileNameRuleList[i].ToLower().Contains("areaid"))
                                            {
                                                strProfileName = UpdateProfilefileName(strProfileName, CurrentProfileAreaID);
                                            }
                                            else if (profileNameRuleList[i].ToLower().Contains("area"))
                                            {
                                                strProfileName = UpdateProfilefileName(strProfileName, CurrentProfileName);
                                            }
                                            else if (profileNameRuleList[i].ToLower().Contains("indicator"))
                                            {
                                                strProfileName = UpdateProfilefileName(strProfileName, CurrentProfileName);
                                            }
                                            else if (profileNameRuleList[i].ToLower().Contains("date"))
                                            {
                                                // date adds the day stamp yyyyMMdd, and time adds
                                                // the stamp yyyyMMdd-hhmmss.
                                                strProfileName = UpdateProfilefileName(strProfileName, DateTime.Now.ToString("yyyyMMdd"));
                                            }
                                            else if (profileNameRuleList[i].ToLower().Contains("time"))
                                            {
                                                strProfileName = UpdateProfilefileName(strProfileName, DateTime.Now.ToString("yyyyMMdd-hhmmss"));
                                            }
                                        }
                                        else
                                        {
                                            strProfileName = UpdateProfilefileName(strProfileName, profileNameRuleList[i].ToString().Trim());
                                        }
                                    }

                                    strProfileName = DICommon.GetValidFileName(strProfileName + ProfileNameSuffix);

                                    FileNameWithPath = Path.Combine(outFolder, strProfileName + Convert.ToString((IsExcel2007File ? ".xlsx" : ".xls")));
                                }
                                else
                                {
                                    // An empty convention falls back to the default name built by
                                    // GetFileNameForProfile.
                                    FileNameWithPath = Path.Combine(outFolder, GetFileNameForProfile(IdArray[iIndex].ToString()));
                                }
                            }
                            else
                            {
                                FileNameWithPath = Path.Combine(outFolder, GetFileNameForProfile(IdArray[iIndex].ToString()));
                            }

                            try
                            {
                                CurrentProfileIndex = iIndex;

                                // The copy overwrites any existing file of the same name.
                                File.Copy(profileTemplatePath, FileNameWithPath, true);

                                Excel.Workbook xlProfileWorkBook = GetWorkbook(FileNameWithPath);

                                //Check for PI_AreaBlock based areas for shifting the timeperiod
                                if (String.IsNullOrEmpty(_PolioInfoCurrentTimeperiod))
                                {
                                    // The period used to choose area blocks comes from the
                                    // property when set. Otherwise it comes from the Sheet!Cell
                                    // reference of the PI_AreaBlock object's TP rule, read in the
                                    // new copy.
                                    string strFilterTimeperiodCellAddress = GetPITimeperiod(MappingInfoArray);
                                    if (!String.IsNullOrEmpty(strFilterTimeperiodCellAddress))
                                    {
                                        string[] strDtSht = GaltaRio.Lib.DI_LibBAL.Utility.DICommon.SplitString(strFilterTimeperiodCellAddress, "!");
                                        if (strDtSht.Length > 1)
                                        {
                                            PICurrentTimeperiod = GetExcelSheetCellValue(xlProfileWorkBook, strDtSht[0].ToString(), strDtSht[1].ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    PICurrentTimeperiod = _PolioInfoCurrentTimeperiod;
                                }



                                // Area blocks are replicated through the file path, given only the
                                // block Area_IDs that have data, and the workbook is then opened
                                // again from that path before the rules run.
                                GaltaRio.Lib.DI_LibProfiles.BAL.AreaBlockReplicator.ReplicateAreaBlock(FileNameWithPath,
                                    GetBlocksAreaIDFromAreaID(IdArray[iIndex].ToString(), PICurrentTimeperiod),
                                    strIdentifierCaption);

                                // Map images from the previous profile are dropped before this
                                // profile's map objects run.
                                MapImageInfoList.Clear();
                                xlProfileWorkBook = GetWorkbook(FileNameWithPath);
                                // Mapping objects run before the area-block rules. Map images are
                                // placed only after a save, and the final Close saves to the same
                                // path.
                                ProcessMappingInfoArray(MappingInfoArray, IdArray[iIndex].ToString(), xlProfileWorkBook);
                                ProcessMappingInfoArrayForPIAreaBlock(IdArray[iIndex].ToString(), xlProfileWorkBook, MappingInfoArray.GetLength(0));
                                xlProfileWorkBook.Save();
                                SetPolioMapImage(FileNameWithPath, xlProfileWorkBook);
                                xlProfileWorkBook.Close(true, FileNameWithPath, null);

                                //PolioSpecific
                                CurrAreaInfo.AreaId = CurrentProfileAreaID;
                                CurrAreaInfo.AreaName = CurrentProfileName;
                                // The log entry gets the area id and name and is added before the
                                // event fires.
                                DIProfileLogInfoObj.AreaInfoList.Add(CurrAreaInfo);

                                RaiseEventNotifyProfileGenerated(FileNameWithPath);
                                GeneratedProfiles.Add(FileNameWithPath);
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }
                            finally
                            {
                                // Excel is disposed after every profile, whether it succeeded or
                                // failed.
                                Classes.Utility.DisposeExcelApp();
                            }
                        }
                    }

                    // PDF output goes through printing. If the active printer's name contains
                    // Adobe, one copy of the Layout sheet is printed to it; otherwise Excel's
                    // print dialog is shown. Each workbook is closed without saving, and print
                    // errors are ignored so the other files still go.
                    if (generatePdf)
                    {
                        foreach (string profilepath in GeneratedProfiles)
                        {
                            // Paths whose file has since been removed are skipped.
                            if (File.Exists(profilepath))
                            {
                                Excel.Workbook WkBk = GetWorkbook(profilepath);

                                Excel.Worksheet xlProfileSheet = (Excel.Worksheet)WkBk.Worksheets[LayoutSheetName];

                                try
                                {
                                    if (xlProfileSheet.Application.ActivePrinter.Contains("Adobe"))
                                    {
                                        xlProfileSheet.Select(Type.Missing);
                                        // PrintOut prints all pages, one copy, without preview, to
                                        // the active printer, not to a file, with collation on.
                                        xlProfileSheet.PrintOut(Type.Missing, Type.Missing, 1, false, xlProfileSheet.Application.ActivePrinter, false, true, Type.Missing);
                                    }
                                    else
                                    {
                                        xlProfileSheet.Application.Dialogs[Excel.XlBuiltInDialog.xlDialogPrint].Show(paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing,
                                      paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing,
                                      paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing, paramMissing);
                                    }

                                    WkBk.Close(false, profilepath, null);
                                    WkBk = null;
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                }
                else
                {
                    throw new RulesWorksheetNotFound();
                }
            }
            catch (RulesWorksheetNotFound ex1)
            {
                throw ex1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Releases the template workbook reference and Excel and restores the culture,
                // whether the run ended normally or not.
                Classes.Utility.ReleaseComObject(xlWorkBook);
                Classes.Utility.DisposeExcelApp();
                dic.RestoreOriginalCulture();
            }
        }

        #region Polio Specific

        /// <summary>
        /// Returns the column-2 value of the first TP key in column 1 that follows the first cell
        /// holding PI_AreaBlock. It uses the same even-index walk as GetIdentifierCaption: with
        /// PI_AreaBlock in row 10 and TP in column 1 of row 12, i is 22 and MappingInfoArray[12, 2]
        /// is returned. The value is a Sheet!Cell reference, or empty when there is none.
        /// </summary>
        private string GetPITimeperiod(object[,] MappingInfoArray)
        {
            string strPITimePeriod = string.Empty;

            bool isBlockArea = false;

            try
            {
                long i = 0;
                object obj;

                foreach (object tmpobj in MappingInfoArray)
                {
                    obj = tmpobj;

                    if (!isBlockArea)
                    {
                        // The marker may sit in either column, since every cell is compared; the
                        // TP search starts with the next cell.
                        if (Convert.ToString(obj) == "PI_AreaBlock")
                        {
                            isBlockArea = true;

                        }
                    }
                    else
                    {

                        if (Convert.ToString(obj) == TP)
                        {
                            if ((i % 2) == 0)
                            {
                                strPITimePeriod = Convert.ToString(MappingInfoArray[i / 2 + 1, 2]);
                                isBlockArea = false;
                                break;
                            }
                        }

                    }
                    i += 1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return strPITimePeriod;
        }
        #endregion


        #endregion
    }
}
