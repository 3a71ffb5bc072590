using System;
using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Asks for the serial number (SNo) of a row of the caller's list. The caller sets
    /// MaxRowCount to the number of rows; a number from 1 to MaxRowCount sets Flag to "1" and
    /// SNo to that number. Cancel leaves Flag "".
    /// </summary>
    public class SearchPopUp : Form
    {
        public int MaxRowCount = 0;
        public string Flag = "";
        public string SNo = "";

        private TextBox txtSNo;

        public SearchPopUp()
        {
            Tag = true;
            InitializeComponent();
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ClsGeneral.MaxRowCount = MaxRowCount;
            if (ClsGeneral.Search_SNo(txtSNo))
            {
                SNo = ClsGeneral.SearchSNo;
                Flag = "1";
                Close();
            }
            else
            {
                Validation.v.MsgBox("Invalid S.No.");
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            PopupLayout.Setup(this, "SearchPopUp", "Search", 300, 110);
            PopupLayout.AddLabel(this, "S.No.", 12, 12, 80);
            txtSNo = PopupLayout.AddEntry<TextBox>(this, "txtSNo", 95, 12, 190);
            txtSNo.KeyPress += new KeyPressEventHandler(txtSNo_KeyPress);
            AcceptButton = PopupLayout.AddButton(this, "&OK", 95, 56, 90, new EventHandler(btnOk_Click));
            CancelButton = PopupLayout.AddButton(this, "Cancel", 195, 56, 90, new EventHandler(btnCancel_Click));
            ResumeLayout(false);
        }
    }
}
