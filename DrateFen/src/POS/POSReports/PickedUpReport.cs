/*
 * Lists the prescriptions picked up in a chosen day range and prints that list. On load the range
 * is set to the month up to the server's today and the grid fills without any message. Generate
 * reloads the grid and reports an empty result, and Print renders the grid's rows into a preview.
 * Only GetRx is virtual, so a subclass can change which rows are listed while keeping the columns
 * from RxColumns, the grid setup and the printing.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// Reports ▸ Picked Up Report (also a dialog of the Rx Esign screen): the prescriptions picked
    /// up in a date range, as the POS marks them when they are sold (Dispense_Status 1, or 3 when
    /// they go out on delivery, with the PickupDate), and a print of the list.
    /// </summary>
    public partial class PickedUpReport : Form
    {
        /// <summary>
        /// Ends with "from rxv_process p " and a trailing space, so a subclass can append a where
        /// clause on alias p. Amount Paid sums the TotalAmount of the Rx's POS_PosDetail lines
        /// whose ReturnStatus is null or 0, and gives 0 when there are none. Style 101 renders the
        /// dates as MM/dd/yyyy text.
        /// </summary>
        protected const string RxColumns = "select row_number() over(order by p.RecordID) as 'SNo', p.RxPrintID as 'Rx#', isnull(p.PatientName,'') as 'Patient', " +
            "isnull(p.Drug_Name,'') as 'Drug', convert(varchar(20),p.Fill_Date,101) as 'Fill Date', isnull(convert(varchar(20),p.PickupDate,101),'') as 'Pickup Date', " +
            "isnull((select sum(d.TotalAmount) from POS_PosDetail d where d.RxID = p.RecordID and isnull(d.ReturnStatus,0) = 0),0) as 'Amount Paid', " +
            "case when isnull(p.IsEsigned,0) = 1 then 'Yes' else 'No' end as 'E-Signed' from rxv_process p ";

        public PickedUpReport()
        {
            Tag = true;
            InitializeComponent();
        }

        private void PickedUpReport_Load(object sender, EventArgs e)
        {
            this.Icon = Properties.Resources.Pos;
            dtpTo.Value = ClsDate.ServerDateTime();
            // From is a month before To, at midnight: a To of 03/31 10:15 gives 02/28 00:00 in a
            // non-leap year, because AddMonths clamps to the month's last day.
            dtpFrom.Value = dtpTo.Value.AddMonths(-1).Date;
            // Passes false so that opening on an empty range shows no message.
            getdata(false);
        }

        /// <summary>
        /// The prescriptions of the report between the two days, both whole.
        /// </summary>
        protected virtual DataTable GetRx(DateTime From, DateTime To)
        {
            // The upper bound is exclusive; getdata passes the day after the chosen To.
            return DB.Query(RxColumns + "where p.Dispense_Status in (1,3) and p.PickupDate >= @p0 and p.PickupDate < @p1", From, To);
        }

        private void getdata(bool msg)
        {
            try
            {
                // With From 03/01 and To 03/15, the query takes dates from 03/01 00:00 up to but
                // not including 03/16 00:00, so the whole last day is counted.
                DataTable dt = GetRx(dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1));
                dgvRx.DataSource = dt;
                ClsGeneral.DgvSetting(dgvRx, false, "Amount Paid", "SNo,Rx#,E-Signed");
                if (dt.Rows.Count == 0 && msg)
                    Validation.v.MsgBox("Data not found");
            }
            catch (Exception ex)
            {
                // The grid keeps its earlier rows, because DataSource is only set after GetRx
                // returns.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError(Name, "getdata", ex.Message, ex);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            getdata(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvRx.Rows.Count == 0)
                return;
            try
            {
                // Must run before the preview, because it prepares the grid printer that PrintPage
                // draws from. The title is label1.Text, which a subclass can change, and the
                // header shows the dates as chosen rather than the day-after bound.
                ClsGeneral.DgvPrinting(dgvRx, printDocument1, label1.Text, "Report Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To " + dtpTo.Value.ToString("MM/dd/yyyy"), "");
                PrintPreviewDialog PrintPreviewDialog1 = new PrintPreviewDialog();
                PrintPreviewDialog1.Document = printDocument1;
                ClsGeneral.BackGroundPopup(PrintPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError(Name, "btnPrint_Click", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintPage runs again for as long as DrawDataGridView returns true.
            e.HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
