// The second typed data set: CampaignLinks, the links of a campaign's tasks with the site each
// went to, and the scalar queries that MSQueriesTableAdapter extends.
namespace NordaVan {
    [global::System.Serializable]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsData : global::System.Data.DataSet {
        [global::System.Serializable]
        public partial class CampaignLinksDataTable : global::System.Data.TypedTableBase<CampaignLinksRow> {
            public CampaignLinksDataTable() {
                this.TableName = "CampaignLinks";
                dsMain.AddColumns(this, new object[] { "id", typeof(long), "link", typeof(string), "submititem", typeof(string), "anchortext", typeof(string), "dateadded", typeof(global::System.DateTime), "active", typeof(bool), "profile_id", typeof(long), "link_type", typeof(long), "link_stype", typeof(long), "service_type_id", typeof(long), "sitename", typeof(string), "task_id", typeof(long), "indexed", typeof(bool) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CampaignLinksRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CampaignLinksRow); }
        }
        public partial class CampaignLinksRow : global::System.Data.DataRow {
            internal CampaignLinksRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long link_stype { get { return (long)this["link_stype"]; } set { this["link_stype"] = value; } }
            public long link_type { get { return (long)this["link_type"]; } set { this["link_type"] = value; } }
            public long profile_id { get { return (long)this["profile_id"]; } set { this["profile_id"] = value; } }
            public long service_type_id { get { return (long)this["service_type_id"]; } set { this["service_type_id"] = value; } }
            public string sitename { get { return this.IsNull("sitename") ? null : (string)this["sitename"]; } set { this["sitename"] = value; } }
        }
    }
}
namespace NordaVan.dsDataTableAdapters {
    public partial class CampaignLinksTableAdapter : global::NordaVan.dsMainTableAdapters.TableAdapterBase<dsData.CampaignLinksDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, link, submititem, anchortext, dateadded, active, profile_id, link_type, link_stype, service_type_id, sitename, task_id, indexed FROM LinkManager"; } }
        public virtual int Fill(dsData.CampaignLinksDataTable dataTable, long campaign_id) {
            return this.FillBy(dataTable, this.SelectCommandText + " WHERE task_id IN (SELECT id FROM Scheduler WHERE campaing_id = @p0) ORDER BY dateadded", campaign_id);
        }
        public virtual int FillByTask(dsData.CampaignLinksDataTable dataTable, long task_id) {
            return this.FillBy(dataTable, this.SelectCommandText + " WHERE task_id = @p0 ORDER BY dateadded", task_id);
        }
    }

    /// <summary>
    /// Scalar queries: the first and last day a campaign's tasks submitted something (as text
    /// "yyyy-MM-dd HH:mm:ss", or null when there is none), and how many sites an item went to.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueriesTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.IDbCommand[] _commandCollection;
        protected global::System.Data.IDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this._commandCollection = new global::System.Data.IDbCommand[] {
                        Command("SELECT strftime('%Y-%m-%d %H:%M:%S', MIN(t.dateadded)) FROM TaskItemStatus t INNER JOIN Scheduler s ON s.id = t.task_id WHERE s.campaing_id = @p0"),
                        Command("SELECT strftime('%Y-%m-%d %H:%M:%S', MAX(t.dateadded)) FROM TaskItemStatus t INNER JOIN Scheduler s ON s.id = t.task_id WHERE s.campaing_id = @p0"),
                        Command("SELECT COUNT(*) FROM ItemStatus WHERE item_id = @p0 AND status = @p1") };
                    this._commandCollection[2].Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@p1", ProcessorState.Complete));
                }
                return this._commandCollection;
            }
        }
        private static global::System.Data.IDbCommand Command(string text) {
            global::System.Data.SQLite.SQLiteCommand command = new global::System.Data.SQLite.SQLiteCommand(text);
            command.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@p0"));
            return command;
        }
        private object Scalar(int index, long value) {
            global::System.Data.IDbCommand command = this.CommandCollection[index];
            ((global::System.Data.IDataParameter)command.Parameters[0]).Value = value;
            object result = command.ExecuteScalar();
            return result == global::System.DBNull.Value ? null : result;
        }
        public virtual object CampaignMinDate(long campaign_id) { return this.Scalar(0, campaign_id); }
        public virtual object CampaignMaxDate(long campaign_id) { return this.Scalar(1, campaign_id); }
        public virtual object ItemSubmitedCount(long item_id) { return this.Scalar(2, item_id); }
    }
}
