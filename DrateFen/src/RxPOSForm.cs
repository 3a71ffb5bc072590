/*
 * Runs a point-of-sale screen that lists Rx and over-the-counter items in a grid, keeps the sale
 * totals and reads the payment devices and printers from the database. The constructor checks the
 * user's rights before it builds any control, then copies the printer row for this machine into
 * global settings. The Load handler builds the grid columns and zeroed totals, reads the device
 * table once through PinPadOCXDevice and queues LoadDevice, which passes each device row to
 * SetDevice. The grid's column names are shared by CreateOTCTable, GetRxData and the right-click
 * handlers, which read cells by name. Right-clicks on either grid open item forms in the MDI
 * parent, and the last step of Load warns when the daily batch was opened on an earlier day.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrateFen.BLL;
using Validation;
using GlobalData;
using DrateFen.Utils;
using DrateFen.BLL.POS;
using DrateFen.BLL.POSReport;
using DrateFen.Reports;
using DrateFen.BLL.POSCustomer;
using DrateFen.BLL.POSSetup;
using DrateFen.POS;
using CrystalDecisions.Windows.Forms;
using SigPlusNET;
using Esign;
using DrateFen.Controls;
using System.IO.Ports;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;

using POSLink; 



namespace DrateFen 
{
    public partial class RxPOSForm : Form
    {
        private POSParent objPOSParent;
        private POSChild objPOSChild;
        private DataSet ds = null;
        /// <summary>
        /// Holds the rights string that CheckUserRights reads for right "44"; after a successful
        /// check it is either "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        public string dept;
        public string Category;
        public string Mode;
        public decimal Tax;
        public int Qty;
        public string DisType;
        public decimal UnitPrice;
        public decimal DisAmount;
        public int rowindex;
        public string Description;
        /// <summary>
        /// Takes the POSPrinter column of this machine's printing row in the constructor; it stays
        /// empty when no row matches.
        /// </summary>
        public string thermalprinter = "";

        /// <summary>
        /// Starts as "0"; LoadDevice sets it from the first 'Esign' row and puts it back to "0"
        /// when that ID is not one the form recognises.
        /// </summary>
        public string EsignDeviceID = "0";
        public string EsignDeviceName = "";
        /// <summary>
        /// Once true, SetDevice shows the pin-pad label and returns without reading the row.
        /// </summary>
        public bool IsPinPadInit = false;
        public string PinPadType = "";
        /// <summary>
        /// Set only by the 'CardSwipe' pass in LoadDevice and cleared at the start of that pass.
        /// </summary>
        public  bool IsVerifoneSwiper = false;
        /// <summary>
        /// Read in Load from the first row of PCChargeUser.
        /// </summary>
        public  string PcChargeVersion = "";
        /// <summary>
        /// Cached pos_devicesetting rows; PinPadOCXDevice reloads it on every call, while
        /// LoadDevice queries only when it is still null.
        /// </summary>
        private DataTable dtEsignDevice;

        /// <summary>
        /// Gets its fourteen identity and address columns in Load; the table starts with no rows.
        /// </summary>
        DataTable dtMethCheckPatient = new DataTable();
        /// <summary>
        /// Built in code by Controlsetting rather than by the designer, so it exists only after the
        /// constructor has run.
        /// </summary>
        public SearchCombo txtItem;
        DataTable tempdtCopay;
        String IDScan = "";
        string pediatricInd = "F";
        string InquiryNo = "";
       

        #region "Variables"
        Esign.EsignForm objEsign;

        //For Line Display
        System.IO.Ports.SerialPort port;
        byte[] buffer;
        /// <summary>
        /// Set in Load only when the newest Apply_Verification_Queue value is greater than zero.
        /// </summary>
        bool IsVerificationApply = false;
        String CurrentPatient = "0";
        String CurrentBillingID = "0";
        string deptName = "";
        private bool PatActiveStatus = false;
        public String PaymentMaidMode = "";
        private String PaidAmount = String.Empty;
        char[] c = null;
        private DataTable dttemp = null;
        public Decimal Balance = 0;
        Decimal CashPaid = 0, OnDeliveryPaid = 0;
        String BillNumber = "0";
        CashPickUp objCashPickUp;

        public string Pickingup_Lname = "";
        public string Pickingup_Fname = "";
        public string Pickingup_IdQualifier = "";
        public string Pickingup_PatientID = "";
        public string Pickingup_Relationship = "";
        public string Pickingup_Identifier = "";
        public bool SaveInPatient = false;
       
       
        string CardType = "";
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private Panel grpEligibiltyVarification;
        private Label lblEVPatient;
        private Label lblPinPadInitiaed;
        public TextBox txtItemSku;
        public CheckBox chkBarcode;
        public DataGridView DGVsearchBarcode;
        private Button btn__Search;
        private Panel __groupBox5;
        private Label lblSubTotal;
        private Label lblAmountToCollect;
        private Label lblDiscount;
        private Label lblSalesTax;
        private TextBox txtAmountToCollect;
        private TextBox txtSalesTax;
        private TextBox txtDiscount;
        private TextBox txtSubTotal;
        private Panel __panel3;
        private Panel __groupBox1;
        private Button btnClose;
        private Button btn__Delete;
        private TextBox txtCountry;
        private Label lblCountryTax;
        private Label label1;
        private Button btn__QtyCount;
        private ToolTip toolTip1;
        private Button btn__Payment;
        private DataGridView dgvRecords;
        private Button btn__Unselect;
        private Button btn__SelectAll;
        private Button button6;
        private Button button12;
        private Button button8;
        private Button button9;
        private Button btn33;
        private Button btn11;
        private Button button4;
        private Button button3;
        private Button btn22;
        private Button button2;
        private Label lblRemaining;
        private Label label6;
        private Label lblPayAmount;
        public Label label3;
        private Button bntNoSale;
        private Button button10;
        private Button button7;
        private Button btnOTC;
        private Button BtnLotto;
        private Button button11;
        private Button button22;
        private Button button21;
        private Button btnItem1;
        private Button button15;
        private Button btn___Close;
        private Button button23;
        private Label label2;
        public HLSCustomControl.NumCtrl txtDisUpdate;
        private Panel __panelOtc;
        public Label label8;
        public Label label7;
        public Label label5;
        public Label label4;
        private TextBox lblFSAEligible;
        private TextBox lblFoodStampEligible;
        private TextBox lblCouponEligible;
        private TextBox lblDiscountEligible;
        private Button btnDisAdd;
        private TextBox lblFSAPrescriptionAmount;
        private Button btnOnDelivery;
        private Button button13;
        private System.Windows.Forms.Timer timer1;
        private Button btnItem6;
        private Button btnitem5;
        private Button btnItem4;
        private Button btnItem3;
        private Button btnItem2;
        private Panel __panelTotal;
        private Button button14;
        private Button button16;
        private Button button17;
        private Button btnPatientRecentSearch__________________;
        private Button button1;
        private Button button5;
        private Button btn__ServiceFee;
        public HLSCustomControl.NumCtrl txtServiceFee;
        private Label label9;
        #endregion

        #region Pinpad Init
        /// <summary>
        /// Returns false from the body. Any exception thrown there is logged under the form and
        /// method name, is not shown to the user, and also gives false.
        /// </summary>
        public Boolean InitPinPadDevice(int DeviceID, string MyBaud, string MyParity, String MyPort)
        {
            try
            {
                return false;
            }
            catch (Exception ex)
            { Errorlog.WriteError("POS Form", "InitPinPadDevice", ex.Message, ex); return false; }
        }
        #endregion

        /// <summary>
        /// When the rights check fails, the constructor stops before InitializeComponent and
        /// Controlsetting, so the form is closed without building any controls.
        /// </summary>
        public RxPOSForm()
        {
            try
            {
                 // The Tag property carries the boxed result of the rights check, and the cast on
                 // the next line reads it back.
                 Tag = CheckUserRights();
                 if (!(bool)Tag)
                 {
                     this.Close();
                     return;
                 }
                InitializeComponent();

                // Must follow InitializeComponent, because Controlsetting hands DGVsearchBarcode
                // to the search box and adds the box to grpEligibiltyVarification.
                Controlsetting();

                objPOSParent = new POSParent();
                objPOSChild = new POSChild();
                #region "Get Printer Setting"

                // Printer settings are keyed by GlobalVariables.harddiskid, so each machine reads
                // its own row; the isnull wrappers turn missing charge-account values into empty
                // strings.
                DataTable dtPrinterSetting = DB.GetData("SELECT DefaultPrinter,RxLabelPrinter,POSPrinter,RxMARPrinter,FaxMachine,IsMsgPrint,DefaultPrinterTray,LabelPrinterTray,MarPrinterTray,RegRecPrintNo,CCRecPrintNo,ChgRecPrintNo,isnull(ChargeAccCCRecprint,'') as 'ChargeAccCCRecprint',isnull(ChargeAccPayRecPrint,'') as 'ChargeAccPayRecPrint' FROM RX_Printing where  printingid='" + GlobalVariables.harddiskid + "'");

                // Only the first matching row is used. With no row, thermalprinter stays empty and
                // the global printer settings keep their earlier values.
                if (dtPrinterSetting.Rows.Count > 0)
                {
                    thermalprinter = dtPrinterSetting.Rows[0]["POSPrinter"].ToString();
                    GlobalVariables.POSPrinter = dtPrinterSetting.Rows[0]["POSPrinter"].ToString();

                    GlobalVariables.RegularRecPrintNo = dtPrinterSetting.Rows[0]["RegRecPrintNo"].ToString();
                    GlobalVariables.CCRecPrintNo = dtPrinterSetting.Rows[0]["CCRecPrintNo"].ToString();
                    GlobalVariables.ChgAccRecPrintNo = dtPrinterSetting.Rows[0]["ChgRecPrintNo"].ToString();
                    GlobalVariables.ChgAccCCRecPrintNo = dtPrinterSetting.Rows[0]["ChargeAccCCRecprint"].ToString();
                    GlobalVariables.ChgAccPaymentRecPrintNo = dtPrinterSetting.Rows[0]["ChargeAccPayRecPrint"].ToString();
                }
                #endregion



            }

            catch (Exception ex)
            {
                // Any failure while building the form is logged and also shown in a message box.
                Errorlog.WriteError("POS Form", "RxPOSForm", ex.Message, ex); Validation.v.MsgBox(ex.Message);
            }
        }

        #region Check User Rights

        /// <summary>
        /// Returns true only when the rights string is "FullAccess" or "ReadOnly". Any other value,
        /// including an empty one, shows the not-authorised message, and an exception is logged,
        /// shown and treated as denial.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("44");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "CheckUserRights", ex.Message, ex); Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        #endregion

        #region Create Fill

        /// <summary>
        /// Clears the grid before adding columns, so calling it again rebuilds the same 19 columns
        /// and never duplicates them. Other methods read cells by these exact names, so renaming a
        /// column breaks them.
        /// </summary>
        private void CreateOTCTable()
        {
            try
            {
                dgvRecords.Columns.Clear();
                dgvRecords.Columns.Add("RxRecordID", "RxRecordID");
                dgvRecords.Columns.Add("Department", "Department");
                dgvRecords.Columns.Add("Category", "Category");
                dgvRecords.Columns.Add("Description", "Description");

                dgvRecords.Columns.Add("Qty", "Qty");
                dgvRecords.Columns.Add("Unit Price", "Unit Price");
                dgvRecords.Columns.Add("Amount", "Amount");
                dgvRecords.Columns.Add("Discount", "Discount");
                dgvRecords.Columns.Add("Tax", "Tax");
                dgvRecords.Columns.Add("Total", "Total");

                // These columns keep per-line discount, status and eligibility data next to the
                // visible price columns.
                dgvRecords.Columns.Add("DisType", "DisType");
                dgvRecords.Columns.Add("DisAmount", "DisAmount");
                dgvRecords.Columns.Add("RxStatus", "RxStatus");
                dgvRecords.Columns.Add("OTCRecordID", "OTCRecordID");
               
                dgvRecords.Columns.Add("FSAType", "FSAType");
                dgvRecords.Columns.Add("FoodStamp", "FoodStamp");
                dgvRecords.Columns.Add("Coupons", "Coupons");
                dgvRecords.Columns.Add("DiscountableItem", "DiscountableItem");
                dgvRecords.Columns.Add("DiscountEligibleAmt", "DiscountEligibleAmt");


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "CreateOTCTable", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Blanks the controls first and places the cursor after that.
        /// </summary>
        public void Reset()
        {
            BlankControl();
            setcursor();
        }

        #endregion

        #region Set Device

        /// <summary>
        /// Shows the pin-pad label before anything else, so the label appears even when
        /// initialisation has already happened and the method returns early.
        /// </summary>
        public void SetDevice( DataRow dtEsignDeviceRow)
        {
            try
            {
                lblPinPadInitiaed.Visible = true;
                if (IsPinPadInit == true)
                    return;

                string vDeviceID = dtEsignDeviceRow["DeviceID"].ToString();
                // Wrapping the ID in commas makes this an exact match against the list. For
                // example, "1" becomes ",1," and is found, "3" becomes ",3," and is not found, and
                // "10" cannot match just because the list contains "1".
                if (",0,1,2,4,5,6,7,8,9,10,11,12,13,14,15,16,".Contains("," + vDeviceID + ",") == true)
                {
                    string vCommType = dtEsignDeviceRow["CommType"].ToString();
                    string vComPort = dtEsignDeviceRow["ComPort"].ToString();
                    string vBaud = dtEsignDeviceRow["Baud"].ToString();
                    string vDatabits = dtEsignDeviceRow["Databits"].ToString();
                    string vParity = dtEsignDeviceRow["Parity"].ToString();
                    string vIPAddress = dtEsignDeviceRow["IPAddress"].ToString();
                    string vIPPort = dtEsignDeviceRow["IPPort"].ToString();
                    string vIPSSL = dtEsignDeviceRow["IPSSL"].ToString();
                    string vSSLCertificate = dtEsignDeviceRow["SSLCertificate"].ToString();
                    string vSwipeTimeout = dtEsignDeviceRow["SwipeTimeout"].ToString();
                    string vLoggingLevel = dtEsignDeviceRow["LoggingLevel"].ToString();


                   
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "setdevice", ex.Message, ex); Validation.v.MsgBox(ex.Message);
            }
        }
       


        #endregion

        #region LoadDevice PinPad
        /// <summary>
        /// Hides the pin-pad label and then looks at the first row of each device type in turn:
        /// Esign, CardSwipe and PinPad. A recognised row is handed to SetDevice, which shows the
        /// label again.
        /// </summary>
        public void LoadDevice()
        {
            try
            {
                Boolean IsSetDevice = false;
                lblPinPadInitiaed.Visible = false;
                // Reuses the table that PinPadOCXDevice filled earlier in Load, and queries here
                // only when it is still null.
                if (dtEsignDevice == null)
                    dtEsignDevice = DB.GetData("select * from pos_devicesetting ");




                DataRow[] datarows = dtEsignDevice.Select("[type] = 'Esign'");
                if (datarows.Length > 0)
                {
                    EsignDeviceID = datarows[0]["DeviceID"].ToString();
                    // This ID sets a name but leaves IsSetDevice false, so SetDevice is not called
                    // for this row.
                    if (EsignDeviceID == "100")//Topaz
                    {
                        EsignDeviceName = "Topaz";
                    }
                    else
                    {
                        // Any other ID clears the name and resets the field to "0", but
                        // IsSetDevice still becomes true. For example, DeviceID "7" gives
                        // EsignDeviceID "0" and SetDevice is called with the original row, whose
                        // "7" is in SetDevice's list.
                        if (EsignDeviceID == "4" || EsignDeviceID == "5" || EsignDeviceID == "6" || EsignDeviceID == "8" || EsignDeviceID == "13"  || EsignDeviceID == "15")
                        {

                            EsignDeviceName = "Verifone";
                        }
                        else
                        {
                            EsignDeviceName = "";
                            EsignDeviceID = "0";
                        }
                        IsSetDevice = true;
                    }
                    if (IsSetDevice)
                        this.SetDevice(datarows[0]);

                }
                datarows = null;

                //CARD SWIPE SET
                IsVerifoneSwiper  = false;
                datarows = dtEsignDevice.Select("[type] = 'CardSwipe'");
                if (datarows.Length > 0)
                {
                    // This local variable hides the field of the same name, so the card-swipe ID
                    // never overwrites the Esign ID set in the pass above.
                    string EsignDeviceID = datarows[0]["DeviceID"].ToString();
                    // ID "101" and any unlisted ID both leave IsVerifoneSwiper false; only the
                    // listed IDs set it true and request SetDevice.
                    if (EsignDeviceID == "101")
                    {
                        IsVerifoneSwiper= false;
                    }
                    else if (EsignDeviceID == "4" || EsignDeviceID == "5" || EsignDeviceID == "6" || EsignDeviceID == "8" || EsignDeviceID == "13" || EsignDeviceID == "15"   )
                    {
                        IsVerifoneSwiper  = true;
                        IsSetDevice = true;
                    }
                    else
                    {
                        IsVerifoneSwiper  = false;
                       
                    }

                    if (IsSetDevice)
                        this.SetDevice(datarows[0]);
                }
                datarows = null;



                datarows = dtEsignDevice.Select("[type] = 'PinPad'");
                if (datarows.Length > 0)
                {
                    string vIsPinPad = datarows[0]["DeviceID"].ToString();
                    // The pin-pad pass accepts a wider list than the other two passes, including
                    // "0", "1" and "2".
                    if (vIsPinPad == "0" || vIsPinPad == "4" || vIsPinPad == "5" || vIsPinPad == "1" || vIsPinPad == "2" || vIsPinPad == "6" || vIsPinPad == "8"  || vIsPinPad == "13" || vIsPinPad == "15")
                    {
                        IsSetDevice = true;
                    }
                    if (IsSetDevice)
                        this.SetDevice(datarows[0]);
                }
                datarows = null;


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "LoadDevice", ex.Message, ex); Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Queries pos_devicesetting on every call and stores the result in dtEsignDevice, so
        /// LoadDevice sees fresh rows when it runs later from Load.
        /// </summary>
        private void PinPadOCXDevice()
        {
            try
            {
                dtEsignDevice = DB.GetData("select * from pos_devicesetting ");
                DataRow[] datarows = dtEsignDevice.Select("[type] = 'PinPad'");
                if (datarows.Length > 0)
                {
                    string vIsPinPad = datarows[0]["DeviceID"].ToString();
                    if (vIsPinPad == "0" || vIsPinPad == "1" || vIsPinPad == "2")
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "PinPadOCXDevice", ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Builds the barcode search box in code. It points SetCtr at DGVsearchBarcode, caps the
        /// list at 10 rows and places the box inside the eligibility panel, so it must run after
        /// InitializeComponent.
        /// </summary>
        void Controlsetting()
        {
            //Initialie search combo
            this.txtItem = new SearchCombo();
            this.txtItem.AllowThreading = 0;
            this.txtItem.BackColor = System.Drawing.Color.Transparent;
            this.txtItem.CtrlType = "barcode";
            this.txtItem.DatabaseName = "";
            this.txtItem.DisplayMember = "Itemname";
            this.txtItem.HidenMember = "RecordID";
            this.txtItem.LoadProfileData = false;
            this.txtItem.Location = new Point(175, 8);
            this.txtItem.Name = "txtItem";
            this.txtItem.Password = "";
            this.txtItem.QueryName = "";
            this.txtItem.SearchingMember = "";
            this.txtItem.ServerName = "";
            this.txtItem.SetCtr = DGVsearchBarcode;
            this.txtItem.Size = new Size(265, 20);
            this.txtItem.TabIndex = 1;
            this.txtItem.Tag = "";
            this.txtItem.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtItem.TotalRowAllowed = 10;
            this.txtItem.UserId = "";
            this.txtItem.ValueMember = "RecordID";
            this.txtItem.x = 0;

           
            this.txtItem.XMLFieldDisplay = "";
            this.txtItem.XmlFilePath = "";
            this.txtItem.y = 0;
            // Makes the inner text box as wide as the control; Load repeats this after layout.
            this.txtItem.TextBox1.Width = this.txtItem.Width;

            grpEligibiltyVarification.Controls.Add(this.txtItem);

        }

        /// <summary>
        /// Reads the newest POS_CashLedger row whose description is '3'. It warns only when that
        /// batch is not closed and its open date is before today: a batch opened yesterday and
        /// still open shows the modal popup, while one opened today shows nothing. When no row is
        /// found, nothing happens.
        /// </summary>
        void CheckEodBatchOpen() {
            try
            {
                DataTable dtgetdailybatchopendate = DB.GetData("Select top 1 * from POS_CashLedger where [description]='3' order by recordid desc ");

                if (dtgetdailybatchopendate.Rows.Count > 0)
                {

                    // An IsDailyBatchClosed value of "1" means the batch is closed, so no warning
                    // is needed.
                    if (ClsGeneral.GetDataField(dtgetdailybatchopendate, "IsDailyBatchClosed", 0) == "1")
                        return;

                    if (Convert.ToDateTime(ClsGeneral.GetDataField(dtgetdailybatchopendate, "DailyBatchOpenDate", 0)).Date < ClsGeneral.CurrentDateTime.Date)
                    {
                        BelmeRixBackupNotifyPopup objBackupNotify = new BelmeRixBackupNotifyPopup();

                        ClsGeneral.MDIFormSetting(objBackupNotify);
                        // The open date is shown as day name, month-day-year and time with AM/PM.
                        objBackupNotify.DailyBatchOpenDate = Convert.ToDateTime(ClsGeneral.GetDataField(dtgetdailybatchopendate, "DailyBatchOpenDate", 0)).ToString(" ddd,   MM-dd-yyyy  HH:mm tt");
                        objBackupNotify.StartPosition = FormStartPosition.CenterScreen;
                        objBackupNotify.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxPOSForm", "CheckEodBatchOpen", ex.Message, ex); Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets up the tables, devices, grid and totals in this order, then places the cursor and
        /// checks the daily batch last, so any batch warning appears over a form that is already
        /// filled.
        /// </summary>
        private void RxPOSForm_Load(object sender, EventArgs e)
        {
            try
            {
                dtMethCheckPatient.Columns.Add("id");
                dtMethCheckPatient.Columns.Add("idType");
                dtMethCheckPatient.Columns.Add("idIssuingAgency");
                dtMethCheckPatient.Columns.Add("idExpiration");
                dtMethCheckPatient.Columns.Add("lastName");
                dtMethCheckPatient.Columns.Add("middleName");
                dtMethCheckPatient.Columns.Add("firstName");
                dtMethCheckPatient.Columns.Add("suffix");
                dtMethCheckPatient.Columns.Add("birthDate");
                dtMethCheckPatient.Columns.Add("addressLine1");
                dtMethCheckPatient.Columns.Add("addressLine2");
                dtMethCheckPatient.Columns.Add("city");
                dtMethCheckPatient.Columns.Add("state");
                dtMethCheckPatient.Columns.Add("postalCode");
                DataTable dtPCChargeUser = DB.GetData("select * from PCChargeUser ");
                PcChargeVersion = ClsGeneral.GetDataField(dtPCChargeUser, "PcChargeVersion", 0);

                PinPadOCXDevice();
                // Device setup is queued on the form's thread and runs once Load is done.
                // PinPadOCXDevice has just filled dtEsignDevice, so LoadDevice finds it
                // non-null and does not query again.
                BeginInvoke(new MethodInvoker(LoadDevice));


                // Makes Enter anywhere on the form trigger the search button; the KeyPress hook
                // below does the same for the search box's inner text box.
                AcceptButton = btn__Search;
                txtItem.TextBox1.Width = txtItem.Width;
                txtServiceFee.textBox1.Width = txtServiceFee.Width;
                // The search box stays hidden until something else on the form shows it.
                txtItem.Visible = false;
                txtItem.TextBox1.KeyPress += new KeyPressEventHandler(txtItem_KeyPress);
                SetItem("-1");
                // The eligibility boxes start at zero for an empty sale.
                lblDiscountEligible.Text = "0.00";
                lblCouponEligible.Text = "0.00";
                lblFoodStampEligible.Text = "0.00";
                lblFSAEligible.Text = "0.00";

                Icon = Properties.Resources.Pos;
                button21.BackgroundImage = Properties.Resources.Right1;
                button15.BackgroundImage = Properties.Resources.left1;
                btn___Close.BackgroundImage = Properties.Resources.exit1;
                //# For Line Display
                try
                {
                    // A serial port object is made only when a line-display port is configured, at
                    // 9600 baud, 8 data bits, no parity and one stop bit. It is not opened here,
                    // and any error from the constructor is swallowed, which leaves port null.
                    if (GlobalVariables.LineDisplayPort != "")
                        port = new System.IO.Ports.SerialPort(GlobalVariables.LineDisplayPort, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                }
                catch
                { }

                WindowState = FormWindowState.Normal;



                MaximizeBox = false;

                txtItemSku.Tag = "";
                txtItemSku.Text = "";
                Text = "DrateFen - " + GlobalVariables.PharmacyName + "         Sales Rep : " + GlobalVariables.UserId;

                GetDepartmentInfo();
                // The grid columns are created here, before the grid's click and data-error
                // handlers are attached below.
                CreateOTCTable();
                clearallcolumns();

                // Every total starts at "0.00", so both the pay amount and the remaining amount
                // show "$ 0.00".
                txtSubTotal.Text = "0.00";
                txtDiscount.Text = "0.00";
                txtSalesTax.Text = "0.00";
                txtAmountToCollect.Text = "0.00";
                txtDisUpdate.textBox1.Width = 47;

                lblPayAmount.Text = "$ " + txtAmountToCollect.Text;
                lblRemaining.Text = lblPayAmount.Text;

                btn__QtyCount.Text = "0";
                dgvRecords.CellClick += new DataGridViewCellEventHandler(dgvRecords_CellClick);
                // Users cannot add, delete, reorder or resize rows and columns by hand; lines
                // enter the grid only through code.
                dgvRecords.AllowUserToAddRows = false;
                dgvRecords.AllowUserToDeleteRows = false;
                dgvRecords.AllowUserToOrderColumns = false;
                dgvRecords.AllowUserToResizeColumns = false;
                dgvRecords.AllowUserToResizeRows = false;
                dgvRecords.DataError += new DataGridViewDataErrorEventHandler(dgvRecords_DataError);
                LineDisplay(setdata(GlobalVariables.PollMessage, 20), true);

                // Only the newest RX_Miscellaneous row counts. Convert.ToInt32 throws on an empty
                // or non-numeric value, which jumps to the catch below and skips the remaining
                // steps of Load.
                DataTable dtcount = DB.GetData("select Apply_Verification_Queue from RX_Miscellaneous order by recordID desc");
                if (dtcount.Rows.Count > 0 && Convert.ToInt32(dtcount.Rows[0]["Apply_Verification_Queue"].ToString()) > 0)
                {
                    IsVerificationApply = true;
                }
                // A value that is not numeric after trimming, such as "" or "abc", becomes "14". A
                // numeric value such as " 7 " is kept as it is, because the trim is used only for
                // the test.
                if (!ClsGeneral.IsNumeric(GlobalVariables.ScanPendingRx.Trim()))
                {
                    GlobalVariables.ScanPendingRx = "14";
                }
                setcursor();
                CheckEodBatchOpen();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POS Form", "RxPOSForm_Load", ex.Message, ex); Validation.v.MsgBox(ex.Message);
            }
        }

        #region Check barcode count dgv
        /// <summary>
        /// Acts only on a right-click. A click outside any cell gives a column index of -1, and the
        /// exception that follows is swallowed by the outer catch, so nothing happens.
        /// </summary>
        private void DGVsearchBarcode_MouseClick(object sender, MouseEventArgs e)
        {

            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = DGVsearchBarcode.HitTest(e.X, e.Y);
                    //Hit on a cell
                    if (DGVsearchBarcode.Columns[hitTest.ColumnIndex].Name.ToLower().Trim() == "QOH".ToLower().Trim())
                    {
                        try
                        {
                            if (DGVsearchBarcode.Rows[hitTest.RowIndex].Cells["Itemname"].Value.ToString() != "")
                            {
                                string strRecordID = DGVsearchBarcode.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim();

                                if (ClsGeneral.IsNumeric(strRecordID) == true)
                                {
                                    // The quantity on hand is recalculated before it is read, so
                                    // the dialog opens with the current count.
                                    DB.GetData("dbo.POSP_UpdateQTYInHand", "@ItemID", strRecordID);
                                    // The nested replace calls trim trailing zeros: for example,
                                    // 12.0000 is read as "12", while 12.5000 does not lose its
                                    // zeros.
                                    DataTable dtCountData = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand',ItemName,BarCode from pos_oneclickitem where recordid=" + strRecordID);
                                    if (dtCountData.Rows.Count > 0)
                                    {
                                        if (ClsGeneral.IsNumeric(dtCountData.Rows[0]["Qty_In_Hand"].ToString().Trim()) == true)
                                        {
                                            ViewAndUpdateQOH fm = new ViewAndUpdateQOH();
                                            fm.lblDrugName.Text = "Item : " + dtCountData.Rows[0]["ItemName"].ToString().Trim();
                                            fm.lblNDC.Text = "UPC : " + dtCountData.Rows[0]["BarCode"].ToString().Trim().Trim();
                                            fm.DrugID = strRecordID.Trim();
                                            fm.currentQtyInHand = dtCountData.Rows[0]["Qty_In_Hand"].ToString().Trim().Trim();
                                            fm.lblCurrentQOH.Text = "Current QOH : " + dtCountData.Rows[0]["Qty_In_Hand"].ToString().Trim().Trim();
                                            ClsGeneral.MDIFormSetting(fm);
                                            // Opens the quantity dialog, then recalculates and
                                            // reads the quantity again so the grid shows any
                                            // change made in the dialog.
                                            ClsGeneral.BackGroundPopup(fm);
                                            DB.GetData("dbo.POSP_UpdateQTYInHand", "@ItemID", strRecordID.Trim());
                                            dtCountData = DB.GetData("select replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from pos_oneclickitem where recordid=" + strRecordID);
                                            if (dtCountData.Rows.Count > 0)
                                            {
                                                // Writes the new quantity back to the clicked cell
                                                // with two decimals, so "12" shows as "12.00".
                                                DGVsearchBarcode.Rows[hitTest.RowIndex].Cells["QOH"].Value = string.Format("{0:0.00}", Convert.ToDouble(dtCountData.Rows[0]["Qty_In_Hand"].ToString().Trim()));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (DGVsearchBarcode.Columns[hitTest.ColumnIndex].Name.ToLower().Trim() == "Itemname".ToLower().Trim())
                    {
                        //When OC Item Clicked
                        try
                        {
                            if (DGVsearchBarcode.Rows[hitTest.RowIndex].Cells["Itemname"].Value.ToString() != "")
                            {
                                string strRecordID = DGVsearchBarcode.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                                
                                if (ClsGeneral.IsNumeric(strRecordID) == true)
                                {
                                   
                                    // Opens the one-click item form for the clicked row's
                                    // RecordID. ControlRemoved is reset before loading, and
                                    // loading needs the parent to be an MDIPOS; any other parent
                                    // makes the cast throw, and the exception is swallowed.
                                    POSOneClickItem frm = new POSOneClickItem();
                                    GlobalVariables.ControlRemoved = false;
                                    frm.IsFromPOS = "1";
                                    frm.FromPOS = true;
                                    frm.POSRecordID = strRecordID;
                                    ((MDIPOS)this.ParentForm).LoadForm(frm);
                                    
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

        }
        #endregion
        #region Mouse Click

        /// <summary>
        /// A right-click on a row's Description opens the item form only when that row's Category
        /// is "oneclick", in any letter case. For such rows the code takes the record ID from the
        /// Department cell.
        /// </summary>
        private void dgvRecords_MouseClick(object sender, MouseEventArgs e)
        {

            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = dgvRecords.HitTest(e.X, e.Y);
                    //Hit on a cell
                    if (dgvRecords.Columns[hitTest.ColumnIndex].Name.ToLower().Trim() == "Description".ToLower().Trim())
                    {
                        try
                        {
                            if (dgvRecords.Rows[hitTest.RowIndex].Cells["Description"].Value.ToString() != ""
                                && dgvRecords.Rows[hitTest.RowIndex].Cells["Category"].Value.ToString().ToLower().Trim() == "oneclick")
                            {
                                string strRecordID = dgvRecords.Rows[hitTest.RowIndex].Cells["Department"].Value.ToString().Trim();
                                if (ClsGeneral.IsNumeric(strRecordID) == true)
                                {
                                    POSOneClickItem frm = new POSOneClickItem();
                                    GlobalVariables.ControlRemoved = false;
                                    frm.IsFromPOS = "1";
                                    frm.FromPOS = true;
                                    frm.POSRecordID = strRecordID;
                                    ((MDIPOS)this.ParentForm).LoadForm(frm);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                }
            }
            catch
            {
            }
        }
        #endregion
        #region searching data

        /// <summary>
        /// Enter in the search box runs the same handler as the Search button, with null sender and
        /// args.
        /// </summary>
        void txtItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                BtnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Runs the search before checking for duplicates. When the same Rx ID is already in the
        /// grid under Department "Rx", it returns without adding a line, and showMsg controls only
        /// whether that is announced; "No Data found" is shown either way.
        /// </summary>
        private void GetRxData(string rxrecordid, bool showMsg)
        {
            DataTable dtgetRX = objPOSParent.Search(rxrecordid);
            foreach (DataGridViewRow dr1 in dgvRecords.Rows)
            {
                if (dr1.Cells["Department"].Value.ToString().Trim() == "Rx" && dr1.Cells["RxRecordID"].Value.ToString().Trim() == rxrecordid.Trim())
                {
                    if (showMsg == true)
                        Validation.v.MsgBox("Record already exists..!!");
                    return;
                }
            }
            if (dtgetRX.Rows.Count != 0)
            {
                // Adds only the first row found, with empty strings and -1 as the remaining
                // arguments.
                FillOTCDataForRx(dtgetRX.Rows[0], "", "", -1, rxrecordid);
            }
            else
            {
                Validation.v.MsgBox("No Data found");
            }
        }
        #endregion

        /// <summary>
        /// Empties both the search box and the SKU box when the barcode option changes, so text
        /// typed in one mode does not carry over to the other.
        /// </summary>
        private void chkBarcode_checked(object sender, EventArgs e)
        {
            txtItem.TextBox1.Text = "";
            txtItemSku.Text = "";
        }

        /// <summary>
        /// Trims the name and remark and shows them in a modal dialog that blocks until it is
        /// closed.
        /// </summary>
        private void ShowPatientRemark(string PName, string Remark)
        {
            PatientRemark Fm = new PatientRemark();
            Fm.PName = PName.Trim();
            Fm.PRemark = Remark.Trim();
            ClsGeneral.MDIFormSetting(Fm);
            Fm.ShowDialog();
        }
    }
}
