using GlobalData;

namespace DrateFen
{
    public partial class POS_Payment
    {
        /// <summary>
        /// Prints the card slip of a saved card payment again on the POS printer, built as the sale
        /// built it (GetBillCC under the tender's name) with the signature kept for it.
        /// </summary>
        public void ReprintCardSlip(string BillNo, string CardNo, string Tender, string Type, string Amount, string Signature)
        {
            thermalprinter = GlobalVariables.POSPrinter;
            lbltype.Text = Tender;
            PrintCardSlip(GetBillCC(BillNo, CardNo, Type, Amount), Signature, "1", "Merchant Copy");
        }
    }
}
