using System;
using System.Data;
using System.Data.SQLite;

namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// The links the indexer still has to send: marked as needing indexing, not indexed yet and
        /// added on or before the given date.
        /// </summary>
        public dsMain.LinkManagerDataTable GetLinks(DateTime date)
        {
            lock (locker)
            {
                SQLiteCommand command = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                command.CommandText = "select * from LinkManager where indexneeded=1 and (indexed is null or indexed=0) and dateadded<=@date";
                command.Parameters.AddWithValue("@date", date);
                dsMain.LinkManagerDataTable tbl = new dsMain.LinkManagerDataTable();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                {
                    adapter.Fill(tbl);
                }
                return tbl;
            }
        }

        public void RemoveLink(long id)
        {
            DeleteLinkManager(id);
        }
    }
}
