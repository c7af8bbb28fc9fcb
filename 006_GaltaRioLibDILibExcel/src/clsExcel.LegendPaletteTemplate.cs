/*
 * Applies a graph presentation's appearance to the active chart of an Excel instance driven
 * through COM interop, and saves or applies Excel chart template files. Most formatting first
 * selects a chart element and then edits Excel's Selection, so each Select call must come right
 * before the edits that follow it. Colours reach Excel as palette indexes: SetWorkbookColorPallete
 * writes the presentation's colours into the active workbook palette, and GetColorIndex later
 * finds a colour by exact RGB value, returning 0 when none matches. Small helpers map presentation
 * and SpreadsheetGear enums to Excel constants, each with a fixed fallback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SpreadsheetGear;
using SpreadsheetGear.Charts;
using System.Drawing.Drawing2D;
using Excel = Microsoft.Office.Interop.Excel;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Graph;

namespace GaltaRio.Lib.DI_LibExcel
{
    /// <summary>
    /// This clas creats the template onject of the graph
    /// </summary>
    public partial class clsExcel
    {
        #region Y axis

        /// <summary>
        /// For Y Axis formatting
        /// </summary>
        private static void YAxisFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            // Every Excel call below can throw through COM; the catch ignores it, so a failure
            // midway leaves the axis partly formatted and the caller is not told.
            try
            {

                // Show chooses between full tick label formatting and hiding the labels; both
                // branches first select the primary value axis and clear its minor tick marks.
                if (GraphPresentation.GraphAppearence.YAxis.Show)
                {

                    ((dynamic)((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).Select();

                    dynamic oSelection;
                    // Selection now refers to the value axis just selected, so the axis Select
                    // call above must stay before these edits.
                    oSelection = ((Excel._Application)goExcel.ExcelApp).Selection;
                    oSelection.MinorTickMark = Excel.Constants.xlNone;
                    oSelection.TickLabelPosition = Excel.Constants.xlNextToAxis;
                    oSelection = null;

                    dynamic oFonts;
                    oFonts  = ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).TickLabels;

                    // A Custom orientation passes the raw OrientationAngle straight to Excel; any
                    // other value goes through ExcelOrientation, which returns xlVertical for
                    // values it does not list.
                    if (GraphPresentation.GraphAppearence.YAxis.Orientation != GaltaRio.Lib.DI_LibBAL.UI.Presentations.TextOrientation.Custom)
                        oFonts.Orientation = ExcelOrientation(GraphPresentation.GraphAppearence.YAxis.Orientation);
                    else
                        oFonts.Orientation = GraphPresentation.GraphAppearence.YAxis.OrientationAngle;

                    oFonts = null;

                    ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).TickLabels.AutoScaleFont = true;

                    dynamic oFont;
                    oFont = ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).TickLabels.Font;

                    oFont.Name = GraphPresentation.GraphAppearence.YAxis.FontTemplate.FontName;

                    // The equality test matches only plain Underline; a combined style such as
                    // Bold | Underline takes the else branch, where ToString yields "Bold,
                    // Underline" and the underline is set to none.
                    if (GraphPresentation.GraphAppearence.YAxis.FontTemplate.FontStyle == System.Drawing.FontStyle.Underline)
                        oFont.Underline = Excel.XlUnderlineStyle.xlUnderlineStyleSingle;
                    else
                    {
                        // FontStyle is passed as the enum's text, for example "Bold" or "Bold,
                        // Italic", for Excel to interpret.
                        oFont.FontStyle = GraphPresentation.GraphAppearence.YAxis.FontTemplate.FontStyle.ToString();
                        oFont.Underline = Excel.XlUnderlineStyle.xlUnderlineStyleNone;
                    }

                    oFont.Size = GraphPresentation.GraphAppearence.YAxis.FontTemplate.FontSize;
                    oFont.Strikethrough = false;
                    oFont.Superscript = false;
                    oFont.Subscript = false;
                    oFont.OutlineFont = false;
                    oFont.Shadow = false;
                    // GetColorIndex returns 0 when the workbook palette holds no entry with this
                    // exact RGB value.
                    oFont.ColorIndex = GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.YAxis.FontTemplate.ForeColor);
                    oFont.Background = Excel.Constants.xlBackgroundAutomatic;

                    oFont = null;
                }
                else
                {
                    ((dynamic)((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).Select();

                    dynamic oSelection;

                    oSelection = ((Excel._Application)goExcel.ExcelApp).Selection;
                    oSelection.MinorTickMark = Excel.Constants.xlNone;
                    // Setting TickLabelPosition to xlNone hides the labels while the axis itself
                    // stays on the chart.
                    oSelection.TickLabelPosition = Excel.Constants.xlNone;
                    oSelection = null;
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }

        #endregion Y axis

        #region Legends

        /// <summary>
        /// Formates the legends appearance
        /// </summary>
        public static void LegendFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            // Errors are swallowed here as well; a failure before the final Position assignment
            // leaves the legend position and any later settings unapplied.
            try
            {
                // HasLegend must be set to true before Legend.Select, since the legend can only be
                // selected once the chart has one.
                if (GraphPresentation.GraphAppearence.Legends.Show)
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).HasLegend = true;

                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Legend.Select();

                    // The border step has its own try so that a failure there, such as a
                    // BorderColor string that FromHtml cannot parse, still lets the font, fill and
                    // position steps run.
                    try
                    {
                        // A border is drawn only for the Thick style; every other style leaves the
                        // legend border as Excel already has it.
                        if (GraphPresentation.GraphAppearence.Legends.FontTemplate.BorderStyle == GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common.FontSetting.CellBorderStyle.Thick)
                        {
                            dynamic oBorder;
                            oBorder = ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).Border;
                             
                            oBorder.ColorIndex = GetColorIndex(ref goExcel, System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.Legends.FontTemplate.BorderColor));
                            oBorder.LineStyle = Excel.XlLineStyle.xlContinuous;
                            oBorder.Weight = Excel.XlBorderWeight.xlThin;
                            
                            oBorder = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        ;
                    }

                    dynamic oResTemp;
                    // Selection still refers to the legend, because nothing in the border block
                    // selects another element.
                    oResTemp = ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).Font;

                    oResTemp.Name = GraphPresentation.GraphAppearence.Legends.FontTemplate.FontName;

                    if (GraphPresentation.GraphAppearence.Legends.FontTemplate.FontStyle == System.Drawing.FontStyle.Underline)
                        oResTemp.Underline = Excel.XlUnderlineStyle.xlUnderlineStyleSingle;
                    else
                    {
                        oResTemp.FontStyle = GraphPresentation.GraphAppearence.Legends.FontTemplate.FontStyle.ToString();
                        oResTemp.Underline = Excel.XlUnderlineStyle.xlUnderlineStyleNone;
                    }

                    oResTemp.ColorIndex = GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.Legends.FontTemplate.ForeColor);
                    oResTemp.Size = GraphPresentation.GraphAppearence.Legends.FontTemplate.FontSize;

                    oResTemp = null;

                    // The fill is written only when ShowBackColor is set; otherwise the legend
                    // keeps its current interior.
                    if (GraphPresentation.GraphAppearence.Legends.FontTemplate.ShowBackColor)
                    {
                        dynamic oRes;
                        oRes = ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).Interior;

                        oRes.ColorIndex = GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.Legends.FontTemplate.BackColor);
                        oRes.PatternColorIndex = 1;
                        oRes.Pattern = Excel.Constants.xlSolid;
                        oRes = null;
                    }

                    ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).Position = ExcelLegenLocation(GraphPresentation.GraphAppearence.Legends.ElementPosition);
                }
                else
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).HasLegend = false;
                }
            }
            catch (Exception ex)
            {
               ;
            }
        }

        #endregion Legends

        #region Excel specific enums and constants

        private static Excel.XlLineStyle GetExcelLineStyle(ref clsExcel goExcel, SpreadsheetGear.LineStyle lineStyle)
        {
            // Maps by numeric value: 0 to 4 become continuous, dash, dash-dot, dash-dot-dot and
            // dot; any other value, and any exception, gives continuous.
            Excel.XlLineStyle oExcelLineStyle = Excel.XlLineStyle.xlContinuous;
            try
            {
                switch ((int)lineStyle)
                {
                    case 0:
                        oExcelLineStyle = Excel.XlLineStyle.xlContinuous;
                        break;
                    case 1:
                        oExcelLineStyle = Excel.XlLineStyle.xlDash;
                        break;
                    case 2:
                        oExcelLineStyle = Excel.XlLineStyle.xlDashDot;
                        break;
                    case 3:
                        oExcelLineStyle = Excel.XlLineStyle.xlDashDotDot;
                        break;
                    case 4:
                        oExcelLineStyle = Excel.XlLineStyle.xlDot;
                        break;
                    default:
                        oExcelLineStyle = Excel.XlLineStyle.xlContinuous;
                        break;
                }
                return oExcelLineStyle;
            }
            catch (Exception ex)
            {
                return Excel.XlLineStyle.xlContinuous;
            }
        }

        private static int LineWeight(int lineWidth)
        {
             try
            {
                // Buckets a width into Excel weights: 1 to 2 gives 1, 3 to 4 gives 2, 5 to 7 gives
                // 3, 8 to 10 gives 4; zero, negative or above 10 give 1. For example a width of 6
                // passes the third test and returns 3.
                if (lineWidth > 0 & lineWidth <= 2)
                    return 1;
                else if (lineWidth > 2 & lineWidth <= 4)
                    return 2;
                else if (lineWidth > 4 & lineWidth <= 7)
                    return 3;
                else if (lineWidth > 7 & lineWidth <= 10)
                    return 4;
                else
                    return 1;
            }
             catch (Exception ex)
             {
                 return 1;
             }
        }

        private static Excel.XlOrientation ExcelOrientation(GaltaRio.Lib.DI_LibBAL.UI.Presentations.TextOrientation orientation)
        {
            // xlVertical is the result for any orientation the switch does not list, including
            // Custom.
            Excel.XlOrientation oOrientation = Excel.XlOrientation.xlVertical;
            try
            {
                switch (orientation)
                {
                    case GaltaRio.Lib.DI_LibBAL.UI.Presentations.TextOrientation.Horizontal:
                        oOrientation = Excel.XlOrientation.xlHorizontal;
                        break;
                    case GaltaRio.Lib.DI_LibBAL.UI.Presentations.TextOrientation.DownwardVertical:
                        oOrientation = Excel.XlOrientation.xlDownward;
                        break;
                    case GaltaRio.Lib.DI_LibBAL.UI.Presentations.TextOrientation.UpwardVertical:
                        oOrientation = Excel.XlOrientation.xlUpward;
                        break;
                }

                return oOrientation;
            }
            catch (Exception ex)
            {
                return oOrientation;
            }
        }

        private static Excel.XlHAlign ExcelAlignment(StringAlignment alignment)
        {
            // Near and any unlisted alignment give left; Center and Far map to centre and right.
            Excel.XlHAlign oAlignment = Excel.XlHAlign.xlHAlignLeft;
            try
            {
                switch (alignment)
                {
                    case StringAlignment.Center:
                        oAlignment = Excel.XlHAlign.xlHAlignCenter;
                        break;
                    case StringAlignment.Far:
                        oAlignment = Excel.XlHAlign.xlHAlignRight;
                        break;
                    case StringAlignment.Near:
                        oAlignment = Excel.XlHAlign.xlHAlignLeft;
                        break;
                }

                return oAlignment;
            }
            catch (Exception ex)
            {
                return oAlignment;
            }
        }

        /// <summary>
        /// Returns the integer index postion of the legens
        /// </summary>
        private static Excel.XlLegendPosition ExcelLegenLocation(SpreadsheetGear.Charts.LegendPosition legendLocation)
        {
            // Right is the default and is kept for any LegendPosition other than the four listed.
            Excel.XlLegendPosition oLegendPos = Excel.XlLegendPosition.xlLegendPositionRight;
            try
            {
                switch (legendLocation)
                {
                    case SpreadsheetGear.Charts.LegendPosition.Top:
                        oLegendPos = Excel.XlLegendPosition.xlLegendPositionTop;
                        break;
                    case SpreadsheetGear.Charts.LegendPosition.Bottom:
                        oLegendPos = Excel.XlLegendPosition.xlLegendPositionBottom;
                        break;
                    case SpreadsheetGear.Charts.LegendPosition.Left:
                        oLegendPos = Excel.XlLegendPosition.xlLegendPositionLeft;
                        break;
                    case SpreadsheetGear.Charts.LegendPosition.Right:
                        oLegendPos = Excel.XlLegendPosition.xlLegendPositionRight;
                        break;
                }

                return oLegendPos;
            }
            catch (Exception ex)
            {
                return oLegendPos;
            }
        }

        #endregion Excel specific enums and constants

        /// <summary>
        /// Format the PlotArea
        /// </summary>
        private void FormatPlotArea(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            ((Excel._Chart)((Excel._Workbook)((Excel._Application)goExcel.ExcelApp).ActiveWorkbook).ActiveChart).PlotArea.Select();

            dynamic oRes;
            // The plot area is reached through the active workbook's active chart and then
            // Selection; there is no try block here, so a COM error or an unparsable BgColor
            // reaches the caller.
            oRes = ((dynamic)((Excel._Application)goExcel.ExcelApp).Selection).Interior;

            // BgColor is an HTML colour string; when its RGB is not in the palette, GetColorIndex
            // yields 0 and that value is written as the interior colour index.
            oRes.ColorIndex = GetColorIndex(ref goExcel, System.Drawing.ColorTranslator.FromHtml(GraphPresentation.BgColor));

            oRes = null;
        }

        /// <summary>
        /// Generates a GaltaRio color pallete to set Excel colors as DI Indicator graph
        /// </summary>
        /// <param name="GraphPresentation">Graph presentation holding the colors</param>
        private static System.Drawing.Color[] ColorPallete(GraphPresentation GraphPresentation)
        {
            // The array has 19 slots but only 1 to 18 are filled; slot 0 keeps the default Color
            // value. Some colours appear twice, such as the legend back colour in slots 5 and 12,
            // because each slot lands at a fixed workbook palette index.
            System.Drawing.Color[] colorPallete = new System.Drawing.Color[19];
            // If a property access or FromHtml call throws, the slots already filled are kept, the
            // rest stay default, and the partly filled array is still returned.
            try
            {
                colorPallete[1] = GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.BackColor;
                colorPallete[2] = GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.ForeColor;
                colorPallete[3] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.TitleSetting.FontTemplate.BorderColor);
                colorPallete[4] = GraphPresentation.GraphAppearence.Legends.FontTemplate.ForeColor;
                colorPallete[5] = GraphPresentation.GraphAppearence.Legends.FontTemplate.BackColor;
                colorPallete[6] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.Border.LineColor);
                colorPallete[7] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.Grid.LineColor);
                colorPallete[8] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.XAxis.LineColor);
                colorPallete[9] = GraphPresentation.GraphAppearence.XAxis.FontTemplate.ForeColor;
                colorPallete[10] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.YAxis.LineColor);
                colorPallete[11] = GraphPresentation.GraphAppearence.YAxis.FontTemplate.ForeColor;
                colorPallete[12] = GraphPresentation.GraphAppearence.Legends.FontTemplate.BackColor;
                colorPallete[13] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.Legends.FontTemplate.BorderColor);
                colorPallete[14] = GraphPresentation.GraphAppearence.Legends.FontTemplate.ForeColor;
                colorPallete[15] = GraphPresentation.GraphAppearence.PlotArea.FontTemplate.BackColor;
                colorPallete[16] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.PlotArea.FontTemplate.BorderColor);
                colorPallete[17] = GraphPresentation.GraphAppearence.ChartArea.FontTemplate.BackColor;
                colorPallete[18] = System.Drawing.ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.ChartArea.FontTemplate.BorderColor);
            }
            catch (Exception ex)
            {
             
            }
            return colorPallete;
        }

        /// <summary>
        /// This function sets the GaltaRio color pallete of the graph presentation for generated Excel file (Graph comparison)
        /// </summary>
        /// <param name="goExcel">Excel object represeting generated Excel file</param>
        private static void SetWorkbookColorPallete(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            // A failure stops the loop, leaving the remaining workbook palette indexes unchanged.
            try
            {
                // The palette must be written before GetColorIndex is used for these colours, or
                // their lookups can return 0.
                System.Drawing.Color[] colorPallete = ColorPallete(GraphPresentation);

                // currCounter always equals i, so palette slot n is written to workbook colour
                // index n + 1: slot 0 to index 1, slot 2 (the title fore colour) to index 3, up to
                // slot 18 at index 19. The loop variable is an object converted with Visual Basic
                // helpers on each pass.
                int iCount = -1;
                // Information.RGB packs a colour as R + G*256 + B*65536, so pure blue (0, 0, 255)
                // is stored as 16711680.
                for (object i = 0; Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(i) <= (colorPallete.Length - 1); i = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(i) + 1)
                {
                    object currCounter;
                    currCounter = iCount + 1;
                    ((Excel._Workbook)((Excel._Application)goExcel.ExcelApp).ActiveWorkbook).set_Colors(((Excel.XlColorIndex)(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(i) + 1)),
                        Microsoft.VisualBasic.Information.RGB(colorPallete[Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(currCounter)].R, colorPallete[Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(currCounter)].G, colorPallete[Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(currCounter)].B));
                    iCount = iCount + 1;
                }
            }
            catch (Exception ex)
            {
             
            }
        }

        /// <summary>
        /// Formats the line GaltaRio master 5.6 colour selection with GraphGenerationWindow.frm 
        /// to Excel clors indexing
        /// </summary>
        /// <param name="goExcel">Excel object</param>
        /// <param name="selectedColor">Color selected</param>
        private static int GetColorIndex(ref clsExcel goExcel, System.Drawing.Color selectedColor)
        {
            // Stays 0 when no palette entry matches or a COM call fails.
            int iLineColor = 0;
            try
            {
                int index;
                // Scans indexes 1 to 53 and stops at the first whose stored colour equals the
                // packed RGB, so duplicates resolve to the lowest index; the legend back colour
                // written at indexes 6 and 13 returns 6. Alpha is ignored because only R, G and B
                // are packed.
                for (index = 1; index <= 53; index++)
                {
                    // The object comparison lets the boxed value returned by get_Colors be
                    // compared with the integer RGB result.
                    if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(((Excel._Workbook)((Excel._Application)goExcel.ExcelApp).ActiveWorkbook).get_Colors(index),
                        Microsoft.VisualBasic.Information.RGB(selectedColor.R, selectedColor.G, selectedColor.B), false))
                    {
                        iLineColor = index;
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
            }
            return iLineColor;
        }

        #region saveTemplate

        /// <summary>
        /// Saves the Template as Chart Template. A failure is passed on to the caller.
        /// </summary>
        public static void SaveTemplate(ref clsExcel goExcel, string fileNameWPath, string excelFileWPath)
        {
            // set culture as United States to avoid macro level problems
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            try
            {
                // The culture captured before the try is put back in the finally block whether or
                // not the save succeeds.
                System.Threading.Thread.CurrentThread.CurrentCulture =
                                new System.Globalization.CultureInfo("en-US");

                // A workbook is opened from excelFileWPath only when none is open, with
                // CloseWorkbook called first; if one is already open it is used as is and
                // excelFileWPath is not read.
                if (((Excel._Application)goExcel.ExcelApp).Workbooks.Count == 0)
                {
                    goExcel.CloseWorkbook();
                    ((Excel._Application)goExcel.ExcelApp).Workbooks.Open(excelFileWPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }

                ((dynamic)((Excel._Application)goExcel.ExcelApp).Sheets[1]).Select();
                ((dynamic)((Excel._Application)goExcel.ExcelApp).Charts[1]).Select();
                // Selecting the first sheet and then the first chart makes that chart the
                // ActiveChart the call below targets, so the workbook is expected to contain a
                // chart.
                object[] Parameters = new Object[1];
                // SaveChartTemplate is called late-bound by name through InvokeMember, so the COM
                // object resolves it at run time, with the file path as its only argument.
                Parameters[0] = fileNameWPath;

                ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).GetType().InvokeMember("SaveChartTemplate",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.IgnoreReturn, null, ((Excel._Application)goExcel.ExcelApp).ActiveChart, Parameters);
            }

            catch (Exception ex)
            {
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Opens the workbook (when no workbook is open) and applies the chart template to its first chart.
        /// A failure is passed on to the caller.
        /// </summary>
        public static void LoadTemplate(ref clsExcel goExcel, string fileNameWPath, string excelFileWPath)
        {
            // set culture as United States to avoid macro level problems
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;

            try
            {
                // Switched for the duration of the apply call and restored in the finally block.
                System.Threading.Thread.CurrentThread.CurrentCulture =
                                new System.Globalization.CultureInfo("en-US");

                // Same open rule as SaveTemplate: excelFileWPath is used only when no workbook is
                // open.
                if (((Excel._Application)goExcel.ExcelApp).Workbooks.Count == 0)
                {
                    goExcel.CloseWorkbook();
                    ((Excel._Application)goExcel.ExcelApp).Workbooks.Open(excelFileWPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                }

                ((dynamic)((Excel._Application)goExcel.ExcelApp).Sheets[1]).Select();
                ((dynamic)((Excel._Application)goExcel.ExcelApp).Charts[1]).Select();
                object[] Parameters = new Object[1];
                // ApplyChartTemplate is reached late-bound in the same way as in SaveTemplate and
                // applies the template at fileNameWPath to the selected first chart.
                Parameters[0] = fileNameWPath;

                ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).GetType().InvokeMember("ApplyChartTemplate",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.IgnoreReturn, null, ((Excel._Application)goExcel.ExcelApp).ActiveChart, Parameters);
            }

            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Restoring here means the caller's culture returns even when the apply call
                // throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        #endregion saveTemplate

    }


}
