using System;

namespace NordaVan
{
    /// <summary>
    /// State that the whole program shares.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// The DataManager constructed last (each DataManager sets it).
        /// </summary>
        public static DataManager datamanager;
        /// <summary>
        /// When on, DataManager.Log writes its messages to the log.
        /// </summary>
        public static bool debugmode = false;
        /// <summary>
        /// Set before the program exits itself, so its windows close instead of hiding.
        /// </summary>
        public static bool allowclose = false;
        /// <summary>
        /// Set when the database structure was updated and the program must start again.
        /// </summary>
        public static bool NEEDRESTART = false;
        /// <summary>
        /// The trial check: on, and nothing turns it off. It limits the service types listed and
        /// the rows shown (DataManager.GetServiceTypeList, DataManager.HideRow).
        /// </summary>
        public static readonly bool trial = true;

        /// <summary>
        /// The name of the user the program runs as.
        /// </summary>
        public static string GetUserName()
        {
            return Environment.UserName;
        }
    }
}
