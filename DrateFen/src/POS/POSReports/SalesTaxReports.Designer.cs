namespace DrateFen.POS.POSReports
{
    partial class SalesTaxReports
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.labToDtp = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labFromDtp = new System.Windows.Forms.Label();
            this.labSaleTaxReport = new System.Windows.Forms.Label();
            this.tabSalesTax = new System.Windows.Forms.TabControl();
            this.Taxable = new System.Windows.Forms.TabPage();
            this.dgvTaxable = new System.Windows.Forms.DataGridView();
            this.NonTaxable = new System.Windows.Forms.TabPage();
            this.dgvNonTaxable = new System.Windows.Forms.DataGridView();
            this.lab_TotalQty = new System.Windows.Forms.Label();
            this.labQtyTotal = new System.Windows.Forms.Label();
            this.lab_TotalPrice = new System.Windows.Forms.Label();
            this.labPriceTotal = new System.Windows.Forms.Label();
            this.labTaxTotal = new System.Windows.Forms.Label();
            this.lab_TotalTax = new System.Windows.Forms.Label();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.lab_TotalDiscount = new System.Windows.Forms.Label();
            this.labTotalDiscount = new System.Windows.Forms.Label();
            this.labBilltotal = new System.Windows.Forms.Label();
            this.lab_Bill = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            this.tabSalesTax.SuspendLayout();
            this.Taxable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxable)).BeginInit();
            this.NonTaxable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonTaxable)).BeginInit();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintSummary);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.labToDtp);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.labFromDtp);
            this.panel1.Controls.Add(this.labSaleTaxReport);
            this.panel1.Location = new System.Drawing.Point(12, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 46);
            this.panel1.TabIndex = 2;
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(744, 8);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(118, 29);
            this.btnPrintSummary.TabIndex = 564273;
            this.btnPrintSummary.Text = "Print &Summary";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click_1);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(486, 8);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(146, 29);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "&Generate Report";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(370, 13);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(104, 20);
            this.dtpTo.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(638, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 29);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(223, 13);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(104, 20);
            this.dtpFrom.TabIndex = 2;
            // 
            // labToDtp
            // 
            this.labToDtp.AutoSize = true;
            this.labToDtp.Location = new System.Drawing.Point(341, 17);
            this.labToDtp.Name = "labToDtp";
            this.labToDtp.Size = new System.Drawing.Size(20, 13);
            this.labToDtp.TabIndex = 564272;
            this.labToDtp.Text = "To";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(868, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint_MouseEnter);
            // 
            // labFromDtp
            // 
            this.labFromDtp.AutoSize = true;
            this.labFromDtp.Location = new System.Drawing.Point(180, 17);
            this.labFromDtp.Name = "labFromDtp";
            this.labFromDtp.Size = new System.Drawing.Size(30, 13);
            this.labFromDtp.TabIndex = 564271;
            this.labFromDtp.Text = "From";
            // 
            // labSaleTaxReport
            // 
            this.labSaleTaxReport.AutoSize = true;
            this.labSaleTaxReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSaleTaxReport.Location = new System.Drawing.Point(3, 11);
            this.labSaleTaxReport.Name = "labSaleTaxReport";
            this.labSaleTaxReport.Size = new System.Drawing.Size(147, 20);
            this.labSaleTaxReport.TabIndex = 0;
            this.labSaleTaxReport.Text = "Sales Tax Report";
            // 
            // tabSalesTax
            // 
            this.tabSalesTax.Controls.Add(this.Taxable);
            this.tabSalesTax.Controls.Add(this.NonTaxable);
            this.tabSalesTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSalesTax.ItemSize = new System.Drawing.Size(250, 25);
            this.tabSalesTax.Location = new System.Drawing.Point(11, 52);
            this.tabSalesTax.Name = "tabSalesTax";
            this.tabSalesTax.SelectedIndex = 0;
            this.tabSalesTax.Size = new System.Drawing.Size(987, 555);
            this.tabSalesTax.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabSalesTax.TabIndex = 5;
            this.tabSalesTax.TabStop = false;
            this.tabSalesTax.SelectedIndexChanged += new System.EventHandler(this.tabSalesTax_SelectedIndexChanged);
            // 
            // Taxable
            // 
            this.Taxable.Controls.Add(this.dgvTaxable);
            this.Taxable.Location = new System.Drawing.Point(4, 29);
            this.Taxable.Name = "Taxable";
            this.Taxable.Padding = new System.Windows.Forms.Padding(3);
            this.Taxable.Size = new System.Drawing.Size(979, 522);
            this.Taxable.TabIndex = 6;
            this.Taxable.Text = "Taxable Items (0)";
            this.Taxable.UseVisualStyleBackColor = true;
            // 
            // dgvTaxable
            // 
            this.dgvTaxable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaxable.Location = new System.Drawing.Point(0, 0);
            this.dgvTaxable.Name = "dgvTaxable";
            this.dgvTaxable.ReadOnly = true;
            this.dgvTaxable.Size = new System.Drawing.Size(979, 522);
            this.dgvTaxable.TabIndex = 9;
            this.dgvTaxable.TabStop = false;
            this.dgvTaxable.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTaxable_CellContentClick);
            // 
            // NonTaxable
            // 
            this.NonTaxable.Controls.Add(this.dgvNonTaxable);
            this.NonTaxable.Location = new System.Drawing.Point(4, 29);
            this.NonTaxable.Name = "NonTaxable";
            this.NonTaxable.Size = new System.Drawing.Size(979, 522);
            this.NonTaxable.TabIndex = 7;
            this.NonTaxable.Text = "Non-Taxable Items (0)";
            this.NonTaxable.UseVisualStyleBackColor = true;
            // 
            // dgvNonTaxable
            // 
            this.dgvNonTaxable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonTaxable.Location = new System.Drawing.Point(2, 2);
            this.dgvNonTaxable.Name = "dgvNonTaxable";
            this.dgvNonTaxable.ReadOnly = true;
            this.dgvNonTaxable.Size = new System.Drawing.Size(977, 520);
            this.dgvNonTaxable.TabIndex = 10;
            this.dgvNonTaxable.TabStop = false;
            // 
            // lab_TotalQty
            // 
            this.lab_TotalQty.AutoSize = true;
            this.lab_TotalQty.ForeColor = System.Drawing.Color.Navy;
            this.lab_TotalQty.Location = new System.Drawing.Point(317, 9);
            this.lab_TotalQty.Name = "lab_TotalQty";
            this.lab_TotalQty.Size = new System.Drawing.Size(29, 13);
            this.lab_TotalQty.TabIndex = 82;
            this.lab_TotalQty.Text = "Qty :";
            // 
            // labQtyTotal
            // 
            this.labQtyTotal.AutoSize = true;
            this.labQtyTotal.ForeColor = System.Drawing.Color.Navy;
            this.labQtyTotal.Location = new System.Drawing.Point(350, 9);
            this.labQtyTotal.Name = "labQtyTotal";
            this.labQtyTotal.Size = new System.Drawing.Size(23, 13);
            this.labQtyTotal.TabIndex = 83;
            this.labQtyTotal.Text = "Qty";
            // 
            // lab_TotalPrice
            // 
            this.lab_TotalPrice.AutoSize = true;
            this.lab_TotalPrice.ForeColor = System.Drawing.Color.Navy;
            this.lab_TotalPrice.Location = new System.Drawing.Point(451, 9);
            this.lab_TotalPrice.Name = "lab_TotalPrice";
            this.lab_TotalPrice.Size = new System.Drawing.Size(37, 13);
            this.lab_TotalPrice.TabIndex = 84;
            this.lab_TotalPrice.Text = "Price :";
            // 
            // labPriceTotal
            // 
            this.labPriceTotal.AutoSize = true;
            this.labPriceTotal.ForeColor = System.Drawing.Color.Navy;
            this.labPriceTotal.Location = new System.Drawing.Point(491, 9);
            this.labPriceTotal.Name = "labPriceTotal";
            this.labPriceTotal.Size = new System.Drawing.Size(31, 13);
            this.labPriceTotal.TabIndex = 85;
            this.labPriceTotal.Text = "Price";
            // 
            // labTaxTotal
            // 
            this.labTaxTotal.AutoSize = true;
            this.labTaxTotal.ForeColor = System.Drawing.Color.Navy;
            this.labTaxTotal.Location = new System.Drawing.Point(642, 9);
            this.labTaxTotal.Name = "labTaxTotal";
            this.labTaxTotal.Size = new System.Drawing.Size(25, 13);
            this.labTaxTotal.TabIndex = 86;
            this.labTaxTotal.Text = "Tax";
            // 
            // lab_TotalTax
            // 
            this.lab_TotalTax.AutoSize = true;
            this.lab_TotalTax.ForeColor = System.Drawing.Color.Navy;
            this.lab_TotalTax.Location = new System.Drawing.Point(608, 8);
            this.lab_TotalTax.Name = "lab_TotalTax";
            this.lab_TotalTax.Size = new System.Drawing.Size(31, 13);
            this.lab_TotalTax.TabIndex = 87;
            this.lab_TotalTax.Text = "Tax :";
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.lab_TotalDiscount);
            this.pnlTotal.Controls.Add(this.labTotalDiscount);
            this.pnlTotal.Controls.Add(this.labBilltotal);
            this.pnlTotal.Controls.Add(this.lab_Bill);
            this.pnlTotal.Controls.Add(this.label18);
            this.pnlTotal.Controls.Add(this.lab_TotalTax);
            this.pnlTotal.Controls.Add(this.lab_TotalQty);
            this.pnlTotal.Controls.Add(this.labTaxTotal);
            this.pnlTotal.Controls.Add(this.labQtyTotal);
            this.pnlTotal.Controls.Add(this.labPriceTotal);
            this.pnlTotal.Controls.Add(this.lab_TotalPrice);
            this.pnlTotal.Location = new System.Drawing.Point(11, 609);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(983, 31);
            this.pnlTotal.TabIndex = 753576773;
            // 
            // lab_TotalDiscount
            // 
            this.lab_TotalDiscount.AutoSize = true;
            this.lab_TotalDiscount.ForeColor = System.Drawing.Color.Navy;
            this.lab_TotalDiscount.Location = new System.Drawing.Point(774, 8);
            this.lab_TotalDiscount.Name = "lab_TotalDiscount";
            this.lab_TotalDiscount.Size = new System.Drawing.Size(55, 13);
            this.lab_TotalDiscount.TabIndex = 564270;
            this.lab_TotalDiscount.Text = "Discount :";
            // 
            // labTotalDiscount
            // 
            this.labTotalDiscount.AutoSize = true;
            this.labTotalDiscount.ForeColor = System.Drawing.Color.Navy;
            this.labTotalDiscount.Location = new System.Drawing.Point(834, 9);
            this.labTotalDiscount.Name = "labTotalDiscount";
            this.labTotalDiscount.Size = new System.Drawing.Size(49, 13);
            this.labTotalDiscount.TabIndex = 564269;
            this.labTotalDiscount.Text = "Discount";
            // 
            // labBilltotal
            // 
            this.labBilltotal.AutoSize = true;
            this.labBilltotal.ForeColor = System.Drawing.Color.Navy;
            this.labBilltotal.Location = new System.Drawing.Point(109, 9);
            this.labBilltotal.Name = "labBilltotal";
            this.labBilltotal.Size = new System.Drawing.Size(20, 13);
            this.labBilltotal.TabIndex = 564268;
            this.labBilltotal.Text = "Bill";
            this.labBilltotal.Visible = false;
            // 
            // lab_Bill
            // 
            this.lab_Bill.AutoSize = true;
            this.lab_Bill.ForeColor = System.Drawing.Color.Navy;
            this.lab_Bill.Location = new System.Drawing.Point(79, 9);
            this.lab_Bill.Name = "lab_Bill";
            this.lab_Bill.Size = new System.Drawing.Size(26, 13);
            this.lab_Bill.TabIndex = 564267;
            this.lab_Bill.Text = "Bill :";
            this.lab_Bill.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(25, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 564266;
            this.label18.Text = "Totals :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // SalesTaxReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 714);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.tabSalesTax);
            this.Controls.Add(this.panel1);
            this.Name = "SalesTaxReports";
            this.Text = "SalesTaxReports";
            this.Load += new System.EventHandler(this.SalesTaxReports_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SalesTaxReports_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabSalesTax.ResumeLayout(false);
            this.Taxable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaxable)).EndInit();
            this.NonTaxable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonTaxable)).EndInit();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label labToDtp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labFromDtp;
        private System.Windows.Forms.Label labSaleTaxReport;
        private System.Windows.Forms.TabControl tabSalesTax;
        private System.Windows.Forms.TabPage Taxable;
        private System.Windows.Forms.DataGridView dgvTaxable;
        private System.Windows.Forms.TabPage NonTaxable;
        private System.Windows.Forms.DataGridView dgvNonTaxable;
        private System.Windows.Forms.Label lab_TotalQty;
        private System.Windows.Forms.Label labQtyTotal;
        private System.Windows.Forms.Label lab_TotalPrice;
        private System.Windows.Forms.Label labPriceTotal;
        private System.Windows.Forms.Label labTaxTotal;
        private System.Windows.Forms.Label lab_TotalTax;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labBilltotal;
        private System.Windows.Forms.Label lab_Bill;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label lab_TotalDiscount;
        private System.Windows.Forms.Label labTotalDiscount;
        private System.Windows.Forms.Button btnPrintSummary;
    }
}
