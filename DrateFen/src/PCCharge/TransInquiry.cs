/*
 * Checks the user's access right when the form is built, then lets the user list card transactions
 * and reprint receipts for them. With PaymentGatway set to "1", Process fetches one of four
 * reports through MonetraUniterm, picked by the cmbTransactions index, and binds it to the grid;
 * signature rows get a decoded image column. Otherwise Process only checks the TroutD and card
 * number fields and resets the views. TransInquiry_Load shows the controls for the active gateway,
 * and the same setting picks the grid column names that btnReceiptReprint_Click reads from the
 * selected row. That handler passes them to GetBillCC to build a text receipt, which
 * PrintCCReceipt prints or previews.
 */
using DrateFen.BLL;
using DrateFen.BLL.POS;
using DrateFen.CardProcess;
using DrateFen.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using DrateFen.POS.PCCharge;
using GlobalData;

namespace DrateFen.PCCharge
{
    public partial class TransInquiry : Form
    {

        /// <summary>
        /// ReadResponse reassigns the data sets, tables and reader below on each call, so they hold
        /// only the most recently parsed response.
        /// </summary>
        Config config;
        DataSet myDS;
        DataTable TRANS_INQUIRY;
        DataSet myDS1;
        DataTable myTable;
        StringReader xmlSR;
        DataSet Ds2;
        DataTable dt2;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the focus Enter and Leave handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string from ClsGeneral.GetUserRights so code outside the form can read
        /// the level that was granted.
        /// </summary>
        public string Flag = "";

        public TransInquiry()
        {
            // Tag stores the bool so the code that creates the form can see whether access was
            // granted. On false, InitializeComponent is skipped, so none of the designer controls
            // are created.
            Tag = CheckUserRights();
            if ((bool)Tag == false)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Asks for right "202". Only "FullAccess" and "ReadOnly" pass; any other string, including
        /// an empty one, shows the message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("202");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            return true;
        }

        private void cmdProcess_Click(object sender, EventArgs e)
        {
            try
            {
                // Gateway "1" uses the report calls below. Any other value takes the field-based
                // path in ProcessInquiry.
                if (GlobalData.GlobalVariables.PaymentGatway == "1")
                {
                    var waitform = new WaitForm();

                    MonetraUniterm monetraUniterm = new MonetraUniterm();
                    string XML = "";
                    DataTable dt = new DataTable();

                    // The wait form is shown before the report call and is hidden and disposed in
                    // the inner finally, even if the call throws.
                    waitform.Show();
                    try
                    {
                    // The index follows the item order set in the designer: 0 unsettled, 1
                    // settled, 2 capture signature, 3 request signature. An index of -1 matches no
                    // branch and leaves dt as an empty table, which Load prevents by selecting
                    // item 0.
                    if (cmbTransactions.SelectedIndex == 0)
                    {
                        dt = monetraUniterm.CheckUnsettledTransactionReport(out XML);
                    }
                    else if (cmbTransactions.SelectedIndex == 1)
                    {
                        // Settled range runs from AddMonths(-3) to CurrentDate. AddMonths clamps
                        // the day, so a range ending on the 31st starts on the last valid day of
                        // that earlier month. The "/" in the format string is replaced by the
                        // current culture's date separator.
                        dt = monetraUniterm.CheckSettledTransactionReport(out XML, GlobalData.GlobalVariables.CurrentDate.AddMonths(-3).ToString("MM/dd/yyyy"), GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                    }
                    else if (cmbTransactions.SelectedIndex == 2)
                    {
                        // Signature images are asked for over the 15 days up to CurrentDate.
                        dt = monetraUniterm.GetSignatureImageDataTable(out XML, GlobalData.GlobalVariables.CurrentDate.AddDays(-15).ToString("MM/dd/yyyy"), GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                    }
                    else if (cmbTransactions.SelectedIndex == 3)
                    {
                        // Takes the first five characters of a generated integer ID as the request
                        // id. If that ID's string is shorter than five characters, Substring
                        // throws and the outer catch shows the exception message.
                        dt = monetraUniterm.ProcessRequestSignature(ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 5), GlobalData.GlobalVariables.PharmacyName.Trim(), out XML);
                    }
                    // The grid is bound before the null check, so a null result also clears the
                    // grid, and the XML text from the call is shown as the message.
                    dgvResponse.DataSource = dt;
                    if (dt == null)
                    {
                        Validation.v.MsgBox(XML);
                    }
                    else
                    {
                        // RowTemplate only applies to rows created later. After the later
                        // branches, the value left is 100 in the signature view and 30 in the
                        // others.
                        if (cmbTransactions.SelectedIndex == 2)
                        {
                            dgvResponse.RowTemplate.Height = 30;
                        }
                        else
                            dgvResponse.RowTemplate.Height = 100;

                        dgvResponse.Visible = true;
                        ClsGeneral.DgvSetting(dgvResponse, true, "", "Select");
                        dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        // Removes the "img" column added by an earlier signature run, so pressing
                        // Process again doesn't stack duplicate image columns. Any error here is
                        // swallowed.
                        try
                        {
                            if (dgvResponse.Columns["img"] != null)
                                dgvResponse.Columns.Remove("img");
                        }
                        catch { }

                        if (cmbTransactions.SelectedIndex == 2)
                        {
                            // The raw base64 column is hidden. Its text stays readable to the loop
                            // below.
                            if (dgvResponse.Columns["image"] != null)
                                dgvResponse.Columns["image"].Visible = false;

                            DataGridViewImageColumn NewSign = new DataGridViewImageColumn();
                            NewSign.Name = "img";
                            NewSign.HeaderText = "Signature";
                            NewSign.ImageLayout = DataGridViewImageCellLayout.Normal;
                            // Width 299 and row height 100 match the size Base64StringToBitmap
                            // scales every signature to.
                            NewSign.Width = 299;
                            dgvResponse.Columns.Add(NewSign);
                            dgvResponse.RowTemplate.Height = 100;
                            Bitmap noSignBitmap = Properties.Resources.noSign;
                            // The placeholder bitmap is cached in the shared image table only when
                            // that entry is still null, so an existing entry is kept.
                            if (ClsGeneral.AllImagesBitmap["noSign"] == null)
                            {
                                ClsGeneral.AllImagesBitmap["noSign"] = noSignBitmap;
                            }

                            for (int currentRow = 0; currentRow < dgvResponse.Rows.Count; currentRow++)
                            {
                                try
                                {
                                    try
                                    {
                                        // Blank or whitespace text gets the placeholder. A null
                                        // cell value throws on ToString and is caught below, which
                                        // also sets the placeholder. A malformed base64 string
                                        // makes Base64StringToBitmap return null, so that cell is
                                        // set to null rather than the placeholder.
                                        if (dgvResponse.Rows[currentRow].Cells["image"].Value.ToString().Trim() != "")
                                        {
                                            dgvResponse.Rows[currentRow].Cells["img"].Value = Base64StringToBitmap(dgvResponse.Rows[currentRow].Cells["image"].Value.ToString());
                                        }
                                        else
                                        {
                                            dgvResponse.Rows[currentRow].Cells["img"].Value = (Bitmap)ClsGeneral.AllImagesBitmap["noSign"];
                                        }
                                    }
                                    catch
                                    {
                                        dgvResponse.Rows[currentRow].Cells["img"].Value = (Bitmap)ClsGeneral.AllImagesBitmap["noSign"];
                                    }
                                }
                                catch { }
                            }
                        }
                        else
                            dgvResponse.RowTemplate.Height = 30;
                    }
                    }
                    finally
                    {
                        waitform.Hide();
                        waitform.Dispose();
                    }
                }
                else
                {
                    ProcessInquiry();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs after success or error so that Enter, bound through AcceptButton, can run
                // the inquiry again at once.
                btnProcess.Focus();
                btnProcess.Select();
            }
        }

        /// <summary>
        /// Decodes the base64 text, loads an image from the bytes and copies it into a new 299 x
        /// 100 bitmap. The copy is stretched to that size without keeping its aspect ratio. Any
        /// decode or image-format failure returns null instead of throwing.
        /// </summary>
        public static Bitmap Base64StringToBitmap(string base64String)
        {
            try
            {
                byte[] byteBuffer = Convert.FromBase64String(base64String);

                MemoryStream memoryStream = new MemoryStream(byteBuffer);

                Bitmap bmpReturn = new Bitmap((Bitmap)Bitmap.FromStream((memoryStream)), new Size(299, 100));

                return bmpReturn;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Needs at least one of TroutD or card number to hold non-blank text. Otherwise it warns
        /// and puts focus back on TroutD. On valid input it shows the empty grid and hides and
        /// clears the raw-text box.
        /// </summary>
        private void ProcessInquiry()
        {
            if (txtTroutD.Text.Trim() == "" && txtCardNumber.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid TroutD or Card Number");
                txtTroutD.Focus();
                txtTroutD.Select();
            }
            else
            {
                config = new Config("", GlobalData.GlobalVariables.UserRID.ToString());
                rtbResponse.Visible = false;
                dgvResponse.Visible = true;
                dgvResponse.DataSource = null;
                rtbResponse.Text = "";
            }
        }
        /// <summary>
        /// Holds the last response after ReadResponse has stripped its line breaks and tabs.
        /// </summary>
        string xml = "";
        /// <summary>
        /// Printer name, filled from GlobalVariables.POSPrinter on the first reprint and then kept
        /// for the life of the form.
        /// </summary>
        string thermalprinter = "";
        /// <summary>
        /// Parses the same XML string three times, each into a data set with a predeclared table.
        /// IgnoreSchema reads data only into the existing tables and columns and discards the rest,
        /// so each pass picks out one record shape. If no pass gives usable rows, or any step
        /// throws, the unmodified response is shown in the text box instead of the grid.
        /// </summary>
        private void ReadResponse(string NewXml)
        {
            try
            {
                dgvResponse.DataSource = null;
                xml = "";
                // Carriage returns, line feeds and tabs are removed before parsing, so whitespace
                // between elements doesn't become cell text.
                xml = NewXml.Replace("\r", "").Replace("\n", "").Replace("\t", "");
                myDS = new DataSet();
                TRANS_INQUIRY = new DataTable("TRANS_INQUIRY");
                TRANS_INQUIRY.Columns.Add("RECORD_COUNT", typeof(string));
                myDS.Tables.Add(TRANS_INQUIRY);

                xmlSR = new StringReader(xml);
                myDS.ReadXml(xmlSR, System.Data.XmlReadMode.IgnoreSchema);

                Ds2 = new DataSet();
                dt2 = new DataTable("XML_REQUEST");
                dt2.Columns.Add("USER_ID", typeof(string));
                dt2.Columns.Add("TROUTD", typeof(string));
                dt2.Columns.Add("RESULT", typeof(string));
                dt2.Columns.Add("AUTH_CODE", typeof(string));
                dt2.Columns.Add("REFERENCE", typeof(string));
                dt2.Columns.Add("INTRN_SEQ_NUM", typeof(string));
                Ds2.Tables.Add(dt2);
                xmlSR = new StringReader(xml);
                Ds2.ReadXml(xmlSR, System.Data.XmlReadMode.IgnoreSchema);

                myDS1 = new DataSet();
                myTable = new DataTable("TRANS_RECORD");
                myTable.Columns.Add("ActionType", typeof(string));
                myTable.Columns.Add("TABLE", typeof(string));
                myTable.Columns.Add("Number", typeof(string));
                myTable.Columns.Add("Ticket", typeof(string));
                myTable.Columns.Add("Date", typeof(string));
                myTable.Columns.Add("Time", typeof(string));
                myTable.Columns.Add("Station", typeof(string));
                myTable.Columns.Add("Processor", typeof(string));
                myTable.Columns.Add("MERCH_NUM", typeof(string));
                myTable.Columns.Add("Issuer", typeof(string));
                myTable.Columns.Add("Member", typeof(string));
                myTable.Columns.Add("ExpDate", typeof(string));
                myTable.Columns.Add("Action", typeof(string));
                myTable.Columns.Add("Manual", typeof(string));
                myTable.Columns.Add("Amount", typeof(string));
                myTable.Columns.Add("Ref", typeof(string));
                myTable.Columns.Add("Result", typeof(string));
                myTable.Columns.Add("Auth", typeof(string));
                myTable.Columns.Add("Result_Ref", typeof(string));
                myTable.Columns.Add("Result_Add", typeof(string));
                myTable.Columns.Add("Response", typeof(string));
                myTable.Columns.Add("Tax_Amount", typeof(string));
                myTable.Columns.Add("Total_Auth", typeof(string));
                myTable.Columns.Add("TranID", typeof(string));
                myTable.Columns.Add("ValCode", typeof(string));
                myTable.Columns.Add("MSI", typeof(string));
                myTable.Columns.Add("PEM", typeof(string));
                myTable.Columns.Add("Trans_Indicator", typeof(string));
                myTable.Columns.Add("ReqACI", typeof(string));
                myTable.Columns.Add("RetACI", typeof(string));
                myTable.Columns.Add("RespCode", typeof(string));
                myTable.Columns.Add("DownGrade", typeof(string));
                myTable.Columns.Add("TransDate", typeof(string));
                myTable.Columns.Add("TransTime", typeof(string));
                myTable.Columns.Add("Card", typeof(string));
                myTable.Columns.Add("PeriodicPayment", typeof(string));
                myTable.Columns.Add("BatchNumber", typeof(string));
                myTable.Columns.Add("BType", typeof(string));
                myTable.Columns.Add("AuthSource", typeof(string));
                myTable.Columns.Add("Selected", typeof(string));
                myTable.Columns.Add("Commercial_Card", typeof(string));
                myTable.Columns.Add("Offline", typeof(string));
                myTable.Columns.Add("Status", typeof(string));
                myTable.Columns.Add("TroutD", typeof(string));
                myTable.Columns.Add("CardPresent", typeof(string));
                myTable.Columns.Add("CardholderID", typeof(string));
                myTable.Columns.Add("AccountDataSrc", typeof(string));
                myTable.Columns.Add("Business_Type", typeof(string));
                myTable.Columns.Add("BillPay", typeof(string));
                myTable.Columns.Add("POSData", typeof(string));
                myTable.Columns.Add("CardLevelResults", typeof(string));
                myTable.Columns.Add("DataElement22", typeof(string));
                myTable.Columns.Add("FSA_Flag", typeof(string));
                myDS1.Tables.Add(myTable);
                xmlSR = new StringReader(xml);
                myDS1.ReadXml(xmlSR, System.Data.XmlReadMode.IgnoreSchema);

                // TRANS_INQUIRY is the only table in myDS, so Tables[0] is it and column 0 is
                // RECORD_COUNT. A count above zero binds the TRANS_RECORD rows with each
                // ActionType cell set to "Void", which the grid then treats as the clickable void
                // cell. A count of zero or less reports no transactions and returns. An empty or
                // non-numeric count makes Convert.ToInt64 throw, which sends the raw text to the
                // box.
                if (myDS.Tables.Count > 0)
                {
                    if (myDS.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt64(myDS.Tables[0].Rows[0][0]) > 0)
                        {
                            if (myDS1.Tables.Count > 0)
                            {
                                foreach (DataRow dr in myDS1.Tables[0].Rows)
                                {
                                    dr["ActionType"] = "Void";
                                }
                                dgvResponse.DataSource = myDS1.Tables[0];
                                dgvsetting();
                                return;
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("No Transaction found..!!");
                            return;
                        }
                    }
                }
                // Reached when TRANS_INQUIRY has no rows. XML_REQUEST rows are bound instead.
                if (Ds2.Tables.Count > 0)
                {
                    if (Ds2.Tables[0].Rows.Count > 0)
                    {
                        dgvResponse.DataSource = Ds2.Tables[0];
                        dgvsetting();
                        return;
                    }
                }
                if (dgvResponse.DataSource == null)
                {
                    rtbResponse.Visible = true;
                    dgvResponse.Visible = false;
                    dgvResponse.DataSource = null;
                    rtbResponse.Text = NewXml;
                }
            }
            catch
            {
                rtbResponse.Visible = true;
                dgvResponse.Visible = false;
                dgvResponse.DataSource = null;
                rtbResponse.Text = NewXml;
            }
        }

        /// <summary>
        /// Expects a "Select" column to exist after ClsGeneral.DgvSetting. If it is missing, the
        /// column indexer returns null, and the NullReferenceException is logged and shown.
        /// ActionType, when present, is drawn white on red as the cell that starts a void.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvResponse, true, "", "Select");
                dgvResponse.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvResponse.Columns["Select"].HeaderText = "";
                dgvResponse.Columns["Select"].Width = 30;
                if (dgvResponse.Columns["ActionType"] != null)
                {
                    dgvResponse.Columns["ActionType"].Width = 150;
                    dgvResponse.Columns["ActionType"].HeaderText = "Action";
                    dgvResponse.Columns["ActionType"].DefaultCellStyle.BackColor = Color.Red;
                    dgvResponse.Columns["ActionType"].DefaultCellStyle.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("TransInquiry", "dgvsetting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Looks the sender up by Name across all nested controls and restyles the first match. If
        /// two controls share a name, that match may not be the sender.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// A click on the header row (index -1) is ignored. Any click on a data row clears "Select"
        /// on every row and checks only the clicked one, so the reprint loop sees at most one
        /// selected row after a click.
        /// </summary>
        private void dgvResponse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow Dr in dgvResponse.Rows)
                    {
                        dgvResponse.Rows[Dr.Index].Cells["Select"].Value = false;
                        dgvResponse.Rows[Dr.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    dgvResponse.Rows[e.RowIndex].Cells["select"].Value = true;
                    dgvResponse.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                    // Only clicks in the ActionType column go on to the void prompts, and two
                    // separate Yes answers are needed. If the row has no TroutD cell, the lookup
                    // throws and the empty catch ends the handler.
                    if (dgvResponse.Columns[e.ColumnIndex].Name.ToString().Trim().ToLower() == "actiontype")
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Do you want to void the transaction with Trouid ='" + dgvResponse.Rows[e.RowIndex].Cells["TroutD"].Value.ToString() + "' .. ?\r\n\r\nDo yow want to continue..?") == DialogResult.Yes)
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Warning..!!\r\n\r\nThis would void the transaction only in PCCharge s/w.\r\nNothing will be voided in drateFen\r\n\r\n Do you want to continue..?") == DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                POS_Payment payment = new POS_Payment();
                                string sRetText = "";
                                this.Cursor = Cursors.Arrow;
                                if (sRetText != "Nill")
                                {
                                    Validation.v.MsgBox(sRetText);

                                    if (sRetText == "VOIDED")
                                    {
                                        ProcessInquiry();
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch { }
            finally
            {
                // Puts the cursor back whatever happened above, including exceptions swallowed by
                // the empty catch.
                this.Cursor = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Also reached by Escape, because btnClear is the form's CancelButton and has DialogResult
        /// Cancel.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TransInquiry_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Pos;
            // The grid is read-only and has no add or delete row, so the only edits are the
            // "Select" values set in code.
            dgvResponse.AllowUserToAddRows = false;
            dgvResponse.AllowUserToDeleteRows = false;
            dgvResponse.ReadOnly = true;
            dgvResponse.RowHeadersVisible = false;
            // Selecting item 0 in both combo boxes gives cmdProcess_Click a valid report index
            // from the start.
            cboCardType.SelectedIndex = 0;
            cmbTransactions.SelectedIndex = 0;
            // Gateway "1" hides the TroutD, card and type inputs and moves the report picker into
            // the row where the card fields sat (x 205 and 312, y 37 and 33). Any other value
            // shows the inputs and hides the picker and the terminal button.
            if (GlobalData.GlobalVariables.PaymentGatway == "1")
            {
                btnTerminal.Visible = true;

                Label2.Visible = false;
                txtTroutD.Visible = false;

                label3.Visible = false;
                txtCardNumber.Visible = false;

                lblType.Visible = false;
                cboCardType.Visible = false;


                lblTrans.Visible = true;
                cmbTransactions.Visible = true;
                lblTrans.Location = new Point(205, 37);
                cmbTransactions.Location = new Point(312, 33);
            }
            else
            {
                btnTerminal.Visible = false;

                Label2.Visible = true;
                txtTroutD.Visible = true;

                label3.Visible = true;
                txtCardNumber.Visible = true;

                lblType.Visible = true;
                cboCardType.Visible = true;

                lblTrans.Visible = false;
                cmbTransactions.Visible = false;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnProcess_Enter(object sender, EventArgs e)
        {
            btnProcess_MouseEnter(sender, e);
        }

        private void btnProcess_Leave(object sender, EventArgs e)
        {
            btnProcess_MouseLeave(sender, e);
        }

        private void btnProcess_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving re-applies the normal style that matches the button's current Enabled state.
        /// </summary>
        private void btnProcess_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Column names depend on the gateway: "account", "ttid", "type", "cardholdername",
        /// "amount" and "timestamp" for gateway "1", and the TRANS_RECORD names otherwise. A "$" is
        /// removed from the amount so GetBillCC can parse it. The gateway "1" path passes an empty
        /// time, so the receipt prints no time line.
        /// </summary>
        private void btnReceiptReprint_Click(object sender, EventArgs e)
        {
            if (thermalprinter == "")
            {
                thermalprinter = GlobalData.GlobalVariables.POSPrinter;
            }
            foreach (DataGridViewRow dr in dgvResponse.Rows)
            {
                if (Convert.ToBoolean(dgvResponse.Rows[dr.Index].Cells["Select"].FormattedValue))
                {
                    string account = "";
                    string TroutD = "";
                    string type = "";
                    string nameoncard = "";
                    string amount = "";
                    string date = "";
                    string time = "";

                    if (GlobalData.GlobalVariables.PaymentGatway == "1")
                    {
                        account = dgvResponse.Rows[dr.Index].Cells["account"].Value.ToString().Trim();
                        TroutD = dgvResponse.Rows[dr.Index].Cells["ttid"].Value.ToString().Trim();
                        type = dgvResponse.Rows[dr.Index].Cells["type"].Value.ToString().Trim();
                        nameoncard = dgvResponse.Rows[dr.Index].Cells["cardholdername"].Value.ToString().Trim();
                        amount = dgvResponse.Rows[dr.Index].Cells["amount"].Value.ToString().Replace("$", "").Trim();
                        date = dgvResponse.Rows[dr.Index].Cells["timestamp"].Value.ToString().Trim();
                        time = "";
                    }

                    else
                    {
                        account = dgvResponse.Rows[dr.Index].Cells["Card"].Value.ToString().Trim();
                        TroutD = dgvResponse.Rows[dr.Index].Cells["TroutD"].Value.ToString().Trim();
                        type = dgvResponse.Rows[dr.Index].Cells["Action"].Value.ToString().Trim();
                        nameoncard = dgvResponse.Rows[dr.Index].Cells["CardholderID"].Value.ToString().Trim();
                        amount = dgvResponse.Rows[dr.Index].Cells["Amount"].Value.ToString().Replace("$", "").Trim();
                        date = dgvResponse.Rows[dr.Index].Cells["Date"].Value.ToString().Trim();
                        time = dgvResponse.Rows[dr.Index].Cells["Time"].Value.ToString().Trim();
                    }

                    string str = GetBillCC(date, time, account, TroutD, type, nameoncard, amount);
                    // CCRecPrintNo sets the number of copies; "2" prints twice and "0" prints
                    // nothing. An empty setting prints one copy. A non-numeric value makes
                    // Convert.ToInt32 throw, and this handler doesn't catch it.
                    if (GlobalData.GlobalVariables.CCRecPrintNo != "")
                    {
                        for (int i = 0; i < Convert.ToInt32(GlobalData.GlobalVariables.CCRecPrintNo); i++)
                        {
                            if (str != "")
                                PrintCCReceipt(str, thermalprinter);
                        }
                    }
                    else
                    {
                        if (str != "")
                            PrintCCReceipt(str, thermalprinter);
                    }
                }
            }
        }

        /// <summary>
        /// Only a 10-character string gets dashes. "5551234567" becomes "555-1234567" after the
        /// first insert and "555-123-4567" after the second, which lands after the shifted seventh
        /// character. Other lengths come back unchanged.
        /// </summary>
        public string PhoneString(string phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }

            return phoneNo;
        }

        public string GetBillCC(string Date, string Time, string cc, string TroutID, string Type, string CardHolderName, string Amount)
        {
            try
            {

                POSParent parentImporter = new POSParent();
                // Reads pharmacy rows with the state code from rx_master through a left join, so a
                // missing state becomes an empty string. Only the first row is used.
                DataTable pharma = DB.GetData("select RX_Pharmacy.Name, RX_Pharmacy.Address,RX_Pharmacy.City,isnull(m1.Code,'') State, RX_Pharmacy.Zip,RX_Pharmacy.Phone from   RX_Pharmacy left join rx_master m1 on m1.recordid = RX_Pharmacy.State");
                // Anything longer than four characters is masked to its last four;
                // "4111111111111111" becomes "XXXXXXXX1111". Four characters or fewer are printed
                // as given.
                if (cc.Length > 4)
                {
                    cc = "XXXXXXXX" + cc.Substring(cc.Length - 4);
                }
                // A type of "1" prints as "Credit Card". Any other type text is printed unchanged.
                if (Type.Trim() == "1")
                    Type = "Credit Card";

                if (Time.Trim() != "")
                    Time = "   Time : " + Time;

                // With no pharmacy row, it returns "" and the callers print nothing.
                if (pharma.Rows.Count > 0)
                {
                    // "12.5" becomes "12.50". A non-numeric amount makes decimal.Parse throw,
                    // which is caught below: the message is shown and "" is returned. The parse
                    // follows the current culture.
                    string Amt = string.Format("{0:0.00}", decimal.Parse(Amount.ToString().Trim()));
                    // PadLeft right-aligns each header line within 30 characters, or 23 for the
                    // city before state and zip. Longer values are not cut. The amount is printed
                    // twice, as Amount and as Total.
                    string str =
                                  "\r\n"
                        + pharma.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n"
                        + pharma.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n"
                        + pharma.Rows[0]["City"].ToString().PadLeft(23) + " " + pharma.Rows[0]["State"].ToString() + " " + pharma.Rows[0]["Zip"].ToString() + "\r\n"
                        + PhoneString(pharma.Rows[0]["Phone"].ToString()).PadLeft(30) + "\r\n"
                        + "\r\n"
                        + "\r\n"
                    + "    Date    : " + Date
                    + Time
                    + "\r\n" + "   TroutID : " + TroutID
                    + "\r\n" + "  .................................................................\r\n"
                    + "\r\n"
                    + "\t         " + Type
                    + "\r\n" + "  .................................................................\r\n"
                    + "\r\n"
                    + "   Card No : " + cc
                    + "\r\n"
                    + "\r\n"
                    + "   Amount\t\t $ " + Amt
                    + "\r\n" + "  .................................................................\r\n"
                    + "   Total\t\t $ " + Amt
                    + "\r\n" + "  .................................................................\r\n"
                    + "\r\n"
                    + "\r\n"
                    + "         Sign : .........................................\r\n"
                    + "\r\n\t        "
                    + CardHolderName;

                    return str;
                }
                return "";
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                return "";
            }
        }

        /// <summary>
        /// Does nothing when the printer name or the text is blank. The whole receipt is drawn
        /// once, centred line by line, inside the default printable area. HasMorePages is never
        /// set, so text beyond one page is clipped.
        /// </summary>
        public void PrintCCReceipt(string str, string PrinterName)
        {
            if (PrinterName.Trim() == "")
                return;
            if (str.Trim() == "")
                return;

            string fontname = "Times New Roman";
            int size = 10;
            var doc = new PrintDocument();
            var format = new StringFormat
            {
                Alignment = StringAlignment.Center,
            };
            doc.PrintPage += (sender1, e1) =>
            {
                e1.Graphics.DrawString(str, new Font(fontname, Convert.ToSingle(size), FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(0, 0, doc.DefaultPageSettings.PrintableArea.Width, doc.DefaultPageSettings.PrintableArea.Height));

            };

            // The name "printpreview" opens a preview dialog instead of printing. If the preview
            // throws, the code falls through and tries to print to a printer with that name.
            if (PrinterName.Trim() == "printpreview")
            {
                try
                {
                    PrintPreviewDialog ppd = new PrintPreviewDialog();
                    ppd.Height = 650;
                    ppd.Width = 50;
                    ppd.Document = doc;
                    ppd.PrintPreviewControl.Zoom = 1.00D;
                    ppd.ShowDialog();
                    doc.Dispose();
                    return;
                }
                catch { }

            }
            doc.PrinterSettings.PrinterName = PrinterName;
            try
            {
                // Printing errors, such as an unknown printer name, are shown as a message and not
                // rethrown.
                doc.Print();
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
            }
        }

        private void btnTerminal_Click(object sender, EventArgs e)
        {
            // Hands a fixed web address to Process.Start to open the virtual terminal.
            System.Diagnostics.Process.Start("https://vt.transafe.com");
        }
    }
}
