using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using SpreadsheetGear;

namespace GaltaRio.Lib.DI_LibBAL.UI.Presentations.DIExcelWrapper
{
    /// <summary>
    /// A workbook file opened for reading and writing sheets as tables. Sheet indexes are 0-based; a sheet
    /// table's first row holds its column names.
    /// </summary>
    public class DIExcel
    {
        private readonly IWorkbook _Workbook;
        private readonly string _FileNameWPath;
        private int _ActiveSheetIndex;

        /// <summary>
        /// Opens the workbook file, or starts a new one to be saved there.
        /// </summary>
        public DIExcel(string fileNameWPath)
        {
            this._FileNameWPath = fileNameWPath;
            this._Workbook = File.Exists(fileNameWPath) ? Factory.GetWorkbook(fileNameWPath) : Factory.GetWorkbook();
        }

        /// <summary>
        /// The index of the sheet with this name, -1 when there is none.
        /// </summary>
        public int GetSheetIndex(string sheetName)
        {
            IWorksheet worksheet = this._Workbook.Worksheets[sheetName];
            return worksheet == null ? -1 : worksheet.Index;
        }

        public IWorksheet GetWorkSheet(string sheetName)
        {
            return this._Workbook.Worksheets[sheetName];
        }

        /// <summary>
        /// Every sheet's name with its index.
        /// </summary>
        public Dictionary<string, int> GetAllSheetsName()
        {
            Dictionary<string, int> names = new Dictionary<string, int>();
            foreach (IWorksheet worksheet in this._Workbook.Worksheets)
                names[worksheet.Name] = worksheet.Index;
            return names;
        }

        /// <summary>
        /// The used cells of a sheet as a table: the first used row gives the column names, the rows below it
        /// the rows; null when there is no such sheet.
        /// </summary>
        public DataTable GetDataTableFromSheet(string sheetName)
        {
            IWorksheet worksheet = this._Workbook.Worksheets[sheetName];
            if (worksheet == null)
                return null;
            IRange used = worksheet.UsedRange;
            DataTable table = new DataTable(sheetName);
            for (int c = 0; c < used.ColumnCount; c++)
            {
                string name = used[0, c].Text;
                table.Columns.Add(string.IsNullOrEmpty(name) || table.Columns.Contains(name) ? "Column" + (c + 1) : name);
            }
            for (int r = 1; r < used.RowCount; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < used.ColumnCount; c++)
                    row[c] = used[r, c].Text;
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// Writes the table into a sheet from the given cell (0-based), its column names first unless suppressed.
        /// </summary>
        public void LoadDataTableIntoSheet(int rowIndex, int columnIndex, DataTable table, int sheetIndex, bool suppressColumnHeader)
        {
            IRange cells = this._Workbook.Worksheets[sheetIndex].Cells;
            int row = rowIndex;
            if (!suppressColumnHeader)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    cells[row, columnIndex + c].Value = table.Columns[c].ColumnName;
                row++;
            }
            foreach (DataRow dataRow in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    cells[row, columnIndex + c].Value = dataRow.IsNull(c) ? null : dataRow[c];
                row++;
            }
        }

        /// <summary>
        /// Empties a column (given by its letters) of a sheet.
        /// </summary>
        public void DeleteColumnAt(int sheetIndex, string columnName)
        {
            this._Workbook.Worksheets[sheetIndex].Cells[columnName + "1:" + columnName + "65536"].Delete();
        }

        public void ActivateSheet(int sheetIndex)
        {
            this._ActiveSheetIndex = sheetIndex;
        }

        /// <summary>
        /// Fills a cell (an address like $B$4, or 'Sheet'!$B$4) of the active sheet, or of the named sheet.
        /// </summary>
        public void SetCellColor(string cellAddress, Color color)
        {
            IWorksheet worksheet = this._Workbook.Worksheets[this._ActiveSheetIndex];
            int bang = cellAddress.LastIndexOf('!');
            if (bang > 0)
                worksheet = this._Workbook.Worksheets[cellAddress.Substring(0, bang).Trim('=', '\'')] ?? worksheet;
            worksheet.Cells[cellAddress.Substring(bang + 1)].Interior.Color = color;
        }

        public void Save()
        {
            this._Workbook.SaveAs(this._FileNameWPath, FileFormat.Excel8);
        }

        public void Close()
        {
            this._Workbook.Close();
        }
    }
}
