/*
 * Holds one country entry: its main prefix, name, continent, position and UTC offset, whether it
 * counts for DXCC, and whether it has been worked. Equality and hashing rest only on the main
 * prefix.
 */
using CTY.Interfaces;
using System;
using System.Diagnostics;

namespace CTY
{
	public class Land : ILand
	{
	    private string m_mainPrefix = null;
		private string m_landenavn = string.Empty;
		private string m_kontinent = string.Empty;
		private float m_lattitude = 0.0f;
		private float m_longtidtude = 0.0f;
		private float m_utcOffset = 0.0f;
		private bool m_dxccLand = false;
	    /// <summary>
	    /// Neither constructor sets this, so it starts false and changes only through the Worked
	    /// property.
	    /// </summary>
	    private bool m_worked = false;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor and the public read-write
        /// properties to rebuild entries from the stored list.
        /// </summary>
        public Land()
		{
		}

		public Land(string mainPrefix, string landenavn, string kontinent, float lattitude, float longtitude, float utcoffset, bool dxccland)
		{
			m_mainPrefix = mainPrefix;
			m_landenavn = landenavn;
			m_kontinent = kontinent;
			m_lattitude = lattitude;
			m_longtidtude = longtitude;
			m_utcOffset = utcoffset;
			m_dxccLand = dxccland;
		}

		public string MainPrefix
		{
			get { return m_mainPrefix; }
			set { m_mainPrefix = value; }
		}

		public string Landenavn
		{
			get { return m_landenavn; }
			set { m_landenavn = value; }
		}

		public string Kontinent
		{
			get { return m_kontinent; }
			set { m_kontinent = value; }
		}

		public float Lattitude
		{
			get { return m_lattitude; }
			set { m_lattitude = value; }
		}

		public float Longtidtude
		{
			get { return m_longtidtude; }
			set { m_longtidtude = value; }
		}

		public float UtcOffset
		{
			get { return m_utcOffset; }
			set { m_utcOffset = value; }
		}

		public bool DxccLand
		{
			get { return m_dxccLand; }
			set { m_dxccLand = value; }
		}

		public bool Worked
		{
			get { return m_worked; }
			set { m_worked = value; }
		}

        /// <summary>
        /// Writes every field on one debug line, with no trailing newline.
        /// </summary>
        public void DebugPrint()
		{
			Debug.Write("mainPrefix: " + m_mainPrefix);
			Debug.Write(", landenavn: " + m_landenavn);
			Debug.Write(", kontinent: " + m_kontinent);
			Debug.Write(", lattitude: " + m_lattitude.ToString());
			Debug.Write(", longtitude: " + m_longtidtude.ToString());
			Debug.Write(", utcOffset: " + m_utcOffset.ToString());
			Debug.Write(", dxccLand: " + m_dxccLand.ToString());
			Debug.Write(", worked: " + m_worked.ToString());
		}

        /// <summary>
        /// Der sammenlignes vha mainPrefix
        /// </summary>
        public override bool Equals(object obj)
		{
		    if (obj is Land other)
            {
                // string.Equals compares ordinally and case-sensitively, so "OZ" and "oz" differ,
                // and two entries whose prefixes are both null count as equal.
                return string.Equals(m_mainPrefix, other.m_mainPrefix);
            }
            else
            {
                return false;
            }
        }

		public override int GetHashCode()
		{
			// The hash code comes from MainPrefix, as Equals does.
			return m_mainPrefix?.GetHashCode() ?? 0;
		}

		public override string ToString()
		{
			// Returns the main prefix and the name, separated by a comma and a space.
			return MainPrefix + ", " + m_landenavn;
		}
	}
}
