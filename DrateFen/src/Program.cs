/*
 * Starts the POS. It loads workstation and store settings into globals, shows the sign-in form
 * modally, and only when a user was set runs the daily-batch check and then the main MDI window.
 * LoadSettings runs first, so the globals are filled before any form opens. HardDiskId supplies
 * the workstation key that LoadSettings uses for RX_Printing.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen
{
    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// SetCompatibleTextRenderingDefault must be called before the first window is created, or
        /// it throws.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSettings();

            AccesCodeNew frm = new AccesCodeNew();
            ClsGeneral.MDIFormSetting(frm);
            // ShowDialog blocks until the sign-in form closes. The outcome is read from
            // GlobalVariables.UserRID, not from the dialog result.
            frm.ShowDialog();
            // Cancel and Exit on the sign-in form end the program; no user is set then.
            if (GlobalVariables.UserRID == "")
                return;
            OpenDailyBatch();

            // Application.Run returns when the MDI window closes, which ends the program.
            Application.Run(new MDIPOS());
        }

        /// <summary>
        /// Once the EOD has closed the newest daily batch, the next sign-in asks for the opening
        /// cash (RxPOSOpeningBalence), which opens the new batch.
        /// </summary>
        public static void OpenDailyBatch()
        {
            // Only a flag reading "1" on the newest Description 3 row, by recordid, opens the
            // popup. isnull turns a null flag into 0, which does not.
            if (DB.GetDataField("select top 1 isnull(isdailybatchclosed,0) isdailybatchclosed from POS_CashLedger where [Description] = 3 order by recordid desc", "isdailybatchclosed", 0) == "1")
                ClsGeneral.BackGroundPopup(new RxPOSOpeningBalence());
        }

        /// <summary>
        /// Fills the globals that the screens read: this workstation, the server's clock, the
        /// pharmacy (RX_Pharmacy), the settings row (RX_Miscellaneous), this workstation's
        /// printers (RX_Printing) and the paths (RX_PhrmRxProsessing). A table without a row leaves
        /// its globals as they are.
        /// </summary>
        public static void LoadSettings()
        {
            GlobalVariables.ComputerName = Environment.MachineName;
            // The workstation identity is set before the RX_Printing query further down, which is
            // keyed by harddiskid.
            GlobalVariables.harddiskid = HardDiskId();
            GlobalVariables.ApplicationFolderName = Application.ProductName;
            GlobalVariables.ApplicationVersion = Application.ProductVersion;

            // The clock comes from the database server, not this PC, and CurrentDate keeps only
            // the date part.
            ClsGeneral.CurrentDateTime = DB.CurrentDateTime;
            GlobalVariables.CurrentDateTime = ClsGeneral.CurrentDateTime;
            GlobalVariables.CurrentDate = ClsGeneral.CurrentDateTime.Date;

            // The left join keeps the pharmacy row even when its State id has no RX_Master match,
            // and isnull then gives an empty state code. The row with the lowest RecordID is used.
            DataTable dt = DB.Query("select top 1 ph.Name, ph.Address, ph.City, isnull(m.Code,'') State, ph.Zip, ph.Phone, ph.NCPDP, ph.Email, ph.SiteID, ph.StoreID from RX_Pharmacy ph left outer join RX_Master m on m.RecordID = ph.State order by ph.RecordID");
            if (dt.Rows.Count > 0)
            {
                GlobalVariables.PharmacyName = ClsGeneral.GetDataField(dt, "Name");
                GlobalVariables.PhAddress = ClsGeneral.GetDataField(dt, "Address");
                GlobalVariables.PhCity = ClsGeneral.GetDataField(dt, "City");
                GlobalVariables.PhState = ClsGeneral.GetDataField(dt, "State");
                GlobalVariables.PhZip = ClsGeneral.GetDataField(dt, "Zip");
                GlobalVariables.PhPhone = ClsGeneral.GetDataField(dt, "Phone");
                GlobalVariables.PharmacyNCPDP = ClsGeneral.GetDataField(dt, "NCPDP");
                GlobalVariables.PharmacyEmail = ClsGeneral.GetDataField(dt, "Email");
                GlobalVariables.SiteID = ClsGeneral.GetDataField(dt, "SiteID");
                GlobalVariables.StoreID = ClsGeneral.GetDataField(dt, "StoreID");
                // The address block under the pharmacy's name on printed reports.
                GlobalVariables.PharmacyAddress = GlobalVariables.PhAddress + "\r\n" + GlobalVariables.PhCity + " " + GlobalVariables.PhState + " - " + GlobalVariables.PhZip + "\r\nPh # " + GlobalVariables.PhPhone;
                // POSGlobal gets the same block. For example, Address "1 Main St", City "Town",
                // State "NY", Zip "10001" and Phone "123" give three lines: "1 Main St", "Town NY
                // - 10001" and "Ph # 123".
                POSGlobal.PharmacyInfo = GlobalVariables.PharmacyAddress;
            }

            // The newest RX_Miscellaneous row by RecordID is used, and most of its values are kept
            // as text.
            dt = DB.Query("select top 1 * from RX_Miscellaneous order by RecordID desc");
            if (dt.Rows.Count > 0)
            {
                GlobalVariables.PaymentGatway = ClsGeneral.GetDataField(dt, "PaymentGatway");
                GlobalVariables.ConvenienceFee = ClsGeneral.GetDataField(dt, "ConvenienceFee");
                GlobalVariables.MaxCashAmountAllowed = ClsGeneral.GetDataField(dt, "MaxCashAmountAllowed");
                GlobalVariables.EsignBeforePayment = ClsGeneral.GetDataField(dt, "EsignBeforePayment");
                GlobalVariables.EsignPopup = ClsGeneral.GetDataField(dt, "EsignPopup");
                // Only the exact text "True" turns inventory management on; "true" or "1" leave it
                // off.
                GlobalVariables.IsManagePOSInventory = ClsGeneral.GetDataField(dt, "IsManagePOSInventory") == "True";
                GlobalVariables.SelectPatient = ClsGeneral.GetDataField(dt, "SelectPatient");
                GlobalVariables.RxStuckWorkFlowWarning = ClsGeneral.GetDataField(dt, "RxStuckWorkFlowWarning");
                GlobalVariables.PatientCounsellingWarning = ClsGeneral.GetDataField(dt, "PatientCounsellingWarning");
                GlobalVariables.Apply_ProductVerification_Queue = ClsGeneral.GetDataField(dt, "Apply_ProductVerification_Queue");
                GlobalVariables.SkipManagerPassword = ClsGeneral.GetDataField(dt, "SkipManagerPassword");
                GlobalVariables.DisplayPoleType = ClsGeneral.GetDataField(dt, "DisplayPoleType");
                GlobalVariables.ScanPendingRx = ClsGeneral.GetDataField(dt, "ScanPendingRx");
                GlobalVariables.RebatesOnOTC = ClsGeneral.GetDataField(dt, "RebatesOnOTC");
                GlobalVariables.PollMessage = ClsGeneral.GetDataField(dt, "PollMessage");
                // A blank or non-numeric value makes TryParse write 0 into
                // ClsGeneral.AutoLockTimeGapInSec, replacing any earlier value.
                int.TryParse(ClsGeneral.GetDataField(dt, "AutoLockTimeGapInSec"), out ClsGeneral.AutoLockTimeGapInSec);
            }

            // Only the two printers are read here. The copy counts reach the globals when the
            // Printer Settings form saves.
            dt = DB.Query("select top 1 DefaultPrinter, POSPrinter from RX_Printing where printingid = @p0", GlobalVariables.harddiskid);
            if (dt.Rows.Count > 0)
            {
                GlobalVariables.DefaultPrinter = ClsGeneral.GetDataField(dt, "DefaultPrinter");
                GlobalVariables.POSPrinter = ClsGeneral.GetDataField(dt, "POSPrinter");
            }

            // Rows with status 2 are skipped. Of the six columns read, only LineDisplayPort and
            // EsignImagePath are copied into globals.
            dt = DB.Query("select top 1 ScanRxPath, BarCodeRxPath, DrugImagePath, LineDisplayPort, DataBaseBackupPath, EsignImagePath from RX_PhrmRxProsessing where [status] != 2");
            if (dt.Rows.Count > 0)
            {
                GlobalVariables.LineDisplayPort = ClsGeneral.GetDataField(dt, "LineDisplayPort");
                GlobalVariables.EsignImagePath = ClsGeneral.GetDataField(dt, "EsignImagePath");
            }
        }

        /// <summary>
        /// Identifies this workstation in RX_Printing.printingid and the harddiskid of
        /// pos_devicesetting and PCChargeUser: the installation's machine id where the system has
        /// one (/etc/machine-id), otherwise the serial number of the system drive's volume.
        /// </summary>
        static string HardDiskId()
        {
            // When the machine-id file is present it is used, and its trimmed text is returned as
            // is.
            if (File.Exists("/etc/machine-id"))
                return File.ReadAllText("/etc/machine-id").Trim();
            uint serial, maxLength, flags;
            // GetPathRoot of the system directory gives that drive's root, such as C:\. The name
            // buffers are passed as null with size 0 because only the serial is wanted.
            GetVolumeInformation(Path.GetPathRoot(Environment.SystemDirectory), null, 0, out serial, out maxLength, out flags, null, 0);
            // X8 writes the serial as eight upper-case hex digits with leading zeros, so 0x1A2B3C
            // gives 001A2B3C.
            return serial.ToString("X8");
        }

        /// <summary>
        /// CharSet.Auto makes the runtime call the wide-character GetVolumeInformationW on current
        /// Windows.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeNameBuffer, int volumeNameSize, out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags, StringBuilder fileSystemNameBuffer, int fileSystemNameSize);
    }
}
