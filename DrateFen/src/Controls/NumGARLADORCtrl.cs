namespace DrateFen.Controls
{
    /// <summary>
    /// The numeric entry box (textBox1) as used on the e-sign screen.
    /// </summary>
    public class NumGARLADORCtrl : HLSCustomControl.NumCtrl
    {
    }
}
