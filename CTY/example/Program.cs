using CTY;
using CTY.Interfaces;
using System;
using System.Windows.Forms;

namespace CtyExample
{
    /// <summary>
    /// Shows the import dialog, then loads the saved lists and prints the country of each
    /// callsign given on the command line.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            using (var form = new FormImporterCtyDat(new Lande(), new RefPrefixes()))
            {
                form.ShowDialog();
            }

            ICtyDataStore store = new CtyDataStore(true);
            if (store.ErrorMessage.Length != 0)
            {
                Console.WriteLine(store.ErrorMessage);
                return 1;
            }

            foreach (string call in args)
            {
                Land land = store.GetLand(call.ToUpper());
                Console.WriteLine(land == null
                    ? call + ": intet land"
                    : call + ": " + land + ", " + land.Kontinent + ", " + land.Lattitude + "/" + land.Longtidtude
                      + ", UTC " + land.UtcOffset + (land.DxccLand ? ", DXCC" : ""));
            }
            return 0;
        }
    }
}
