/*
 * Shows the stored cards as a list and returns the one chosen. Load reads PatientID once and picks
 * a mode: for a patient it lists the cards at once and hides the search controls, and for search
 * by name it waits for Search or Enter. Both queries feed FillCards, which builds a display table
 * of text. Select or a double-click reads the hidden RecordID of the current row into the public
 * fields and closes, while Cancel or Esc clears them. The caller reads CCRecordID and isPatientCC
 * after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrateFen.BLL;

namespace DrateFen.POS
{
    /// <summary>
    /// Picks a stored card (RX_PatientCC, shown on the POS) for the card payment. With a patient
    /// set the list holds that patient's cards; with PatientID "0" the cards are found by patient
    /// name. The chosen card's RecordID comes back in CCRecordID with isPatientCC true; closing
    /// without a choice leaves CCRecordID "".
    /// </summary>
    public class SelectPatientCC : Form
    {
        /// <summary>
        /// Set this before the form loads, because it is read only in Load; null, blank or "0" all
        /// mean search by name.
        /// </summary>
        public string PatientID = "0";
        public string CCRecordID = "";
        public bool isPatientCC = false;

        private Label lblSearch;
        private TextBox txtSearch;
        private Button btnSearch;
        private DataGridView dgvCards;
        private Button btnSelect;
        private Button btnCancel;

        public SelectPatientCC()
        {
            Tag = true;
            InitializeComponent();
        }

        private void SelectPatientCC_Load(object sender, EventArgs e)
        {
            // Trims first, so " 0 " also selects name search.
            bool byName = PatientID == null || PatientID.Trim() == "" || PatientID.Trim() == "0";
            lblSearch.Visible = byName;
            txtSearch.Visible = byName;
            btnSearch.Visible = byName;
            if (byName)
            {
                txtSearch.Focus();
            }
            else
            {
                // The left join keeps a card even when no patient row matches, and its Patient
                // cell is then blank. Only cards flagged CCShowOnPOS = 1 are listed, newest first.
                FillCards(DB.Query("Select cc.RecordID,p.PName Patient,cc.CreditCard,cc.ExpMonth,cc.ExpYear,cc.Address,cc.Zip,cc.Notes from RX_PatientCC cc left join rx_patient p on p.RecordID = cc.PatientID where cc.PatientID = @p0 and ISNULL(cc.CCShowOnPOS,0)=1 order by cc.createddate desc", PatientID.Trim()));
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text.Trim() == "")
            {
                Validation.v.MsgBox("Enter the patient name.");
                txtSearch.Focus();
                return;
            }
            // Matches names by prefix: typing "SMI" searches for "SMI%".
            FillCards(DB.Query("Select cc.RecordID,p.PName Patient,cc.CreditCard,cc.ExpMonth,cc.ExpYear,cc.Address,cc.Zip,cc.Notes from RX_PatientCC cc inner join rx_patient p on p.RecordID = cc.PatientID where p.PName like @p0 and ISNULL(cc.CCShowOnPOS,0)=1 order by p.PName, cc.createddate desc", txtSearch.Text.Trim() + "%"));
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marks the Enter key handled so the text box does not process it as well.
                e.Handled = true;
                btnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Lists the cards with the number masked to its last four digits and the expiry as MM/YY.
        /// </summary>
        private void FillCards(DataTable dtCards)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("RecordID", typeof(string));
            dt.Columns.Add("Patient", typeof(string));
            dt.Columns.Add("Card", typeof(string));
            dt.Columns.Add("Exp", typeof(string));
            dt.Columns.Add("Address", typeof(string));
            dt.Columns.Add("Zip", typeof(string));
            dt.Columns.Add("Notes", typeof(string));
            foreach (DataRow r in dtCards.Rows)
            {
                // Each stored field goes through ClsGeneral.DecodePassword first. A 16-digit
                // number shows as XXXXXXXX plus its last four digits, and a value of four
                // characters or fewer is shown unchanged.
                string card = ClsGeneral.DecodePassword(r["CreditCard"].ToString().Trim());
                if (card.Length > 4) card = "XXXXXXXX" + card.Substring(card.Length - 4);
                string exp = ClsGeneral.DecodePassword(r["ExpMonth"].ToString().Trim()) + "/" + ClsGeneral.DecodePassword(r["ExpYear"].ToString().Trim());
                dt.Rows.Add(r["RecordID"].ToString(), r["Patient"].ToString(), card, exp, r["Address"].ToString(), r["Zip"].ToString(), r["Notes"].ToString());
            }
            dgvCards.DataSource = dt;
            // RecordID stays in the table but is hidden, because btnSelect_Click reads it back
            // from the current row.
            dgvCards.Columns["RecordID"].Visible = false;
            if (dt.Rows.Count == 0) Validation.v.MsgBox("No card found.");
            else dgvCards.Focus();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty.
            if (dgvCards.CurrentRow == null)
            {
                Validation.v.MsgBox("Select a card.");
                return;
            }
            CCRecordID = dgvCards.CurrentRow.Cells["RecordID"].Value.ToString();
            isPatientCC = true;
            Close();
        }

        private void dgvCards_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so a double-click there selects nothing.
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears any earlier choice so that it is not returned.
            CCRecordID = "";
            isPatientCC = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.dgvCards = new DataGridView();
            this.btnSelect = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCards)).BeginInit();
            this.SuspendLayout();
            // lblSearch
            this.lblSearch.Location = new Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(90, 18);
            this.lblSearch.Text = "Patient Name";
            // txtSearch
            this.txtSearch.Location = new Point(105, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(260, 20);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            // btnSearch
            this.btnSearch.Location = new Point(375, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(90, 26);
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // dgvCards
            this.dgvCards.AllowUserToAddRows = false;
            this.dgvCards.AllowUserToDeleteRows = false;
            this.dgvCards.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCards.BackgroundColor = Color.White;
            this.dgvCards.Location = new Point(12, 45);
            this.dgvCards.MultiSelect = false;
            this.dgvCards.Name = "dgvCards";
            this.dgvCards.ReadOnly = true;
            this.dgvCards.RowHeadersVisible = false;
            this.dgvCards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvCards.Size = new Size(620, 230);
            this.dgvCards.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvCards_CellDoubleClick);
            // btnSelect
            this.btnSelect.Location = new Point(436, 285);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(95, 34);
            this.btnSelect.Text = "&Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // btnCancel
            this.btnCancel.Location = new Point(537, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 34);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // SelectPatientCC
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(644, 330);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvCards);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPatientCC";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select Card On File";
            this.Load += new EventHandler(this.SelectPatientCC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCards)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
