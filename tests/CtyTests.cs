using CTY;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Every test here reads or writes the same config files under Folder, so the assembly-wide
    /// setting above keeps the tests from running in parallel.
    /// </summary>
    public class CtyTests
    {
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Hamradio");

        /// <summary>Imports tests/cty.dat through the real dialog, as Browse and Import would.</summary>
        internal static void Import()
        {
            // Pinned so that any culture-sensitive parsing of the file's decimal coordinates, such
            // as 37.5, treats the point as a decimal separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            using (var form = new FormImporterCtyDat(new Lande(), new RefPrefixes()))
            {
                form.Show();
                Gui.Field<OpenFileDialog>(form, "openFileDialog1").FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cty.dat");
                // Calls the private click handler directly, with a null sender, so no user has to
                // click Import.
                typeof(FormImporterCtyDat).GetMethod("buttonImporter_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }

        [Fact]
        public void ImportSavesBothListsLongestPrefixFirst()
        {
            // File.Delete does nothing when the file is absent, so both deletes are safe on a
            // first run. The counts then come from this import alone.
            File.Delete(Folder + "/config.lande.xml");
            File.Delete(Folder + "/config.refprefixes.xml");
            Import();

            var lande = new Lande();
            lande.Deserialize();
            Assert.Equal(4, lande.GetAntal());
            var prefixes = new RefPrefixes();
            prefixes.Deserialize();
            var list = prefixes.RefPrefixList.ConvertAll(p => p.SubPrefix);
            // Alphabetical, except that a longer entry comes before any shorter one it starts
            // with. OZ1XYZ and OZ5 come before OZ, so the most specific match is met first when
            // the list is read in order.
            Assert.Equal(new[] { "5P", "5Q", "IT9", "IW9", "OU", "OV", "OW", "OX", "OY", "OZ1XYZ", "OZ5", "OZ", "XP" }, list);
        }

        [Fact]
        public void ImportTakesZoneOverridesAndExactCalls()
        {
            Import();
            var prefixes = new RefPrefixes();
            prefixes.Deserialize();
            RefPrefix Find(string sub) => prefixes.RefPrefixList.Find(p => p.SubPrefix == sub);

            Assert.Equal(("18", "14"), (Find("OZ").Itu, Find("OZ").Cq));
            // OZ1XYZ is an exact call and carries its own zones rather than OZ's 18 and 14.
            Assert.Equal(("75", "40"), (Find("OZ1XYZ").Itu, Find("OZ1XYZ").Cq));
            // OZ5 belongs to OY's entry, with zone values of its own.
            Assert.Equal(("27", "15", "OY"), (Find("OZ5").Itu, Find("OZ5").Cq, Find("OZ5").MainPrefix));
            // Passes only if RefPrefix equality and hash code go by SubPrefix alone.
            Assert.Contains(new RefPrefix { SubPrefix = "OZ5" }, new HashSet<RefPrefix>(prefixes.RefPrefixList));
        }

        [Fact]
        public void StoreLoadsListsAndFindsCountry()
        {
            Import();
            var store = new CtyDataStore(true);
            // An empty ErrorMessage means both lists loaded.
            Assert.Equal(string.Empty, store.ErrorMessage);

            Land land = store.GetLand("OZ1ABC");
            Assert.Equal(("Denmark", "EU", 56f, -10f, -1f, true), (land.Landenavn, land.Kontinent, land.Lattitude, land.Longtidtude, land.UtcOffset, land.DxccLand));
            // Passes only if Land equality and hash code go by MainPrefix alone.
            Assert.Contains(new Land { MainPrefix = "OZ" }, new HashSet<Land> { land });
            // OZ5AA resolves through the OZ5 entry to the Faroe Islands, not Denmark.
            Assert.Equal(("Faroe Islands", true), (store.GetLand("OZ5AA").Landenavn, store.GetLand("OZ5AA").DxccLand));
            // IW9 maps to IT9's entry, which is not a DXCC country.
            Assert.Equal(("IT9", "Sicily", 37.5f, false), (store.GetLand("IW9AB").MainPrefix, store.GetLand("IW9AB").Landenavn, store.GetLand("IW9AB").Lattitude, store.GetLand("IW9AB").DxccLand));
            // A call with no matching prefix gives null, not an exception.
            Assert.Null(store.GetLand("W1AW"));
        }

        [Fact]
        public void StoreLeavesLoadFailureInErrorMessage()
        {
            Import();
            string file = Folder + "/config.refprefixes.xml";
            File.Delete(file);
            // A directory with the file's name makes loading fail, and the store reports that in
            // ErrorMessage instead of throwing.
            Directory.CreateDirectory(file);
            try
            {
                var store = new CtyDataStore(true);
                Assert.NotEqual(string.Empty, store.ErrorMessage);
            }
            finally
            {
                // Removed so later tests can write the file again.
                Directory.Delete(file);
            }
        }

        [Fact]
        public void WorkedCountriesAreSetAndReset()
        {
            var lande = new Lande();
            lande.Add(new Land("OZ", "Denmark", "EU", 56f, -10f, -1f, true));
            lande.SetLandWorked("OZ");
            // An unknown prefix is ignored without throwing.
            lande.SetLandWorked("XX");
            Assert.True(lande.GetLand("OZ").Worked);
            lande.ResetKørteLande();
            Assert.False(lande.GetLand("OZ").Worked);
        }

        [Fact]
        public void DuplicateMainPrefixIsSkippedOnLoadAndRefusedOnAdd()
        {
            var lande = new Lande();
            lande.Add(new Land("OZ", "Denmark", "EU", 56f, -10f, -1f, true));
            Assert.Throws<ArgumentException>(() => lande.Add(new Land("OZ", "Other", "EU", 0f, 0f, 0f, true)));

            // Written by hand because Add refuses a duplicate. Deserialize keeps the first OZ and
            // drops the second.
            File.WriteAllText(Folder + "/config.lande.xml",
                "<ArrayOfLand><Land><MainPrefix>OZ</MainPrefix><Landenavn>Denmark</Landenavn></Land>" +
                "<Land><MainPrefix>OZ</MainPrefix><Landenavn>Other</Landenavn></Land></ArrayOfLand>");
            var loaded = new Lande();
            loaded.Deserialize();
            Assert.Equal(1, loaded.GetAntal());
            Assert.Equal("Denmark", loaded.GetLand("OZ").Landenavn);
        }
    }
}
