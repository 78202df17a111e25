using Hamradio.Enums;
using System.Text.RegularExpressions;

namespace Hamradio
{
    /// <summary>
    /// A signal report: readability 1-5 and strength 1-9, and for CW and PSK31 also tone 1-9.
    /// </summary>
    public class RST
    {
        private readonly string m_rst;

        public RST(string rst, ModeType mode)
        {
            m_rst = rst;
            bool tone = mode == ModeType.CW || mode == ModeType.PSK31;
            if (Regex.IsMatch(rst ?? string.Empty, tone ? "^[1-5][1-9][1-9]$" : "^[1-5][1-9]$") == false)
            {
                Fejl = "Report for " + mode + " must be " + (tone ? "three figures: readability 1-5, strength 1-9, tone 1-9."
                                                                  : "two figures: readability 1-5, strength 1-9.");
            }
        }

        /// <summary>
        /// The reason when the report is not valid, else empty.
        /// </summary>
        public string Fejl { get; } = string.Empty;

        public bool ErValid()
        {
            return Fejl.Length == 0;
        }

        public override string ToString()
        {
            return m_rst;
        }
    }
}
