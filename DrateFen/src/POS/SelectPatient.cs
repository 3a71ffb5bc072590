/*
 * Lets the user find a patient in a search combo tied to a grid that starts hidden. Enter in the
 * search box moves focus to the OK button, clicking OK copies the combo's Tag into PatientID, and
 * Escape clears PatientID and cancels.
 */
using System;
using System.Windows.Forms;
using DrateFen.Controls;
using DrateFen.Utils;

namespace DrateFen.POS
{
	/// <summary>
	/// Patient search dialog. The caller reads PatientID after it closes.
	/// </summary>
	public class SelectPatient : Form
	{
		private SearchCombo txtPatienName;

		private DataGridView DGVsearchDrug;

		private Label label2;

		private Button btn________Cancel;

		/// <summary>
		/// Empty means no patient was chosen.
		/// </summary>
		public string PatientID = "";

		private System.ComponentModel.IContainer components = null;

		public SelectPatient()
		{
			Tag = true;
			InitializeComponent();
		}

		private void btn________Cancel_Click(object sender, EventArgs e)
		{
			// PatientID comes from the search combo's Tag, which the designer starts as "". This
			// button returns DialogResult.Cancel, so callers must check PatientID, not the dialog
			// result.
			PatientID = txtPatienName.Tag.ToString().Trim();
		}

		private void SelectPatient_Load(object sender, EventArgs e)
		{
			// Widens the inner text box to the full width of the combo.
			txtPatienName.TextBox1.Width = txtPatienName.Width;
			// Enter in the search box moves focus to the OK button rather than closing the dialog.
			txtPatienName.TextBox1.KeyPress += txtPatienName_KeyPress;
			txtPatienName.TextBox1.Focus();
			txtPatienName.TextBox1.SelectAll();
		}

		private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyPress reports Enter as the carriage return character.
			if (e.KeyChar == '\r')
			{
				btn________Cancel.Focus();
				btn________Cancel.Select();
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape closes the dialog without taking the highlighted patient.
			if (keyData == Keys.Escape)
			{
				PatientID = "";
				// When the form is shown with ShowDialog, setting DialogResult closes it, and
				// returning true stops any further handling of the key.
				DialogResult = DialogResult.Cancel;
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrateFen.POS.SelectPatient));
			this.txtPatienName = new DrateFen.Controls.SearchCombo();
			this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
			this.label2 = new System.Windows.Forms.Label();
			this.btn________Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.DGVsearchDrug).BeginInit();
			this.SuspendLayout();
			// 
			// txtPatienName
			// 
			this.txtPatienName.AllowThreading = 0;
			this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
			this.txtPatienName.CtrlType = "patient";
			this.txtPatienName.DatabaseName = "";
			this.txtPatienName.DirectSearch = true;
			this.txtPatienName.DisplayMember = "PName";
			this.txtPatienName.Filter = "";
			this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
			this.txtPatienName.LoadProfileData = false;
			this.txtPatienName.Location = new System.Drawing.Point(118, 171);
			this.txtPatienName.Name = "txtPatienName";
			this.txtPatienName.Password = "";
			this.txtPatienName.Query = " ";
			this.txtPatienName.QueryName = "";
			this.txtPatienName.SearchingMember = "";
			this.txtPatienName.ServerName = "";
			this.txtPatienName.SetCtr = this.DGVsearchDrug;
			this.txtPatienName.Size = new System.Drawing.Size(380, 20);
			this.txtPatienName.TabIndex = 2;
			this.txtPatienName.Tag = "";
			this.txtPatienName.ThreadPriority = DrateFen.Controls.SearchCombo.ThreadingPriority.Normal;
			this.txtPatienName.TotalRowAllowed = 10;
			this.txtPatienName.UserId = "";
			this.txtPatienName.ValueMember = "RecordID";
			this.txtPatienName.x = 0;
			this.txtPatienName.XMLFieldDisplay = "";
			this.txtPatienName.XmlFilePath = "";
			this.txtPatienName.y = 0;
			// 
			// DGVsearchDrug
			// 
			this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGVsearchDrug.Location = new System.Drawing.Point(21, 197);
			this.DGVsearchDrug.Name = "DGVsearchDrug";
			this.DGVsearchDrug.Size = new System.Drawing.Size(576, 109);
			this.DGVsearchDrug.TabIndex = 564268;
			this.DGVsearchDrug.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(251, 138);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(114, 20);
			this.label2.TabIndex = 767564941;
			this.label2.Text = "Search Patient";
			// 
			// btn________Cancel
			// 
			this.btn________Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn________Cancel.BackgroundImage")));
			this.btn________Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btn________Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn________Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btn________Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn________Cancel.Location = new System.Drawing.Point(263, 321);
			this.btn________Cancel.Name = "btn________Cancel";
			this.btn________Cancel.Size = new System.Drawing.Size(91, 47);
			this.btn________Cancel.TabIndex = 767564942;
			this.btn________Cancel.Text = "&OK";
			this.btn________Cancel.UseVisualStyleBackColor = true;
			this.btn________Cancel.Click += new System.EventHandler(this.btn________Cancel_Click);
			// 
			// SelectPatient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::DrateFen.Properties.Resources.defaultpopuppos;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.CancelButton = this.btn________Cancel;
			this.ClientSize = new System.Drawing.Size(617, 400);
			this.Controls.Add(this.btn________Cancel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DGVsearchDrug);
			this.Controls.Add(this.txtPatienName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SelectPatient";
			this.Text = "SelectPatient";
			this.Load += new System.EventHandler(this.SelectPatient_Load);
			((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
