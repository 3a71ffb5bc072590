/*
 * Loads and saves this workstation's printer choices and receipt copy counts. On load both combo
 * boxes are filled with the installed printers, then set from the row keyed by
 * GlobalVariables.harddiskid. Save checks each count and writes the row with an update or an
 * insert, depending on whether the row exists. Only after the write does it copy the trimmed
 * values into GlobalVariables. Any exception in load or save is logged and shown in a message box
 * instead of being thrown.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen
{
    /// <summary>
    /// Settings ▸ Printer Settings: this workstation's RX_Printing row (printingid = harddiskid):
    /// the POS and default printers and the receipt copy counts. A save also sets the globals
    /// the receipts read.
    /// </summary>
    public partial class Printing : Form
    {
        public Printing()
        {
            Tag = true;
            InitializeComponent();
        }

        private void Printing_Load(object sender, EventArgs e)
        {
            try
            {
                // Both lists get the same installed printers. The boxes keep the default DropDown
                // style, so the Text set below can still show a name that is not in the list, such
                // as a printer since removed.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    cmbPOSPrinter.Items.Add(printer);
                    cmbDefaultPrinter.Items.Add(printer);
                }
                // @p0 is bound to harddiskid, so only this workstation's row is read.
                DataTable dt = DB.Query("select POSPrinter, DefaultPrinter, RegRecPrintNo, CCRecPrintNo, ChgRecPrintNo, ChargeAccCCRecprint, ChargeAccPayRecPrint from RX_Printing where printingid=@p0", GlobalVariables.harddiskid);
                cmbPOSPrinter.Text = ClsGeneral.GetDataField(dt, "POSPrinter");
                cmbDefaultPrinter.Text = ClsGeneral.GetDataField(dt, "DefaultPrinter");
                txtRegRecPrintNo.Text = ClsGeneral.GetDataField(dt, "RegRecPrintNo");
                txtCCRecPrintNo.Text = ClsGeneral.GetDataField(dt, "CCRecPrintNo");
                txtChgRecPrintNo.Text = ClsGeneral.GetDataField(dt, "ChgRecPrintNo");
                txtChargeAccCCRecprint.Text = ClsGeneral.GetDataField(dt, "ChargeAccCCRecprint");
                txtChargeAccPayRecPrint.Text = ClsGeneral.GetDataField(dt, "ChargeAccPayRecPrint");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "Printing_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A count left blank prints one copy, as the receipts read it.
                foreach (TextBox count in new[] { txtRegRecPrintNo, txtCCRecPrintNo, txtChgRecPrintNo, txtChargeAccCCRecprint, txtChargeAccPayRecPrint })
                {
                    uint copies;
                    // uint.TryParse rejects signs, decimals and letters, so "-1", "2.5" or "a"
                    // stop the save here, while MaxLength 3 caps entries at 999. The first bad
                    // box, in array order, gets focus with its text selected, and nothing is
                    // written.
                    if (count.Text.Trim() != "" && !uint.TryParse(count.Text.Trim(), out copies))
                    {
                        Validation.v.MsgBox("Invalid number of copies");
                        count.Focus();
                        count.SelectAll();
                        return;
                    }
                }
                // Order matters: the seven settings bind to @p0 to @p6 and harddiskid comes last
                // as @p7, which matches both the update's where clause and the insert's column
                // list. Counts are stored as trimmed text, blanks included.
                object[] values = { cmbPOSPrinter.Text.Trim(), cmbDefaultPrinter.Text.Trim(), txtRegRecPrintNo.Text.Trim(), txtCCRecPrintNo.Text.Trim(), txtChgRecPrintNo.Text.Trim(), txtChargeAccCCRecprint.Text.Trim(), txtChargeAccPayRecPrint.Text.Trim(), GlobalVariables.harddiskid };
                // The existence check chooses update or insert, so a second save changes the row
                // it finds instead of adding another.
                if (DB.Query("select printingid from RX_Printing where printingid=@p0", GlobalVariables.harddiskid).Rows.Count > 0)
                    DB.Query("update RX_Printing set POSPrinter=@p0, DefaultPrinter=@p1, RegRecPrintNo=@p2, CCRecPrintNo=@p3, ChgRecPrintNo=@p4, ChargeAccCCRecprint=@p5, ChargeAccPayRecPrint=@p6 where printingid=@p7", values);
                else
                    DB.Query("insert into RX_Printing(POSPrinter, DefaultPrinter, RegRecPrintNo, CCRecPrintNo, ChgRecPrintNo, ChargeAccCCRecprint, ChargeAccPayRecPrint, printingid) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", values);
                // The globals are set only after the write returns. If a query throws, the catch
                // leaves them as they were.
                GlobalVariables.POSPrinter = cmbPOSPrinter.Text.Trim();
                GlobalVariables.DefaultPrinter = cmbDefaultPrinter.Text.Trim();
                GlobalVariables.RegularRecPrintNo = txtRegRecPrintNo.Text.Trim();
                GlobalVariables.CCRecPrintNo = txtCCRecPrintNo.Text.Trim();
                GlobalVariables.ChgAccRecPrintNo = txtChgRecPrintNo.Text.Trim();
                GlobalVariables.ChgAccCCRecPrintNo = txtChargeAccCCRecprint.Text.Trim();
                GlobalVariables.ChgAccPaymentRecPrintNo = txtChargeAccPayRecPrint.Text.Trim();
                Validation.v.MsgBox("Printer Settings saved successfully.");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Printing", "btnSave_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape also reaches this, since the designer makes this button the form's
            // CancelButton. Nothing is saved.
            Close();
        }
    }
}
