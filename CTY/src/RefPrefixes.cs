using CTY.Common;
using CTY.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace CTY
{
    /// <summary>
    /// The prefix list in the order the importer sorted it: a longer prefix before a shorter one
    /// that it starts with.
    /// </summary>
    public sealed class RefPrefixes : IRefPrefixes
    {
        private string m_xmlfil = @"\config.refprefixes.xml";

        private List<RefPrefix> m_refPrefixList = new List<RefPrefix>();

        public List<RefPrefix> RefPrefixList
        {
            get { return m_refPrefixList; }
        }

        #region Serialze/deserialze start
        /// <summary>
        /// Gemmer liste med præfixer i xml-format (config.refprefixes.xml)
        /// </summary>
        public void Serialize()
        {
            string commonpath = string.Empty;
            if (PathFile.GetCommonPathFile(m_xmlfil, ref commonpath) == false)
            {
                return;
            }

            string path = commonpath + m_xmlfil;
            FileStream fs = new FileStream(path, FileMode.Create);
            XmlSerializer xmlFormatter = new XmlSerializer(typeof(List<RefPrefix>));

            try
            {
                xmlFormatter.Serialize(fs, m_refPrefixList);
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
        /// Hent liste med præfixer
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
                XmlSerializer xmlFormatter = new XmlSerializer(typeof(List<RefPrefix>));

                try
                {
                    m_refPrefixList = (List<RefPrefix>) xmlFormatter.Deserialize(fs);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Kunne ikke læse filen " + path + ". Grund: " + ex.Message);
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (FileNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.FileName + " ikke fundet.");
            }
        }
        #endregion

        #region Generelle metoder start

        public void Add(RefPrefix refPrefix)
        {
            m_refPrefixList.Add(refPrefix);
        }

        public int GetAntal()
        {
            return m_refPrefixList.Count;
        }

        public void Clear()
        {
            m_refPrefixList.Clear();
        }

        /// <summary>
        /// The main prefix of the first entry, in list order, whose SubPrefix the call starts
        /// with, so the longest prefix wins. An empty string when none matches.
        /// </summary>
        public string GetMainPrefix(string call)
        {
            foreach (RefPrefix pfx in m_refPrefixList)
            {
                if (call.StartsWith(pfx.SubPrefix, StringComparison.Ordinal))
                {
                    return pfx.MainPrefix;
                }
            }

            return string.Empty;
        }
        #endregion
    }
}
