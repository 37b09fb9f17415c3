/*
 * Parses text to an int, falling back to the caller's default on any conversion exception.
 */
using System;

namespace VelviRel
{
    public class NumberUtilities
    {
        public static int SafeStringToInt(string Text, int Default)
        {
            try
            {
                // A null string yields 0 here, not Default; text like "12a" or an overflowing
                // number throws and returns Default.
                return Convert.ToInt32(Text);
            }
            catch (Exception)
            {
                return Default;
            }
        }
    }
}
