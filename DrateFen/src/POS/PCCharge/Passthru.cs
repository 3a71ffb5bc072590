/*
 * Holds one string of pass-through text. setValue stores a value, and getValue returns it. OK
 * copies the text box into that value and hides the form; Cancel only hides it.
 */
using System;
using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    /// <summary>
    /// Takes the pass-through data that Extdata_1 packs into its PassthruData tag. Like Extdata_1,
    /// it is hidden rather than closed, and the caller reads what was entered through getValue.
    /// </summary>
    public class Passthru : Form
    {
        private string _value;
        private TextBox RT_TB_PassthruData;
        private Label RT_LB_PassthruData;
        private Button bt_ok;
        private Button bt_cancel;

        public Passthru()
        {
            InitializeComponent();
        }

        public void setValue(string value)
        {
            _value = value;
        }

        public string getValue()
        {
            return _value;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            _value = RT_TB_PassthruData.Text;
            Hide();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the stored value alone, so getValue still returns what setValue or an
            // earlier OK put there.
            Hide();
        }

        private void InitializeComponent()
        {
            this.RT_LB_PassthruData = new System.Windows.Forms.Label();
            this.RT_TB_PassthruData = new System.Windows.Forms.TextBox();
            this.bt_ok = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RT_LB_PassthruData
            // 
            this.RT_LB_PassthruData.AutoSize = true;
            this.RT_LB_PassthruData.Location = new System.Drawing.Point(12, 15);
            this.RT_LB_PassthruData.Name = "RT_LB_PassthruData";
            this.RT_LB_PassthruData.Size = new System.Drawing.Size(75, 13);
            this.RT_LB_PassthruData.TabIndex = 0;
            this.RT_LB_PassthruData.Text = "Passthru Data";
            // 
            // RT_TB_PassthruData
            // 
            this.RT_TB_PassthruData.Location = new System.Drawing.Point(95, 12);
            this.RT_TB_PassthruData.Name = "RT_TB_PassthruData";
            this.RT_TB_PassthruData.Size = new System.Drawing.Size(260, 20);
            this.RT_TB_PassthruData.TabIndex = 1;
            // 
            // bt_ok
            // 
            this.bt_ok.Location = new System.Drawing.Point(199, 45);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new System.Drawing.Size(75, 23);
            this.bt_ok.TabIndex = 2;
            this.bt_ok.Text = "OK";
            this.bt_ok.UseVisualStyleBackColor = true;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Location = new System.Drawing.Point(280, 45);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(75, 23);
            this.bt_cancel.TabIndex = 3;
            this.bt_cancel.Text = "Cancel";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // Passthru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 80);
            this.Controls.Add(this.RT_LB_PassthruData);
            this.Controls.Add(this.RT_TB_PassthruData);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Passthru";
            this.Text = "Passthru";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
