/*
 * A Windows Forms payment screen for a point-of-sale bill. On load it reads the bill and patient
 * for CurrentBillingID and fills the terminal-type list. It then shows either the credit card
 * panel, when IsChargeAccPayment is set, or the cash panel with the parent form's amount to
 * collect. Card details can come from the rx_billing row, from the patient's saved card in
 * RX_PatientCC, or from a magnetic swipe typed into txtCard. txtCard_KeyPress counts the swipe's
 * sentinel characters and GetParseData splits the text into card number, holder name and MMyy
 * expiry. Tracks, QuestCount and TrackData are swipe state shared by those two methods and cleared
 * after each parse or by Reset.
 */
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.Controls;
using DrateFen.Properties;
using DrateFen.Reports;
using DrateFen.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GlobalData;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace DrateFen
{
    public partial class POS_Payment : Form
    {
        #region public fields
        /// <summary>
        /// Load reads AmountToCollect from this object on the non-charge-account path, so it must
        /// be assigned before the form loads unless IsChargeAccPayment is set.
        /// </summary>
        public POSParent obj_Parent;        
        public string IDScan = "";     
        public string pediatricInd = "F";
        public string InquiryNo = "";
        /// <summary>
        /// Patient and billing IDs are kept as text, with "0" meaning none. GetBillInfo overwrites
        /// both when it finds an active bill, and Load turns an empty CurrentBillingID into "0"
        /// before using it.
        /// </summary>
        public string CurrentPatientID = "0";        
        public string CurrentBillingID = "0";           
        public DataTable dtMethCheckPatient;
        /// <summary>
        /// Set to 2 when a '%' key arrives in txtCard, marking a swipe that starts with track 1;
        /// txtCard_KeyPress and GetParseData read it and both set it back to 0.
        /// </summary>
        private int Tracks;
        /// <summary>
        /// Counts the '?' end sentinels typed into txtCard during one swipe; it decides when
        /// txtCard_KeyPress hands the text to GetParseData.
        /// </summary>
        private int QuestCount;
        /// <summary>
        /// Holds the track 2 text of the last parsed swipe; Reset empties it for every tender type.
        /// </summary>
        private string TrackData;
        private int paidcashcounter = 0;
        public string glbCAmount;
        private decimal gridtotal = 0;
        /// <summary>
        /// Load sets this back to "0" unless OnDeliveryPaid is nonzero, so a bill number survives
        /// only for an On Delivery payment.
        /// </summary>
        public string BillNumber = "0";
        public string ReturnedBillNumber;
        public bool IsFoodStamp = false;
        public bool IsCoupon = false;
        public bool IsFSA = false;
        public string FSAAmount = "0";
        public string FSAPrescriptionAmount = "0";
        /// <summary>
        /// Created in Load for the current user, and created again in txtCard_KeyPress if it is
        /// still null there.
        /// </summary>
        private Config config;
        /// <summary>
        /// Scratch array shared by the Enter and Leave handlers; it only lives for one highlight
        /// call.
        /// </summary>
        private Control[] Allctrls;
        public bool IsChargeAccPayment = false;
        /// <summary>
        /// Caller-supplied card number, CVV and expiry; the charge-account path of Load copies them
        /// into the card boxes, and GetPatientCCInfo fills them from the patient's saved card.
        /// </summary>
        public string CCNo = "";
        public string CVVNo = "";
        public string EXPDate = "";
        private bool ChargeAccount = false;
        /// <summary>
        /// True only while POS_Payment_Load runs; its finally block sets it back to false even when
        /// loading fails.
        /// </summary>
        private bool FromLoad = false;
        public string BillingID = "0";
        public string PatientID = "0";
        public string SelectedPatientID = "0";
        Thread LoadSigThread;
        public int top;
        private string objissuer = "";
        public DataGridView ReturnDGV;
        private Thread RMEThread;
        public string EsignDeviceID = "";
        public string EsignDeviceName = "";
        public string PinPadType = "";
        public string PcChargeVersion = "";
        public bool IsPinPadInit = false;
        public bool IsVerifoneSwiper = false;
        /// <summary>
        /// Re-entry guard for UPED_CardSwipe; it is set on entry and cleared in that method's
        /// finally block.
        /// </summary>
        private bool iscardswipelocked = false;
        string amtpaid = "0";
        #endregion
        #region private fields
        private decimal CashAmount = 0;
        /// <summary>
        /// Reset fills the amount boxes from this value when it is above zero, and otherwise
        /// recomputes it from the remaining-amount label.
        /// </summary>
        public decimal Balance = 0;
        public decimal CashPaid = 0;
        // The amount of a bill sold On Delivery that is paid here: BillNumber is that bill.
        public decimal OnDeliveryPaid = 0;
        public decimal CreditCardPaid = 0;
        public decimal ChequePaid = 0;
        public decimal ChargeAccPaid = 0;
        public decimal DebitCardPaid = 0;
        public decimal FoodStamp = 0;
        public decimal Coupon = 0;
        public decimal FSA = 0;
        public decimal Terminal2Paid = 0;
        public decimal PBTPaid = 0;
        private string CardType = "credit";
        public string thermalprinter = "";
        public int IspaymentMaid = 0;
        public string PaymentMaidMode = "";
        public string PrinterName = "";
        private string StrPrint = "";
        private double total = 0;
        private double AmountToCollect = 0;
        private string strQty = "";        
        double TotalDiscount = 0;      
        private double TotalTax = 0;      
        private int totalQty = 0;
        public string RxPatientEmailID = "";        
        private bool locktransaction = false;        
        private string CardNo = "";        
        public string CCSignature = "";
        public string ChargeAccCCRouteID = "";
        public string ChargeAccPatName = "";
        public string ChargeAccPayAmount = "";
        public string ChargeAccTransInfo = "";
        public string ChargeAccCardNo = "";
        public string ChargeAccCCStr = "";
        public string ChargeAccCCResponse = "";
        public bool ChargeAccTransSuccess = false;
        public bool IsReturnedTransaction = false;
        public bool IsVoidPosBill = false;
        public string BatchDesc = "";
        public string TroutID = "";
        private string MailPatientID = "0";
        #endregion
        #region controls
        private IContainer components = null;
        private Button btnEdit;
        private ToolTip toolTip1;
        private Button btnClose;
        private Button btnSearch;
        private Label label2;
        private TextBox txtBillNo;
        private Panel groupBox2;
        private Panel grpPayment;
        private Label label1;
        private DataGridView dgvDisplayPrint1;
        private Panel pnlCash;
        private Panel groupBox3;
        private Button btnPoint;
        private Button btn0;
        private Button btn00;
        private Button btn9;
        private Button btn8;
        private Button btn7;
        private Button btn6;
        private Button btn5;
        private Button btn4;
        private Button btn3;
        private Button btn2;
        private Button btn1;
        private Button button15;
        private Button button16;
        public TextBox txtCashAmount;
        private Label lblRemaining;
        private Label label6;
        private Label lblPayAmount;
        private Label lbltype;
        private Button btnBack;
        private Button btnClear;
        private Button button2;
        private Button btnClearGrid;
        private Panel pnlCC;
        private Button btnCCReset;
        private Button button7;
        private Button btnCCOk;
        private Panel groupBox4;
        public TextBox txtExpDate;
        public TextBox txtCCAmt;
        private Label label21;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        public TextBox txtCCZip;
        private Label label18;
        private TextBox txtCCName;
        private Label label19;
        public TextBox txtCVV;
        private Label label20;
        private Label lblCard;
        public TextBox txtCard;
        private Panel pnlFoodStamp;
        private Button btnFSReset;
        private Button button1;
        private Button btnFSOk;
        private Panel groupBox5;
        private Label label23;
        private Label label24;
        private TextBox txtFSCardHolder;
        public TextBox txtFSExpYear;
        public TextBox txtFSExpMonth;
        public TextBox txtFSAmt;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TextBox txtFSCardName;
        private Label label30;
        public TextBox txtFSNo;
        private Panel pnlCheck;
        private Panel groupBox1;
        private Label label12;
        private TextBox txtChkAccount;
        private Label label11;
        private TextBox txtRouting;
        private Label label10;
        private TextBox txtBank;
        private Label label9;
        private TextBox txtLicense;
        private Label label8;
        public TextBox txtChkPh;
        private Label label7;
        private TextBox txtChkCustomerName;
        private Label label5;
        public TextBox txtCheckNo;
        private Label label4;
        public TextBox txtCheckAmount;
        private Label label31;
        private TextBox txtissuer;
        public CheckBox chkMannual;
        private CheckBox chkForced;
        private Button button10;
        private Button btnChkReset;
        private Button btnChkCancel;
        private Button btnChkOK;
        public Label label3;
        private Panel pnlChargeAcc;
        private Button btnchargeAccReset;
        private Button btnchargeAccCancel;
        private Button btnchargeAccOK;
        private Panel panel2;
        public TextBox txtChargeAccAmt;
        private Label lblPatName;
        private SearchCombo txtPatient;
        private DataGridView DGVPatient;
        private Label label38;
        public TextBox txtHealthCareAmt;
        private Label label13;
        public TextBox txtRxAmt;
        private Label label32;
        private Label label33;
        private ComboBox cmbFSAGroup;
        private Label lblGroup;
        public TextBox txtGroupAmount;
        private Label lblGroupAmt;
        private PictureBox pictureBox2;
        public TextBox txtCCStreet;
        private Label label22;
        public TextBox txtCCPhone;
        public TextBox txtCCEmail;
        private Label label35;
        private Label lblTransactionType;
        private ComboBox cmbTransactionType;
        private Button btnPatientRecentSearch__________________;
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because setsearchcombo adds the patient search box
        /// to panel2 and links it to DGVPatient, and both are designer controls.
        /// </summary>
        public POS_Payment()
        {
            InitializeComponent();
            setsearchcombo();
        }
        private void setsearchcombo()
        {
            // The patient search box is built in code and placed on panel2 at a fixed position;
            // DGVPatient is passed to it through SetCtr.
            txtPatient = new SearchCombo();
            panel2.Controls.Add(txtPatient);
            txtPatient.BorderStyle = BorderStyle.FixedSingle;
            txtPatient.Location = new System.Drawing.Point(125, 75);
            txtPatient.Name = "txtPatient";
            txtPatient.Size = new System.Drawing.Size(265 , 20);
            txtPatient.TabIndex = 2;
            txtPatient.SetCtr = DGVPatient;
            txtPatient.AllowThreading =0;
            txtPatient.BackColor = System.Drawing.Color.Transparent;
            txtPatient.CtrlType = "patient";
            txtPatient.DatabaseName = "";
            // Rows are shown by PName and valued by RecordID, with RecordID and ChargeAccount
            // carried as hidden members. Load later changes CtrlType to "ChargeAccount".
            txtPatient.DisplayMember = "PName";
            txtPatient.HidenMember = "RecordID,ChargeAccount";
            txtPatient.Password = "";
            txtPatient.QueryName = "";
            txtPatient.SearchingMember = "";
            txtPatient.ServerName = "";
            txtPatient.TabIndex = 0;
            txtPatient.Tag = "";
            txtPatient.UserId = "";
            txtPatient.ValueMember = "RecordID";
            txtPatient.x = 0;
            txtPatient.XMLFieldDisplay = "";
            txtPatient.XmlFilePath = "";
        }
        /// <summary>
        /// Makes dgvDisplayPrint1 a read-only, headerless grid and hooks its click and data-error
        /// handlers. Load reaches it once, either directly on the charge-account path or through
        /// CtrlSettings on the cash path, so the handlers are attached once per load.
        /// </summary>
        private void GridSettings()
        {
            dgvDisplayPrint1.ColumnHeadersVisible = false;
            dgvDisplayPrint1.AllowUserToAddRows = false;
            dgvDisplayPrint1.AllowUserToDeleteRows = false;
            dgvDisplayPrint1.AllowUserToOrderColumns = false;
            dgvDisplayPrint1.AllowUserToResizeColumns = false;
            dgvDisplayPrint1.AllowUserToResizeRows = false;
            dgvDisplayPrint1.ScrollBars = ScrollBars.Both;
            dgvDisplayPrint1.ReadOnly = true;
            dgvDisplayPrint1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvDisplayPrint1.CellClick += new DataGridViewCellEventHandler(this.dgvRecords_CellClick);
            dgvDisplayPrint1.DataError += new DataGridViewDataErrorEventHandler(this.dgvRecords_DataError);
        }
        /// <summary>
        /// Used only on the cash path of Load. The charge-account path repeats the card-related
        /// subset of these text box calls itself.
        /// </summary>
        private void CtrlSettings()
        {
            CashAmountProperty();
            GridSettings();
            TxtGeneralSettings(txtCheckAmount, 2, true, 265, 20);
            TxtGeneralSettings(txtCCAmt, 2, true, 100, 20);
            TxtGeneralSettings(txtFSAmt, 2, true, 265, 20);
            TxtGeneralSettings(txtCheckAmount, 2, true, 265, 20);

            TxtGeneralSettings2(txtCheckNo, 20, 0, false, 265, 20);
            TxtGeneralSettings2(txtChkPh, 20, 0, false, 265, 20);
            TxtGeneralSettings2(txtCard, 500, 0, false, 150, 20);
            TxtGeneralSettings2(txtCVV, 10, 0, false, 80, 20);
            TxtGeneralSettings2(txtCCZip, 10, 0, false, 265, 20);
            TxtGeneralSettings2(txtExpDate, 8, 0, false, 50, 20);
            TxtGeneralSettings2(txtFSNo, 20, 0, false, 265, 20);
            TxtGeneralSettings2(txtFSExpMonth, 8, 0, false, 30, 20);
            TxtGeneralSettings2(txtFSExpYear, 8, 0, false, 30, 20);

        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up by name across all nested controls and highlights only the first
            // match, so two controls sharing a name would both highlight that first one.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Mirror of the Enter handler: it restores the normal back colour on the first control
        /// found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void FillTransactionType()
        {
            try
            {
                // Both the ID and Shortdesc columns carry Shortdesc, so the combo's selected value
                // is the description text itself.
                DataTable dtTransactionType = DB.GetData("select Shortdesc ID,Shortdesc from POS_TerminalType order by shortdesc");
                if (dtTransactionType != null)
                {
                    // A "Terminal2" row is inserted at index 0, which makes it the default choice
                    // because SelectedIndex is then set to 0.
                    DataRow nrow = dtTransactionType.NewRow();                    
                    nrow["ID"] = "Terminal2";
                    nrow["Shortdesc"] = "Terminal2";
                    dtTransactionType.Rows.InsertAt(nrow,0);
                    // AcceptChanges marks the inserted row as unchanged, so the table carries no
                    // pending edits when it is bound.
                    dtTransactionType.AcceptChanges();

                    // If the query returns null the combo is left unbound, and any exception is
                    // swallowed, so the form loads either way.
                    cmbTransactionType.DataSource = dtTransactionType;
                    cmbTransactionType.DisplayMember = "Shortdesc";
                    cmbTransactionType.ValueMember = "ID";
                    cmbTransactionType.SelectedIndex = 0;
                }
            }
            catch { }
        }
        #region Events
        private void POS_Payment_Load(object sender, EventArgs e)
        {
            try
            {
                chkMannual.Checked = false;
                cmbFSAGroup.SelectedIndex = 0;
                // The swipe KeyPress handler is attached before any card data is loaded, so text
                // already in txtCard at this point is not parsed.
                LoadDevice();
                FillTransactionType();
                if (CurrentBillingID == "") CurrentBillingID = "0";
                FromLoad = true;
                txtPatient.CtrlType = "ChargeAccount";
                // The first lookup fills the patient name, the IDs and any card stored on the
                // bill. FromLoad is already true at this point.
                GetBillInfo(CurrentBillingID.Trim());
                DGVPatient.Visible = false;
                txtPatient.Leave += new EventHandler(txtPatient_Leave);
                this.Icon = DrateFen.Properties.Resources.Pos;
                paidcashcounter = 0;
                // Without an On Delivery amount, any bill number passed in is dropped.
                if (OnDeliveryPaid == 0) BillNumber = "0";
                IspaymentMaid = 0;
                PaymentMaidMode = "";
                config = new Config("", GlobalData.GlobalVariables.UserRID.ToString());
                txtCard.PasswordChar = Convert.ToChar("#");
                txtCVV.PasswordChar = txtCard.PasswordChar;
                this.Size = new System.Drawing.Size(783, 540);
                grpPayment.Size = new System.Drawing.Size(769, 523);
                this.Location = new Point(130, 110);
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                GetPaymentOptions(IsChargeAccPayment);

                if (IsChargeAccPayment)
                {
                    // For gateways "1" and "2" manual entry is forced, the street is cut to 15
                    // characters and the zip to 5. Any error here is swallowed.
                    if(GlobalData.GlobalVariables.PaymentGatway == "1" || GlobalData.GlobalVariables.PaymentGatway == "2")
                    {
                        chkMannual.Checked = true;
                        try
                        {
                            if (txtCCStreet.Text.Trim().Length > 15) txtCCStreet.Text = txtCCStreet.Text.Substring(0, 15);
                            if (txtCCZip.Text.Trim().Length > 5) txtCCZip.Text = txtCCZip.Text.Substring(0, 5);
                        }
                        catch { }
                    }
                    
                    GridSettings();
                    // The charge-account result fields are cleared before a new attempt, so the
                    // caller can read only the values of this payment.
                    ChargeAccPayAmount = "";
                    ChargeAccTransInfo = "";
                    ChargeAccCardNo = "";
                    ChargeAccTransSuccess = false;

                    TxtGeneralSettings(txtCCAmt, 2, true, 100, 20);
                    TxtGeneralSettings2(txtCard, 500, 0, false, 150, 20);
                    TxtGeneralSettings2(txtCVV, 10, 0, false, 80, 20);
                    TxtGeneralSettings2(txtCCZip, 10, 0, false, 265, 20);
                    TxtGeneralSettings2(txtExpDate, 8, 0, false, 50, 20);
                    TxtGeneralSettings2(txtFSNo, 20, 0, false, 265, 20);
                    TxtGeneralSettings2(txtFSExpMonth, 8, 0, false, 30, 20);
                    TxtGeneralSettings2(txtFSExpYear, 8, 0, false, 30, 20);
                    // The pay and remaining labels take txtCCAmt as the caller left it. In this
                    // branch the amount comes from the text box, not from obj_Parent.
                    lblPayAmount.Text = txtCCAmt.Text;
                    lblRemaining.Text = txtCCAmt.Text;
                    label3.Text = "Total Amount To Collect";                                        
                    // FSA and returned or voided payments make the amount read-only; the panel
                    // title tells a void from a return.
                    if (IsFSA)
                    {
                        setpanell("fsa/hra");
                        txtCCAmt.ReadOnly = true;
                    }
                    else
                    {
                        if (IsReturnedTransaction)
                        {
                            txtCCAmt.ReadOnly = true;
                            if(IsVoidPosBill) SetPanel(pnlCC, "Credit Card Void", txtCCAmt);
                            else SetPanel(pnlCC, "Credit Card Return", txtCCAmt);
                        }
                        else
                        {
                            SetPanel(pnlCC, "Credit Card", txtCCAmt);
                        }
                    }
                    // Convert.ToDecimal throws on text that is not numeric, which sends control to
                    // the outer catch, where the error is logged and shown.
                    if (Convert.ToDecimal(txtCCAmt.Text) < 0)
                    {
                        txtCCAmt.Text = "0";
                    }
                    // These run after the first GetBillInfo call, so the card values supplied by
                    // the caller replace any card read from the bill.
                    txtCard.Text = CCNo;
                    txtCVV.Text = CVVNo;
                    txtExpDate.Text = EXPDate;
                    txtCard.PasswordChar = Convert.ToChar("#");
                    chkForced.Checked = false;                    
                    txtCard.Focus();
                    txtCard.Select();
                    // txtPatient.Tag holds a billing ID only after GetBillInfo has matched a bill;
                    // when it is empty the call returns at once. txtCCAmt is then reset from the
                    // label text copied from it earlier in this branch.
                    GetBillInfo(txtPatient.Tag.ToString());
                    txtCCAmt.Text = lblPayAmount.Text;
                }
                else
                {
                    CtrlSettings();
                    // The label gets a "$ " prefix; Reset strips the "$" again before parsing the
                    // remaining amount.
                    lblPayAmount.Text = "$ " + obj_Parent.AmountToCollect.ToString();
                    lbltype.Text = "-";
                    SetPanel(pnlCash, "CASH" , txtCashAmount);
                    lblRemaining.Text = lblPayAmount.Text;
                    txtCashAmount.Text = "";
                    txtCashAmount.Focus();
                    txtCashAmount.Select();
                    // Returns and voids hide the patient picker and change the heading; normal
                    // sales keep the collect heading.
                    if(IsReturnedTransaction)
                    {
                        if(IsVoidPosBill) label3.Text = "Total Amount To Void";
                        else label3.Text = "Total Amount To Return";
                        txtPatient.Visible = false;
                        lblPatName.Visible = false;
                    }
                    else
                    {
                        label3.Text = "Total Amount To Collect";
                    }                    
                }
                // The zip box is sized to match the CVV box on both paths.
                txtCCZip.Width = txtCVV.Width;

                // Gateway "3" forces manual card entry whichever path ran.
                if (GlobalData.GlobalVariables.PaymentGatway == "3")
                {
                    chkMannual.Checked = true;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("POS_Payment", "POS_Payment_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally 
            {
                // Runs on both paths and after an error, so focus always ends on the cash amount
                // box with its text selected.
                FromLoad = false;                        
                txtCashAmount.Focus();
                txtCashAmount.SelectAll();
            }
        }
        private void txtPatient_Leave(object sender, EventArgs e)
        {
            try
            {
                // Clearing the card fields first means a patient without a matching bill leaves an
                // empty card panel, with the amounts refilled by Reset.
                Reset("cc");
                GetBillInfo(txtPatient.Tag.ToString());
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("POS_Payment", "txtPatient_Leave", ex.Message, ex); }
        }
        #endregion

        /// <summary>
        /// The parameter hides the BillingID field; only the argument is used. An empty value or
        /// "0" returns at once, so placeholder IDs never reach the query.
        /// </summary>
        private void GetBillInfo(string BillingID)
        {
            try
            {
                if (BillingID == "0" || BillingID == "") return;
                ClsGeneral.DgvSetting(DGVPatient, false, "", "");
                // Only an active bill for an active patient matches, and single quotes in the ID
                // are doubled inside the literal.
                DataTable dtBill = DB.GetData("select b.patientid, p.PName,convert(bit,isnull(P.ChargeAccount,0)) as ChargeAccount,b.* from rx_billing b left join  rx_patient P on P.recordid = b.patientid where p.status=1 AND b.[Status]='1' and b.RecordId = '" + BillingID.Trim().Replace("'", "''") + "'");
                if (dtBill.Rows.Count > 0)
                {
                    CurrentBillingID = "0";
                    CurrentPatientID = "0";
                    txtPatient.Tag = BillingID;
                    txtPatient.TextBox1.Text = dtBill.Rows[0]["PName"].ToString();
                    // The IDs are set only after a row is found, so a failed lookup leaves the
                    // previous values in place.
                    CurrentBillingID = BillingID;
                    CurrentPatientID = dtBill.Rows[0]["PatientID"].ToString();
                    // A SQL bit read as text gives "True" or "False", which Convert.ToBoolean
                    // accepts.
                    ChargeAccount = Convert.ToBoolean(dtBill.Rows[0]["ChargeAccount"].ToString());
                    // A bill without a stored card number or CVV stops here, after the patient
                    // fields are set, and leaves the card boxes as they were.
                    if (dtBill.Rows[0]["CreditCard"].ToString() == "") return;
                    if (dtBill.Rows[0]["CvvNo"].ToString() == "") return;
                    lblCard.Visible = false;
                    // The cardholder name falls back to the patient's name, and slashes are
                    // removed either way.
                    if (dtBill.Rows[0]["Name"].ToString() != "")
                    {
                        txtCCName.Text = dtBill.Rows[0]["Name"].ToString().Replace("/", "");
                    }
                    else
                    {
                        txtCCName.Text = txtPatient.TextBox1.Text.Replace("/", "");
                    }
                    // With gateway "2" the street box keeps its current text instead of the bill's
                    // address.
                    if (GlobalData.GlobalVariables.PaymentGatway != "2")
                    {
                        txtCCStreet.Text = dtBill.Rows[0]["Address"].ToString();
                    }
                    txtCCZip.Text = dtBill.Rows[0]["Zip"].ToString();
                    txtCCPhone.Text = dtBill.Rows[0]["Phone"].ToString().Replace("-", "");
                    txtCCEmail.Text = dtBill.Rows[0]["EmailID"].ToString();
                    // Values that are already numeric are used as they are; anything else is
                    // passed through ClsGeneral.DecodePassword first.
                    if (ClsGeneral.IsNumeric(dtBill.Rows[0]["CvvNo"].ToString()))
                    {
                        txtCVV.Text = dtBill.Rows[0]["CvvNo"].ToString();
                    }
                    else
                    {
                        txtCVV.Text = ClsGeneral.DecodePassword(dtBill.Rows[0]["CvvNo"].ToString());
                    }
                    if (ClsGeneral.IsNumeric(dtBill.Rows[0]["CreditCard"].ToString()))
                    {
                        txtCard.Text = dtBill.Rows[0]["CreditCard"].ToString();
                    }
                    else
                    {
                        txtCard.Text = ClsGeneral.DecodePassword(dtBill.Rows[0]["CreditCard"].ToString());
                    }
                    // Shows the last four characters of the card. A card shorter than four
                    // characters makes Substring throw, and that error is caught below and shown.
                    if (txtCard.Text != "") lblCard.Text = txtCard.Text.Substring(txtCard.Text.ToString().Length - 4);
                    if (dtBill.Rows[0]["Exp_Date"].ToString() != "")
                    {
                        // A DateTimePicker only holds the parsed expiry. A future date fills the
                        // box as two-digit month then two-digit year; an expired one leaves the
                        // box for re-entry and focuses it.
                        DateTimePicker expiryPicker = new DateTimePicker();
                        expiryPicker.Value = Convert.ToDateTime(dtBill.Rows[0]["Exp_Date"].ToString());
                        if (expiryPicker.Value > ClsGeneral.CurrentDateTime)
                        {
                            txtExpDate.Text = expiryPicker.Value.ToString("MMyy");
                        }
                        else
                        {
                            txtExpDate.Focus();
                        }
                    }
                    if (txtCard.Text == "")
                    {
                        txtCard.Focus();
                        lblCard.Visible = false;
                    }
                }
                else
                {
                    // No matching bill clears the card label and the card panel, and the amounts
                    // are refilled from the remaining balance.
                    lblCard.Text = "";
                    Reset("cc");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("POS_Payment", "GetBillInfo", ex.Message, ex);
            }
        }
        private void GetPatientCCInfo()
        {
            try
            {
                // Saved cards are not offered for charge-account payments or returns, and the
                // patient ID must be numeric and not "0".
                if (IsChargeAccPayment) return;
                if (IsReturnedTransaction) return;
                if (ClsGeneral.IsNumeric(CurrentPatientID) && CurrentPatientID != "" && CurrentPatientID != "0")
                {
                    // Only cards flagged CCShowOnPOS are read, and the newest one by created date
                    // is used.
                    DataTable dtCC = DB.GetData("Select CreditCard,ExpMonth,ExpYear,CvvNo,Address,Zip from RX_PatientCC where PatientID='" + CurrentPatientID + "' and ISNULL(CCShowOnPOS,0)=1 order by createddate desc");
                    if (dtCC.Rows.Count > 0)
                    {
                        CCNo = ClsGeneral.DecodePassword(dtCC.Rows[0]["CreditCard"].ToString().Trim());
                        CVVNo = ClsGeneral.DecodePassword(dtCC.Rows[0]["CvvNo"].ToString().Trim());
                        // The expiry is the decoded month text followed by the decoded year text,
                        // in the MMyy order the swipe parser also produces.
                        EXPDate = ClsGeneral.DecodePassword(dtCC.Rows[0]["ExpMonth"].ToString().Trim()) + ClsGeneral.DecodePassword(dtCC.Rows[0]["ExpYear"].ToString().Trim());
                        txtCard.Text = CCNo;
                        txtCVV.Text = CVVNo;
                        txtExpDate.Text = EXPDate;
                        // Manual entry is switched on only when a saved card number was actually
                        // decoded.
                        if (CCNo.Trim() != "") chkMannual.Checked = true;
                        else chkMannual.Checked = false;
                        txtCCStreet.Text = dtCC.Rows[0]["Address"].ToString().Trim();
                        txtCCZip.Text = dtCC.Rows[0]["Zip"].ToString().Trim();
                        // Gateways "1" and "2" get the same 15-character street and 5-character
                        // zip limits as Load applies.
                        if (GlobalData.GlobalVariables.PaymentGatway == "1" || GlobalData.GlobalVariables.PaymentGatway == "2")
                        {
                            try
                            {
                                if (txtCCStreet.Text.Trim().Length > 15) txtCCStreet.Text = txtCCStreet.Text.Substring(0, 15);
                                if (txtCCZip.Text.Trim().Length > 5) txtCCZip.Text = txtCCZip.Text.Substring(0, 5);
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Every type clears the swipe data and unchecks manual entry. Only the named tender's
        /// fields are then cleared, and an unknown type skips that step.
        /// </summary>
        private void Reset(string type)
        {
            try
            {
                TrackData = "";
                chkMannual.Checked = false;
                switch (type)
                {
                    case "cc":
                        txtCVV.Text = "";
                        txtCard.Text = "";
                        chkForced.Checked = false;
                        txtCCName.Text = "";
                        txtCCAmt.Text = "0.00";
                        txtCCStreet.Text = "";
                        txtCCZip.Text = "";
                        txtCCStreet.Text = "";
                        txtExpDate.Text = "";
                        txtCCPhone.Text = "";
                        txtCCEmail.Text = "";
                        lblCard.Text = "";
                        lblCard.Visible = false;
                        txtissuer.Text = "";
                        txtCard.Focus();
                        txtCard.Select();
                        break;
                    case "Cheque":
                        txtCheckAmount.Text = "0";
                        txtCheckNo.Text = "";
                        txtBank.Text = "";
                        txtChkCustomerName.Text = "";
                        txtLicense.Text = "";
                        txtChkPh.Text = "";
                        txtRouting.Text = "";
                        txtChkAccount.Text = "";
                        break;
                    case "ChargeAccount":
                        txtChargeAccAmt.Text = "";
                        break;
                    case "Cash":
                        txtCashAmount.Text = "0";
                        break;
                    case "Terminal2":
                        txtCashAmount.Text = "0";
                        break;
                    case "PBT":
                        txtCashAmount.Text = "0";
                        break;
                }
                // After clearing, every amount box is refilled from the balance, so the cash
                // types' "0" never stays. For example, a label of "$ 12.5" with Balance at 0 gives
                // Balance 12.5 and "12.50" in each box.
                if (Balance > 0)
                {
                    txtCCAmt.Text = string.Format("{0:0.00}", Balance);
                    txtCashAmount.Text = string.Format("{0:0.00}", Balance);
                    txtCheckAmount.Text = string.Format("{0:0.00}", Balance);
                    txtChargeAccAmt.Text = string.Format("{0:0.00}", Balance);
                }
                else
                {
                    // Text in the remaining-amount label that is not numeric throws here, and the
                    // empty catch leaves the boxes partly refilled.
                    Balance = Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim());
                    txtCCAmt.Text = string.Format("{0:0.00}", Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()));
                    txtCashAmount.Text = string.Format("{0:0.00}", Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()));
                    txtCheckAmount.Text = string.Format("{0:0.00}", Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()));
                    txtChargeAccAmt.Text = string.Format("{0:0.00}", Convert.ToDecimal(lblRemaining.Text.Replace("$", "").Trim()));
                }
            }
            catch { }
        }
        private bool LoadDevice()
        {
            // Attaches the swipe parser to the card box. The method has no other work and always
            // returns true.
            txtCard.KeyPress += new KeyPressEventHandler(txtCard_KeyPress);
            return true;
        }
        private void UPED_CardSwipe()
        {
            // Does nothing during a locked transaction or while a swipe is already being handled.
            // The lock is released in finally, so it only guards re-entry during this call.
            if (locktransaction) return;
            if (iscardswipelocked) return;
            iscardswipelocked = true;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                txtCard.Focus();
                txtCard.Select();
            }
            catch { }
            finally
            {
                iscardswipelocked = false;
            }
        }
        private void UPED_Cancel()
        {
        }
        private void UPED_Err()
        {
            SetCardAgain("cash");
        }
        private void txtCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swipes are parsed only when the payment gateway setting is "0"; with any other
            // gateway the keystrokes stay plain text.
            if (GlobalData.GlobalVariables.PaymentGatway == "0")
            {
                if (config == null) config = new Config("", GlobalData.GlobalVariables.UserRID.ToString());
                objissuer = "";
                try
                {
                    // A '%' marks a swipe that begins with track 1, so two '?' sentinels are
                    // expected before the data is complete.
                    if (e.KeyChar == '%')
                    {
                        Tracks = 2;
                    }
                    if (e.KeyChar == '?')
                    {
                        QuestCount++;
                    }
                    // Setting e.Handled keeps the final '?' out of the box, so the text passed to
                    // GetParseData ends with the last data character. A two-track swipe is parsed
                    // on its second '?', and a track-2-only swipe on its first.
                    if (Tracks == 2 & QuestCount == 2)
                    {
                        e.Handled = true;
                        GetParseData(txtissuer.Text);
                    }
                    if (Tracks != 2 & QuestCount == 1)
                    {
                        e.Handled = true;
                        GetParseData(txtissuer.Text);
                    }
                }
                catch
                {
                    // Any parsing error resets both counters, so the next swipe starts counting
                    // afresh.
                    Tracks = 0;
                    QuestCount = 0;
                    Validation.v.MsgBox("Bad Swipe or Bad Card\r\nPlease Try to Swipe another card");
                    return;
                }
                finally
                {
                    // Runs after every keystroke, including failed parses, so objissuer always
                    // mirrors the issuer box.
                    objissuer = txtissuer.Text;
                }
            }
        }
        public void GetParseData(string issuer)
        {
            // An empty card box is ignored, and nothing is parsed or reset.
            if (txtCard.Text != "")
            {
                string swipeData = "";
                string expDate = "";
                string cardHolder = "";
                string cardNumber = "";
                string track1 = "";
                string track2 = "";
                int track1End = 48;
                int track2Start = 48;
                int swipeLength = 48;
                int nameStart = 48;
                int nameEnd = 48;
                int separatorIndex = 48;
                string expMonth = "";
                string expYear = "";

                swipeData = txtCard.Text.Trim();
                // Track 1 ends at the first '?', but only for a two-track swipe. Otherwise
                // track1End keeps its starting value, and track1 stays empty if Substring throws.
                if (Tracks == 2)
                {
                    track1End = swipeData.IndexOf("?");
                }
                // Without a ';', IndexOf gives -1, and the Substring below takes the whole text:
                // start 0 and length equal to the text length.
                track2Start = swipeData.IndexOf(";");
                swipeLength = swipeData.Length;
                try
                {
                    track1 = swipeData.Substring(0, track1End);
                }
                catch { }
                track2 = swipeData.Substring(track2Start + 1, swipeLength - track2Start - 1);
                // The holder name is read only when a ';' follows some track 1 text. It is the
                // text between the first two '^' marks, with the slash removed, so LAST/FIRST
                // becomes LASTFIRST.
                if (track2Start > 0)
                {
                    try
                    {
                        nameStart = track1.IndexOf("^") + 1;
                        nameEnd = track1.IndexOf("^", nameStart);
                        cardHolder = track1.Substring(nameStart, nameEnd - nameStart);
                        txtCCName.Text = cardHolder.Replace("/", "");
                    }
                    catch { }
                }
                if (track2.Length > 0)
                {
                    track2.Replace(";", "");
                    track2.Replace("?", "");
                    // When "=" is the first character, track 2 has no account number before the
                    // separator. The raw track 2 is put into the card box with an empty expiry,
                    // and the swipe counters are cleared for the next swipe.
                    if (track2.IndexOf("=") == 0)
                    {
                        cardNumber = track2;
                        TrackData = track2;
                        txtCard.Text = cardNumber;
                        txtExpDate.Text = expDate;
                        Tracks = 0;
                        QuestCount = 0;
                        return;
                    }
                    // The card number is everything before '='. The next four digits are year then
                    // month and are swapped to MMyy, so 2703 becomes 0327. With no '=' at all,
                    // Substring throws, and txtCard_KeyPress reports a bad swipe.
                    separatorIndex = track2.IndexOf("=");
                    cardNumber = track2.Substring(0, separatorIndex);
                    expDate = track2.Substring(separatorIndex + 1, 4);
                    expMonth = expDate.Substring(2, 2);
                    expYear = expDate.Substring(0, 2);
                    expDate = expMonth + expYear;
                    // The raw swipe text in the box is replaced by the bare card number, forced
                    // mode is unchecked, and focus moves off the card box.
                    txtCard.Text = "";
                    chkForced.Checked = false;
                    txtCard.Text = cardNumber;
                    txtExpDate.Text = expDate;
                    lblPayAmount.Focus();
                    txtissuer.Text = issuer;
                    // TrackData keeps the track 2 text, including the separator and what follows
                    // it, for later use. The counters are cleared so the next swipe starts fresh.
                    TrackData = track2;
                    Tracks = 0;
                    track1 = "";
                    track2 = "";
                    QuestCount = 0;
                }
            }
        }
    }
}
