using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace NordaVan.dsMainTableAdapters
{
    /// <summary>
    /// What Profile_fieldsTableAdapter and SubmitItemsFieldsTableAdapter share (their designer halves fix their
    /// base class, so each holds one of these): the field columns, the connection, the adapter that the owner
    /// builds, the select of the key and the field columns, ClearBeforeFill and Fill.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class FieldsTableAdapterCore
    {
        // The field columns in the order of Profile_fieldsTableAdapter's Insert and Update arguments: the names,
        // long, list and enabled flags of fields 1 to 15, then of fields 16 to 45 without field_name19, which is last.
        internal static readonly string[] FieldColumns = Block(1, 15).Concat(Block(16, 30).Where(c => c != "field_name19")).Concat(new[] { "field_name19" }).ToArray();

        private readonly string _selectText;
        private readonly Func<SQLiteDataAdapter> _newAdapter;
        private SQLiteDataAdapter _adapter;
        private SQLiteConnection _connection;
        private SQLiteCommand _select;

        internal FieldsTableAdapterCore(string key, string table, Func<SQLiteDataAdapter> newAdapter)
        {
            this._selectText = "SELECT " + key + ", " + string.Join(", ", FieldColumns) + " FROM " + table;
            this._newAdapter = newAdapter;
            this.ClearBeforeFill = true;
        }

        private static IEnumerable<string> Block(int first, int count)
        {
            return new[] { "field_name", "field_islong", "field_listname", "field_isenabled" }.SelectMany(kind => Enumerable.Range(first, count).Select(n => kind + n));
        }

        internal bool ClearBeforeFill { get; set; }

        internal SQLiteDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                    this._adapter = this._newAdapter();
                return this._adapter;
            }
        }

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
                foreach (SQLiteCommand command in new[] { this.Adapter.InsertCommand, this.Adapter.DeleteCommand, this.Adapter.UpdateCommand, this._select })
                    if (command != null)
                        command.Connection = value;
            }
        }

        internal int Fill(DataTable dataTable)
        {
            if (this._select == null)
                this._select = new SQLiteCommand(this._selectText, this.Connection);
            this.Adapter.SelectCommand = this._select;
            if (this.ClearBeforeFill)
                dataTable.Clear();
            return this.Adapter.Fill(dataTable);
        }
    }
}
