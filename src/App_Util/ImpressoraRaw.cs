using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace IxmeTra.App_Util {
    /// <summary>
    /// Sends printer commands as they are, as one RAW document, to a printer through the Windows
    /// spooler, so the printer's own language (PPLA, ZPL2, EPL2) reaches it untouched.
    /// </summary>
    static class ImpressoraRaw {

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern int StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Sends texto to impressora; throws Win32Exception with the spooler's error when the
        /// printer cannot be opened or the document is refused.
        /// </summary>
        public static void enviar(string impressora, string texto) {
            byte[] bytes = Encoding.Default.GetBytes(texto);
            IntPtr hPrinter;
            if (!OpenPrinter(impressora, out hPrinter, IntPtr.Zero)) {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            try {
                DOCINFOA di = new DOCINFOA { pDocName = Constants.NomePrograma, pDataType = "RAW" };
                int written = 0;
                bool ok = StartDocPrinter(hPrinter, 1, di) != 0;
                // The error is taken right after the failing call, before the closing calls
                // overwrite it.
                int erro = Marshal.GetLastWin32Error();
                if (ok) {
                    ok = StartPagePrinter(hPrinter) && WritePrinter(hPrinter, bytes, bytes.Length, out written)
                        && written == bytes.Length;
                    erro = Marshal.GetLastWin32Error();
                    EndPagePrinter(hPrinter);
                    EndDocPrinter(hPrinter);
                }
                if (!ok) {
                    throw new Win32Exception(erro);
                }
            } finally {
                ClosePrinter(hPrinter);
            }
        }
    }
}
