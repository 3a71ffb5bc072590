namespace DrateFen.BLL
{
    /// <summary>
    /// Master data. The charge-account group payment screen makes one and calls nothing on it.
    /// </summary>
    public class Master
    {
    }
}
