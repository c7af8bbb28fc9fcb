/*
 * Points a workbook's first chart at a block of data on its second sheet, then sets the chart
 * type, title and sheet name, hides the formula and status bars, and saves. When a reference
 * workbook path is given, the current first chart is renamed "NewChart", the reference workbook's
 * first chart is copied in ahead of it, and "NewChart" is deleted, so the copy becomes the chart
 * that is configured. Most Excel calls go through Visual Basic late binding, and copy-back flag
 * arrays let ByRef arguments be read back after each call.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using System.Drawing.Imaging;

using Excel = Microsoft.Office.Interop.Excel;
using MSExcel = Microsoft.Office.Interop;

using Microsoft.Office.Core;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using GaltaRio.Lib.DI_LibBAL.Utility;

using SpreadsheetGear;
using SpreadsheetGear.Charts;

namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {
        /// <summary>
        /// Reuses Workbooks[1] only when its file name matches presentationPath, ignoring the
        /// folder; otherwise the current workbook is closed and the file opened. Any failure after
        /// opening is passed on to the caller.
        /// </summary>
        public static void DefineChartRange(ref clsExcel clsExcel, string presentationPath, int chartType, string title, string subTitle, int titleSubTitleMargin, int dataTableRowCount, string sheetName, string referrenceChartPresentationPath = "")
        {
            string strRange2;
            object objReferrenceWorkBook = null;
            string strRange1 = string.Empty;
            strRange2 = string.Empty;

            // workbook is held as a plain object, so each member access on it goes through
            // NewLateBinding.
            object workbook;
            object sheet1 = null, objRange2 = null, objChart = null;

            objReferrenceWorkBook = null;
            objRange2 = null;
            workbook = null;

            // Try to open the existing file
            if (clsExcel.ExcelApp.Workbooks.Count > 0 && Operators.CompareString(System.IO.Path.GetFileName(clsExcel.ExcelApp.Workbooks[1].FullName), System.IO.Path.GetFileName(presentationPath), false) == 0)
            {
                // Count > 0 is tested first so that Workbooks[1] is never read from an empty
                // collection. The file-name compare is binary (false), so "Report.xls" and
                // "report.xls" do not match.
                workbook = clsExcel.ExcelApp.Workbooks[1];
            }
            else
            {
                clsExcel.CloseWorkbook();
                workbook = clsExcel.ExcelApp.Workbooks.Open(presentationPath);
            }

            try
            {
                if (referrenceChartPresentationPath.Length > 0)
                {
                    // Create a new chart to replace the existing one
                    object newChart = RuntimeHelpers.GetObjectValue(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(workbook, null, "Charts", new object[] { 1 }, null, null, null));
                    // Naming the old chart lets it be found by name after the copy lands in front
                    // of it and shifts the chart indexes.
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateSet(newChart, null, "Name", new object[] { "NewChart" }, null, null);
                    // The reference workbook is opened only to supply a chart; it is closed below
                    // without saving.
                    objReferrenceWorkBook = clsExcel.ExcelApp.Workbooks.Open(referrenceChartPresentationPath);

                    UpdateColorPallete(ref clsExcel);

                    object item = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(objReferrenceWorkBook, null, "Charts", new object[0], null, null, null);
                    object[] copyArgs = new object[] { RuntimeHelpers.GetObjectValue(newChart) };
                    bool[] copyCallType = new bool[] { true };
                    // Copy with the old chart as its argument places the reference chart before it
                    // in the target workbook.
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(item, null, "Item", new object[] { 1 }, null, null, null), null, "Copy", copyArgs, null, null, copyCallType, true);
                    // The binder sets this flag when it wrote a ByRef argument back, and newChart
                    // is then refreshed from copyArgs.
                    if (copyCallType[0])
                    {
                        newChart = RuntimeHelpers.GetObjectValue(copyArgs[0]);
                    }

                    // Turning alerts off before the Delete keeps Excel's confirmation prompt from
                    // halting the call. The setting is not restored afterwards.
                    clsExcel.ExcelApp.DisplayAlerts = false;

                    // Delete the existing chart
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(workbook, null, "Charts", new object[0], null, null, null), null, "Item", new object[] { "NewChart" }, null, null, null), null, "Delete", new object[0], null, null, null, true);

                    // Close the reference excel file without saveing any change
                    Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(objReferrenceWorkBook, null, "Close", new object[0], null, null, null, true);

                    // Activate the existing chart
                    objChart = RuntimeHelpers.GetObjectValue(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(workbook, null, "Charts", new object[0], null, null, null), null, "Item", new object[] { 1 }, null, null, null));
                }

                // The chart data is read from the second sheet, not from the chart sheet.
                sheet1 = RuntimeHelpers.GetObjectValue(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(workbook, null, "Sheets", new object[] { 2 }, null, null, null));

                // The data starts below the title block: with titleSubTitleMargin = 2, the
                // top-left cell is row 3, column 1 ("$A$3"). checked makes an overflowing sum
                // throw, which the outer catch passes on to the caller.
                strRange1 = Conversions.ToString(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(sheet1, null, "Cells", new object[] { checked(titleSubTitleMargin + 1), 1 }, null, null, null), null, "Address", new object[0], null, null, null));

                // The right edge of the range is the used range's column count. For example,
                // margin 2, dataTableRowCount 10 and 4 used columns give Cells(12, 4), which is
                // "$D$12".
                object usedColumns = NewLateBinding.LateGet(NewLateBinding.LateGet(sheet1, null, "UsedRange", new object[0], null, null, null), null, "Columns", new object[0], null, null, null);
                object[] cellArgs = new object[] { checked(titleSubTitleMargin + dataTableRowCount), RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(usedColumns, null, "Count", new object[0], null, null, null)) };
                bool[] cellCopyBack = new bool[] { false, true };
                object lastCell = NewLateBinding.LateGet(sheet1, null, "Cells", cellArgs, null, null, cellCopyBack);
                // If the binder flags the column count as written back, that value is assigned to
                // UsedRange.Columns.Count.
                if (cellCopyBack[1])
                {
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(NewLateBinding.LateGet(sheet1, null, "UsedRange", new object[0], null, null, null), null, "Columns", new object[0], null, null, null), null, "Count", new object[] { RuntimeHelpers.GetObjectValue(cellArgs[1]) }, null, null, true, true);
                }
                strRange2 = Conversions.ToString(NewLateBinding.LateGet(lastCell, null, "Address", new object[0], null, null, null));

                // Continuing the example, Range("$A$3", "$D$12") covers rows 3 to 12, which are
                // the 10 data rows plus 4 columns.
                object[] rangeArgs = new object[] { strRange1, strRange2 };
                bool[] rangeCopyBack = new bool[] { true, true };
                object sheet11 = Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(sheet1, null, "Range", rangeArgs, null, null, rangeCopyBack);

                if (rangeCopyBack[0])
                {
                    strRange1 = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(rangeArgs[0]), typeof(string));
                }
                if (rangeCopyBack[1])
                {
                    strRange2 = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(rangeArgs[1]), typeof(string));
                }
                objRange2 = RuntimeHelpers.GetObjectValue(sheet11);

                // Select the range of data with the column/ row names
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(sheet1, null, "Select", new object[0], null, null, null, true);
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(objRange2, null, "Select", new object[0], null, null, null, true);

                // Setting chart parameter
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(workbook, null, "Sheets", new object[] { 1 }, null, null, null), null, "Select", new object[0], null, null, null, true);
                // Selecting Charts[1] of the application makes it the ActiveChart that is cast
                // below.
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(clsExcel.ExcelApp.Charts[1], null, "Select", new object[0], null, null, null, true);

                // Set chart data
                object[] sourceArgs = new object[] { RuntimeHelpers.GetObjectValue(objRange2), (short)Excel.XlRowCol.xlColumns };
                bool[] sourceCopyBack = new bool[] { true, false };
                Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateCall(clsExcel.ExcelApp.Charts[1], null, "SetSourceData", sourceArgs, null, null, sourceCopyBack, true);
                if (sourceCopyBack[0])
                {
                    objRange2 = RuntimeHelpers.GetObjectValue(sourceArgs[0]);
                }

                // Set chart type
                Excel._Chart chart = (Excel._Chart)(((Excel._Application)clsExcel.ExcelApp).ActiveChart);
                // The int is used as an XlChartType value as it is, without being checked.
                chart.ChartType = (Excel.XlChartType)chartType;

                // Any failure while setting the title is swallowed, including a null subTitle, so
                // renaming and saving still run.
                try
                {
                    NewLateBinding.LateSetComplex(clsExcel.ExcelApp.Charts[1], null, "HasTitle", new object[] { true }, null, null, false, true);
                    // The caption is the title alone, or the title plus a newline and the subtitle
                    // when the subtitle is non-empty.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(clsExcel.ExcelApp.Charts[1], null, "ChartTitle", new object[0], null, null, null), null, "Caption", new object[] { Operators.ConcatenateObject(title, Interaction.IIf((subTitle.Length > 0), "\n" + subTitle, string.Empty)) }, null, null, false, true);
                }
                catch (Exception)
                {
                }

                // Checking the char length of chart name (must be less than 31)
                if (sheetName.Length > 31)
                {
                    // Excel limits sheet names to 31 characters, so a 40-character name keeps only
                    // its first 31.
                    sheetName = sheetName.Substring(0, 31);
                }

                // Only the first sheet in tab order is renamed; the data sheet keeps its own name.
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(workbook, null, "Sheets", new object[] { 1 }, null, null, null), null, "name", new object[] { sheetName }, null, null, false, true);

                // Set display status
                clsExcel.ExcelApp.DisplayFormulaBar = false;
                clsExcel.ExcelApp.DisplayStatusBar = false;
                ((Microsoft.Office.Core._CommandBars)(clsExcel.ExcelApp.CommandBars)).ActiveMenuBar.Enabled = true;

                ((Excel._Workbook)(clsExcel.ExcelApp.ActiveWorkbook)).Save();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. The workbook stays open, and
                // DisplayAlerts may already be false when the exception reaches the caller.
                throw;
            }
        }
    }
}
