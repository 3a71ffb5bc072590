using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// Reports ▸ POS Sales Report: for a date range, the sales by pay mode (the tenders of the
    /// bills, change and returns taken off), the cash movements of the drawer (opening balance, cash added
    /// and removed, lotto, change, charge account payments) and the cash expected in the drawer,
    /// from the daily batch's own rows (RxPOSOpeningBalence.GetBatchData); with a print.
    /// </summary>
    public partial class CashReconciliationReport : Form
    {
        DrateFen.BLL.POS.RxPOSOpeningBalence objBatch = new DrateFen.BLL.POS.RxPOSOpeningBalence();

        public CashReconciliationReport()
        {
            Tag = true;
            InitializeComponent();
        }

        private void CashReconciliationReport_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Pos;
            dtpFrom.Value = ClsDate.ServerDateTime();
            dtpTo.Value = ClsDate.ServerDateTime();
            getdata();
        }

        private void getdata()
        {
            try
            {
                DataRow[] rows = objBatch.GetBatchData(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), "0", "0").Select();
                // A bill's tenders carry their PaymentType; the change given back on a bill is
                // taken off its cash, as the Daily Batch does, and shown with the drawer's own
                // entries.
                DataRow[] tenders = rows.Where(r => r["TerminalType"].ToString() != "").ToArray();
                DataRow[] drawer = rows.Where(r => r["TerminalType"].ToString() == "" || IsChange(r)).ToArray();
                DataTable dt = new DataTable();
                dt.Columns.Add("Particular");
                dt.Columns.Add("Amount", typeof(decimal));
                dt.Rows.Add("Total Sales", AddGroups(dt, tenders, r => IsChange(r) ? "CASH" : r["TerminalType"].ToString()));
                AddGroups(dt, drawer, r => IsChange(r) ? "Change" : r["Description"].ToString());
                dt.Rows.Add("Cash Expected in Drawer", rows.Where(IsCash).Sum(Net));
                dgvSales.DataSource = dt;
                ClsGeneral.DgvSetting(dgvSales, false, "Amount", "");
                dgvSales.Columns["Particular"].Width = 200;
                dgvSales.Columns["Amount"].DefaultCellStyle.Format = "0.00";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CashReconciliationReport", "getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// One line a group of rows (its net amount); returns the total of the groups.
        /// </summary>
        private static decimal AddGroups(DataTable dt, IEnumerable<DataRow> rows, Func<DataRow, string> key)
        {
            foreach (IGrouping<string, DataRow> g in rows.GroupBy(key))
                dt.Rows.Add(g.Key, g.Sum(Net));
            return rows.Sum(Net);
        }

        private static bool IsChange(DataRow r)
        {
            return r["TerminalType"].ToString().ToUpper() == "CHANGE";
        }

        private static decimal Net(DataRow r)
        {
            return Math.Round(Convert.ToDecimal(r["Credit"]) - Convert.ToDecimal(r["Debit"]), 2);
        }

        /// <summary>
        /// Cash in or out of the drawer: a cash tender or change of a bill, or a ledger entry paid
        /// in cash.
        /// </summary>
        private static bool IsCash(DataRow r)
        {
            string type = r["TerminalType"].ToString().ToUpper();
            return type == "CASH" || IsChange(r) || (type == "" && r["Pay Mode"].ToString().ToUpper() == "CASH");
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            getdata();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ClsGeneral.DgvPrinting(dgvSales, printDocument1, "POS Sales Report", "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"), "");
                PrintPreviewDialog PrintPreviewDialog1 = new PrintPreviewDialog();
                PrintPreviewDialog1.Document = printDocument1;
                ClsGeneral.BackGroundPopup(PrintPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CashReconciliationReport", "btnPrint_Click", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            e.HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
