namespace DrateFen.Utils
{
    /// <summary>
    /// Outcome that a save returns as text (Result.Success.ToString()).
    /// </summary>
    public enum Result
    {
        Success
    }
}
