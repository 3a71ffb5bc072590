namespace DrateFen.POS
{
    partial class OTCSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OTCSearch));
            this.btn______add = new System.Windows.Forms.Button();
            this.btn________Cancel = new System.Windows.Forms.Button();
            this.btn_______search = new System.Windows.Forms.Button();
            this.txtItemSku = new System.Windows.Forms.TextBox();
            this.label_________1 = new System.Windows.Forms.Label();
            this.label2________ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn______add
            // 
            this.btn______add.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn______add.BackgroundImage")));
            this.btn______add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn______add.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn______add.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn______add.Location = new System.Drawing.Point(220, 371);
            this.btn______add.Name = "btn______add";
            this.btn______add.Size = new System.Drawing.Size(133, 47);
            this.btn______add.TabIndex = 19;
            this.btn______add.Text = "Add &New";
            this.btn______add.UseVisualStyleBackColor = true;
            this.btn______add.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btn________Cancel
            // 
            this.btn________Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn________Cancel.BackgroundImage")));
            this.btn________Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn________Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn________Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn________Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn________Cancel.Location = new System.Drawing.Point(378, 371);
            this.btn________Cancel.Name = "btn________Cancel";
            this.btn________Cancel.Size = new System.Drawing.Size(108, 47);
            this.btn________Cancel.TabIndex = 18;
            this.btn________Cancel.Text = "&Cancel";
            this.btn________Cancel.UseVisualStyleBackColor = true;
            this.btn________Cancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btn_______search
            // 
            this.btn_______search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_______search.BackgroundImage")));
            this.btn_______search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_______search.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_______search.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_______search.Location = new System.Drawing.Point(71, 371);
            this.btn_______search.Name = "btn_______search";
            this.btn_______search.Size = new System.Drawing.Size(124, 47);
            this.btn_______search.TabIndex = 17;
            this.btn_______search.Text = "Se&arch";
            this.btn_______search.UseVisualStyleBackColor = true;
            this.btn_______search.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtItemSku
            // 
            this.txtItemSku.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemSku.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemSku.Location = new System.Drawing.Point(139, 271);
            this.txtItemSku.Name = "txtItemSku";
            this.txtItemSku.Size = new System.Drawing.Size(283, 35);
            this.txtItemSku.TabIndex = 9;
            this.txtItemSku.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemSku_KeyPress);
            // 
            // label_________1
            // 
            this.label_________1.AutoSize = true;
            this.label_________1.BackColor = System.Drawing.Color.Transparent;
            this.label_________1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_________1.Location = new System.Drawing.Point(97, 225);
            this.label_________1.Name = "label_________1";
            this.label_________1.Size = new System.Drawing.Size(366, 29);
            this.label_________1.TabIndex = 1;
            this.label_________1.Text = "Barcode/UPC/NDC/Item Number";
            // 
            // label2________
            // 
            this.label2________.AutoSize = true;
            this.label2________.BackColor = System.Drawing.Color.Transparent;
            this.label2________.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2________.Location = new System.Drawing.Point(192, 133);
            this.label2________.Name = "label2________";
            this.label2________.Size = new System.Drawing.Size(188, 36);
            this.label2________.TabIndex = 3;
            this.label2________.Text = "OTC Search";
            // 
            // OTCSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::DrateFen.Properties.Resources.defaultpopuppos;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btn________Cancel;
            this.ClientSize = new System.Drawing.Size(556, 451);
            this.Controls.Add(this.label2________);
            this.Controls.Add(this.txtItemSku);
            this.Controls.Add(this.btn______add);
            this.Controls.Add(this.label_________1);
            this.Controls.Add(this.btn________Cancel);
            this.Controls.Add(this.btn_______search);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OTCSearch";
            this.Text = "POS_Lotto";
            this.Load += new System.EventHandler(this.POS_Lotto_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btn______add;
        private System.Windows.Forms.Button btn________Cancel;
        private System.Windows.Forms.Button btn_______search;
        private System.Windows.Forms.TextBox txtItemSku;
        private System.Windows.Forms.Label label_________1;
        private System.Windows.Forms.Label label2________;
    }
}
