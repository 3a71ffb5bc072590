/*
 * A read-only dialog shows one message in a fixed-width box. Setting XmlMessage re-indents the
 * text when it parses as XML and otherwise shows it unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DrateFen.POS
{
    /// <summary>
    /// Shows a purchase-limit service request or response. XmlMessage is shown indented when it
    /// is XML, as it is otherwise.
    /// </summary>
    public class MethCheckReqRes : Form
    {
        private TextBox txtMessage;
        private Button btnOk;

        public MethCheckReqRes()
        {
            Tag = true;
            InitializeComponent();
        }

        public string XmlMessage
        {
            get { return txtMessage.Text; }
            // A null value is shown as empty.
            set { txtMessage.Text = Indent(value ?? ""); }
        }

        private static string Indent(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                using (StringWriter sw = new StringWriter())
                {
                    XmlTextWriter writer = new XmlTextWriter(sw);
                    writer.Formatting = Formatting.Indented;
                    doc.WriteTo(writer);
                    writer.Flush();
                    // The multiline TextBox breaks lines only at CRLF, so bare LF becomes CRLF,
                    // and the second Replace undoes the doubling where CRLF was already present.
                    return sw.ToString().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
                }
            }
            catch (XmlException)
            {
                // Text that is not well-formed XML, including an empty string, is returned as
                // given.
                return xml;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.txtMessage = new TextBox();
            this.btnOk = new Button();
            this.SuspendLayout();
            // txtMessage
            this.txtMessage.Font = new Font("Courier New", 9F);
            this.txtMessage.Location = new Point(12, 12);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = ScrollBars.Both;
            this.txtMessage.Size = new Size(660, 400);
            this.txtMessage.WordWrap = false;
            // btnOk
            this.btnOk.Location = new Point(577, 420);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(95, 34);
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // MethCheckReqRes
            this.CancelButton = this.btnOk;
            this.ClientSize = new Size(684, 466);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MethCheckReqRes";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Meth Check";
            this.ResumeLayout(false);
        }
    }
}
