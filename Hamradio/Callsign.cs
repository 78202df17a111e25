namespace Hamradio
{
    public class Callsign
    {
        public Callsign(string call)
        {
            Call = call;
        }

        /// <summary>
        /// The callsign as entered.
        /// </summary>
        public string Call { get; }

        public bool ErPortabel
        {
            // Case-insensitive: "oz1abc/p" counts as portable, but "/M" does not.
            get { return Call.ToUpper().EndsWith("/P"); }
        }
    }
}
