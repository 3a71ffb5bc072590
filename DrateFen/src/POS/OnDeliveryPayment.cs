/*
 * Lists the bills flagged On Delivery that have no pos_payment row and lets the user pay the
 * selected one. FillBills loads the grid when the form loads and again after each payment attempt.
 * btnPayment_Click rebuilds the bill's header and Rx lines from POS_Pos and POS_PosDetail into a
 * POSParent, passes it to POS_Payment, and reads IspaymentMaid and Balance back once that form
 * returns. PickedUp runs only when IspaymentMaid is 1, so Rx lines change status only after a
 * completed payment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.BLL.POS;
using GlobalData;

namespace DrateFen.POS
{
    /// <summary>
    /// Delivery Payment menu: the bills sold On Delivery that have no payment yet, with the patient
    /// of the bill or of its Rx lines. The bill picked is paid through POS_Payment, the change due
    /// shown as the POS screen shows it, and its Rx lines then move from on delivery to picked up.
    /// </summary>
    public partial class OnDeliveryPayment : Form
    {
        public OnDeliveryPayment()
        {
            Tag = true;
            InitializeComponent();
        }

        private void OnDeliveryPayment_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = DrateFen.Properties.Resources.Pos;
                // A failure loading the icon or the grid is written to the error log and shown,
                // and the form still opens.
                FillBills();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("OnDeliveryPayment", "OnDeliveryPayment_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void FillBills()
        {
            // The patient is the bill's own PatientID unless that is 0 or null. nullif turns 0
            // into null, so isnull falls back to the highest PatientID among the bill's Rx lines;
            // for example, PatientID 0 with lines for patients 12 and 15 gives patient 15. The
            // left join keeps bills with no patient, shown with an empty name, and style 101
            // formats the date as mm/dd/yyyy.
            dgvBills.DataSource = DB.Query("select p.RecordID as 'Bill No', convert(varchar(10),p.CreatedDate,101) as 'Date', isnull(pt.PName,'') as 'Patient', " +
                "p.AmountToCollect as 'Amount' from POS_Pos p left join RX_Patient pt on pt.RecordID = isnull(nullif(p.PatientID,0), " +
                "(select max(r.PatientID) from POS_PosDetail d inner join RX_Process r on r.RecordID = d.RxID where d.POSID = p.RecordID)) " +
                "where p.OnDelivery = 1 and not exists (select 1 from pos_payment y where y.POSID = p.RecordID) order by p.RecordID");
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, CurrentRow is null and nothing is paid.
                if (dgvBills.CurrentRow == null)
                {
                    Validation.v.MsgBox("Please select a bill..!!");
                    return;
                }
                // "Bill No" is the column alias set in FillBills, so the two must change together.
                string bill = dgvBills.CurrentRow.Cells["Bill No"].Value.ToString();
                // Rows[0] assumes the bill still exists, and a null PatientID comes back as "0".
                DataTable dtBill = DB.Query("select AmountToCollect, isnull(PatientID,'0') as PatientID from POS_Pos where RecordID = @p0", bill);
                POSParent parent = new POSParent();
                parent.AmountToCollect = Convert.ToDecimal(dtBill.Rows[0]["AmountToCollect"]);
                parent.PatientID = dtBill.Rows[0]["PatientID"].ToString();
                List<POSChild> lines = new List<POSChild>();
                // Each detail line becomes a POSChild that carries only its RxUniqueID, or an
                // empty string when that is null.
                foreach (DataRow row in DB.Query("select isnull(RxUniqueID,'') as RxUniqueID from POS_PosDetail where POSID = @p0", bill).Rows)
                {
                    POSChild line = new POSChild();
                    line.RxID = row["RxUniqueID"].ToString();
                    lines.Add(line);
                }
                parent.PosChilds = lines.ToArray();

                POS_Payment frmPayment = new POS_Payment();
                frmPayment.obj_Parent = parent;
                frmPayment.BillNumber = bill;
                frmPayment.OnDeliveryPaid = parent.AmountToCollect;
                frmPayment.CurrentPatientID = parent.PatientID;
                frmPayment.thermalprinter = GlobalVariables.POSPrinter;
                ClsGeneral.BackGroundPopup(frmPayment);
                // Rx lines move to picked up only when the payment form reports a completed
                // payment.
                if (frmPayment.IspaymentMaid == 1) PickedUp(bill);
                // A negative Balance is change owed: a Balance of -5.25 shows "Change Due = 5.25".
                // This check does not depend on IspaymentMaid.
                if (frmPayment.Balance < 0)
                {
                    var cp = new ChangePopUp();
                    cp.label1.Text = "Change Due = " + string.Format("{0:0.00}", frmPayment.Balance * -1);
                    cp.ShowDialog();
                }
                // The grid is reloaded so it shows payment rows as they now stand.
                FillBills();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("OnDeliveryPayment", "btnPayment_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The bill's Rx lines still on delivery are picked up now, as the sale of a bill marks
        /// them.
        /// </summary>
        private void PickedUp(string BillNo)
        {
            foreach (DataRow row in DB.Query("select r.RecordID from POS_PosDetail d inner join RX_Process r on r.RecordID = d.RxID where d.POSID = @p0 and r.Dispense_Status = 3", BillNo).Rows)
            {
                // For each line, a transaction row (TransID 35, 'PickedUp') is written for the
                // current pharmacist and user, and the line's status is set to 1 with today's
                // pickup date. @p1, the line's RecordID, is used by both statements.
                DB.Query("insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values(@p0,35,@p1,'PickedUp',getdate(),@p2); " +
                    "update rx_process set dispense_status = '1',PickupDate=getdate() where RecordID=@p1",
                    GlobalVariables.RPH_RecordID, row["RecordID"], GlobalVariables.UserRID);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
