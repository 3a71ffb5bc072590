using System.Windows.Forms;

namespace HLSCustomControl
{
    /// <summary>
    /// Entry box for an amount or a count: its text box (textBox1) takes digits and one decimal
    /// point.
    /// </summary>
    public class NumCtrl : UserControl
    {
        public TextBox textBox1;

        public NumCtrl()
        {
            textBox1 = new TextBox();
            textBox1.Name = "textBox1";
            textBox1.Dock = DockStyle.Fill;
            textBox1.TextAlign = HorizontalAlignment.Right;
            textBox1.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
            Controls.Add(textBox1);
            Height = textBox1.Height;
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
                return;
            // One decimal point, not part of the selection being typed over.
            if (e.KeyChar == '.' && !textBox1.Text.Remove(textBox1.SelectionStart, textBox1.SelectionLength).Contains("."))
                return;
            e.Handled = true;
        }
    }
}
