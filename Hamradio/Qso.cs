using Hamradio.Enums;
using System;

namespace Hamradio
{
    /// <summary>
    /// One contact as logged.
    /// </summary>
    public class Qso
    {
        /// <summary>
        /// Callsign, both reports and the strings stay null until they are set.
        /// </summary>
        public Qso()
        {
        }

        /// <summary>
        /// Values are stored one to one with no checks, so the reports must already be validated.
        /// </summary>
        public Qso(DateTime tidspunkt, Callsign callsign, BandType band, ModeType mode, RST rcvdRST, RST sentRST,
                   double frequencykHz, string comment, string p2p, string @operator, string myCall, string activatedArea)
        {
            Tidspunkt = tidspunkt;
            Callsign = callsign;
            Band = band;
            Mode = mode;
            RcvdRST = rcvdRST;
            SentRST = sentRST;
            FrequencykHz = frequencykHz;
            Comment = comment;
            P2P = p2p;
            Operator = @operator;
            MyCall = myCall;
            ActivatedArea = activatedArea;
        }

        /// <summary>
        /// As SetQso builds it: UTC in whole minutes, with DateTimeKind Unspecified.
        /// </summary>
        public DateTime Tidspunkt { get; set; }
        public Callsign Callsign { get; set; }
        public BandType Band { get; set; }
        public ModeType Mode { get; set; }
        public RST RcvdRST { get; set; }
        public RST SentRST { get; set; }
        /// <summary>
        /// SetQso always passes 0 here.
        /// </summary>
        public double FrequencykHz { get; set; }
        public string Comment { get; set; }
        public string P2P { get; set; }
        public string Operator { get; set; }
        public string MyCall { get; set; }
        public string ActivatedArea { get; set; }
    }
}
