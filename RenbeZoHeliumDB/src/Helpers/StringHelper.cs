using System;

namespace RenbeZo.Helium.DB.Helpers
{
    /// <summary>
    /// Tests only the first character of a string; null or empty input gives false in both checks.
    /// </summary>
    public class StringHelper
    {
        /// <summary>
        ///   Determines whether the specified string starts with alpha A-Z.
        /// </summary>
        /// <param name = "inp">The inp.</param>
        /// <returns>
        ///   <c>true</c> if the first character of the specified string is alpha; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsAlpha(string inp)
        {
            if (String.IsNullOrEmpty(inp))
                return false;

            // Upper-casing first lets one A-Z range also match a-z; characters outside ASCII
            // letters, such as accented ones, still fail.
            inp = inp.ToUpper();
            var c = inp[0];
            var intValue = Convert.ToInt32(c);
            if (intValue >= (int)'A' && intValue <= (int)'Z')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        ///   Determines whether the specified string starts with a digit.
        /// </summary>
        /// <param name = "inp">The inp.</param>
        /// <returns>
        ///   <c>true</c> if the first character of the specified string is numeric; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNumeric(string inp)
        {
            if (String.IsNullOrEmpty(inp))
                return false;

            // Only ASCII '0' to '9' count, so other Unicode digits return false.
            var c = inp[0];
            var intValue = Convert.ToInt32(c);
            if (intValue >= (int)'0' && intValue <= (int)'9')
            {
                return true;
            }

            return false;
        }
    }
}
