namespace DrateFen
{
    partial class AccesCodeNew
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccesCodeNew));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.____btnExit = new System.Windows.Forms.Button();
            this.____btnok = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.____btn0 = new System.Windows.Forms.Button();
            this.____btn8 = new System.Windows.Forms.Button();
            this.____btn7 = new System.Windows.Forms.Button();
            this.____btn6 = new System.Windows.Forms.Button();
            this.____btn5 = new System.Windows.Forms.Button();
            this.____btn4 = new System.Windows.Forms.Button();
            this.____btn3 = new System.Windows.Forms.Button();
            this.____btn2 = new System.Windows.Forms.Button();
            this.___btn1 = new System.Windows.Forms.Button();
            this.____btn9 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.txtAccessCode = new System.Windows.Forms.TextBox();
            this.lblLastBatch = new System.Windows.Forms.Label();
            this.____btnBack = new System.Windows.Forms.Button();
            this.____btnClear = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.OrangeRed;
            this.panel1.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(387, 582);
            this.panel1.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.GhostWhite;
            this.groupBox4.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.groupBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox4.Controls.Add(this.____btnExit);
            this.groupBox4.Controls.Add(this.____btnok);
            this.groupBox4.Location = new System.Drawing.Point(4, 522);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(379, 55);
            this.groupBox4.TabIndex = 39;
            // 
            // ____btnExit
            // 
            this.____btnExit.BackgroundImage = global::DrateFen.Properties.Resources.silver_big_button;
            this.____btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btnExit.FlatAppearance.BorderSize = 0;
            this.____btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.____btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btnExit.ForeColor = System.Drawing.Color.White;
            this.____btnExit.Location = new System.Drawing.Point(196, 6);
            this.____btnExit.Name = "____btnExit";
            this.____btnExit.Size = new System.Drawing.Size(161, 42);
            this.____btnExit.TabIndex = 22;
            this.____btnExit.Text = "Exit";
            this.____btnExit.UseVisualStyleBackColor = true;
            this.____btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ____btnok
            // 
            this.____btnok.BackgroundImage = global::DrateFen.Properties.Resources.silver_big_button;
            this.____btnok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btnok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btnok.FlatAppearance.BorderSize = 0;
            this.____btnok.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btnok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.____btnok.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btnok.ForeColor = System.Drawing.Color.White;
            this.____btnok.Location = new System.Drawing.Point(16, 5);
            this.____btnok.Name = "____btnok";
            this.____btnok.Size = new System.Drawing.Size(163, 43);
            this.____btnok.TabIndex = 21;
            this.____btnok.Text = "&OK";
            this.toolTip1.SetToolTip(this.____btnok, "Add Record");
            this.____btnok.UseVisualStyleBackColor = true;
            this.____btnok.Click += new System.EventHandler(this.____btnok_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.GhostWhite;
            this.groupBox3.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.groupBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox3.Controls.Add(this.____btn0);
            this.groupBox3.Controls.Add(this.____btn8);
            this.groupBox3.Controls.Add(this.____btn7);
            this.groupBox3.Controls.Add(this.____btn6);
            this.groupBox3.Controls.Add(this.____btn5);
            this.groupBox3.Controls.Add(this.____btn4);
            this.groupBox3.Controls.Add(this.____btn3);
            this.groupBox3.Controls.Add(this.____btn2);
            this.groupBox3.Controls.Add(this.___btn1);
            this.groupBox3.Controls.Add(this.____btn9);
            this.groupBox3.Location = new System.Drawing.Point(4, 187);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(378, 328);
            this.groupBox3.TabIndex = 37;
            // 
            // ____btn0
            // 
            this.____btn0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn0.BackgroundImage")));
            this.____btn0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn0.FlatAppearance.BorderSize = 0;
            this.____btn0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn0.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn0.Location = new System.Drawing.Point(138, 247);
            this.____btn0.Name = "____btn0";
            this.____btn0.Size = new System.Drawing.Size(85, 72);
            this.____btn0.TabIndex = 18;
            this.____btn0.Text = "0";
            this.toolTip1.SetToolTip(this.____btn0, "0");
            this.____btn0.UseVisualStyleBackColor = true;
            this.____btn0.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn8
            // 
            this.____btn8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn8.BackgroundImage")));
            this.____btn8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn8.FlatAppearance.BorderSize = 0;
            this.____btn8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn8.Location = new System.Drawing.Point(138, 168);
            this.____btn8.Name = "____btn8";
            this.____btn8.Size = new System.Drawing.Size(85, 72);
            this.____btn8.TabIndex = 15;
            this.____btn8.Text = "8";
            this.toolTip1.SetToolTip(this.____btn8, "8");
            this.____btn8.UseVisualStyleBackColor = true;
            this.____btn8.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn7
            // 
            this.____btn7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn7.BackgroundImage")));
            this.____btn7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn7.FlatAppearance.BorderSize = 0;
            this.____btn7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn7.Location = new System.Drawing.Point(12, 168);
            this.____btn7.Name = "____btn7";
            this.____btn7.Size = new System.Drawing.Size(85, 72);
            this.____btn7.TabIndex = 14;
            this.____btn7.Text = "7";
            this.toolTip1.SetToolTip(this.____btn7, "7");
            this.____btn7.UseVisualStyleBackColor = true;
            this.____btn7.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn6
            // 
            this.____btn6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn6.BackgroundImage")));
            this.____btn6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn6.FlatAppearance.BorderSize = 0;
            this.____btn6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn6.Location = new System.Drawing.Point(266, 89);
            this.____btn6.Name = "____btn6";
            this.____btn6.Size = new System.Drawing.Size(85, 72);
            this.____btn6.TabIndex = 13;
            this.____btn6.Text = "6";
            this.toolTip1.SetToolTip(this.____btn6, "6");
            this.____btn6.UseVisualStyleBackColor = true;
            this.____btn6.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn5
            // 
            this.____btn5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn5.BackgroundImage")));
            this.____btn5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn5.FlatAppearance.BorderSize = 0;
            this.____btn5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn5.Location = new System.Drawing.Point(138, 89);
            this.____btn5.Name = "____btn5";
            this.____btn5.Size = new System.Drawing.Size(85, 72);
            this.____btn5.TabIndex = 12;
            this.____btn5.Text = "5";
            this.toolTip1.SetToolTip(this.____btn5, "5");
            this.____btn5.UseVisualStyleBackColor = true;
            this.____btn5.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn4
            // 
            this.____btn4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn4.BackgroundImage")));
            this.____btn4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn4.FlatAppearance.BorderSize = 0;
            this.____btn4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn4.Location = new System.Drawing.Point(12, 89);
            this.____btn4.Name = "____btn4";
            this.____btn4.Size = new System.Drawing.Size(85, 72);
            this.____btn4.TabIndex = 11;
            this.____btn4.Text = "4";
            this.toolTip1.SetToolTip(this.____btn4, "4");
            this.____btn4.UseVisualStyleBackColor = true;
            this.____btn4.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn3
            // 
            this.____btn3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn3.BackgroundImage")));
            this.____btn3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn3.FlatAppearance.BorderSize = 0;
            this.____btn3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn3.Location = new System.Drawing.Point(265, 10);
            this.____btn3.Name = "____btn3";
            this.____btn3.Size = new System.Drawing.Size(85, 72);
            this.____btn3.TabIndex = 10;
            this.____btn3.Text = "3";
            this.toolTip1.SetToolTip(this.____btn3, "3");
            this.____btn3.UseVisualStyleBackColor = true;
            this.____btn3.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn2
            // 
            this.____btn2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn2.BackgroundImage")));
            this.____btn2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn2.FlatAppearance.BorderSize = 0;
            this.____btn2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn2.Location = new System.Drawing.Point(137, 10);
            this.____btn2.Name = "____btn2";
            this.____btn2.Size = new System.Drawing.Size(85, 72);
            this.____btn2.TabIndex = 9;
            this.____btn2.Text = "2";
            this.toolTip1.SetToolTip(this.____btn2, "2");
            this.____btn2.UseVisualStyleBackColor = true;
            this.____btn2.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ___btn1
            // 
            this.___btn1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("___btn1.BackgroundImage")));
            this.___btn1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.___btn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.___btn1.FlatAppearance.BorderSize = 0;
            this.___btn1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.___btn1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.___btn1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.___btn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.___btn1.Location = new System.Drawing.Point(11, 10);
            this.___btn1.Name = "___btn1";
            this.___btn1.Size = new System.Drawing.Size(85, 72);
            this.___btn1.TabIndex = 8;
            this.___btn1.Text = "1";
            this.toolTip1.SetToolTip(this.___btn1, "1");
            this.___btn1.UseVisualStyleBackColor = true;
            this.___btn1.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // ____btn9
            // 
            this.____btn9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btn9.BackgroundImage")));
            this.____btn9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btn9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btn9.FlatAppearance.BorderSize = 0;
            this.____btn9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btn9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btn9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.____btn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btn9.Location = new System.Drawing.Point(266, 168);
            this.____btn9.Name = "____btn9";
            this.____btn9.Size = new System.Drawing.Size(85, 72);
            this.____btn9.TabIndex = 16;
            this.____btn9.Text = "9";
            this.toolTip1.SetToolTip(this.____btn9, "9");
            this.____btn9.UseVisualStyleBackColor = true;
            this.____btn9.Click += new System.EventHandler(this.btn1_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.GhostWhite;
            this.groupBox1.BackgroundImage = global::DrateFen.Properties.Resources.panel_blue;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.txtAccessCode);
            this.groupBox1.Controls.Add(this.lblLastBatch);
            this.groupBox1.Controls.Add(this.____btnBack);
            this.groupBox1.Controls.Add(this.____btnClear);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 176);
            this.groupBox1.TabIndex = 36;
            // 
            // txtAccessCode
            // 
            this.txtAccessCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccessCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccessCode.Location = new System.Drawing.Point(41, 110);
            this.txtAccessCode.MaxLength = 6;
            this.txtAccessCode.Multiline = true;
            this.txtAccessCode.Name = "txtAccessCode";
            this.txtAccessCode.PasswordChar = '*';
            this.txtAccessCode.Size = new System.Drawing.Size(128, 50);
            this.txtAccessCode.TabIndex = 62;
            // 
            // lblLastBatch
            // 
            this.lblLastBatch.BackColor = System.Drawing.Color.Transparent;
            this.lblLastBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBatch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLastBatch.Location = new System.Drawing.Point(17, 5);
            this.lblLastBatch.Name = "lblLastBatch";
            this.lblLastBatch.Size = new System.Drawing.Size(348, 77);
            this.lblLastBatch.TabIndex = 61;
            this.lblLastBatch.Text = "Enter Access Code to UnLock";
            this.lblLastBatch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ____btnBack
            // 
            this.____btnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btnBack.BackgroundImage")));
            this.____btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btnBack.FlatAppearance.BorderSize = 0;
            this.____btnBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.____btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btnBack.ForeColor = System.Drawing.Color.White;
            this.____btnBack.Location = new System.Drawing.Point(195, 109);
            this.____btnBack.Name = "____btnBack";
            this.____btnBack.Size = new System.Drawing.Size(74, 53);
            this.____btnBack.TabIndex = 58;
            this.____btnBack.Text = "Back";
            this.toolTip1.SetToolTip(this.____btnBack, "BackSpace");
            this.____btnBack.UseVisualStyleBackColor = true;
            this.____btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // ____btnClear
            // 
            this.____btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("____btnClear.BackgroundImage")));
            this.____btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.____btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.____btnClear.FlatAppearance.BorderSize = 0;
            this.____btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.____btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.____btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.____btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____btnClear.ForeColor = System.Drawing.Color.White;
            this.____btnClear.Location = new System.Drawing.Point(279, 109);
            this.____btnClear.Name = "____btnClear";
            this.____btnClear.Size = new System.Drawing.Size(71, 53);
            this.____btnClear.TabIndex = 57;
            this.____btnClear.TabStop = false;
            this.____btnClear.Text = "CLR";
            this.toolTip1.SetToolTip(this.____btnClear, "Clear the amount");
            this.____btnClear.UseVisualStyleBackColor = true;
            this.____btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.BackColor = System.Drawing.Color.GhostWhite;
            this.toolTip1.ForeColor = System.Drawing.Color.Crimson;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // AccesCodeNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.BackgroundImage = global::DrateFen.Properties.Resources.silver_big_button;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(399, 593);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccesCodeNew";
            this.Text = "POS System";
            this.Load += new System.EventHandler(this.AccesCodeNew_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ____btn0;
        private System.Windows.Forms.Button ____btn9;
        private System.Windows.Forms.Button ____btn8;
        private System.Windows.Forms.Button ____btn7;
        private System.Windows.Forms.Button ____btn6;
        private System.Windows.Forms.Button ____btn5;
        private System.Windows.Forms.Button ____btn4;
        private System.Windows.Forms.Button ____btn3;
        private System.Windows.Forms.Button ____btn2;
        private System.Windows.Forms.Button ___btn1;
        private System.Windows.Forms.Button ____btnBack;
        private System.Windows.Forms.Button ____btnClear;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label lblLastBatch;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.Button ____btnok;
        private System.Windows.Forms.Button ____btnExit;
        private System.Windows.Forms.TextBox txtAccessCode;
    }
}
