/*
 * A Windows Forms screen that collects a buyer's identity and one pseudoephedrine product, sends
 * an eligibility inquiry through MethCheckRequest.SendInquiryRequest, and shows the XML reply as
 * limit labels and a tree. Identity comes either from the manual-entry panel or from raw ID-scan
 * text, as chosen in cmbIDScan; the product fields are filled by a database lookup on the UPC box.
 * btnTransmit_Click validates the input, recomputes total grams, sends the request and passes the
 * reply string to CreateSOAPWebRequest, which parses it and hands subtrees to AddNode for display.
 * The last request and response strings are kept in two fields so the Request and Response labels
 * can open them in a popup. Enter-key handlers move focus from field to field and end by running
 * the lookup and the send.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DrateFen.BLL;
using System.Xml;
using DrateFen.SureScriptWebRef;

namespace DrateFen.POS
{
    public partial class MethCheck : Form
    {
        public MethCheck()
        {
            Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Scratch result of Controls.Find, reused by both focus-highlight handlers; it holds only
        /// the most recent lookup.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Raw request text returned through SendInquiryRequest's ref argument. It is emptied on
        /// load, before each send and after each product lookup, and lblRequest_Click opens it.
        /// </summary>
        private string MethCheckRequest = "";
        /// <summary>
        /// Raw reply string from the last send, parsed by CreateSOAPWebRequest and opened by
        /// lblResponse_Click; when it is empty, that click shows a message instead of a popup.
        /// </summary>
        private string MethCheckResponse = "";
        /// <summary>
        /// Shared Enter handler for the combo boxes. Controls.Find searches all nested containers
        /// for the sender's name, and the first match is handed to ClsGeneral for the focus colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            //This code will highlight the control which is having the focus now...
            Allctrls = Controls.Find(((Control)sender).Name, true);
            // Indexing [0] assumes a control with that name exists under this form; for the combo
            // boxes wired in the designer it is the sender itself, as long as control names stay
            // unique.
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter, wired to the same combo boxes' Leave event; it finds
        /// the control the same way and passes it to ClsGeneral.setctrlbackcoloronControl.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            //This code will de-highlight the control which is is left...
            Allctrls = Controls.Find(((Control)sender).Name, true);
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus on the Cancel, Check Eligibility and ID Scan buttons reuses the
        /// mouse-hover handlers, so tabbing onto a button looks the same as pointing at it.
        /// </summary>
        private void btnClear_Enter(object sender, EventArgs e)
        {
            btnClear_MouseEnter(sender, e);
        }

        private void btnClear_Leave(object sender, EventArgs e)
        {
            btnClear_MouseLeave(sender, e);
        }
        private void btnClear_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            // The button is passed back with its own current Enabled value, so
            // ClsGeneral.EnabledButton receives the state the button already has rather than a
            // fixed true or false.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);

        }

        /// <summary>
        /// Resets the form for a new inquiry. The designer's sample identity values are cleared,
        /// the lists are loaded, and the staff fields are filled from GlobalData.
        /// </summary>
        private void MethCheck_Load(object sender, EventArgs e)
        {
            try
            {
                txtInquiryID.Visible = false;
                // Clearing these boxes removes the placeholder text set in the designer, so each
                // inquiry starts with empty identity fields.
                txtID.Text = ""; 
                txtlastName.Text = "";
                txtfirstname.Text = "";
                txtmiddleName.Text = "";
                txtaddressLine1.Text = "";
                txtaddressLine2.Text = "";
                txtcity.Text = "";
                txtpostalcode.Text = ""; 
                // Both pickers start at the current date. Because btnTransmit_Click requires an
                // expiry after today and a birth date before today, a manual entry is rejected
                // until both dates are changed.
                dtpbirthDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpIdExpirationDate.Value = GlobalData.GlobalVariables.CurrentDate;
              
                // Setting index 0 raises comboBox1_SelectedIndexChanged, which puts the form in
                // manual-entry mode: the scan box is disabled and the patient panel is enabled.
                cmbIDScan.SelectedIndex = 0;
                // Each Fill method catches its own errors, so a failed list load shows a message
                // and the remaining lists are still filled.
                FillIdType();
                FillState();
                FillType();
                FillPediatric();
                // Both staff boxes get the same GlobalData value; the user can overwrite either
                // one before sending.
                txtStoreTech.Text = GlobalData.GlobalVariables.Rph;
                txtPharmacistApproval.Text = GlobalData.GlobalVariables.Rph;
                this.MethCheckRequest = "";
                MethCheckResponse = "";
                lblRequest.Visible = false;
                lblResponse.Visible = false;
                // The UPC box is preloaded, but no lookup runs here. The product labels keep the
                // designer value "1" and the name stays empty until the search button, or Enter in
                // the UPC box, fills them.
                txtUPC.Text= "50580054524";
                lblResultStatus_________.Text = "";
                lblLimit1__________.Text = "";
                lblLimit2___________.Text = "";
                lblLimit3____________.Text = "";

            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "MethCheck_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block puts focus on the ID box even when loading threw.
                txtID.Focus();
                txtID.SelectAll();
            }
        }
        /// <summary>
        /// Binds the pediatric list to a two-row table from a constant SELECT. The combo box shows
        /// NO or YES while SelectedValue yields F or T, and index 0 makes NO the default.
        /// </summary>
        void FillPediatric()
        {
            try
            {
                DataTable dt = DB.GetData("select 'F' IDType,'NO' IDDisplay union all select 'T' IDType,'YES' IDDisplay");
                cmbPediatric.DataSource = dt;
                cmbPediatric.DisplayMember = "IDDisplay";
                cmbPediatric.ValueMember = "IDType";
                cmbPediatric.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "FillIdType", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Binds the dosage-type list from a constant SELECT whose first row, value '0', is a
        /// prompt. Index 0 selects that prompt row, and a product lookup later replaces it with the
        /// item's stored type or TAB.
        /// </summary>
        void FillType()
        {
            try
            {
                DataTable dt = DB.GetData("select '0' IDType,'Select Type' IDDisplay union all select 'CAP' IDType,'CAP - Caplet' IDDisplay union all select 'CHWTAB' IDType,'CHWTAB - Chewable Tablet' IDDisplay Union all select 'CPACK' IDType,'CPACK - Convenience Pack' IDDisplay union all select 'GCAP' IDType,'GCAP - Gelcap' IDDisplay union all select 'LIQ' IDType,'LIQ - Liquid' IDDisplay union all select 'LCAP' IDType,'LCAP - Liquicap' IDDisplay union all select 'PED' IDType,'PED – Pediatric' IDDisplay union all select 'TAB' IDType,'TAB - Tablet' IDDisplay union all select 'UNK' IDType,'UNK - Unknown' IDDisplay");
                cmbType.DataSource = dt;
                cmbType.DisplayMember = "IDDisplay";
                cmbType.ValueMember = "IDType";
                cmbType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "FillIdType", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Binds the ID-type list from a constant SELECT. Row 0 is a 'Select' prompt, which
        /// btnTransmit_Click rejects with its SelectedIndex &lt;= 0 test.
        /// </summary>
        void FillIdType()
        {
            try
            {
                DataTable dt = DB.GetData("select '0' IDType,'Select' IDDisplay union all select 'DL_ID' IDType,'Driver License' IDDisplay union all select 'STATE_ID' IDType,'Other state-issued ID' IDDisplay union all select 'MILITARY_ID' IDType,'US Military' IDDisplay union all select 'PASSPORT' IDType,'Passport' IDDisplay union all select 'INSTITUTION' IDType,'Educational/Institutional Issued' IDDisplay union all select 'ALIEN' IDType,'Alien Registration Card' IDDisplay union all select 'OTHER' IDType,'Other types of ID' IDDisplay");
                cmbIdType.DataSource = dt;
                cmbIdType.DisplayMember = "IDDisplay";
                cmbIdType.ValueMember = "IDType";
                // Index 1 preselects the row after the prompt, the Driver License entry, so a
                // manual entry passes the ID-type check without the user touching the list.
                cmbIdType.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "FillIdType", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Loads active states from rx_master, adds a prompt row with code "0", and preselects FL.
        /// The display text is built in SQL as the code, a dash and the description.
        /// </summary>
        void FillState()
        {
            try
            {
                DataTable dt = DB.GetData("select Code+ ' - ' + Description DisplayValue, Code from rx_master where [type]='state' and Status=1 order by Code");
                DataRow dr = dt.NewRow();
                dr["DisplayValue"] = "Select State";
                dr["Code"] = "0";
                // Rows.Add appends, so the prompt row sits at the end of the list, after the
                // states ordered by code, not at the top.
                dt.Rows.Add(dr);
                dt.AcceptChanges();
                cmbState.DataSource = dt;
                cmbState.DisplayMember = "DisplayValue";
                cmbState.ValueMember = "Code";
                cmbState.SelectedValue = "FL";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "FillIdType", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form. This button is also the form's CancelButton, so pressing Escape reaches
        /// the same handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the whole inquiry. The stored request and response are cleared first, so the popups
        /// never show data from an earlier send. Settings, identity and product are then validated
        /// in order; each failure shows a message, focuses the control at fault and returns before
        /// any request is built.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                 this.MethCheckRequest = "";
                MethCheckResponse = "";
                lblRequest.Visible = false;
                lblResponse.Visible = false;
                // StoreID and SiteID from GlobalData must be non-blank. A failure here moves focus
                // to Cancel, since the form has no field for either setting.
                if (GlobalData.GlobalVariables.StoreID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Store ID in Settings.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                if (GlobalData.GlobalVariables.SiteID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Site ID in Settings.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }
                txtInquiryID.Visible = false;
                // Index 0 is Manual Entry and index 1 is ID Scan, matching the designer's item
                // order; only the chosen mode's fields are checked.
                if (cmbIDScan.SelectedIndex == 0) //Manual Entry
                {
                    if (txtID.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid ID.");
                        txtID.Focus();
                        txtID.SelectAll();
                        return;
                    }
                    // SelectedIndex <= 0 rejects both no selection (-1) and the 'Select' prompt
                    // row.
                    if (cmbIdType.SelectedIndex <= 0)
                    {
                        Validation.v.MsgBox("Invalid ID Type");
                        cmbIdType.Focus();
                        cmbIdType.SelectAll();
                        return;
                    }
                    if (txtidIssuingAgency.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid ID Issuing Agency.");
                        txtidIssuingAgency.Focus();
                        txtidIssuingAgency.SelectAll();
                        return;
                    }

                    // The expiry must be strictly after today, so an ID that expires today is
                    // rejected. Dates are compared without the time of day.
                    if (dtpIdExpirationDate.Value.Date <= DateTime.Now.Date)
                    {
                        Validation.v.MsgBox("Invalid ID Expiry Date.");
                        dtpIdExpirationDate.Focus();
                        dtpIdExpirationDate.Select();
                        return;
                    }

                    if (txtlastName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Last Name.");
                        txtlastName.Focus();
                        txtlastName.SelectAll();
                        return;
                    }
                    if (txtfirstname.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid First Name.");
                        txtfirstname.Focus();
                        txtfirstname.SelectAll();
                        return;
                    }
                    // The birth date must be strictly before today; age itself is not checked
                    // here.
                    if(dtpbirthDate.Value.Date>=DateTime.Now.Date)
                    {
                        Validation.v.MsgBox("Invalid DOB.");
                        dtpbirthDate.Focus();
                        dtpbirthDate.Select();
                        return;
                    }
                    if (txtaddressLine1.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Address Line1.");
                        txtaddressLine1.Focus();
                        txtaddressLine1.SelectAll();
                        return;
                    }
                    if (txtcity.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid City.");
                        txtcity.Focus();
                        txtcity.SelectAll();
                        return;
                    }
                    if (cmbState.SelectedIndex < 0 || cmbState.SelectedValue == null || cmbState.SelectedValue.ToString() == "0")
                    {
                        Validation.v.MsgBox("Invalid State.");
                        cmbState.Focus();
                        cmbState.SelectAll();
                        return;
                    }
                    if (txtpostalcode.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Zip Code.");
                        txtpostalcode.Focus();
                        txtpostalcode.SelectAll();
                        return;
                    }
                }
                else//Id Scan
                {
                    // In scan mode only the raw scan text is required. The manual fields are not
                    // validated but are still sent as they stand.
                    if (txtIDScan.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid ID Scan Data.");
                        txtIDScan.Focus();
                        txtIDScan.SelectAll();
                        return;
                    }
                }


                if (txtUPC.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Item.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
                // Name, pack, size and grams per box are filled by the product lookup, so a
                // failure on any of them sends focus back to the UPC box rather than to the field
                // itself.
                if (txtname.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Item Name.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
                if (lblPack.Text.Trim()== "")
                {
                    Validation.v.MsgBox("Invalid Pack.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
                if (lblSize.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Size.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
                if (lblGramPerBox.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Gram Per Box.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
                if (txtQty.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Qty.");
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return;
                }
                if (txtgrams.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Qty In grams.");
                    txtgrams.Focus();
                    txtgrams.SelectAll();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                //txtQty needs to have mulipled gram per box  equal to Grams to sent as dispensed
                if (ClsGeneral.IsNumeric(lblGramPerBox.Text.Trim()) && ClsGeneral.IsNumeric(txtQty.Text.Trim()))
                {
                    // Total grams are recomputed as quantity times grams per box, to three
                    // decimals; for example, Qty 2 at 2.4 g per box gives "4.800". If either value
                    // is not numeric, the box keeps whatever the user or the lookup put there.
                    txtgrams.Text = string.Format("{0:0.000}",Convert.ToDecimal(txtQty.Text) * Convert.ToDecimal(lblGramPerBox.Text));
                }
                string outRequest = "";
                MethCheckRequest mReq = new MethCheckRequest();
                // The combo index tells the request builder which mode is in use, and the fields
                // of both modes are passed every time. In scan mode cmbState.SelectedValue is not
                // validated, so it must be non-null or ToString throws into the catch below.
                string inqResponse = mReq.SendInquiryRequest(cmbIDScan.SelectedIndex, txtID.Text.Trim(), cmbIdType.SelectedValue.ToString(), txtidIssuingAgency.Text.Trim(), dtpIdExpirationDate.Value.ToString("MM/dd/yyyy"), txtlastName.Text.Trim(), txtmiddleName.Text.Trim(), txtfirstname.Text.Trim(), txtsuffix.Text.Trim(), dtpbirthDate.Value.ToString("MM/dd/yyyy"), txtaddressLine1.Text.Trim(), txtaddressLine2.Text.Trim(), txtcity.Text.Trim(), cmbState.SelectedValue.ToString(), txtpostalcode.Text.Trim(), txtIDScan.Text.Trim(), txtUPC.Text.Trim(), txtname.Text.Trim(), txtndc.Text.Trim(), txtgrams.Text.Trim(), lblSize.Text.Trim(),lblPack.Text.Trim(), cmbType.SelectedValue.ToString().Trim(), cmbPediatric.SelectedValue.ToString(), ref outRequest);
                // outRequest is filled through the ref parameter, so the request text is kept even
                // when the reply is empty.
                this.MethCheckRequest = outRequest;
                MethCheckResponse  = inqResponse;
                // Both labels become visible after any completed send, even one with no reply;
                // their click handlers then report whichever side is empty.
                lblRequest.Visible = true;
                lblResponse.Visible = true;
                if (inqResponse != "")
                {
                    // Only a non-empty reply is parsed. CreateSOAPWebRequest catches its own
                    // errors, so bad XML shows a message there and this method still goes on to
                    // the focus step.
                    CreateSOAPWebRequest(inqResponse);
                }
                else//No response from MethCheck
                {
                    Validation.v.MsgBox("No Response from Meth Check.");
                   }
                // Focus returns to the quantity box so the user can change it and press Enter to
                // send again.
                txtQty.Focus();
                txtQty.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "btnTransmit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtQty.Focus();
                txtQty.Select();
            }
            finally
            {
                // The finally block restores the cursor on every exit path, including validation
                // failures that return before the wait cursor was set.
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Parses an inquiry reply and updates the result labels and the tree. It reads the first
        /// inquiryResult element, collects values from its children by case-insensitive name, then
        /// uses trxStatus to choose between an error view and a limits view. Any exception, such as
        /// a reply that is not XML or lacks inquiryResult, is logged and shown, and the labels stay
        /// cleared.
        /// </summary>
        public void CreateSOAPWebRequest(string Response)
        {
            try
            {
                lblResultStatus_________.Text = "";
                lblLimit1__________.Text = "";
                lblLimit2___________.Text = "";
                lblLimit3____________.Text = "";
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(Response);

                XmlNode xmlnode, xlmSuccess;
                // Get the Inquiry Result Node
                XmlNodeList xmlinquiryResult = xmlDoc.GetElementsByTagName("inquiryResult");
                // Item(0) is null when the reply has no inquiryResult element; the HasChildNodes
                // call below then throws into the outer catch.
                xlmSuccess = xmlinquiryResult.Item(0);
                string inquiryId = ""; string time=""; string gram=""; string age=""; string boxes=""; bool success = false; string trxStatus=""; string Result = "";

                DataTable dtPerson = new DataTable();
                if (xlmSuccess.HasChildNodes)
                {
                    foreach (XmlNode cobNode in xlmSuccess.ChildNodes) //Inquiry Result
                    {
                        // Names are uppercased on both sides of each comparison, so inquiryId,
                        // INQUIRYID and InquiryId all match.
                        string cobNodeName = cobNode.Name.ToUpper().Trim();
                        if (cobNodeName == "inquiryId".ToUpper()) //inquiryId
                        {
                            inquiryId = cobNode.InnerText.Trim();
                            // The inquiry-id box, hidden on load and before each send, becomes
                            // visible only when the reply carries an id.
                            txtInquiryID.Text = inquiryId;
                            txtInquiryID.Visible = true;
                        }
                        else if (cobNodeName == "time".ToUpper())
                        {
                            time = cobNode.InnerText.Trim();
                        }
                        else if (cobNodeName == "person".ToUpper()) //Person Node
                        {
                            if (cobNode.HasChildNodes)
                            {
                                // dtPerson is passed by ref because ReadNode_Person replaces the
                                // empty table with one that has columns.
                                ReadNode_Person(cobNode, ref dtPerson);
                            }
                        }
                        else if (cobNodeName == "limits".ToUpper())  //Limits Node
                        {
                            if (cobNode.HasChildNodes)
                            {
                                try
                                {
                                    foreach (XmlNode LimitNode in cobNode.ChildNodes)
                                    {
                                        string cobNodeTemp = LimitNode.Name.ToUpper().Trim();
                                        if (LimitNode.Attributes != null)
                                        {
                                            // Each limit's kind comes from its first attribute's
                                            // value, whatever that attribute is named: g, age or
                                            // boxes, in any case. For an element with text 3.6 and
                                            // first attribute value "g", gram becomes "3.6". An
                                            // element without attributes throws here, and the
                                            // empty catch below then skips every limit after it.
                                            if (LimitNode.Attributes[0].Value.ToLower().Trim() == "g")
                                            {
                                                gram = LimitNode.InnerText.Trim();
                                            }
                                            else if (LimitNode.Attributes[0].Value.ToLower().Trim() == "age")
                                            {
                                                age = LimitNode.InnerText.Trim();
                                            }
                                            else if (LimitNode.Attributes[0].Value.ToLower().Trim() == "boxes")
                                            {
                                                boxes = LimitNode.InnerText.Trim();
                                            }
                                            else
                                            {
                                            }
                                        }
                                        else
                                        {
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        else if (cobNodeName == "result".ToUpper())
                        {
                            if (cobNode.HasChildNodes)
                            {
                                if (cobNode.Attributes != null)
                                {
                                    // The result element's first attribute supplies the status
                                    // text shown on failure. When that value reads SUCCESS in any
                                    // case, it also sets the success flag. A result element with
                                    // no children is not read at all, so Result stays blank and
                                    // success stays false.
                                    Result = cobNode.Attributes[0].Value.Trim();
                                    if (cobNode.Attributes[0].Value.ToUpper().Trim() == "SUCCESS")
                                    {
                                        success = true;
                                    }
                                }
                                // The tree is rebuilt from the result element under a single root
                                // node, replacing any earlier inquiry's display.
                                treeView1.Nodes.Clear();
                                treeView1.Nodes.Add(new TreeNode("INQUIRY RESULT"));
                                TreeNode tNode = treeView1.Nodes[0];
                                AddNode(cobNode, tNode, cobNode.Name);

                            }
                            
                        }
                        else if (cobNodeName == "trxStatus".ToUpper())
                        {
                            if (cobNode.HasChildNodes)
                            {
                                // Only the first child's text is kept; for an element that holds
                                // plain text, that is the whole text.
                                trxStatus = cobNode.ChildNodes[0].InnerText;
                            }
                        }                      
                        else
                        {
                        }
                    }
                }

                // Anything other than exactly "0" takes this error branch, including a reply with
                // no trxStatus element, which leaves the value empty. The branch redraws the tree
                // from the whole inquiryResult so every returned field is visible, replacing the
                // result-only tree built above.
                if (trxStatus != "0")//error
                {
                    xmlnode = xmlDoc.ChildNodes[2];
                    treeView1.Nodes.Clear();
                    treeView1.Nodes.Add(new TreeNode("INQUIRY RESULT"));
                    TreeNode tNode = treeView1.Nodes[0];
                    AddNode(xlmSuccess, tNode, xlmSuccess.Name);
                }
                else {
                    //Success
                    lblLimit1__________.Text = "Limit : " + gram + " gm";
                    // The limit labels use whatever the limits node supplied; a missing limit
                    // shows as an empty value, e.g. "Limit :  gm".
                    lblLimit2___________.Text = "Limit : " + age + " age";
                    lblLimit3____________.Text = "Limit : " + boxes + " box";
                    if (success)
                    {
                        // Stays "0" when grams per box or the gram limit is not numeric, or when
                        // the division throws.
                        string outRemainingQty = "0";
                        
                            try
                            {
                                if (ClsGeneral.IsNumeric(lblGramPerBox.Text.Trim()) && ClsGeneral.IsNumeric(gram.Trim()))
                                {

                                    // Remaining boxes are the gram limit divided by grams per box,
                                    // rounded down to a whole box. For example, 7.2 g
                                    // at 2.4 g per box shows "3", and 9 g at 2.4 g per box (3.75)
                                    // shows "3". A zero or non-numeric grams per box makes this
                                    // fail, and the display keeps "0".
                                    outRemainingQty = string.Format("{0:0}", Math.Floor(Convert.ToDecimal(gram) / Convert.ToDecimal(lblGramPerBox.Text)));
                                }
                            }
                            catch { }
                        
                        // The first line repeats the quantity and grams entered for this send. The
                        // second shows the computed box count next to the gram limit returned in
                        // the reply.
                        lblResultStatus_________.Text = "Allowed Qty (Per Day) : " + txtQty.Text.Trim() + "  (" + txtgrams.Text.Trim() + " gm) " + "\r\n"+ "Remaing Qty (Per Day) : " + outRemainingQty + "  (" + gram.Trim() + " gm)";

                        // Replaces the "Limit : ... age" text set above with the age-limit
                        // wording.
                        lblLimit2___________.Text = "Age Limit : " + age;
                    }
                    else
                    {
                        // On a non-success result only the status text is set; the limit labels
                        // keep the values set above.
                        lblResultStatus_________.Text = "Result : " + Result;
                    }
                }
                // Hiding the expand buttons and expanding every node shows the whole reply as one
                // fixed, fully open list.
                treeView1.ShowPlusMinus = false;
                treeView1.ExpandAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "CreateSOAPWebRequest", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
           
        }
        /// <summary>
        /// Appends one row per person element to dtPerson. It copies the eleven known child
        /// elements, matched case-insensitively, into string columns of the same names and ignores
        /// any other child.
        /// </summary>
        private void ReadNode_Person(XmlNode cobNode, ref DataTable dtPerson)
        {
            try
            {
                // Columns are created only while the table has no rows. The caller's new DataTable
                // has none, so the first call swaps it for a fresh table with columns, and later
                // person elements reuse that table.
                if (!(dtPerson.Rows.Count > 0))
                {
                    dtPerson = new DataTable();
                    dtPerson.Columns.Add("id", typeof(string));
                    dtPerson.Columns.Add("idType", typeof(string));
                    dtPerson.Columns.Add("idIssuingAgency", typeof(string));
                    dtPerson.Columns.Add("idExpiration", typeof(string));
                    dtPerson.Columns.Add("lastName", typeof(string));
                    dtPerson.Columns.Add("firstName", typeof(string));
                    dtPerson.Columns.Add("birthDate", typeof(string));
                    dtPerson.Columns.Add("addressLine1", typeof(string));
                    dtPerson.Columns.Add("city", typeof(string));
                    dtPerson.Columns.Add("state", typeof(string));
                    dtPerson.Columns.Add("postalCode", typeof(string));
                }
                if (cobNode.HasChildNodes)
                {
                    // A field missing from the reply leaves its column DBNull in the row.
                    DataRow dr = dtPerson.NewRow();
                    foreach (XmlNode cobNode1 in cobNode.ChildNodes)
                    {
                        string ColumnName = cobNode1.Name.ToUpper().Trim();
                        if (ColumnName == "id".ToUpper())
                        {
                            AddMedDataInRow(dr, "id", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "idType".ToUpper())
                        {
                            AddMedDataInRow(dr, "idType", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "idIssuingAgency".ToUpper())
                        {
                            AddMedDataInRow(dr, "idIssuingAgency", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "idExpiration".ToUpper())
                        {
                            AddMedDataInRow(dr, "idExpiration", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "lastName".ToUpper())
                        {
                            AddMedDataInRow(dr, "lastName", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "firstName".ToUpper())
                        {
                            AddMedDataInRow(dr, "firstName", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "birthDate".ToUpper())
                        {
                            AddMedDataInRow(dr, "birthDate", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "addressLine1".ToUpper())
                        {
                            AddMedDataInRow(dr, "addressLine1", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "city".ToUpper())
                        {
                            AddMedDataInRow(dr, "city", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "state".ToUpper())
                        {
                            AddMedDataInRow(dr, "state", cobNode1.InnerText.Trim());
                        }
                        else if (ColumnName == "postalCode".ToUpper())
                        {
                            AddMedDataInRow(dr, "postalCode", cobNode1.InnerText.Trim());
                        }
                        else
                        {
                        }
                    }
                    dtPerson.Rows.Add(dr);
                    dtPerson.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown, so a failure here reaches CreateSOAPWebRequest's catch and
                // stops the rest of the parse.
                throw ex;
            }
        }
        /// <summary>
        /// Writes a trimmed value into the named column. A column name the table lacks throws, and
        /// the error passes up to the caller.
        /// </summary>
        private void AddMedDataInRow(DataRow dr, string ColumnName, string strValue)
        {
            try
            {
                dr[ColumnName] = strValue.Trim();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Recursively copies an XML subtree into the TreeView under inTreeNode. When an element
        /// has several children, each becomes a new tree node labelled with its uppercase name;
        /// result and agent elements get special labels built from their attributes. When an
        /// element has a single child, the recursion continues on the same tree node, so chains of
        /// single elements collapse into one line. A text leaf rewrites its tree node's label based
        /// on its parent's name.
        /// </summary>
        void AddNode(XmlNode inXmlNode, TreeNode inTreeNode, string PreviousNode)
        {
            try
            {
                XmlNode xNode;
                TreeNode tNode;
                XmlNodeList nodeList;
                Int32 i = 0;

                if (inXmlNode.HasChildNodes)
                {
                    nodeList = inXmlNode.ChildNodes;
                    for (i = 0; i <= nodeList.Count - 1; i++)
                    {
                        xNode = inXmlNode.ChildNodes[i];
                        // With one child no new tree node is made. For example, <city>ABC</city>
                        // passes its text straight to the leaf case with city's tree node, which
                        // becomes "CITY    :    ABC".
                        if (nodeList.Count > 1)
                        {
                            if (xNode.Attributes.Count > 0)
                            {
                                if (xNode.Name.ToLower().Trim() == "result")
                                {
                                    if (xNode.Attributes.Count == 1)
                                    {
                                        // A result element with one attribute shows as, for
                                        // example, "RESULT  =  SUCCESS" when that attribute's
                                        // value is SUCCESS.
                                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper() + "  =  " + xNode.Attributes[0].Value));
                                        // Removes a "TreeNode: " prefix if the text contains one,
                                        // then trims.
                                        inTreeNode.LastNode.Text = inTreeNode.LastNode.Text.Replace("TreeNode: ", "").Trim();
                                    }
                                    else if (xNode.Attributes.Count == 2)
                                    {
                                        // With two attributes, the second attribute's name and
                                        // value follow the first value, separated by wide spacing.
                                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper() + "  =  " + xNode.Attributes[0].Value + "      " + xNode.Attributes[1].Name + "   :  " + xNode.Attributes[1].Value));
                                        inTreeNode.LastNode.Text = inTreeNode.LastNode.Text.Replace("TreeNode: ", "").Trim();
                                    }
                                    else
                                    {
                                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper()));
                                        inTreeNode.LastNode.Text = inTreeNode.LastNode.Text.Replace("TreeNode: ", "").Trim();
                                    }
                                }
                                else if (xNode.Name.ToLower().Trim() == "agent")
                                {
                                    if (xNode.Attributes.Count == 1)
                                    {
                                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper() + "  =  " + xNode.Attributes[0].Value));
                                        inTreeNode.LastNode.Text = inTreeNode.LastNode.Text.Replace("TreeNode: ", "").Trim();
                                    }
                                    else if (xNode.Attributes.Count == 2)
                                    {
                                        // An agent element with two attributes is labelled by both
                                        // values, the second uppercased, without the element name.
                                        inTreeNode.Nodes.Add(new TreeNode(xNode.Attributes[0].Value + "     -     " + xNode.Attributes[1].Value.ToUpper()));
                                        inTreeNode.LastNode.Text = inTreeNode.LastNode.Text.Replace("TreeNode: ", "").Trim();
                                    }
                                    else
                                    {
                                        inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper()));
                                        inTreeNode.LastNode.Text = inTreeNode.LastNode.Text.Replace("TreeNode: ", "").Trim();
                                    }
                                }
                                else
                                {
                                    inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper()));
                                }
                                // Nodes[i] is the node just added only because inTreeNode starts
                                // empty and each pass of this loop adds exactly one child to it;
                                // adding any other child inside the loop would misalign the index.
                                tNode = inTreeNode.Nodes[i];
                                AddNode(xNode, tNode, xNode.Name);
                            }
                            else
                            {
                                inTreeNode.Nodes.Add(new TreeNode(xNode.Name.ToUpper()));
                                tNode = inTreeNode.Nodes[i];
                                AddNode(xNode, tNode, xNode.Name);
                            }
                        }
                        else
                        {
                            // The single child is processed against the same tree node, so its
                            // text or its own children land directly under it.
                            AddNode(xNode, inTreeNode, xNode.Name);
                        }
                    }
                }
                else
                {
                    // Leaf case: inXmlNode is a text node, and its parent element decides the
                    // label. For a limit, the parent's first attribute name and value frame the
                    // text; an attribute unit="g" with text 3.6 gives "UNIT = 3.6   G".
                    if (inXmlNode.ParentNode.Name.ToString().ToLower() == "limit")
                    {
                        try
                        {
                            inTreeNode.Text = inXmlNode.ParentNode.Attributes[0].Name.ToUpper() + " = " + inXmlNode.InnerText.ToString().ToUpper() + "   " + inXmlNode.ParentNode.Attributes[0].Value.ToString().ToUpper();
                        }
                        catch { }
                    }
                    else if (inXmlNode.ParentNode.Name.ToString() == "Date")
                    {
                        // Date and resultCode are matched case-sensitively. They keep the label
                        // the caller set, the uppercased element name, and append the value, e.g.
                        // "RESULTCODE : 0".
                        inTreeNode.Text = inTreeNode.Text.ToString() + " : " + inXmlNode.InnerText.ToString();
                    }
                    else if (inXmlNode.ParentNode.Name.ToString() == "resultCode")
                    {
                        inTreeNode.Text = inTreeNode.Text.ToString() + " : " + inXmlNode.InnerText.ToString();
                    }
                    else if (inXmlNode.ParentNode.Name.ToString().ToLower() == "warning")
                    {
                        try
                        {
                            // Warning and agentCheck leaves are labelled with the parent's first
                            // attribute value followed by the text, both uppercased. A parent
                            // without attributes throws, and the label stays as it was.
                            inTreeNode.Text = inXmlNode.ParentNode.Attributes[0].Value.ToString().ToUpper() + "   :   " + inXmlNode.InnerText.ToString().ToUpper();
                        }
                        catch { }
                    }
                    else if (inXmlNode.ParentNode.Name.ToString().ToLower() == "agentcheck")
                    {
                        try
                        {
                            inTreeNode.Text = inXmlNode.ParentNode.Attributes[0].Value.ToString().ToUpper() + "   :   " + inXmlNode.InnerText.ToString().ToUpper();
                        }
                        catch { }
                    }
                    else
                    {
                        // Any other leaf gets the label "PARENT    :    TEXT" in upper case.
                        inTreeNode.Text = inXmlNode.ParentNode.Name.ToString().ToUpper() + "    :    " + inXmlNode.InnerText.ToString().ToUpper();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Looks up the OTC item for the code in the UPC box and fills the product fields from the
        /// first matching row of POS_OneClickItem.
        /// </summary>
        private void btnsearchiconDrug_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUPC.Text.Replace("-", "").Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Barcode/UPC.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
               
                string itemno = txtUPC.Text.Replace("-", "").Trim();
                try
                {
                  // Codes of 12 or more characters are cut to their first 11; a 12-digit
                  // "012345678905" becomes "01234567890", and the prefix LIKE below then matches
                  // stored codes that start with those digits.
                  itemno = itemno.Length >= 12 ? itemno.Substring(0, 11) : itemno;
                }
                catch { }
                // Doubling single quotes keeps the value inside the quoted SQL literal it is
                // concatenated into.
                string safeItemNo = itemno.Replace("'", "''");
                // The prefix is tried against barcode, UPC, NDC and McKessoItemNo; when several
                // rows match, only the first one returned is used.
                DataTable dt = DB.GetData("select * from POS_OneClickItem where (Barcode like '" + safeItemNo + "%' or UPC like '" + safeItemNo + "%' or NDC like '" + safeItemNo + "%' or isnull(McKessoItemNo,'') like '" + safeItemNo + "%')");
                if (!(dt.Rows.Count > 0)) {
                    Validation.v.MsgBox("OTC Item Not Found.");
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                    return;
                }
                // The UPC box is overwritten with the stored UPC, so a barcode or NDC typed in is
                // replaced by the item's UPC.
                txtUPC.Text = dt.Rows[0]["UPC"].ToString().Trim();
                txtname.Text = dt.Rows[0]["ItemName"].ToString().Trim();
                txtndc.Text = dt.Rows[0]["NDC"].ToString().Trim();
                lblGramPerBox.Text = dt.Rows[0]["Grams"].ToString().Trim();
                lblPack.Text = dt.Rows[0]["Pkg_Size"].ToString().Trim();
                lblSize.Text= dt.Rows[0]["Size"].ToString().Trim();
                try
                {
                    // TAB is used when the stored dosage type is not in the list or assigning it throws.
                    cmbType.SelectedValue = dt.Rows[0]["DosagesType"].ToString().Trim();
                    if (cmbType.SelectedIndex < 0) { cmbType.SelectedValue = "TAB"; }
                }
                catch { cmbType.SelectedValue = "TAB"; }
                // Quantity defaults to the package size and total grams to one box's grams.
                // btnTransmit_Click recomputes grams as quantity times grams per box before
                // sending, so with numeric values Pkg_Size 2 and Grams 2.4 the box shows 2.4 until
                // then and 4.800 is sent.
                txtQty.Text = lblPack.Text;
                txtgrams.Text = lblGramPerBox.Text;
              
                // A new product replaces any previous request and response, so both are cleared
                // and their labels hidden.
                this.MethCheckRequest = "";
                MethCheckResponse = "";
                lblRequest.Visible = false;
                lblResponse.Visible = false;

                txtQty.Focus();
                txtQty.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "btn_______Search_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the UPC box runs the same lookup as the search button.
        /// </summary>
        private void txtUPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnsearchiconDrug_Click(sender, e);
            }
        }

        /// <summary>
        /// Switches between manual entry and ID scan, enabling and focusing only the inputs for the
        /// chosen mode; any exception is ignored.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbIDScan.SelectedIndex == 0) //Manual Entry
                {
                    txtIDScan.Enabled = false;
                    pnlPatientInfo_________.Enabled = true;
                    txtID.Focus();
                    txtID.SelectAll();
                }
                else //ID Scan
                {
                    txtIDScan.Enabled = true;
                    // Disabling the panel disables every identity field inside it at once.
                    pnlPatientInfo_________.Enabled = false;
                    txtIDScan.Focus();
                    txtIDScan.SelectAll();
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter moves focus to whichever identity input the current mode has enabled.
        /// </summary>
        private void cmbIDScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtIDScan.Enabled)
                {
                    txtIDScan.Focus();
                    txtIDScan.SelectAll();
                }
                else
                {
                    txtID.Focus();
                    txtID.SelectAll();
                }
            }
        }

        private void txtIDScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // txtID.Enabled reads false while its panel is disabled, because a control's
                // Enabled reflects its parents; in scan mode Enter therefore skips straight to the
                // UPC box.
                if (txtID.Enabled)
                {
                    txtID.Focus();
                    txtID.SelectAll(); 
                 }
                else //Go To Item/UPC/Barcode
                {
                    txtUPC.Focus();
                    txtUPC.SelectAll();
                }

            }
        }

        /// <summary>
        /// Enter in each manual field moves focus to the next one in this order: ID, ID type,
        /// issuing agency, expiry, last name, first name, birth date, address lines, city, state,
        /// zip, then UPC. Middle name and suffix are not in this chain.
        /// </summary>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIdType.Focus();
                cmbIdType.SelectAll();
            }
        }

        private void cmbIdType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtidIssuingAgency.Focus();
                txtidIssuingAgency.SelectAll();
            }
        }

        private void txtidIssuingAgency_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpIdExpirationDate.Focus();
                dtpIdExpirationDate.Select();
            }
        }

        private void dtpIdExpirationDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtlastName.Focus();
                txtlastName.SelectAll();
            }
        }

        private void txtlastName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtfirstname.Focus();
                txtfirstname.SelectAll();
            }
        }

        private void txtfirstname_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpbirthDate.Focus();
                dtpbirthDate.Select();
            }
        }

        private void dtpbirthDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtaddressLine1.Focus();
                txtaddressLine1.SelectAll();
            }
        }

        private void txtaddressLine1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtaddressLine2.Focus();
                txtaddressLine2.SelectAll();
            }
        }

        private void txtaddressLine2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtcity.Focus();
                txtcity.SelectAll();
            }
        }

        private void txtcity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbState.Focus();
                cmbState.SelectAll();
            }
        }

        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtpostalcode.Focus();
                txtpostalcode.SelectAll();
            }
        }

        private void txtpostalcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtUPC.Focus();
                txtUPC.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the quantity box recomputes grams the same way btnTransmit_Click does and then
        /// runs it, so typing a quantity and pressing Enter sends the inquiry.
        /// </summary>
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                //txtQty needs to have mulipled gram per box  equal to Grams to sent as dispensed
                if (ClsGeneral.IsNumeric(lblGramPerBox.Text.Trim()) && ClsGeneral.IsNumeric(txtQty.Text.Trim()))
                {
                    txtgrams.Text = string.Format("{0:0.000}",Convert.ToDecimal(txtQty.Text) * Convert.ToDecimal(lblGramPerBox.Text));
                }
                btnTransmit_Click(sender, e);
            }
        }
        /// <summary>
        /// Opens the stored request in a MethCheckReqRes popup through ClsGeneral; any error while
        /// opening it is ignored.
        /// </summary>
        private void lblRequest_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MethCheckRequest != "")
                {
                    MethCheckReqRes objReqMethCheck = new MethCheckReqRes();
                    objReqMethCheck.XmlMessage = this.MethCheckRequest;
                    ClsGeneral.FormSetting(objReqMethCheck);
                    ClsGeneral.BackGroundPopup(objReqMethCheck);
                }
                else //No Request Found
                {
                    Validation.v.MsgBox("No Request found");
                }
            }
            catch { }
        }

        /// <summary>
        /// Works like lblRequest_Click, but for the stored reply string.
        /// </summary>
        private void lblResponse_Click(object sender, EventArgs e)
        {
            try
            {
                if (MethCheckResponse != "")
                {
                    MethCheckReqRes objReqMethCheck = new MethCheckReqRes();
                    objReqMethCheck.XmlMessage = MethCheckResponse;
                    ClsGeneral.FormSetting(objReqMethCheck);
                    ClsGeneral.BackGroundPopup(objReqMethCheck);
                }
                else //No Response Found
                {
                    Validation.v.MsgBox("No Response found");
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends the DL barcode text to an external license-parsing REST service and shows the raw
        /// reply in a message box; no form field is filled from that reply.
        /// </summary>
        private void btnIDScan_Click(object sender, EventArgs e)
        {
            try
            {
               

                if (txtDLBarcode.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid DL Barcode Data.");
                    txtDLBarcode.Focus();
                    txtDLBarcode.SelectAll();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Encoding.ASCII turns each non-ASCII character into '?', and the Base64 text of
                // those bytes is what goes into the JSON body.
                string txttest = Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(txtDLBarcode.Text.Trim()));
                string URL = "https://app1.idware.net/DriverLicenseParserRest.svc/Parse";
                string AuthKey = "YOUR_IDWARE_AUTH_KEY";
                string Base64String = txttest;

                // The JSON body is built by concatenation. Base64 text uses only letters, digits,
                // +, / and =, so it needs no escaping inside the quoted value.
                string postData = "{ \"authKey\": \"" + AuthKey + "\", \"text\": \"" + Base64String + "\" }";
                SurescriptsWebService webRequest = new SurescriptsWebService();
                // PostjsonRequest performs the POST, and its reply string is shown unchanged.
                string result = webRequest.PostjsonRequest(URL, postData);
                MessageBox.Show(result);
            }

            catch (Exception ex)
            {
                Errorlog.WriteError(Name, "btnIDScan_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                txtDLBarcode.Focus();
                txtDLBarcode.SelectAll();
            }
            finally
            {
                // The finally block restores the cursor whether the call succeeded, returned early
                // or threw.
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
