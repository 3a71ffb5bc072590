namespace Esign
{
    /// <summary>
    /// The checkout e-signature when the card gateway is the PAX terminal but the e-sign device
    /// set up is another one (RxPOSForm.ShowEsignPopup). The terminal still takes the signature:
    /// the caller gives the bill's Rx record ids, their count and the amount paid, and the form
    /// asks the terminal for the signature and saves it as PaxEsign does, with PaxEsign's default
    /// wait for the terminal.
    /// </summary>
    public class EsignPax : DrateFen.PaxEsign
    {
    }
}
