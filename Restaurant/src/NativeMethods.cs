/*
 * Declares the Win32 print spooler entry points for writing a raw byte job. The spooler expects
 * the calls in this order: OpenPrinter, StartDocPrinter, StartPagePrinter, WritePrinter,
 * EndPagePrinter, EndDocPrinter and ClosePrinter. Each returns false on failure, and SetLastError
 * lets Marshal.GetLastWin32Error report why.
 */
using System;
using System.Runtime.InteropServices;

namespace Restaurant
{
    /// <summary>
    /// The winspool calls OrderPrint.Print makes to send a RAW job to a Windows printer. Under
    /// Mono the dllmap in the program's settings file points winspool.Drv at the stand-in in
    /// stubs/winspool.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Level 1 document info, laid out sequentially with ANSI strings to match the A entry
        /// points it is passed to.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOC_INFO_1
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            /// <summary>
            /// A data type of RAW passes the bytes to the printer without driver rendering, and a
            /// null output file sends the job to the device rather than to a file.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOC_INFO_1 di);
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);
        /// <summary>
        /// pBytes must point to unmanaged memory holding dwCount bytes, and dwWritten reports how
        /// many of them the spooler accepted.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);
    }
}
