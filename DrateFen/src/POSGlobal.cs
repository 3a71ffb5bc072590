namespace DrateFen
{
    /// <summary>
    /// POS settings read at start: the pharmacy's address block printed on reports, and whether
    /// an OTC price typed at the till updates the item ("1").
    /// </summary>
    public static class POSGlobal
    {
        public static string PharmacyInfo = "";
        public static string IsManualOTCPriceUpdate = "";
    }
}
