/*
 * Shows one item's quantity on hand and records a counted quantity for it. Before showing the
 * form, the caller sets DrugID, currentQtyInHand and the three labels. Load puts the cursor in the
 * number entry. Update parses the entry, inserts one parameterized row through DB.Query and
 * closes. Any failure is logged and shown, and the form stays open.
 */
using System;
using System.Windows.Forms;
using DrateFen.BLL;
using GlobalData;

namespace DrateFen
{
    /// <summary>
    /// Shows an item's quantity on hand and takes a counted one. A new count is saved as an
    /// 'Audited' inventory entry (credited the new count, debited the current one), so that the
    /// recount of the item's stock from its entries comes out at the new count.
    /// </summary>
    public class ViewAndUpdateQOH : Form
    {
        public string DrugID = "";
        /// <summary>
        /// Must parse as a decimal. If it does not, Convert.ToDecimal in btnUpdate_Click throws,
        /// and the catch logs the error and shows it. The default "0" debits nothing.
        /// </summary>
        public string currentQtyInHand = "0";
        public Label lblDrugName;
        public Label lblNDC;
        public Label lblCurrentQOH;

        private HLSCustomControl.NumCtrl txtNewQOH;

        public ViewAndUpdateQOH()
        {
            Tag = true;
            InitializeComponent();
        }

        private void ViewAndUpdateQOH_Load(object sender, EventArgs e)
        {
            txtNewQOH.textBox1.Focus();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                decimal newQty;
                // decimal.TryParse uses the current culture. It rejects empty or non-numeric text
                // but accepts negatives such as "-5".
                if (!decimal.TryParse(txtNewQOH.textBox1.Text.Trim(), out newQty))
                {
                    Validation.v.MsgBox("Invalid Qty..!!");
                    txtNewQOH.textBox1.Focus();
                    return;
                }
                // Example: current "12" and entry "10" give QtyCredited 10, QtyDebited 12 and
                // Particular "QOH updated from 12 to 10".
                DB.Query("insert into POS_InventoryUpdate([Type],ItemID,QtyCredited,QtyDebited,CreatedBy,CreatedDate,ModifiedDate,PurchaseDate,Particular) " +
                    "values('Audited',@p0,@p1,@p2,@p3,getdate(),getdate(),getdate(),@p4)",
                    DrugID, newQty, Convert.ToDecimal(currentQtyInHand), GlobalVariables.UserRID,
                    "QOH updated from " + currentQtyInHand + " to " + newQty);
                // The form is reached only after the insert succeeds. On an exception it stays
                // open so the user can correct the entry and retry.
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewAndUpdateQOH", "btnUpdate_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "ViewAndUpdateQOH", "Quantity on hand", 360, 190);
            lblDrugName = PopupLayout.AddLabel(this, "", 12, 10, 335);
            lblNDC = PopupLayout.AddLabel(this, "", 12, 35, 335);
            lblCurrentQOH = PopupLayout.AddLabel(this, "", 12, 60, 335);
            PopupLayout.AddLabel(this, "New QOH", 12, 95, 90);
            txtNewQOH = PopupLayout.AddEntry<HLSCustomControl.NumCtrl>(this, "txtNewQOH", 105, 95, 240);
            AcceptButton = PopupLayout.AddButton(this, "&Update", 150, 136, 95, new EventHandler(btnUpdate_Click));
            CancelButton = PopupLayout.AddButton(this, "Cancel", 250, 136, 95, new EventHandler(btnCancel_Click));
            Load += new EventHandler(ViewAndUpdateQOH_Load);
            ResumeLayout(false);
        }
    }
}
