using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Return menu (and the POS screen's Return button). Its callers need Tag = true so
    /// MDIPOS.LoadForm shows it, the title of its menu item, and the POS screen's device settings
    /// and bill object they hand over.
    /// </summary>
    public class POSEdit : Form
    {
        private Label label1;

        // Card and signature devices of the POS screen, handed over by the caller.
        public string EsignDeviceID = "";
        public string EsignDeviceName = "";
        public string PinPadType = "";
        public string PcChargeVersion = "";
        public bool IsPinPadInit = false;
        public bool IsVerifoneSwiper = false;
        // The POS screen's bill object.
        public DrateFen.BLL.POS.POSParent objPOSParent;

        public POSEdit()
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
            this.label1.Text = "Return";
            // 
            // POSEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 585);
            this.Controls.Add(this.label1);
            this.Name = "POSEdit";
            this.Text = "Return";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
