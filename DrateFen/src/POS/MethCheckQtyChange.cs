/*
 * Collects the buyer's identity, checks it, sends all of dtProduct's lines to
 * MethCheckRequest.SendMultipleInquiryRequest in one call, and parses the XML answer back into
 * those rows. The caller must set dtProduct before the form loads, and the rows need the columns
 * the code reads and writes (Qty, GramPerBox, ItemName, TotalGram, Result, AllowedQty,
 * RemainingQty, AgeLimit, Request, Response); a missing column throws when it is accessed.
 * Transmit can be pressed again after a failure or a change of Qty. After the form closes, the
 * caller reads dtProduct, dtPatient, pediatricInd and InquiryNo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DrateFen.BLL;

namespace DrateFen.POS
{
    /// <summary>
    /// Purchase-limit check of the bill's pseudoephedrine lines before payment. The buyer is
    /// identified by ID scan or typed ID details, all lines go to the limit service in one
    /// inquiry, and each line of dtProduct comes back with its Result ("success" or "failed", which
    /// the bill drops), the boxes allowed (Qty cut down to what the gram limit leaves) and the boxes
    /// remaining. dtPatient gets the buyer as the service knows him, InquiryNo the inquiry id.
    /// Closing without an inquiry leaves the results empty, so no line is sold.
    /// </summary>
    public class MethCheckQtyChange : Form
    {
        /// <summary>
        /// Caller-owned lines, edited in place: the grid binds to this table, so Qty edits and
        /// results land in the caller's rows.
        /// </summary>
        public DataTable dtProduct;
        public DataTable dtPatient;
        /// <summary>
        /// Set from cmbPediatric on each transmit; "T" or "F" from the list built in Load.
        /// </summary>
        public string pediatricInd = "F";
        /// <summary>
        /// Filled from the INQUIRYID node of the answer; empty until an answer carrying one is
        /// read.
        /// </summary>
        public string InquiryNo = "";

        public TextBox txtIDScan;
        private ComboBox cmbIDScan;
        private ComboBox cmbPediatric;
        private Panel pnlPerson;
        private TextBox txtID;
        private ComboBox cmbIdType;
        private TextBox txtidIssuingAgency;
        private DateTimePicker dtpIdExpirationDate;
        private TextBox txtlastName;
        private TextBox txtfirstname;
        private TextBox txtmiddleName;
        private TextBox txtsuffix;
        private DateTimePicker dtpbirthDate;
        private TextBox txtaddressLine1;
        private TextBox txtaddressLine2;
        private TextBox txtcity;
        private ComboBox cmbState;
        private TextBox txtpostalcode;
        private DataGridView dgvProduct;
        private Label lblResult;
        private Button btnTransmit;
        private Button btnOk;
        private Button btnCancel;

        public MethCheckQtyChange()
        {
            Tag = true;
            InitializeComponent();
        }

        private void MethCheckQtyChange_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is manual entry and index 1 is ID scan; cmbIDScan_SelectedIndexChanged
                // and the checks in btnTransmit_Click rely on this order.
                cmbIDScan.Items.AddRange(new object[] { "Manual Entry", "ID Scan" });
                cmbIDScan.SelectedIndex = 0;
                cmbPediatric.DataSource = DB.GetData("select 'F' IDType,'NO' IDDisplay union all select 'T' IDType,'YES' IDDisplay");
                cmbPediatric.DisplayMember = "IDDisplay";
                cmbPediatric.ValueMember = "IDType";
                cmbIdType.DataSource = DB.GetData("select '0' IDType,'Select' IDDisplay union all select 'DL_ID' IDType,'Driver License' IDDisplay union all select 'STATE_ID' IDType,'Other state-issued ID' IDDisplay union all select 'MILITARY_ID' IDType,'US Military' IDDisplay union all select 'PASSPORT' IDType,'Passport' IDDisplay union all select 'INSTITUTION' IDType,'Educational/Institutional Issued' IDDisplay union all select 'ALIEN' IDType,'Alien Registration Card' IDDisplay union all select 'OTHER' IDType,'Other types of ID' IDDisplay");
                cmbIdType.DisplayMember = "IDDisplay";
                cmbIdType.ValueMember = "IDType";
                // Index 0 is the "Select" placeholder (value "0"), which the transmit check
                // rejects, so Driver License is preselected.
                cmbIdType.SelectedIndex = 1;
                DataTable dtState = DB.GetData("select Code+ ' - ' + Description DisplayValue, Code from rx_master where [type]='state' and Status=1 order by Code");
                DataRow dr = dtState.NewRow();
                dr["DisplayValue"] = "Select State";
                dr["Code"] = "0";
                // The placeholder goes first with code "0", so index 0 means no state and fails
                // the transmit check.
                dtState.Rows.InsertAt(dr, 0);
                cmbState.DataSource = dtState;
                cmbState.DisplayMember = "DisplayValue";
                cmbState.ValueMember = "Code";
                cmbState.SelectedIndex = 0;
                // Both dates start at today, which the transmit checks reject: the expiry must be
                // after today and the birth date before it.
                dtpbirthDate.Value = DateTime.Now.Date;
                dtpIdExpirationDate.Value = DateTime.Now.Date;
                if (dtProduct != null)
                {
                    // Results are cleared so a line cannot appear checked from an earlier inquiry
                    // before this one runs.
                    foreach (DataRow row in dtProduct.Rows) row["Result"] = "";
                    dgvProduct.DataSource = dtProduct;
                    foreach (DataGridViewColumn col in dgvProduct.Columns)
                    {
                        // Qty is the only editable column; the other bound columns are hidden
                        // unless listed here.
                        col.ReadOnly = col.Name != "Qty";
                        col.Visible = col.Name == "ItemName" || col.Name == "Qty" || col.Name == "TotalGram" || col.Name == "Result" ||
                                      col.Name == "AllowedQty" || col.Name == "RemainingQty" || col.Name == "AgeLimit";
                    }
                }
                lblResult.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "MethCheckQtyChange_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbIDScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In scan mode only the scan text is used, so the typed-details panel is disabled, and
            // manual mode does the reverse.
            bool scan = cmbIDScan.SelectedIndex == 1;
            txtIDScan.Enabled = scan;
            pnlPerson.Enabled = !scan;
            if (scan) txtIDScan.Focus(); else txtID.Focus();
        }

        /// <summary>
        /// Checks the buyer's details as the single-item check screen does, then sends one inquiry
        /// for all lines and reads the answer into the lines.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                // Both settings must be non-blank before anything is sent.
                if (GlobalData.GlobalVariables.StoreID.Trim() == "" || GlobalData.GlobalVariables.SiteID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Store ID / Site ID in Settings.");
                    return;
                }
                // In manual mode the checks run in form order and stop at the first failure,
                // focusing that field.
                if (cmbIDScan.SelectedIndex == 0)
                {
                    if (Missing(txtID, "Invalid ID.")) return;
                    if (cmbIdType.SelectedIndex <= 0) { Validation.v.MsgBox("Invalid ID Type"); cmbIdType.Focus(); return; }
                    if (Missing(txtidIssuingAgency, "Invalid ID Issuing Agency.")) return;
                    if (dtpIdExpirationDate.Value.Date <= DateTime.Now.Date) { Validation.v.MsgBox("Invalid ID Expiry Date."); dtpIdExpirationDate.Focus(); return; }
                    if (Missing(txtlastName, "Invalid Last Name.")) return;
                    if (Missing(txtfirstname, "Invalid First Name.")) return;
                    if (dtpbirthDate.Value.Date >= DateTime.Now.Date) { Validation.v.MsgBox("Invalid DOB."); dtpbirthDate.Focus(); return; }
                    if (Missing(txtaddressLine1, "Invalid Address Line1.")) return;
                    if (Missing(txtcity, "Invalid City.")) return;
                    if (cmbState.SelectedIndex <= 0) { Validation.v.MsgBox("Invalid State."); cmbState.Focus(); return; }
                    if (Missing(txtpostalcode, "Invalid Zip Code.")) return;
                }
                else if (Missing(txtIDScan, "Invalid ID Scan Data."))
                {
                    return;
                }
                // Commits a cell still being edited, so the Qty typed last reaches dtProduct
                // before it is read.
                dgvProduct.EndEdit();
                foreach (DataRow row in dtProduct.Rows)
                {
                    // Qty must be numeric and above zero; a fraction such as 1.5 passes this
                    // check.
                    if (!ClsGeneral.IsNumeric(row["Qty"].ToString().Trim()) || Convert.ToDecimal(row["Qty"]) <= 0)
                    {
                        Validation.v.MsgBox("Invalid Qty for " + row["ItemName"].ToString().Trim() + ".");
                        return;
                    }
                    // A missing or non-numeric GramPerBox counts as 1 g. For example, Qty 2 at 2.4
                    // g gives TotalGram "4.800".
                    decimal grams = ClsGeneral.IsNumeric(row["GramPerBox"].ToString().Trim()) ? Convert.ToDecimal(row["GramPerBox"]) : 1;
                    row["TotalGram"] = string.Format("{0:0.000}", Convert.ToDecimal(row["Qty"]) * grams);
                }
                Cursor.Current = Cursors.WaitCursor;
                pediatricInd = cmbPediatric.SelectedValue.ToString();
                string request = "";
                MethCheckRequest mReq = new MethCheckRequest();
                // The typed fields are sent in scan mode too; the first argument tells the service
                // which identity source to use. The request text comes back through the ref
                // parameter.
                string response = mReq.SendMultipleInquiryRequest(cmbIDScan.SelectedIndex, txtID.Text.Trim(), cmbIdType.SelectedValue.ToString(), txtidIssuingAgency.Text.Trim(),
                    dtpIdExpirationDate.Value.ToString("MM/dd/yyyy"), txtlastName.Text.Trim(), txtmiddleName.Text.Trim(), txtfirstname.Text.Trim(), txtsuffix.Text.Trim(),
                    dtpbirthDate.Value.ToString("MM/dd/yyyy"), txtaddressLine1.Text.Trim(), txtaddressLine2.Text.Trim(), txtcity.Text.Trim(), cmbState.SelectedValue.ToString(),
                    txtpostalcode.Text.Trim(), txtIDScan.Text.Trim(), dtProduct, pediatricInd, ref request);
                // Every line stores the same request and response text, even when the response is
                // empty.
                foreach (DataRow row in dtProduct.Rows)
                {
                    row["Request"] = request;
                    row["Response"] = response;
                }
                // Nothing is parsed on an empty answer, so each line keeps the Result it had
                // (empty after Load or Cancel).
                if (response == "")
                {
                    Validation.v.MsgBox("No Response from Meth Check.");
                    return;
                }
                // A response that is not well-formed XML throws here and is shown by the catch
                // below.
                ReadInquiryResponse(response);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "btnTransmit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns true, after the message and with the box focused and selected, when the box is
        /// blank after trimming.
        /// </summary>
        private bool Missing(TextBox txt, string message)
        {
            if (txt.Text.Trim() != "") return false;
            Validation.v.MsgBox(message);
            txt.Focus();
            txt.SelectAll();
            return true;
        }

        /// <summary>
        /// Reads the inquiry answer. On success the gram limit left for today is shared out over
        /// the lines in bill order: a line keeps as many boxes as still fit (e.g. 7.2 g left at
        /// 2.4 g a box allows 3), a line that gets none fails. Any other answer fails every line
        /// and shows the service's result.
        /// </summary>
        private void ReadInquiryResponse(string Response)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(Response);
            // Only the first inquiryResult element is read. Without one, inquiry is null and the
            // loop throws into the caller's catch.
            XmlNode inquiry = xmlDoc.GetElementsByTagName("inquiryResult").Item(0);
            string gram = "", age = "", result = "", trxStatus = "";
            bool success = false;
            DataTable dtPerson = NewPersonTable();
            foreach (XmlNode node in inquiry.ChildNodes)
            {
                // Node names are compared without regard to case.
                string name = node.Name.ToUpper().Trim();
                if (name == "INQUIRYID") InquiryNo = node.InnerText.Trim();
                else if (name == "PERSON")
                {
                    DataRow dr = dtPerson.NewRow();
                    foreach (XmlNode field in node.ChildNodes)
                    {
                        // Each child of PERSON fills the column with the same name, ignoring case;
                        // unknown children are dropped and unmatched columns stay null.
                        foreach (DataColumn col in dtPerson.Columns)
                        {
                            if (col.ColumnName.ToUpper() == field.Name.ToUpper().Trim()) dr[col] = field.InnerText.Trim();
                        }
                    }
                    dtPerson.Rows.Add(dr);
                }
                else if (name == "LIMITS")
                {
                    foreach (XmlNode limit in node.ChildNodes)
                    {
                        if (limit.Attributes == null || limit.Attributes.Count == 0) continue;
                        // The limit kind comes from the first attribute: "g" gives the grams left
                        // and "age" gives the age limit. Other kinds are skipped, and a repeated
                        // kind keeps the last value.
                        string kind = limit.Attributes[0].Value.ToLower().Trim();
                        if (kind == "g") gram = limit.InnerText.Trim();
                        else if (kind == "age") age = limit.InnerText.Trim();
                    }
                }
                else if (name == "RESULT" && node.Attributes != null && node.Attributes.Count > 0)
                {
                    // Success depends only on the first attribute of RESULT equalling "success",
                    // ignoring case.
                    result = node.Attributes[0].Value.Trim();
                    success = result.ToUpper() == "SUCCESS";
                }
                else if (name == "TRXSTATUS" && node.HasChildNodes)
                {
                    trxStatus = node.ChildNodes[0].InnerText.Trim();
                }
            }
            // If the answer names no person, manual entry falls back to the typed details in
            // NewPersonTable's column order; scan mode leaves dtPatient empty.
            if (dtPerson.Rows.Count == 0 && cmbIDScan.SelectedIndex == 0)
            {
                dtPerson.Rows.Add(txtID.Text.Trim(), cmbIdType.SelectedValue.ToString(), txtidIssuingAgency.Text.Trim(), dtpIdExpirationDate.Value.ToString("MM/dd/yyyy"),
                    txtlastName.Text.Trim(), txtmiddleName.Text.Trim(), txtfirstname.Text.Trim(), txtsuffix.Text.Trim(), dtpbirthDate.Value.ToString("MM/dd/yyyy"),
                    txtaddressLine1.Text.Trim(), txtaddressLine2.Text.Trim(), txtcity.Text.Trim(), cmbState.SelectedValue.ToString(), txtpostalcode.Text.Trim());
            }
            dtPatient = dtPerson;
            // Both conditions must hold: TRXSTATUS's first child reads exactly "0", and the result
            // is success. A missing TRXSTATUS leaves "" and fails every line.
            if (trxStatus != "0" || !success)
            {
                foreach (DataRow row in dtProduct.Rows)
                {
                    row["Result"] = "failed";
                    row["AllowedQty"] = "0";
                }
                lblResult.Text = "Result : " + (result == "" ? "failed" : result);
                return;
            }
            // A missing or non-numeric gram limit counts as 0, so every line below gets 0 boxes
            // and fails.
            decimal gramsLeft = ClsGeneral.IsNumeric(gram) ? Convert.ToDecimal(gram) : 0;
            foreach (DataRow row in dtProduct.Rows)
            {
                decimal perBox = ClsGeneral.IsNumeric(row["GramPerBox"].ToString().Trim()) ? Convert.ToDecimal(row["GramPerBox"]) : 1;
                // A zero or negative size becomes 1 g, which keeps the divisions below from
                // dividing by zero.
                if (perBox <= 0) perBox = 1;
                decimal qty = Convert.ToDecimal(row["Qty"]);
                decimal allowed = Math.Min(qty, Math.Floor(gramsLeft / perBox));
                gramsLeft -= allowed * perBox;
                row["AllowedQty"] = allowed.ToString("0");
                row["RemainingQty"] = Math.Floor(gramsLeft / perBox).ToString("0");
                row["AgeLimit"] = age;
                if (allowed > 0)
                {
                    row["Result"] = "success";
                    // Qty is cut to the allowed count, so the bill sells only that many boxes.
                    row["Qty"] = allowed.ToString("0");
                    row["TotalGram"] = string.Format("{0:0.000}", allowed * perBox);
                }
                else
                {
                    // A failed line keeps the Qty and TotalGram that were sent.
                    row["Result"] = "failed";
                }
            }
            // Shows the grams left after this allocation, not the service's figure.
            lblResult.Text = "Inquiry ID : " + InquiryNo + "   Grams left today : " + string.Format("{0:0.000}", gramsLeft);
        }

        /// <summary>
        /// The column names match the PERSON child elements without regard to case, and their order
        /// is the order of the fallback row in ReadInquiryResponse.
        /// </summary>
        private static DataTable NewPersonTable()
        {
            DataTable dt = new DataTable();
            foreach (string col in new string[] { "id", "idType", "idIssuingAgency", "idExpiration", "lastName", "middleName", "firstName", "suffix", "birthDate", "addressLine1", "addressLine2", "city", "state", "postalCode" })
            {
                dt.Columns.Add(col, typeof(string));
            }
            return dt;
        }

        /// <summary>
        /// Leaves dtProduct as the last read answer set it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears every Result, even after a successful inquiry; Esc also lands here because
            // btnCancel is the CancelButton.
            if (dtProduct != null)
            {
                foreach (DataRow row in dtProduct.Rows) row["Result"] = "";
            }
            Close();
        }

        private Label AddLabel(Control parent, string text, int x, int y)
        {
            Label l = new Label();
            l.Text = text;
            // The 3 px offset lines the label text up with the input beside it.
            l.Location = new Point(x, y + 3);
            l.Size = new Size(105, 18);
            parent.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// The person panel holds two columns of six rows, 26 px apart. State and zip go on a
        /// seventh row at y = 6 + 6*26 - 2 = 160, so the panel is resized from 170 to 195 to fit
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtIDScan = new TextBox();
            this.cmbIDScan = new ComboBox();
            this.cmbPediatric = new ComboBox();
            this.pnlPerson = new Panel();
            this.txtID = new TextBox();
            this.cmbIdType = new ComboBox();
            this.txtidIssuingAgency = new TextBox();
            this.dtpIdExpirationDate = new DateTimePicker();
            this.txtlastName = new TextBox();
            this.txtfirstname = new TextBox();
            this.txtmiddleName = new TextBox();
            this.txtsuffix = new TextBox();
            this.dtpbirthDate = new DateTimePicker();
            this.txtaddressLine1 = new TextBox();
            this.txtaddressLine2 = new TextBox();
            this.txtcity = new TextBox();
            this.cmbState = new ComboBox();
            this.txtpostalcode = new TextBox();
            this.dgvProduct = new DataGridView();
            this.lblResult = new Label();
            this.btnTransmit = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            this.SuspendLayout();
            // identification mode, scan text and pediatric flag
            AddLabel(this, "Identify By", 12, 12);
            this.cmbIDScan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbIDScan.Location = new Point(120, 12);
            this.cmbIDScan.Size = new Size(150, 21);
            this.cmbIDScan.SelectedIndexChanged += new EventHandler(this.cmbIDScan_SelectedIndexChanged);
            this.Controls.Add(this.cmbIDScan);
            AddLabel(this, "ID Scan", 290, 12);
            this.txtIDScan.Location = new Point(400, 12);
            this.txtIDScan.Size = new Size(340, 20);
            this.txtIDScan.Name = "txtIDScan";
            this.Controls.Add(this.txtIDScan);
            AddLabel(this, "Pediatric", 12, 40);
            this.cmbPediatric.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPediatric.Location = new Point(120, 40);
            this.cmbPediatric.Size = new Size(80, 21);
            this.Controls.Add(this.cmbPediatric);
            // buyer's ID details
            this.pnlPerson.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPerson.Location = new Point(12, 70);
            this.pnlPerson.Size = new Size(728, 170);
            this.Controls.Add(this.pnlPerson);
            Control[] left = { this.txtID, this.cmbIdType, this.txtidIssuingAgency, this.dtpIdExpirationDate, this.txtlastName, this.txtfirstname };
            string[] leftText = { "ID", "ID Type", "Issuing Agency", "ID Expiry", "Last Name", "First Name" };
            Control[] right = { this.txtmiddleName, this.txtsuffix, this.dtpbirthDate, this.txtaddressLine1, this.txtaddressLine2, this.txtcity };
            string[] rightText = { "Middle Name", "Suffix", "Date Of Birth", "Address Line1", "Address Line2", "City" };
            for (int i = 0; i < left.Length; i++)
            {
                AddLabel(this.pnlPerson, leftText[i], 8, 6 + i * 26);
                left[i].Location = new Point(115, 6 + i * 26);
                left[i].Size = new Size(240, 21);
                this.pnlPerson.Controls.Add(left[i]);
                AddLabel(this.pnlPerson, rightText[i], 370, 6 + i * 26);
                right[i].Location = new Point(477, 6 + i * 26);
                right[i].Size = new Size(240, 21);
                this.pnlPerson.Controls.Add(right[i]);
            }
            this.cmbIdType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtpIdExpirationDate.Format = DateTimePickerFormat.Short;
            this.dtpbirthDate.Format = DateTimePickerFormat.Short;
            this.cmbState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbState.Location = new Point(477, 6 + 6 * 26 - 2);
            this.cmbState.Size = new Size(120, 21);
            this.pnlPerson.Size = new Size(728, 195);
            this.pnlPerson.Controls.Add(this.cmbState);
            AddLabel(this.pnlPerson, "State / Zip", 370, 6 + 6 * 26 - 2);
            this.txtpostalcode.Location = new Point(607, 6 + 6 * 26 - 2);
            this.txtpostalcode.Size = new Size(110, 21);
            this.pnlPerson.Controls.Add(this.txtpostalcode);
            // the bill's lines
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProduct.BackgroundColor = Color.White;
            this.dgvProduct.Location = new Point(12, 272);
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.Size = new Size(728, 170);
            this.Controls.Add(this.dgvProduct);
            this.lblResult.Location = new Point(12, 450);
            this.lblResult.Size = new Size(420, 36);
            this.Controls.Add(this.lblResult);
            // buttons
            this.btnTransmit.Location = new Point(440, 450);
            this.btnTransmit.Size = new Size(95, 34);
            this.btnTransmit.Text = "&Transmit";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new EventHandler(this.btnTransmit_Click);
            this.Controls.Add(this.btnTransmit);
            this.btnOk.Location = new Point(543, 450);
            this.btnOk.Size = new Size(95, 34);
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Controls.Add(this.btnOk);
            this.btnCancel.Location = new Point(645, 450);
            this.btnCancel.Size = new Size(95, 34);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnCancel);
            // MethCheckQtyChange
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(752, 496);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MethCheckQtyChange";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Meth Check";
            this.Load += new EventHandler(this.MethCheckQtyChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
