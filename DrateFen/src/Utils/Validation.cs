namespace DrateFen.Utils
{
    /// <summary>
    /// Validation.v as written with DrateFen.Utils.
    /// </summary>
    public class Validation : DrateFen.Validation
    {
    }
}
