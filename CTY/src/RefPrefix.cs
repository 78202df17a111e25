/*
 * One prefix reference row: a sub prefix, the main prefix it belongs to, and its ITU and CQ zones
 * as strings. Ordering, equality and hashing all use the sub prefix only.
 */
using CTY.Interfaces;
using System;
using System.Diagnostics;

namespace CTY
{
	public class RefPrefix : IComparable
	{
		private string m_mainPrefix = string.Empty;
		private string m_subPrefix = string.Empty;
		private string m_itu = string.Empty;
		private string m_cq = string.Empty;

        public RefPrefix()
		{
		}


		/// <summary>
		/// Stores the values as given, without trimming or padding.
		/// </summary>
		public RefPrefix(string mainPrefix, string subPrefix, string itu, string cq)
		{
			m_mainPrefix = mainPrefix;
			m_subPrefix = subPrefix;
			m_itu = itu;
			m_cq = cq;
		}

		public string MainPrefix
		{
			get { return m_mainPrefix; }
			set { m_mainPrefix = value; }
		}

		public string SubPrefix
		{
			get { return m_subPrefix; }
		    set { m_subPrefix = value; }
		}

		public string Itu
		{
			get { return m_itu; }
			set { m_itu = value; }
		}

		public string Cq
		{
			get { return m_cq; }
			set { m_cq = value; }
		}

        public void DebugPrint()
		{
			Debug.Write("refPfx: " + m_mainPrefix);
			Debug.Write(", pfx: " + m_subPrefix);
			Debug.Write(", itu: " + m_itu);
			Debug.Write(", cq: " + m_cq);
		}

		public int CompareTo(object obj)
		{
			if (obj is RefPrefix other)
			{
				// Ordinal order compares character codes. For example, "K" < "KA" < "W", and any
				// upper-case letter sorts before a lower-case one. Anything that is not a
				// RefPrefix, null included, throws.
				return string.CompareOrdinal(m_subPrefix, other.m_subPrefix);
			}
			throw new ArgumentException("object er ikke en RefPrefix");
		}

		/// <summary>
		/// Der sammenlignes vha SubPrefix
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is RefPrefix other)
			{
				// The == operator compares ordinally and case-sensitively.
				return SubPrefix == other.SubPrefix;
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// The hash code comes from SubPrefix, as Equals does.
			return SubPrefix.GetHashCode();
		}

		public override string ToString()
		{
			return m_mainPrefix + ", " + SubPrefix;
		}
	}
}
