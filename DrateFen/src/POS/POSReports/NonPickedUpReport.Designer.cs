namespace DrateFen.POS.POSReports
{
    partial class NonPickedUpReport
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Text = "Non-Picked Report";
            // 
            // NonPickedUpReport
            // 
            this.Name = "NonPickedUpReport";
            this.Text = "Non-Picked Report";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
