/*
 * Lists the card payments of POS_Payment in a grid, either of one bill (when a numeric bill number
 * is typed) or of a date range, and reprints the slip of the selected row. Load sets both pickers
 * to the server date and fills the grid without a message. Search refills the grid and reports an
 * empty result. Reprint reads the current row by the column aliases the query gives, so those
 * names must stay in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// Reports ▸ Credit Card Receipt Reprint: the card payments (POS_Payment) of a date range, or
    /// of one bill, and the card slip of the chosen one printed again on the POS printer.
    /// </summary>
    public partial class CardProcessSummaryReport : Form
    {
        /// <summary>
        /// The last query result bound to the grid; each search replaces it.
        /// </summary>
        DataTable dt = new DataTable();

        public CardProcessSummaryReport()
        {
            Tag = true;
            InitializeComponent();
        }

        private void CardProcessSummaryReport_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Pos;
            dtpFrom.Value = ClsDate.ServerDateTime();
            dtpTo.Value = ClsDate.ServerDateTime();
            // False, so an empty list on opening shows no message.
            getdata(false);
        }

        /// <summary>
        /// A bill number, when one is typed, takes its card payments whatever their date.
        /// </summary>
        private void getdata(bool msg)
        {
            try
            {
                string sql = "select row_number() over(order by RecordID desc) as 'SNo', POSID as 'Bill No', convert(varchar(20),CreatedDate,101) as 'Date', " +
                    "isnull(Card,'') as 'Card', PaymentType as 'Type', Amount, isnull(TroutD,'') as 'Reference', case when isnull(Isvoid,0) = 1 then 'Yes' else 'No' end as 'Void', " +
                    "isnull(CCEsignImage,'') as 'Sign' from POS_Payment where PaymentType in ('CC','DebitCard','FSA/HRA','CCReturned') ";
                // The range end is exclusive: From and To both 05/03 give CreatedDate >= 05/03
                // 00:00 and < 05/04 00:00, the whole day. A bill number ignores the dates.
                dt = ClsGeneral.IsNumeric(txtBillNo.Text.Trim())
                    ? DB.Query(sql + "and POSID = @p0 order by RecordID desc", txtBillNo.Text.Trim())
                    : DB.Query(sql + "and CreatedDate >= @p0 and CreatedDate < @p1 order by RecordID desc", dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1));
                dgvSearch.DataSource = dt;
                ClsGeneral.DgvSetting(dgvSearch, false, "Amount", "SNo,Void");
                // Sign stays in the table for the reprint but is hidden.
                dgvSearch.Columns["Sign"].Visible = false;
                if (dt.Rows.Count == 0 && msg)
                    Validation.v.MsgBox("Data not found");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CardProcessSummaryReport", "getdata", ex.Message, ex);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            getdata(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dgvSearch.CurrentRow == null)
            {
                Validation.v.MsgBox("Select a card payment to reprint");
                return;
            }
            try
            {
                DataGridViewRow row = dgvSearch.CurrentRow;
                string type = row.Cells["Type"].Value.ToString().Trim();
                // DebitCard prints as "Debit Card", FSA/HRA unchanged, and both CC and CCReturned
                // as "Credit Card". Only CCReturned adds the "Type : Returned" line.
                new POS_Payment().ReprintCardSlip(row.Cells["Bill No"].Value.ToString(), row.Cells["Card"].Value.ToString(),
                    type == "DebitCard" ? "Debit Card" : type == "FSA/HRA" ? "FSA/HRA" : "Credit Card", type == "CCReturned" ? "Type : Returned" : "",
                    row.Cells["Amount"].Value.ToString(), row.Cells["Sign"].Value.ToString());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CardProcessSummaryReport", "btnPrint_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
