using System.Windows.Forms;
using DrateFen;

namespace Validation
{
    /// <summary>
    /// The program's message boxes, shown with its own popup forms.
    /// </summary>
    public class v
    {
        public static void MsgBox(string message)
        {
            using (BelmeRixOkPopup popup = new BelmeRixOkPopup())
            {
                popup.txt______Msg.Text = message;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// Yes when the user answers yes; No for no or any other way of closing.
        /// </summary>
        public static DialogResult MsgBoxWarningYesNo(string message)
        {
            using (BelmeRixYesNoPopup popup = new BelmeRixYesNoPopup())
            {
                popup.txtMsg.Text = message;
                popup.ShowDialog();
                return popup.result == "yes" ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}
