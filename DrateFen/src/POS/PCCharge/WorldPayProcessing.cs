using System.Windows.Forms;

namespace DrateFen.POS.PCCharge
{
    /// <summary>
    /// The screen the card processor settings open for WorldPay processing. Its caller only
    /// creates it and hands it to MDIPOS.LoadForm, which shows it when Tag is true.
    /// </summary>
    public class WorldPayProcessing : Form
    {
        public WorldPayProcessing()
        {
            Tag = true;
            Name = "WorldPayProcessing";
            Text = "WorldPay Processing";
        }
    }
}
