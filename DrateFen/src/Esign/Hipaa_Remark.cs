using System.Windows.Forms;

namespace Esign
{
    /// <summary>
    /// HIPAA remarks, opened as a dialog from the Rx Esign screen. Its caller needs only the form:
    /// Tag = true, which it tests before showing it.
    /// </summary>
    public class Hipaa_Remark : Form
    {
        private Label label1;

        public Hipaa_Remark()
        {
            Tag = true;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "HIPAA Remarks";
            // 
            // Hipaa_Remark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.label1);
            this.Name = "Hipaa_Remark";
            this.Text = "HIPAA Remarks";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
