using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GaltaRio.Lib.DI_LibBAL.Controls.MappingControlsBAL;

namespace GaltaRio.Lib.DI_LibBAL.Controls.DXCrossTabMappingBAL
{
    /// <summary>
    /// One cross-tab table of an input file: a caption, column-header rows above the data,
    /// row-header columns left of it and the data values. Data rows and columns are counted from
    /// 0 at the first data cell. A cell's mapping comes from its row's mapping, its column's and the
    /// table's defaults (DefaultMapping); denominator columns (DenominatorTable) give the
    /// denominators of the columns they are applied to and are not data themselves.
    /// </summary>
    public class CrossTabTableInfo
    {
        /// <summary>
        /// Reads the table out of a sheet's cells (rows of texts). A first row holding its first
        /// cell only is the caption. The data columns start at the first column that holds a number
        /// below the caption; the leading rows whose cells left of it are all empty are the
        /// column-header rows (at least one), the rows below are data rows.
        /// </summary>
        public CrossTabTableInfo(List<string[]> cells)
        {
            int ColCount = 0;
            foreach (string[] Row in cells)
            {
                ColCount = Math.Max(ColCount, Row.Length);
            }
            int FirstRow = 0;
            if (cells.Count > 1 && cells[0].Length > 0 && cells[0][0].Length > 0 && Array.FindIndex(cells[0], 1, c => c.Length > 0) < 0)
            {
                this.Caption = cells[0][0];
                FirstRow = 1;
            }

            int FirstDataCol = ColCount;
            for (int RowIndex = FirstRow; RowIndex < cells.Count; RowIndex++)
            {
                for (int ColIndex = 0; ColIndex < Math.Min(FirstDataCol, cells[RowIndex].Length); ColIndex++)
                {
                    if (IsNumber(cells[RowIndex][ColIndex]))
                    {
                        FirstDataCol = ColIndex;
                    }
                }
            }
            int FirstDataRow = FirstRow + 1;
            while (FirstDataRow < cells.Count && Cell(cells, FirstDataRow, 0, FirstDataCol).Length == 0)
            {
                FirstDataRow++;
            }

            this.RowsHeaderTable = NewTable(FirstDataCol);
            this.ColumnsHeaderTable = NewTable(ColCount - FirstDataCol);
            this.DataValueTable = NewTable(ColCount - FirstDataCol);
            this.CompleteCrossTabTable = NewTable(ColCount);
            for (int RowIndex = FirstRow; RowIndex < cells.Count; RowIndex++)
            {
                bool HeaderRow = RowIndex < FirstDataRow;
                DataRow Complete = this.CompleteCrossTabTable.Rows.Add();
                DataRow Header = HeaderRow ? this.ColumnsHeaderTable.Rows.Add() : this.RowsHeaderTable.Rows.Add();
                DataRow Data = HeaderRow ? null : this.DataValueTable.Rows.Add();
                for (int ColIndex = 0; ColIndex < ColCount; ColIndex++)
                {
                    string Text = Cell(cells, RowIndex, ColIndex, ColIndex + 1);
                    Complete[ColIndex] = Text;
                    if (ColIndex < FirstDataCol)
                    {
                        if (!HeaderRow)
                            Header[ColIndex] = Text;
                    }
                    else if (HeaderRow)
                    {
                        Header[ColIndex - FirstDataCol] = Text;
                    }
                    else
                    {
                        Data[ColIndex - FirstDataCol] = Text;
                        this.DecimalValue = Math.Max(this.DecimalValue, DecimalPlaces(Text));
                    }
                }
            }

            this.BlankColumnsHeaderTable = this.ColumnsHeaderTable.Clone();
            this.BlankColumnsHeaderTable.Rows.Add();
            this.BlankRowsHeaderTable = NewTable(1);
            for (int RowIndex = 0; RowIndex < this.RowsHeaderTable.Rows.Count; RowIndex++)
            {
                this.BlankRowsHeaderTable.Rows.Add();
                this.RowsMapping.Add(new CrossTabHeaderMapping());
            }
            for (int ColIndex = 0; ColIndex < this.ColumnsHeaderTable.Columns.Count; ColIndex++)
            {
                this.ColumnsMapping.Add(new CrossTabHeaderMapping());
            }
            this.DenominatorTable.Columns.Add("DenominatorCol", typeof(int));
            this.DenominatorTable.Columns.Add("AppliedCol", typeof(int));
        }

        #region Properties

        public string Caption { get; set; } = string.Empty;

        /// <summary>One row per column-header row, one column per data column.</summary>
        public DataTable ColumnsHeaderTable { get; private set; }

        /// <summary>The mapped values shown beside ColumnsHeaderTable: one row, one column per data column.</summary>
        public DataTable BlankColumnsHeaderTable { get; private set; }

        /// <summary>One row per data row, one column per row-header column.</summary>
        public DataTable RowsHeaderTable { get; private set; }

        /// <summary>The mapped values shown beside RowsHeaderTable: one column, one row per data row.</summary>
        public DataTable BlankRowsHeaderTable { get; private set; }

        /// <summary>The whole table below the caption: the header rows, then the data rows.</summary>
        public DataTable CompleteCrossTabTable { get; private set; }

        /// <summary>The data values: one row per data row, one column per data column.</summary>
        public DataTable DataValueTable { get; private set; }

        /// <summary>Which data column (DenominatorCol) is the denominator of which (AppliedCol).</summary>
        public DataTable DenominatorTable { get; private set; } = new DataTable("Denominator");

        /// <summary>The mapping of each data column.</summary>
        public List<CrossTabHeaderMapping> ColumnsMapping { get; private set; } = new List<CrossTabHeaderMapping>();

        /// <summary>The mapping of each data row.</summary>
        public List<CrossTabHeaderMapping> RowsMapping { get; private set; } = new List<CrossTabHeaderMapping>();

        /// <summary>What every cell is mapped to unless its row or column says otherwise.</summary>
        public Mapping DefaultMapping { get; set; } = new Mapping();

        /// <summary>The decimal places the data values are written with: at first the most any value has.</summary>
        public int DecimalValue
        {
            get { return this.DefaultMapping.DefaultDecimalValue; }
            set { this.DefaultMapping.DefaultDecimalValue = value; }
        }

        #endregion

        #region Methods

        /// <summary>The column-header texts of a data column, joined with " - ".</summary>
        public string GetCompleteColumnName(int columnIndex)
        {
            List<string> Names = new List<string>();
            foreach (DataRow Row in this.ColumnsHeaderTable.Rows)
            {
                if (Convert.ToString(Row[columnIndex]).Length > 0)
                    Names.Add(Convert.ToString(Row[columnIndex]));
            }
            return string.Join(" - ", Names);
        }

        /// <summary>
        /// What the data cell is mapped to: for each value, its row's mapping, else its column's,
        /// else the default (a row or column value equal to the default counts as not given, as the
        /// linking window fills them from the defaults). A cell of a column that has a denominator
        /// gets the value of the denominator column in its row. With no area mapped, the area of the
        /// database named by the row's last header text is taken. Null for a cell outside the data
        /// or in a denominator column.
        /// </summary>
        public Mapping GetCellMapping(int rowIndex, int columnIndex, Database database)
        {
            if (rowIndex < 0 || columnIndex < 0 || rowIndex >= this.DataValueTable.Rows.Count || columnIndex >= this.DataValueTable.Columns.Count
                || this.DenominatorTable.Select("DenominatorCol=" + columnIndex).Length > 0)
            {
                return null;
            }
            Mapping Row = this.RowsMapping[rowIndex].Mappings.CellMap;
            Mapping Col = this.ColumnsMapping[columnIndex].Mappings.CellMap;
            Mapping Def = this.DefaultMapping;
            Mapping RetVal = new Mapping();

            Mapping From = Pick(Row, Col, Def, m => m.IndicatorGID);
            RetVal.IndicatorGID = From.IndicatorGID;
            RetVal.IndicatorName = From.IndicatorName;
            From = Pick(Row, Col, Def, m => m.UnitGID);
            RetVal.UnitGID = From.UnitGID;
            RetVal.UnitName = From.UnitName;
            From = Pick(Row, Col, Def, m => m.SubgroupValGID);
            RetVal.SubgroupValGID = From.SubgroupValGID;
            RetVal.SubgroupVal = From.SubgroupVal;
            RetVal.Subgroups = From.Subgroups;
            From = Pick(Row, Col, Def, m => m.AreaID);
            RetVal.AreaID = From.AreaID;
            RetVal.Area = From.Area;
            RetVal.AreaType = From.AreaType;
            From = Pick(Row, Col, Def, m => m.Timeperiod);
            RetVal.Timeperiod = From.Timeperiod;
            RetVal.TimeperiodType = From.TimeperiodType;
            From = Pick(Row, Col, Def, m => m.Source);
            RetVal.Source = From.Source;
            RetVal.SourceType = From.SourceType;
            From = Pick(Row, Col, Def, m => m.Footnote);
            RetVal.Footnote = From.Footnote;
            RetVal.FootnoteType = From.FootnoteType;
            From = Pick(Row, Col, Def, m => m.Denominator);
            RetVal.Denominator = From.Denominator;
            RetVal.DenominatorType = From.DenominatorType;
            RetVal.DefaultDecimalValue = this.DecimalValue;

            DataRow[] Denominator = this.DenominatorTable.Select("AppliedCol=" + columnIndex);
            if (Denominator.Length > 0)
            {
                RetVal.Denominator = Convert.ToString(this.DataValueTable.Rows[rowIndex][Convert.ToInt32(Denominator[0]["DenominatorCol"])]);
                RetVal.DenominatorType = DIMappingType.DenominatorType;
            }

            if (string.IsNullOrEmpty(RetVal.AreaID) && database != null && this.RowsHeaderTable.Columns.Count > 0)
            {
                string AreaName = Convert.ToString(this.RowsHeaderTable.Rows[rowIndex][this.RowsHeaderTable.Columns.Count - 1]).Trim();
                if (AreaName.Length > 0)
                {
                    DataTable Areas = database.GetAreaByName(AreaName);
                    if (Areas.Rows.Count > 0)
                    {
                        RetVal.AreaID = Convert.ToString(Areas.Rows[0]["Area_ID"]);
                        RetVal.Area = Convert.ToString(Areas.Rows[0]["Area_Name"]);
                    }
                }
            }
            return RetVal;
        }

        /// <summary>The mapping a value is taken from: the row's, else the column's, else the default.</summary>
        private static Mapping Pick(Mapping row, Mapping column, Mapping defaultMapping, Func<Mapping, string> value)
        {
            string Default = value(defaultMapping) ?? string.Empty;
            if (!string.IsNullOrEmpty(value(row)) && value(row) != Default)
                return row;
            if (!string.IsNullOrEmpty(value(column)) && value(column) != Default)
                return column;
            return defaultMapping;
        }

        private static DataTable NewTable(int columnCount)
        {
            DataTable RetVal = new DataTable();
            for (int Index = 0; Index < columnCount; Index++)
            {
                RetVal.Columns.Add("Column" + (Index + 1), typeof(string));
            }
            return RetVal;
        }

        /// <summary>The text of the first cell of a row between two columns (end excluded) that has one.</summary>
        private static string Cell(List<string[]> cells, int row, int firstColumn, int endColumn)
        {
            for (int Col = firstColumn; Col < Math.Min(endColumn, cells[row].Length); Col++)
            {
                if (cells[row][Col].Length > 0)
                    return cells[row][Col];
            }
            return string.Empty;
        }

        internal static bool IsNumber(string text)
        {
            double Value;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out Value);
        }

        private static int DecimalPlaces(string text)
        {
            int Point = text.IndexOf('.');
            return IsNumber(text) && Point >= 0 && text.IndexOfAny(new char[] { 'e', 'E' }) < 0 ? text.Length - Point - 1 : 0;
        }

        #endregion
    }
}
