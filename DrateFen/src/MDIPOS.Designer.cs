namespace DrateFen
{
    partial class MDIPOS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIPOS));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.departmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.departmentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OneClickToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OneClickCatToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SigisItemToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PrinterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pCChargeSetttingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RxEsighReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnedRxReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReprintReceiptReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CCReceiptReprintReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChgAccReceiptReprintReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PickedUpReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NonPickedUpReceiptReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TestReport = new System.Windows.Forms.ToolStripMenuItem();
            this.SalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.POSSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.NursingPatienReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.reportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionInquiryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settlementEndOfDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashPickUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Cashpickup = new System.Windows.Forms.ToolStripMenuItem();
            this.ReturnBill = new System.Windows.Forms.ToolStripMenuItem();
            this.QuickSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EODClosed = new System.Windows.Forms.ToolStripMenuItem();
            this.ChargeAccPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.tlstripMenuChargeAccountBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.tlstripMenuGroupAccountBalance = new System.Windows.Forms.ToolStripMenuItem();
            this.OnDelivery = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryVendorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReturnInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RegularInventoryMgmtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReorderInventoryMgmtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StockInHandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InvoiceImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PurchaseHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.QuickSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.BackgroundImage = global::DrateFen.Properties.Resources.silver_menubg;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.departmentToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.cashPickUpToolStripMenuItem,
            this.Cashpickup,
            this.ReturnBill,
            this.QuickSupportToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.EODClosed,
            this.ChargeAccPayment,
            this.OnDelivery,
            this.InventoryToolStripMenuItem,
            this.QuickSupport,
            this.Exit});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(956, 40);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(57, 18);
            this.toolStripMenuItem1.Text = "Home";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.toolStripMenuItem1.MouseEnter += new System.EventHandler(this.toolStripMenuItem1_MouseEnter);
            this.toolStripMenuItem1.MouseLeave += new System.EventHandler(this.toolStripMenuItem1_MouseLeave);
            // 
            // departmentToolStripMenuItem
            // 
            this.departmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.departmentToolStripMenuItem1,
            this.OneClickToolStripMenuItem1,
            this.OneClickCatToolStripMenuItem1,
            this.SigisItemToolStripMenuItem1,
            this.PrinterToolStripMenuItem1,
            this.SettingToolStripMenuItem1,
            this.DeviceSettingToolStripMenuItem,
            this.pCChargeSetttingToolStripMenuItem,
            this.InOutToolStripMenuItem});
            this.departmentToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.departmentToolStripMenuItem.Name = "departmentToolStripMenuItem";
            this.departmentToolStripMenuItem.Size = new System.Drawing.Size(73, 18);
            this.departmentToolStripMenuItem.Text = "Settings";
            this.departmentToolStripMenuItem.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.departmentToolStripMenuItem.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // departmentToolStripMenuItem1
            // 
            this.departmentToolStripMenuItem1.Name = "departmentToolStripMenuItem1";
            this.departmentToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.departmentToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.departmentToolStripMenuItem1.Text = "Department Setup";
            this.departmentToolStripMenuItem1.Click += new System.EventHandler(this.departmentToolStripMenuItem1_Click);
            this.departmentToolStripMenuItem1.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.departmentToolStripMenuItem1.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // OneClickToolStripMenuItem1
            // 
            this.OneClickToolStripMenuItem1.Name = "OneClickToolStripMenuItem1";
            this.OneClickToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.OneClickToolStripMenuItem1.Text = "One Click Item Master";
            this.OneClickToolStripMenuItem1.Click += new System.EventHandler(this.OneClickToolStripMenuItem1_Click);
            this.OneClickToolStripMenuItem1.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.OneClickToolStripMenuItem1.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // OneClickCatToolStripMenuItem1
            // 
            this.OneClickCatToolStripMenuItem1.Name = "OneClickCatToolStripMenuItem1";
            this.OneClickCatToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.OneClickCatToolStripMenuItem1.Text = "One Click Category Master";
            this.OneClickCatToolStripMenuItem1.Click += new System.EventHandler(this.OneClickCatToolStripMenuItem1_Click);
            this.OneClickCatToolStripMenuItem1.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.OneClickCatToolStripMenuItem1.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // SigisItemToolStripMenuItem1
            // 
            this.SigisItemToolStripMenuItem1.Name = "SigisItemToolStripMenuItem1";
            this.SigisItemToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.SigisItemToolStripMenuItem1.Text = "Sigis Verified Item Import";
            this.SigisItemToolStripMenuItem1.Visible = false;
            this.SigisItemToolStripMenuItem1.Click += new System.EventHandler(this.SigisItemToolStripMenuItem1_Click);
            this.SigisItemToolStripMenuItem1.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.SigisItemToolStripMenuItem1.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // PrinterToolStripMenuItem1
            // 
            this.PrinterToolStripMenuItem1.Name = "PrinterToolStripMenuItem1";
            this.PrinterToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.PrinterToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.PrinterToolStripMenuItem1.Text = "Printer Settings";
            this.PrinterToolStripMenuItem1.Click += new System.EventHandler(this.PrinterToolStripMenuItem1_Click);
            this.PrinterToolStripMenuItem1.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.PrinterToolStripMenuItem1.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // SettingToolStripMenuItem1
            // 
            this.SettingToolStripMenuItem1.Name = "SettingToolStripMenuItem1";
            this.SettingToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
            this.SettingToolStripMenuItem1.Text = "POS Settings";
            this.SettingToolStripMenuItem1.Click += new System.EventHandler(this.SettingToolStripMenuItem1_Click);
            this.SettingToolStripMenuItem1.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.SettingToolStripMenuItem1.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // DeviceSettingToolStripMenuItem
            // 
            this.DeviceSettingToolStripMenuItem.Name = "DeviceSettingToolStripMenuItem";
            this.DeviceSettingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.DeviceSettingToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.DeviceSettingToolStripMenuItem.Text = "Device Settings";
            this.DeviceSettingToolStripMenuItem.Click += new System.EventHandler(this.DeviceSettingToolStripMenuItem_Click);
            this.DeviceSettingToolStripMenuItem.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.DeviceSettingToolStripMenuItem.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // pCChargeSetttingToolStripMenuItem
            // 
            this.pCChargeSetttingToolStripMenuItem.Name = "pCChargeSetttingToolStripMenuItem";
            this.pCChargeSetttingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.pCChargeSetttingToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.pCChargeSetttingToolStripMenuItem.Text = "Card Processor Setttings";
            this.pCChargeSetttingToolStripMenuItem.Click += new System.EventHandler(this.pCChargeSetttingToolStripMenuItem_Click);
            this.pCChargeSetttingToolStripMenuItem.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.pCChargeSetttingToolStripMenuItem.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // InOutToolStripMenuItem
            // 
            this.InOutToolStripMenuItem.Name = "InOutToolStripMenuItem";
            this.InOutToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
            this.InOutToolStripMenuItem.Text = "Clock In and Out Settings";
            this.InOutToolStripMenuItem.Click += new System.EventHandler(this.InOutToolStripMenuItem_Click);
            this.InOutToolStripMenuItem.MouseEnter += new System.EventHandler(this.departmentToolStripMenuItem_MouseEnter);
            this.InOutToolStripMenuItem.MouseLeave += new System.EventHandler(this.departmentToolStripMenuItem_MouseLeave);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RxEsighReportToolStripMenuItem,
            this.returnedRxReportToolStripMenuItem,
            this.ReprintReceiptReportToolStripMenuItem,
            this.CCReceiptReprintReportToolStripMenuItem,
            this.ChgAccReceiptReprintReportToolStripMenuItem,
            this.PickedUpReportToolStripMenuItem,
            this.NonPickedUpReceiptReportToolStripMenuItem,
            this.TestReport,
            this.SalesReport,
            this.POSSalesReport,
            this.NursingPatienReport,
            this.toolStripSeparator1,
            this.reportsToolStripMenuItem1,
            this.transactionInquiryToolStripMenuItem,
            this.settlementEndOfDayToolStripMenuItem});
            this.reportsToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(70, 18);
            this.reportsToolStripMenuItem.Text = "Reports";
            this.reportsToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.reportsToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // RxEsighReportToolStripMenuItem
            // 
            this.RxEsighReportToolStripMenuItem.Name = "RxEsighReportToolStripMenuItem";
            this.RxEsighReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.RxEsighReportToolStripMenuItem.Text = "Rx Esign";
            this.RxEsighReportToolStripMenuItem.Click += new System.EventHandler(this.RxEsighReportToolStripMenuItem_Click);
            this.RxEsighReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.RxEsighReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // returnedRxReportToolStripMenuItem
            // 
            this.returnedRxReportToolStripMenuItem.Name = "returnedRxReportToolStripMenuItem";
            this.returnedRxReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.returnedRxReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.returnedRxReportToolStripMenuItem.Text = "Return Summary";
            this.returnedRxReportToolStripMenuItem.Click += new System.EventHandler(this.returnedRxReportToolStripMenuItem_Click);
            this.returnedRxReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.returnedRxReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // ReprintReceiptReportToolStripMenuItem
            // 
            this.ReprintReceiptReportToolStripMenuItem.Name = "ReprintReceiptReportToolStripMenuItem";
            this.ReprintReceiptReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.ReprintReceiptReportToolStripMenuItem.Text = "Receipt Reprint";
            this.ReprintReceiptReportToolStripMenuItem.Click += new System.EventHandler(this.ReprintReceiptReportToolStripMenuItem_Click);
            this.ReprintReceiptReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.ReprintReceiptReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // CCReceiptReprintReportToolStripMenuItem
            // 
            this.CCReceiptReprintReportToolStripMenuItem.Name = "CCReceiptReprintReportToolStripMenuItem";
            this.CCReceiptReprintReportToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.CCReceiptReprintReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.CCReceiptReprintReportToolStripMenuItem.Text = "Credit Card Receipt Reprint";
            this.CCReceiptReprintReportToolStripMenuItem.Click += new System.EventHandler(this.CCReceiptReprintReportToolStripMenuItem_Click);
            this.CCReceiptReprintReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.CCReceiptReprintReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // ChgAccReceiptReprintReportToolStripMenuItem
            // 
            this.ChgAccReceiptReprintReportToolStripMenuItem.Name = "ChgAccReceiptReprintReportToolStripMenuItem";
            this.ChgAccReceiptReprintReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.ChgAccReceiptReprintReportToolStripMenuItem.Text = "Charge Acc Receipt Reprint";
            this.ChgAccReceiptReprintReportToolStripMenuItem.Click += new System.EventHandler(this.ChgAccReceiptReprintReportToolStripMenuItem_Click);
            this.ChgAccReceiptReprintReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.ChgAccReceiptReprintReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // PickedUpReportToolStripMenuItem
            // 
            this.PickedUpReportToolStripMenuItem.Name = "PickedUpReportToolStripMenuItem";
            this.PickedUpReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.PickedUpReportToolStripMenuItem.Text = "Picked Up Report";
            this.PickedUpReportToolStripMenuItem.Click += new System.EventHandler(this.PickedUpReportToolStripMenuItem_Click);
            this.PickedUpReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.PickedUpReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // NonPickedUpReceiptReportToolStripMenuItem
            // 
            this.NonPickedUpReceiptReportToolStripMenuItem.Name = "NonPickedUpReceiptReportToolStripMenuItem";
            this.NonPickedUpReceiptReportToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.NonPickedUpReceiptReportToolStripMenuItem.Text = "Non-Picked Report";
            this.NonPickedUpReceiptReportToolStripMenuItem.Click += new System.EventHandler(this.NonPickedUpReceiptReportToolStripMenuItem_Click);
            this.NonPickedUpReceiptReportToolStripMenuItem.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.NonPickedUpReceiptReportToolStripMenuItem.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // TestReport
            // 
            this.TestReport.Name = "TestReport";
            this.TestReport.Size = new System.Drawing.Size(335, 22);
            this.TestReport.Text = "Test Report";
            this.TestReport.Visible = false;
            this.TestReport.Click += new System.EventHandler(this.TestReport_Click);
            this.TestReport.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.TestReport.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // SalesReport
            // 
            this.SalesReport.Name = "SalesReport";
            this.SalesReport.Size = new System.Drawing.Size(335, 22);
            this.SalesReport.Text = "Sales Tax Report";
            this.SalesReport.Click += new System.EventHandler(this.SalesReport_Click);
            this.SalesReport.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.SalesReport.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // POSSalesReport
            // 
            this.POSSalesReport.Name = "POSSalesReport";
            this.POSSalesReport.Size = new System.Drawing.Size(335, 22);
            this.POSSalesReport.Text = "POS Sales Report";
            this.POSSalesReport.Click += new System.EventHandler(this.POSSalesReport_Click);
            this.POSSalesReport.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.POSSalesReport.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // NursingPatienReport
            // 
            this.NursingPatienReport.Name = "NursingPatienReport";
            this.NursingPatienReport.Size = new System.Drawing.Size(335, 22);
            this.NursingPatienReport.Text = "Nursing Home Report";
            this.NursingPatienReport.Visible = false;
            this.NursingPatienReport.Click += new System.EventHandler(this.NursingPatienReport_Click);
            this.NursingPatienReport.MouseEnter += new System.EventHandler(this.reportsToolStripMenuItem_MouseEnter);
            this.NursingPatienReport.MouseLeave += new System.EventHandler(this.reportsToolStripMenuItem_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(332, 6);
            // 
            // reportsToolStripMenuItem1
            // 
            this.reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            this.reportsToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.reportsToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.reportsToolStripMenuItem1.Text = "Card Processor Transactions Report";
            this.reportsToolStripMenuItem1.Click += new System.EventHandler(this.reportsToolStripMenuItem1_Click);
            this.reportsToolStripMenuItem1.MouseEnter += new System.EventHandler(this.cashPickUpToolStripMenuItem_MouseEnter);
            this.reportsToolStripMenuItem1.MouseLeave += new System.EventHandler(this.cashPickUpToolStripMenuItem_MouseLeave);
            // 
            // transactionInquiryToolStripMenuItem
            // 
            this.transactionInquiryToolStripMenuItem.Name = "transactionInquiryToolStripMenuItem";
            this.transactionInquiryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.transactionInquiryToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.transactionInquiryToolStripMenuItem.Text = "Card Processor Request";
            this.transactionInquiryToolStripMenuItem.Click += new System.EventHandler(this.transactionInquiryToolStripMenuItem_Click);
            this.transactionInquiryToolStripMenuItem.MouseEnter += new System.EventHandler(this.cashPickUpToolStripMenuItem_MouseEnter);
            this.transactionInquiryToolStripMenuItem.MouseLeave += new System.EventHandler(this.cashPickUpToolStripMenuItem_MouseLeave);
            // 
            // settlementEndOfDayToolStripMenuItem
            // 
            this.settlementEndOfDayToolStripMenuItem.Name = "settlementEndOfDayToolStripMenuItem";
            this.settlementEndOfDayToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.settlementEndOfDayToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.settlementEndOfDayToolStripMenuItem.Text = "Card Processor Batches";
            this.settlementEndOfDayToolStripMenuItem.Click += new System.EventHandler(this.settlementEndOfDayToolStripMenuItem_Click);
            this.settlementEndOfDayToolStripMenuItem.MouseEnter += new System.EventHandler(this.cashPickUpToolStripMenuItem_MouseEnter);
            this.settlementEndOfDayToolStripMenuItem.MouseLeave += new System.EventHandler(this.cashPickUpToolStripMenuItem_MouseLeave);
            // 
            // cashPickUpToolStripMenuItem
            // 
            this.cashPickUpToolStripMenuItem.Name = "cashPickUpToolStripMenuItem";
            this.cashPickUpToolStripMenuItem.Size = new System.Drawing.Size(12, 4);
            // 
            // Cashpickup
            // 
            this.Cashpickup.ForeColor = System.Drawing.Color.White;
            this.Cashpickup.Name = "Cashpickup";
            this.Cashpickup.Size = new System.Drawing.Size(144, 18);
            this.Cashpickup.Text = "Cash PickUP/Lotto";
            this.Cashpickup.Click += new System.EventHandler(this.Cashpickup_Click);
            // 
            // ReturnBill
            // 
            this.ReturnBill.ForeColor = System.Drawing.Color.White;
            this.ReturnBill.Name = "ReturnBill";
            this.ReturnBill.Size = new System.Drawing.Size(63, 18);
            this.ReturnBill.Text = "Return";
            this.ReturnBill.Click += new System.EventHandler(this.ReturnBill_Click);
            // 
            // QuickSupportToolStripMenuItem
            // 
            this.QuickSupportToolStripMenuItem.Name = "QuickSupportToolStripMenuItem";
            this.QuickSupportToolStripMenuItem.Size = new System.Drawing.Size(12, 4);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(94, 18);
            this.exitToolStripMenuItem.Text = "Daily Batch";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // EODClosed
            // 
            this.EODClosed.ForeColor = System.Drawing.Color.White;
            this.EODClosed.Name = "EODClosed";
            this.EODClosed.Size = new System.Drawing.Size(48, 18);
            this.EODClosed.Text = "EOD";
            this.EODClosed.Click += new System.EventHandler(this.exitToolStripMenuItemEOD_Click);
            // 
            // ChargeAccPayment
            // 
            this.ChargeAccPayment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlstripMenuChargeAccountBalance,
            this.tlstripMenuGroupAccountBalance});
            this.ChargeAccPayment.ForeColor = System.Drawing.Color.White;
            this.ChargeAccPayment.Name = "ChargeAccPayment";
            this.ChargeAccPayment.Size = new System.Drawing.Size(93, 18);
            this.ChargeAccPayment.Text = "Charge Acc";
            // 
            // tlstripMenuChargeAccountBalance
            // 
            this.tlstripMenuChargeAccountBalance.Name = "tlstripMenuChargeAccountBalance";
            this.tlstripMenuChargeAccountBalance.Size = new System.Drawing.Size(283, 22);
            this.tlstripMenuChargeAccountBalance.Text = "Charge Acc Payment";
            this.tlstripMenuChargeAccountBalance.Click += new System.EventHandler(this.patientPaymentToolStripMenuItem_Click);
            // 
            // tlstripMenuGroupAccountBalance
            // 
            this.tlstripMenuGroupAccountBalance.Name = "tlstripMenuGroupAccountBalance";
            this.tlstripMenuGroupAccountBalance.Size = new System.Drawing.Size(283, 22);
            this.tlstripMenuGroupAccountBalance.Text = "Charge Account Group Payment";
            this.tlstripMenuGroupAccountBalance.Click += new System.EventHandler(this.tlstripMenuGroupAccountBalance_Click);
            // 
            // OnDelivery
            // 
            this.OnDelivery.ForeColor = System.Drawing.Color.White;
            this.OnDelivery.Name = "OnDelivery";
            this.OnDelivery.Size = new System.Drawing.Size(137, 18);
            this.OnDelivery.Text = "Delivery Payment";
            this.OnDelivery.Click += new System.EventHandler(this.OnDelivery_Click);
            // 
            // InventoryToolStripMenuItem
            // 
            this.InventoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InventoryVendorToolStripMenuItem,
            this.InventoryUpdateToolStripMenuItem,
            this.ReturnInventoryToolStripMenuItem,
            this.RegularInventoryMgmtToolStripMenuItem,
            this.ReorderInventoryMgmtToolStripMenuItem,
            this.StockInHandToolStripMenuItem,
            this.InvoiceImportToolStripMenuItem,
            this.PurchaseHistoryToolStripMenuItem});
            this.InventoryToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.InventoryToolStripMenuItem.Name = "InventoryToolStripMenuItem";
            this.InventoryToolStripMenuItem.Size = new System.Drawing.Size(81, 18);
            this.InventoryToolStripMenuItem.Text = "Inv Mgmt";
            this.InventoryToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseEnter);
            this.InventoryToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // InventoryVendorToolStripMenuItem
            // 
            this.InventoryVendorToolStripMenuItem.Name = "InventoryVendorToolStripMenuItem";
            this.InventoryVendorToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.InventoryVendorToolStripMenuItem.Text = "Vendor Master";
            this.InventoryVendorToolStripMenuItem.Click += new System.EventHandler(this.InventoryVendorToolStripMenuItem_Click);
            this.InventoryVendorToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.InventoryVendorToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // InventoryUpdateToolStripMenuItem
            // 
            this.InventoryUpdateToolStripMenuItem.Name = "InventoryUpdateToolStripMenuItem";
            this.InventoryUpdateToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.InventoryUpdateToolStripMenuItem.Text = "Inventory Update";
            this.InventoryUpdateToolStripMenuItem.Click += new System.EventHandler(this.InventoryUpdateToolStripMenuItem_Click);
            this.InventoryUpdateToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.InventoryUpdateToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // ReturnInventoryToolStripMenuItem
            // 
            this.ReturnInventoryToolStripMenuItem.Name = "ReturnInventoryToolStripMenuItem";
            this.ReturnInventoryToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.ReturnInventoryToolStripMenuItem.Text = "Return Inventory";
            this.ReturnInventoryToolStripMenuItem.Click += new System.EventHandler(this.ReturnInventoryToolStripMenuItem_Click);
            this.ReturnInventoryToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.ReturnInventoryToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // RegularInventoryMgmtToolStripMenuItem
            // 
            this.RegularInventoryMgmtToolStripMenuItem.Name = "RegularInventoryMgmtToolStripMenuItem";
            this.RegularInventoryMgmtToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.RegularInventoryMgmtToolStripMenuItem.Text = "OTC Inventory Managment";
            this.RegularInventoryMgmtToolStripMenuItem.Visible = false;
            this.RegularInventoryMgmtToolStripMenuItem.Click += new System.EventHandler(this.RegularInventoryMgmtToolStripMenuItem_Click);
            this.RegularInventoryMgmtToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.RegularInventoryMgmtToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // ReorderInventoryMgmtToolStripMenuItem
            // 
            this.ReorderInventoryMgmtToolStripMenuItem.Name = "ReorderInventoryMgmtToolStripMenuItem";
            this.ReorderInventoryMgmtToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.ReorderInventoryMgmtToolStripMenuItem.Text = "Reorder Inventory Managment";
            this.ReorderInventoryMgmtToolStripMenuItem.Click += new System.EventHandler(this.ReorderInventoryMgmtToolStripMenuItem_Click);
            this.ReorderInventoryMgmtToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.ReorderInventoryMgmtToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // StockInHandToolStripMenuItem
            // 
            this.StockInHandToolStripMenuItem.Name = "StockInHandToolStripMenuItem";
            this.StockInHandToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.StockInHandToolStripMenuItem.Text = "Stock In Hand Report";
            this.StockInHandToolStripMenuItem.Click += new System.EventHandler(this.StockInHandToolStripMenuItem_Click);
            this.StockInHandToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.StockInHandToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // InvoiceImportToolStripMenuItem
            // 
            this.InvoiceImportToolStripMenuItem.Name = "InvoiceImportToolStripMenuItem";
            this.InvoiceImportToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.InvoiceImportToolStripMenuItem.Text = "Invoice Import";
            this.InvoiceImportToolStripMenuItem.Click += new System.EventHandler(this.InvoiceImportToolStripMenuItem_Click);
            this.InvoiceImportToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.InvoiceImportToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // PurchaseHistoryToolStripMenuItem
            // 
            this.PurchaseHistoryToolStripMenuItem.Name = "PurchaseHistoryToolStripMenuItem";
            this.PurchaseHistoryToolStripMenuItem.Size = new System.Drawing.Size(276, 22);
            this.PurchaseHistoryToolStripMenuItem.Text = "Purchase History";
            this.PurchaseHistoryToolStripMenuItem.Click += new System.EventHandler(this.PurchaseHistoryToolStripMenuItem_Click);
            this.PurchaseHistoryToolStripMenuItem.MouseEnter += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            this.PurchaseHistoryToolStripMenuItem.MouseLeave += new System.EventHandler(this.InventoryToolStripMenuItem_MouseLeave);
            // 
            // QuickSupport
            // 
            this.QuickSupport.ForeColor = System.Drawing.Color.White;
            this.QuickSupport.Name = "QuickSupport";
            this.QuickSupport.Size = new System.Drawing.Size(113, 18);
            this.QuickSupport.Text = "Quick Support";
            this.QuickSupport.Click += new System.EventHandler(this.QuickSupport_Click);
            // 
            // Exit
            // 
            this.Exit.ForeColor = System.Drawing.Color.White;
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(44, 18);
            this.Exit.Text = "Exit";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.GhostWhite;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(956, 616);
            this.panel1.TabIndex = 215;
            this.panel1.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panel1_ControlRemoved);
            // 
            // MDIPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 656);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MDIPOS";
            this.Text = "DrateFen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MdiParent_FormClosing);
            this.Load += new System.EventHandler(this.MDIPOS_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem returnedRxReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReprintReceiptReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CCReceiptReprintReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuGroupAccountBalance;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuChargeAccountBalance;
        private System.Windows.Forms.ToolStripMenuItem ChgAccReceiptReprintReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RxEsighReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PickedUpReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NonPickedUpReceiptReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InventoryVendorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InventoryUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReturnInventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RegularInventoryMgmtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReorderInventoryMgmtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StockInHandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InvoiceImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PurchaseHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cashPickUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem transactionInquiryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settlementEndOfDayToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem departmentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem PrinterToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DeviceSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OneClickToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem OneClickCatToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem SigisItemToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pCChargeSetttingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem QuickSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EODClosed;
        private System.Windows.Forms.ToolStripMenuItem ChargeAccPayment;
        private System.Windows.Forms.ToolStripMenuItem Cashpickup;
        private System.Windows.Forms.ToolStripMenuItem NursingPatienReport;
        private System.Windows.Forms.ToolStripMenuItem SalesReport;
        private System.Windows.Forms.ToolStripMenuItem POSSalesReport;
        private System.Windows.Forms.ToolStripMenuItem TestReport;
        private System.Windows.Forms.ToolStripMenuItem ReturnBill;
        private System.Windows.Forms.ToolStripMenuItem OnDelivery;
        private System.Windows.Forms.ToolStripMenuItem QuickSupport;
        private System.Windows.Forms.ToolStripMenuItem Exit;
    }
}
