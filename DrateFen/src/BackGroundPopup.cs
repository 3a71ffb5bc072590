/*
 * A borderless, maximized form at 70% opacity that dims the screen; on Load, if visible, it shows
 * the form held in frm modally on top of itself and closes once that dialog returns. Callers must
 * set frm before showing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DrateFen
{
    public class BackGroundPopup : Form
    {
        public Form frm = null;
        private IContainer components = null;

        public BackGroundPopup()
        {
            try
            {
                InitializeComponent();
            }
            catch { }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible == true)
                {
                    this.frm.BringToFront();
                    this.frm.ShowDialog();
                    this.Close();
                }
            }
            catch 
            {
                // Any exception, including frm being null, still closes this form so the dimming
                // layer is removed.
                this.Close();
            }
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(601, 517);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BackGroundPopup";
            this.Opacity = 0.7;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
        }
    }
}
