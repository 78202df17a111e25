/*
 * Extends a prefix reference row with the resolved Land and a continent text. Both start null and
 * change only through their properties.
 */
using CTY.Interfaces;

namespace CTY
{
    public class Prefix : RefPrefix, IPrefix
    {
        #region Declarations

        private Land land;
        private string continent;

        #endregion

        #region Constructor

        public Prefix()
        {
        }

        #endregion

        #region Public Properties

        public Land Land
        {
            get { return land; }
            set { land =  value; }
        }

        public string Continent
        {
            get { return continent; }
            set { continent = value; }
        }

        #endregion
    }
}
