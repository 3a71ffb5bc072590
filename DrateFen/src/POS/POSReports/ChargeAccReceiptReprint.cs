/*
 * Shows a window for reprinting charge account payment and return receipts. Generate runs a ledger
 * query, filtered by bill number or by a day range, and binds the result to the grid. A click on a
 * row's Preview cell, or the Receipt Reprint button for the checked row, rebuilds the receipt text
 * in GetBillCC from the ledger row and the pharmacy record. PrintCCReceipt then shows that text in
 * a preview or sends it to the POS printer. Access is checked in the constructor before any
 * controls are built.
 */
using DrateFen.BLL;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DrateFen.Utils;
using TemplateParser;
using DrateFen.Properties;
using GlobalData;

namespace DrateFen.POS.POSReports
{
    public partial class ChargeAccReceiptReprint : Form
    {
        /// <summary>
        /// Holds the rights string from CheckUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open; nothing below treats them differently.
        /// </summary>
        public String Flag = "";
        /// <summary>
        /// Printer name, filled from GlobalVariables.POSPrinter on the first reprint and reused
        /// after that.
        /// </summary>
        string thermalprinter = "";
        #region Constructor
        public ChargeAccReceiptReprint()
        {
            try
            {
                // Tag keeps the boolean result of the rights check. When it is false the form
                // closes before InitializeComponent runs, so none of the controls are ever
                // created.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                    return;

                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "ChargeAccReceiptReprint", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion



        /// <summary>
        /// This is our user security method.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("575");

                // Any other value, including an empty string, is refused. An exception during the
                // lookup also returns false, so the form closes.
                if (Flag!="FullAccess" && Flag !="ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        private void ChargeAccReceiptReprint_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = Resources.Pos;
                
                // Both pickers start on the server's date, so the first Generate lists only that
                // day.
                dtpFrom.Value = ClsDate.ServerDateTime();
                dtpTo.Value = ClsDate.ServerDateTime();
                btnGenerate.Focus(); btnGenerate.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "CardProcessSummaryReport_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                getdata();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "btnGenerate_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads the charge account payments and returns into the grid,
        /// filtered by bill number or by the selected date range.
        /// </summary>
        private void getdata()
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;

                String strSQL = "";
                // SNo numbers the rows by RecordID, newest first. Amount is Credit minus Debit
                // with nulls read as 0, so credit 25 and debit 0 gives 25.00.
                strSQL = " select row_number() over (";
                strSQL=strSQL + " order by pos_cashledger.recordid desc) as 'SNo', pos_cashledger.Recordid as 'BillNo',";
                strSQL=strSQL + " isnull(itemno,'') as 'Patientid',  isnull(p.pname,'') as 'Patient',";
                strSQL=strSQL + " replace(convert(money,isnull(Credit,0))-convert(money,isnull(debit,0)),'.00','.00') as 'Amount',  ";
                strSQL=strSQL + " upper(isnull(paymentmodedesc,'')) as 'PaymentType',isnull(routid,'') as 'TroutID', description,isnull(ComputerName,'BelmeRix') PC, ";
                strSQL=strSQL + " u.Username as 'RPH',convert(varchar(20),  pos_cashledger.CreatedDate,101) as 'Date','View' as 'Preview' from pos_cashledger  ";
                strSQL=strSQL + " left join rx_user u on u.recordid=pos_cashledger.createdby  ";
                strSQL=strSQL + " left join rx_patient p on p.recordid=isnull(pos_cashledger.itemno,'0') ";
                // Description codes 5 and 9 are the two types that GetBillCC labels as "Payment"
                // and "Payment RETURN".
                strSQL = strSQL + " where description in (5,9) ";
                
                // A bill number takes precedence, and the date range is then ignored. Text that is
                // not a whole number clears the grid and reports no record without querying.
                if(txtBillNo.Text.Trim() != "")
                {
                    long billNo;
                    if (!long.TryParse(txtBillNo.Text.Trim(), out billNo))
                    {
                        this.Cursor = Cursors.Arrow;
                        Validation.v.MsgBox("Record not found.");
                        dgvSearch.DataSource = null;
                        return;
                    }
                    strSQL = strSQL + " and pos_cashledger.recordid=" + billNo;
                }
                else
                    strSQL =strSQL + "  and convert(datetime,convert(varchar(20),pos_cashledger.CreatedDate,101))  >=convert(datetime,'"+ dtpFrom.Value.ToString("MM/dd/yyyy") +"') " 
                     + " and convert(datetime,convert(varchar(20),pos_cashledger.CreatedDate,101))  <= convert(datetime,'"+ dtpTo.Value.ToString("MM/dd/yyyy") +"') order by pos_cashledger.RecordID desc";
                DataTable dt = DB.GetData(strSQL);
                // An empty result clears the grid instead of leaving the previous search on
                // screen.
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dt;
                    dgvsetting();
                }
                else
                {
                    this.Cursor = Cursors.Arrow;// Change the cursor back
                    Validation.v.MsgBox("Record not found.");
                    dgvSearch.DataSource = null;
                    
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "getdata", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // This runs on every path, including the early return for a bad bill number, so
                // the cursor is always restored.
                this.Cursor = Cursors.Arrow;
                dtpFrom.Focus(); dtpFrom.Select();
            }
        }
        /// <summary>
        /// Set the datagridview property
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                // The query returns no Select column, yet the lines below and both click handlers
                // need one to exist after DgvSetting runs. Patientid and description stay in the
                // bound table but are hidden.
                ClsGeneral.DgvSetting(dgvSearch, true, "Amount", "Select,SNo,Preview");
                dgvSearch.Columns["Patientid"].Visible = false;dgvSearch.Columns["description"].Visible = false;
                dgvSearch.Columns["Select"].HeaderText = ""; dgvSearch.Columns["Select"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = ""; dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["BillNo"].Width = 60; dgvSearch.Columns["Patient"].Width = 180; dgvSearch.Columns["Amount"].Width = 60;
                dgvSearch.Columns["PaymentType"].Width = 100; dgvSearch.Columns["TroutID"].Width = 80; dgvSearch.Columns["PC"].Width = 100;
                dgvSearch.Columns["RPH"].Width = 100; dgvSearch.Columns["Date"].Width = 100; dgvSearch.Columns["Preview"].HeaderText = "";
                dgvSearch.Columns["Preview"].Width = 40;
                foreach (DataGridViewRow drv in dgvSearch.Rows)
                {
                    drv.Cells["Preview"].Style.ForeColor = Color.Black;
                    drv.Cells["Preview"].Style.BackColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "dgvsetting", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is a header click and is ignored.
                if (e.RowIndex > -1)
                {
                    // Unchecks every row before checking the clicked one. At most one row stays
                    // selected, so Receipt Reprint prints a single receipt.
                    foreach (DataGridViewRow drv in dgvSearch.Rows)
                    {
                        dgvSearch.Rows[drv.Index].Cells["Select"].Value = false;
                        dgvSearch.Rows[drv.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[drv.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = true;
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    // Only a click on the Preview cell builds the receipt. It passes an empty card
                    // number, so the receipt has no Card No line.
                    if (dgvSearch.Columns[e.ColumnIndex].Name == "Preview")
                    {
                        String str = GetBillCC(dgvSearch.Rows[e.RowIndex].Cells["BillNo"].Value.ToString().Trim(),"", dgvSearch.Rows[e.RowIndex].Cells["Amount"].Value.ToString().Trim(), dgvSearch.Rows[e.RowIndex].Cells["Patient"].Value.ToString().Trim());
                        if (str != "") PrintCCReceipt(str, "printpreview");
                    }
                }
            }
            catch (System.Exception ex)
            {

                Errorlog.WriteError("ChargeAccReceiptReprint", "dgvSearch_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Only a 10-character string is formatted: "1234567890" becomes "123-4567890" after the
        /// first insert and "123-456-7890" after the second, since the first dash shifts the later
        /// digits right. Any other length is returned unchanged.
        /// </summary>
        public String PhoneString(String phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }
            return phoneNo;
        }
        /// <summary>
        /// Returns the finished receipt text, or "" when the bill number is blank or not numeric,
        /// when no pharmacy row exists, or when a query throws. Callers skip printing on "".
        /// </summary>
        public String GetBillCC(String BillNo,String cc,String Amount,String PatientName) 
        {
            try
            {
                if (BillNo.Trim() == "") return "";
                long billId;
                if (!long.TryParse(BillNo.Trim(), out billId)) return "";
                // Reads the ledger row for the date, the time, a type label built from the
                // description code, an optional "TID : " line and the stored card response. If no
                // row matches, Rows[0] below throws and the catch returns "".
                DataTable dtrec = DB.GetData("SELECT convert(varchar(50),createdDate,101) AS 'Date',convert(varchar(50),createdDate,108) AS 'Time', case isnull(description, 0) when  9 then 'Chg A/C ' + isnull(PaymentModeDesc,'') + ' Payment RETURN' when 5 then 'Chg A/C ' + isnull(PaymentModeDesc,'') + ' Payment' else '' end as 'Type',case isnull(RoutID,'') when '' then '' else 'TID : ' + isnull(RoutID,'') end  as 'TID',isnull(ChargeAccCCStr,'') ChargeAccCCStr,isnull(ChargeAccCCResponse,'') ChargeAccCCResponse  FROM  pos_cashledger where pos_cashledger.recordid = " + billId + " order by pos_cashledger.recordid desc");
                // Only the first pharmacy row is used for the header. The state is shown as the
                // code from rx_master, or blank when no match is found.
                DataTable dt = DB.GetData("select RX_Pharmacy.Name, RX_Pharmacy.Address,RX_Pharmacy.City,isnull(m1.Code,'') State, RX_Pharmacy.Zip,RX_Pharmacy.Phone ,RX_Pharmacy.fax from   RX_Pharmacy left join rx_master m1 on m1.recordid = RX_Pharmacy.State");

                // A non-empty card number gets its own line under the type line.
                if(cc.Trim() != "") cc = "\r\n\r\n" + "       Card No : "+ cc;
                if (dt.Rows.Count != 0)
                {
                    String chacc = dtrec.Rows[0]["ChargeAccCCResponse"].ToString();
                    // Amount is reparsed as a decimal and printed with two places, so "25" becomes
                    // "25.00". The same figure fills both the Amount and Total lines.
                    String am = String.Format("{0:0.00}", decimal.Parse(Amount.ToString()));
                    // PadLeft(30) right-aligns the name and address in a 30-character field. The
                    // stored card response is inserted verbatim between the card line and the
                    // amount.
                    String pharmacy = "\r\n" + dt.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n" + dt.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n" + dt.Rows[0]["City"].ToString().PadLeft(23) + ", " + dt.Rows[0]["State"].ToString() + " - " + dt.Rows[0]["Zip"].ToString() + "\r\n" + "  Ph : " + PhoneString(dt.Rows[0]["Phone"].ToString()) + " Fax : " + PhoneString(dt.Rows[0]["Fax"].ToString()) + "\r\n" + "  .................................................................\r\n\r\n" + "    Date    : " + dtrec.Rows[0]["Date"].ToString() + "   Time : " + dtrec.Rows[0]["Time"].ToString() + "\r\n    Bill No : " + BillNo + "\t           " + dtrec.Rows[0]["TID"].ToString() + "\r\n  .................................................................\r\n\r\n    " + dtrec.Rows[0]["Type"].ToString().ToUpper().Trim() + "\r\n  ................................................................." + cc + "\r\n" + chacc + "\r\n\r\n       Amount             $ " + am + "\r\n  .................................................................\r\n" + "       Total                  $ " + am + "\r\n  .................................................................\r\n\r\n\r\n" + "         Sign : .........................................\r\n\r\n" + "            " + PatientName.ToUpper().Trim();

                    return pharmacy;
                }
                else
                {
                    return "";
                }
            }
            catch(System.Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "GetBillCC", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "";
            }
        }
        public void PrintCCReceipt(String str,String PrinterName)
        {
            try
            {
                // A blank printer name or blank text prints nothing. A reprint therefore does
                // nothing silently when GlobalVariables.POSPrinter is empty.
                if (PrinterName.Trim() == "") return;
                if (str.Trim() == "") return;
                string fontname = "Times New Roman";int size = 10;
                PrintDocument pd = new PrintDocument();
                StringFormat sformat = new StringFormat();
                sformat.Alignment = StringAlignment.Center;
                // The whole receipt is drawn in one call, centred across the default printable
                // area. HasMorePages is never set, so the job is one page.
                pd.PrintPage += delegate(object sender1, PrintPageEventArgs e1)
                {
                    e1.Graphics.DrawString(str, new System.Drawing.Font(fontname, size), new SolidBrush(Color.Black), new RectangleF(0, 0, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                };

                // "printpreview" is a reserved name that opens a preview dialog instead of
                // choosing a printer.
                if (PrinterName.Trim() == "printpreview")
                {
                    try
                    {
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        ppd.Height = 650; ppd.Width = 50;
                        ppd.Document = pd;
                        ppd.PrintPreviewControl.Zoom = 1;
                        ppd.ShowDialog();
                        // The document is disposed only after the modal dialog closes.
                        pd.Dispose();
                        return;
                    }
                    catch
                    {
                        
                    }
                }
                pd.PrinterSettings.PrinterName = PrinterName;
                try
                {
                    pd.Print();
                }
                catch (System.Exception ex)
                {
                    // Print errors are shown to the user but not written to the error log.
                    Validation.v.MsgBox(ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "GetBillCC", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                if (thermalprinter == "")
                {
                    thermalprinter = GlobalVariables.POSPrinter;
                }
                // Visits every row but prints only checked rows with a bill number. Since
                // CellClick keeps a single row checked, this is normally one receipt.
                foreach (DataGridViewRow drv in dgvSearch.Rows)
                {

                    // FormattedValue is converted to a boolean, so an unset checkbox counts as
                    // unchecked.
                    if (Convert.ToBoolean(dgvSearch.Rows[drv.Index].Cells["Select"].FormattedValue) == true && dgvSearch.Rows[drv.Index].Cells["BillNo"].Value.ToString().Trim() != "")
                    {
                        String str = GetBillCC(dgvSearch.Rows[drv.Index].Cells["BillNo"].Value.ToString().Trim(),"", dgvSearch.Rows[drv.Index].Cells["Amount"].Value.ToString().Trim(), dgvSearch.Rows[drv.Index].Cells["Patient"].Value.ToString().Trim());
                        if (str != "") PrintCCReceipt(str, thermalprinter);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Errorlog.WriteError("ChargeAccReceiptReprint", "btnReceipt_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as the form's CancelButton, so Esc closes the
            // form as well.
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover highlight, so tabbing onto any of the three buttons
        /// looks the same as pointing at it.
        /// </summary>
        private void btnGenerate_Enter(object sender, EventArgs e)
        {
            btnGenerate_MouseEnter(sender, e);
        }

        private void btnGenerate_Leave(object sender, EventArgs e)
        {
            btnGenerate_MouseLeave(sender, e);
        }

        private void btnGenerate_MouseEnter(object sender, EventArgs e)
        {
            // sender is cast to Button because the Generate, Receipt and Cancel buttons share
            // these handlers.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenerate_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look while keeping the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

    }
}
