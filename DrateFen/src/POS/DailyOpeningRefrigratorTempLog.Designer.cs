namespace DrateFen.POS
{
    partial class DailyOpeningRefrigratorTempLog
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyOpeningRefrigratorTempLog));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2________ = new System.Windows.Forms.Label();
            this.txtRefrigeratorTemperature = new System.Windows.Forms.TextBox();
            this.label_________1 = new System.Windows.Forms.Label();
            this.txtAmbientRoomTemperature = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn________Cancel = new System.Windows.Forms.Button();
            this.btn_______search = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.BackColor = System.Drawing.Color.GhostWhite;
            this.toolTip1.ForeColor = System.Drawing.Color.Crimson;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // label2________
            // 
            this.label2________.AutoSize = true;
            this.label2________.BackColor = System.Drawing.Color.Transparent;
            this.label2________.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2________.Location = new System.Drawing.Point(79, 127);
            this.label2________.Name = "label2________";
            this.label2________.Size = new System.Drawing.Size(467, 36);
            this.label2________.TabIndex = 4;
            this.label2________.Text = "Daily temperature log (Opening)";
            // 
            // txtRefrigeratorTemperature
            // 
            this.txtRefrigeratorTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefrigeratorTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefrigeratorTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefrigeratorTemperature.Location = new System.Drawing.Point(375, 210);
            this.txtRefrigeratorTemperature.Name = "txtRefrigeratorTemperature";
            this.txtRefrigeratorTemperature.Size = new System.Drawing.Size(185, 35);
            this.txtRefrigeratorTemperature.TabIndex = 11;
            // 
            // label_________1
            // 
            this.label_________1.AutoSize = true;
            this.label_________1.BackColor = System.Drawing.Color.Transparent;
            this.label_________1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_________1.Location = new System.Drawing.Point(65, 212);
            this.label_________1.Name = "label_________1";
            this.label_________1.Size = new System.Drawing.Size(287, 29);
            this.label_________1.TabIndex = 10;
            this.label_________1.Text = "Refrigerator Temperature";
            // 
            // txtAmbientRoomTemperature
            // 
            this.txtAmbientRoomTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmbientRoomTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmbientRoomTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmbientRoomTemperature.Location = new System.Drawing.Point(375, 271);
            this.txtAmbientRoomTemperature.Name = "txtAmbientRoomTemperature";
            this.txtAmbientRoomTemperature.Size = new System.Drawing.Size(185, 35);
            this.txtAmbientRoomTemperature.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(34, 273);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 29);
            this.label1.TabIndex = 12;
            this.label1.Text = "Ambient Room Temperature";
            // 
            // btn________Cancel
            // 
            this.btn________Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn________Cancel.BackgroundImage")));
            this.btn________Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn________Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn________Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn________Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn________Cancel.Location = new System.Drawing.Point(335, 339);
            this.btn________Cancel.Name = "btn________Cancel";
            this.btn________Cancel.Size = new System.Drawing.Size(108, 47);
            this.btn________Cancel.TabIndex = 20;
            this.btn________Cancel.Text = "&Cancel";
            this.btn________Cancel.UseVisualStyleBackColor = true;
            this.btn________Cancel.Click += new System.EventHandler(this.btn________Cancel_Click);
            // 
            // btn_______search
            // 
            this.btn_______search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_______search.BackgroundImage")));
            this.btn_______search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_______search.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_______search.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_______search.Location = new System.Drawing.Point(182, 339);
            this.btn_______search.Name = "btn_______search";
            this.btn_______search.Size = new System.Drawing.Size(124, 47);
            this.btn_______search.TabIndex = 19;
            this.btn_______search.Text = "&Save";
            this.btn_______search.UseVisualStyleBackColor = true;
            this.btn_______search.Click += new System.EventHandler(this.btn_______search_Click);
            // 
            // DailyOpeningRefrigratorTempLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::DrateFen.Properties.Resources.defaultpopuppos;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(624, 416);
            this.ControlBox = false;
            this.Controls.Add(this.btn________Cancel);
            this.Controls.Add(this.btn_______search);
            this.Controls.Add(this.txtAmbientRoomTemperature);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRefrigeratorTemperature);
            this.Controls.Add(this.label_________1);
            this.Controls.Add(this.label2________);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DailyOpeningRefrigratorTempLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.RxPOSOpeningBalence_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2________;
        private System.Windows.Forms.TextBox txtRefrigeratorTemperature;
        private System.Windows.Forms.Label label_________1;
        private System.Windows.Forms.TextBox txtAmbientRoomTemperature;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn________Cancel;
        private System.Windows.Forms.Button btn_______search;
    }
}
