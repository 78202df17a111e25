using System.Collections.Generic;

namespace CTY.Interfaces
{
    public interface IRefPrefixes
    {
        void Clear();

        void Add(RefPrefix refPrefix);

        int GetAntal();

        /// <summary>
        /// The importer sorts and trims this list, then calls Serialize, so it must be the stored
        /// list itself.
        /// </summary>
        List<RefPrefix> RefPrefixList { get; }

        void Serialize();
    }
}
