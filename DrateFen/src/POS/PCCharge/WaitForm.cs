/*
 * Borderless, centred splash form that shows a resource background image while work runs
 * elsewhere. When the form loads it starts a one-second timer whose Tick handler has an empty
 * body.
 */
using System;
using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    public class WaitForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public WaitForm()
        {
            InitializeComponent();
        }

        public void timer_Tick(object sender, EventArgs e)
        {

        }

        private void WaitForm_Load(object sender, EventArgs e)
        {
            // The timer is held only in this local variable and in its Tick subscription.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Enabled = true;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitForm));
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(273, 100);
			this.ControlBox = false;
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximumSize = new System.Drawing.Size(300, 119);
			this.MinimumSize = new System.Drawing.Size(250, 80);
			this.Name = "WaitForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.WaitForm_Load);
			this.ResumeLayout(false);

        }
    }
}
