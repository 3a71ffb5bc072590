/*
 * Declares FaxDocument, an empty public class with only a parameterless constructor.
 */
using DrateFen.Utils;


namespace DrateFen
{
    public class FaxDocument
    {
        public FaxDocument()
        {

        }
    }
}
