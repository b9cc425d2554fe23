/*
 * Points each command the inherited query adapter holds at the caller's SQLite connection, once
 * the base constructor has run, so its queries use that database.
 */
namespace NordaVan
{
    public class MSQueriesTableAdapter : dsDataTableAdapters.QueriesTableAdapter
    {
        public MSQueriesTableAdapter(System.Data.SQLite.SQLiteConnection connection)
        {
            foreach (System.Data.IDbCommand item in this.CommandCollection)
            {
                item.Connection = connection;
            }
        }
    }
}
