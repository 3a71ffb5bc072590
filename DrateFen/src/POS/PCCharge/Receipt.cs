/*
 * Renders a receipt's text as an image so it can be saved to disk or printed. The Save and Print
 * handlers both read the text, font and colours from the print box and pass them to TextToBitmap,
 * which sizes a bitmap to fit the text. Save writes the image in the format chosen in a dialog.
 * Print writes a JPEG to a fixed path, then a PrintDocument's PrintPage handler reloads that file
 * and draws it on the page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace DrateFen.POS.PCCharge
{
    public class Receipt : Form
    {

        /// <summary>
        /// Public so the caller can fill in the receipt text before showing the form; both Save and
        /// Print read its Text, Font and BackColor.
        /// </summary>
        public RichTextBox print;
        private Button close;
        private Button Save;
        private Button btnPrint;

        private System.ComponentModel.IContainer components = null;

        public Receipt()
        {
            InitializeComponent();
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing is written if the dialog is cancelled, and the form stays open; after a save the
        /// form closes.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            string defaultPath = System.Windows.Forms.Application.StartupPath;
            string filePath = "";
            int fileFormat = 1;

            SaveFileDialog sfd = new SaveFileDialog();
            String sfilter = "BMP(*.BMP)|*.BMP"
                           + "|ICO(*.ICO)|*.ICO"
                           + "|JPG(*.JPG)|*.JPG"
                           + "|PNG(*.PNG)|*.PNG";

            sfd.Filter = sfilter;
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filePath = sfd.FileName;
                // FilterIndex is 1-based and follows the order of the filter string, so 1 = BMP, 2
                // = ICO, 3 = JPG, 4 = PNG.
                fileFormat = sfd.FilterIndex;
            }
            else
            {
                return;
            }

            string ScreenMessage;
            ScreenMessage = this.print.Text;

            // Passing Rectangle.Empty makes TextToBitmap measure the text and size the bitmap to
            // fit it.
            System.Drawing.Bitmap img = TextToBitmap(ScreenMessage, this.print.Font,Rectangle.Empty,print.ForeColor,print.BackColor);

            if (fileFormat == 1)
            {
                img.Save(filePath, ImageFormat.Bmp);
            }
            else if (fileFormat == 2)
            {
                img.Save(filePath, ImageFormat.Icon);
            }
            else if (fileFormat == 3)
            {
                img.Save(filePath, ImageFormat.Jpeg);
            }
            else if (fileFormat == 4)
            {
                img.Save(filePath, ImageFormat.Png);
            }

            this.Close();
        }

        /// <summary>
        /// With an empty rect, a throwaway 1x1 bitmap supplies a Graphics for MeasureString, and
        /// then a bitmap of the measured size replaces it. A non-empty rect sets the bitmap size
        /// directly. NoClip lets glyphs that overhang the layout box still be drawn.
        /// </summary>
        private Bitmap TextToBitmap(string text, Font font, Rectangle rect, Color fontcolor,Color backColor)
        {
            Graphics graphics;
            Bitmap bmp;
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);

            if (rect == Rectangle.Empty)
            {
                bmp = new Bitmap(1, 1);
                graphics = Graphics.FromImage(bmp);

                SizeF size = graphics.MeasureString(text, font, PointF.Empty, sf);
                // The measured size is fractional, so one is added before truncating; for example,
                // 120.4 x 14.6 becomes 121 x 15 pixels.
                int Width = (int)(size.Width + 1);
                int Height = (int)(size.Height + 1);
                rect = new Rectangle(0, 0, Width, Height);

                bmp.Dispose();
                bmp = new Bitmap(Width, Height);
            }
            else
                bmp = new Bitmap(rect.Width, rect.Height);

            graphics = Graphics.FromImage(bmp);
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // The background is filled first so the text is drawn over the print box's back colour
            // rather than over transparent pixels.
            graphics.FillRectangle(new SolidBrush(backColor), rect);
            graphics.DrawString(text, font, Brushes.Black, rect, sf);
            return bmp;
        }

        private void Receipt_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The image has to reach the disk before printing, because PrintPage reads it back from
        /// the same fixed path. The outer catch passes any failure from saving or printing to
        /// Validation.v.MsgBox as its message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string POSPrinter = "";
                // If reading the configured printer name throws, a fixed printer name is used
                // instead, so printing still goes ahead.
                try
                {
                    POSPrinter = GlobalData.GlobalVariables.POSPrinter;
                }
                catch
                {
                    POSPrinter = "Microsoft XPS Document Writer";
                }

                string InputMessage;
                InputMessage = this.print.Text;

                System.Drawing.Bitmap img = TextToBitmap(InputMessage, this.print.Font, Rectangle.Empty, print.ForeColor, print.BackColor);
                img.Save(@"C:\BelmeRix\bill.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                if (File.Exists(@"C:\BelmeRix\bill.jpg"))
                {
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    // PrintPage runs once per page during pd.Print(); it does not set
                    // HasMorePages, so only one page is printed.
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintPage);
                    pd.PrinterSettings.PrinterName = POSPrinter;
                    pd.Print();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The image is loaded inside a using block so the file is released after drawing. It is
        /// drawn at its natural size, offset 100 units from the page's top-left corner.
        /// </summary>
        private void PrintPage(object o, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (File.Exists(@"C:\BelmeRix\bill.jpg"))
            {
                using (System.Drawing.Image i = System.Drawing.Image.FromFile(@"C:\BelmeRix\bill.jpg"))
                {
                    System.Drawing.Point loc = new System.Drawing.Point(100, 100);
                    e.Graphics.DrawImage(i, loc);
                }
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
        /// <summary>
        /// The text box fills the top 284x390 of the client area, with Save, Print and Close in a
        /// row beneath it at y = 396.
        /// </summary>
        private void InitializeComponent()
        {
            this.print = new System.Windows.Forms.RichTextBox();
            this.close = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // print
            // 
            this.print.Font = new System.Drawing.Font("SimSun", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.print.Location = new System.Drawing.Point(0, 0);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(284, 390);
            this.print.TabIndex = 0;
            this.print.Text = "";
            // 
            // close
            // 
            this.close.Location = new System.Drawing.Point(186, 396);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(75, 23);
            this.close.TabIndex = 2;
            this.close.Text = "Close";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(24, 396);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "Save";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(105, 396);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // Receipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 425);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.close);
            this.Controls.Add(this.print);
            this.Name = "Receipt";
            this.Text = "Receipt";
            this.Load += new System.EventHandler(this.Receipt_Load);
            this.ResumeLayout(false);

        }
    }
}
