namespace DrateFen
{
    /// <summary>
    /// Validation.v as reached from inside namespace DrateFen, where this class hides the
    /// namespace Validation.
    /// </summary>
    public class Validation
    {
        public class v : global::Validation.v
        {
        }
    }
}
