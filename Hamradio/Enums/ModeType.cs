namespace Hamradio.Enums
{
    /// <summary>
    /// The modes as the mode list shows them. CW and PSK31 take a three-figure report, the
    /// others two.
    /// </summary>
    public enum ModeType
    {
        SSB,
        CW,
        AM,
        FM,
        PSK31
    }
}
