/*
 * Sends management requests to a payment terminal through the POSLink library and shows the reply
 * in a WinForms dialog. The constructor checks the user's rights before building any controls, and
 * the form closes itself when they are missing. Load picks the first entry in each combo box and
 * makes sure the signature image folder exists. Run1 calls ProcessTrans on the shared PosLink
 * object, hides the wait form, and then either copies the ManageResponse into the result boxes or
 * shows a message for the result code.
 */
using System;
using System.Windows.Forms;
using System.IO;
using POSLink;
using DrateFen.BLL;

namespace DrateFen.POS.PCCharge
{
    public partial class ManagePaxRequest : Form
    {
        /// <summary>
        /// Run1 and the cancel button both use this one PosLink object, so CancelTrans acts on the
        /// request this form started.
        /// </summary>
        PosLink pg = new PosLink();
        ProcessTransResult result = new ProcessTransResult();
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string from CheckUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = string.Empty;
        WaitForm waitform_sample1 = new WaitForm();
        private System.ComponentModel.IContainer components = null;

        public ManagePaxRequest()
        {
            try
            {
                // Tag keeps the boolean outcome. When it is false, the form closes before
                // InitializeComponent runs, so none of its controls are ever created.
                this.Tag = CheckUserRights();
                if (!((bool)this.Tag))
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ManagePaxRequest", "ManagePaxRequest", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                // Any other rights value for code "581" shows the message and returns false. An
                // exception also returns false, so a failed lookup denies access.
                Flag = ClsGeneral.GetUserRights("581");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ManagePaxRequest", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Searches all nested controls for the sender's name and highlights only the first
            // match. Nothing happens when no match is found.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing to the button looks the same
        /// as pointing at it.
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
            // On leave, the button's style is restored according to whether it is currently
            // enabled.
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void threadTrans()
        {


        }

        private void Run1()
        {
            myDelegate1 Run1 = new myDelegate1(threadTrans);

            // ProcessTrans returns only once the terminal answers, times out or fails. The result
            // is kept in the field.
            result = this.pg.ProcessTrans();
            this.Invoke(Run1);
            waitform_sample1.Hide();

            if (result.Code == ProcessTransResultCode.OK)
            {
                ManageResponse mr = pg.ManageResponse;
                // A missing response or a null ResultCode is reported as an unknown error instead
                // of leaving the boxes blank.
                if (mr != null && mr.ResultCode != null)
                {
                    RS_TB_ResultCode.Text = mr.ResultCode;
                    RS_TB_ResultTxt.Text = mr.ResultTxt;
                    RS_TB_SN.Text = mr.SN;
                    RS_TB_ModelName.Text = mr.ModelName;
                    RS_TB_MacAddress.Text = mr.MacAddress;
                    RS_TB_OSVersion.Text = mr.OSVersion;
                    RS_TB_LinesPerScreen.Text = mr.LinesPerScreen;
                    RS_TB_CharsPerLine.Text = mr.CharsPerLine;
                    RS_TB_VarValue.Text = mr.VarValue;
                    RS_TB_ButtonNumber.Text = mr.ButtonNum;
                    RS_TB_SigFileName.Text = mr.SigFileName;
                    RS_TB_PINBLOCK.Text = mr.PinBlock;
                    RS_TB_KSN.Text = mr.KSN;
                    RS_TB_TRACK1.Text = mr.Track1Data;
                    RS_TB_TRACK2.Text = mr.Track2Data;
                    RS_TB_TRACK3.Text = mr.Track3Data;
                    RS_TB_PAN.Text = mr.PAN;
                    RS_TB_QRCODE.Text = mr.QRCode;
                    RS_TB_ENTRYMODE.Text = mr.EntryMode;
                    RS_TB_EXPIRYDATE.Text = mr.ExpiryDate;
                    RS_TB_TEXT.Text = mr.Text;
                    RS_TB_AuthResult.Text = mr.AuthorizationResult;
                    RS_TB_SIGNATUREFLAG.Text = mr.SignatureFlag;
                    RS_TB_EMVTLVDATA.Text = mr.EMVData;
                    RS_TB_EXTDATA.Text = mr.ExtData;
                    RS_TB_VarValue1.Text = mr.VarValue1;
                    RS_TB_VarValue2.Text = mr.VarValue2;
                    RS_TB_VarValue3.Text = mr.VarValue3;
                    RS_TB_VarValue4.Text = mr.VarValue4;

                    // The response group box is shown only after every field has been filled.
                    GB_Manage_Response.Visible = true;

                }
                else
                {
                    MessageBox.Show("Unknown error: mg.manageResponse is null.");
                }
            }
            else if (result.Code == ProcessTransResultCode.TimeOut)
            {
                // A timeout gets its own message. Any other non-OK code shows the library's Msg
                // text.
                MessageBox.Show("Action Timeout.");
            }
            else
            {
                MessageBox.Show(result.Msg, "Error Processing Manage", MessageBoxButtons.OK);
            }
            this.Focus();
            // RT_BN_STP is enabled again after every outcome, once focus is back on the form.
            RT_BN_STP.Enabled = true;
        }



        private void ManagePaxRequest_Load(object sender, EventArgs e)
        {
            // Setting index 0 needs each combo box to hold at least one item, or it throws.
            RT_CB_TransType.SelectedIndex = 0;
            RT_CB_EDCType.SelectedIndex = 0;
            RT_CB_TRANS.SelectedIndex = 0;
            string sign = GlobalData.GlobalVariables.EsignImagePath;
            // Creates the folder if it is missing, so the default signature path shown to the user
            // always exists.
            if (!Directory.Exists(sign))
            {
                Directory.CreateDirectory(sign);
            }

            RT_TB_SIGPATH.Text = sign;
        }

        private void RT_BN_CANCEL_Click(object sender, EventArgs e)
        {
            this.pg.CancelTrans();
        }
    }
}
