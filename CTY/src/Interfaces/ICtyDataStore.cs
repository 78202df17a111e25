namespace CTY.Interfaces
{
    public interface ICtyDataStore
    {
        string ErrorMessage { get; }

        /// <summary>
        /// Returns null when no country matches. Program passes the callsign upper-cased.
        /// </summary>
        Land GetLand(string strippedCall);
    }
}
