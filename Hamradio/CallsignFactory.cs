using System.Text.RegularExpressions;

namespace Hamradio
{
    public class CallsignFactory
    {
        // An optional "XX/" in front, a prefix holding a digit, a suffix of letters, and an
        // optional "/P", "/M", "/MM", "/AM", "/QRP" or "/digit" behind.
        private static readonly Regex m_format = new Regex(@"^([A-Z0-9]{1,3}/)?[A-Z0-9]{1,3}[0-9][A-Z]{1,4}(/(P|M|MM|AM|QRP|[0-9]))?$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// False, with the reason in errorText, for an empty or malformed callsign.
        /// </summary>
        public bool Valider(string text, ref string errorText)
        {
            if (string.IsNullOrEmpty(text))
            {
                errorText = "Callsign is missing.";
                return false;
            }
            if (m_format.IsMatch(text) == false)
            {
                errorText = "Callsign " + text + " is not valid.";
                return false;
            }
            return true;
        }

        public Callsign GetCallsign(string text)
        {
            return new Callsign(text);
        }
    }
}
