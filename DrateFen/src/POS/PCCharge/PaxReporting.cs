/*
 * Asks a PAX card terminal, through the POSLink library, for one report and spreads the reply
 * across four tab pages. The constructor checks the user's rights first and builds the controls
 * only when the check passes. On Process, the click handler loads the terminal's connection
 * settings from the database and builds a ReportRequest from the filter boxes. It then starts a
 * second STA thread that shows the shared wait form as a modal dialog, and calls ProcessTrans on
 * the UI thread. The static flag iThreadRunFlag is the handshake between the two threads: the
 * handler waits for run to set it, closes the wait form, and only then copies the results into the
 * response boxes.
 */
using DrateFen.BLL;
using HLSCustomControl;
using POSLink;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    public partial class PaxReporting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array shared by the focus handlers; it holds the result of the latest
        /// Controls.Find for the sender's name.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// One wait form per screen instance; a closed dialog is not disposed, so later clicks reuse
        /// it.
        /// </summary>
        WaitForm waitform_sample1 = new WaitForm();

        /// <summary>
        /// Rights string returned by GetUserRights for code "580". Only "FullAccess" and "ReadOnly"
        /// let the form build its controls.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Written by run on the wait thread and polled by the click handler on the UI thread.
        /// Volatile makes the poll see the write instead of a cached value. Because it is static,
        /// every PaxReporting instance shares it.
        /// </summary>
        private static volatile int iThreadRunFlag = 0;

        public PaxReporting()
        {
            try
            {
                // Tag keeps the rights result as a boxed bool so the creator can test it after
                // construction. When it is false, InitializeComponent is skipped and the form has
                // no controls.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    this.InitializeComponent();
                }
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaxReporting", "PaxReporting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("580");

                // Any other value, including an empty one, shows the message and returns false. A
                // thrown exception also ends in false after it is logged.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaxReporting", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        private void PaxReporting_Load(object sender, EventArgs e)
        {
            // In the click handler, index 0 of the card, EDC and payment boxes means "no filter".
            // Index 0 of the command box is the first report type, so a report type is always
            // chosen.
            RT_CB_TransType.SelectedIndex = 0;
            RT_CB_EDCType.SelectedIndex = 0;
            RT_CB_CardType.SelectedIndex = 0;
            RT_CB_PaymentType.SelectedIndex = 0;

            
        }

        #region Actionless control

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested containers too, because of the true argument, and acts only on the
            // first control with the sender's name. Enter sets the highlight colour and Leave
            // restores the normal one.
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #region Process Button Event
        /// <summary>
        /// Keyboard focus is routed to the mouse handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void cmdProcess_Enter(object sender, EventArgs e)
        {
            cmdProcess_MouseEnter(sender, e);
        }
        private void cmdProcess_Leave(object sender, EventArgs e)
        {
            cmdProcess_MouseLeave(sender, e);
        }
        private void cmdProcess_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void cmdProcess_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the button's look to match its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }

        #endregion
        /// <summary>
        /// button1 is also the form's CancelButton, so pressing Esc ends up here as well.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        private void RT_BN_STP_Click(object sender, EventArgs e)
        {
            try
            {
                // Hidden so earlier results don't stay on screen during a run. It becomes visible
                // again only when a response with a non-null ResultCode arrives.
                GB_Report_Response.Visible = false;
                PosLink PaxPoslink = new PosLink();
                ReportRequest reportRequest;

                try
                {
                    DataTable dt = new DataTable();
                    // Only the first row for processortype 2 is used. If there are no rows or any
                    // step throws, the empty catch leaves PosLink with its own CommSetting.
                    // saveFile runs before the setting is assigned.
                    dt = DB.GetData("select PaxCommType,PaxTimeOut,PaxSerialPort,PaxBaudRate,PaxDestIP,PaxDestPort from PCChargeUser where processortype=2");

                    if (dt.Rows.Count > 0)
                    {
                        POSLink.CommSetting saveCommSettingCOM1 = new POSLink.CommSetting();
                        saveCommSettingCOM1.CommType = dt.Rows[0]["PaxCommType"].ToString().Trim();
                        saveCommSettingCOM1.TimeOut = dt.Rows[0]["PaxTimeOut"].ToString().Trim();
                        saveCommSettingCOM1.SerialPort = dt.Rows[0]["PaxSerialPort"].ToString().Trim();
                        saveCommSettingCOM1.DestIP = dt.Rows[0]["PaxDestIP"].ToString().Trim();
                        saveCommSettingCOM1.DestPort = dt.Rows[0]["PaxDestPort"].ToString().Trim();
                        saveCommSettingCOM1.BaudRate = dt.Rows[0]["PaxBaudRate"].ToString().Trim();
                        saveCommSettingCOM1.saveFile();

                        PaxPoslink.CommSetting = saveCommSettingCOM1;
                        
                    }
                }
                catch
                { }

                reportRequest = new ReportRequest();
                // With index 0 the property keeps its default. For the EDC box, index 0 is "ALL",
                // so choosing ALL sends no EDC type at all.
                if(RT_CB_CardType.SelectedIndex!=0)
                {
                    reportRequest.CardType = reportRequest.ParseCardType(RT_CB_CardType.Text);
                }
                if(RT_CB_EDCType.SelectedIndex!=0)
                {
                    reportRequest.EDCType = reportRequest.ParseEDCType(RT_CB_EDCType.Text);
                }
                if(RT_CB_PaymentType.SelectedIndex!=0)
                {
                    reportRequest.PaymentType = reportRequest.ParsePaymentType(RT_CB_PaymentType.Text);
                }
                reportRequest.TransType = reportRequest.ParseTransType(RT_CB_TransType.Text);
                // The text fields are copied exactly as typed, empty strings included.
                reportRequest.SAFIndicator = RT_TB_SAFIndicator.Text;
                reportRequest.RecordNum = RT_TB_RecordNum.Text;
                reportRequest.RefNum = RT_TB_RefNum.Text;
                reportRequest.AuthCode = RT_TB_AuthCode.Text;
                reportRequest.ECRRefNum = RT_TB_ECRRefNum.Text;



                // Reset before the thread starts, so the wait loop below can end only after this
                // click's thread has set the flag.
                iThreadRunFlag = 0;

                
                ThreadStart myThreadDelegate = new ThreadStart(run);

                
                Thread newThread = new Thread(myThreadDelegate);

                
                // The wait thread shows a WinForms dialog and must be STA. The bool result of
                // TrySetApartmentState is not checked.
                newThread.TrySetApartmentState(System.Threading.ApartmentState.STA);

                
                newThread.Start();
                // Spins until the new thread is running, then Sleep(1) gives it a time slice.
                while (newThread.IsAlive != true)
                {

                }
                Thread.Sleep(1);

                PaxPoslink.ReportRequest = reportRequest;
                ProcessTransResult ptr;
                // Blocks the UI thread until the terminal answers or times out. The wait dialog
                // keeps painting during this because it runs its own message loop on the other
                // thread.
                ptr = PaxPoslink.ProcessTrans();
                // Holds until run has set the flag, so Close is never sent before the dialog thread
                // got that far.
                while (true)
                {
                    if (iThreadRunFlag == 1)
                    {
                        break;
                    }
                }

                // A short pause so the dialog thread can reach ShowDialog before Close is sent.
                Thread.Sleep(100);

                // Closing the form ends its ShowDialog, enables the windows it disabled (Mono does
                // that on close only) and lets the wait thread finish. The Close runs on the wait
                // thread, which owns the form. Any error from Close is ignored.
                waitform_sample1.Invoke((MethodInvoker)(() => { try { waitform_sample1.Close(); } catch { } }));

                // Three outcomes are handled: OK, where the response fields are filled in;
                // TimeOut; and any other code, which shows ptr.Msg.
                if (ptr.Code == ProcessTransResultCode.OK)
                {

                    ReportResponse rg;

                    rg = PaxPoslink.ReportResponse;
                    // A response with a null ResultCode counts as missing. Each field is copied as
                    // a string with no parsing. Page1 holds transaction fields, Page2 the totals
                    // per EDC type, Page3 ExtData and TransTotal, and Page4 the totals per card
                    // brand.
                    if (rg != null && rg.ResultCode != null)
                    {
                        RS_TB_ResultCode.Text = rg.ResultCode;
                        RS_TB_ResultTxt.Text = rg.ResultTxt;
                        RS_TB_EDCType.Text = rg.EDCType;
                        RS_TB_TotalRecord.Text = rg.TotalRecord;
                        RS_TB_RecordNumber.Text = rg.RecordNumber;
                        RS_TB_PaymentType.Text = rg.PaymentType;
                        RS_TB_OrigPaymentType.Text = rg.OrigPaymentType;
                        RS_TB_HostTraceNum.Text = rg.HostTraceNum;
                        RS_TB_BatchNum.Text = rg.BatchNum;
                        RS_TB_AuthCode.Text = rg.AuthCode;
                        RS_TB_HostCode.Text = rg.HostCode;
                        RS_TB_HostResponse.Text = rg.HostResponse;
                        RS_TB_Message.Text = rg.Message;
                        RS_TB_ApprovAmount.Text = rg.ApprovedAmount;
                        RS_TB_RemainingBalance.Text = rg.RemainingBalance;
                        RS_TB_ExtraBalance.Text = rg.ExtraBalance;
                        RS_TB_BogusAccountNum.Text = rg.BogusAccountNum;
                        RS_TB_CardType.Text = rg.CardType;
                        RS_TB_CvResponse.Text = rg.CvResponse;
                        RS_TB_RefNum.Text = rg.RefNum;
                        RS_TB_ECRRefNum.Text = rg.ECRRefNum;
                        RS_TB_Timestamp.Text = rg.Timestamp;
                        RS_TB_ClerkID.Text = rg.ClerkID;
                        RS_TB_ShiftID.Text = rg.ShiftID;
                        RS_TB_ReportType.Text = rg.ReportType;
                        RS_TB_CreditCount.Text = rg.CreditCount;
                        RS_TB_CreditAmount.Text = rg.CreditAmount;
                        RS_TB_DebitCount.Text = rg.DebitCount;
                        RS_TB_DebitAmount.Text = rg.DebitAmount;
                        RS_TB_EBTCount.Text = rg.EBTCount;
                        RS_TB_EBTAmount.Text = rg.EBTAmount;
                        RS_TB_GiftCount.Text = rg.GiftCount;
                        RS_TB_GiftAmount.Text = rg.GiftAmount;
                        RS_TB_LoyaltyCount.Text = rg.LoyaltyCount;
                        RS_TB_LoyaltyAmount.Text = rg.LoyaltyAmount;
                        RS_TB_CashCount.Text = rg.CashCount;
                        RS_TB_CashAmount.Text = rg.CashAmount;
                        RS_TB_CHECKCount.Text = rg.CHECKCount;
                        RS_TB_CHECKAmount.Text = rg.CHECKAmount;
                        RS_TB_VisaCount.Text = rg.VisaCount;
                        RS_TB_VisaAmount.Text = rg.VisaAmount;
                        RS_TB_MasterCardCount.Text = rg.MasterCardCount;
                        RS_TB_MasterCardAmount.Text = rg.MasterCardAmount;
                        RS_TB_AMEXCount.Text = rg.AMEXCount;
                        RS_TB_AMEXAmount.Text = rg.AMEXAmount;
                        RS_TB_DinersCount.Text = rg.DinersCount;
                        RS_TB_DinersAmount.Text = rg.DinersAmount;
                        RS_TB_DiscoverCount.Text = rg.DiscoverCount;
                        RS_TB_DiscoverAmount.Text = rg.DiscoverAmount;
                        RS_TB_JCBCount.Text = rg.JCBCount;
                        RS_TB_JCBAmount.Text = rg.JCBAmount;
                        RS_TB_enRouteCount.Text = rg.enRouteCount;
                        RS_TB_enRouteAmount.Text = rg.enRouteAmount;
                        RS_TB_ExtendedCount.Text = rg.ExtendedCount;
                        RS_TB_ExtendedAmount.Text = rg.ExtendedAmount;
                        RS_TB_ExtData.Text = rg.ExtData;
                        RS_TB_TransTotal.Text = rg.TransTotal;
                        GB_Report_Response.Visible = true;

                    }
                    else
                    {
                        MessageBox.Show("Unknown error: rg.ReportResponse is null.");
                    }
                }
                else if (ptr.Code == ProcessTransResultCode.TimeOut)
                {
                    MessageBox.Show("Action Timeout.");
                }
                else
                {
                    MessageBox.Show(ptr.Msg, "Error Processing Manage", MessageBoxButtons.OK);
                }

                

                // Brings this form back to the front after the wait dialog is gone.
                this.Focus();
            }
            catch (Exception ex)
            {
                // The error path waits the same 100 ms and closes the wait form the same way as
                // the normal path. The outer try swallows a failing Invoke, for example when the
                // wait form has no window handle yet.
                Errorlog.WriteError("PaxReporting", "RT_BN_STP_Click", ex.Message, ex);
                Thread.Sleep(100);
                try { waitform_sample1.Invoke((MethodInvoker)(() => { try { waitform_sample1.Close(); } catch { } })); } catch { }
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                
            }
        }
        
        /// <summary>
        /// Body of the wait thread. It lives only as long as the wait dialog stays open.
        /// </summary>
        private void run()
        {
            try
            {

                // CheckForIllegalCrossThreadCalls is a static property of Control, so this
                // switches off the cross-thread check for every control in the process.
                CheckForIllegalCrossThreadCalls = false;

                // The flag has to be set before ShowDialog, which blocks until the form closes. If
                // it were set afterwards, the click handler's loop would never see it and would
                // never send Close.
                iThreadRunFlag = 1; //运行
                // If the form is disposed or already showing, the thread ends at once. The click
                // handler still sends its Close.
                if (!waitform_sample1.IsDisposed)
                {
                    if (!waitform_sample1.Visible)
                    {
                        // Blocks this thread in the dialog's own message loop until the Close sent
                        // through Invoke arrives.
                        waitform_sample1.ShowDialog(); //等待
                    }
                }

            }
            catch (ObjectDisposedException ex) { }
        }
    }
}
