/*
 * Keeps the country list and the prefix reference list in memory and resolves a stripped callsign
 * to its country through a main prefix. Loading runs only when the constructor asks for it, and a
 * failure is kept in ErrorMessage instead of being thrown.
 */
using CTY.Interfaces;
using System;

namespace CTY
{
	public class CtyDataStore : ICtyDataStore
	{
		private RefPrefixes m_refPrefixes = null;
		private Lande m_lande = null;

        public string ErrorMessage { get; set; } = string.Empty;

        public CtyDataStore(bool load = false)
		{
			if (load)
			{
				Load();
			}
		}

		/// <summary>
		/// A list that is already present is not reloaded, and if loading Lande throws, RefPrefixes
		/// stays unloaded.
		/// </summary>
		private bool Load()
		{
			try
			{
                ErrorMessage = string.Empty;

                if (Lande == null)
                {
		            Lande = new Lande();
		            Lande.Deserialize();
                }

                if (RefPrefixes == null)
                {
                    RefPrefixes = new RefPrefixes();
                    RefPrefixes.Deserialize();
                }

                return true;
			}
			catch (Exception ex)
			{
                ErrorMessage = ex.Message;
				return false;
            }
		}

		public RefPrefixes RefPrefixes
		{
			get { return m_refPrefixes; }
			private set { m_refPrefixes = value; }
		}

		public Lande Lande
		{
			get { return m_lande; }
			private set { m_lande = value; }
		}

		public Land GetLand(string strippedCall)
		{
			string mainPfx = m_refPrefixes.GetMainPrefix(strippedCall);
            return m_lande.GetLand(mainPfx);
		}
	}
}
