/*
 * Wraps one Excel automation instance that a host form can embed. GetInstance creates the shared
 * clsExcel, and LoadExcel starts a hidden Excel and stores its top-level window handle. The window
 * methods then re-parent, size, focus or detach that window through user32 calls on the stored
 * handle. Excel's workbook open and before-close events are forwarded as the class's parameterless
 * ExcelWorkBookOpen and ExcelWorkBookClose events. Close and CloseWorkbook shut workbooks without
 * saving and release the application, so the next GetInstance starts over. Static helpers convert
 * a workbook to a web archive in a separate Excel process, fetch preview images through the
 * clipboard or the Windows shell thumbnail interfaces, and copy a colour palette between open
 * workbooks.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace GaltaRio.Lib.DI_LibExcel
{
    public partial class clsExcel
    {

        /// <summary>
        /// Holds a weak reference to each clsExcel built, added under a lock in the constructor;
        /// weak references still let instances be collected.
        /// </summary>
        static ArrayList __ENCList = new ArrayList();

        #region "Enumerators"
        private const short ERROR_SUCCESS = 0;
        /// <summary>
        /// Indexes passed to GetSystemMetrics in SetAppSize for frame width, frame height and
        /// caption height, used to push Excel's border and title outside the host control.
        /// </summary>
        private const short SM_CXFRAME = 32;
        private const short SM_CYFRAME = 33;
        private const short SM_CYCAPTION = 4;
        private const int MIIM_STATE = 1;
        private const int MIIM_ID = 2;
        private const short WM_CLOSE = 0x10;
        private const int xlScreenSize = 1;
        private const int xlCategory = 1;
        private const int xlValue = 2;
        private const int xlSeriesAxis = 3;

        /// <summary>
        /// The kind of presentation a workbook holds. The Presentation* members are the generated presentation
        /// files (the image methods take these), Excel a plain workbook.
        /// </summary>
        public enum PresentationType
        {
            Table,
            Graph,
            Map,
            PresentationTable,
            PresentationGraph,
            PresentationMap,
            Excel
        }
        #endregion

        #region "Declarations"
        /// <summary>
        /// The Excel application this wrapper drives. It is null until LoadExcel and again after
        /// Close, and GetInstance checks that to decide whether to start a new one.
        /// </summary>
        private Excel.Application mExcelApp;
        /// <summary>
        /// Excel's top-level window handle, read once in LoadExcel and used by every window call;
        /// it is kept as int to match the int-typed user32 declarations below.
        /// </summary>
        private int mxlHwnd;
        private rect mxlOriginalRect;
        /// <summary>
        /// Status bar setting captured at load time and written back by DetachExcel.
        /// </summary>
        private bool mxlOriginalStatusBar;
        public static readonly Size ThumbnailSize = new Size(69, 58);
        /// <summary>
        /// The shared instance handed out by GetInstance.
        /// </summary>
        private static clsExcel moExcel;
        /// <summary>
        /// Backing delegates for the events. The raising methods copy them to a local first, so a
        /// handler removed between the null check and the call cannot lead to a call on null.
        /// </summary>
        private ExcelWorkBookCloseEventHandler ExcelWorkBookCloseEvent;
        private ExcelWorkBookOpenEventHandler ExcelWorkBookOpenEvent;

        #endregion

        #region "Windows API calls"

        /// <summary>
        /// Window and process handles are passed as int in these declarations, so they carry 32-bit
        /// handle values; SetLastError keeps the Win32 error for Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("user32", SetLastError = true)]
        private static extern int FindWindow([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpClassName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpWindowName);

        [DllImport("user32", SetLastError = true)]
        private static extern int GetWindowRect(int hWnd, ref rect lpRect);

        [DllImport("user32", SetLastError = true)]
        private static extern int SetForegroundWindow(int hWnd);

        [DllImport("user32", SetLastError = true)]
        private static extern int SetParent(int hWndChild, int hWndNewParent);

        [DllImport("user32", SetLastError = true)]
        private static extern int GetSystemMetrics(int nIndex);

        [DllImport("user32", SetLastError = true)]
        private static extern int MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, int bRepaint);

        [DllImport("kernel32", SetLastError = true)]
        private static extern int CloseHandle(int hObject);

        [DllImport("user32", SetLastError = true)]
        private static extern int GetWindowThreadProcessId(int hWnd, ref int lpdwProcessId);

        [DllImport("kernel32", SetLastError = true)]
        private static extern int OpenProcess(int dwDesiredAccess, int bInheritHandle, int dwProcessId);


        [DllImport("kernel32", SetLastError = true)]
        private static extern int TerminateProcess(int hProcess, int uExitCode);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int SetFocus(int hwnd);
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetDesktopWindow();

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool AllowSetForegroundWindow(int dwProcessId);

        #endregion

        #region "Properties"

        public Excel.Application ExcelApp
        {
            get
            {
                return mExcelApp;
            }
            set
            {
                mExcelApp = value;
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Starts Excel hidden, keeps its window handle and status bar setting, and hooks the workbook
        /// open and before-close events so that ExcelWorkBookOpen and ExcelWorkBookClose are raised.
        /// </summary>
        public void LoadExcel()
        {
            // Each call starts a new Excel process; GetInstance closes an old instance's
            // application before reaching here, so the shared wrapper drives one application at a
            // time.
            mExcelApp = new Excel.ApplicationClass();
            mExcelApp.Visible = false;
            // Read once here; later window calls rely on this value and do not refresh it.
            mxlHwnd = mExcelApp.Hwnd;
            mxlOriginalStatusBar = mExcelApp.DisplayStatusBar;
            // Close removes these two handlers before it closes workbooks.
            mExcelApp.WorkbookBeforeClose += new Excel.AppEvents_WorkbookBeforeCloseEventHandler(WorkbookBeforeClose);
            mExcelApp.WorkbookOpen += new Excel.AppEvents_WorkbookOpenEventHandler(XLSWorkbookOpen);
        }

        /// <summary>
        /// Closes every workbook without saving, quits Excel and drops the application, so the next
        /// GetInstance starts a new one.
        /// </summary>
        public void Close()
        {
            try
            {
                if (mExcelApp != null)
                {
                    // Unsubscribing first means closing the workbooks below does not raise
                    // ExcelWorkBookClose once per workbook.
                    mExcelApp.WorkbookBeforeClose -= new Excel.AppEvents_WorkbookBeforeCloseEventHandler(WorkbookBeforeClose);
                    mExcelApp.WorkbookOpen -= new Excel.AppEvents_WorkbookOpenEventHandler(XLSWorkbookOpen);
                    CloseWorkbook();
                    mExcelApp.Quit();
                }
            }
            catch (Exception)
            {
            }
            // Runs even when quitting failed, so the reference is dropped in every case and
            // GetInstance will start a fresh application.
            mExcelApp = null;
        }

        /// <summary>
        /// Makes the graph sheet (Sheets[1], the chart sheet) of the open workbook with this file name the
        /// active one, so the workbook is saved and opens on the graph.
        /// </summary>
        public void SetFocusOnGraphWorksheet(string fileName)
        {
            try
            {
                // The Workbooks collection is keyed by bare file name, so the directory is
                // stripped. If no open workbook has that name the lookup throws, and the catch
                // leaves the selection as it was.
                Excel.Workbook oWorkbook = this.ExcelApp.Workbooks[Path.GetFileName(fileName)];
                oWorkbook.Activate();
                ((dynamic)oWorkbook.Sheets[1]).Select();
            }
            catch (Exception)
            {
            }
        }

        public void SetFocus()
        {
            // Gives keyboard focus to the Excel window stored at load.
            SetFocus((int)mxlHwnd);
        }

        public void SetParent(int Ptr)
        {
            // Makes Excel's window a child of the given handle, for example a form control, so it
            // is drawn inside it; SetAppSize then fits it.
            SetParent((int)mxlHwnd, Ptr);
        }

        public void SetAppSize(ref Control fraApp, ref bool blnShowCaption, ref bool blnShowStatusBar)
        {
            rect pRect = new rect();
            // GetWindowRect returns screen coordinates, but only the host control's width and
            // height are used below.
            GetWindowRect(fraApp.Handle.ToInt32(), ref pRect);
            int newWidth, newHeight;
            // The frame offsets are negative so Excel's border lies outside the host's visible
            // area; width and height then grow by twice the frame to compensate.
            int leftPos = 0 - (int)GetSystemMetrics(SM_CXFRAME);
            int topPos = 0 - (int)GetSystemMetrics(SM_CYFRAME);
            //  Determine Total Available Width
            newWidth =  (int) pRect.Right_Renamed -  (int) pRect.Left_Renamed - (leftPos * 2);


            //  Determine Total Available Height
            newHeight =  (int) pRect.Bottom -  (int) pRect.Top - (topPos * 2);

            //  Make room to Show Caption
            if (!blnShowCaption)
            {
                topPos = topPos - (int)GetSystemMetrics(SM_CYCAPTION);
                newHeight = newHeight + (int)GetSystemMetrics(SM_CYCAPTION);
            }

            //  Make room for status bar.
            if (!blnShowStatusBar)
                newHeight = newHeight + (int)GetSystemMetrics(SM_CYCAPTION);

            // bRepaint -1 is non-zero, so the window repaints, and the position is relative to the
            // parent set by SetParent. The caption height also stands in for the status bar
            // height. Example: for an 800×600 host with frame 4 and caption 23, the size is
            // 808×608 at -4,-4; hiding the caption gives top -27 and height 631, and hiding the
            // status bar makes the height 654.
            MoveWindow(mxlHwnd, leftPos, topPos, newWidth, newHeight, -1);
        }
        #endregion
        // Constructor
        private clsExcel()
        {
            // Locked because instances could be constructed from several threads.
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
        }
        public void SetExcelToForeground()
        {
            // Records Excel's current window rectangle in mxlOriginalRect before raising the
            // window.
            GetWindowRect(mxlHwnd, ref mxlOriginalRect);
            SetForegroundWindow(mxlHwnd);
        }

        public void CloseWorkbook()
        {

            IEnumerator oNextWB = null;
            // The Excel calls below run under en-US; the caller's culture is saved here and
            // restored on both the normal and the exception path.
            System.Globalization.CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                if (this.ExcelApp.Workbooks.Count > 0)
                {
                    try
                    {
                        oNextWB = this.mExcelApp.Workbooks.GetEnumerator();
                        while (oNextWB.MoveNext())
                        {
                            Excel.Workbook oWorkbook = (Excel.Workbook)oNextWB.Current;
                            // false discards unsaved changes; the two missing arguments leave file
                            // name and routing at Excel's defaults.
                            oWorkbook.Close(false, (object)Type.Missing, (object)Type.Missing);
                        }
                    }
                    finally
                    {
                        // Disposes the enumerator if it is disposable, even when a Close call
                        // throws.
                        if (oNextWB as IDisposable != null)
                            (oNextWB as IDisposable).Dispose();
                    }
                    // Closes whatever the loop left open.
                    this.ExcelApp.Workbooks.Close();
                }
                Thread.CurrentThread.CurrentCulture = ci;
            }
            catch (Exception)
            {
                Thread.CurrentThread.CurrentCulture = ci;
            }
        }

        public void CloseExcelApplication(int parentHandler)
        {
            try
            {
                if (!(this.ExcelApp == null))
                {
                    // Hides Excel and moves its window under parentHandler instead of quitting, so
                    // the application stays loaded for reuse.
                    this.ExcelApp.Visible = false;
                    SetParent((int)this.mxlHwnd, parentHandler);
                }
            }
            catch (Exception)
            {
                // On failure the reference is dropped, so the next GetInstance creates a new
                // Excel.
                this.ExcelApp = null;
            }

        }

        public void DetachExcel()
        {
            // Returns Excel to a stand-alone state while keeping it hidden: original status bar,
            // formula bar shown, alerts off (Excel takes default answers instead of prompting),
            // maximized, and parented to the desktop.
            Excel.Application goExcelApp = this.mExcelApp;
            goExcelApp.Visible = false;
            goExcelApp.DisplayStatusBar = this.mxlOriginalStatusBar;
            goExcelApp.DisplayFormulaBar = true;
            goExcelApp.DisplayAlerts = false;
            goExcelApp.WindowState = Excel.XlWindowState.xlMaximized;
            goExcelApp.Visible = false;
            SetParent(mxlHwnd, GetDesktopWindow());
            goExcelApp.Visible = false;
            goExcelApp = null;
        }

        /// <summary>
        /// Finds the process that owns the given window and ends it at once through OpenProcess and
        /// TerminateProcess, closing the process handle afterwards. Nothing is ended when
        /// OpenProcess returns 0.
        /// </summary>
        private void Terminate_Excel(ref int mxlHandel)
        {
            int hProc;
            //terminate_excel code
            const int PROCESS_ALL = 0x1F0FFF;
            int rtn;
            int iProcId = 0, returnCode = 0;
            int lhwndp = GetWindowThreadProcessId(mxlHandel, ref iProcId);
            hProc = OpenProcess(PROCESS_ALL, 0, iProcId);
            if (hProc != 0)
            {
                rtn = TerminateProcess(hProc, returnCode);
                CloseHandle(hProc);
            }
        }


        /// <summary>
        /// Builds the shared wrapper lazily. When none exists or its application is gone, the old
        /// one is closed, a new one is created and Excel is loaded. Any failure, for example Excel
        /// not starting, returns null, so callers must check the result; moExcel is left without an
        /// application, so the next call tries again.
        /// </summary>
        public static clsExcel GetInstance()
        {
            try
            {
                if (moExcel == null || moExcel.ExcelApp == null)
                {
                    if (moExcel != null)
                        moExcel.Close();
                    moExcel = clsExcel.CreateInstance();
                    moExcel.LoadExcel();
                }

                return moExcel;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns null instead of throwing when construction fails.
        /// </summary>
        private static clsExcel CreateInstance()
        {
            try
            {
                return new clsExcel();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The workbook and the cancel flag are not passed on, and this handler leaves close
        /// unchanged, so it never cancels a close; subscribers learn only that some workbook is
        /// closing.
        /// </summary>
        private void WorkbookBeforeClose(Excel.Workbook workbook, ref bool close)
        {
            ExcelWorkBookCloseEventHandler del = ExcelWorkBookCloseEvent;
            if (del != null)
                del();
        }

        /// <summary>
        /// Subscribers learn only that some workbook opened, not which one.
        /// </summary>
        private void XLSWorkbookOpen(Excel.Workbook workbook)
        {
            ExcelWorkBookOpenEventHandler del = ExcelWorkBookOpenEvent;
            if (del != null)
                del();
        }

        /// <summary>
        /// The Synchronized accessors lock on the instance, so concurrent adds and removes do not
        /// lose handlers.
        /// </summary>
        public event ExcelWorkBookCloseEventHandler ExcelWorkBookClose
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ExcelWorkBookCloseEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ExcelWorkBookCloseEvent -= value;
            }
        }

        public event ExcelWorkBookOpenEventHandler ExcelWorkBookOpen
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ExcelWorkBookOpenEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ExcelWorkBookOpenEvent -= value;
            }
        }

        /// <summary>
        /// Opens the workbook in its own hidden Excel process, independent of the shared instance,
        /// and saves a web archive beside it with the extension replaced, so dir\report.xls becomes
        /// dir\report.MHT. Errors are swallowed, so a missing file gives neither output nor an
        /// exception; the finally quits and releases that process either way.
        /// </summary>
        public static void SaveAsMHT(string fileName)
        {

            Excel.Application objExcel = null;
            Excel.Workbook wbk;
            string templatePath = string.Empty;
            string mhtFileName = string.Empty;

            try
            {

                objExcel = new Excel.ApplicationClass();
                Excel.Workbooks oWorkbooks = objExcel.Workbooks;


                templatePath = Path.GetDirectoryName(fileName);
                mhtFileName = Path.Combine(templatePath, Path.GetFileNameWithoutExtension(fileName) + ".MHT");

                wbk = objExcel.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                      Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // xlWebArchive is Excel's single-file web page format; xlNoChange keeps the access
                // mode.
                wbk.SaveAs(mhtFileName, Excel.XlFileFormat.xlWebArchive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                objExcel.Workbooks.Close();

                wbk = null;

            }
            catch (Exception)
            {
            }
            finally
            {
                if (objExcel != null)
                {
                    try
                    {
                        objExcel.Quit();
                        Marshal.ReleaseComObject(objExcel);
                    }
                    catch (Exception)
                    {
                    }
                    objExcel = null;
                }
            }

        }

        /// <summary>
        /// Copies the second shape on the first worksheet to the clipboard as a bitmap, reads it
        /// back and scales it to imgSize, replacing the user's clipboard contents. It returns null
        /// when the clipboard holds no bitmap or any step throws; WinForms clipboard calls need an
        /// STA thread, so on other threads the result is null.
        /// </summary>
        private static Image ExtractImage(ref Excel.Workbook excelFile, Size imgSize, int colorDepth)
        {
            Bitmap imgBitmap;
            Graphics GF;
            Image imgScaled = null;
            IDataObject clipData;
            string[] format;

            try
            {
                Excel.Shape oShape = ((Excel.Worksheet)excelFile.Worksheets.get_Item(1)).Shapes.Item(2);
                oShape.Select(Type.Missing);

                oShape.CopyPicture(Type.Missing, Excel.XlCopyPictureFormat.xlBitmap);

                // getting object from clipboard.
                clipData = Clipboard.GetDataObject();
                // getting all possible formats from extracted image. 
                format = clipData.GetFormats();
                // pasting object in bitmap, this is required to analyse the image.
                if (clipData.GetDataPresent(DataFormats.Bitmap))
                {
                    imgBitmap = (Bitmap)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString());

                    GF = Graphics.FromImage(imgBitmap);
                    GF.DrawImage((Image)Clipboard.GetDataObject().GetData(DataFormats.Bitmap.ToString()), 0, 0);

                    IntPtr tmp = IntPtr.Zero;
                    // Width and height come straight from imgSize with no abort callback, so
                    // ThumbnailSize gives exactly 69×58 and the aspect ratio is not kept.
                    imgScaled = imgBitmap.GetThumbnailImage(imgSize.Width, imgSize.Height, null, tmp);

                }
            }
            catch (Exception)
            {
                imgScaled = null;
            }

            return imgScaled;
        }

        /// <summary>
        /// Asks the Windows shell for the file's thumbnail. The desktop folder parses the directory
        /// into an item ID list and binds to that directory's IShellFolder, which parses the file
        /// name and hands out its IExtractImage. GetLocation sets size and colour depth, then
        /// Extract returns an HBITMAP. Parsing or binding errors reach the caller; a failed
        /// extraction yields null.
        /// </summary>
        private static Image GetThumbnailImage(string fileName, Size imgSize, int colorDepth)
        {
            IntPtr hbmThumbnail = IntPtr.Zero;
            IShellFolder oFolder;
            IExtractImage oEI = null;
            IntPtr pidlsub = IntPtr.Zero;
            // 512-byte buffer for the path GetLocation writes; the same number is passed as its
            // length.
            int cbFileSz = 512;
            int dwPriority = 0x40 + 0x200;
            IntPtr pidlmain = IntPtr.Zero;
            // These IIDs are the same GUIDs as on the IShellFolder and IExtractImage declarations
            // below.
            Guid IID_IShellFolder = new Guid("000214E6-0000-0000-C000-000000000046");
            Guid IID_IExtractImage = new Guid("BB2E617C-0920-11d1-9A0B-00C04FC2D6C1");
            string directoryName;
            string name;
            IShellFolder oParent = null;
            Image thumbnail = null;
            int pchEaten = 0;
            int attributes = 0;
            object extractObject = oEI;

            IntPtr pUnkn = Marshal.AllocHGlobal(cbFileSz);
            directoryName = Path.GetDirectoryName(fileName);
            name = Path.GetFileName(fileName);

            ShellInterop.SHGetDesktopFolder(out oFolder);
            oFolder.ParseDisplayName(IntPtr.Zero, IntPtr.Zero, directoryName, ref pchEaten, ref pidlmain, ref attributes);
            oFolder.BindToObject(pidlmain, IntPtr.Zero, ref IID_IShellFolder, ref oParent);
            attributes = 0;
            pchEaten = 0;
            oParent.ParseDisplayName(IntPtr.Zero, IntPtr.Zero, name, ref attributes, ref pidlsub, ref pchEaten);
            oParent.GetUIObjectOf(IntPtr.Zero, 1, ref pidlsub, ref IID_IExtractImage, 0, out extractObject);
            oEI = (IExtractImage)extractObject;

            try
            {
                attributes = 0;
                oEI.GetLocation(pUnkn, cbFileSz, ref attributes, ref imgSize, colorDepth, ref dwPriority);
                oEI.Extract(ref hbmThumbnail);
            }
            catch (Exception)
            {
            }

            // The buffer and both item ID lists are freed before conversion; the lists came from
            // the shell allocator, hence FreeCoTaskMem.
            Marshal.FreeHGlobal(pUnkn);
            Marshal.FreeCoTaskMem(pidlmain);
            Marshal.FreeCoTaskMem(pidlsub);

            // Image.FromHbitmap builds a GDI+ bitmap from the handle; null is returned when
            // Extract produced none.
            if (!hbmThumbnail.Equals(IntPtr.Zero))
                // get the bitmap 
                thumbnail = Image.FromHbitmap(hbmThumbnail);

            return thumbnail;
        }

        /// <summary>
        /// With two workbooks open (Workbooks indexes start at 1), activates the first and gives it
        /// the colour palette of the second, looked up by the second's file name, then activates
        /// and saves the second. Any failure, such as fewer than two open workbooks, is ignored.
        /// </summary>
        private static void UpdateColorPallete(ref clsExcel goExcel)
        {
            try
            {

                goExcel.ExcelApp.Workbooks[1].Activate();
                goExcel.ExcelApp.ActiveWorkbook.set_Colors(Type.Missing, goExcel.ExcelApp.Workbooks[Path.GetFileName(goExcel.ExcelApp.Workbooks[2].FullName)].get_Colors(Type.Missing));
                goExcel.ExcelApp.Workbooks[2].Activate();
                goExcel.ExcelApp.ActiveWorkbook.Save();
            }
            catch (Exception)
            {
            }
        }

    }

    /// <summary>
    /// A window rectangle, as user32's GetWindowRect fills it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct rect
    {
        /// <summary>
        /// With sequential layout, the field order left, top, right, bottom matches the RECT memory
        /// layout that GetWindowRect writes into.
        /// </summary>
        public int Left_Renamed;
        public int Top;
        public int Right_Renamed;
        public int Bottom;
    }

    /// <summary>
    /// Handlers receive no arguments, so they cannot tell which workbook opened or closed.
    /// </summary>
    public delegate void ExcelWorkBookCloseEventHandler();

    public delegate void ExcelWorkBookOpenEventHandler();

    /// <summary>
    /// Colour indexes of Excel's standard palette used for a new chart: light grey (silver) plot area,
    /// grey-40% plot border, dark blue series.
    /// </summary>
    public enum xlColorIndex
    {
        xlCIDarkBlue = 11,
        xlCILightGrey = 15,
        xlCIGray40 = 48
    }

    /// <summary>
    /// The shell's folder interface (declarations only: shell32 is Windows').
    /// </summary>
    [ComImport, Guid("000214E6-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellFolder
    {
        /// <summary>
        /// With InterfaceIsIUnknown, methods map to vtable slots by declaration order, so these
        /// must stay in this order, including the ones not called here.
        /// </summary>
        void ParseDisplayName(IntPtr hwnd, IntPtr pbc, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, ref int pchEaten, ref IntPtr ppidl, ref int pdwAttributes);
        void EnumObjects(IntPtr hwnd, int grfFlags, out IntPtr ppenumIDList);
        void BindToObject(IntPtr pidl, IntPtr pbc, ref Guid riid, ref IShellFolder ppv);
        void BindToStorage(IntPtr pidl, IntPtr pbc, ref Guid riid, out IntPtr ppv);
        [PreserveSig]
        int CompareIDs(IntPtr lParam, IntPtr pidl1, IntPtr pidl2);
        void CreateViewObject(IntPtr hwndOwner, ref Guid riid, out IntPtr ppv);
        void GetAttributesOf(int cidl, ref IntPtr apidl, ref int rgfInOut);
        void GetUIObjectOf(IntPtr hwndOwner, int cidl, ref IntPtr apidl, ref Guid riid, int rgfReserved, [MarshalAs(UnmanagedType.Interface)] out object ppv);
        void GetDisplayNameOf(IntPtr pidl, int uFlags, IntPtr lpName);
        void SetNameOf(IntPtr hwnd, IntPtr pidl, [MarshalAs(UnmanagedType.LPWStr)] string pszName, int uFlags, out IntPtr ppidlOut);
    }

    /// <summary>
    /// The shell's thumbnail extractor (declarations only: shell32 is Windows').
    /// </summary>
    [ComImport, Guid("BB2E617C-0920-11d1-9A0B-00C04FC2D6C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExtractImage
    {
        /// <summary>
        /// Declaration order sets the vtable slots, so GetLocation must stay before Extract.
        /// </summary>
        void GetLocation(IntPtr pszPathBuffer, int cch, ref int pdwPriority, ref Size prgSize, int dwRecClrDepth, ref int pdwFlags);
        void Extract(ref IntPtr phBmpThumbnail);
    }

    /// <summary>
    /// SHGetDesktopFolder gives the root shell folder from which GetThumbnailImage parses paths.
    /// </summary>
    public static class ShellInterop
    {
        [DllImport("shell32.dll")]
        public static extern int SHGetDesktopFolder(out IShellFolder ppshf);
    }
}
