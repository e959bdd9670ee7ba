using System.Text.RegularExpressions;

namespace NorneLin
{
    /// <summary>
    /// Checks on text typed by the user or read from the phone.
    /// </summary>
    public static class RegExHelper
    {
        /// <summary>A whole or decimal number, e.g. "12", "-3" or "0.5".</summary>
        public static bool IsNumber(string text)
        {
            return Regex.IsMatch(text, @"^-?[0-9]*\.?[0-9]+$");
        }

        /// <summary>A whole number, e.g. "1000" or "-1".</summary>
        public static bool IsInteger(string text)
        {
            return Regex.IsMatch(text, @"^-?[0-9]+$");
        }

        /// <summary>Hex digits without a prefix, e.g. "1A".</summary>
        public static bool IsHexNumber(string text)
        {
            return Regex.IsMatch(text, @"^[0-9A-Fa-f]+$");
        }
    }
}
