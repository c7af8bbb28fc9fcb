/*
 * Formats the active chart of an Excel workbook through COM interop, and separately captures a
 * worksheet's used range as an image through the clipboard. ExcelChartFormatting runs a fixed
 * sequence of formatting steps on goExcel's ActiveChart. Each step selects a chart element and
 * then writes to the application's Selection, so every property assignment depends on the
 * selection made just before it. The shown helpers catch their own exceptions, so a failing step
 * leaves the chart partly formatted and returns without notice.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using GaltaRio.Lib.DI_LibBAL;
using System.Data;
using System.Drawing;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Graph;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common;
using FontSetting = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common.FontSetting;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Linq;


namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {
        /// <summary>
        /// Returns a picture of the active sheet from A1 to the last used cell. It returns null if
        /// the clipboard holds no bitmap after the copy, or if any interop or clipboard call
        /// throws.
        /// </summary>
        private static Image ExtractFullImageForTable(ref Microsoft.Office.Interop.Excel.Workbook excelFile)
        {
            // Passed as the callbackData argument of GetThumbnailImage, which takes IntPtr.Zero
            // here.
            IntPtr ptr1 = IntPtr.Zero;
            System.Drawing.Graphics g1;
            Bitmap bmp;
            Image objImage = null;
            string strLastColumn; 
            string strLastRow;
            string strCopyRange;
            System.Windows.Forms.IDataObject data;

            try
            {
                // Find("*") searching backwards by columns gives the last used column, and by rows
                // the last used row. Each address splits on "$" into column and row. For "$D$12"
                // the parts are "", "D" and "12",
                // so strLastColumn is "D", strLastRow is "12" and the copy range is "$D$12". On an
                // empty sheet Find returns nothing, the call throws, and the method returns null.
                strLastColumn = Strings.Split(excelFile.ActiveSheet.Cells.Find(What: "*", SearchDirection: Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious, SearchOrder: Microsoft.Office.Interop.Excel.XlSearchOrder.xlByColumns).Rows.Address, "$", -1, CompareMethod.Binary)[1];
                // The two Find calls can land on different cells. The corner therefore pairs the
                // rightmost used column with the bottom used row, so the range covers every used
                // cell.
                strLastRow = Strings.Split(excelFile.ActiveSheet.Cells.Find(What: "*", SearchDirection: Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious, SearchOrder: Microsoft.Office.Interop.Excel.XlSearchOrder.xlByRows).Rows.Address, "$", -1, CompareMethod.Binary)[2];
                strCopyRange = "$" + strLastColumn + "$" + strLastRow;

                var oSheet = excelFile.ActiveSheet;
                // Range(A1, "$D$12") spans from the top-left cell to that corner, so the copy
                // always starts at A1 even when the data begins lower or further right.
                object x = oSheet.Cells[1, 1], y = strCopyRange;
                dynamic oRange = oSheet.Range(x, y);
                // The copy below acts on the application's Selection, so this range must be
                // selected first.
                oRange.Select();
                // The clipboard is cleared before copying so that a bitmap left from an earlier
                // copy is not read back as this range.
                System.Windows.Forms.Clipboard.Clear();

                excelFile.Application.Selection.Copy();

                data = Clipboard.GetDataObject();
                // Only the Bitmap format is read. If the copy put no bitmap on the clipboard,
                // objImage stays null.
                if (data.GetDataPresent(DataFormats.Bitmap))
                {
                    bmp = (Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true);
                    g1 = System.Drawing.Graphics.FromImage((Image)bmp);
                    // The clipboard image is drawn onto bmp at bmp's own size. GetThumbnailImage,
                    // called with that same width and height, then returns a new Image of equal
                    // size.
                    g1.DrawImage((Image)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true), 0, 0, bmp.Width, bmp.Height);
                    objImage = bmp.GetThumbnailImage((int)bmp.Width, (int)bmp.Height, null , ptr1);
                }
            }
            catch (Exception)
            {
                objImage = null;
            }
            finally
            {
                // Runs on success and on failure, so the copied range never stays on the user's
                // clipboard.
                Clipboard.Clear();
            }
            return objImage;
        }
        /// <summary>
        /// Nothing is formatted unless GraphAppearence is set, and newExcelFile is not read here.
        /// chartType reaches only PieChartColor, which runs last. On a pie chart it therefore
        /// overrides the border set earlier by SetSeriesLine. An exception escaping any step skips
        /// all the remaining steps.
        /// </summary>
        public static void ExcelChartFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation, bool newExcelFile, int chartType)
        {
            try
            {
                if (GraphPresentation.GraphAppearence != null)
                {
                    SetWorkbookColorPallete(ref goExcel, GraphPresentation);
                    TitleFormatting(ref goExcel, GraphPresentation);
                    BorderFormatting(ref goExcel, GraphPresentation);
                    GridFormatting(ref goExcel, GraphPresentation);
                    XAxisFormatting(ref goExcel, GraphPresentation);
                    YAxisFormatting(ref goExcel, GraphPresentation);
                    LegendFormatting(ref goExcel, GraphPresentation);
                    SetSeriesLine(ref goExcel);
                    PlotAreaFormatting(ref goExcel, GraphPresentation);
                    ChartAreaFormatting(ref goExcel, GraphPresentation);
                    PieChartColor(ref goExcel, chartType);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Colors series only when the active chart has fewer than 8 series. Series 1 to n get
        /// color indexes 20, 21 and so on, so with 3 series they get 20, 21 and 22, and at most 26
        /// is used. chartType is not read.
        /// </summary>
        public static void SetLegendColor(ref clsExcel goExcel, int chartType)
        {
            try
            {
                // Count comes back late-bound as object, so this comparison and the conversion
                // below go through the VB runtime helpers.
                if (Operators.ConditionalCompareObjectLess(((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).SeriesCollection(Type.Missing).Count, 8, false))
                {
                    int colrIndex = 20;
                    int End = Conversions.ToInteger(((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).SeriesCollection(Type.Missing).Count);
                    int i = 1;
                    while (i <= End)
                    {
                        
                        // SeriesCollection takes a variant index, so the loop counter is boxed
                        // into an object.
                        object seriesIndex;
                        seriesIndex = i;
                        ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).SeriesCollection(seriesIndex).Select();
                        ((Excel._Application)goExcel.ExcelApp).Selection.Interior.ColorIndex = colrIndex;
                        ((Excel._Application)goExcel.ExcelApp).Selection.Interior.Pattern = Excel.Constants.xlSolid;
                        ((Excel._Application)goExcel.ExcelApp).Selection.Border.LineStyle = Excel.Constants.xlAutomatic;
                        // Checked arithmetic cannot overflow here, because the loop runs at most 7
                        // times.
                        colrIndex = checked(colrIndex + 1);
                        checked { ++i; }

                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Touches only the first series. Its interior is reset to automatic and then set to
        /// whatever index GetColorIndex returns for Navy, with a solid pattern.
        /// </summary>
        public static void SetSeriesColor(ref clsExcel goExcel)
        {
            try
            {
                ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).SeriesCollection(1).Select();
                ((Excel._Application)goExcel.ExcelApp).Selection.Interior.ColorIndex = Excel.Constants.xlAutomatic;
                ((Excel._Application)goExcel.ExcelApp).Selection.Interior.ColorIndex = GetColorIndex(ref goExcel, Color.Navy);
                ((Excel._Application)goExcel.ExcelApp).Selection.Interior.Pattern = Excel.Constants.xlSolid;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Gives the first series a thin, continuous black border, with no markers, no smoothing
        /// and no shadow. If any assignment throws, the catch ends the method and the later
        /// properties in the list keep their previous values.
        /// </summary>
        public static void SetSeriesLine(ref clsExcel goExcel)
        {
            try
            {
                ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).SeriesCollection(1).Select();
                ((Excel._Application)goExcel.ExcelApp).Selection.Border.ColorIndex = GetColorIndex(ref goExcel, Color.Black);
                ((Excel._Application)goExcel.ExcelApp).Selection.Border.Weight = Excel.XlBorderWeight.xlThin;
                ((Excel._Application)goExcel.ExcelApp).Selection.Border.LineStyle = Excel.XlLineStyle.xlContinuous;
                ((Excel._Application)goExcel.ExcelApp).Selection.MarkerBackgroundColorIndex = Excel.Constants.xlNone;
                ((Excel._Application)goExcel.ExcelApp).Selection.MarkerForegroundColorIndex = Excel.Constants.xlNone;
                ((Excel._Application)goExcel.ExcelApp).Selection.MarkerStyle = Excel.Constants.xlNone;
                ((Excel._Application)goExcel.ExcelApp).Selection.Smooth = false;
                ((Excel._Application)goExcel.ExcelApp).Selection.MarkerSize = 3;
                ((Excel._Application)goExcel.ExcelApp).Selection.Shadow = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Acts only when chartType equals 5. On chart group 1, VaryByCategories gives each
        /// category its own color, and FirstSliceAngle 0 starts the first slice at the top.
        /// </summary>
        public static void PieChartColor(ref clsExcel goExcel, int chartType)
        {
            try
            {
                if (chartType == 5)
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).SeriesCollection(1).Select();
                    ((Excel._Application)goExcel.ExcelApp).Selection.Border.Weight = Excel.XlBorderWeight.xlThin;
                    ((Excel._Application)goExcel.ExcelApp).Selection.Border.LineStyle = Excel.Constants.xlAutomatic;
                    ((Excel._Application)goExcel.ExcelApp).Selection.Shadow = false;
                    // The inner catch keeps a failed interior reset from skipping the chart-group
                    // settings that follow.
                    try
                    {
                        ((Excel._Application)goExcel.ExcelApp).Selection.Interior.ColorIndex  = System.Convert.ToInt32(Excel.Constants.xlAutomatic);
                    }
                    catch (Exception)
                    {
                    }
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).ChartGroups(1).VaryByCategories = true;
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).ChartGroups(1).FirstSliceAngle = 0;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Ensures the chart has a title and sets its text to the trimmed Title and Subtitle joined
        /// by a newline. It then styles the Selection from the title's font template. Any failure
        /// clears Title on the caller's presentation object.
        /// </summary>
        private static void TitleFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            try
            {
                // Selecting ChartTitle throws when the chart has no title, and the catch then
                // turns HasTitle on.
                try
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).ChartTitle.Select();
                }
                catch (Exception)
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).HasTitle = true;
                }
                ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).ChartTitle.Text = GraphPresentation.TablePresentation.Title.Trim() + '\n' + GraphPresentation.TablePresentation.Subtitle.Trim();
                // A border is drawn only for the Thin style. BorderColor is an HTML color string
                // read by ColorTranslator.FromHtml. A bad string is swallowed here, so the font
                // settings below still run.
                try
                {
                    if (GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.BorderStyle == FontSetting.CellBorderStyle.Thin)
                    {
                        ((Excel._Application)goExcel.ExcelApp).Selection.Border.LineStyle = Excel.XlLineStyle.xlContinuous;
                        ((Excel._Application)goExcel.ExcelApp).Selection.Border.Weight = Excel.XlBorderWeight.xlHairline;
                        ((Excel._Application)goExcel.ExcelApp).Selection.Border.ColorIndex = GetColorIndex(ref goExcel, ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.BorderColor));
                    }
                }
                catch (Exception)
                {
                }
                ((Excel._Application)goExcel.ExcelApp).Selection.Font.Name = GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.FontName;
                // A FontStyle of exactly Underline adds an underline and leaves Excel's style
                // string as it was. Any other value writes the enum name, such as "Bold", as the
                // style string and removes underlining.
                if (GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.FontStyle == FontStyle.Underline)
                {
                    ((Excel._Application)goExcel.ExcelApp).Selection.Font.Underline = Excel.XlUnderlineStyle.xlUnderlineStyleSingle;
                }
                else
                {
                    ((Excel._Application)goExcel.ExcelApp).Selection.Font.FontStyle = GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.FontStyle.ToString();
                    ((Excel._Application)goExcel.ExcelApp).Selection.Font.Underline = Excel.XlUnderlineStyle.xlUnderlineStyleNone;
                }
                ((Excel._Application)goExcel.ExcelApp).Selection.Font.Size = GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.FontSize;
                ((Excel._Application)goExcel.ExcelApp).Selection.Font.ColorIndex = GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.ForeColor);
                // The back color is applied only when ShowBackColor is set. PatternColorIndex 1 is
                // written together with a solid pattern.
                if (GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.ShowBackColor)
                {
                    ((Excel._Application)goExcel.ExcelApp).Selection.Interior.ColorIndex = GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.BackColor);
                    ((Excel._Application)goExcel.ExcelApp).Selection.Interior.PatternColorIndex = 1;
                    ((Excel._Application)goExcel.ExcelApp).Selection.Interior.Pattern = Excel.Constants.xlSolid;
                }
            }
            catch (Exception)
            {
                // Clearing Title changes the caller's TablePresentation, so the empty title is
                // visible to whatever code reads it afterwards.
                GraphPresentation.TablePresentation.Title = string.Empty;
            }
        }
        

    }
}
