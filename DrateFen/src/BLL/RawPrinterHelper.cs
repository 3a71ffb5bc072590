/*
 * Sends raw bytes straight to a named printer and reports whether they all went. On Windows it
 * drives the spooler through the winspool calls in a fixed order (open printer, start document,
 * start page, write, end page, end document, close), each step running only when the one before it
 * succeeded. On other platforms it copies the bytes into a managed array and pipes them into the
 * lp command with the raw option. Success then comes from the lp exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace DrateFen.BLL
{
    /// <summary>
    /// Sends bytes to a printer as they are, past its driver (e.g. the ESC p code that opens the
    /// cash drawer of a receipt printer). On Windows through the spooler; elsewhere through
    /// CUPS (lp -d printer -o raw).
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Sequential Unicode layout passed as level 1 document info to StartDocPrinter.
        /// pOutputFile stays null, so the job goes to the printer rather than to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr printer);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr printer, int level, [In] DOCINFO docInfo);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr printer);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr printer);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr printer, IntPtr bytes, int count, out int written);

        /// <summary>
        /// Sends count bytes from bytes to the printer; true when all of them went.
        /// </summary>
        public static bool SendBytesToPrinter(string printerName, IntPtr bytes, int count)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                IntPtr printer;
                int written = 0;
                bool sent = false;
                // Normalize puts the name into Unicode normalization form C before it reaches
                // OpenPrinterW.
                if (OpenPrinter(printerName.Normalize(), out printer, IntPtr.Zero))
                {
                    DOCINFO doc = new DOCINFO();
                    doc.pDocName = "DrateFen raw document";
                    doc.pDataType = "RAW";
                    // Level 1 matches the DOCINFO layout above. The "RAW" data type makes the
                    // spooler pass the bytes on without rendering them through the driver.
                    if (StartDocPrinter(printer, 1, doc))
                    {
                        if (StartPagePrinter(printer))
                        {
                            sent = WritePrinter(printer, bytes, count, out written);
                            // EndPagePrinter, EndDocPrinter and ClosePrinter each run only after
                            // their matching start call succeeded, so every opened handle is
                            // released even when WritePrinter fails. Their own results are
                            // ignored.
                            EndPagePrinter(printer);
                        }
                        EndDocPrinter(printer);
                    }
                    ClosePrinter(printer);
                }
                // A partial write fails: for example, count 5 with 3 written gives false even
                // though WritePrinter returned true.
                return sent && written == count;
            }

            // The unmanaged buffer is copied into a byte array because the process pipe takes
            // managed bytes.
            byte[] data = new byte[count];
            Marshal.Copy(bytes, data, 0, count);
            // Quotes are stripped so the name stays inside the quoted -d argument: My"Printer
            // becomes -d "MyPrinter" -o raw.
            ProcessStartInfo start = new ProcessStartInfo("lp", "-d \"" + printerName.Replace("\"", "") + "\" -o raw");
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process lp = Process.Start(start))
            {
                // Disposing the stream closes lp's standard input, which tells lp the data has
                // ended.
                using (Stream input = lp.StandardInput.BaseStream)
                    input.Write(data, 0, data.Length);
                // Both output pipes are drained before waiting, so lp is not left blocked writing
                // to a full pipe.
                lp.StandardOutput.ReadToEnd();
                lp.StandardError.ReadToEnd();
                lp.WaitForExit();
                // Success is only lp's exit code 0.
                return lp.ExitCode == 0;
            }
        }
    }
}
