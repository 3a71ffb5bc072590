/*
 * Test Report form made of one bold title label; it loads no data and has no actions.
 */
using System.Windows.Forms;

namespace DrateFen.POS.POSReports
{
    /// <summary>
    /// Reports ▸ Test Report. Its callers need only the form: Tag = true so MDIPOS.LoadForm shows it,
    /// and the title of its menu item.
    /// </summary>
    public class PrintReportOption : Form
    {
        private Label label1;

        public PrintReportOption()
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
            this.label1.Text = "Test Report";
            // 
            // PrintReportOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.label1);
            this.Name = "PrintReportOption";
            this.Text = "Test Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
