namespace CTY.Interfaces
{
    /// <summary>
    /// Declares no members, so it places no requirement on implementers.
    /// </summary>
    public interface IPrefix
    {
    }
}
