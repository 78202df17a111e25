namespace Hamradio.Enums
{
    /// <summary>
    /// "b" and the band in lower case, so "b" + "20M" parses to b20m once lowered.
    /// </summary>
    public enum BandType
    {
        b160m,
        b80m,
        b60m,
        b40m,
        b30m,
        b20m,
        b17m,
        b15m,
        b12m,
        b10m,
        b6m,
        b4m,
        b2m,
        b70cm
    }
}
