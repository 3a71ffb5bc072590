namespace DrateFen.POS.PCCharge
{
    partial class PaxBatch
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
            this.label1 = new System.Windows.Forms.Label();
            this.btnSettle = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvBatch = new System.Windows.Forms.DataGridView();
            this.GB_Batch_Response = new System.Windows.Forms.GroupBox();
            this.RS_LB_ResultCode = new System.Windows.Forms.Label();
            this.RS_TB_ResultCode = new System.Windows.Forms.TextBox();
            this.RS_LB_ResultTxt = new System.Windows.Forms.Label();
            this.RS_TB_ResultTxt = new System.Windows.Forms.TextBox();
            this.RS_LB_BatchNum = new System.Windows.Forms.Label();
            this.RS_TB_BatchNum = new System.Windows.Forms.TextBox();
            this.RS_LB_Message = new System.Windows.Forms.Label();
            this.RS_TB_Message = new System.Windows.Forms.TextBox();
            this.RS_LB_CreditCount = new System.Windows.Forms.Label();
            this.RS_TB_CreditCount = new System.Windows.Forms.TextBox();
            this.RS_LB_CreditAmount = new System.Windows.Forms.Label();
            this.RS_TB_CreditAmount = new System.Windows.Forms.TextBox();
            this.RS_LB_DebitCount = new System.Windows.Forms.Label();
            this.RS_TB_DebitCount = new System.Windows.Forms.TextBox();
            this.RS_LB_DebitAmount = new System.Windows.Forms.Label();
            this.RS_TB_DebitAmount = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).BeginInit();
            this.GB_Batch_Response.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Card Processor Batches";
            // 
            // btnSettle
            // 
            this.btnSettle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.btnSettle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettle.ForeColor = System.Drawing.Color.White;
            this.btnSettle.Location = new System.Drawing.Point(748, 38);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Size = new System.Drawing.Size(107, 24);
            this.btnSettle.TabIndex = 1;
            this.btnSettle.Text = "&Close Batch";
            this.btnSettle.UseVisualStyleBackColor = false;
            this.btnSettle.Click += new System.EventHandler(this.btnSettle_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(858, 38);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(107, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "E&xit";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvBatch
            // 
            this.dgvBatch.BackgroundColor = System.Drawing.Color.White;
            this.dgvBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatch.Location = new System.Drawing.Point(4, 70);
            this.dgvBatch.MultiSelect = false;
            this.dgvBatch.Name = "dgvBatch";
            this.dgvBatch.Size = new System.Drawing.Size(961, 150);
            this.dgvBatch.TabIndex = 3;
            // 
            // GB_Batch_Response
            // 
            this.GB_Batch_Response.Controls.Add(this.RS_LB_ResultCode);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_ResultCode);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_ResultTxt);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_ResultTxt);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_BatchNum);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_BatchNum);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_Message);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_Message);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_CreditCount);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_CreditCount);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_CreditAmount);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_CreditAmount);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_DebitCount);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_DebitCount);
            this.GB_Batch_Response.Controls.Add(this.RS_LB_DebitAmount);
            this.GB_Batch_Response.Controls.Add(this.RS_TB_DebitAmount);
            this.GB_Batch_Response.Location = new System.Drawing.Point(4, 230);
            this.GB_Batch_Response.Name = "GB_Batch_Response";
            this.GB_Batch_Response.Size = new System.Drawing.Size(600, 140);
            this.GB_Batch_Response.TabIndex = 4;
            this.GB_Batch_Response.TabStop = false;
            this.GB_Batch_Response.Text = "Batch Close Response";
            this.GB_Batch_Response.Visible = false;
            // 
            // RS_LB_ResultCode
            // 
            this.RS_LB_ResultCode.AutoSize = true;
            this.RS_LB_ResultCode.Location = new System.Drawing.Point(12, 25);
            this.RS_LB_ResultCode.Name = "RS_LB_ResultCode";
            this.RS_LB_ResultCode.TabIndex = 0;
            this.RS_LB_ResultCode.Text = "Result Code";
            // 
            // RS_TB_ResultCode
            // 
            this.RS_TB_ResultCode.Location = new System.Drawing.Point(112, 22);
            this.RS_TB_ResultCode.Name = "RS_TB_ResultCode";
            this.RS_TB_ResultCode.ReadOnly = true;
            this.RS_TB_ResultCode.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_ResultCode.TabIndex = 1;
            // 
            // RS_LB_ResultTxt
            // 
            this.RS_LB_ResultTxt.AutoSize = true;
            this.RS_LB_ResultTxt.Location = new System.Drawing.Point(12, 53);
            this.RS_LB_ResultTxt.Name = "RS_LB_ResultTxt";
            this.RS_LB_ResultTxt.TabIndex = 2;
            this.RS_LB_ResultTxt.Text = "Result Text";
            // 
            // RS_TB_ResultTxt
            // 
            this.RS_TB_ResultTxt.Location = new System.Drawing.Point(112, 50);
            this.RS_TB_ResultTxt.Name = "RS_TB_ResultTxt";
            this.RS_TB_ResultTxt.ReadOnly = true;
            this.RS_TB_ResultTxt.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_ResultTxt.TabIndex = 3;
            // 
            // RS_LB_BatchNum
            // 
            this.RS_LB_BatchNum.AutoSize = true;
            this.RS_LB_BatchNum.Location = new System.Drawing.Point(12, 81);
            this.RS_LB_BatchNum.Name = "RS_LB_BatchNum";
            this.RS_LB_BatchNum.TabIndex = 4;
            this.RS_LB_BatchNum.Text = "Batch No";
            // 
            // RS_TB_BatchNum
            // 
            this.RS_TB_BatchNum.Location = new System.Drawing.Point(112, 78);
            this.RS_TB_BatchNum.Name = "RS_TB_BatchNum";
            this.RS_TB_BatchNum.ReadOnly = true;
            this.RS_TB_BatchNum.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_BatchNum.TabIndex = 5;
            // 
            // RS_LB_Message
            // 
            this.RS_LB_Message.AutoSize = true;
            this.RS_LB_Message.Location = new System.Drawing.Point(12, 109);
            this.RS_LB_Message.Name = "RS_LB_Message";
            this.RS_LB_Message.TabIndex = 6;
            this.RS_LB_Message.Text = "Message";
            // 
            // RS_TB_Message
            // 
            this.RS_TB_Message.Location = new System.Drawing.Point(112, 106);
            this.RS_TB_Message.Name = "RS_TB_Message";
            this.RS_TB_Message.ReadOnly = true;
            this.RS_TB_Message.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_Message.TabIndex = 7;
            // 
            // RS_LB_CreditCount
            // 
            this.RS_LB_CreditCount.AutoSize = true;
            this.RS_LB_CreditCount.Location = new System.Drawing.Point(312, 25);
            this.RS_LB_CreditCount.Name = "RS_LB_CreditCount";
            this.RS_LB_CreditCount.TabIndex = 8;
            this.RS_LB_CreditCount.Text = "Credit Count";
            // 
            // RS_TB_CreditCount
            // 
            this.RS_TB_CreditCount.Location = new System.Drawing.Point(412, 22);
            this.RS_TB_CreditCount.Name = "RS_TB_CreditCount";
            this.RS_TB_CreditCount.ReadOnly = true;
            this.RS_TB_CreditCount.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_CreditCount.TabIndex = 9;
            // 
            // RS_LB_CreditAmount
            // 
            this.RS_LB_CreditAmount.AutoSize = true;
            this.RS_LB_CreditAmount.Location = new System.Drawing.Point(312, 53);
            this.RS_LB_CreditAmount.Name = "RS_LB_CreditAmount";
            this.RS_LB_CreditAmount.TabIndex = 10;
            this.RS_LB_CreditAmount.Text = "Credit Amount";
            // 
            // RS_TB_CreditAmount
            // 
            this.RS_TB_CreditAmount.Location = new System.Drawing.Point(412, 50);
            this.RS_TB_CreditAmount.Name = "RS_TB_CreditAmount";
            this.RS_TB_CreditAmount.ReadOnly = true;
            this.RS_TB_CreditAmount.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_CreditAmount.TabIndex = 11;
            // 
            // RS_LB_DebitCount
            // 
            this.RS_LB_DebitCount.AutoSize = true;
            this.RS_LB_DebitCount.Location = new System.Drawing.Point(312, 81);
            this.RS_LB_DebitCount.Name = "RS_LB_DebitCount";
            this.RS_LB_DebitCount.TabIndex = 12;
            this.RS_LB_DebitCount.Text = "Debit Count";
            // 
            // RS_TB_DebitCount
            // 
            this.RS_TB_DebitCount.Location = new System.Drawing.Point(412, 78);
            this.RS_TB_DebitCount.Name = "RS_TB_DebitCount";
            this.RS_TB_DebitCount.ReadOnly = true;
            this.RS_TB_DebitCount.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_DebitCount.TabIndex = 13;
            // 
            // RS_LB_DebitAmount
            // 
            this.RS_LB_DebitAmount.AutoSize = true;
            this.RS_LB_DebitAmount.Location = new System.Drawing.Point(312, 109);
            this.RS_LB_DebitAmount.Name = "RS_LB_DebitAmount";
            this.RS_LB_DebitAmount.TabIndex = 14;
            this.RS_LB_DebitAmount.Text = "Debit Amount";
            // 
            // RS_TB_DebitAmount
            // 
            this.RS_TB_DebitAmount.Location = new System.Drawing.Point(412, 106);
            this.RS_TB_DebitAmount.Name = "RS_TB_DebitAmount";
            this.RS_TB_DebitAmount.ReadOnly = true;
            this.RS_TB_DebitAmount.Size = new System.Drawing.Size(170, 20);
            this.RS_TB_DebitAmount.TabIndex = 15;
            // 
            // PaxBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.GB_Batch_Response);
            this.Controls.Add(this.dgvBatch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSettle);
            this.Controls.Add(this.label1);
            this.Name = "PaxBatch";
            this.Text = "Card Processor Batches";
            this.Load += new System.EventHandler(this.PaxBatch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).EndInit();
            this.GB_Batch_Response.ResumeLayout(false);
            this.GB_Batch_Response.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSettle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvBatch;
        private System.Windows.Forms.GroupBox GB_Batch_Response;
        private System.Windows.Forms.Label RS_LB_ResultCode;
        private System.Windows.Forms.TextBox RS_TB_ResultCode;
        private System.Windows.Forms.Label RS_LB_ResultTxt;
        private System.Windows.Forms.TextBox RS_TB_ResultTxt;
        private System.Windows.Forms.Label RS_LB_BatchNum;
        private System.Windows.Forms.TextBox RS_TB_BatchNum;
        private System.Windows.Forms.Label RS_LB_Message;
        private System.Windows.Forms.TextBox RS_TB_Message;
        private System.Windows.Forms.Label RS_LB_CreditCount;
        private System.Windows.Forms.TextBox RS_TB_CreditCount;
        private System.Windows.Forms.Label RS_LB_CreditAmount;
        private System.Windows.Forms.TextBox RS_TB_CreditAmount;
        private System.Windows.Forms.Label RS_LB_DebitCount;
        private System.Windows.Forms.TextBox RS_TB_DebitCount;
        private System.Windows.Forms.Label RS_LB_DebitAmount;
        private System.Windows.Forms.TextBox RS_TB_DebitAmount;
    }
}
