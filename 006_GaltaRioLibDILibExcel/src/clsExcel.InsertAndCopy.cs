/*
 * Drives Excel through COM interop and late binding to do three jobs: build a chart sheet over a
 * data block in a workbook, copy a chart, picture or filled cell range of the active sheet to the
 * clipboard, and save an image of the first open workbook's content to a file. The chart builder
 * opens the target workbook and adds a chart sheet. When a reference workbook is given, it swaps
 * that new chart for a copy of the reference's first chart. It then points the chart at a range on
 * the second sheet, styles it when no reference is used, renames the first sheet and saves. The
 * overload without a ref parameter creates and loads its own clsExcel and closes it in finally,
 * whereas the ref overload closes neither the workbook nor Excel. The copy and image routines act
 * on the active sheet or the first workbook of the shared ExcelApp; they swallow their errors,
 * while the chart builder rethrows.
 */
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {
        /// <summary>
        /// Builds the chart over a block that starts one row below the title margin on the second
        /// sheet. The opened workbook is left open afterwards, and the caller owns the clsExcel
        /// instance and its shutdown.
        /// </summary>
        public static void InsertChart(ref clsExcel clsExcel, string presentationPath, int chartType, string title, string subTitle, int titleSubTitleMargin, int dataTableRowCount, string sheetName, string referrenceChartPresentationPath = "")
        {
            // Missing.Value fills every optional Open argument so Excel uses its defaults; this
            // workbook is the one charted, renamed and saved below.
            Excel.Workbook objWorkBook = clsExcel.ExcelApp.Workbooks.Open(presentationPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            Excel.Workbook objRefWorkBook = null;
            object objWs = null;
            string shtConn1 = string.Empty;
            string shtConn2 = string.Empty;
            object objChartsSht = null;
            try
            {
                // Charts.Add without arguments inserts an empty chart sheet before the active
                // sheet; later steps take the chart to be Sheets item 1 and the data to be item 2.
                object chartsht = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objWorkBook.Charts, null, "Add", new object[0], null, null, null));
                // With a reference path the new chart only serves as an anchor that the copied
                // chart is placed before and that is then deleted.
                if (referrenceChartPresentationPath.Length > 0)
                {
                    // The name "NewChart" is how the anchor is found again for the Delete below,
                    // so both strings must match.
                    NewLateBinding.LateSet(chartsht, null, "Name", new object[]
                    {
                        "NewChart"
                    }, null, null);
                    //Open the chart presentaion file as ref
                    objRefWorkBook = clsExcel.ExcelApp.Workbooks.Open(referrenceChartPresentationPath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    //Update the color pallete of the ref workbook with the colors of the target workbook
                    UpdateColorPallete(ref clsExcel);
                    //Copy the ref chart into the target charts
                    NewLateBinding.LateCall(NewLateBinding.LateGet(objRefWorkBook.Charts, null, "Item", new object[]
                    {
                        1
                    }, null, null, null), null, "Copy", new object[1]
                    {
                        RuntimeHelpers.GetObjectValue(chartsht)
                    }, null, null, null, true);
                    //Now remove the chart from the target chart workbook
                    NewLateBinding.LateCall(NewLateBinding.LateGet(objWorkBook.Charts, null, "Item", new object[]
                    {
                        "NewChart"
                    }, null, null, null), null, "Delete", new object[0], null, null, null, true);
                    // The copy went in before the anchor, so once the anchor is deleted the copied
                    // chart is Item 1 of the target's charts, which is what chartsht is rebound to
                    // below.
                    NewLateBinding.LateCall(objRefWorkBook, null, "Close", new object[0], null, null, null, true);

                    //Set the chartsht again
                    chartsht = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objWorkBook.Charts, null, "Item", new object[]
                    {
                        1
                    }, null, null, null));
                }
                // This save happens before the source range is set, so the added or copied chart
                // is already written if a later step throws.
                NewLateBinding.LateCall(objWorkBook, null, "save", new object[0], null, null, null, true);
                //Select sheet2  
                objWs = objWorkBook.Sheets[2];

                // The top-left corner is column A, one row below the margin; e.g.
                // titleSubTitleMargin 3 gives "$A$4".
                shtConn1 = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(objWs, null, "Cells", new object[]
                {
                    titleSubTitleMargin + 1,
                    1
                }, null, null, null), null, "Address", new object[0], null, null, null));

                // The right edge is the column count of the sheet's UsedRange and the bottom row
                // is margin plus dataTableRowCount, so the block spans dataTableRowCount rows.
                // With margin 3, 10 rows and 5 used columns the range is $A$4:$E$13.
                object usedColumnCount = NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(objWs, null, "UsedRange", new object[0], null, null, null), null, "Columns", new object[0], null, null, null), null, "Count", new object[0], null, null, null);
                object lastCell = NewLateBinding.LateGet(objWs, null, "Cells", new object[]
                {
                    titleSubTitleMargin + dataTableRowCount,
                    RuntimeHelpers.GetObjectValue(usedColumnCount)
                }, null, null, null);
                shtConn2 = Conversions.ToString(NewLateBinding.LateGet(lastCell, null, "Address", new object[0], null, null, null));
                object objWsRange = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(objWs, null, "Range", new object[]
                {
                    shtConn1,
                    shtConn2
                }, null, null, null));
                //Select the start and end cell of these data
                NewLateBinding.LateCall(objWs, null, "Select", new object[0], null, null, null, true);
                // The sheet is selected first because Excel only selects a range on the active
                // sheet.
                NewLateBinding.LateCall(objWsRange, null, "Select", new object[0], null, null, null, true);

                // This runs for both the new and the copied chart, so a reference chart keeps its
                // look but takes this workbook's data; 2 is passed as the PlotBy argument.
                NewLateBinding.LateCall(chartsht, null, "SetSourceData", new object[]
                {
                    RuntimeHelpers.GetObjectValue(objWsRange),
                    2
                }, null, null, null, true);
                //Set Chart Parameters

                try
                {
                    // The caption is the title alone when subTitle is empty, otherwise both parts
                    // on two lines; e.g. "Sales" and "By region" give "Sales\nBy region". A
                    // failure here is swallowed so the build goes on.
                    NewLateBinding.LateSet(chartsht, null, "HasTitle", new object[]
                    {
                        true
                    }, null, null);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(chartsht, null, "ChartTitle", new object[0], null, null, null), null, "Caption", new object[]
                    {
                        Operators.ConcatenateObject(title, Interaction.IIf(subTitle.Length > 0, "\n" + subTitle, ""))
                    }, null, null, false, true);
                }
                catch (Exception ex)
                {
                    // Setting and at once clearing the VB error state leaves no trace of the title
                    // failure.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                // Type and colours are set only for a freshly added chart; a chart copied from a
                // reference keeps its own.
                if (referrenceChartPresentationPath.Length == 0)
                {
                    try
                    {
                        // The same title assignment is repeated on the new-chart path, again with
                        // its failure swallowed.
                        NewLateBinding.LateSet(chartsht, null, "HasTitle", new object[]
                        {
                            true
                        }, null, null);
                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(chartsht, null, "ChartTitle", new object[0], null, null, null), null, "Caption", new object[]
                        {
                            Operators.ConcatenateObject(title, Interaction.IIf(subTitle.Length > 0, "\n" + subTitle, ""))
                        }, null, null, false, true);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }

                    // chartType goes straight to Excel, so a value Excel rejects throws and ends
                    // the method through the outer catch.
                    NewLateBinding.LateSet(chartsht, null, "ChartType", new object[]
                    {
                        chartType
                    }, null, null);
                    // The plot area is filled light grey and its border set to gray 40%.
                    object plotArea = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(chartsht, null, "PlotArea", new object[0], null, null, null));
                    object interior = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(plotArea, null, "Interior", new object[0], null, null, null));
                    NewLateBinding.LateSet(interior, null, "ColorIndex", new object[]
                    {
                        xlColorIndex.xlCILightGrey
                    }, null, null);
                    object border = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(plotArea, null, "Border", new object[0], null, null, null));
                    NewLateBinding.LateSet(border, null, "ColorIndex", new object[]
                    {
                        xlColorIndex.xlCIGray40
                    }, null, null);
                    // Only the first series is recoloured; if the range yields no series this call
                    // throws and the build fails.
                    object seriesCollection = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(chartsht, null, "SeriesCollection", new object[]
                    {
                        1
                    }, null, null, null));
                    object interior2 = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(seriesCollection, null, "Interior", new object[0], null, null, null));
                    // When chartType is 4, the first series keeps its default fill instead of dark
                    // blue.
                    if (chartType != 4)
                    {
                        NewLateBinding.LateSet(interior2, null, "ColorIndex", new object[]
                        {
                            xlColorIndex.xlCIDarkBlue
                        }, null, null);
                    }
                }
                // Excel does not accept sheet names longer than 31 characters, so a longer name is
                // cut to its first 31.
                if (sheetName.Length > 31)
                {
                    sheetName = sheetName.Substring(0, 31);
                }
                // Item 1 is renamed, which after the Add above is the chart sheet, not the data
                // sheet.
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(objWorkBook.Sheets, null, "Item", new object[]
                {
                    1
                }, null, null, null), null, "name", new object[]
                {
                    sheetName
                }, null, null, false, true);
                // Sheets[1] is taken from the application, which means the active workbook, so the
                // chart sheet is the active sheet when the workbook is saved.
                NewLateBinding.LateCall(clsExcel.ExcelApp.Sheets[1], null, "Select", new object[0], null, null, null, true);
                // These display settings apply to the whole Excel application and are not restored
                // here.
                clsExcel.ExcelApp.DisplayFormulaBar = false;
                clsExcel.ExcelApp.DisplayStatusBar = false;
                clsExcel.ExcelApp.CommandBars.ActiveMenuBar.Enabled = true;
                // Errors anywhere above are passed on to the caller.
                clsExcel.ExcelApp.ActiveWorkbook.Save();
            }
            catch (Exception ex)
            {
                // Unlike the inner catches, this one rethrows with a bare throw, so the caller
                // gets the original exception and stack trace.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                throw;
            }
            finally
            {
                // Only the local references are cleared; the workbook is not closed and stays open
                // in ExcelApp.
                objWorkBook = null;
                objRefWorkBook = null;
                objWs = null;
                objChartsSht = null;
            }
        }

        /// <summary>
        /// Owns its Excel instance: LoadExcel prepares it, the ref overload does the work, and
        /// Close runs in finally even when the build throws, after which the exception still
        /// reaches the caller.
        /// </summary>
        public static void InsertChart(string presentationPath, int chartType, string title, string subTitle, int titleSubTitleMargin, int dataTableRowCount, string sheetName, string referrenceChartPresentationPath)
        {
            //Create new excel app 
            clsExcel objExcelbal = new clsExcel();
            objExcelbal.LoadExcel();

            try
            {
                InsertChart(ref objExcelbal, presentationPath, chartType, title, subTitle, titleSubTitleMargin, dataTableRowCount, sheetName, referrenceChartPresentationPath);
            }
            finally
            {
                //Close the Excel
                objExcelbal.Close();
                //Release unwanted resources
                objExcelbal = null;
            }
        }

        /// <summary>
        /// Puts the chosen object of the active sheet on the clipboard. Every failure is swallowed,
        /// so the caller cannot tell whether anything was copied; any other presentation type does
        /// nothing.
        /// </summary>
        public void CopyPresentationObject(PresentationType presentationType, string presentationPath)
        {
            try
            {
                switch (presentationType)
                {
                    case PresentationType.Graph:
                        //Check if any chart is focused 
                        //if not then try to focus at least one chart 
                        bool hasChart = Conversions.ToBoolean(Operators.AndObject(this.ExcelApp.ActiveChart == null, Operators.CompareObjectGreater(NewLateBinding.LateGet(NewLateBinding.LateGet(this.ExcelApp.ActiveSheet, null, "chartobjects", new object[0], null, null, null), null, "count", new object[0], null, null, null), 0, false)));
                        // hasChart is true only when no chart is active and the sheet has at least
                        // one embedded chart object; in that case the first one is activated.
                        if (hasChart)
                        {
                            NewLateBinding.LateCall(NewLateBinding.LateGet(this.ExcelApp.ActiveSheet, null, "chartObjects", new object[]
                            {
                                1
                            }, null, null, null), null, "activate", new object[0], null, null, null, true);
                        }
                        // hasChart now means a chart is active, either one that was active before
                        // or the one just activated; a sheet without charts copies nothing.
                        hasChart = !(this.ExcelApp.ActiveChart == null);
                        if (hasChart)
                        {
                            this.ExcelApp.ActiveChart.ChartArea.Select();
                            this.ExcelApp.ActiveChart.ChartArea.Copy();
                        }
                        break;
                    case PresentationType.Map:
                        // The map is the shape with the fixed name "Picture 2"; if no shape has
                        // that name the call throws and the catch leaves the clipboard unchanged.
                        int shapeCount = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(this.ExcelApp.ActiveSheet, null, "Shapes", new object[0], null, null, null), null, "count", new object[0], null, null, null));
                        NewLateBinding.LateCall(NewLateBinding.LateGet(this.ExcelApp.ActiveSheet, null, "Shapes", new object[]
                        {
                            "Picture 2"
                        }, null, null, null), null, "Select", new object[0], null, null, null, true);
                        NewLateBinding.LateCall(this.ExcelApp.Selection, null, "Copy", new object[0], null, null, null, true);
                        break;
                    case PresentationType.Table:
                        // Copies the block from A1 to the last filled column and row.
                        SelectAllOnSheet(this.ExcelApp);
                        break;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The two corners come from separate searches, so the bottom-right cell may be empty; e.g.
        /// a last filled column F and a last filled row 20 give A1:$F$20. On an empty sheet Find
        /// returns Nothing, the next member access throws and the catch ends the method with
        /// nothing copied.
        /// </summary>
        private static void SelectAllOnSheet(Excel.Application xlApp)
        {
            try
            {
                object rg1 = NewLateBinding.LateGet(xlApp.ActiveSheet, null, "Cells", new object[0], null, null, null);
                // Searching "*" backwards by columns from the start of the sheet wraps to a cell
                // of the last filled column.
                string address = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(rg1, null, "Find", new object[]
                {
                    "*",
                    Excel.XlSearchDirection.xlPrevious,
                    Excel.XlSearchOrder.xlByColumns
                }, new string[]
                {
                    "What",
                    "SearchDirection",
                    "Searchorder"
                }, null, null), null, "Rows", new object[0], null, null, null), null, "Address", new object[0], null, null, null));
                // The address of the found cell looks like "$D$12", so splitting on "$" gives "",
                // "D", "12" and parts[1] carries the column letter.
                string[] parts = Strings.Split(address, "$", -1, CompareMethod.Binary);
                string lastColumn = parts[1];
                // A fresh Cells range is taken for the second search, which runs by rows to find
                // the last filled row.
                object rg1_2 = NewLateBinding.LateGet(xlApp.ActiveSheet, null, "Cells", new object[0], null, null, null);
                address = Conversions.ToString(NewLateBinding.LateGet(NewLateBinding.LateGet(NewLateBinding.LateGet(rg1_2, null, "Find", new object[]
                {
                    "*",
                    Excel.XlSearchDirection.xlPrevious,
                    Excel.XlSearchOrder.xlByRows
                }, new string[]
                {
                    "What",
                    "SearchDirection",
                    "Searchorder"
                }, null, null), null, "Rows", new object[0], null, null, null), null, "Address", new object[0], null, null, null));
                parts = Strings.Split(address, "$", -1, CompareMethod.Binary);
                // This search goes by rows, so parts[2] holds the row of the last filled row; the
                // two pieces are joined into the end address of the range that starts at A1.
                string lastRow = parts[2];
                address = "$" + lastColumn + "$" + lastRow;
                object firstCell = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(xlApp.ActiveSheet, null, "Cells", new object[]
                {
                    1,
                    1
                }, null, null, null));
                // The Range call mixes a cell object for A1 with an address string for the far
                // corner.
                object rg3 = NewLateBinding.LateGet(xlApp.ActiveSheet, null, "Range", new object[]
                {
                    firstCell,
                    address
                }, null, null, null);
                NewLateBinding.LateCall(rg3, null, "Select", new object[0], null, null, null, true);
                // The selection is copied to the clipboard; any failure on the way is swallowed
                // like the others.
                NewLateBinding.LateCall(xlApp.Selection, null, "Copy", new object[0], null, null, null, true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Saves a full-size image of the first open workbook's table, chart or map to
        /// DestinationFilePath and then closes that workbook. The helpers take the workbook by ref,
        /// and xlSource is rebound to whatever they hand back, so the final CutCopyMode and Close
        /// act on that object. Failures are swallowed, in which case the file may be missing and
        /// the workbook may stay open.
        /// </summary>
        public static void ExtractFullSizeImage(ref clsExcel clsExcel, string SourceFilePath, string DestinationFilePath, System.Drawing.Imaging.ImageFormat ImageFormat, PresentationType presentationType)
        {
            System.Drawing.Image im = null;
            object xlSource;

            try
            {
                // Workbooks[1] is the first workbook in the collection, not the active one; with
                // no workbook open this throws and the catch ends the method.
                xlSource = clsExcel.ExcelApp.Workbooks[1];
                Excel.Workbook workbook;

                switch (presentationType)
                {
                    case PresentationType.Table:
                        workbook = (Excel.Workbook)xlSource;
                        im = ExtractFullImageForTable(ref workbook);
                        xlSource = workbook;
                        break;
                    case PresentationType.Graph:
                        // ImageFormat.ToString() gives "Wmf" for ImageFormat.Wmf, and the
                        // comparison is case-sensitive, so only that format takes the WMF
                        // extractor.
                        if (Operators.CompareString(ImageFormat.ToString(), "Wmf", false) == 0)
                        {
                            workbook = (Excel.Workbook)xlSource;
                            im = ExtractWMFFullImageForGraph(ref workbook);
                            xlSource = workbook;
                        }
                        else
                        {
                            workbook = (Excel.Workbook)xlSource;
                            // default(Size) passes an empty 0 by 0 size to the extractor.
                            im = ExtractFullImageForGraph(ref workbook, default(System.Drawing.Size));
                            xlSource = workbook;
                        }
                        break;
                    case PresentationType.Map:
                        workbook = (Excel.Workbook)xlSource;
                        im = ExtractFullImageForMap(ref workbook);
                        xlSource = workbook;
                        break;
                    // For any other type im stays null and no file is written.
                    default:
                        break;
                }

                // The image is written only when an extractor returned one, in the format the
                // caller asked for.
                if (!Information.IsNothing(im))
                {
                    im.Save(DestinationFilePath, ImageFormat);
                }

                // Setting CutCopyMode to false cancels any pending cut or copy in Excel before the
                // workbook is closed.
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(xlSource, null, "Application", new object[0], null, null, null), null, "CutCopyMode", new object[]
                {
                    false
                }, null, null, false, true);
                // Close gets no arguments, so Excel's defaults about saving changes apply.
                NewLateBinding.LateCall(xlSource, null, "Close", new object[0], null, null, null, true);

            }
            catch (Exception ex)
            {
                // The error is recorded and cleared, so the caller sees no exception even when no
                // image was saved.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
