using System;
using System.Diagnostics;

namespace GarteTo.Examples.Charts
{
    /// <summary>
    /// This static class contains class which creates 
    /// a connection with NorthWind database.
    /// </summary>
    public class Utilites
    {
        #region Constructors

        /// <summary>
        /// A hidden constructor.
        /// </summary>
        private Utilites()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns path to NorthWind database which 
        /// writed to registry.
        /// </summary>
        /// <returns>NorthWind database path.
        /// or "NWIND.MDB" by default</returns>
        public static string GetNorthWindPath()
        {
            string res = "NWIND.MDB";
            try
            {
                // If the registry read or the cast to string throws, the exception is swallowed
                // and the default file name stays in place.
                res = (string)Framework.Utilities.RegistryAccessor.GetValue("NorthWindPath");
            }
            catch { }
            return res; 
        }

        /// <summary>
        /// Returns valid connection string to the NorthWind
        /// datadase.
        /// </summary>
        /// <returns>connection string to NorthWind.</returns>
        public static string GetNorthWindConnectionString()
        {
            // The path is appended as-is, e.g. the default gives
            // Provider="Microsoft.Jet.OLEDB.4.0";Data Source=NWIND.MDB.
            return "Provider=\"Microsoft.Jet.OLEDB.4.0\";Data Source=" + 
                    GetNorthWindPath();
        }

        /// <summary>
        /// Opens the file or address in the program associated with its type: through the shell
        /// on Windows, through xdg-open elsewhere (Mono's shell start runs only programs).
        /// </summary>
        public static void OpenFile(string file)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(file);
            else
                Process.Start("xdg-open", "\"" + file + "\"");
        }
        #endregion
    }
}
