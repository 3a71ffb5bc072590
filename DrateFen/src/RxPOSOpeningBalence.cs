/*
 * Shows a small amount-entry dialog whose mode the caller picks by setting openMode before showing
 * it. Load adapts the title, labels and the $/% selector to that mode. OK treats a blank entry as
 * zero, checks the typed amount, and then either records the discount fields or hands the cash to
 * the business-layer InsertCash. Callers read OkPressed after the dialog closes to tell success
 * from cancel or failure.
 */
using System;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Amount popup. In "Rx" mode (the POS screen) it takes the discount on a prescription line
    /// ($ or % of CurrentAmount); DiscountAmount and DiscountType are set when OkPressed is 1.
    /// Otherwise it takes the opening balance: the cash counted into the drawer opens a new daily
    /// batch (InsertCash), and OkPressed is 1 once it is open.
    /// </summary>
    public class RxPOSOpeningBalence : Form
    {
        public decimal CurrentAmount = 0;
        /// <summary>
        /// Read only in Load and OK, so it must be set before the form is shown; any value other
        /// than "Rx" means opening-balance mode.
        /// </summary>
        public string openMode = "";
        /// <summary>
        /// Serves as both input and output: "%" preselects index 1, and any other value, null
        /// included, preselects "$".
        /// </summary>
        public string DiscountType;
        public decimal unitPrice = 0;
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Stays 0 on Cancel, on a rejected entry and when InsertCash returns false.
        /// </summary>
        public int OkPressed = 0;

        public HLSCustomControl.NumCtrl txtAmount;
        private ComboBox cmbDisType;
        private Label lblCurrentAmount;
        private Label lblAmount;

        public RxPOSOpeningBalence()
        {
            Tag = true;
            InitializeComponent();
        }

        private void RxPOSOpeningBalence_Load(object sender, EventArgs e)
        {
            if (openMode == "Rx")
            {
                Text = "Rx Discount";
                // Both amounts show two decimals, so 12.5 displays as "12.50".
                lblCurrentAmount.Text = "Amount : $ " + string.Format("{0:0.00}", CurrentAmount) + "   Unit Price : $ " + string.Format("{0:0.00}", unitPrice);
                cmbDisType.SelectedIndex = DiscountType == "%" ? 1 : 0;
            }
            else
            {
                Text = "Opening Balance";
                lblCurrentAmount.Text = "The daily batch is closed.";
                lblAmount.Text = "Cash";
                cmbDisType.Visible = false;
            }
            txtAmount.textBox1.Focus();
            txtAmount.textBox1.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal discount;
            if (txtAmount.textBox1.Text.Trim() == "") txtAmount.textBox1.Text = "0";
            if (openMode != "Rx")
            {
                OpenBatch();
                return;
            }
            // A % discount runs from 0 to 100; a $ discount up to the line amount.
            decimal limit = cmbDisType.Text == "%" ? 100 : CurrentAmount;
            // With CurrentAmount 12.50, an entry of 15 is rejected under "$" but accepted under
            // "%".
            if (!decimal.TryParse(txtAmount.textBox1.Text.Trim(), out discount) || discount > limit)
            {
                Validation.v.MsgBox("Invalid Discount..!!");
                txtAmount.textBox1.Focus();
                return;
            }
            DiscountAmount = discount;
            DiscountType = cmbDisType.Text;
            OkPressed = 1;
            Close();
        }

        private void OpenBatch()
        {
            decimal cash;
            // Zero is accepted as an opening balance, but a negative amount is rejected.
            if (!decimal.TryParse(txtAmount.textBox1.Text.Trim(), out cash) || cash < 0)
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtAmount.textBox1.Focus();
                return;
            }
            DrateFen.BLL.POS.RxPOSOpeningBalence obj = new DrateFen.BLL.POS.RxPOSOpeningBalence();
            obj.CreatedBy = GlobalData.GlobalVariables.UserRID;
            obj.OpeningBalence = cash.ToString();
            // If the insert returns false, no message is shown here and the dialog stays open with
            // OkPressed still 0.
            if (obj.InsertCash(obj, GlobalData.GlobalVariables.RPH_RecordID))
            {
                OkPressed = 1;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "RxPOSOpeningBalence", "Discount", 310, 140);
            lblCurrentAmount = PopupLayout.AddLabel(this, "", 12, 12, 283);
            lblAmount = PopupLayout.AddLabel(this, "Discount", 12, 47, 90);
            txtAmount = PopupLayout.AddEntry<HLSCustomControl.NumCtrl>(this, "txtAmount", 105, 47, 120);
            cmbDisType = PopupLayout.AddEntry<ComboBox>(this, "cmbDisType", 235, 47, 60);
            cmbDisType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDisType.Items.AddRange(new object[] { "$", "%" });
            AcceptButton = PopupLayout.AddButton(this, "&OK", 107, 88, 88, new EventHandler(btnOk_Click));
            CancelButton = PopupLayout.AddButton(this, "Cancel", 202, 88, 88, new EventHandler(btnCancel_Click));
            Load += new EventHandler(RxPOSOpeningBalence_Load);
            ResumeLayout(false);
        }
    }
}
