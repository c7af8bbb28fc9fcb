/*
 * Renders Excel workbooks as System.Drawing images by driving an Excel instance through COM
 * interop, mostly with late binding. Each entry point opens a workbook and then gets its picture
 * in one of two ways: it passes the workbook by reference to a type-specific extractor for tables,
 * graphs or maps, or it copies the first chart sheet through the clipboard. It then clears Excel's
 * cut/copy mode. The overloads without a clsExcel argument create, load and quit their own Excel
 * instance, while the ref overloads work on the caller's loaded instance and leave it running.
 * Many Excel failures are caught and discarded, so they show up only as a null image or a missing
 * output file.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.Threading;
using System.Runtime.CompilerServices;
using Excel = Microsoft.Office.Interop.Excel;
using SpreadsheetGear;

namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {
        /// <summary>
        /// Opens SourceFilePath in a new Excel instance, extracts the picture for presentationType
        /// and saves it to DestinationFilePath in ImageFormat. Nothing is returned, and failures
        /// are swallowed after asking Excel to quit, so a missing output file is the only sign that
        /// something went wrong.
        /// </summary>
        public static void ExtractFullSizeImage(string SourceFilePath, string DestinationFilePath, ImageFormat ImageFormat, clsExcel.PresentationType presentationType)
        {
            clsExcel clsExcel = new clsExcel();
            // LoadExcel has to run before ExcelApp is read, because ExcelApp is the instance that
            // every late-bound call below goes through and the one that is quit at the end.
            clsExcel.LoadExcel();
            System.Drawing.Image ImageSource = null;
            Microsoft.Office.Interop.Excel.Application app = clsExcel.ExcelApp;
            try
            {
                object obj = NewLateBinding.LateGet(app, null, "Workbooks", new object[0], null, null, null);
                object[] array = new object[1];
                array[0] = SourceFilePath;
                object[] array2 = array;
                // The single true flag asks NewLateBinding to copy the ByRef argument back into
                // the array after Open. array2 refers to the same array, so any path Excel hands
                // back is read from it just below.
                bool[] array3 = new bool[]
                {
                    true
                };
                object obj2 = NewLateBinding.LateGet(obj, null, "Open", array, null, null, array3);
                if (array3[0])
                {
                    SourceFilePath = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[0]), typeof(string));
                }
                object obj3 = RuntimeHelpers.GetObjectValue(obj2);
                // A presentationType other than the three handled cases leaves ImageSource null,
                // so no file is written, but the workbook is still closed and Excel is still quit.
                switch (presentationType)
                {
                    case clsExcel.PresentationType.PresentationTable:
                        {
                            // Each extractor takes the workbook by ref, so the possibly replaced
                            // reference is copied back into obj3, and that is the object closed
                            // afterwards.
                            Excel.Workbook workbook = (Excel.Workbook)obj3;
                            System.Drawing.Image image = clsExcel.ExtractFullImageForTable(ref workbook);
                            obj3 = workbook;
                            ImageSource = image;
                            break;
                        }
                    case clsExcel.PresentationType.PresentationGraph:
                        {
                            // CompareString with false compares ordinally, so only a format whose
                            // ToString is exactly "Wmf", as ImageFormat.Wmf reports, goes to the
                            // WMF extractor. Every other format goes to the regular graph
                            // extractor with an empty Size.
                            if (Operators.CompareString(ImageFormat.ToString(), "Wmf", false) == 0)
                            {
                                Excel.Workbook workbook2 = (Excel.Workbook)obj3;
                                System.Drawing.Image image2 = clsExcel.ExtractWMFFullImageForGraph(ref workbook2);
                                obj3 = workbook2;
                                ImageSource = image2;
                            }
                            else
                            {
                                Excel.Workbook workbook2 = (Excel.Workbook)obj3;
                                System.Drawing.Image image2 = clsExcel.ExtractFullImageForGraph(ref workbook2, default(Size));
                                obj3 = workbook2;
                                ImageSource = image2;
                            }
                            break;
                        }
                    case clsExcel.PresentationType.PresentationMap:
                        {
                            Excel.Workbook workbook = (Excel.Workbook)obj3;
                            System.Drawing.Image image = clsExcel.ExtractFullImageForMap(ref workbook);
                            obj3 = workbook;
                            ImageSource = image;
                            break;
                        }
                }
                if (!Information.IsNothing(ImageSource))
                {
                    ImageSource.Save(DestinationFilePath, ImageFormat);
                }
                // CutCopyMode is set to false on the workbook's Application so that no pending
                // copy selection is left in Excel before the workbook is closed and Excel is quit.
                object obj4 = NewLateBinding.LateGet(obj3, null, "Application", new object[0], null, null, null);
                array = new object[1];
                array[0] = false;
                NewLateBinding.LateSetComplex(obj4, null, "CutCopyMode", array, null, null, false, true);
                NewLateBinding.LateCall(obj3, null, "Close", new object[0], null, null, null, true);
                NewLateBinding.LateCall(app, null, "Quit", new object[0], null, null, null, true);
            }
            catch (Exception ex)
            {
                // Any failure from Open onward ends up here. Excel is told to quit without the
                // workbook being closed first, and the exception is discarded.
                ProjectData.SetProjectError(ex);
                NewLateBinding.LateCall(app, null, "Quit", new object[0], null, null, null, true);
                ProjectData.ClearProjectError();
            }
            // The wrapper is closed on both the success path and the failure path, after Excel has
            // already been asked to quit.
            clsExcel.Close();
            clsExcel = null;
        }

        /// <summary>
        /// Returns null when presentationPath does not exist. Otherwise it starts its own Excel
        /// instance and returns either the whole extracted image or a thumbnail of exactly
        /// ImageSize. Open failures are rethrown after cleanup, and later failures give null.
        /// </summary>
        public static System.Drawing.Image GetPresentationImage(string presentationPath, clsExcel.PresentationType presentationType, ImageFormat ImageFormat, Size ImageSize)
        {
            // default(IntPtr) is IntPtr.Zero, which is the value GetThumbnailImage requires for
            // its callback data argument.
            IntPtr callbackData = default(IntPtr);
            System.Drawing.Image result = null;
            if (File.Exists(presentationPath))
            {
                Thread currentThread = Thread.CurrentThread;
                CultureInfo currentCulture = currentThread.CurrentCulture;
                // Excel is driven under the en-US culture so that locale-sensitive interop calls
                // behave the same whatever the thread's culture. The saved culture is put back in
                // the open-failure handler and in the finally block below.
                currentThread.CurrentCulture = new CultureInfo("en-US");
                clsExcel clsExcel = new clsExcel();
                clsExcel.LoadExcel();
                Microsoft.Office.Interop.Excel.Application app = clsExcel.ExcelApp;
                object[] array = new object[1];
                array[0] = presentationPath;
                object[] array2 = array;
                bool[] array3 = new bool[]
                {
                    true
                };
                object obj2;
                try
                {
                    object obj = NewLateBinding.LateGet(app, null, "Workbooks", new object[0], null, null, null);
                    obj2 = NewLateBinding.LateGet(obj, null, "Open", array, null, null, array3);
                }
                catch
                {
                    NewLateBinding.LateCall(app, null, "Quit", new object[0], null, null, null, true);
                    clsExcel.Close();
                    currentThread.CurrentCulture = currentCulture;
                    throw;
                }
                if (array3[0])
                {
                    presentationPath = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(array2[0]), typeof(string));
                }
                object obj3 = RuntimeHelpers.GetObjectValue(obj2);
                try
                {
                    // Selects the first sheet and saves the workbook, so the source file on disk
                    // is rewritten with sheet 1 active. Errors from either call are ignored and
                    // extraction goes on.
                    object obj4 = obj3;
                    object[] array4 = new object[1];
                    array4[0] = 1;
                    NewLateBinding.LateCall(NewLateBinding.LateGet(obj4, null, "Sheets", array4, null, null, null), null, "Select", new object[0], null, null, null, true);
                    NewLateBinding.LateCall(obj3, null, "save", new object[0], null, null, null, true);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                System.Drawing.Image image = null;
                try
                {
                    switch (presentationType)
                    {
                        case clsExcel.PresentationType.PresentationTable:
                            {
                                Excel.Workbook workbook = (Excel.Workbook)obj3;
                                System.Drawing.Image image2 = clsExcel.ExtractFullImageForTable(ref workbook);
                                obj3 = workbook;
                                image = image2;
                                break;
                            }
                        case clsExcel.PresentationType.PresentationGraph:
                            {
                                Excel.Workbook workbook2 = (Excel.Workbook)obj3;
                                // Only the graph extractor receives ImageSize. Table and map
                                // images are extracted at their own size and scaled afterwards by
                                // the thumbnail step.
                                System.Drawing.Image image2 = clsExcel.ExtractFullImageForGraph(ref workbook2, ImageSize);
                                obj3 = workbook2;
                                image = image2;
                                break;
                            }
                        case clsExcel.PresentationType.PresentationMap:
                            {
                                Excel.Workbook workbook = (Excel.Workbook)obj3;
                                System.Drawing.Image image2 = clsExcel.ExtractFullImageForMap(ref workbook);
                                obj3 = workbook;
                                image = image2;
                                break;
                            }
                    }
                    object obj5 = NewLateBinding.LateGet(obj3, null, "Application", new object[0], null, null, null);
                    array = new object[1];
                    array[0] = false;
                    NewLateBinding.LateSetComplex(obj5, null, "CutCopyMode", array, null, null, false, true);
                    NewLateBinding.LateCall(obj3, null, "Close", new object[0], null, null, null, true);
                    NewLateBinding.LateCall(app, null, "Quit", new object[0], null, null, null, true);
                    // Size.IsEmpty is true only for 0x0, so that size returns the extracted image
                    // itself. Any other size produces a thumbnail at exactly that size: for
                    // example, Size(200,150) gives a 200x150 image, stretched if the aspect ratio
                    // differs, and Size(200,0) still takes the thumbnail branch.
                    if (ImageSize.IsEmpty)
                    {
                        result = image;
                    }
                    else
                    {
                        result = image.GetThumbnailImage(ImageSize.Width, ImageSize.Height, null, callbackData);
                    }
                }
                catch (Exception ex)
                {
                    // An extractor failure, a null image reaching GetThumbnailImage, or a failing
                    // close call all land here. Close and Quit are attempted, and result stays
                    // null.
                    ProjectData.SetProjectError(ex);
                    NewLateBinding.LateCall(obj3, null, "Close", new object[0], null, null, null, true);
                    NewLateBinding.LateCall(app, null, "Quit", new object[0], null, null, null, true);
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    // The caller's culture is restored even if the Close or Quit calls in the
                    // catch block throw.
                    currentThread.CurrentCulture = currentCulture;
                }
                clsExcel.Close();
                clsExcel = null;
            }
            return result;
        }

        /// <summary>
        /// Works on the caller's already loaded Excel instance. It opens the workbook but neither
        /// closes it nor quits Excel, so the workbook stays open in clsExcel. Every exception is
        /// swallowed, and a missing file or any failure returns null.
        /// </summary>
        public static System.Drawing.Image GetPresentationImage(ref clsExcel clsExcel, string presentationPath, clsExcel.PresentationType presentationType, ImageFormat ImageFormat, Size ImageSize)
        {
            IntPtr callbackData = default(IntPtr);
            System.Drawing.Image image = null;
            object workbook = null;
            System.Drawing.Image result = null;
            Thread currentThread = Thread.CurrentThread;
            CultureInfo currentCulture = currentThread.CurrentCulture;
            try
            {

                currentThread.CurrentCulture = new CultureInfo("en-US");
                if (File.Exists(presentationPath))
                {
                    // This is an early-bound Workbooks.Open call that passes Missing for every
                    // optional parameter, so Excel's defaults apply to each of them.
                    workbook = clsExcel.ExcelApp.Workbooks.Open(presentationPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                    try
                    {
                        switch (presentationType)
                        {
                            case clsExcel.PresentationType.PresentationTable:
                                {
                                    Excel.Workbook workbook2 = (Excel.Workbook)workbook;
                                    System.Drawing.Image image2 = clsExcel.ExtractFullImageForTable(ref workbook2);
                                    workbook = workbook2;
                                    image = image2;
                                    break;
                                }
                            case clsExcel.PresentationType.PresentationGraph:
                                {
                                    Excel.Workbook workbook2 = (Excel.Workbook)workbook;
                                    System.Drawing.Image image2 = clsExcel.ExtractFullImageForGraph(ref workbook2, ImageSize);
                                    workbook = workbook2;
                                    image = image2;
                                    break;
                                }
                            case clsExcel.PresentationType.PresentationMap:
                                {
                                    Excel.Workbook workbook2 = (Excel.Workbook)workbook;
                                    System.Drawing.Image image2 = clsExcel.ExtractFullImageForMap(ref workbook2);
                                    workbook = workbook2;
                                    image = image2;
                                    break;
                                }
                        }
                        object obj = NewLateBinding.LateGet(workbook, null, "Application", new object[0], null, null, null);
                        object[] array = new object[]
                        {
                            false
                        };
                        NewLateBinding.LateSetComplex(obj, null, "CutCopyMode", array, null, null, false, true);
                        // Unlike the overload above, this one always takes a thumbnail, even when
                        // ImageSize is empty. A null image from the extractor throws here, is
                        // caught, and the method returns null.
                        result = image.GetThumbnailImage(ImageSize.Width, ImageSize.Height, null, callbackData);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Only the local references are dropped. The workbook itself stays open in the
                // caller's Excel instance.
                workbook = null;
                image = null;
                currentThread.CurrentCulture = currentCulture;
            }
            return result;
        }

        /// <summary>
        /// Copies the first chart sheet of presentationPath to the clipboard and returns it as a
        /// new image, sized to width by height when both are positive. Clipboard access needs the
        /// calling thread to be in the STA apartment. The workbook is closed without saving once it
        /// has been obtained.
        /// </summary>
        public static System.Drawing.Image GetExcelGraphImage(ref clsExcel clsExcel, string presentationPath, int width = 0, int height = 0)
        {
            IntPtr callbackData = default(IntPtr);
            Bitmap bitmap = null;
            Graphics graphics;
            IDataObject dataObject;
            System.Drawing.Image result = null;
            object obj;
            object workbook = null;

            // Reuses the first open workbook when its file name matches presentationPath's file
            // name, ignoring case. Only the name part is compared, so a\Report.xls matches
            // b\report.XLS. Otherwise the workbook clsExcel currently holds is closed through
            // CloseWorkbook before this one is opened.
            if (clsExcel.ExcelApp.Workbooks.Count > 0 && Operators.CompareString(System.IO.Path.GetFileName(((Microsoft.Office.Interop.Excel.Workbook)clsExcel.ExcelApp.Workbooks[1]).FullName).ToLower(), System.IO.Path.GetFileName(presentationPath).ToLower(), false) == 0)
            {
                workbook = ((Microsoft.Office.Interop.Excel.Workbook)clsExcel.ExcelApp.Workbooks[1]);
            }
            else
            {
                clsExcel.CloseWorkbook();
                // This Open call sits outside the try, so a missing or unreadable file throws to
                // the caller instead of returning null.
                workbook = clsExcel.ExcelApp.Workbooks.Open(presentationPath, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            }
           
            try
            {
                obj = NewLateBinding.LateGet(workbook, null, "Charts", new object[0], null, null, null);

                object[] array = new object[]
                {
                    1
                };
                // Selecting chart item 1 makes the first chart sheet the ActiveChart. A workbook
                // with no chart sheets throws here, and the method returns null.
                NewLateBinding.LateCall(NewLateBinding.LateGet(obj, null, "Item", array, null, null, null), null, "Select", new object[0], null, null, null, true);
                obj = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(workbook, null, "ActiveChart", new object[0], null, null, null));

                // AutoScaleFont is switched off on the title, the legend and each axis's tick
                // labels, so their font sizes stay fixed when the chart area is resized below.
                if (Conversions.ToBoolean(NewLateBinding.LateGet(obj, null, "HasTitle", new object[0], null, null, null)))
                {
                    object obj2 = NewLateBinding.LateGet(obj, null, "ChartTitle", new object[0], null, null, null);
                    array = new object[]
                    {
                        false
                    };
                    NewLateBinding.LateSetComplex(obj2, null, "AutoScaleFont", array, null, null, false, true);
                }
                if (Conversions.ToBoolean(NewLateBinding.LateGet(obj, null, "HasLegend", new object[0], null, null, null)))
                {
                    object obj3 = NewLateBinding.LateGet(obj, null, "Legend", new object[0], null, null, null);
                    array = new object[]
                    {
                        false
                    };
                    NewLateBinding.LateSetComplex(obj3, null, "AutoScaleFont", array, null, null, false, true);
                }
                // Each axis has its own try block, so an axis the chart does not support, where
                // HasAxis or Axes throws, does not stop the remaining axes from being adjusted.
                try
                {
                    array = new object[]
                    {
                        xlCategory
                    };
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(obj, null, "HasAxis", array, null, null, null)))
                    {
                        object obj4 = NewLateBinding.LateGet(obj, null, "Axes", new object[0], null, null, null);
                        object[] array2 = new object[]
                        {
                            xlCategory
                        };
                        object obj5 = NewLateBinding.LateGet(NewLateBinding.LateGet(obj4, null, "Item", array2, null, null, null), null, "TickLabels", new object[0], null, null, null);
                        array = new object[]
                        {
                            false
                        };
                        NewLateBinding.LateSetComplex(obj5, null, "AutoScaleFont", array, null, null, false, true);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    array = new object[]
                    {
                        xlValue
                    };
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(obj, null, "HasAxis", array, null, null, null)))
                    {
                        object obj6 = NewLateBinding.LateGet(obj, null, "Axes", new object[0], null, null, null);
                        object[] array3 = new object[]
                        {
                            xlValue
                        };
                        object obj7 = NewLateBinding.LateGet(NewLateBinding.LateGet(obj6, null, "Item", array3, null, null, null), null, "TickLabels", new object[0], null, null, null);
                        array = new object[]
                        {
                            false
                        };
                        NewLateBinding.LateSetComplex(obj7, null, "AutoScaleFont", array, null, null, false, true);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }

                try
                {
                    array = new object[]
                    {
                        xlSeriesAxis
                    };
                    if (Conversions.ToBoolean(NewLateBinding.LateGet(obj, null, "HasAxis", array, null, null, null)))
                    {
                        object obj8 = NewLateBinding.LateGet(obj, null, "Axes", new object[0], null, null, null);
                        object[] array4 = new object[]
                        {
                            xlSeriesAxis
                        };
                        object obj9 = NewLateBinding.LateGet(NewLateBinding.LateGet(obj8, null, "Item", array4, null, null, null), null, "TickLabels", new object[0], null, null, null);
                        array = new object[]
                        {
                            false
                        };
                        NewLateBinding.LateSetComplex(obj9, null, "AutoScaleFont", array, null, null, false, true);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // ChartSize is forced to xlScreenSize only when it currently differs. If the
                    // property cannot be read or set, the error is ignored and the chart keeps its
                    // setting.
                    if (Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(obj, null, "PageSetup", new object[0], null, null, null), null, "ChartSize", new object[0], null, null, null), Excel.XlObjectSize.xlScreenSize, false))
                    {
                        object obj10 = NewLateBinding.LateGet(obj, null, "PageSetup", new object[0], null, null, null);
                        object[] array5 = new object[]
                        {
                            Excel.XlObjectSize.xlScreenSize
                        };
                        NewLateBinding.LateSetComplex(obj10, null, "ChartSize", array5, null, null, false, true);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // The chart area's Width and Height, which Excel measures in points, are set
                    // only when both values are positive. For example, width 400 with height 0
                    // keeps the current chart size and also skips the final rescale.
                    if (width > 0 && height > 0 && true)
                    {
                        object obj11 = NewLateBinding.LateGet(obj, null, "ChartArea", new object[0], null, null, null);
                        object[] array6 = new object[]
                        {
                            width
                        };
                        NewLateBinding.LateSetComplex(obj11, null, "Width", array6, null, null, false, true);
                        obj11 = NewLateBinding.LateGet(obj, null, "ChartArea", new object[0], null, null, null);
                        array6 = new object[]
                        {
                            height
                        };
                        NewLateBinding.LateSetComplex(obj11, null, "Height", array6, null, null, false, true);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                // Copying the active sheet's chart area puts renderings of the chart on the
                // clipboard, and only the Bitmap format is read from them below.
                NewLateBinding.LateCall(NewLateBinding.LateGet(NewLateBinding.LateGet(workbook, null, "ActiveSheet", new object[0], null, null, null), null, "ChartArea", new object[0], null, null, null), null, "Copy", new object[0], null, null, null, true);
                dataObject = Clipboard.GetDataObject();
                // When no Bitmap format is on the clipboard, result stays null and no error is
                // raised.
                if (dataObject.GetDataPresent(DataFormats.Bitmap))
                {
                    bitmap = (Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true);
                    graphics = Graphics.FromImage(bitmap);

                    NewLateBinding.LateCall(graphics, null, "DrawImage", new object[]
                        {
                            RuntimeHelpers.GetObjectValue(Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString(), true)),
                            0,
                            0
                        }, null, null, null, true);

                    // GetThumbnailImage returns a new Image, so the result does not depend on the
                    // clipboard bitmap. Without a size it keeps the bitmap's own dimensions: for
                    // example, a 600x400 copy gives a 600x400 image.
                    if (width > 0 && height > 0 && true)
                    {
                        result = bitmap.GetThumbnailImage(width, height, null, callbackData);
                    }
                    else
                    {
                        result = bitmap.GetThumbnailImage(bitmap.Width, bitmap.Height, null, callbackData);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while selecting, copying or converting gives null. The finally block
                // still clears the clipboard and closes the workbook.
                ProjectData.SetProjectError(ex);
                result = null;
                ProjectData.ClearProjectError();

            }
            finally
            {
                bitmap = null;
                graphics = null;
                dataObject = null;
                // The clipboard is cleared on every path, so the chart copy does not outlive the
                // call, and whatever else the user had on the clipboard is lost too.
                Clipboard.Clear();
                // workbook is set whenever it was obtained, including a workbook found already
                // open, so a reused workbook is also closed here.
                if (!Information.IsNothing(RuntimeHelpers.GetObjectValue(workbook)))
                {
                    object obj12 = NewLateBinding.LateGet(workbook, null, "Application", new object[0], null, null, null);
                    object[] array7 = new object[]
                    {
                        false
                    };
                    NewLateBinding.LateSetComplex(obj12, null, "CutCopyMode", array7, null, null, false, true);
                    // Close receives SaveChanges = false followed by two null arguments, so the
                    // font, size and page-setup changes made above are discarded instead of being
                    // written to the file.
                    obj = false;
                    object workbookToClose = workbook;
                    object[] array8 = new object[]
                    {
                        RuntimeHelpers.GetObjectValue(obj),
                        null,
                        null
                    };
                    object[] array9 = array8;
                    bool[] array10 = new bool[]
                    {
                        true,
                        false,
                        false
                    };
                    NewLateBinding.LateCall(workbookToClose, null, "Close", array9, null, null, array10, true);
                    if (array10[0])
                    {
                        obj = RuntimeHelpers.GetObjectValue(array8[0]);

                    }
                }
            }
            return result;
        }
    }
}
