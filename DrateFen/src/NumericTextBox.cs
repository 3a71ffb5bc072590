using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Key filter for the number boxes of a settings screen (ports, merchant numbers, timeouts,
    /// an IP address): only digits, the dot and control keys reach the box.
    /// </summary>
    public class NumericTextBox
    {
        public void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar);
        }
    }
}
