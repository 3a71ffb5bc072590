/*
 * Collects a line's amount, quantity, discount and category, with an on-screen keypad that types
 * into whichever entry box last gained focus. Load fills defaults from the fields the caller set;
 * OK checks amount, quantity and discount in that order, stops at the first bad entry, and
 * otherwise writes them back to the public fields and sets OkPressed.
 */
using System;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Entry popup for a POS line: unit amount, quantity, discount ($ or %) and, for a department
    /// line, the category. OkPressed is 1 only after OK with valid entries.
    /// </summary>
    public class POS_Category : Form
    {
        public string CategoryName;
        public string CategoryID = string.Empty;
        public string FormMode;
        public int OkPressed = 0;
        public decimal CurrentAmount = 0;
        public int Quentity = 0;
        public int lockselectedindex = 0;
        public decimal DiscountAmount;
        public string DiscountType;

        public HLSCustomControl.NumCtrl txtAmount;
        public HLSCustomControl.NumCtrl txtQty;
        public HLSCustomControl.NumCtrl txtDiscount;
        public ComboBox cmbCategory;
        private ComboBox cmbDisType;
        private Label lblCurrentAmount;
        // The keypad writes into the entry box that last had the focus.
        private TextBox txt;

        public POS_Category()
        {
            Tag = true;
            InitializeComponent();
        }

        private void POS_Category_Load(object sender, EventArgs e)
        {
            // An empty quantity defaults to 1.
            if (txtQty.textBox1.Text.Trim() == "") txtQty.textBox1.Text = "1";
            // Any discount type other than '%' selects '$'.
            cmbDisType.SelectedIndex = DiscountType == "%" ? 1 : 0;
            // The id comes as text from the grid; the list holds it in its own column type.
            if (CategoryID != "" && cmbCategory.DataSource != null) cmbCategory.SelectedValue = Convert.ChangeType(CategoryID, ((System.Data.DataTable)cmbCategory.DataSource).Columns[cmbCategory.ValueMember].DataType);
            // In edit mode the line keeps its category.
            cmbCategory.Enabled = lockselectedindex != 1;
            lblCurrentAmount.Text = FormMode == "Edit" ? "Current Amount : $ " + string.Format("{0:0.00}", CurrentAmount) : "";
            // The keypad needs a target before any entry box fires Enter, so it starts on the
            // amount box.
            txt = txtAmount.textBox1;
            txtAmount.textBox1.Focus();
            txtAmount.textBox1.SelectAll();
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            string input = ((Button)sender).Text;
            // A quantity is a whole number, and an amount takes one decimal point.
            if (input == "." && (txt == txtQty.textBox1 || txt.Text.Contains("."))) return;
            int selstart = txt.SelectionStart;
            // The key replaces any selected text and the caret moves past it, e.g. '15' with the
            // caret after 1 and key 2 gives '125' with the caret after 2.
            txt.Text = txt.Text.Remove(selstart, txt.SelectionLength).Insert(selstart, input);
            txt.Focus();
            txt.Select(selstart + input.Length, 0);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            int selstart = txt.SelectionStart;
            // With a selection, Back deletes it; otherwise it deletes the character before the
            // caret, e.g. '125' with the caret at the end becomes '12'; at position 0 nothing
            // changes.
            if (txt.SelectionLength > 0)
                txt.Text = txt.Text.Remove(selstart, txt.SelectionLength);
            else if (selstart > 0)
                txt.Text = txt.Text.Remove(--selstart, 1);
            txt.Focus();
            txt.Select(selstart, 0);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txt.Clear();
            txt.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            int qty;
            decimal amount, discount;
            if (!decimal.TryParse(txtAmount.textBox1.Text.Trim(), out amount))
            {
                Validation.v.MsgBox("Invalid Amount..!!");
                txtAmount.textBox1.Focus();
                return;
            }
            if (!int.TryParse(txtQty.textBox1.Text.Trim(), out qty) || qty <= 0)
            {
                Validation.v.MsgBox("Invalid Qty..!!");
                txtQty.textBox1.Focus();
                return;
            }
            if (txtDiscount.textBox1.Text.Trim() == "") txtDiscount.textBox1.Text = "0";
            // A % discount runs from 0 to 100; a $ discount up to the line amount.
            decimal limit = cmbDisType.Text == "%" ? 100 : amount * qty;
            if (!decimal.TryParse(txtDiscount.textBox1.Text.Trim(), out discount) || discount > limit)
            {
                Validation.v.MsgBox("Invalid Discount..!!");
                txtDiscount.textBox1.Focus();
                return;
            }
            Quentity = qty;
            DiscountAmount = discount;
            DiscountType = cmbDisType.Text;
            // Without a selected category, the caller's CategoryID and CategoryName are left as
            // they were.
            if (cmbCategory.SelectedIndex >= 0)
            {
                CategoryID = cmbCategory.SelectedValue.ToString();
                CategoryName = cmbCategory.Text;
            }
            OkPressed = 1;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtEntry_Enter(object sender, EventArgs e)
        {
            txt = (TextBox)sender;
        }

        /// <summary>
        /// The eleven keys fill three columns 95 apart and rows 46 apart by i % 3 and i / 3, so 0
        /// and . sit on the fourth row and Back takes its third slot.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "POS_Category", "Category", 310, 416);
            PopupLayout.AddLabel(this, "Category", 12, 12, 90);
            cmbCategory = PopupLayout.AddEntry<ComboBox>(this, "cmbCategory", 105, 12, 190);
            cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            PopupLayout.AddLabel(this, "Amount", 12, 47, 90);
            txtAmount = PopupLayout.AddEntry<HLSCustomControl.NumCtrl>(this, "txtAmount", 105, 47, 190);
            PopupLayout.AddLabel(this, "Qty", 12, 82, 90);
            txtQty = PopupLayout.AddEntry<HLSCustomControl.NumCtrl>(this, "txtQty", 105, 82, 190);
            PopupLayout.AddLabel(this, "Discount", 12, 117, 90);
            txtDiscount = PopupLayout.AddEntry<HLSCustomControl.NumCtrl>(this, "txtDiscount", 105, 117, 120);
            cmbDisType = PopupLayout.AddEntry<ComboBox>(this, "cmbDisType", 235, 117, 60);
            cmbDisType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDisType.Items.AddRange(new object[] { "$", "%" });
            lblCurrentAmount = PopupLayout.AddLabel(this, "", 12, 150, 283);
            txtAmount.textBox1.Enter += new EventHandler(txtEntry_Enter);
            txtQty.textBox1.Enter += new EventHandler(txtEntry_Enter);
            txtDiscount.textBox1.Enter += new EventHandler(txtEntry_Enter);

            string[] keys = { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", "." };
            for (int i = 0; i < keys.Length; i++)
            {
                PopupLayout.AddButton(this, keys[i], 12 + (i % 3) * 95, 180 + (i / 3) * 46, 88, new EventHandler(btnKey_Click));
            }
            PopupLayout.AddButton(this, "Back", 202, 318, 88, new EventHandler(btnBack_Click));
            PopupLayout.AddButton(this, "Clear", 12, 364, 88, new EventHandler(btnClear_Click));
            AcceptButton = PopupLayout.AddButton(this, "&OK", 107, 364, 88, new EventHandler(btnOk_Click));
            CancelButton = PopupLayout.AddButton(this, "Cancel", 202, 364, 88, new EventHandler(btnCancel_Click));
            Load += new EventHandler(POS_Category_Load);
            ResumeLayout(false);
        }
    }
}
