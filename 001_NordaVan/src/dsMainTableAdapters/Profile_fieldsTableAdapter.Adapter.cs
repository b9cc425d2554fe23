/*
 * Profile_fieldsTableAdapter builds the SQLiteDataAdapter for the Profile_fields table and
 * forwards its connection, select and Fill to a shared FieldsTableAdapterCore. The core builds the
 * adapter through InitAdapter the first time anything reads Adapter or sets Connection. Rows are
 * then saved through Update, which runs the delete, insert and update commands built there. These
 * commands match a row by its original id.
 */
namespace NordaVan.dsMainTableAdapters {
    /// <summary>
    /// The rest of Profile_fieldsTableAdapter: the adapter and its commands, in the designer's pattern; the
    /// connection, the select and Fill are its FieldsTableAdapterCore's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Profile_fieldsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// The columns run 1 to 15, then 16 to 45 without field_name19, then field_name19 at the
        /// end. That gives 4 × 15 + 4 × 30 = 180 entries.
        /// </summary>
        private static readonly string[] FieldColumns = FieldsTableAdapterCore.FieldColumns;
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private readonly FieldsTableAdapterCore _core;
        public Profile_fieldsTableAdapter() {
            // The core runs this lambda once and caches what it returns, so InitAdapter runs at
            // most once for each instance.
            this._core = new FieldsTableAdapterCore("id", "Profile_fields", () => { this.InitAdapter(); return this._adapter; });
        }
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter { get { return this._core.Adapter; } }
        /// <summary>
        /// Setting this assigns the connection to the delete, insert, update and select commands;
        /// it builds the adapter first if it does not exist yet.
        /// </summary>
        internal global::System.Data.SQLite.SQLiteConnection Connection { get { return this._core.Connection; } set { this._core.Connection = value; } }
        public bool ClearBeforeFill { get { return this._core.ClearBeforeFill; } set { this._core.ClearBeforeFill = value; } }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.Profile_fieldsDataTable dataTable) {
            // The core builds "SELECT id, …" on its first call. With ClearBeforeFill (true by
            // default), it empties the table before loading.
            return this._core.Fill(dataTable);
        }
        public virtual int Update(dsMain.Profile_fieldsDataTable dataTable) {
            // The data adapter picks the delete, insert or update command by each row's state and
            // returns the number of rows affected.
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the name a data adapter gives its first result set. Every column maps to
            // the same name in Profile_fields.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Profile_fields";
            tableMapping.ColumnMappings.Add("id", "id");
            foreach (string column in FieldColumns) {
                tableMapping.ColumnMappings.Add(column, column);
            }
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // A row is deleted when its original id matches; no other column is compared.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Profile_fields] WHERE (([id] = @Original_id))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(OriginalIdParameter());
            // Insert and Update fill their parameters by position, so both commands take the
            // columns in FieldColumns' order, and Update the key last (index 180).
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // This builds "INSERT INTO [Profile_fields] ([field_name1], …) VALUES (@field_name1,
            // …)", leaving id out.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Profile_fields] ([" + string.Join("], [", FieldColumns) + "]) VALUES (@" + string.Join(", @", FieldColumns) + ")";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Every field column is rewritten on each update, whether or not it changed.
            this._adapter.UpdateCommand.CommandText = "UPDATE [Profile_fields] SET " + string.Join(", ", global::System.Array.ConvertAll(FieldColumns, c => "[" + c + "] = @" + c)) + " WHERE (([id] = @Original_id))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Each command gets its own parameter for each column. Parameter n of both commands
            // then belongs to FieldColumns[n].
            foreach (string column in FieldColumns) {
                this._adapter.InsertCommand.Parameters.Add(FieldParameter(column));
                this._adapter.UpdateCommand.Parameters.Add(FieldParameter(column));
            }
            // This is added after the 180 field parameters, so it sits last, at index 180.
            this._adapter.UpdateCommand.Parameters.Add(OriginalIdParameter());
        }
        private static global::System.Data.SQLite.SQLiteParameter FieldParameter(string column) {
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@" + column;
            // Only the field_name columns are sent as String; for example field_name7 is String
            // while field_isenabled7 is Boolean.
            param.DbType = column.StartsWith("field_name") ? global::System.Data.DbType.String : global::System.Data.DbType.Boolean;
            param.SourceColumn = column;
            return param;
        }
        private static global::System.Data.SQLite.SQLiteParameter OriginalIdParameter() {
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@Original_id";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "id";
            // The key comes from the row's original values, so a row whose id was changed in
            // memory still updates or deletes the stored row it was loaded from.
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            return param;
        }
    }
}
