/*
 * Shows a card processor response in a borderless dialog and lets the user print it one or more
 * times. When Load runs, any text already in the public print box gets a pharmacy header from the
 * database before it and a signature line after it, so the printed text matches what is shown. A
 * one-second timer alternates the panel colour, and both buttons share the focus and hover
 * handlers that style them.
 */
using DrateFen.BLL;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DrateFen
{
    public class IngenicoResponse : Form
    {
        private Panel panel1;
        private Timer timer1;
        /// <summary>
        /// Public so text placed here before Load is kept; PrintPage draws exactly this box's Text.
        /// </summary>
        public RichTextBox print;
        private Button btnPrint;
        private Button Save;
        private Label label1;
        private TextBox txtPrint;

        private System.ComponentModel.IContainer components = null;

        public IngenicoResponse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button highlights it the
        /// same way hovering does.
        /// </summary>
        private void cmdProcess_Enter(object sender, EventArgs e)
        {
            cmdProcess_MouseEnter(sender, e);
        }

        private void cmdProcess_Leave(object sender, EventArgs e)
        {
            cmdProcess_MouseLeave(sender, e);
        }

        private void cmdProcess_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void cmdProcess_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look while keeping the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The panel starts Salmon, so the first tick turns it LightGreen, and after that it
            // alternates with Yellow every second.
            if (panel1.BackColor == Color.LightGreen)
            {
                panel1.BackColor = Color.Yellow;
            }
            else
            {
                panel1.BackColor = Color.LightGreen;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string thermalprinter = "";
                try
                {
                    // If reading the configured printer throws, the XPS writer is used instead.
                    thermalprinter = GlobalData.GlobalVariables.POSPrinter;
                }
                catch
                {
                    thermalprinter = "Microsoft XPS Document Writer";
                }

                // Anything that is not a number, or a value of 1 or less such as "0", prints once;
                // "3" loops a = 0, 1, 2 for three copies, and "2.5" also gives three because 2 is
                // still below 2.5.
                if (ClsGeneral.IsNumeric(txtPrint.Text.Trim()))
                {
                    if (Convert.ToDouble(txtPrint.Text.Trim()) > 1)
                    {

                        for (Int32 a = 0; a < Convert.ToDouble(txtPrint.Text.Trim()); a++)

                        {
                            try
                            {
                                PrintResponse(thermalprinter);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        PrintResponse(thermalprinter);
                    }
                }
                else
                {
                    PrintResponse(thermalprinter);
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Each call builds its own PrintDocument, so every copy is a separate print job; errors
        /// are shown in a message box rather than thrown.
        /// </summary>
        private void PrintResponse(string thermalprinter)
        {
            try
            {
                PrintDocument thresponse = new PrintDocument();
                thresponse.PrintPage += new PrintPageEventHandler(PrintPage);
                thresponse.PrinterSettings.PrinterName = thermalprinter;

                thresponse.Print();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void PrintPage(object o, PrintPageEventArgs e)
        {
            // Draws the whole text in one call at offset 5,5 on a single page.
            e.Graphics.DrawString(print.Text, new Font("Times New Roman", 10), new SolidBrush(Color.Black), 5, 5);
        }
        private void IngenicoResponse_Load(object sender, EventArgs e)
        {
            string sDY = "";
            // Only the first row is used; the three columns become the header's name, address and
            // phone lines.
            DataTable dtPharmacy = DB.GetData("SELECT  r.Name as 'Name',r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");
            // With no rows, the response text is left without header or signature.
            if (dtPharmacy.Rows.Count > 0)
            {
                sDY += "\r\n";
                sDY += "\t" + dtPharmacy.Rows[0]["Name"].ToString().ToUpper().Trim();
                sDY += "\r\n";

                sDY += dtPharmacy.Rows[0]["Address"].ToString().ToUpper().Trim();
                sDY += "\r\n";

                sDY += dtPharmacy.Rows[0]["City"].ToString().ToUpper().Trim();
                sDY += "\r\nSales : " + GlobalData.GlobalVariables.Rph + "\r\nDate : " + GlobalData.GlobalVariables.CurrentDate.ToString("ddd MMM d yyyy      HH:mm:ss tt");
                sDY += "\r\n\r\n";

                sDY += "\tCard Processor/Issuer Response".ToUpper();
                sDY += "\r\n\r\n";
                print.Text = sDY + print.Text;
                print.Text += "\r\n\r\n\r\n\r\n";
                print.Text += "X..................................\n";
                print.Text += "            SIGNATURE          \n";
                print.Text += "\r\n\r\n";

            }

            // Focus starts on OK so pressing Enter closes the dialog.
            Save.Focus();
            Save.Select();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Save also serves as CancelButton with DialogResult.Cancel, so Esc closes the form; the
        /// timer is enabled from the start.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IngenicoResponse));
            panel1 = new Panel();
            label1 = new Label();
            txtPrint = new TextBox();
            btnPrint = new Button();
            Save = new Button();
            print = new RichTextBox();
            timer1 = new Timer(components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.Salmon;
            panel1.BackgroundImage = Properties.Resources.defaultpopuppos;
            panel1.BackgroundImageLayout = ImageLayout.Stretch;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txtPrint);
            panel1.Controls.Add(btnPrint);
            panel1.Controls.Add(Save);
            panel1.Controls.Add(print);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(628, 540);
            panel1.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(232, 488);
            label1.Name = "label1";
            label1.Size = new Size(78, 17);
            label1.TabIndex = 26;
            label1.Text = "No Of Print";
            // 
            // txtPrint
            // 
            txtPrint.BorderStyle = BorderStyle.FixedSingle;
            txtPrint.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtPrint.Location = new Point(314, 486);
            txtPrint.Name = "txtPrint";
            txtPrint.Size = new Size(44, 23);
            txtPrint.TabIndex = 25;
            txtPrint.Text = "1";
            txtPrint.TextAlign = HorizontalAlignment.Center;
            // 
            // btnPrint
            // 
            btnPrint.BackgroundImage = ((Image)(resources.GetObject("btnPrint.BackgroundImage")));
            btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnPrint.ForeColor = Color.White;
            btnPrint.Location = new Point(364, 482);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(110, 29);
            btnPrint.TabIndex = 24;
            btnPrint.Text = "Print &Response";
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnPrint.Enter += new EventHandler(cmdProcess_Enter);
            btnPrint.Leave += new EventHandler(cmdProcess_Leave);
            btnPrint.MouseEnter += new EventHandler(cmdProcess_MouseEnter);
            btnPrint.MouseLeave += new EventHandler(cmdProcess_MouseLeave);
            // 
            // Save
            // 
            Save.BackgroundImage = ((Image)(resources.GetObject("Save.BackgroundImage")));
            Save.BackgroundImageLayout = ImageLayout.Stretch;
            Save.DialogResult = DialogResult.Cancel;
            Save.FlatStyle = FlatStyle.Flat;
            Save.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Save.ForeColor = Color.White;
            Save.Location = new Point(155, 482);
            Save.Name = "Save";
            Save.Size = new Size(75, 29);
            Save.TabIndex = 23;
            Save.Text = "O&K";
            Save.UseVisualStyleBackColor = true;
            Save.Click += new EventHandler(Save_Click);
            Save.Enter += new EventHandler(cmdProcess_Enter);
            Save.Leave += new EventHandler(cmdProcess_Leave);
            Save.MouseEnter += new EventHandler(cmdProcess_MouseEnter);
            Save.MouseLeave += new EventHandler(cmdProcess_MouseLeave);
            // 
            // print
            // 
            print.BackColor = Color.White;
            print.BorderStyle = BorderStyle.None;
            print.Font = new Font("SimSun", 10.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            print.Location = new Point(29, 159);
            print.Name = "print";
            print.ReadOnly = true;
            print.Size = new Size(571, 315);
            print.TabIndex = 22;
            print.Text = "";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // IngenicoResponse
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = Save;
            ClientSize = new Size(628, 540);
            Controls.Add(panel1);
            Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IngenicoResponse";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CardProcess Response";
            Load += new EventHandler(IngenicoResponse_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
