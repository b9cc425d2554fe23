namespace NordaVan.dsMainTableAdapters {
    /// <summary>
    /// The rest of Profile_fieldsTableAdapter, in the designer's pattern: the connection, the adapter and
    /// its commands, Fill and Update.
    /// </summary>
    public partial class Profile_fieldsTableAdapter : global::System.ComponentModel.Component {
        // The field columns in the order of Insert's and Update's arguments.
        private static readonly string[] FieldColumns = new string[] {
            "field_name1", "field_name2", "field_name3", "field_name4", "field_name5", "field_name6", "field_name7",
            "field_name8", "field_name9", "field_name10", "field_name11", "field_name12", "field_name13",
            "field_name14", "field_name15", "field_islong1", "field_islong2", "field_islong3", "field_islong4",
            "field_islong5", "field_islong6", "field_islong7", "field_islong8", "field_islong9", "field_islong10",
            "field_islong11", "field_islong12", "field_islong13", "field_islong14", "field_islong15",
            "field_listname1", "field_listname2", "field_listname3", "field_listname4", "field_listname5",
            "field_listname6", "field_listname7", "field_listname8", "field_listname9", "field_listname10",
            "field_listname11", "field_listname12", "field_listname13", "field_listname14", "field_listname15",
            "field_isenabled1", "field_isenabled2", "field_isenabled3", "field_isenabled4", "field_isenabled5",
            "field_isenabled6", "field_isenabled7", "field_isenabled8", "field_isenabled9", "field_isenabled10",
            "field_isenabled11", "field_isenabled12", "field_isenabled13", "field_isenabled14", "field_isenabled15",
            "field_name16", "field_name17", "field_name18", "field_name20", "field_name21", "field_name22",
            "field_name23", "field_name24", "field_name25", "field_name26", "field_name27", "field_name28",
            "field_name29", "field_name30", "field_name31", "field_name32", "field_name33", "field_name34",
            "field_name35", "field_name36", "field_name37", "field_name38", "field_name39", "field_name40",
            "field_name41", "field_name42", "field_name43", "field_name44", "field_name45", "field_islong16",
            "field_islong17", "field_islong18", "field_islong19", "field_islong20", "field_islong21",
            "field_islong22", "field_islong23", "field_islong24", "field_islong25", "field_islong26",
            "field_islong27", "field_islong28", "field_islong29", "field_islong30", "field_islong31",
            "field_islong32", "field_islong33", "field_islong34", "field_islong35", "field_islong36",
            "field_islong37", "field_islong38", "field_islong39", "field_islong40", "field_islong41",
            "field_islong42", "field_islong43", "field_islong44", "field_islong45", "field_listname16",
            "field_listname17", "field_listname18", "field_listname19", "field_listname20", "field_listname21",
            "field_listname22", "field_listname23", "field_listname24", "field_listname25", "field_listname26",
            "field_listname27", "field_listname28", "field_listname29", "field_listname30", "field_listname31",
            "field_listname32", "field_listname33", "field_listname34", "field_listname35", "field_listname36",
            "field_listname37", "field_listname38", "field_listname39", "field_listname40", "field_listname41",
            "field_listname42", "field_listname43", "field_listname44", "field_listname45", "field_isenabled16",
            "field_isenabled17", "field_isenabled18", "field_isenabled19", "field_isenabled20", "field_isenabled21",
            "field_isenabled22", "field_isenabled23", "field_isenabled24", "field_isenabled25", "field_isenabled26",
            "field_isenabled27", "field_isenabled28", "field_isenabled29", "field_isenabled30", "field_isenabled31",
            "field_isenabled32", "field_isenabled33", "field_isenabled34", "field_isenabled35", "field_isenabled36",
            "field_isenabled37", "field_isenabled38", "field_isenabled39", "field_isenabled40", "field_isenabled41",
            "field_isenabled42", "field_isenabled43", "field_isenabled44", "field_isenabled45", "field_name19"
        };
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private global::System.Data.SQLite.SQLiteConnection _connection;
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Profile_fieldsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::NordaVan.Properties.Settings.Default.dbConnectionString;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, " + string.Join(", ", FieldColumns) + " FROM Profile_fields";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.Profile_fieldsDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(dsMain.Profile_fieldsDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Profile_fields";
            tableMapping.ColumnMappings.Add("id", "id");
            foreach (string column in FieldColumns) {
                tableMapping.ColumnMappings.Add(column, column);
            }
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Profile_fields] WHERE (([id] = @Original_id))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(OriginalIdParameter());
            // Insert and Update fill their parameters by position, so both commands take the
            // columns in FieldColumns' order, and Update the key last (index 180).
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Profile_fields] ([" + string.Join("], [", FieldColumns) + "]) VALUES (@" + string.Join(", @", FieldColumns) + ")";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [Profile_fields] SET " + string.Join(", ", global::System.Array.ConvertAll(FieldColumns, c => "[" + c + "] = @" + c)) + " WHERE (([id] = @Original_id))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            foreach (string column in FieldColumns) {
                this._adapter.InsertCommand.Parameters.Add(FieldParameter(column));
                this._adapter.UpdateCommand.Parameters.Add(FieldParameter(column));
            }
            this._adapter.UpdateCommand.Parameters.Add(OriginalIdParameter());
        }
        private static global::System.Data.SQLite.SQLiteParameter FieldParameter(string column) {
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@" + column;
            param.DbType = column.StartsWith("field_name") ? global::System.Data.DbType.String : global::System.Data.DbType.Boolean;
            param.SourceColumn = column;
            return param;
        }
        private static global::System.Data.SQLite.SQLiteParameter OriginalIdParameter() {
            global::System.Data.SQLite.SQLiteParameter param = new global::System.Data.SQLite.SQLiteParameter();
            param.ParameterName = "@Original_id";
            param.DbType = global::System.Data.DbType.Int64;
            param.SourceColumn = "id";
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            return param;
        }
    }
}
