/*
 * Keeps the countries in a dictionary keyed by main prefix and stores them as an XML list in a
 * file under the common path. Serialize writes the dictionary's values out. Deserialize reads the
 * list back and adds it into the dictionary. The general methods look entries up and mark or reset
 * their worked flag.
 */
using CTY.Common;
using CTY.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CTY
{
    [Serializable]
    public sealed class Lande : ILande
    {
		/// <summary>
		/// The name is appended to the common path as it stands, so it keeps its leading backslash.
		/// </summary>
		private string m_xmlfil = @"\config.lande.xml";

        private IDictionary<string,Land> m_landeDictionary = new Dictionary<string,Land>();

        public Lande()
        {
		}

        #region Serialze/deserialze start
		/// <summary>
		/// Gemmer liste med lande i xml-format (config.lande.xml)
		/// </summary>
		public void Serialize()
		{
			string commonpath = string.Empty; 
			
		    // When no common path is found, nothing is written and no error is raised.
		    if (PathFile.GetCommonPathFile(m_xmlfil, ref commonpath) == false)
            {
                return;
            }
		
			string path = commonpath + m_xmlfil;


			// FileMode.Create replaces any existing file. A failure while writing is shown and
			// then rethrown, and the stream is closed either way.
			FileStream fs = new FileStream(path, FileMode.Create);
			XmlSerializer xmlFormatter = new XmlSerializer(typeof(List<Land>));
			var lande = GetLandeList();
			
			try
			{
			    xmlFormatter.Serialize(fs, lande);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Kunne ikke gemme filen " + path + ". Grund: " + ex.Message);
				throw;
			}
			finally
			{
				fs.Close();
			}
		}

        /// <summary>
        /// Hent liste med lande
        /// </summary>
		public void Deserialize()
        {
            try
            {
                string commonpath = string.Empty;
                if (PathFile.GetCommonPathFile(m_xmlfil, ref commonpath) == false)
                {
                    return;
                }

                string path = commonpath + m_xmlfil;


                FileStream fs = new FileStream(path, FileMode.Open);
                XmlSerializer xmlFormatter = new XmlSerializer(typeof(List<Land>));
                IList<Land> lande = new List<Land>();

                try
                {
                    // If the file cannot be parsed, the error is reported and the list stays
                    // empty, so the dictionary gains nothing.
                    lande = (List<Land>) xmlFormatter.Deserialize(fs);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Kunne ikke læse filen " + path + ". Grund: " + ex.Message);
                }
                finally
                {
                    fs.Close();
                }

                // The dictionary is not cleared first, so loading merges into any entries already
                // present. Clearing the list afterwards leaves the dictionary's references intact.
                LoadDictionary(lande);
                lande.Clear();
            }
            catch (FileNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.FileName + " ikke fundet.");
            }
		}

        private void LoadDictionary(IList<Land> landeList)
        {
            foreach (Land land in landeList)
            {
                // Duplicates in the file are skipped, so the first entry for a main prefix wins.
                if (!m_landeDictionary.ContainsKey(land.MainPrefix))
                {
                    m_landeDictionary.Add(land.MainPrefix,land);
                }
            }
        }

        private IList<Land> GetLandeList()
        {
            return new List<Land>(m_landeDictionary.Values);
        }
        #endregion

        #region Generelle metoder start

		public void Add(Land land)
		{
		    // Unlike LoadDictionary, Dictionary.Add throws ArgumentException when the main prefix
		    // is already present.
		    m_landeDictionary.Add(land.MainPrefix, land);
		}

		public int GetAntal()
		{
			return m_landeDictionary.Count;
		}

		public void Clear()
		{
		    m_landeDictionary.Clear();
		}

        public void ResetKørteLande()
        {
            foreach (ILand l in m_landeDictionary.Values)
            {
                l.Worked = false;
            }
        }

        public void SetLandWorked(string mainPrefix)
        {
            ILand land = GetLand(mainPrefix);
            // An unknown prefix is ignored.
            if (land != null) land.Worked = true;
        }

        public Land GetLand(string mainPrefix)
        {
            if (m_landeDictionary.Keys.Contains(mainPrefix))
            {
                return m_landeDictionary[mainPrefix];
            }

            return null;
        }
        #endregion
    }
}
