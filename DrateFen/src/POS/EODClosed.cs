using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen.POS
{
    /// <summary>
    /// EOD menu: opens the user reconciliation (UserReconcileEOD) of the newest daily batch with
    /// what this workstation and user took since the batch opened as the expected amounts, summed
    /// by tender from the rows the Daily Batch screen lists; a saved reconciliation closes the batch.
    /// The screen closes with the popup.
    /// </summary>
    public partial class EODClosed : Form
    {
        public EODClosed()
        {
            Tag = true;
            InitializeComponent();
        }

        private void EODClosed_Load(object sender, EventArgs e)
        {
            try
            {
                UserReconcileEOD frm = new UserReconcileEOD();
                DataTable batch = DB.GetData("select top 1 isnull(Credit,0) Credit, DailyBatchOpenDate from POS_CashLedger where [Description] = 3 order by RecordID desc");
                string opened = ClsGeneral.GetDataField(batch, "DailyBatchOpenDate", 0);
                if (opened != "")
                {
                    DateTime from = Convert.ToDateTime(opened);
                    DataTable rows = new DrateFen.BLL.POS.RxPOSOpeningBalence().GetBatchData(from.ToString("MM/dd/yyyy"), ClsDate.ServerDateTime().ToString("MM/dd/yyyy"), GlobalVariables.UserRID, GlobalVariables.ComputerName);
                    // A payment counts under its tender, a drawer entry under its pay mode; the
                    // batch's own opening row is its opening balance.
                    ILookup<string, decimal> tenders = rows.Rows.Cast<DataRow>()
                        .Where(r => Convert.ToDateTime(r["CreatedDate"]) >= from && r["Description"].ToString() != "Opening Bal Set")
                        .ToLookup(r => (r["TerminalType"].ToString() != "" ? r["TerminalType"] : r["Pay Mode"]).ToString().Trim().ToUpper(), r => Convert.ToDecimal(r["Total"]));
                    frm.OpeningBalance = string.Format("{0:0.00}", Convert.ToDecimal(ClsGeneral.GetDataField(batch, "Credit", 0)));
                    frm.Cash = Total(tenders, "CASH", "CHANGE");
                    frm.CreditCard = Total(tenders, "CC", "CREDITCARD", "CCRETURNED");
                    frm.DebitCard = Total(tenders, "DEBITCARD");
                    frm.Cheque = Total(tenders, "CHEQUE");
                    frm.FSA = Total(tenders, "FSA/HRA");
                    frm.Terminal2 = Total(tenders, "TERMINAL2");
                    frm.PBT = Total(tenders, "PBT");
                    frm.EverywareVT = Total(tenders, "EVERYWAREVT");
                }
                ClsGeneral.FormSetting(frm);
                ClsGeneral.BackGroundPopup(frm);
                // A saved reconciliation (UserReconcileEOD marks the newest daily batch
                // ManualReconcile = 1) closes that batch; the tenders refuse sales from then on.
                DB.Query("update POS_CashLedger set IsDailyBatchClosed = 1 where isnull(ManualReconcile,0) = 1 and RecordID = (select top 1 RecordID from POS_CashLedger where [Description] = 3 order by RecordID desc)");
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EODClosed", "EODClosed_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private static string Total(ILookup<string, decimal> tenders, params string[] types)
        {
            return string.Format("{0:0.00}", types.Sum(t => tenders[t].Sum()));
        }
    }
}
