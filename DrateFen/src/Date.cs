using System.Windows.Forms;

namespace DrateFen
{
    /// <summary>
    /// Date picker whose drop-down calendar opens to the side that Direction names ("left" or
    /// "right").
    /// </summary>
    public class Date : DateTimePicker
    {
        public string Direction
        {
            get { return DropDownAlign == LeftRightAlignment.Right ? "right" : "left"; }
            set { DropDownAlign = (value ?? "").Trim().ToLower() == "right" ? LeftRightAlignment.Right : LeftRightAlignment.Left; }
        }
    }
}
