using Hamradio.Enums;
using OZFF.Properties;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OZFF
{
    internal static class Utils
    {
        private const string OZFFAreas = "OZFFAreas.txt";
        private const string WorldAreas = "WorldAreas.txt";

        public static void ShowError(string text)
        {
            MessageBox.Show(text, "OZFF", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Bands are shown as "20M", the name without its "b", and the saved band is selected.
        /// </summary>
        public static void FillBands(ComboBox comboBox)
        {
            Fill(comboBox, Enum.GetNames(typeof(BandType)).Select(b => b.ToUpper().Substring(1)), Settings.Default.Band);
        }

        public static void FillModes(ComboBox comboBox)
        {
            Fill(comboBox, Enum.GetNames(typeof(ModeType)), Settings.Default.Mode);
        }

        public static void FillAreasFromOZFF(ComboBox comboBox)
        {
            Fill(comboBox, ReadAreas(OZFFAreas), null);
        }

        /// <summary>
        /// The areas of the world list in the same programme as area: "DLFF" for "DLFF-0001".
        /// </summary>
        public static void FillAreasFromWorld(ComboBox comboBox, string area)
        {
            string programme = area.Split('-')[0] + "-";
            Fill(comboBox, ReadAreas(WorldAreas).Where(a => a.StartsWith(programme)), null);
        }

        private static string[] ReadAreas(string file)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file))
                       .Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
        }

        /// <summary>
        /// Refills the list and selects saved, or the first item when nothing saved is in it.
        /// </summary>
        private static void Fill(ComboBox comboBox, System.Collections.Generic.IEnumerable<string> items, string saved)
        {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(items.ToArray<object>());
            if (saved == null)
            {
                return;
            }
            comboBox.SelectedIndex = Math.Max(comboBox.Items.IndexOf(saved), 0);
        }
    }
}
