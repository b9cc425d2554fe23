// The table adapters of dsMain that the designer file did not ship: each fills its typed table
// through DataManager's one SQLiteConnection, runs the named queries that DataManager calls, and
// writes added, changed and deleted rows back to its base table. TableAdapterBase holds what they
// share; ProfilesTableAdapter, Profile_fieldsTableAdapter and SubmitItemsFieldsTableAdapter keep
// the designer's own pattern in their files (the latter two share FieldsTableAdapterCore).
namespace NordaVan.dsMainTableAdapters {
    public partial class ProjectsTableAdapter : TableAdapterBase<dsMain.ProjectsDataTable> {
        protected override string SelectCommandText { get { return "SELECT project_id, project_name, project_descr FROM Projects"; } }
        protected override string BaseTable { get { return "Projects"; } }
    }
    public partial class ServiceTypeTableAdapter : TableAdapterBase<dsMain.ServiceTypeDataTable> {
        protected override string SelectCommandText { get { return "SELECT service_type_id, name FROM ServiceType"; } }
        protected override string BaseTable { get { return "ServiceType"; } }
    }
    public partial class ServicesTableAdapter : TableAdapterBase<dsMain.ServicesDataTable> {
        protected override string SelectCommandText { get { return "SELECT service_id, service_type_id, url, usecategories, parent_id, actemail, actlink, passwordq, usesocket, pr, isplatform, sc_queries, sc_url, sc_check FROM Services"; } }
        protected override string BaseTable { get { return "Services"; } }
    }
    public partial class OperationTypesTableAdapter : TableAdapterBase<dsMain.OperationTypesDataTable> {
        protected override string SelectCommandText { get { return "SELECT operation_type_id, name FROM OperationTypes"; } }
        protected override string BaseTable { get { return "OperationTypes"; } }
    }
    public partial class OperationsTableAdapter : TableAdapterBase<dsMain.OperationsDataTable> {
        protected override string SelectCommandText { get { return "SELECT operation_id, operation_type_id, service_id, operation_order, operation_param, operation_name, operation_param1, operation_param2, operation_param3, operation_param4, obligatory, active FROM Operations"; } }
        protected override string BaseTable { get { return "Operations"; } }
    }
    public partial class CategoriesTableAdapter : TableAdapterBase<dsMain.CategoriesDataTable> {
        protected override string SelectCommandText { get { return "SELECT category_id, service_id, value FROM Categories"; } }
        protected override string BaseTable { get { return "Categories"; } }
    }
    public partial class CategoriesNewTableAdapter : TableAdapterBase<dsMain.CategoriesNewDataTable> {
        protected override string SelectCommandText { get { return "SELECT service_id, value FROM CategoriesNew"; } }
        protected override string BaseTable { get { return "CategoriesNew"; } }
        public virtual int FillByServiceID(dsMain.CategoriesNewDataTable dataTable, long service_id) {
            return this.FillBy(dataTable, this.SelectCommandText + " WHERE service_id = @p0", service_id);
        }
    }
    public partial class LoginDataTableAdapter : TableAdapterBase<dsMain.LoginDataDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, profile_id, service_id, login, password, sitepage, active, email, actlink FROM LoginData"; } }
        protected override string BaseTable { get { return "LoginData"; } }
        public virtual dsMain.LoginDataDataTable GetDataByProfileID(long profile_id) {
            return this.GetDataBy(this.SelectCommandText + " WHERE profile_id = @p0", profile_id);
        }
    }
    public partial class SubmitItemTableAdapter : TableAdapterBase<dsMain.SubmitItemDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, service_type, field_value1, field_value2, field_value3, field_value4, field_value5, field_value6, field_value7, field_value8, field_value9, field_value10, field_value11, field_value12, field_value13, field_value14, field_value15, field_value16, field_value17, field_value18, field_value19, field_value20, field_value21, field_value22, field_value23, field_value24, field_value25, field_value26, field_value27, field_value28, field_value29, field_value30, field_value31, field_value32, field_value33, field_value34, field_value35, field_value36, field_value37, field_value38, field_value39, field_value40, field_value41, field_value42, field_value43, field_value44, field_value45, project_id FROM SubmitItem"; } }
        protected override string BaseTable { get { return "SubmitItem"; } }
    }
    public partial class ItemStatusTableAdapter : TableAdapterBase<dsMain.ItemStatusDataTable> {
        protected override string SelectCommandText { get { return "SELECT item_status_id, profile_id, service_id, item_id, category_name, status, last_message FROM ItemStatus"; } }
        protected override string BaseTable { get { return "ItemStatus"; } }
    }
    public partial class TaskItemStatusTableAdapter : TableAdapterBase<dsMain.TaskItemStatusDataTable> {
        protected override string SelectCommandText { get { return "SELECT item_status_id, profile_id, service_id, item_id, category_name, status, last_message, task_id, dateadded FROM TaskItemStatus"; } }
        protected override string BaseTable { get { return "TaskItemStatus"; } }
    }
    public partial class LinkManagerTableAdapter : TableAdapterBase<dsMain.LinkManagerDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, sitename, link, submititem, anchortext, dateadded, active, profile_id, link_type, indexneeded, link_stype, service_type_id, indexed, task_id FROM LinkManager"; } }
        protected override string BaseTable { get { return "LinkManager"; } }
        public virtual dsMain.LinkManagerDataTable GetDataByTaskLinkType(long task_id, long link_type) {
            return this.GetDataBy(this.SelectCommandText + " WHERE task_id = @p0 AND link_type = @p1", task_id, link_type);
        }
        public virtual dsMain.LinkManagerDataTable GetDataByTask(long task_id) {
            return this.GetDataBy(this.SelectCommandText + " WHERE task_id = @p0", task_id);
        }
        public virtual dsMain.LinkManagerDataTable GetDataByProfile(long profile_id, long project_id) {
            return this.GetDataBy(this.SelectCommandText + " WHERE profile_id = @p0 AND profile_id IN (SELECT profile_id FROM Profiles WHERE project_id = @p1)", profile_id, project_id);
        }
        public virtual dsMain.LinkManagerDataTable GetDataByNotPinged() {
            return this.GetDataBy(this.SelectCommandText + " WHERE active = 0 OR active IS NULL");
        }
    }
    public partial class CampaingTableAdapter : TableAdapterBase<dsMain.CampaingDataTable> {
        protected override string SelectCommandText { get { return "SELECT campaing_id, name, url, keywords, anchor, start_date, start_time, spread, diagram, project_id, description, checklinks FROM Campaing"; } }
        protected override string BaseTable { get { return "Campaing"; } }
    }
    public partial class SchedulerTableAdapter : TableAdapterBase<dsMain.SchedulerDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, task_name, start_date, start_time, Mo, Tu, We, Th, Fr, Sa, Su, quantity, submit_items, enabled, service_type, profile_id, item_id, processor_mode, last_post, project_id, repeat, parent_task_id, campaing_id, anchor_text, chained FROM Scheduler"; } }
        protected override string BaseTable { get { return "Scheduler"; } }
    }
    public partial class TaskSubmittedLinksTableAdapter : TableAdapterBase<dsMain.TaskSubmittedLinksDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, task_id, url, linktype FROM TaskSubmittedLinks"; } }
        protected override string BaseTable { get { return "TaskSubmittedLinks"; } }
        public virtual dsMain.TaskSubmittedLinksDataTable GetDataByTaskId(long task_id) {
            return this.GetDataBy(this.SelectCommandText + " WHERE task_id = @p0", task_id);
        }
        public virtual dsMain.TaskSubmittedLinksDataTable GetDataByTaskIDandLinkType(long task_id, long linktype) {
            return this.GetDataBy(this.SelectCommandText + " WHERE task_id = @p0 AND linktype = @p1", task_id, linktype);
        }
    }
    public partial class FieldsLinkFormatTableAdapter : TableAdapterBase<dsMain.FieldsLinkFormatDataTable> {
        protected override string SelectCommandText { get { return "SELECT id, field_name, link_format, field_type FROM FieldsLinkFormat"; } }
        protected override string BaseTable { get { return "FieldsLinkFormat"; } }
    }
    // The join of the service grids: the services of a type with their parent's url and the status row i of
    // one item, ordered by url. The grids over ItemStatus take the type as @p0, the item as @p1 and the profile
    // as @p2, and their category from the item's row of profile -1.
    internal static class ServiceGridSql {
        internal const string NoPlatforms = " AND IFNULL(s.isplatform, 0) = 0";
        internal static string Select(string category, string more, string statusJoin, string where) {
            return "SELECT s.service_id, s.url AS service_name, i.status, i.last_message, " + category + ", IFNULL(s.parent_id, 0) AS parent_id, p.url AS parent_name" + more
                + " FROM Services s LEFT JOIN " + statusJoin + " LEFT JOIN Services p ON p.service_id = s.parent_id WHERE " + where + " ORDER BY s.url";
        }
        internal static string Items(string more, string where) {
            return Select("c.category_name", more, "ItemStatus i ON i.service_id = s.service_id AND i.item_id = @p1 AND i.profile_id = @p2"
                + " LEFT JOIN ItemStatus c ON c.service_id = s.service_id AND c.item_id = @p1 AND c.profile_id = -1", "s.service_type_id = @p0" + where);
        }
    }
    public partial class GridTableAdapter : TableAdapterBase<dsMain.dbGridDataTable> {
        protected override string SelectCommandText { get { return ServiceGridSql.Items("", ServiceGridSql.NoPlatforms); } }
        public virtual int Fill(dsMain.dbGridDataTable dataTable, long service_type_id, long submit_item_id, long profile_id) {
            return this.FillBy(dataTable, this.SelectCommandText, service_type_id, submit_item_id, profile_id);
        }
        public virtual int Fill1(dsMain.dbGridDataTable dataTable, long service_type_id, long submit_item_id, long profile_id) {
            return this.FillBy(dataTable, ServiceGridSql.Items("", ""), service_type_id, submit_item_id, profile_id);
        }
    }
    public partial class dbGrid1TableAdapter : TableAdapterBase<dsMain.dbGrid1DataTable> {
        protected override string SelectCommandText { get { return ServiceGridSql.Items("", ServiceGridSql.NoPlatforms); } }
        public virtual int Fill(dsMain.dbGrid1DataTable dataTable, long service_type_id, long submit_item_id, long profile_id) {
            return this.FillBy(dataTable, this.SelectCommandText, service_type_id, submit_item_id, profile_id);
        }
    }
    public partial class SubmitStatusTableAdapter : TableAdapterBase<dsMain.SubmitStatusDataTable> {
        protected override string SelectCommandText { get { return ServiceGridSql.Items(", CAST(IFNULL(s.isplatform, 0) AS text) AS isplatform", ""); } }
        public virtual int Fill(dsMain.SubmitStatusDataTable dataTable, long service_type_id, long submit_item_id, long profile_id) {
            return this.FillBy(dataTable, this.SelectCommandText, service_type_id, submit_item_id, profile_id);
        }
    }
    public partial class TaskSubmitStatusTableAdapter : TableAdapterBase<dsMain.TaskSubmitStatusDataTable> {
        protected override string SelectCommandText { get { return ServiceGridSql.Select("i.category_name", ", i.profile_id, i.dateadded", "TaskItemStatus i ON i.service_id = s.service_id AND i.item_id = @p0 AND i.task_id = @p2", "s.service_type_id = @p1"); } }
        public virtual int Fill(dsMain.TaskSubmitStatusDataTable dataTable, long submit_item_id, long service_type_id, long task_id) {
            return this.FillBy(dataTable, this.SelectCommandText, submit_item_id, service_type_id, task_id);
        }
    }
    public partial class TaskSubmitStatusSmallTableAdapter : TableAdapterBase<dsMain.TaskSubmitStatusSmallDataTable> {
        protected override string SelectCommandText { get { return @"SELECT service_id, status FROM TaskItemStatus"; } }
    }
    public partial class CategoriesServiceTypeTableAdapter : TableAdapterBase<dsMain.CategoriesServiceTypeDataTable> {
        protected override string SelectCommandText { get { return @"SELECT s.service_id, s.url AS service_name, c.value FROM Services s INNER JOIN CategoriesNew c ON c.service_id = s.service_id WHERE s.service_type_id = @p0 ORDER BY s.url"; } }
        public virtual int Fill(dsMain.CategoriesServiceTypeDataTable dataTable, long service_type_id) {
            return this.FillBy(dataTable, this.SelectCommandText, service_type_id);
        }
    }
}
