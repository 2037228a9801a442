// Replacement of the device maker's ORB library, written from its callers in this project.
using System;
using System.Globalization;

namespace Selrelix.EROA.GUI.Util
{
    /// <summary>
    /// Reads an EIOP address typed by a user.
    /// </summary>
    public class AddressParser
    {
        /// <summary>
        /// "0x" followed by hex digits, or decimal digits; anything else throws a FormatException.
        /// </summary>
        public static uint parseAddress(string p_osAddress)
        {
            string address = p_osAddress.Trim();
            if (address.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return UInt32.Parse(address.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            }
            return UInt32.Parse(address, NumberStyles.None, CultureInfo.InvariantCulture);
        }
    }
}
