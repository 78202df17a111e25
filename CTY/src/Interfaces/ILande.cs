namespace CTY.Interfaces
{
    public interface ILande
    {
        void Clear();

        /// <summary>
        /// The Lande implementation throws when the main prefix is already present.
        /// </summary>
        void Add(Land land);

        int GetAntal();

        void Serialize();
    }
}
