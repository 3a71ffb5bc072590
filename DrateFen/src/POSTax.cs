/*
 * Shows the current amount and a tax percent box, and hands the parsed percent back through Tax,
 * with OkPressed set to 1, when OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Entry popup for the tax percent of a one-click line. The caller sets the line's values and
    /// reads Tax back when OkPressed is 1.
    /// </summary>
    public class POSTax : Form
    {
        public string RecordID;
        public decimal CurrentAmount = 0;
        public string FormMode;
        public string Quentity;
        public string DiscountAmount;
        public string Amount;
        public string DiscountType;
        public int lockselectedindex = 0;
        public decimal Tax { get; set; }
        public int OkPressed = 0;

        private HLSCustomControl.NumCtrl txtTax;
        private Label lblCurrentAmount;

        public POSTax()
        {
            Tag = true;
            InitializeComponent();
        }

        private void POSTax_Load(object sender, EventArgs e)
        {
            // CurrentAmount is shown to two places, e.g. 7.5 as 'Amount : $ 7.50'.
            lblCurrentAmount.Text = "Amount : $ " + string.Format("{0:0.00}", CurrentAmount);
            // The box starts with the Tax the caller set and is selected, so typing replaces it.
            txtTax.textBox1.Text = Tax.ToString();
            txtTax.textBox1.Focus();
            txtTax.textBox1.SelectAll();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal tax;
            // Text that decimal.TryParse cannot read keeps the popup open; Cancel closes it,
            // leaving OkPressed at 0 and Tax as the caller set it.
            if (!decimal.TryParse(txtTax.textBox1.Text.Trim(), out tax))
            {
                Validation.v.MsgBox("Invalid Tax..!!");
                txtTax.textBox1.Focus();
                return;
            }
            Tax = tax;
            OkPressed = 1;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "POSTax", "Tax", 310, 140);
            lblCurrentAmount = PopupLayout.AddLabel(this, "", 12, 12, 283);
            PopupLayout.AddLabel(this, "Tax %", 12, 47, 90);
            txtTax = PopupLayout.AddEntry<HLSCustomControl.NumCtrl>(this, "txtTax", 105, 47, 190);
            AcceptButton = PopupLayout.AddButton(this, "&OK", 107, 88, 88, new EventHandler(btnOk_Click));
            CancelButton = PopupLayout.AddButton(this, "Cancel", 202, 88, 88, new EventHandler(btnCancel_Click));
            Load += new EventHandler(POSTax_Load);
            ResumeLayout(false);
        }
    }
}
