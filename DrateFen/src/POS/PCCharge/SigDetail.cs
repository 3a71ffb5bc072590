/*
 * Shows a signature record as text on one tab and as an image on another, and can convert the
 * signature to an image file. The caller fills the public richTextBox1, SigImageBox and filePath
 * before showing the form. SaveImage asks for a destination and a format, then passes the source
 * path in filePath, the format name and the destination to POSLink.ManageRequest.ConvertSigToPic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DrateFen.POS.PCCharge
{
    public class SigDetail : Form
    {
        public TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        public RichTextBox richTextBox1;
        private Button SigDetailClose;
        public PictureBox SigImageBox;
        public Label label2;
        private Button SaveImage;
        /// <summary>
        /// Path of the source signature file, which the caller must set before SaveImage is
        /// clicked; the local of the same name in SaveImage_Click holds the destination instead.
        /// </summary>
        public string filePath;

        private System.ComponentModel.IContainer components = null;

        public SigDetail()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void SigDetailClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveImage_Click(object sender, EventArgs e)
        {
            Console.WriteLine("save image");
            string filePath = "";
            int fileFormat = 1;
            string format = "";

            SaveFileDialog sfd = new SaveFileDialog();
            String sfilter = "BMP(*.BMP)|*.BMP"
                           + "|ICO(*.ICO)|*.ICO"
                           + "|JPG(*.JPG)|*.JPG"
                           + "|PNG(*.PNG)|*.PNG"
                           +"|ALL(*.*)|*.*" ;

            sfd.Filter = sfilter;
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filePath = sfd.FileName;
                fileFormat = sfd.FilterIndex;
            }
            else
            {
                return;
            }
            Console.WriteLine("{0}-{1}", filePath, fileFormat);

            // The fifth filter entry, ALL, and any other index fall back to "bmp", so the format
            // string is always one of the four names.
            if (fileFormat == 1)
                format = "bmp";
            else if (fileFormat == 2)
                format = "ico";
            else if (fileFormat == 3)
                format = "jpg";
            else if (fileFormat == 4)
                format = "png";
            else
            {
                Console.WriteLine("Default Format BMP");
                format = "bmp";
            }    
                 
            POSLink.PosLink pl = new POSLink.PosLink();
            POSLink.ManageRequest mr = new POSLink.ManageRequest();
            // this.filePath is the source and the unqualified filePath is the local destination
            // chosen in the dialog.
            mr.ConvertSigToPic(this.filePath, format, filePath);
        }

        private void SigDetail_Load(object sender, EventArgs e)
        {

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SigImageBox = new System.Windows.Forms.PictureBox();
            this.SigDetailClose = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.SaveImage = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SigImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(376, 239);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(368, 213);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Open Sig File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(369, 207);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SigImageBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(368, 213);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Show Signature";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // SigImageBox
            // 
            this.SigImageBox.Location = new System.Drawing.Point(0, 3);
            this.SigImageBox.Name = "SigImageBox";
            this.SigImageBox.Size = new System.Drawing.Size(365, 208);
            this.SigImageBox.TabIndex = 0;
            this.SigImageBox.TabStop = false;
            // 
            // SigDetailClose
            // 
            this.SigDetailClose.Location = new System.Drawing.Point(272, 252);
            this.SigDetailClose.Name = "SigDetailClose";
            this.SigDetailClose.Size = new System.Drawing.Size(72, 24);
            this.SigDetailClose.TabIndex = 1;
            this.SigDetailClose.Text = "Close";
            this.SigDetailClose.UseVisualStyleBackColor = true;
            this.SigDetailClose.Click += new System.EventHandler(this.SigDetailClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 3;
            // 
            // SaveImage
            // 
            this.SaveImage.Location = new System.Drawing.Point(165, 251);
            this.SaveImage.Name = "SaveImage";
            this.SaveImage.Size = new System.Drawing.Size(75, 25);
            this.SaveImage.TabIndex = 4;
            this.SaveImage.Text = "SaveImage";
            this.SaveImage.UseVisualStyleBackColor = true;
            this.SaveImage.Click += new System.EventHandler(this.SaveImage_Click);
            // 
            // SigDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 285);
            this.Controls.Add(this.SaveImage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.SigDetailClose);
            this.Controls.Add(this.tabControl1);
            this.Name = "SigDetail";
            this.Text = "SigDetail";
            this.Load += new System.EventHandler(this.SigDetail_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SigImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
