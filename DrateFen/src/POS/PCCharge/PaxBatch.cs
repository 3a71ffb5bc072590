using System;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using POSLink;

namespace DrateFen.POS.PCCharge
{
    /// <summary>
    /// Reports ▸ Card Processor Batches with the PAX gateway: the terminal's open batch (its local
    /// totals report) and the close of that batch (BATCHCLOSE), through POSLink with the
    /// workstation's PAX settings; the terminal's answer to the close is shown in its own boxes.
    /// </summary>
    public partial class PaxBatch : Form
    {
        PosLink pg = new PosLink();

        public PaxBatch()
        {
            Tag = true;
            InitializeComponent();
        }

        private void PaxBatch_Load(object sender, EventArgs e)
        {
            new HeartlandPax().startDevice(pg);
            ShowBatch();
        }

        /// <summary>
        /// Sends the request set on pg; false, with the reason shown, when the terminal does not
        /// answer it.
        /// </summary>
        private bool Send()
        {
            Cursor = Cursors.WaitCursor;
            ProcessTransResult result = pg.ProcessTrans();
            Cursor = Cursors.Arrow;
            if (result.Code == ProcessTransResultCode.OK)
                return true;
            Validation.v.MsgBox(result.Code == ProcessTransResultCode.TimeOut ? "Action Timeout." : result.Msg);
            return false;
        }

        /// <summary>
        /// The terminal's amount in cents in dollars: 4026 is 40.26.
        /// </summary>
        private static string Dollars(string cents)
        {
            return string.Format("{0:0.00}", Convert.ToDecimal(cents) / 100);
        }

        /// <summary>
        /// The open batch, a line a tender with its count and amount and the total.
        /// </summary>
        private void ShowBatch()
        {
            try
            {
                ReportRequest reportRequest = new ReportRequest();
                reportRequest.TransType = reportRequest.ParseTransType("LOCALTOTALREPORT");
                pg.ReportRequest = reportRequest;
                if (!Send())
                    return;
                ReportResponse rg = pg.ReportResponse;
                DataTable OpenBatch = new DataTable();
                OpenBatch.Columns.Add("Type");
                OpenBatch.Columns.Add("Count");
                OpenBatch.Columns.Add("Amount");
                OpenBatch.Rows.Add("CREDIT", rg.CreditCount, Dollars(rg.CreditAmount));
                OpenBatch.Rows.Add("DEBIT", rg.DebitCount, Dollars(rg.DebitAmount));
                OpenBatch.Rows.Add("TOTAL", rg.TotalRecord, Dollars(rg.TransTotal));
                dgvBatch.DataSource = OpenBatch;
                ClsGeneral.DgvSetting(dgvBatch, false, "Count,Amount", "");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaxBatch", "ShowBatch", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            if (Validation.v.MsgBoxWarningYesNo("Do you want to close the batch..?") != DialogResult.Yes)
                return;
            try
            {
                GB_Batch_Response.Visible = false;
                BatchRequest batchRequest = new BatchRequest();
                batchRequest.TransType = batchRequest.ParseTransType("BATCHCLOSE");
                pg.BatchRequest = batchRequest;
                if (Send())
                {
                    BatchResponse br = pg.BatchResponse;
                    RS_TB_ResultCode.Text = br.ResultCode;
                    RS_TB_ResultTxt.Text = br.ResultTxt;
                    RS_TB_BatchNum.Text = br.BatchNum;
                    RS_TB_Message.Text = br.Message;
                    RS_TB_CreditCount.Text = br.CreditCount;
                    RS_TB_CreditAmount.Text = Dollars(br.CreditAmount);
                    RS_TB_DebitCount.Text = br.DebitCount;
                    RS_TB_DebitAmount.Text = Dollars(br.DebitAmount);
                    GB_Batch_Response.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PaxBatch", "btnSettle_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            ShowBatch();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
