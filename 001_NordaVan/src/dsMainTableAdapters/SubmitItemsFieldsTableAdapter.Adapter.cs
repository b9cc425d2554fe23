/*
 * Exposes the SubmitItemsFields rows through a FieldsTableAdapterCore built with "service_type"
 * and "SubmitItemsFields". Connection, ClearBeforeFill, Adapter and Fill all forward to that core,
 * and both Update overloads write rows through the core's adapter.
 */
namespace NordaVan.dsMainTableAdapters {
    /// <summary>
    /// The rest of SubmitItemsFieldsTableAdapter, whose designer file builds the adapter: the connection, the
    /// select and Fill are its FieldsTableAdapterCore's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class SubmitItemsFieldsTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        private readonly FieldsTableAdapterCore _core;
        public SubmitItemsFieldsTableAdapter() {
            // The lambda hands the core a way to get the adapter: each call runs InitAdapter and
            // then returns whatever _adapter holds at that point.
            this._core = new FieldsTableAdapterCore("service_type", "SubmitItemsFields", () => { this.InitAdapter(); return this._adapter; });
        }
        protected internal global::System.Data.SQLite.SQLiteDataAdapter Adapter { get { return this._core.Adapter; } }
        internal global::System.Data.SQLite.SQLiteConnection Connection { get { return this._core.Connection; } set { this._core.Connection = value; } }
        public bool ClearBeforeFill { get { return this._core.ClearBeforeFill; } set { this._core.ClearBeforeFill = value; } }
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(dsMain.SubmitItemsFieldsDataTable dataTable) {
            return this._core.Fill(dataTable);
        }
        public virtual int Update(dsMain.SubmitItemsFieldsDataTable dataTable) {
            // Both Update overloads go through the Adapter property, so they use the same adapter
            // that the core fills through.
            return this.Adapter.Update(dataTable);
        }
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
    }
}
