/*
 * Gives each typed table adapter a SQLiteDataAdapter that is built on first use. Query methods put
 * a fresh SelectCommand on it whose @p0, @p1, ... take their values in order. When a subclass
 * names a BaseTable, the adapter also gets INSERT, UPDATE and DELETE commands generated from the
 * columns of a new TTable. Setting Connection drops the adapter, so the next use rebuilds every
 * command on the new connection.
 */
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace NordaVan.dsMainTableAdapters
{
    /// <summary>
    /// What the table adapters share: the connection, ClearBeforeFill, Fill over the select,
    /// parameterised queries (@p0, @p1, ... take the values in order), and Update, which writes
    /// added, changed and deleted rows of the typed table back to its base table by key.
    /// Query tables (joins) have no base table and are only filled.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBase<TTable> : global::System.ComponentModel.Component where TTable : DataTable, new()
    {
        private SQLiteDataAdapter _adapter;
        private SQLiteConnection _connection;
        /// <summary>
        /// Fill and FillBy empty the table first unless this is set to false, while GetDataBy
        /// always starts from a new table.
        /// </summary>
        private bool _clearBeforeFill = true;

        protected abstract string SelectCommandText { get; }

        /// <summary>
        /// Null marks a query table: InitAdapter then builds an adapter with no write commands, so
        /// such a table is only read.
        /// </summary>
        protected virtual string BaseTable { get { return null; } }

        internal SQLiteConnection Connection
        {
            get
            {
                if (this._connection == null)
                    this._connection = new SQLiteConnection(global::NordaVan.Properties.Settings.Default.dbConnectionString);
                return this._connection;
            }
            set
            {
                this._connection = value;
                // The commands hold the old connection, so dropping the adapter makes Adapter
                // rebuild them on the new one.
                this._adapter = null;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        protected SQLiteDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this.InitAdapter();
                return this._adapter;
            }
        }

        private void InitAdapter()
        {
            this._adapter = new SQLiteDataAdapter();
            if (this.BaseTable == null)
                return;
            TTable table = new TTable();
            // TTable must define a primary key, and only its first column is used as the key of
            // UPDATE and DELETE.
            DataColumn key = table.PrimaryKey[0];
            DataColumn[] columns = table.Columns.Cast<DataColumn>().ToArray();
            // Every column is written except an auto-increment key, which the database assigns.
            // For example, with columns id (auto-increment) and name, written holds just name.
            DataColumn[] written = columns.Where(c => c != key || !key.AutoIncrement).ToArray();
            // The SELECT after the INSERT returns the new row by last_insert_rowid, and that
            // returned record is what gets copied back into the row.
            this._adapter.InsertCommand = this.Command("INSERT INTO [" + BaseTable + "] (" + string.Join(", ", written.Select(c => "[" + c.ColumnName + "]")) + ") VALUES ("
                + string.Join(", ", written.Select(c => "@" + c.ColumnName)) + ");" + SelectCommandText + " WHERE rowid = last_insert_rowid()", written, null);
            // The new row takes the key that the database gave it.
            this._adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            this._adapter.UpdateCommand = this.Command("UPDATE [" + BaseTable + "] SET " + string.Join(", ", written.Select(c => "[" + c.ColumnName + "] = @" + c.ColumnName))
                + " WHERE [" + key.ColumnName + "] = @Original_" + key.ColumnName, written, key);
            this._adapter.DeleteCommand = this.Command("DELETE FROM [" + BaseTable + "] WHERE [" + key.ColumnName + "] = @Original_" + key.ColumnName, new DataColumn[0], key);
        }

        private SQLiteCommand Command(string text, DataColumn[] columns, DataColumn key)
        {
            SQLiteCommand command = new SQLiteCommand(text, this.Connection);
            foreach (DataColumn column in columns)
                command.Parameters.Add(new SQLiteParameter("@" + column.ColumnName) { SourceColumn = column.ColumnName });
            if (key != null)
                command.Parameters.Add(new SQLiteParameter("@Original_" + key.ColumnName) { SourceColumn = key.ColumnName, SourceVersion = DataRowVersion.Original });
            return command;
        }

        private SQLiteCommand Query(string text, object[] values)
        {
            SQLiteCommand command = new SQLiteCommand(text, this.Connection);
            // Parameters are positional: values[0] binds @p0 and values[1] binds @p1, so the SQL
            // text and the argument order must match.
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        protected int FillBy(TTable dataTable, string text, params object[] values)
        {
            if (this.ClearBeforeFill)
                dataTable.Clear();
            // Each call replaces the shared SelectCommand, so the last query run stays on the
            // adapter.
            this.Adapter.SelectCommand = this.Query(text, values);
            return this.Adapter.Fill(dataTable);
        }

        protected TTable GetDataBy(string text, params object[] values)
        {
            TTable dataTable = new TTable();
            this.Adapter.SelectCommand = this.Query(text, values);
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Fill(TTable dataTable)
        {
            return this.FillBy(dataTable, this.SelectCommandText);
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }
    }
}
