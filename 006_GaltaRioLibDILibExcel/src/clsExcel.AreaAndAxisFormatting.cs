/*
 * Applies a graph presentation's appearance settings to the active chart of the Excel instance
 * held by clsExcel. Most methods select a chart element (plot area, chart area, gridlines or
 * category axis) and then set properties on the application's Selection through late-bound calls,
 * so those writes depend on the select that comes before them. Colours pass through GetColorIndex,
 * line widths through LineWeight and line styles through GetExcelLineStyle before they reach
 * Excel. Errors are caught and mostly ignored, so a failing step leaves earlier changes in place
 * and the chart partly formatted; the two area methods also clear the table title when their outer
 * block fails. The chart-area method and the border method both write the chart area's border, so
 * whichever runs later decides it.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Graph;
using GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common;
using FontSetting = GaltaRio.Lib.DI_LibBAL.UI.Presentations.Common.FontSetting;

using SpreadsheetGear;

namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {
        /// <summary>
        /// Formats the active chart's plot area with a thin border when the template asks for one
        /// and a solid fill when ShowBackColor is set. The border step has its own catch, so a
        /// border failure still lets the fill run. A fill failure reaches the outer catch and
        /// clears the table title.
        /// </summary>
        private static void PlotAreaFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            try
            {
                // A failed select is ignored, and the steps below then act on whatever Selection
                // already holds.
                try
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).PlotArea.Select();
                }
                catch (Exception ex)
                {
                }
                object objSel;
                try
                {
                    // Only the Thin style produces a border; any other style leaves the existing
                    // border as it is.
                    if (GraphPresentation.GraphAppearence.PlotArea.FontTemplate.BorderStyle == FontSetting.CellBorderStyle.Thin)
                    {
                        // Border is read from the current Selection, which is the plot area once
                        // the select above has succeeded.
                        objSel = NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null);
                        NewLateBinding.LateSetComplex(objSel, null, "LineStyle", new object[] { Excel.XlLineStyle.xlContinuous }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objSel, null, "Weight", new object[] { Excel.XlBorderWeight.xlHairline }, null, null, false, true);
                        // BorderColor is an HTML colour string, so ColorTranslator.FromHtml parses
                        // it first (for example "#FF0000" gives red), and GetColorIndex then turns
                        // it into the value written to ColorIndex.
                        NewLateBinding.LateSetComplex(objSel, null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.PlotArea.FontTemplate.BorderColor)) }, null, null, false, true);
                        objSel = null;
                    }
                }
                catch (Exception ex)
                {
                }

                // The fill is not wrapped in its own try, so any failure here goes straight to the
                // outer catch.
                if (GraphPresentation.GraphAppearence.PlotArea.FontTemplate.ShowBackColor == true)
                {
                    objSel = NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Interior", new object[] { }, null, null, null);
                    // BackColor is already a Color, unlike the string border colour, so it goes to
                    // GetColorIndex without parsing.
                    NewLateBinding.LateSetComplex(objSel, null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.PlotArea.FontTemplate.BackColor) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objSel, null, "PatternColorIndex", new object[] { 1 }, null, null, false, true);

                    // A solid pattern makes the interior one flat fill in the ColorIndex set
                    // above.
                    NewLateBinding.LateSetComplex(objSel, null, "Pattern", new object[] { Excel.Constants.xlSolid }, null, null, false, true);
                    objSel = null;
                }
            }
            catch (Exception ex)
            {
                // An error that escapes the inner blocks clears the presentation's table title as
                // a side effect.
                GraphPresentation.TablePresentation.Title = string.Empty;

            }
        }

        /// <summary>
        /// Runs the same steps as PlotAreaFormatting on the chart area, driven by the ChartArea
        /// template: a thin border on Thin style, a solid fill on ShowBackColor, and the title
        /// cleared on an outer failure. BorderFormatting also writes the chart area's Border, so
        /// the one called later wins.
        /// </summary>
        private static void ChartAreaFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            try
            {
                try
                {
                    ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).ChartArea.Select();
                }
                catch (Exception ex)
                {
                }
                object objSel;
                try
                {
                    // This border surrounds the whole chart area, not just the plot area.
                    if (GraphPresentation.GraphAppearence.ChartArea.FontTemplate.BorderStyle == FontSetting.CellBorderStyle.Thin)
                    {
                        objSel = NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null);
                        NewLateBinding.LateSetComplex(objSel, null, "LineStyle", new object[] { Excel.XlLineStyle.xlContinuous }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objSel, null, "Weight", new object[] { Excel.XlBorderWeight.xlHairline }, null, null, false, true);
                        // The border colour is an HTML string and is parsed before GetColorIndex
                        // maps it.
                        NewLateBinding.LateSetComplex(objSel, null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.ChartArea.FontTemplate.BorderColor)) }, null, null, false, true);
                        objSel = null;
                    }
                }
                catch (Exception ex)
                {
                }

                // As in the plot area, the fill has no inner try, so its failure clears the title.
                if (GraphPresentation.GraphAppearence.ChartArea.FontTemplate.ShowBackColor == true)
                {
                    objSel = NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Interior", new object[] { }, null, null, null);
                    NewLateBinding.LateSetComplex(objSel, null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.ChartArea.FontTemplate.BackColor) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objSel, null, "PatternColorIndex", new object[] { 1 }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objSel, null, "Pattern", new object[] { Excel.Constants.xlSolid }, null, null, false, true);
                    objSel = null;
                }
            }
            catch (Exception ex)
            {
                GraphPresentation.TablePresentation.Title = string.Empty;

            }
        }
        /// <summary>
        /// Either shows value-axis major gridlines styled from the grid settings, or turns all
        /// primary gridlines off. When Grid.Show is true, category gridlines are cleared, the value
        /// axis gets major but no minor gridlines, and those major gridlines are then selected and
        /// styled. Every error is swallowed, so a failure midway can leave the gridlines switched
        /// on but unstyled.
        /// </summary>
        private static void GridFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            try
            {
                //Grid Formatting
                object objAxes;
                if (GraphPresentation.GraphAppearence.Grid.Show == true)
                {
                    // Category-axis gridlines are removed in both branches, so only value
                    // gridlines can appear.
                    objAxes = ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMajorGridlines", new object[] { false }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMinorGridlines", new object[] { false }, null, null, false, true);
                    objAxes = null;
                    ////Grid Lines
                    objAxes = ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary);
                    // Major gridlines are on and minor ones off, so the style set below targets
                    // only the major gridlines.
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMajorGridlines", new object[] { true }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMinorGridlines", new object[] { false }, null, null, false, true);
                    objAxes = null;

                    // Selecting the major gridlines makes them the Selection that the following
                    // Border writes apply to.
                    NewLateBinding.LateCall(NewLateBinding.LateGet(((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisGroup.xlSecondary, Excel.XlAxisGroup.xlPrimary), null, "MajorGridlines", new object[] { }, null, null, null), null, "Select", new object[] { }, null, null, null, true);
                    try
                    {
                        // xlCustom and an automatic interior colour are tried first, and any error
                        // is ignored. The LineStyle written further down replaces this one.
                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "LineStyle", new object[] { Excel.Constants.xlCustom }, null, null, false, true);
                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Interior", new object[] { }, null, null, null), null, "ColorIndex", new object[] { Convert.ToInt32(Excel.XlColorIndex.xlColorIndexAutomatic) }, null, null, false, true);
                    }
                    catch (Exception ex)
                    {

                    }
                    // LineWeight converts the configured LineWidth into the value written to
                    // Border.Weight.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "Weight", new object[] { LineWeight(GraphPresentation.GraphAppearence.Grid.LineWidth) }, null, null, false, true);
                    // The line style from GetExcelLineStyle is written after Weight, so it is the
                    // style the gridlines keep.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "LineStyle", new object[] { GetExcelLineStyle(ref goExcel, GraphPresentation.GraphAppearence.Grid.LineStyle) }, null, null, false, true);

                    // LineColor is an HTML colour string, parsed before it is mapped to a colour
                    // index.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.Grid.LineColor)) }, null, null, false, true);

                }
                else
                {
                    // With the grid hidden, both the category and value axes lose their major and
                    // minor gridlines.
                    objAxes = ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMajorGridlines", new object[] { false }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMinorGridlines", new object[] { false }, null, null, false, true);
                    objAxes = null;
                    ////Grid Lines
                    objAxes = ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMajorGridlines", new object[] { false }, null, null, false, true);
                    NewLateBinding.LateSetComplex(objAxes, null, "HasMinorGridlines", new object[] { false }, null, null, false, true);
                    objAxes = null;
                }

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Selects the chart area, then either styles its border from the Border settings or
        /// removes it. The select has no try of its own, so if it fails the outer catch silently
        /// skips all border work.
        /// </summary>
        private static void BorderFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            try
            {
                ((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).ChartArea.Select();
                //Border
                if (GraphPresentation.GraphAppearence.Border.Show == true)
                {
                    try
                    {
                        // xlCustom is tried first and a failure is ignored; the style from
                        // GetExcelLineStyle below overrides it.
                        NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "LineStyle", new object[] { Excel.Constants.xlCustom }, null, null, false, true);
                    }
                    catch (Exception ex)
                    {

                    }
                    // Each write re-reads Selection.Border, so all of them target the chart area
                    // selected above.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "Weight", new object[] { LineWeight(GraphPresentation.GraphAppearence.Border.LineWidth) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "LineStyle", new object[] { GetExcelLineStyle(ref goExcel, GraphPresentation.GraphAppearence.Border.LineStyle) }, null, null, false, true);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, ColorTranslator.FromHtml(GraphPresentation.GraphAppearence.Border.LineColor)) }, null, null, false, true);
                }
                else
                {
                    // xlNone removes the chart area's border line.
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "Border", new object[] { }, null, null, null), null, "LineStyle", new object[] { Excel.Constants.xlNone }, null, null, false, true);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Formats the primary category axis. When XAxis.Show is true, it hides minor ticks, puts
        /// tick labels next to the axis, sets their orientation and copies the font template onto
        /// the labels. Otherwise it only hides minor ticks and tick labels. Any error stops the
        /// remaining steps and is swallowed, so a partial result is possible.
        /// </summary>
        private static void XAxisFormatting(ref clsExcel goExcel, GraphPresentation GraphPresentation)
        {
            try
            {
                //X-Axis
                object objSel;
                object objTickLabels;
                object objFont;
                try
                {
                    if (GraphPresentation.GraphAppearence.XAxis.Show == true)
                    {
                        // Selecting the category axis makes it the Selection that the rest of this
                        // branch reads.
                        NewLateBinding.LateCall(((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary), null, "Select", new object[] { }, null, null, null, true);
                        objSel = ((Excel._Application)goExcel.ExcelApp).Selection;
                        NewLateBinding.LateSetComplex(objSel, null, "MinorTickMark", new object[] { Excel.Constants.xlNone }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objSel, null, "TickLabelPosition", new object[] { Excel.Constants.xlNextToAxis }, null, null, false, true);
                        objSel = null;
                        // The tick labels of the selected axis get their orientation here, before
                        // any font setting.
                        objTickLabels = NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "TickLabels", new object[] { }, null, null, null);

                        // Named orientations go through ExcelOrientation; Angleonly uses the
                        // numeric OrientationAngle instead.
                        if (GraphPresentation.GraphAppearence.XAxis.Orientation != TextOrientation.Angleonly)
                        {
                            NewLateBinding.LateSetComplex(objTickLabels, null, "Orientation", new object[] { ExcelOrientation(GraphPresentation.GraphAppearence.XAxis.Orientation) }, null, null, false, true);
                        }
                        else
                        {
                            // OrientationAngle is passed unchanged as the degree value, so for
                            // example 45 tilts the labels by 45 degrees.
                            NewLateBinding.LateSetComplex(objTickLabels, null, "Orientation", new object[] { GraphPresentation.GraphAppearence.XAxis.OrientationAngle }, null, null, false, true);

                        }


                        objTickLabels = null;
                        objSel = NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "TickLabels", new object[] { }, null, null, null);
                        // With AutoScaleFont set to true, Excel rescales the label text when the
                        // chart is resized.
                        NewLateBinding.LateSetComplex(objSel, null, "AutoScaleFont", new object[] { true }, null, null, false, true);
                        objFont = NewLateBinding.LateGet(NewLateBinding.LateGet(((Excel._Application)goExcel.ExcelApp).Selection, null, "TickLabels", new object[] { }, null, null, null), null, "Font", new object[] { }, null, null, null);
                        NewLateBinding.LateSetComplex(objFont, null, "Name", new object[] { GraphPresentation.GraphAppearence.XAxis.FontTemplate.FontName }, null, null, false, true);
                        // Underline is applied only when the style is exactly Underline. In that
                        // case FontStyle is not written, so the labels keep their current style.
                        if (GraphPresentation.GraphAppearence.XAxis.FontTemplate.FontStyle == FontStyle.Underline)
                        {
                            NewLateBinding.LateSetComplex(objFont, null, "Underline", new object[] { Excel.XlUnderlineStyle.xlUnderlineStyleSingle }, null, null, false, true);
                        }
                        else
                        {
                            // The enum name becomes Excel's style string, so FontStyle.Bold gives
                            // "Bold"; underline is turned off in this branch.
                            NewLateBinding.LateSetComplex(objFont, null, "FontStyle", new object[] { GraphPresentation.GraphAppearence.XAxis.FontTemplate.FontStyle.ToString() }, null, null, false, true);
                            NewLateBinding.LateSetComplex(objFont, null, "Underline", new object[] { Excel.XlUnderlineStyle.xlUnderlineStyleNone }, null, null, false, true);
                        }
                        NewLateBinding.LateSetComplex(objFont, null, "Size", new object[] { GraphPresentation.GraphAppearence.XAxis.FontTemplate.FontSize }, null, null, false, true);
                        // Effects that the template does not carry are reset to off, so the labels
                        // do not keep earlier settings.
                        NewLateBinding.LateSetComplex(objFont, null, "Strikethrough", new object[] { false }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objFont, null, "Superscript", new object[] { false }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objFont, null, "Subscript", new object[] { false }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objFont, null, "OutlineFont", new object[] { false }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objFont, null, "Shadow", new object[] { false }, null, null, false, true);
                        // ForeColor is already a Color, so it is mapped without HTML parsing.
                        NewLateBinding.LateSetComplex(objFont, null, "ColorIndex", new object[] { GetColorIndex(ref goExcel, GraphPresentation.GraphAppearence.XAxis.FontTemplate.ForeColor) }, null, null, false, true);
                        NewLateBinding.LateSetComplex(objFont, null, "Background", new object[] { Excel.Constants.xlAutomatic }, null, null, false, true);
                        objFont = null;
                        objSel = null;
                    }
                    else
                    {
                        // With the axis hidden, only minor ticks and tick-label position change;
                        // no other axis property is written here.
                        NewLateBinding.LateCall(((Excel._Chart)((Excel._Application)goExcel.ExcelApp).ActiveChart).Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary), null, "Select", new object[] { }, null, null, null, true);
                        objSel = ((Excel._Application)goExcel.ExcelApp).Selection;
                        NewLateBinding.LateSetComplex(objSel, null, "MinorTickMark", new object[] { Excel.Constants.xlNone }, null, null, false, true);
                        // Setting TickLabelPosition to xlNone removes the category labels from the
                        // chart.
                        NewLateBinding.LateSetComplex(objSel, null, "TickLabelPosition", new object[] { Excel.Constants.xlNone }, null, null, false, true);
                        objSel = null;
                    }
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
