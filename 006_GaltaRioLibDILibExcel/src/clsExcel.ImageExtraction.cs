/*
 * Renders Excel charts, or a picture on a worksheet, into System.Drawing images by routing them
 * through the Windows clipboard. Excel copies a chart area or shape, the code reads a Bitmap back
 * off the clipboard, and returns a thumbnail copy sized either to the requested width and height
 * or to the bitmap's own size. Failures are swallowed and produce null rather than an exception.
 * The extractors clear the clipboard in their finally blocks so copied data does not carry over
 * into the next call. ChangeChartType only switches the active chart's type and touches neither
 * images nor the clipboard.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;

namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {
        /// <summary>
        /// Selects the workbook's first chart and turns off font auto-scaling on its title, legend
        /// and axis tick labels, so that resizing the chart area does not also rescale the text. It
        /// then forces screen size, resizes the chart area only when both width and height are
        /// positive, copies it, and thumbnails the clipboard bitmap. For example, width 800 with
        /// height 0 skips both the resize and the scaled thumbnail, so the bitmap's own size is
        /// used. Null comes back when there is no bitmap on the clipboard or when any step throws.
        /// </summary>
        public static Image GetExcelGraphImage(ref dynamic xlWorkBook, int width = 0, int height = 0)
        {
            Image imgClipboardImage = null;
            // A null abort callback and zero callback data are the values passed to
            // GetThumbnailImage, which needs the arguments even though no abort is wanted.
            Image.GetThumbnailImageAbort abort = null;
            IntPtr callbackData = new IntPtr(0);
            try
            {
                // Excel collections are one-based, so this is the first chart; selecting it makes
                // it the ActiveChart read on the next line. A workbook with no chart throws here,
                // and the outer catch turns that into null.
                xlWorkBook.Charts[1].Select();

                dynamic wrkSheetGraph = xlWorkBook.ActiveChart;
                if(wrkSheetGraph.HasTitle)
                {
                    wrkSheetGraph.ChartTitle.AutoScaleFont = false;
                }
                if(wrkSheetGraph.HasLegend)
                {
                    wrkSheetGraph.Legend.AutoScaleFont = false;
                }
                // Each axis gets its own try so that a failure on one axis type, for example a
                // series axis on a chart that has none, neither skips the remaining axes nor
                // aborts the whole image.
                try
                {
                    if(wrkSheetGraph.HasAxis[Excel.XlAxisType.xlCategory])
                    {
                        wrkSheetGraph.Axes[Excel.XlAxisType.xlCategory].TickLabels.AutoScaleFont = false;
                    }
                }
                catch(Exception ex)
                {
                }
                try
                {
                    if(wrkSheetGraph.HasAxis[Excel.XlAxisType.xlValue])
                    {
                        wrkSheetGraph.Axes[Excel.XlAxisType.xlValue].TickLabels.AutoScaleFont = false;
                    }
                }
                catch(Exception ex)
                {
                }
                try
                {
                    if(wrkSheetGraph.HasAxis[Excel.XlAxisType.xlSeriesAxis])
                    {
                        wrkSheetGraph.Axes[Excel.XlAxisType.xlSeriesAxis].TickLabels.AutoScaleFont = false;
                    }
                }
                catch(Exception ex)
                {
                }
                if((Excel.XlObjectSize)wrkSheetGraph.PageSetup.ChartSize != Excel.XlObjectSize.xlScreenSize)
                {
                    wrkSheetGraph.PageSetup.ChartSize = Excel.XlObjectSize.xlScreenSize;
                }
                if(width > 0 && height > 0)
                {
                    wrkSheetGraph.ChartArea.Width = width;
                    wrkSheetGraph.ChartArea.Height = height;
                }
                // ActiveSheet is the chart selected above, so this copies the same chart area that
                // was just resized.
                xlWorkBook.ActiveSheet.ChartArea.Copy();

                IDataObject dataObject = Clipboard.GetDataObject();
                if(dataObject.GetDataPresent(DataFormats.Bitmap))
                {
                    Bitmap bm = (Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true);
                    Graphics g = Graphics.FromImage(bm);
                    g.DrawImage((Image)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true), 0, 0);
                    if(width > 0 && height > 0)
                    {
                        // GetThumbnailImage returns a new image scaled to exactly width by height,
                        // whatever the copied bitmap's size.
                        imgClipboardImage = bm.GetThumbnailImage(width, height, abort, callbackData);
                    }
                    else
                    {
                        imgClipboardImage = bm.GetThumbnailImage(bm.Width, bm.Height, abort, callbackData);
                    }
                }
                return imgClipboardImage;
            }
            catch(Exception ex)
            {
                imgClipboardImage = null;
                return imgClipboardImage;
            }
            finally
            {
                Clipboard.Clear();
                // The finally block runs after both the normal and the error return, so the
                // workbook is closed in every case; callers cannot use the ref workbook
                // afterwards.
                if(!Information.IsNothing(xlWorkBook))
                {
                    // Setting CutCopyMode to false cancels Excel's pending copy state, which
                    // matches the clipboard having just been cleared.
                    xlWorkBook.Application.CutCopyMode = false;
                    object obj = false;
                    // The arguments are passed to Workbook.Close, whose first argument is
                    // SaveChanges; false closes the workbook without saving.
                    object[] objCPArgs1 = new object[] { obj, null, null };
                    object objCPObj1 = xlWorkBook;
                    string objCPName = "Close";
                    object[] arrCPArgs1 = objCPArgs1;
                    Type[] arrCPType1 = null;
                    // The true flag marks argument 0 as by-ref, so LateCall may write a value back
                    // into the array, and the next lines copy it into obj.
                    bool[] boolCPByRefModeArray = new bool[] {true, false, false};
                    NewLateBinding.LateCall(objCPObj1, null, objCPName, arrCPArgs1, null, arrCPType1, boolCPByRefModeArray, true);
                    if(boolCPByRefModeArray[0])
                    {
                        obj = objCPArgs1[0];
                    }
                }
            }
        }
        /// <summary>
        /// Only the codes 51, 57, 4 and 5 are mapped to a chart type; any other value leaves the
        /// active chart unchanged. The method needs an active chart on the workbook.
        /// </summary>
        public static void ChangeChartType(ref dynamic xlWorkBook, int iChartType)
        {
            switch(iChartType)
            {
                case 51:
                    xlWorkBook.ActiveChart.ChartType = Excel.XlChartType.xlColumnClustered;
                    break;
                case 57:
                    xlWorkBook.ActiveChart.ChartType = Excel.XlChartType.xlBarClustered;
                    break;
                case 4:
                    xlWorkBook.ActiveChart.ChartType = Excel.XlChartType.xlLine;
                    break;
                case 5:
                    xlWorkBook.ActiveChart.ChartType = Excel.XlChartType.xlPie;
                    break;
            }
        }
        private static Image ExtractFullImageForMap(ref Excel.Workbook excelFile)
        {
            Image.GetThumbnailImageAbort abort = null;
            IntPtr callbackData = new IntPtr(0);
            Image clipboardImage = null;
            try
            {
                // Takes the second shape on the first worksheet, with one-based indexing. A sheet
                // with fewer than two shapes throws, and the method then returns null.
                dynamic result = ((dynamic)excelFile.Worksheets[1]).shapes(2);
                result.Select();

                // Type.Missing leaves the Appearance argument at Excel's default, while the format
                // argument asks for a bitmap so the DataFormats.Bitmap check below can find it.
                result.CopyPicture(Type.Missing, Excel.XlCopyPictureFormat.xlBitmap);

                IDataObject dataObject = Clipboard.GetDataObject();
                if(dataObject.GetDataPresent(DataFormats.Bitmap))
                {
                    Bitmap bm = (Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true);
                    Graphics g = Graphics.FromImage(bm);
                    g.DrawImage((Image)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true), 0, 0, bm.Width, bm.Height);
                    // The thumbnail is made at the bitmap's own width and height, so this yields a
                    // full-size copy.
                    clipboardImage = bm.GetThumbnailImage(bm.Width, bm.Height, abort, callbackData);
                }
                result = null;
            }
            catch(Exception ex)
            {
                clipboardImage = null;
            }
            finally
            {
                Clipboard.Clear();
            }
            return clipboardImage;
        }
        /// <summary>
        /// Works like GetExcelGraphImage on the workbook's ActiveChart, but it leaves the workbook
        /// open, and it skips both the chart selection and the font adjustments.
        /// </summary>
        private static Image ExtractFullImageForGraph(ref Excel.Workbook xlWorkBook, Size ImageSize)
        {
            Image.GetThumbnailImageAbort abort = null;
            IntPtr callbackData = new IntPtr(0);
            Image clipboardImage = null;
            try
            {
                // The inner try isolates the sizing steps, so a chart that refuses the new size is
                // still copied at its current size instead of producing null.
                try
                {
                    if(!ImageSize.IsEmpty)
                    {
                        dynamic wrkSheetGraph = xlWorkBook.ActiveChart;
                        try
                        {
                            if((Excel.XlObjectSize)wrkSheetGraph.PageSetup.ChartSize != Excel.XlObjectSize.xlScreenSize)
                            {
                                wrkSheetGraph.PageSetup.ChartSize = Excel.XlObjectSize.xlScreenSize;
                            }
                        }
                        catch(Exception ex)
                        {
                        }
                        // A size such as 640 by 0 is not empty, so it enters this branch, but it
                        // is neither resized here nor scaled below; the image keeps the bitmap's
                        // dimensions.
                        if(ImageSize.Width > 0 && ImageSize.Height > 0)
                        {
                            wrkSheetGraph.ChartArea.Width = ImageSize.Width;
                            wrkSheetGraph.ChartArea.Height = ImageSize.Height;
                        }
                    }
                }
                catch(Exception ex)
                {
                }
                ((dynamic)xlWorkBook.ActiveSheet).ChartArea.Copy();

                IDataObject dataObject = Clipboard.GetDataObject();
                if(dataObject.GetDataPresent(DataFormats.Bitmap))
                {
                    Bitmap bm = (Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true);
                    Graphics g = Graphics.FromImage(bm);
                    g.DrawImage((Image)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true), 0, 0);
                    if(ImageSize.Width > 0 && ImageSize.Height > 0)
                    {
                        clipboardImage = bm.GetThumbnailImage(ImageSize.Width, ImageSize.Height, abort, callbackData);
                    }
                    else
                    {
                        clipboardImage = bm.GetThumbnailImage(bm.Width, bm.Height, abort, callbackData);
                    }
                }
            }
            catch(Exception ex)
            {
                clipboardImage = null;
            }
            finally
            {
                Clipboard.Clear();
            }
            return clipboardImage;
        }
        private static Image ExtractWMFFullImageForGraph(ref Excel.Workbook excelFile)
        {
            Image clipboardImage = null;
            try
            {
            }
            catch(Exception ex)
            {
                clipboardImage = null;
            }
            finally
            {
                Clipboard.Clear();
            }
            return clipboardImage;
        }
    }
}
