using CTY.Common;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace CTY
{
	/// <summary>
	/// Danner data ved indlæsning af cty.dat
	/// </summary>
	public partial class FormImporterCtyDat : Form
	{
        public FormImporterCtyDat(CTY.Interfaces.ILande lande, CTY.Interfaces.IRefPrefixes refprefixes)
        {
            InitializeComponent();

            m_lande = lande;
            m_refPrefixes = refprefixes;
		}

		/// <summary>
		/// Import stays disabled when the form opens, even if the box already holds text. It is
		/// enabled only after a file is chosen with Browse.
		/// </summary>
		private void FormImporterCtyDat_Load(object sender, EventArgs e)
		{
			ValiderButtonImporter();
            buttonImporter.Enabled = false;
		}

		private void ValiderButtonImporter()
		{
		    buttonImporter.Enabled = textBoxFilnavn.Text.Length != 0;
		}

		private void buttonGennemse_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog()==DialogResult.OK)
			{
				textBoxFilnavn.Text=openFileDialog1.FileName;
				// Browse carries no DialogResult (Mono closes a modal form as soon as a button
				// sets one), so the form stays open after browsing.
				DialogResult=DialogResult.None;
			}
			ValiderButtonImporter();
		}

		private void buttonImporter_Click(object sender, EventArgs e)
		{
		    labelCheckIndlæs.Text=string.Empty;
		    labelCheckSortPrefix.Text=string.Empty;
		    labelCheckGemRefPrefix.Text=string.Empty;
		    labelCheckGemLande.Text=string.Empty;

		    labelCheckIndlæs.Text="Ö";
		    // The import runs on the UI thread without yielding, so Update forces each label to
		    // repaint before the work starts.
		    Update(); 

            //***** Start - Indlæs ctyfil *****
			StreamReader sr = null;
			try
			{
				// The file is read from the dialog's file name, not from the text box.
				sr = File.OpenText(openFileDialog1.FileName);
			}
			catch (FileNotFoundException ex)
			{
				MessageBox.Show(this,openFileDialog1.FileName+" ikke fundet. Grund: "+ex.Message, "Importer cty.dat");
				return;
			}
			// Progress is counted in bytes of stream position. The cast limits this to files
			// within int range.
			progressBar1.Maximum = (int)sr.BaseStream.Length;
			string s = string.Empty;
		    string sItu = string.Empty;
		    string sCq = string.Empty;

			Land land = null;
			m_refPrefixes.Clear();
			m_lande.Clear();

			while (!sr.EndOfStream)
			{
				s = sr.ReadLine();
				progressBar1.Value = (int)sr.BaseStream.Position;
				Debug.WriteLine(s);

				string landenavnTmp,kontinentTmp,mainPrefixTmp;
				GetInfo(s,out landenavnTmp,out kontinentTmp,out mainPrefixTmp);

				bool dxccLand = true;
				// A main prefix starting with '*' marks a non-DXCC entry. It is stored under the
				// prefix without the '*', with its own prefix block, and with dxccLand false.
				if (mainPrefixTmp.StartsWith("*"))
				{
					mainPrefixTmp = mainPrefixTmp.Substring(1);
					dxccLand = false;
				}

				string tmp = string.Empty;
				// The values sit in fixed columns: latitude at 40, longitude at 50 and UTC offset
				// at 61. The '.' is replaced by ',' and float.Parse reads it under the Danish
				// culture, whatever the machine's culture, e.g. "55.67" becomes "55,67". A value
				// without '.' throws.
				tmp = s.Substring(40,7).Trim(); //Breddegrad
				tmp = tmp.Substring(0, tmp.IndexOf(".")) + "," + tmp.Substring(tmp.IndexOf(".") + 1);
				float lattitude = float.Parse(tmp, CultureInfo.GetCultureInfo("da-DK"));

				tmp = s.Substring(50,7).Trim(); //Længdegrad
				tmp = tmp.Substring(0, tmp.IndexOf(".")) + "," + tmp.Substring(tmp.IndexOf(".") + 1);
				float longitude = float.Parse(tmp, CultureInfo.GetCultureInfo("da-DK"));

				tmp = s.Substring(61,5).Trim(); //UTC-offset
				tmp = tmp.Substring(0, tmp.IndexOf(".")) + "," + tmp.Substring(tmp.IndexOf(".") + 1);
				float utcoffset = float.Parse(tmp, CultureInfo.GetCultureInfo("da-DK"));

				land = new Land(mainPrefixTmp,landenavnTmp,kontinentTmp,lattitude,longitude,utcoffset,dxccLand);
				land.DebugPrint();
				m_lande.Add(land);

				// The CQ zone sits in column 26 and the ITU zone in column 31. They are each
				// prefix's zones unless the entry overrides them.
				sCq = s.Substring(26,2);
				sItu = s.Substring(31,2);

				int c = 0;
				int d = 0;
				const int PREFIX_LENGTH = 12;
				string prefixTmp = "";
				string ituTmp = "";
				string cqTmp = "";
				RefPrefix refpfx2 = null;
				string line2 = "";

				do
				{
					s = sr.ReadLine();
					progressBar1.Value = (int)sr.BaseStream.Position;
					Debug.WriteLine(s.Length.ToString() + ", " + s);

					// Prefix lines begin with four characters of indent. Entries are separated by
					// ',' and the last entry on the block ends with ';'.
					c = 4;
					while (c < s.Length)
					{
						line2 = string.Empty;
						d = s.IndexOf(",",c);
						if (d < 0)
						{
							d = s.IndexOf(";",c);
						}
						Debug.WriteLine("C: " + c.ToString() + ",D: " + d.ToString());

						line2 = s.Substring(c,d-c);

						ituTmp = sItu;
						cqTmp = sCq;
						int start = 0;
						int slut = 0;
						// "(n)" overrides the CQ zone and "[n]" the ITU zone.
						if (line2.Contains("("))
						{
							start = line2.IndexOf("(") + 1;
							slut = line2.IndexOf(")") - start;
							cqTmp = line2.Substring(start,slut).PadLeft(2,'0');
						}

						if (line2.Contains("["))
						{
							start = line2.IndexOf("[") + 1;
							slut = line2.IndexOf("]") - start;
							ituTmp = line2.Substring(start,slut).PadLeft(2,'0');
						}

						// The suffix checks run twice, so an entry carrying both a (..) and a [..]
						// suffix loses both, in either order.
						if (line2.EndsWith(")"))
						{
							line2 = line2.Substring(0,line2.IndexOf("("));
						}

						if (line2.EndsWith("]"))
						{
							line2 = line2.Substring(0,line2.IndexOf("["));
						}

						if (line2.EndsWith(")"))
						{
							line2 = line2.Substring(0,line2.IndexOf("("));
						}

						if (line2.EndsWith("]"))
						{
							line2 = line2.Substring(0,line2.IndexOf("["));
						}

                        if (line2.StartsWith("="))
                        {
                            line2 = line2.Substring(1);
                        }

                        c = d + 1;
                        Debug.WriteLine("C: " + c.ToString());
						prefixTmp = line2;

						// A prefix longer than 12 characters is only reported. It is still stored,
						// unpadded.
						if (prefixTmp.Length > PREFIX_LENGTH)
						{
							MessageBox.Show(this,"præfix: " + prefixTmp + " > " + PREFIX_LENGTH.ToString() + " tegn");
						}
						// Padding with 'å' (U+00E5) makes a shorter prefix sort after longer ones
						// that start with it, since 'å' orders above ASCII letters and digits. For
						// example, "OZ" sorts after "OZ1". The padding is trimmed again after
						// sorting.
						prefixTmp = prefixTmp.PadRight(PREFIX_LENGTH, 'å');

						refpfx2 = new RefPrefix(land.MainPrefix,prefixTmp,ituTmp,cqTmp);
						refpfx2.DebugPrint();
						m_refPrefixes.Add(refpfx2);
					}

				}
				while(!s.EndsWith(";"));
			}
			sr.Close();
            //***** End - Indlæs ctyfil *****

            //***** Start - Sorter Prefix Liste *****
            labelCheckSortPrefix.Text = "Ö";
		    labelCheckSortPrefix.Update();

            progressBar1.Minimum = 0;
            progressBar1.Maximum = m_refPrefixes.GetAntal();
            progressBar1.Value = 0;
		    // The sort uses RefPrefix.CompareTo, an ordinal compare on SubPrefix while it is still
		    // padded.
		    m_refPrefixes.RefPrefixList.Sort();

            progressBar1.Value = 0;
            foreach (RefPrefix pfx in m_refPrefixes.RefPrefixList)
		    {
		        progressBar1.Value++;

                pfx.SubPrefix = pfx.SubPrefix.TrimEnd('å');
            }
            //***** End - Sorter Prefix Liste *****

            //***** Start - Gem landeliste *****
            labelCheckGemLande.Text = "Ö";
		    labelCheckGemLande.Update();

            // The country list is saved before the prefix list, the reverse of the labels'
            // on-screen order.
            m_lande.Serialize();
            //***** End - Gem landeliste *****

            //***** Start - Gem refprefixliste *****
            labelCheckGemRefPrefix.Text = "Ö";
            labelCheckGemRefPrefix.Update();

            m_refPrefixes.Serialize();
            //***** End - Gem refprefixliste *****
        }

		/// <summary>
		/// Header layout: the name runs up to the first ':', the continent starts at column 36 and
		/// the main prefix at column 69, each ending at the next ':'. A line shorter than 69
		/// characters throws.
		/// </summary>
		private static void GetInfo(string linie,out string landenavn,out string kontinent,out string mainPrefix)
		{
			landenavn = linie.Substring(0,linie.IndexOf(':'));
			Debug.Write(landenavn + ",");

            kontinent = linie.Substring(36, linie.IndexOf(':', 36) - 36);
			Debug.Write(kontinent + ",");
			
            mainPrefix = linie.Substring(69, linie.IndexOf(':', 69) - 69);
			Debug.WriteLine(mainPrefix + "<");
		}
	}
}
