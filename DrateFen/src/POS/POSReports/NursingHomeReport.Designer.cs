namespace DrateFen.POS.POSReports
{
    partial class NursingHomeReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpSearch = new System.Windows.Forms.Panel();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.labToDtp = new System.Windows.Forms.Label();
            this.labFromDtp = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cmbNursingList = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grvDrugHistry = new System.Windows.Forms.DataGridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvDrugHistry)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.dtpTo);
            this.grpSearch.Controls.Add(this.dtpFrom);
            this.grpSearch.Controls.Add(this.labToDtp);
            this.grpSearch.Controls.Add(this.labFromDtp);
            this.grpSearch.Controls.Add(this.btnPrint);
            this.grpSearch.Controls.Add(this.cmbNursingList);
            this.grpSearch.Controls.Add(this.btnSearch);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.btnCancel);
            this.grpSearch.Location = new System.Drawing.Point(12, 32);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(877, 43);
            this.grpSearch.TabIndex = 564271;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(468, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(104, 20);
            this.dtpTo.TabIndex = 564273;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(328, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(104, 20);
            this.dtpFrom.TabIndex = 564274;
            // 
            // labToDtp
            // 
            this.labToDtp.AutoSize = true;
            this.labToDtp.Location = new System.Drawing.Point(439, 14);
            this.labToDtp.Name = "labToDtp";
            this.labToDtp.Size = new System.Drawing.Size(20, 13);
            this.labToDtp.TabIndex = 564276;
            this.labToDtp.Text = "To";
            // 
            // labFromDtp
            // 
            this.labFromDtp.AutoSize = true;
            this.labFromDtp.Location = new System.Drawing.Point(286, 14);
            this.labFromDtp.Name = "labFromDtp";
            this.labFromDtp.Size = new System.Drawing.Size(30, 13);
            this.labFromDtp.TabIndex = 564275;
            this.labFromDtp.Text = "From";
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Location = new System.Drawing.Point(667, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 27);
            this.btnPrint.TabIndex = 80;
            this.btnPrint.Text = "&Print Report";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmbNursingList
            // 
            this.cmbNursingList.FormattingEnabled = true;
            this.cmbNursingList.Location = new System.Drawing.Point(94, 9);
            this.cmbNursingList.Name = "cmbNursingList";
            this.cmbNursingList.Size = new System.Drawing.Size(159, 21);
            this.cmbNursingList.TabIndex = 79;
            // 
            // btnSearch
            // 
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSearch.Location = new System.Drawing.Point(586, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 27);
            this.btnSearch.TabIndex = 78;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(11, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(74, 13);
            this.lblSearch.TabIndex = 77;
            this.lblSearch.Text = "Nursing Home";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(793, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(11, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(128, 13);
            this.lblHeader.TabIndex = 564276;
            this.lblHeader.Text = "Nursing Home Report";
            // 
            // grvDrugHistry
            // 
            this.grvDrugHistry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvDrugHistry.Location = new System.Drawing.Point(14, 81);
            this.grvDrugHistry.Name = "grvDrugHistry";
            this.grvDrugHistry.Size = new System.Drawing.Size(875, 453);
            this.grvDrugHistry.TabIndex = 564275;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // NursingHomeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 546);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.grvDrugHistry);
            this.Controls.Add(this.grpSearch);
            this.Name = "NursingHomeReport";
            this.Text = "NursingHomeReport";
            this.Load += new System.EventHandler(this.NursingHomeReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NursingHomeReport_KeyDown);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvDrugHistry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel grpSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbNursingList;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView grvDrugHistry;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label labToDtp;
        private System.Windows.Forms.Label labFromDtp;
    }
}
