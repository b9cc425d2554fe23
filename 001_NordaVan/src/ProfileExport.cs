using System;
using System.Data;

namespace NordaVan
{
    /// <summary>
    /// A profile with its accounts, as a profile export file holds it (BinaryFormatter).
    /// logindata has one row per account with the columns service_name, login, password,
    /// sitepage, active (long), email and actlink, as ImportProfile reads them.
    /// </summary>
    [Serializable]
    public class ProfileExport
    {
        public Profile profile;
        public DataTable logindata;
    }
}
