using System;
using System.IO;

namespace CTY.Common
{
    public static class PathFile
    {
        private const string m_folder = "Hamradio";

        /// <summary>
        /// Sets commonpath to the folder the ham programs share for their lists (file is kept
        /// there), creating it when missing. The path ends without a separator, as the callers
        /// append "\file". Returns false when the folder can't be had.
        /// </summary>
        public static bool GetCommonPathFile(string file, ref string commonpath)
        {
            try
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), m_folder);
                Directory.CreateDirectory(path);
                commonpath = path;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
