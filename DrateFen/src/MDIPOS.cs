/*
 * Hosts the point-of-sale shell window. Menu handlers build a screen form and pass it to LoadForm,
 * which strips the form's frame, makes it a maximized MDI child and adds it to panel1 in front of
 * the other screens. One RxPOSForm instance, created with the window, stays in panel1 as the base
 * sale screen: Home and LoadForm reset it instead of removing it, and panel1_ControlRemoved moves
 * focus back to its SKU box whenever another screen leaves the panel. Global mouse and keyboard
 * hooks started on load stamp ClsGeneral.LastActionDatetime, and timer1 compares that stamp with
 * AutoLockTimeGapInSec to raise an access-code popup after idle time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SigPlusNET;
using DrateFen.POS;
using System.IO;
using Microsoft.Win32;
using System.Media;
using System.Net;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Resources;

namespace DrateFen
{
    public partial class MDIPOS : Form
    {
        public string dept, Category, Mode;
        public decimal Tax;
        public int Qty;
        public string DisType;
        public decimal UnitPrice, DisAmount;
        public int rowindex;
        public string Description;
        /// <summary>
        /// Counter for ShowNewForm captions, used and then incremented, so the first blank window
        /// is titled "Window 0" and the next "Window 1".
        /// </summary>
        int childFormNumber = 0;
        public bool isPrintReportOptionOpen = false;
        /// <summary>
        /// Holds the matches from LoadForm's most recent panel1 search by form name; it is
        /// overwritten on every call that gets past the Tag check.
        /// </summary>
        Control[] ctrls;
        UserActivityHook actHook; // mouse and keyboard hooks
        /// <summary>
        /// The one sale screen for the life of this window; MDIPOS_Load and Home both pass this
        /// same instance to LoadForm, and patientPaymentToolStripMenuItem_Click reads its device
        /// settings.
        /// </summary>
        RxPOSForm ObjPOSForm = new RxPOSForm();

        public MDIPOS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an empty MDI child captioned from childFormNumber; it does not go through
        /// LoadForm, so it is not placed in panel1.
        /// </summary>
        void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        /// <summary>
        /// Shows frm inside panel1 only when frm.Tag is already true. A null Tag becomes false and
        /// the method does nothing, and a Tag that is not a bool makes the cast below throw before
        /// the try block is reached.
        /// </summary>
        public void LoadForm(Form frm)
        {
            GlobalData.GlobalVariables.ControlRemoved = false;
            // Writes false back into a null Tag so that the bool cast on the next line has a value
            // to unbox.
            frm.Tag = frm.Tag == null ? false : frm.Tag;
            if ((bool)frm.Tag)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Searches panel1 recursively for controls carrying the new form's Name, so
                    // that a screen opened twice replaces its earlier copy instead of stacking.
                    ctrls = panel1.Controls.Find(frm.Name, true);
                    foreach (Control ctrl in ctrls)
                    {
                        // The full type name is compared without regard to case. Any screen other
                        // than the sale screen has its old copy removed, which raises
                        // panel1_ControlRemoved; the sale screen is reset in place instead.
                        if (frm.GetType().ToString().ToLower().Trim() != "DrateFen.RxPOSForm".ToLower().Trim())
                        {
                            panel1.Controls.Remove(ctrl);
                        }
                        else
                        {
                            ((RxPOSForm)ctrl).Reset();
                        }
                    }

                    // MDIFormSetting is applied only to screens other than the sale screen.
                    if (frm.GetType().ToString().ToLower().Trim() != "DrateFen.RxPOSForm".ToLower().Trim())
                        ClsGeneral.MDIFormSetting(frm);

                    // Setting MdiParent clears TopLevel, and Controls.Add only accepts a form that
                    // is not top-level, so this step must come before the form is added to panel1
                    // below.
                    frm.MdiParent = this;
                    frm.ControlBox = false;
                    frm.Text = "";
                    frm.FormBorderStyle = FormBorderStyle.None;
                    frm.BackColor = ClsGeneral.Theme.BackGroundColor;
                    frm.KeyPreview = true;
                    frm.ShowInTaskbar = false;
                    frm.WindowState = FormWindowState.Maximized;
                    MemoryManagement.FlushMemory();
                    // Adding the form last means all of the frame, colour and key-preview settings
                    // above are in place before it first becomes visible.
                    panel1.Controls.Add(frm);
                    frm.Visible = true;
                    frm.BringToFront();
                }
                catch { }
                finally { this.Cursor = Cursors.Arrow; }
            }
        }

        void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            OpenFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (OpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = OpenFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Before the shell closes, looks through every running process and kills each one whose
        /// main module is named dratefen.exe, compared in lower case.
        /// </summary>
        private void MdiParent_FormClosing(object sender, FormClosingEventArgs e)
        {
            MemoryManagement.FlushMemory();
            Process[] processes = System.Diagnostics.Process.GetProcesses();
            foreach (Process proc in processes)
            {
                try
                {
                    // Reading MainModule throws for processes the application cannot inspect, so
                    // each lookup has its own try and a failure skips only that process.
                    if (proc.MainModule.ModuleName.ToLower() == "dratefen.exe")
                        proc.Kill();
                }
                catch { }
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            SaveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (SaveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = SaveFileDialog1.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Opens the batch report and then calls setColor; the colour is applied after LoadForm has
        /// added the form to panel1.
        /// </summary>
        private void batchReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            POS_BatchReport frm = new POS_BatchReport();
            LoadForm(frm);
            frm.setColor();
        }

        private void ReprintReceiptReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception from building the reprint form, loading it, or colouring its rows is
            // caught here and ends the handler silently.
            try
            {
                DrateFen.POS.POSReports.ReprintReceipt frm = new DrateFen.POS.POSReports.ReprintReceipt();
                LoadForm(frm);
                frm.RowColour();
            }
            catch { }
        }

        private void ChgAccReceiptReprintReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.ChargeAccReceiptReprint());
        }

        private void CCReceiptReprintReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.CardProcessSummaryReport());
        }

        private void TestReport_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.PrintReportOption());
        }

        private void SalesReport_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.SalesTaxReports());
        }

        private void POSSalesReport_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.CashReconciliationReport());
        }

        private void NursingPatienReport_Click(object sender, EventArgs e)
        {
            DrateFen.POS.POSReports.NursingHomeReport frm = new DrateFen.POS.POSReports.NursingHomeReport();
            LoadForm(frm);
            frm.setColorToGrid();
        }


        private void PickedUpReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.PickedUpReport());
        }

        private void RxEsighReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new Esign.Rx_Esign());
        }

        private void NonPickedUpReceiptReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSReports.NonPickedUpReport());
        }

        private void returnedRxReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new ReturnedRxReport());
        }

        private void InventoryVendorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.Inventory.VendorFile()); ;
        }

        private void InventoryUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.Administration.InventoryUpdate());
        }

        private void ReturnInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new GARLADOR.Inventory.ReturnInventory());
        }

        private void ReorderInventoryMgmtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new RecorderInventoryReport());
        }

        private void StockInHandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.Inventory.StockInHandReport());
        }

        private void InvoiceImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.Inventory.ManualInvoiceImport());
        }

        private void PurchaseHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.Inventory.PurchaseHistory());
        }

        private void RegularInventoryMgmtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.Inventory.RegularInvMgmt());
        }

        #region Charge Acc Report Section
        /// <summary>
        /// In each handler in this region, a PaymentGatway value of exactly the string "2" picks
        /// the Pax-named form; any other value, null included, picks the PCCharge form.
        /// </summary>
        private void reportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.PaymentGatway == "2")
                LoadForm(new POS.PCCharge.PaxReporting());
            else
                LoadForm(new PCCharge.Report());
        }

        private void transactionInquiryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.PaymentGatway == "2")
                LoadForm(new POS.PCCharge.ManagePaxRequest());
            else
                LoadForm(new PCCharge.TransInquiry());


        }

        private void settlementEndOfDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.PaymentGatway == "2")
                LoadForm(new DrateFen.POS.PCCharge.PaxBatch());
            else
                LoadForm(new PCCharge.Batch());
        }
        #endregion
        private void categoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new POS_Category());
        }

        /// <summary>
        /// Runs on each timer1 tick: it rebuilds the title bar and then checks for idle time. Both
        /// steps share one try, so if the title line throws (for example, when the server time
        /// cannot be fetched), the lock check is skipped for that tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Text = GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + "  - " + GlobalData.GlobalVariables.PharmacyName + " - " + ClsDate.ServerDateTime().ToString("MM/dd/yyyy hh:mm:ss tt") + "    Computer Name :   " + GlobalData.GlobalVariables.ComputerName + "      Sales Rep : " + GlobalData.GlobalVariables.UserId;

                // The lock fires only when a positive gap is configured, no lock is already
                // showing, and the idle time has passed the gap. For example, with a gap of 300 s
                // and a last action at 10:00:00, a tick at 10:05:01 gives 301 > 300 and the lock
                // is raised.
                if (ClsGeneral.AutoLockTimeGapInSec > 0)
                    if (ClsGeneral.IsLocked == false)
                        if ((DateTime.Now - ClsGeneral.LastActionDatetime).TotalSeconds > ClsGeneral.AutoLockTimeGapInSec)
                        {
                            // IsLocked stays true while the popup calls run, so a tick that
                            // arrives during them cannot start a second access-code popup.
                            ClsGeneral.IsLocked = true;
                            AccesCodeNew frmNewAccessCode = new AccesCodeNew();
                            ClsGeneral.MDIFormSetting(frmNewAccessCode);
                            ClsGeneral.BackGroundBlackPopup(frmNewAccessCode);
                            // Restamping the last action time after the popup returns restarts the
                            // idle count from that moment; without it, the next tick would lock
                            // again at once.
                            ClsGeneral.LastActionDatetime = DateTime.Now;
                            ClsGeneral.IsLocked = false;

                        }
            }
            catch { }
        }

        /// <summary>
        /// Starts the global input hooks and then shows the sale screen. A hook failure is
        /// swallowed, in which case none of these handlers updates LastActionDatetime and idle time
        /// is counted from the last stamp made elsewhere.
        /// </summary>
        private void MDIPOS_Load(object sender, EventArgs e)
        {
            try
            {
                actHook = new UserActivityHook(); // crate an instance with global hooks
                                                  // hang on events
                actHook.OnMouseActivity += new MouseEventHandler(MouseMoved);
                // Each hooked mouse or key event goes to setalert, so any input refreshes the idle
                // timestamp that timer1_Tick checks.
                actHook.KeyDown += new KeyEventHandler(MyKeyDown);
                actHook.KeyPress += new KeyPressEventHandler(MyKeyPress);
                actHook.KeyUp += new KeyEventHandler(MyKeyUp);
                actHook.Start();
            }
            catch { }

            this.Icon = DrateFen.Properties.Resources.Pos;
            // ObjPOSForm is shown only if its Tag is already true, per the LoadForm rule.
            LoadForm(ObjPOSForm);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Home();
        }


        /// <summary>
        /// Stamps the current local time as the last user action. DateTime.Now is used here and in
        /// timer1_Tick, so both sides of the idle comparison are on the same clock.
        /// </summary>
        public void setalert()
        {
            try
            {
                ClsGeneral.LastActionDatetime = DateTime.Now;
            }
            catch { }
        }

        public void MouseMoved(object sender, MouseEventArgs e)
        { setalert(); }

        public void MyKeyDown(object sender, KeyEventArgs e)
        { setalert(); }

        public void MyKeyPress(object sender, KeyPressEventArgs e)
        { setalert(); }

        public void MyKeyUp(object sender, KeyEventArgs e)
        { setalert(); }

        /// <summary>
        /// Returns the shell to the sale screen. It removes every other form from panel1, then
        /// resets the sale screen if any control is left, or loads ObjPOSForm again when the panel
        /// is empty.
        /// </summary>
        void Home()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                panel1.AutoScroll = true;
                // The first pass walks every open form in the application; Remove does nothing for
                // a form that is not in panel1.
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm.GetType().ToString().ToLower().Trim() != "DrateFen.RxPOSForm".ToLower().Trim())
                    {
                        panel1.Controls.Remove(frm);
                    }
                }
                // The second pass walks panel1 itself and removes only children that are forms, so
                // controls in the panel that are not forms stay in place.
                foreach (Control frm in panel1.Controls)
                {
                    try
                    {
                        if (frm.GetType().ToString().ToLower().Trim() != "DrateFen.RxPOSForm".ToLower().Trim())
                        {
                            if (frm as Form != null)
                            {
                                panel1.Controls.Remove(frm);
                            }
                        }
                    }
                    catch { }
                }
                // A non-empty panel is taken to still hold the sale screen, which gets a Reset; an
                // empty panel means it was never added or has been removed, so it is loaded again.
                if (panel1.Controls.Count > 0)
                {
                    foreach (Control frm in panel1.Controls)
                    {
                        try
                        {
                            if (frm.GetType().ToString().ToLower().Trim() == "DrateFen.RxPOSForm".ToLower().Trim())
                            {
                                ((RxPOSForm)frm).Reset();
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    LoadForm(ObjPOSForm);
                }
            }
            catch { }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void cashPickUpToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LoadForm(new CashPickUp());
        }


        private void departmentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new POSDepartment());
        }

        private void PrinterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new Printing());
        }

        private void tlstripMenuGroupAccountBalance_Click(object sender, EventArgs e)
        {
            LoadForm(new ChargeAccGroupPayment());
        }

        private void SettingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new Settings());
        }

        private void OneClickToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.POSOneClickItem());
        }

        private void OneClickCatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.OneClickItemCategoryMaster());
        }

        private void SigisItemToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.AddSigisOtcItem());
        }

        private void returnItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new POSEdit());
        }

        /// <summary>
        /// Runs whenever a child leaves panel1, including removals made by LoadForm and Home. It
        /// hides the departing control and puts the caret back in the sale screen's SKU box.
        /// </summary>
        private void panel1_ControlRemoved(object sender, ControlEventArgs e)
        {
            e.Control.Hide();
            foreach (Control frm in panel1.Controls)
            {
                try
                {
                    if (frm.GetType().ToString().ToLower().Trim() == "DrateFen.RxPOSForm".ToLower().Trim())
                    {
                        // Mono raises no Enter for a form (its Form.FireEnter does nothing), so the
                        // POS screen's Enter handler runs here as the focus comes back to it.
                        if (Type.GetType("Mono.Runtime") != null)
                            ((RxPOSForm)frm).RxPOSForm_Enter(frm, EventArgs.Empty);
                        ((RxPOSForm)frm).txtItemSku.Focus();
                        ((RxPOSForm)frm).txtItemSku.Select();
                        // Only the first sale screen found is refocused.
                        break;
                    }
                }
                catch { }
            }
            MemoryManagement.FlushMemory();
        }

        private void pCChargeSetttingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.PCSystemConfig());

        }

        /// <summary>
        /// Opens the clock-log settings only after a manager password check in a VerifyCredential
        /// popup. Errors are logged and shown in a message box, and the cursor is restored in every
        /// case.
        /// </summary>
        private void InOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                POS.VerifyCredential frm = new POS.VerifyCredential();
                // resp starts false, so closing the popup without verifying leaves the settings
                // screen unopened.
                frm.resp = false;
                ClsGeneral.FormSetting(frm);
                frm.cmbManager.Focus();
                frm.cmbManager.SelectAll();
                frm.lblVerify_____________.Text = "Please verify password for 'In and Out Clock Log'";
                ClsGeneral.BackGroundPopup(frm);

                // resp is read right after BackGroundPopup returns, so this relies on that call
                // returning only after the popup has finished and set resp.
                if (frm.resp == true)
                    LoadForm(new DrateFen.Administration.InOutSettings());
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Settings", "btnInOut_Click", ex.Message, ex);
                Validation.v.MsgBox((ex.Message));
            }
            finally { this.Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Despite its name, this handler opens the batch report exactly as
        /// batchReportToolStripMenuItem_Click does.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            POS_BatchReport frm = new POS_BatchReport();
            LoadForm(frm);
            frm.setColor();
        }

        private void exitToolStripMenuItemEOD_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.EODClosed());
        }

        private void ReturnBill_Click(object sender, EventArgs e)
        {
            LoadForm(new POSEdit());
        }

        private void OnDelivery_Click(object sender, EventArgs e)
        {
            LoadForm(new DrateFen.POS.OnDeliveryPayment());
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            // Forms left to their finalizers go now: under Mono those wait for the form list that
            // Application.Exit holds while MDIPOS's FormClosing runs FlushMemory.
            MemoryManagement.FlushMemory();
            Application.Exit();
        }

        /// <summary>
        /// Starts the remote-support executable. If it is missing, the user is first asked whether
        /// to download it; download errors are swallowed and the launch is still attempted. If the
        /// launch fails, the handler falls back to an installed copy found through the registry.
        /// </summary>
        private void QuickSupport_Click(object sender, EventArgs e)
        {
            try
            {
                string teamViewerFolderPath = "C:\\BelmeRix\\BelmerixQuickSupport\\TeamViewer.exe";
                // The download is offered only when the executable is absent, so after one
                // successful download later clicks skip straight to the launch.
                if (!File.Exists(@teamViewerFolderPath))
                {
                    using (WebClient client = new WebClient())
                    {
                        try
                        {
                            if (Validation.v.MsgBoxWarningYesNo("It will take a minute or two, would you like to proceed for the one time download.. ? ") == DialogResult.Yes)
                            {
                                // When the folder is missing, it is created before the download,
                                // because DownloadFile does not create directories.
                                if (Directory.Exists("C:\\BelmeRix\\BelmerixQuickSupport\\"))
                                    client.DownloadFile("https://remote-support.example/masterdrugdb/BelmerixQuickSupport/TeamViewer.exe", "C:\\BelmeRix\\BelmerixQuickSupport\\TeamViewer.exe");
                                else
                                {
                                    Directory.CreateDirectory("C:\\BelmeRix\\BelmerixQuickSupport\\");
                                    client.DownloadFile("https://remote-support.example//masterdrugdb//BelmerixQuickSupport//TeamViewer.exe", "C:\\BelmeRix\\BelmerixQuickSupport\\TeamViewer.exe");
                                }
                            }
                        }
                        catch { }
                    }
                }

                // Every running instance found under the same process name is offered for closing
                // one at a time; each one the user declines keeps running.
                Process[] processCollection = Process.GetProcessesByName("TeamViewer");
                foreach (Process anotherInstance in processCollection)
                {
                    if (anotherInstance.ProcessName != "")
                    {
                        if(Validation.v.MsgBoxWarningYesNo("Another instance of Teamviewer is already running.Would you like us to close this.. ? ") == DialogResult.Yes)
                        {
                            anotherInstance.Kill();
                        }
                    }
                }
                try
                {
                    // Starting a path that does not exist throws, which sends control to the
                    // registry search below.
                    Process process = Process.Start(@teamViewerFolderPath);
                }
                catch
                {
                    // Version suffixes are tried in reverse order, so the newest listed version is
                    // checked first. For example, if both Version8 and Version6 exist, Version8's
                    // directory is used.
                    var versions = new[] { "4", "5", "5.1", "6", "7", "8", "9" }.AsEnumerable().Reverse().ToList();
                    // Both the native key and the Wow6432Node key are searched, which covers a
                    // 32-bit install on a 64-bit system; OpenSubKey returns null for a key that is
                    // absent.
                    var subKeys = new[] { @"SOFTWARE\TeamViewer", @"SOFTWARE\Wow6432Node\TeamViewer" };
                    foreach (var subKeyName in subKeys)
                    {
                        if (Registry.LocalMachine.OpenSubKey(subKeyName) != null)
                        {
                            foreach (var subVerKeyName in versions.Select(version => string.Format(@"{0}\Version{1}", subKeyName, version)))
                            {
                                if (Registry.LocalMachine.OpenSubKey(subVerKeyName) != null)
                                {

                                    var uninstallString = Registry.LocalMachine.OpenSubKey(subVerKeyName).GetValue("InstallationDirectory");
                                    if (uninstallString != null)
                                    {
                                        // The first InstallationDirectory value found is used and
                                        // the handler returns, so later versions and keys are not
                                        // examined.
                                        Process process = Process.Start(uninstallString + @"\TeamViewer.exe");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }


        private void Cashpickup_Click(object sender, EventArgs e)
        {
            LoadForm(new CashPickUp());
        }


        #region Menu Color
        /// <summary>
        /// In each handler in this region, a top-level menu item turns black while the mouse is
        /// over it and returns to the theme's main-menu colour when the mouse leaves.
        /// </summary>
        private void toolStripMenuItem1_MouseEnter(object sender, EventArgs e)
        {
            toolStripMenuItem1.ForeColor = Color.Black;
        }

        private void toolStripMenuItem1_MouseLeave(object sender, EventArgs e)
        {
            toolStripMenuItem1.ForeColor = ClsGeneral.Theme.MainMenuForeColor;
        }

        private void pCChargeSetttingToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            pCChargeSetttingToolStripMenuItem.ForeColor = ClsGeneral.Theme.MainMenuForeColor;
        }

        private void pCChargeSetttingToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            pCChargeSetttingToolStripMenuItem.ForeColor = Color.Black;
        }

        private void reportsToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            reportsToolStripMenuItem.ForeColor = Color.Black;
        }

        private void reportsToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            reportsToolStripMenuItem.ForeColor = ClsGeneral.Theme.MainMenuForeColor;
        }

        private void InventoryToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            InventoryToolStripMenuItem.ForeColor = Color.Black;
        }

        private void InventoryToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            InventoryToolStripMenuItem.ForeColor = ClsGeneral.Theme.MainMenuForeColor;
        }

        private void cashPickUpToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            cashPickUpToolStripMenuItem.ForeColor = ClsGeneral.Theme.MainMenuForeColor;
        }

        private void cashPickUpToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            cashPickUpToolStripMenuItem.ForeColor = Color.Black;
        }

        private void departmentToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            departmentToolStripMenuItem.ForeColor = Color.Black;
        }

        private void departmentToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            departmentToolStripMenuItem.ForeColor = ClsGeneral.Theme.MainMenuForeColor;
        }
        #endregion Menu Color

        /// <summary>
        /// Opens charge-account payment with the sale screen's signature-pad, pin-pad and
        /// card-processing settings, copied at click time so that the payment screen uses the same
        /// devices.
        /// </summary>
        private void patientPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChargeAccPayment frm = new ChargeAccPayment();
            frm.EsignDeviceID = ObjPOSForm.EsignDeviceID;
            frm.EsignDeviceName = ObjPOSForm.EsignDeviceName;
            frm.PinPadType = ObjPOSForm.PinPadType;
            frm.PcChargeVersion = ObjPOSForm.PcChargeVersion;
            frm.IsPinPadInit = ObjPOSForm.IsPinPadInit;
            frm.IsVerifoneSwiper = ObjPOSForm.IsVerifoneSwiper;
            LoadForm(frm);
        }


        private void DeviceSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new PCCharge.DeviceSettings());

        }
    }
}
