/*
 * Static helpers that build a hex id from a random GUID and the clock, and test whether text
 * parses as a decimal.
 */
using System;

namespace DrateFen.CardProcess
{
    public class clsCommon
    {
        public static string GenerateUniqueStringId()
        {
            long i = 1;
            foreach (byte b in System.Guid.NewGuid().ToByteArray())
            {
                // Multiplies byte+1 across all 16 GUID bytes, letting overflow wrap.
                i *= ((int)b + 1);
            }
            // Subtracting the current ticks may give a negative value, which prints as 16 hex
            // digits.
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }
        
        ///<summary>
        /// Return True if Number        
        /// </summary>
        /// <param name="Text">Text to check</param>

        public static bool IsNumeric(string Text)
        {
            try
            {
                if (string.IsNullOrEmpty(Text))
                {
                    return (false);
                }
                // Parsing uses the current culture. Null, empty text and any parse failure give
                // false.
                decimal check = decimal.Parse(Text);
                return true;
            }
            catch
            {
                return (false);
            }
        }
    }
}
