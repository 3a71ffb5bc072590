/*
 * Finds a sale by its bill number, shows its lines with a tick box each and its payments, and
 * hands the chosen lines to the payment form as a return or a void. BillNo is the shared state:
 * ShowBill sets it only for a bill that exists, and ReturnBill refuses to run while it is empty.
 * The payment form runs first, and only when it reports a completed payment are the lines marked
 * returned, ledger rows written, the void sent on and the return receipt printed. The bill is then
 * shown again so the new Returned statuses appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;

namespace DrateFen
{
    /// <summary>
    /// Return menu (and the POS screen's Return button): a bill found by its number, its lines and
    /// payments; the lines ticked are returned, or the whole bill voided, through POS_Payment's
    /// return tenders. The lines are then marked returned and the return receipt printed.
    /// </summary>
    public partial class POSEdit : Form
    {
        // Card and signature devices of the POS screen, handed over by the caller.
        public string EsignDeviceID = "";
        public string EsignDeviceName = "";
        public string PinPadType = "";
        public string PcChargeVersion = "";
        public bool IsPinPadInit = false;
        public bool IsVerifoneSwiper = false;
        // The POS screen's bill object.
        public DrateFen.BLL.POS.POSParent objPOSParent;
        // The bill on screen.
        private string BillNo = "";

        public POSEdit()
        {
            Tag = true;
            InitializeComponent();
        }

        private void POSEdit_Load(object sender, EventArgs e)
        {
            this.Icon = DrateFen.Properties.Resources.Pos;
            txtBillNo.Focus();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ShowBill(txtBillNo.Text.Trim());
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSEdit", "btnSearch_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shows the lines (a Select box on each) and the payments of the bill; a number with no
        /// bill is refused.
        /// </summary>
        private void ShowBill(string Bill)
        {
            // Cleared before the lookup, so a failed search leaves no bill selected, and Return or
            // Void asks for a search instead of acting on the previous bill.
            BillNo = "";
            dgvItems.DataSource = null;
            dgvPayments.DataSource = null;
            long number;
            // Text that is not a whole number, such as '12a', is refused before any query; a
            // number with no POS_Pos row is refused the same way.
            if (!long.TryParse(Bill, out number) || DB.Query("select RecordID from POS_Pos where RecordID = @p0", number).Rows.Count == 0)
            {
                Validation.v.MsgBox("Bill No " + Bill + " not found..!!");
                txtBillNo.Focus();
                txtBillNo.SelectAll();
                return;
            }
            BillNo = number.ToString();
            DataTable dtItems = DB.Query("select RecordID, isnull(RxUniqueID,'') as RxRecordID, Description, Qty, TotalAmount as Total, " +
                "case when isnull(ReturnStatus,0) = 1 then 'Returned' else '' end as Status from POS_PosDetail where POSID = @p0 order by RecordID", BillNo);
            // The tick column is added at position 0 so it shows first, and every row starts
            // false, because ReturnBill reads it with Convert.ToBoolean.
            dtItems.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in dtItems.Rows) row["Select"] = false;
            dgvItems.DataSource = dtItems;
            // Every column but Select is read-only, so only the tick can be changed.
            foreach (DataGridViewColumn column in dgvItems.Columns) column.ReadOnly = column.Name != "Select";
            dgvItems.Columns["RecordID"].Visible = false;
            dgvItems.Columns["RxRecordID"].Visible = false;
            dgvPayments.DataSource = DB.Query("select PaymentType as 'Pay Mode', Amount, isnull(Card,'') as Card, isnull(TroutD,'') as TroutD, " +
                "case when isnull(IsReturned,0) = 1 then 'Returned' else '' end as Status from pos_payment where POSID = @p0 order by RecordID", BillNo);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            ReturnBill(false);
        }

        private void btnVoid_Click(object sender, EventArgs e)
        {
            ReturnBill(true);
        }

        /// <summary>
        /// Refunds the lines ticked (every line for a void) through POS_Payment; a line already
        /// returned is refused. Once refunded, the lines are marked returned, the refund is
        /// written to the cash ledger under the return's batch, and the return receipt printed.
        /// </summary>
        private void ReturnBill(bool IsVoid)
        {
            try
            {
                if (BillNo == "")
                {
                    Validation.v.MsgBox("Please search a bill..!!");
                    txtBillNo.Focus();
                    return;
                }
                List<DataGridViewRow> lines = new List<DataGridViewRow>();
                foreach (DataGridViewRow row in dgvItems.Rows)
                {
                    // For a void every line is taken whatever its tick; for a return only the
                    // ticked lines are.
                    if (!IsVoid && !Convert.ToBoolean(row.Cells["Select"].Value)) continue;
                    // One already-returned line stops the whole request, so a bill with any
                    // returned line cannot be voided.
                    if (row.Cells["Status"].Value.ToString() == "Returned")
                    {
                        Validation.v.MsgBox("'" + row.Cells["Description"].Value + "' is already returned..!!");
                        return;
                    }
                    lines.Add(row);
                }
                if (lines.Count == 0)
                {
                    Validation.v.MsgBox("Please select the items to return..!!");
                    return;
                }

                // A grid that is never shown, holding only each line's RxRecordID, is what the
                // payment form receives as the returned lines.
                DataGridView returned = new DataGridView();
                returned.AllowUserToAddRows = false;
                returned.Columns.Add("RxRecordID", "RxRecordID");
                POSParent parent = new POSParent();
                string ids = "";
                foreach (DataGridViewRow row in lines)
                {
                    returned.Rows.Add(row.Cells["RxRecordID"].Value);
                    // The refund is the sum of the line totals, e.g. lines of 12.50 and 7.50 give
                    // 20.00 to pay back.
                    parent.AmountToCollect += Convert.ToDecimal(row.Cells["Total"].Value);
                    ids += row.Cells["RecordID"].Value + ",";
                }
                // The batch key is R, the bill number, a dash and the server time as 14 digits in
                // yyyyMMddHHmmss form; the same key goes to the payment form, the ledger rows and
                // the receipt, so they match.
                string batch = "R" + BillNo + "-" + ClsDate.ServerDateTime().ToString("yyyyMMddHHmmss");

                POS_Payment frmPayment = new POS_Payment();
                frmPayment.EsignDeviceID = EsignDeviceID;
                frmPayment.EsignDeviceName = EsignDeviceName;
                frmPayment.PinPadType = PinPadType;
                frmPayment.PcChargeVersion = PcChargeVersion;
                frmPayment.IsPinPadInit = IsPinPadInit;
                frmPayment.IsVerifoneSwiper = IsVerifoneSwiper;
                frmPayment.obj_Parent = parent;
                frmPayment.IsReturnedTransaction = true;
                frmPayment.IsVoidPosBill = IsVoid;
                frmPayment.ReturnedBillNumber = BillNo;
                frmPayment.ReturnDGV = returned;
                frmPayment.BatchDesc = batch;
                frmPayment.thermalprinter = GlobalVariables.POSPrinter;
                // A void passes the transaction id of the bill's first card, debit or FSA/HRA
                // payment not yet returned.
                if (IsVoid)
                    frmPayment.TroutID = ClsGeneral.GetDataField(DB.Query("select top 1 isnull(TroutD,'') as TroutD from pos_payment where POSID = @p0 and PaymentType in ('CC','DebitCard','FSA/HRA') and isnull(IsReturned,0) = 0 order by RecordID", BillNo), "TroutD", 0);
                ClsGeneral.BackGroundPopup(frmPayment);
                // Anything other than 1 leaves the bill untouched: no line is marked and no ledger
                // row is written.
                if (frmPayment.IspaymentMaid != 1) return;

                foreach (DataGridViewRow row in lines)
                {
                    DB.Query("update POS_PosDetail set ReturnStatus = 1, ModifiedBy = @p1, ModifiedDate = getdate() where RecordID = @p0", row.Cells["RecordID"].Value, GlobalVariables.UserRID);
                    // Each returned line becomes a debit of its total with a zero credit, tagged
                    // with the batch and the tender the payment form used.
                    DB.Query("insert into POS_CashLedger(Itemdesc,BillNo,ItemNo,[Description],Debit,Credit,BatchDesc,PaymentModeDesc,ComputerName,CreatedBy,CreatedDate) values(@p0,@p1,@p2,1,@p3,0,@p4,@p5,@p6,@p7,getdate())",
                        row.Cells["Description"].Value, BillNo, row.Cells["RxRecordID"].Value, row.Cells["Total"].Value, batch, frmPayment.PaymentMaidMode,
                        GlobalVariables.ComputerName, GlobalVariables.UserRID);
                }
                if (IsVoid) frmPayment.SendVoidRequestToMethCheck(BillNo, "");
                frmPayment.GetBillReturn(BillNo, ids.TrimEnd(','), "RETURN", GlobalVariables.POSPrinter, false, batch);
                // Reloading clears the ticks and shows the lines as Returned, so the same lines
                // cannot be picked again.
                ShowBill(BillNo);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSEdit", "ReturnBill", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtBillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the search.
            if (e.KeyChar == 13) btnSearch.PerformClick();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
