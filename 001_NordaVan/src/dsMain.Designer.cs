// The typed data set over db.sqlite that DataManager keeps its data in: one typed table and row
// class for each table that the code reads, in the names Visual Studio's typed DataSet generator
// gives (FindBy<key>, Add<Table>Row, Is<column>Null), with only the members that callers use.
// Column types follow what the SQLite provider hands back: integer long, text string, boolean
// bool, date and time DateTime, blob byte[]. A column that is DBNull reads as null or as the
// default of its type (0, false, DateTime.MinValue); Is<column>Null tells them apart.
namespace NordaVan {
    [global::System.Serializable]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class dsMain : global::System.Data.DataSet {
        private ProjectsDataTable tableProjects;
        private ServiceTypeDataTable tableServiceType;
        private ServicesDataTable tableServices;
        private OperationTypesDataTable tableOperationTypes;
        private OperationsDataTable tableOperations;
        private CategoriesDataTable tableCategories;
        private CategoriesNewDataTable tableCategoriesNew;
        private ProfilesDataTable tableProfiles;
        private Profile_fieldsDataTable tableProfile_fields;
        private LoginDataDataTable tableLoginData;
        private SubmitItemsFieldsDataTable tableSubmitItemsFields;
        private SubmitItemDataTable tableSubmitItem;
        private ItemStatusDataTable tableItemStatus;
        private TaskItemStatusDataTable tableTaskItemStatus;
        private LinkManagerDataTable tableLinkManager;
        private CampaingDataTable tableCampaing;
        private SchedulerDataTable tableScheduler;
        private TaskSubmittedLinksDataTable tableTaskSubmittedLinks;
        private FieldsLinkFormatDataTable tableFieldsLinkFormat;
        private dbGridDataTable tabledbGrid;
        private dbGrid1DataTable tabledbGrid1;
        private SubmitStatusDataTable tableSubmitStatus;
        private TaskSubmitStatusDataTable tableTaskSubmitStatus;
        private TaskSubmitStatusSmallDataTable tableTaskSubmitStatusSmall;
        private CategoriesServiceTypeDataTable tableCategoriesServiceType;
        public dsMain() {
            this.DataSetName = "dsMain";
            this.tableProjects = new ProjectsDataTable();
            this.Tables.Add(this.tableProjects);
            this.tableServiceType = new ServiceTypeDataTable();
            this.Tables.Add(this.tableServiceType);
            this.tableServices = new ServicesDataTable();
            this.Tables.Add(this.tableServices);
            this.tableOperationTypes = new OperationTypesDataTable();
            this.Tables.Add(this.tableOperationTypes);
            this.tableOperations = new OperationsDataTable();
            this.Tables.Add(this.tableOperations);
            this.tableCategories = new CategoriesDataTable();
            this.Tables.Add(this.tableCategories);
            this.tableCategoriesNew = new CategoriesNewDataTable();
            this.Tables.Add(this.tableCategoriesNew);
            this.tableProfiles = new ProfilesDataTable();
            this.Tables.Add(this.tableProfiles);
            this.tableProfile_fields = new Profile_fieldsDataTable();
            this.Tables.Add(this.tableProfile_fields);
            this.tableLoginData = new LoginDataDataTable();
            this.Tables.Add(this.tableLoginData);
            this.tableSubmitItemsFields = new SubmitItemsFieldsDataTable();
            this.Tables.Add(this.tableSubmitItemsFields);
            this.tableSubmitItem = new SubmitItemDataTable();
            this.Tables.Add(this.tableSubmitItem);
            this.tableItemStatus = new ItemStatusDataTable();
            this.Tables.Add(this.tableItemStatus);
            this.tableTaskItemStatus = new TaskItemStatusDataTable();
            this.Tables.Add(this.tableTaskItemStatus);
            this.tableLinkManager = new LinkManagerDataTable();
            this.Tables.Add(this.tableLinkManager);
            this.tableCampaing = new CampaingDataTable();
            this.Tables.Add(this.tableCampaing);
            this.tableScheduler = new SchedulerDataTable();
            this.Tables.Add(this.tableScheduler);
            this.tableTaskSubmittedLinks = new TaskSubmittedLinksDataTable();
            this.Tables.Add(this.tableTaskSubmittedLinks);
            this.tableFieldsLinkFormat = new FieldsLinkFormatDataTable();
            this.Tables.Add(this.tableFieldsLinkFormat);
            this.tabledbGrid = new dbGridDataTable();
            this.Tables.Add(this.tabledbGrid);
            this.tabledbGrid1 = new dbGrid1DataTable();
            this.Tables.Add(this.tabledbGrid1);
            this.tableSubmitStatus = new SubmitStatusDataTable();
            this.Tables.Add(this.tableSubmitStatus);
            this.tableTaskSubmitStatus = new TaskSubmitStatusDataTable();
            this.Tables.Add(this.tableTaskSubmitStatus);
            this.tableTaskSubmitStatusSmall = new TaskSubmitStatusSmallDataTable();
            this.Tables.Add(this.tableTaskSubmitStatusSmall);
            this.tableCategoriesServiceType = new CategoriesServiceTypeDataTable();
            this.Tables.Add(this.tableCategoriesServiceType);
            // A relation without constraints: it gives a service row its service type row and leaves
            // the load order of the tables free.
            this.Relations.Add(new global::System.Data.DataRelation("FK_Services_ServiceType_service_type_id", this.tableServiceType.Columns["service_type_id"], this.tableServices.Columns["service_type_id"], false));
        }
        public ProjectsDataTable Projects { get { return this.tableProjects; } }
        public ServiceTypeDataTable ServiceType { get { return this.tableServiceType; } }
        public ServicesDataTable Services { get { return this.tableServices; } }
        public OperationTypesDataTable OperationTypes { get { return this.tableOperationTypes; } }
        public OperationsDataTable Operations { get { return this.tableOperations; } }
        public CategoriesDataTable Categories { get { return this.tableCategories; } }
        public CategoriesNewDataTable CategoriesNew { get { return this.tableCategoriesNew; } }
        public ProfilesDataTable Profiles { get { return this.tableProfiles; } }
        public Profile_fieldsDataTable Profile_fields { get { return this.tableProfile_fields; } }
        public LoginDataDataTable LoginData { get { return this.tableLoginData; } }
        public SubmitItemsFieldsDataTable SubmitItemsFields { get { return this.tableSubmitItemsFields; } }
        public SubmitItemDataTable SubmitItem { get { return this.tableSubmitItem; } }
        public ItemStatusDataTable ItemStatus { get { return this.tableItemStatus; } }
        public TaskItemStatusDataTable TaskItemStatus { get { return this.tableTaskItemStatus; } }
        public LinkManagerDataTable LinkManager { get { return this.tableLinkManager; } }
        public CampaingDataTable Campaing { get { return this.tableCampaing; } }
        public SchedulerDataTable Scheduler { get { return this.tableScheduler; } }
        public TaskSubmittedLinksDataTable TaskSubmittedLinks { get { return this.tableTaskSubmittedLinks; } }
        public FieldsLinkFormatDataTable FieldsLinkFormat { get { return this.tableFieldsLinkFormat; } }
        public dbGridDataTable dbGrid { get { return this.tabledbGrid; } }
        public dbGrid1DataTable dbGrid1 { get { return this.tabledbGrid1; } }
        public SubmitStatusDataTable SubmitStatus { get { return this.tableSubmitStatus; } }
        public TaskSubmitStatusDataTable TaskSubmitStatus { get { return this.tableTaskSubmitStatus; } }
        public TaskSubmitStatusSmallDataTable TaskSubmitStatusSmall { get { return this.tableTaskSubmitStatusSmall; } }
        public CategoriesServiceTypeDataTable CategoriesServiceType { get { return this.tableCategoriesServiceType; } }
        internal static void AddColumns(global::System.Data.DataTable table, object[] columns) {
            for (int i = 0; i < columns.Length; i += 2) {
                table.Columns.Add((string)columns[i], (global::System.Type)columns[i + 1]);
            }
        }
        // New rows take negative keys until the database hands out the real one.
        internal static void SetAutoIncrement(global::System.Data.DataColumn column) {
            column.AutoIncrement = true;
            column.AutoIncrementSeed = -1;
            column.AutoIncrementStep = -1;
        }
        [global::System.Serializable]
        public partial class ProjectsDataTable : global::System.Data.TypedTableBase<ProjectsRow> {
            public ProjectsDataTable() {
                this.TableName = "Projects";
                AddColumns(this, new object[] { "project_id", typeof(long),"project_name", typeof(string),"project_descr", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["project_id"] };
                SetAutoIncrement(this.Columns["project_id"]);
            }
            public ProjectsRow FindByproject_id(long project_id) { return (ProjectsRow)this.Rows.Find(new object[] { project_id }); }
            public ProjectsRow AddProjectsRow(string project_name, string project_descr) {
                ProjectsRow row = (ProjectsRow)this.NewRow();
                row.ItemArray = new object[] { null, project_name, project_descr };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProjectsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ProjectsRow); }
        }
        [global::System.Serializable]
        public partial class ServiceTypeDataTable : global::System.Data.TypedTableBase<ServiceTypeRow> {
            public ServiceTypeDataTable() {
                this.TableName = "ServiceType";
                AddColumns(this, new object[] { "service_type_id", typeof(long),"name", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["service_type_id"] };
                SetAutoIncrement(this.Columns["service_type_id"]);
            }
            public ServiceTypeRow FindByservice_type_id(long service_type_id) { return (ServiceTypeRow)this.Rows.Find(new object[] { service_type_id }); }
            public ServiceTypeRow AddServiceTypeRow(string name) {
                ServiceTypeRow row = (ServiceTypeRow)this.NewRow();
                row.ItemArray = new object[] { null, name };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ServiceTypeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ServiceTypeRow); }
        }
        [global::System.Serializable]
        public partial class ServicesDataTable : global::System.Data.TypedTableBase<ServicesRow> {
            public ServicesDataTable() {
                this.TableName = "Services";
                AddColumns(this, new object[] { "service_id", typeof(long),"service_type_id", typeof(long),"url", typeof(string),"usecategories", typeof(bool),"parent_id", typeof(long),"actemail", typeof(string),"actlink", typeof(string),"passwordq", typeof(string),"usesocket", typeof(long),"pr", typeof(string),"isplatform", typeof(long),"sc_queries", typeof(string),"sc_url", typeof(string),"sc_check", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["service_id"] };
                SetAutoIncrement(this.Columns["service_id"]);
            }
            public ServicesRow FindByservice_id(long service_id) { return (ServicesRow)this.Rows.Find(new object[] { service_id }); }
            public ServicesRow AddServicesRow(ServiceTypeRow parentServiceTypeRowByFK_Services_ServiceType_service_type_id, string url, bool usecategories, long parent_id, string actemail, string actlink, string passwordq, long usesocket, string pr, long isplatform, string sc_queries, string sc_url, string sc_check) {
                ServicesRow row = (ServicesRow)this.NewRow();
                row.ItemArray = new object[] { null, parentServiceTypeRowByFK_Services_ServiceType_service_type_id == null ? null : parentServiceTypeRowByFK_Services_ServiceType_service_type_id["service_type_id"], url, usecategories, parent_id, actemail, actlink, passwordq, usesocket, pr, isplatform, sc_queries, sc_url, sc_check };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ServicesRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ServicesRow); }
        }
        [global::System.Serializable]
        public partial class OperationTypesDataTable : global::System.Data.TypedTableBase<OperationTypesRow> {
            public OperationTypesDataTable() {
                this.TableName = "OperationTypes";
                AddColumns(this, new object[] { "operation_type_id", typeof(long),"name", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["operation_type_id"] };
                SetAutoIncrement(this.Columns["operation_type_id"]);
            }
            public OperationTypesRow FindByoperation_type_id(long operation_type_id) { return (OperationTypesRow)this.Rows.Find(new object[] { operation_type_id }); }
            public OperationTypesRow AddOperationTypesRow(string name) {
                OperationTypesRow row = (OperationTypesRow)this.NewRow();
                row.ItemArray = new object[] { null, name };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new OperationTypesRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(OperationTypesRow); }
        }
        [global::System.Serializable]
        public partial class OperationsDataTable : global::System.Data.TypedTableBase<OperationsRow> {
            public OperationsDataTable() {
                this.TableName = "Operations";
                AddColumns(this, new object[] { "operation_id", typeof(long),"operation_type_id", typeof(long),"service_id", typeof(long),"operation_order", typeof(long),"operation_param", typeof(string),"operation_name", typeof(string),"operation_param1", typeof(string),"operation_param2", typeof(string),"operation_param3", typeof(string),"operation_param4", typeof(string),"obligatory", typeof(bool),"active", typeof(bool) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["operation_id"] };
                SetAutoIncrement(this.Columns["operation_id"]);
            }
            public OperationsRow FindByoperation_id(long operation_id) { return (OperationsRow)this.Rows.Find(new object[] { operation_id }); }
            public OperationsRow AddOperationsRow(OperationTypesRow parentOperationTypesRowByFK_Operations_OperationTypes_operation_type_id, ServicesRow parentServicesRowByFK_Operations_Services_service_id, long operation_order, string operation_param, string operation_name, string operation_param1, string operation_param2, string operation_param3, string operation_param4, bool obligatory, bool active) {
                OperationsRow row = (OperationsRow)this.NewRow();
                row.ItemArray = new object[] { null, parentOperationTypesRowByFK_Operations_OperationTypes_operation_type_id == null ? null : parentOperationTypesRowByFK_Operations_OperationTypes_operation_type_id["operation_type_id"], parentServicesRowByFK_Operations_Services_service_id == null ? null : parentServicesRowByFK_Operations_Services_service_id["service_id"], operation_order, operation_param, operation_name, operation_param1, operation_param2, operation_param3, operation_param4, obligatory, active };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new OperationsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(OperationsRow); }
        }
        [global::System.Serializable]
        public partial class CategoriesDataTable : global::System.Data.TypedTableBase<CategoriesRow> {
            public CategoriesDataTable() {
                this.TableName = "Categories";
                AddColumns(this, new object[] { "category_id", typeof(long),"service_id", typeof(long),"value", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["category_id"] };
                SetAutoIncrement(this.Columns["category_id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CategoriesRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CategoriesRow); }
        }
        [global::System.Serializable]
        public partial class CategoriesNewDataTable : global::System.Data.TypedTableBase<CategoriesNewRow> {
            public CategoriesNewDataTable() {
                this.TableName = "CategoriesNew";
                AddColumns(this, new object[] { "service_id", typeof(long),"value", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["service_id"] };
            }
            public CategoriesNewRow FindByservice_id(long service_id) { return (CategoriesNewRow)this.Rows.Find(new object[] { service_id }); }
            public CategoriesNewRow AddCategoriesNewRow(long service_id, string value) {
                CategoriesNewRow row = (CategoriesNewRow)this.NewRow();
                row.ItemArray = new object[] { service_id, value };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CategoriesNewRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CategoriesNewRow); }
        }
        [global::System.Serializable]
        public partial class ProfilesDataTable : global::System.Data.TypedTableBase<ProfilesRow> {
            public ProfilesDataTable() {
                this.TableName = "Profiles";
                AddColumns(this, new object[] { "profile_id", typeof(long),"profile_name", typeof(string),"is_shared", typeof(bool),"mailbox_login", typeof(string),"mailbox_password", typeof(string),"mailbox_server", typeof(string),"mailbox_port", typeof(string),"mailbox_inbox", typeof(string),"mailbox_spam", typeof(string),"field_value1", typeof(string),"field_value2", typeof(string),"field_value3", typeof(string),"field_value4", typeof(string),"field_value5", typeof(string),"field_value6", typeof(string),"field_value7", typeof(string),"field_value8", typeof(string),"field_value9", typeof(string),"field_value10", typeof(string),"field_value11", typeof(string),"field_value12", typeof(string),"field_value13", typeof(string),"field_value14", typeof(string),"field_value15", typeof(string),"login", typeof(string),"email", typeof(string),"password", typeof(string),"sitepage", typeof(string),"firstname", typeof(string),"lastname", typeof(string),"field_value37", typeof(string),"field_value38", typeof(string),"field_value39", typeof(string),"field_value40", typeof(string),"field_value16", typeof(string),"field_value17", typeof(string),"field_value18", typeof(string),"field_value19", typeof(string),"field_value20", typeof(string),"field_value21", typeof(string),"field_value22", typeof(string),"field_value23", typeof(string),"field_value24", typeof(string),"field_value25", typeof(string),"field_value26", typeof(string),"field_value27", typeof(string),"field_value28", typeof(string),"field_value29", typeof(string),"field_value30", typeof(string),"field_value31", typeof(string),"field_value32", typeof(string),"field_value33", typeof(string),"field_value34", typeof(string),"field_value35", typeof(string),"field_value36", typeof(string),"field_value41", typeof(string),"field_value42", typeof(string),"field_value43", typeof(string),"field_value44", typeof(string),"field_value45", typeof(string),"project_id", typeof(long),"desctr", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["profile_id"] };
                SetAutoIncrement(this.Columns["profile_id"]);
            }
            public ProfilesRow FindByprofile_id(long profile_id) { return (ProfilesRow)this.Rows.Find(new object[] { profile_id }); }
            public void AddProfilesRow(ProfilesRow row) { this.Rows.Add(row); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ProfilesRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ProfilesRow); }
        }
        [global::System.Serializable]
        public partial class Profile_fieldsDataTable : global::System.Data.TypedTableBase<Profile_fieldsRow> {
            public Profile_fieldsDataTable() {
                this.TableName = "Profile_fields";
                AddColumns(this, new object[] { "id", typeof(long),"field_name1", typeof(string),"field_name2", typeof(string),"field_name3", typeof(string),"field_name4", typeof(string),"field_name5", typeof(string),"field_name6", typeof(string),"field_name7", typeof(string),"field_name8", typeof(string),"field_name9", typeof(string),"field_name10", typeof(string),"field_name11", typeof(string),"field_name12", typeof(string),"field_name13", typeof(string),"field_name14", typeof(string),"field_name15", typeof(string),"field_islong1", typeof(bool),"field_islong2", typeof(bool),"field_islong3", typeof(bool),"field_islong4", typeof(bool),"field_islong5", typeof(bool),"field_islong6", typeof(bool),"field_islong7", typeof(bool),"field_islong8", typeof(bool),"field_islong9", typeof(bool),"field_islong10", typeof(bool),"field_islong11", typeof(bool),"field_islong12", typeof(bool),"field_islong13", typeof(bool),"field_islong14", typeof(bool),"field_islong15", typeof(bool),"field_listname1", typeof(bool),"field_listname2", typeof(bool),"field_listname3", typeof(bool),"field_listname4", typeof(bool),"field_listname5", typeof(bool),"field_listname6", typeof(bool),"field_listname7", typeof(bool),"field_listname8", typeof(bool),"field_listname9", typeof(bool),"field_listname10", typeof(bool),"field_listname11", typeof(bool),"field_listname12", typeof(bool),"field_listname13", typeof(bool),"field_listname14", typeof(bool),"field_listname15", typeof(bool),"field_isenabled1", typeof(bool),"field_isenabled2", typeof(bool),"field_isenabled3", typeof(bool),"field_isenabled4", typeof(bool),"field_isenabled5", typeof(bool),"field_isenabled6", typeof(bool),"field_isenabled7", typeof(bool),"field_isenabled8", typeof(bool),"field_isenabled9", typeof(bool),"field_isenabled10", typeof(bool),"field_isenabled11", typeof(bool),"field_isenabled12", typeof(bool),"field_isenabled13", typeof(bool),"field_isenabled14", typeof(bool),"field_isenabled15", typeof(bool),"field_name16", typeof(string),"field_name17", typeof(string),"field_name18", typeof(string),"field_name19", typeof(string),"field_name20", typeof(string),"field_name21", typeof(string),"field_name22", typeof(string),"field_name23", typeof(string),"field_name24", typeof(string),"field_name25", typeof(string),"field_name26", typeof(string),"field_name27", typeof(string),"field_name28", typeof(string),"field_name29", typeof(string),"field_name30", typeof(string),"field_name31", typeof(string),"field_name32", typeof(string),"field_name33", typeof(string),"field_name34", typeof(string),"field_name35", typeof(string),"field_name36", typeof(string),"field_name37", typeof(string),"field_name38", typeof(string),"field_name39", typeof(string),"field_name40", typeof(string),"field_name41", typeof(string),"field_name42", typeof(string),"field_name43", typeof(string),"field_name44", typeof(string),"field_name45", typeof(string),"field_islong16", typeof(bool),"field_islong17", typeof(bool),"field_islong18", typeof(bool),"field_islong19", typeof(bool),"field_islong20", typeof(bool),"field_islong21", typeof(bool),"field_islong22", typeof(bool),"field_islong23", typeof(bool),"field_islong24", typeof(bool),"field_islong25", typeof(bool),"field_islong26", typeof(bool),"field_islong27", typeof(bool),"field_islong28", typeof(bool),"field_islong29", typeof(bool),"field_islong30", typeof(bool),"field_islong31", typeof(bool),"field_islong32", typeof(bool),"field_islong33", typeof(bool),"field_islong34", typeof(bool),"field_islong35", typeof(bool),"field_islong36", typeof(bool),"field_islong37", typeof(bool),"field_islong38", typeof(bool),"field_islong39", typeof(bool),"field_islong40", typeof(bool),"field_islong41", typeof(bool),"field_islong42", typeof(bool),"field_islong43", typeof(bool),"field_islong44", typeof(bool),"field_islong45", typeof(bool),"field_listname16", typeof(bool),"field_listname17", typeof(bool),"field_listname18", typeof(bool),"field_listname19", typeof(bool),"field_listname20", typeof(bool),"field_listname21", typeof(bool),"field_listname22", typeof(bool),"field_listname23", typeof(bool),"field_listname24", typeof(bool),"field_listname25", typeof(bool),"field_listname26", typeof(bool),"field_listname27", typeof(bool),"field_listname28", typeof(bool),"field_listname29", typeof(bool),"field_listname30", typeof(bool),"field_listname31", typeof(bool),"field_listname32", typeof(bool),"field_listname33", typeof(bool),"field_listname34", typeof(bool),"field_listname35", typeof(bool),"field_listname36", typeof(bool),"field_listname37", typeof(bool),"field_listname38", typeof(bool),"field_listname39", typeof(bool),"field_listname40", typeof(bool),"field_listname41", typeof(bool),"field_listname42", typeof(bool),"field_listname43", typeof(bool),"field_listname44", typeof(bool),"field_listname45", typeof(bool),"field_isenabled16", typeof(bool),"field_isenabled17", typeof(bool),"field_isenabled18", typeof(bool),"field_isenabled19", typeof(bool),"field_isenabled20", typeof(bool),"field_isenabled21", typeof(bool),"field_isenabled22", typeof(bool),"field_isenabled23", typeof(bool),"field_isenabled24", typeof(bool),"field_isenabled25", typeof(bool),"field_isenabled26", typeof(bool),"field_isenabled27", typeof(bool),"field_isenabled28", typeof(bool),"field_isenabled29", typeof(bool),"field_isenabled30", typeof(bool),"field_isenabled31", typeof(bool),"field_isenabled32", typeof(bool),"field_isenabled33", typeof(bool),"field_isenabled34", typeof(bool),"field_isenabled35", typeof(bool),"field_isenabled36", typeof(bool),"field_isenabled37", typeof(bool),"field_isenabled38", typeof(bool),"field_isenabled39", typeof(bool),"field_isenabled40", typeof(bool),"field_isenabled41", typeof(bool),"field_isenabled42", typeof(bool),"field_isenabled43", typeof(bool),"field_isenabled44", typeof(bool),"field_isenabled45", typeof(bool) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            public Profile_fieldsRow FindByid(long id) { return (Profile_fieldsRow)this.Rows.Find(new object[] { id }); }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new Profile_fieldsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(Profile_fieldsRow); }
        }
        [global::System.Serializable]
        public partial class LoginDataDataTable : global::System.Data.TypedTableBase<LoginDataRow> {
            public LoginDataDataTable() {
                this.TableName = "LoginData";
                AddColumns(this, new object[] { "id", typeof(long),"profile_id", typeof(long),"service_id", typeof(long),"login", typeof(string),"password", typeof(string),"sitepage", typeof(string),"active", typeof(long),"email", typeof(string),"actlink", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LoginDataRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(LoginDataRow); }
        }
        // AddSubmitItemsFieldsRow's caller (DataManager.GetItemsFields) passes one value more than the
        // 180 field columns; it lands in description, which the database does not hold.
        [global::System.Serializable]
        public partial class SubmitItemsFieldsDataTable : global::System.Data.TypedTableBase<SubmitItemsFieldsRow> {
            public SubmitItemsFieldsDataTable() {
                this.TableName = "SubmitItemsFields";
                AddColumns(this, new object[] { "service_type", typeof(long),"field_name1", typeof(string),"field_name2", typeof(string),"field_name3", typeof(string),"field_name4", typeof(string),"field_name5", typeof(string),"field_name6", typeof(string),"field_name7", typeof(string),"field_name8", typeof(string),"field_name9", typeof(string),"field_name10", typeof(string),"field_name11", typeof(string),"field_name12", typeof(string),"field_name13", typeof(string),"field_name14", typeof(string),"field_name15", typeof(string),"field_islong1", typeof(bool),"field_islong2", typeof(bool),"field_islong3", typeof(bool),"field_islong4", typeof(bool),"field_islong5", typeof(bool),"field_islong6", typeof(bool),"field_islong7", typeof(bool),"field_islong8", typeof(bool),"field_islong9", typeof(bool),"field_islong10", typeof(bool),"field_islong11", typeof(bool),"field_islong12", typeof(bool),"field_islong13", typeof(bool),"field_islong14", typeof(bool),"field_islong15", typeof(bool),"field_listname1", typeof(bool),"field_listname2", typeof(bool),"field_listname3", typeof(bool),"field_listname4", typeof(bool),"field_listname5", typeof(bool),"field_listname6", typeof(bool),"field_listname7", typeof(bool),"field_listname8", typeof(bool),"field_listname9", typeof(bool),"field_listname10", typeof(bool),"field_listname11", typeof(bool),"field_listname12", typeof(bool),"field_listname13", typeof(bool),"field_listname14", typeof(bool),"field_listname15", typeof(bool),"field_isenabled1", typeof(bool),"field_isenabled2", typeof(bool),"field_isenabled3", typeof(bool),"field_isenabled4", typeof(bool),"field_isenabled5", typeof(bool),"field_isenabled6", typeof(bool),"field_isenabled7", typeof(bool),"field_isenabled8", typeof(bool),"field_isenabled9", typeof(bool),"field_isenabled10", typeof(bool),"field_isenabled11", typeof(bool),"field_isenabled12", typeof(bool),"field_isenabled13", typeof(bool),"field_isenabled14", typeof(bool),"field_isenabled15", typeof(bool),"field_name16", typeof(string),"field_name17", typeof(string),"field_name18", typeof(string),"field_name19", typeof(string),"field_name20", typeof(string),"field_name21", typeof(string),"field_name22", typeof(string),"field_name23", typeof(string),"field_name24", typeof(string),"field_name25", typeof(string),"field_name26", typeof(string),"field_name27", typeof(string),"field_name28", typeof(string),"field_name29", typeof(string),"field_name30", typeof(string),"field_name31", typeof(string),"field_name32", typeof(string),"field_name33", typeof(string),"field_name34", typeof(string),"field_name35", typeof(string),"field_name36", typeof(string),"field_name37", typeof(string),"field_name38", typeof(string),"field_name39", typeof(string),"field_name40", typeof(string),"field_name41", typeof(string),"field_name42", typeof(string),"field_name43", typeof(string),"field_name44", typeof(string),"field_name45", typeof(string),"field_islong16", typeof(bool),"field_islong17", typeof(bool),"field_islong18", typeof(bool),"field_islong19", typeof(bool),"field_islong20", typeof(bool),"field_islong21", typeof(bool),"field_islong22", typeof(bool),"field_islong23", typeof(bool),"field_islong24", typeof(bool),"field_islong25", typeof(bool),"field_islong26", typeof(bool),"field_islong27", typeof(bool),"field_islong28", typeof(bool),"field_islong29", typeof(bool),"field_islong30", typeof(bool),"field_islong31", typeof(bool),"field_islong32", typeof(bool),"field_islong33", typeof(bool),"field_islong34", typeof(bool),"field_islong35", typeof(bool),"field_islong36", typeof(bool),"field_islong37", typeof(bool),"field_islong38", typeof(bool),"field_islong39", typeof(bool),"field_islong40", typeof(bool),"field_islong41", typeof(bool),"field_islong42", typeof(bool),"field_islong43", typeof(bool),"field_islong44", typeof(bool),"field_islong45", typeof(bool),"field_listname16", typeof(bool),"field_listname17", typeof(bool),"field_listname18", typeof(bool),"field_listname19", typeof(bool),"field_listname20", typeof(bool),"field_listname21", typeof(bool),"field_listname22", typeof(bool),"field_listname23", typeof(bool),"field_listname24", typeof(bool),"field_listname25", typeof(bool),"field_listname26", typeof(bool),"field_listname27", typeof(bool),"field_listname28", typeof(bool),"field_listname29", typeof(bool),"field_listname30", typeof(bool),"field_listname31", typeof(bool),"field_listname32", typeof(bool),"field_listname33", typeof(bool),"field_listname34", typeof(bool),"field_listname35", typeof(bool),"field_listname36", typeof(bool),"field_listname37", typeof(bool),"field_listname38", typeof(bool),"field_listname39", typeof(bool),"field_listname40", typeof(bool),"field_listname41", typeof(bool),"field_listname42", typeof(bool),"field_listname43", typeof(bool),"field_listname44", typeof(bool),"field_listname45", typeof(bool),"field_isenabled16", typeof(bool),"field_isenabled17", typeof(bool),"field_isenabled18", typeof(bool),"field_isenabled19", typeof(bool),"field_isenabled20", typeof(bool),"field_isenabled21", typeof(bool),"field_isenabled22", typeof(bool),"field_isenabled23", typeof(bool),"field_isenabled24", typeof(bool),"field_isenabled25", typeof(bool),"field_isenabled26", typeof(bool),"field_isenabled27", typeof(bool),"field_isenabled28", typeof(bool),"field_isenabled29", typeof(bool),"field_isenabled30", typeof(bool),"field_isenabled31", typeof(bool),"field_isenabled32", typeof(bool),"field_isenabled33", typeof(bool),"field_isenabled34", typeof(bool),"field_isenabled35", typeof(bool),"field_isenabled36", typeof(bool),"field_isenabled37", typeof(bool),"field_isenabled38", typeof(bool),"field_isenabled39", typeof(bool),"field_isenabled40", typeof(bool),"field_isenabled41", typeof(bool),"field_isenabled42", typeof(bool),"field_isenabled43", typeof(bool),"field_isenabled44", typeof(bool),"field_isenabled45", typeof(bool),"description", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["service_type"] };
            }
            public SubmitItemsFieldsRow FindByservice_type(long service_type) { return (SubmitItemsFieldsRow)this.Rows.Find(new object[] { service_type }); }
            public SubmitItemsFieldsRow AddSubmitItemsFieldsRow(ServiceTypeRow parentServiceTypeRowByFK_SubmitItemsFields_ServiceType_service_type, string field_name1, string field_name2, string field_name3, string field_name4, string field_name5, string field_name6, string field_name7, string field_name8, string field_name9, string field_name10, string field_name11, string field_name12, string field_name13, string field_name14, string field_name15, bool field_islong1, bool field_islong2, bool field_islong3, bool field_islong4, bool field_islong5, bool field_islong6, bool field_islong7, bool field_islong8, bool field_islong9, bool field_islong10, bool field_islong11, bool field_islong12, bool field_islong13, bool field_islong14, bool field_islong15, bool field_listname1, bool field_listname2, bool field_listname3, bool field_listname4, bool field_listname5, bool field_listname6, bool field_listname7, bool field_listname8, bool field_listname9, bool field_listname10, bool field_listname11, bool field_listname12, bool field_listname13, bool field_listname14, bool field_listname15, bool field_isenabled1, bool field_isenabled2, bool field_isenabled3, bool field_isenabled4, bool field_isenabled5, bool field_isenabled6, bool field_isenabled7, bool field_isenabled8, bool field_isenabled9, bool field_isenabled10, bool field_isenabled11, bool field_isenabled12, bool field_isenabled13, bool field_isenabled14, bool field_isenabled15, string field_name16, string field_name17, string field_name18, string field_name19, string field_name20, string field_name21, string field_name22, string field_name23, string field_name24, string field_name25, string field_name26, string field_name27, string field_name28, string field_name29, string field_name30, string field_name31, string field_name32, string field_name33, string field_name34, string field_name35, string field_name36, string field_name37, string field_name38, string field_name39, string field_name40, string field_name41, string field_name42, string field_name43, string field_name44, string field_name45, bool field_islong16, bool field_islong17, bool field_islong18, bool field_islong19, bool field_islong20, bool field_islong21, bool field_islong22, bool field_islong23, bool field_islong24, bool field_islong25, bool field_islong26, bool field_islong27, bool field_islong28, bool field_islong29, bool field_islong30, bool field_islong31, bool field_islong32, bool field_islong33, bool field_islong34, bool field_islong35, bool field_islong36, bool field_islong37, bool field_islong38, bool field_islong39, bool field_islong40, bool field_islong41, bool field_islong42, bool field_islong43, bool field_islong44, bool field_islong45, bool field_listname16, bool field_listname17, bool field_listname18, bool field_listname19, bool field_listname20, bool field_listname21, bool field_listname22, bool field_listname23, bool field_listname24, bool field_listname25, bool field_listname26, bool field_listname27, bool field_listname28, bool field_listname29, bool field_listname30, bool field_listname31, bool field_listname32, bool field_listname33, bool field_listname34, bool field_listname35, bool field_listname36, bool field_listname37, bool field_listname38, bool field_listname39, bool field_listname40, bool field_listname41, bool field_listname42, bool field_listname43, bool field_listname44, bool field_listname45, bool field_isenabled16, bool field_isenabled17, bool field_isenabled18, bool field_isenabled19, bool field_isenabled20, bool field_isenabled21, bool field_isenabled22, bool field_isenabled23, bool field_isenabled24, bool field_isenabled25, bool field_isenabled26, bool field_isenabled27, bool field_isenabled28, bool field_isenabled29, bool field_isenabled30, bool field_isenabled31, bool field_isenabled32, bool field_isenabled33, bool field_isenabled34, bool field_isenabled35, bool field_isenabled36, bool field_isenabled37, bool field_isenabled38, bool field_isenabled39, bool field_isenabled40, bool field_isenabled41, bool field_isenabled42, bool field_isenabled43, bool field_isenabled44, bool field_isenabled45, string description) {
                SubmitItemsFieldsRow row = (SubmitItemsFieldsRow)this.NewRow();
                row.ItemArray = new object[] { parentServiceTypeRowByFK_SubmitItemsFields_ServiceType_service_type == null ? null : parentServiceTypeRowByFK_SubmitItemsFields_ServiceType_service_type["service_type_id"], field_name1, field_name2, field_name3, field_name4, field_name5, field_name6, field_name7, field_name8, field_name9, field_name10, field_name11, field_name12, field_name13, field_name14, field_name15, field_islong1, field_islong2, field_islong3, field_islong4, field_islong5, field_islong6, field_islong7, field_islong8, field_islong9, field_islong10, field_islong11, field_islong12, field_islong13, field_islong14, field_islong15, field_listname1, field_listname2, field_listname3, field_listname4, field_listname5, field_listname6, field_listname7, field_listname8, field_listname9, field_listname10, field_listname11, field_listname12, field_listname13, field_listname14, field_listname15, field_isenabled1, field_isenabled2, field_isenabled3, field_isenabled4, field_isenabled5, field_isenabled6, field_isenabled7, field_isenabled8, field_isenabled9, field_isenabled10, field_isenabled11, field_isenabled12, field_isenabled13, field_isenabled14, field_isenabled15, field_name16, field_name17, field_name18, field_name19, field_name20, field_name21, field_name22, field_name23, field_name24, field_name25, field_name26, field_name27, field_name28, field_name29, field_name30, field_name31, field_name32, field_name33, field_name34, field_name35, field_name36, field_name37, field_name38, field_name39, field_name40, field_name41, field_name42, field_name43, field_name44, field_name45, field_islong16, field_islong17, field_islong18, field_islong19, field_islong20, field_islong21, field_islong22, field_islong23, field_islong24, field_islong25, field_islong26, field_islong27, field_islong28, field_islong29, field_islong30, field_islong31, field_islong32, field_islong33, field_islong34, field_islong35, field_islong36, field_islong37, field_islong38, field_islong39, field_islong40, field_islong41, field_islong42, field_islong43, field_islong44, field_islong45, field_listname16, field_listname17, field_listname18, field_listname19, field_listname20, field_listname21, field_listname22, field_listname23, field_listname24, field_listname25, field_listname26, field_listname27, field_listname28, field_listname29, field_listname30, field_listname31, field_listname32, field_listname33, field_listname34, field_listname35, field_listname36, field_listname37, field_listname38, field_listname39, field_listname40, field_listname41, field_listname42, field_listname43, field_listname44, field_listname45, field_isenabled16, field_isenabled17, field_isenabled18, field_isenabled19, field_isenabled20, field_isenabled21, field_isenabled22, field_isenabled23, field_isenabled24, field_isenabled25, field_isenabled26, field_isenabled27, field_isenabled28, field_isenabled29, field_isenabled30, field_isenabled31, field_isenabled32, field_isenabled33, field_isenabled34, field_isenabled35, field_isenabled36, field_isenabled37, field_isenabled38, field_isenabled39, field_isenabled40, field_isenabled41, field_isenabled42, field_isenabled43, field_isenabled44, field_isenabled45, description };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SubmitItemsFieldsRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(SubmitItemsFieldsRow); }
        }
        [global::System.Serializable]
        public partial class SubmitItemDataTable : global::System.Data.TypedTableBase<SubmitItemRow> {
            public SubmitItemDataTable() {
                this.TableName = "SubmitItem";
                AddColumns(this, new object[] { "id", typeof(long),"service_type", typeof(long),"field_value1", typeof(string),"field_value2", typeof(string),"field_value3", typeof(string),"field_value4", typeof(string),"field_value5", typeof(string),"field_value6", typeof(string),"field_value7", typeof(string),"field_value8", typeof(string),"field_value9", typeof(string),"field_value10", typeof(string),"field_value11", typeof(string),"field_value12", typeof(string),"field_value13", typeof(string),"field_value14", typeof(string),"field_value15", typeof(string),"field_value16", typeof(string),"field_value17", typeof(string),"field_value18", typeof(string),"field_value19", typeof(string),"field_value20", typeof(string),"field_value21", typeof(string),"field_value22", typeof(string),"field_value23", typeof(string),"field_value24", typeof(string),"field_value25", typeof(string),"field_value26", typeof(string),"field_value27", typeof(string),"field_value28", typeof(string),"field_value29", typeof(string),"field_value30", typeof(string),"field_value31", typeof(string),"field_value32", typeof(string),"field_value33", typeof(string),"field_value34", typeof(string),"field_value35", typeof(string),"field_value36", typeof(string),"field_value37", typeof(string),"field_value38", typeof(string),"field_value39", typeof(string),"field_value40", typeof(string),"field_value41", typeof(string),"field_value42", typeof(string),"field_value43", typeof(string),"field_value44", typeof(string),"field_value45", typeof(string),"project_id", typeof(long) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SubmitItemRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(SubmitItemRow); }
        }
        [global::System.Serializable]
        public partial class ItemStatusDataTable : global::System.Data.TypedTableBase<ItemStatusRow> {
            public ItemStatusDataTable() {
                this.TableName = "ItemStatus";
                AddColumns(this, new object[] { "item_status_id", typeof(long),"profile_id", typeof(long),"service_id", typeof(long),"item_id", typeof(long),"category_name", typeof(string),"status", typeof(string),"last_message", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["item_status_id"] };
                SetAutoIncrement(this.Columns["item_status_id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ItemStatusRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(ItemStatusRow); }
        }
        [global::System.Serializable]
        public partial class TaskItemStatusDataTable : global::System.Data.TypedTableBase<TaskItemStatusRow> {
            public TaskItemStatusDataTable() {
                this.TableName = "TaskItemStatus";
                AddColumns(this, new object[] { "item_status_id", typeof(long),"profile_id", typeof(long),"service_id", typeof(long),"item_id", typeof(long),"category_name", typeof(string),"status", typeof(string),"last_message", typeof(string),"task_id", typeof(long),"dateadded", typeof(global::System.DateTime) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["item_status_id"] };
                SetAutoIncrement(this.Columns["item_status_id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TaskItemStatusRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TaskItemStatusRow); }
        }
        [global::System.Serializable]
        public partial class LinkManagerDataTable : global::System.Data.TypedTableBase<LinkManagerRow> {
            public LinkManagerDataTable() {
                this.TableName = "LinkManager";
                AddColumns(this, new object[] { "id", typeof(long),"sitename", typeof(string),"link", typeof(string),"submititem", typeof(string),"anchortext", typeof(string),"dateadded", typeof(global::System.DateTime),"active", typeof(bool),"profile_id", typeof(long),"link_type", typeof(long),"indexneeded", typeof(long),"link_stype", typeof(long),"service_type_id", typeof(long),"indexed", typeof(bool),"task_id", typeof(long) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LinkManagerRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(LinkManagerRow); }
        }
        [global::System.Serializable]
        public partial class CampaingDataTable : global::System.Data.TypedTableBase<CampaingRow> {
            public CampaingDataTable() {
                this.TableName = "Campaing";
                AddColumns(this, new object[] { "campaing_id", typeof(long),"name", typeof(string),"url", typeof(string),"keywords", typeof(string),"anchor", typeof(string),"start_date", typeof(global::System.DateTime),"start_time", typeof(global::System.DateTime),"spread", typeof(long),"diagram", typeof(byte[]),"project_id", typeof(long),"description", typeof(string),"checklinks", typeof(long) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["campaing_id"] };
                SetAutoIncrement(this.Columns["campaing_id"]);
            }
            public CampaingRow FindBycampaing_id(long campaing_id) { return (CampaingRow)this.Rows.Find(new object[] { campaing_id }); }
            public CampaingRow AddCampaingRow(string name, string url, string keywords, string anchor, global::System.DateTime start_date, global::System.DateTime start_time, long spread, byte[] diagram, ProjectsRow parentProjectsRowByFK_Campaing_Projects_project_id, string description, long checklinks) {
                CampaingRow row = (CampaingRow)this.NewRow();
                row.ItemArray = new object[] { null, name, url, keywords, anchor, start_date, start_time, spread, diagram, parentProjectsRowByFK_Campaing_Projects_project_id == null ? null : parentProjectsRowByFK_Campaing_Projects_project_id["project_id"], description, checklinks };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CampaingRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CampaingRow); }
        }
        [global::System.Serializable]
        public partial class SchedulerDataTable : global::System.Data.TypedTableBase<SchedulerRow> {
            public SchedulerDataTable() {
                this.TableName = "Scheduler";
                AddColumns(this, new object[] { "id", typeof(long),"task_name", typeof(string),"start_date", typeof(global::System.DateTime),"start_time", typeof(global::System.DateTime),"Mo", typeof(long),"Tu", typeof(long),"We", typeof(long),"Th", typeof(long),"Fr", typeof(long),"Sa", typeof(long),"Su", typeof(long),"quantity", typeof(long),"submit_items", typeof(string),"enabled", typeof(long),"service_type", typeof(long),"profile_id", typeof(long),"item_id", typeof(long),"processor_mode", typeof(long),"last_post", typeof(global::System.DateTime),"project_id", typeof(long),"repeat", typeof(long),"parent_task_id", typeof(long),"campaing_id", typeof(long),"anchor_text", typeof(string),"chained", typeof(long) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            public SchedulerRow FindByid(long id) { return (SchedulerRow)this.Rows.Find(new object[] { id }); }
            public SchedulerRow AddSchedulerRow(string task_name, global::System.DateTime start_date, global::System.DateTime start_time, long Mo, long Tu, long We, long Th, long Fr, long Sa, long Su, long quantity, string submit_items, long enabled, long service_type, long profile_id, long item_id, long processor_mode, global::System.DateTime last_post, long project_id, long repeat, SchedulerRow parentSchedulerRowByFK_Scheduler_Scheduler_parent_task_id, CampaingRow parentCampaingRowByFK_Scheduler_Campaing_campaing_id, string anchor_text, long chained) {
                SchedulerRow row = (SchedulerRow)this.NewRow();
                row.ItemArray = new object[] { null, task_name, start_date, start_time, Mo, Tu, We, Th, Fr, Sa, Su, quantity, submit_items, enabled, service_type, profile_id, item_id, processor_mode, last_post, project_id, repeat, parentSchedulerRowByFK_Scheduler_Scheduler_parent_task_id == null ? null : parentSchedulerRowByFK_Scheduler_Scheduler_parent_task_id["id"], parentCampaingRowByFK_Scheduler_Campaing_campaing_id == null ? null : parentCampaingRowByFK_Scheduler_Campaing_campaing_id["campaing_id"], anchor_text, chained };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SchedulerRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(SchedulerRow); }
        }
        [global::System.Serializable]
        public partial class TaskSubmittedLinksDataTable : global::System.Data.TypedTableBase<TaskSubmittedLinksRow> {
            public TaskSubmittedLinksDataTable() {
                this.TableName = "TaskSubmittedLinks";
                AddColumns(this, new object[] { "id", typeof(long),"task_id", typeof(long),"url", typeof(string),"linktype", typeof(long) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TaskSubmittedLinksRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TaskSubmittedLinksRow); }
        }
        [global::System.Serializable]
        public partial class FieldsLinkFormatDataTable : global::System.Data.TypedTableBase<FieldsLinkFormatRow> {
            public FieldsLinkFormatDataTable() {
                this.TableName = "FieldsLinkFormat";
                AddColumns(this, new object[] { "id", typeof(long),"field_name", typeof(string),"link_format", typeof(string),"field_type", typeof(string) });
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["id"] };
                SetAutoIncrement(this.Columns["id"]);
            }
            public FieldsLinkFormatRow FindByid(long id) { return (FieldsLinkFormatRow)this.Rows.Find(new object[] { id }); }
            public FieldsLinkFormatRow AddFieldsLinkFormatRow(string field_name, string link_format, string field_type) {
                FieldsLinkFormatRow row = (FieldsLinkFormatRow)this.NewRow();
                row.ItemArray = new object[] { null, field_name, link_format, field_type };
                this.Rows.Add(row);
                return row;
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new FieldsLinkFormatRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(FieldsLinkFormatRow); }
        }
        [global::System.Serializable]
        public partial class dbGridDataTable : global::System.Data.TypedTableBase<dbGridRow> {
            public dbGridDataTable() {
                this.TableName = "dbGrid";
                AddColumns(this, new object[] { "service_id", typeof(long),"service_name", typeof(string),"status", typeof(string),"last_message", typeof(string),"category_name", typeof(string),"parent_id", typeof(long),"parent_name", typeof(string) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new dbGridRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(dbGridRow); }
        }
        [global::System.Serializable]
        public partial class dbGrid1DataTable : global::System.Data.TypedTableBase<dbGrid1Row> {
            public dbGrid1DataTable() {
                this.TableName = "dbGrid1";
                AddColumns(this, new object[] { "service_id", typeof(long),"service_name", typeof(string),"status", typeof(string),"last_message", typeof(string),"category_name", typeof(string),"parent_id", typeof(long),"parent_name", typeof(string) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new dbGrid1Row(builder); }
            protected override global::System.Type GetRowType() { return typeof(dbGrid1Row); }
        }
        [global::System.Serializable]
        public partial class SubmitStatusDataTable : global::System.Data.TypedTableBase<SubmitStatusRow> {
            public SubmitStatusDataTable() {
                this.TableName = "SubmitStatus";
                AddColumns(this, new object[] { "service_id", typeof(long),"service_name", typeof(string),"status", typeof(string),"last_message", typeof(string),"category_name", typeof(string),"parent_id", typeof(long),"parent_name", typeof(string),"isplatform", typeof(string) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new SubmitStatusRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(SubmitStatusRow); }
        }
        [global::System.Serializable]
        public partial class TaskSubmitStatusDataTable : global::System.Data.TypedTableBase<TaskSubmitStatusRow> {
            public TaskSubmitStatusDataTable() {
                this.TableName = "TaskSubmitStatus";
                AddColumns(this, new object[] { "service_id", typeof(long),"service_name", typeof(string),"status", typeof(string),"last_message", typeof(string),"category_name", typeof(string),"parent_id", typeof(long),"parent_name", typeof(string),"profile_id", typeof(long),"dateadded", typeof(global::System.DateTime) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TaskSubmitStatusRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TaskSubmitStatusRow); }
        }
        [global::System.Serializable]
        public partial class TaskSubmitStatusSmallDataTable : global::System.Data.TypedTableBase<TaskSubmitStatusSmallRow> {
            public TaskSubmitStatusSmallDataTable() {
                this.TableName = "TaskSubmitStatusSmall";
                AddColumns(this, new object[] { "service_id", typeof(long),"status", typeof(string) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new TaskSubmitStatusSmallRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(TaskSubmitStatusSmallRow); }
        }
        [global::System.Serializable]
        public partial class CategoriesServiceTypeDataTable : global::System.Data.TypedTableBase<CategoriesServiceTypeRow> {
            public CategoriesServiceTypeDataTable() {
                this.TableName = "CategoriesServiceType";
                AddColumns(this, new object[] { "service_id", typeof(long),"service_name", typeof(string),"value", typeof(string) });
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new CategoriesServiceTypeRow(builder); }
            protected override global::System.Type GetRowType() { return typeof(CategoriesServiceTypeRow); }
        }
        // The 45 field slots (name, long, list, enabled) that a profile field layout and a submit
        // item field layout share.
        public abstract class FieldsLayoutRow : global::System.Data.DataRow {
            protected FieldsLayoutRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public string field_name1 { get { return this.IsNull("field_name1") ? null : (string)this["field_name1"]; } set { this["field_name1"] = value; } }
            public string field_name2 { get { return this.IsNull("field_name2") ? null : (string)this["field_name2"]; } set { this["field_name2"] = value; } }
            public string field_name3 { get { return this.IsNull("field_name3") ? null : (string)this["field_name3"]; } set { this["field_name3"] = value; } }
            public string field_name4 { get { return this.IsNull("field_name4") ? null : (string)this["field_name4"]; } set { this["field_name4"] = value; } }
            public string field_name5 { get { return this.IsNull("field_name5") ? null : (string)this["field_name5"]; } set { this["field_name5"] = value; } }
            public string field_name6 { get { return this.IsNull("field_name6") ? null : (string)this["field_name6"]; } set { this["field_name6"] = value; } }
            public string field_name7 { get { return this.IsNull("field_name7") ? null : (string)this["field_name7"]; } set { this["field_name7"] = value; } }
            public string field_name8 { get { return this.IsNull("field_name8") ? null : (string)this["field_name8"]; } set { this["field_name8"] = value; } }
            public string field_name9 { get { return this.IsNull("field_name9") ? null : (string)this["field_name9"]; } set { this["field_name9"] = value; } }
            public string field_name10 { get { return this.IsNull("field_name10") ? null : (string)this["field_name10"]; } set { this["field_name10"] = value; } }
            public string field_name11 { get { return this.IsNull("field_name11") ? null : (string)this["field_name11"]; } set { this["field_name11"] = value; } }
            public string field_name12 { get { return this.IsNull("field_name12") ? null : (string)this["field_name12"]; } set { this["field_name12"] = value; } }
            public string field_name13 { get { return this.IsNull("field_name13") ? null : (string)this["field_name13"]; } set { this["field_name13"] = value; } }
            public string field_name14 { get { return this.IsNull("field_name14") ? null : (string)this["field_name14"]; } set { this["field_name14"] = value; } }
            public string field_name15 { get { return this.IsNull("field_name15") ? null : (string)this["field_name15"]; } set { this["field_name15"] = value; } }
            public bool field_islong1 { get { return this.IsNull("field_islong1") ? default(bool) : (bool)this["field_islong1"]; } set { this["field_islong1"] = value; } }
            public bool field_islong2 { get { return this.IsNull("field_islong2") ? default(bool) : (bool)this["field_islong2"]; } set { this["field_islong2"] = value; } }
            public bool field_islong3 { get { return this.IsNull("field_islong3") ? default(bool) : (bool)this["field_islong3"]; } set { this["field_islong3"] = value; } }
            public bool field_islong4 { get { return this.IsNull("field_islong4") ? default(bool) : (bool)this["field_islong4"]; } set { this["field_islong4"] = value; } }
            public bool field_islong5 { get { return this.IsNull("field_islong5") ? default(bool) : (bool)this["field_islong5"]; } set { this["field_islong5"] = value; } }
            public bool field_islong6 { get { return this.IsNull("field_islong6") ? default(bool) : (bool)this["field_islong6"]; } set { this["field_islong6"] = value; } }
            public bool field_islong7 { get { return this.IsNull("field_islong7") ? default(bool) : (bool)this["field_islong7"]; } set { this["field_islong7"] = value; } }
            public bool field_islong8 { get { return this.IsNull("field_islong8") ? default(bool) : (bool)this["field_islong8"]; } set { this["field_islong8"] = value; } }
            public bool field_islong9 { get { return this.IsNull("field_islong9") ? default(bool) : (bool)this["field_islong9"]; } set { this["field_islong9"] = value; } }
            public bool field_islong10 { get { return this.IsNull("field_islong10") ? default(bool) : (bool)this["field_islong10"]; } set { this["field_islong10"] = value; } }
            public bool field_islong11 { get { return this.IsNull("field_islong11") ? default(bool) : (bool)this["field_islong11"]; } set { this["field_islong11"] = value; } }
            public bool field_islong12 { get { return this.IsNull("field_islong12") ? default(bool) : (bool)this["field_islong12"]; } set { this["field_islong12"] = value; } }
            public bool field_islong13 { get { return this.IsNull("field_islong13") ? default(bool) : (bool)this["field_islong13"]; } set { this["field_islong13"] = value; } }
            public bool field_islong14 { get { return this.IsNull("field_islong14") ? default(bool) : (bool)this["field_islong14"]; } set { this["field_islong14"] = value; } }
            public bool field_islong15 { get { return this.IsNull("field_islong15") ? default(bool) : (bool)this["field_islong15"]; } set { this["field_islong15"] = value; } }
            public bool field_listname1 { get { return this.IsNull("field_listname1") ? default(bool) : (bool)this["field_listname1"]; } set { this["field_listname1"] = value; } }
            public bool field_listname2 { get { return this.IsNull("field_listname2") ? default(bool) : (bool)this["field_listname2"]; } set { this["field_listname2"] = value; } }
            public bool field_listname3 { get { return this.IsNull("field_listname3") ? default(bool) : (bool)this["field_listname3"]; } set { this["field_listname3"] = value; } }
            public bool field_listname4 { get { return this.IsNull("field_listname4") ? default(bool) : (bool)this["field_listname4"]; } set { this["field_listname4"] = value; } }
            public bool field_listname5 { get { return this.IsNull("field_listname5") ? default(bool) : (bool)this["field_listname5"]; } set { this["field_listname5"] = value; } }
            public bool field_listname6 { get { return this.IsNull("field_listname6") ? default(bool) : (bool)this["field_listname6"]; } set { this["field_listname6"] = value; } }
            public bool field_listname7 { get { return this.IsNull("field_listname7") ? default(bool) : (bool)this["field_listname7"]; } set { this["field_listname7"] = value; } }
            public bool field_listname8 { get { return this.IsNull("field_listname8") ? default(bool) : (bool)this["field_listname8"]; } set { this["field_listname8"] = value; } }
            public bool field_listname9 { get { return this.IsNull("field_listname9") ? default(bool) : (bool)this["field_listname9"]; } set { this["field_listname9"] = value; } }
            public bool field_listname10 { get { return this.IsNull("field_listname10") ? default(bool) : (bool)this["field_listname10"]; } set { this["field_listname10"] = value; } }
            public bool field_listname11 { get { return this.IsNull("field_listname11") ? default(bool) : (bool)this["field_listname11"]; } set { this["field_listname11"] = value; } }
            public bool field_listname12 { get { return this.IsNull("field_listname12") ? default(bool) : (bool)this["field_listname12"]; } set { this["field_listname12"] = value; } }
            public bool field_listname13 { get { return this.IsNull("field_listname13") ? default(bool) : (bool)this["field_listname13"]; } set { this["field_listname13"] = value; } }
            public bool field_listname14 { get { return this.IsNull("field_listname14") ? default(bool) : (bool)this["field_listname14"]; } set { this["field_listname14"] = value; } }
            public bool field_listname15 { get { return this.IsNull("field_listname15") ? default(bool) : (bool)this["field_listname15"]; } set { this["field_listname15"] = value; } }
            public bool field_isenabled1 { get { return this.IsNull("field_isenabled1") ? default(bool) : (bool)this["field_isenabled1"]; } set { this["field_isenabled1"] = value; } }
            public bool field_isenabled2 { get { return this.IsNull("field_isenabled2") ? default(bool) : (bool)this["field_isenabled2"]; } set { this["field_isenabled2"] = value; } }
            public bool field_isenabled3 { get { return this.IsNull("field_isenabled3") ? default(bool) : (bool)this["field_isenabled3"]; } set { this["field_isenabled3"] = value; } }
            public bool field_isenabled4 { get { return this.IsNull("field_isenabled4") ? default(bool) : (bool)this["field_isenabled4"]; } set { this["field_isenabled4"] = value; } }
            public bool field_isenabled5 { get { return this.IsNull("field_isenabled5") ? default(bool) : (bool)this["field_isenabled5"]; } set { this["field_isenabled5"] = value; } }
            public bool field_isenabled6 { get { return this.IsNull("field_isenabled6") ? default(bool) : (bool)this["field_isenabled6"]; } set { this["field_isenabled6"] = value; } }
            public bool field_isenabled7 { get { return this.IsNull("field_isenabled7") ? default(bool) : (bool)this["field_isenabled7"]; } set { this["field_isenabled7"] = value; } }
            public bool field_isenabled8 { get { return this.IsNull("field_isenabled8") ? default(bool) : (bool)this["field_isenabled8"]; } set { this["field_isenabled8"] = value; } }
            public bool field_isenabled9 { get { return this.IsNull("field_isenabled9") ? default(bool) : (bool)this["field_isenabled9"]; } set { this["field_isenabled9"] = value; } }
            public bool field_isenabled10 { get { return this.IsNull("field_isenabled10") ? default(bool) : (bool)this["field_isenabled10"]; } set { this["field_isenabled10"] = value; } }
            public bool field_isenabled11 { get { return this.IsNull("field_isenabled11") ? default(bool) : (bool)this["field_isenabled11"]; } set { this["field_isenabled11"] = value; } }
            public bool field_isenabled12 { get { return this.IsNull("field_isenabled12") ? default(bool) : (bool)this["field_isenabled12"]; } set { this["field_isenabled12"] = value; } }
            public bool field_isenabled13 { get { return this.IsNull("field_isenabled13") ? default(bool) : (bool)this["field_isenabled13"]; } set { this["field_isenabled13"] = value; } }
            public bool field_isenabled14 { get { return this.IsNull("field_isenabled14") ? default(bool) : (bool)this["field_isenabled14"]; } set { this["field_isenabled14"] = value; } }
            public bool field_isenabled15 { get { return this.IsNull("field_isenabled15") ? default(bool) : (bool)this["field_isenabled15"]; } set { this["field_isenabled15"] = value; } }
            public string field_name16 { get { return this.IsNull("field_name16") ? null : (string)this["field_name16"]; } set { this["field_name16"] = value; } }
            public string field_name17 { get { return this.IsNull("field_name17") ? null : (string)this["field_name17"]; } set { this["field_name17"] = value; } }
            public string field_name18 { get { return this.IsNull("field_name18") ? null : (string)this["field_name18"]; } set { this["field_name18"] = value; } }
            public string field_name19 { get { return this.IsNull("field_name19") ? null : (string)this["field_name19"]; } set { this["field_name19"] = value; } }
            public string field_name20 { get { return this.IsNull("field_name20") ? null : (string)this["field_name20"]; } set { this["field_name20"] = value; } }
            public string field_name21 { get { return this.IsNull("field_name21") ? null : (string)this["field_name21"]; } set { this["field_name21"] = value; } }
            public string field_name22 { get { return this.IsNull("field_name22") ? null : (string)this["field_name22"]; } set { this["field_name22"] = value; } }
            public string field_name23 { get { return this.IsNull("field_name23") ? null : (string)this["field_name23"]; } set { this["field_name23"] = value; } }
            public string field_name24 { get { return this.IsNull("field_name24") ? null : (string)this["field_name24"]; } set { this["field_name24"] = value; } }
            public string field_name25 { get { return this.IsNull("field_name25") ? null : (string)this["field_name25"]; } set { this["field_name25"] = value; } }
            public string field_name26 { get { return this.IsNull("field_name26") ? null : (string)this["field_name26"]; } set { this["field_name26"] = value; } }
            public string field_name27 { get { return this.IsNull("field_name27") ? null : (string)this["field_name27"]; } set { this["field_name27"] = value; } }
            public string field_name28 { get { return this.IsNull("field_name28") ? null : (string)this["field_name28"]; } set { this["field_name28"] = value; } }
            public string field_name29 { get { return this.IsNull("field_name29") ? null : (string)this["field_name29"]; } set { this["field_name29"] = value; } }
            public string field_name30 { get { return this.IsNull("field_name30") ? null : (string)this["field_name30"]; } set { this["field_name30"] = value; } }
            public string field_name31 { get { return this.IsNull("field_name31") ? null : (string)this["field_name31"]; } set { this["field_name31"] = value; } }
            public string field_name32 { get { return this.IsNull("field_name32") ? null : (string)this["field_name32"]; } set { this["field_name32"] = value; } }
            public string field_name33 { get { return this.IsNull("field_name33") ? null : (string)this["field_name33"]; } set { this["field_name33"] = value; } }
            public string field_name34 { get { return this.IsNull("field_name34") ? null : (string)this["field_name34"]; } set { this["field_name34"] = value; } }
            public string field_name35 { get { return this.IsNull("field_name35") ? null : (string)this["field_name35"]; } set { this["field_name35"] = value; } }
            public string field_name36 { get { return this.IsNull("field_name36") ? null : (string)this["field_name36"]; } set { this["field_name36"] = value; } }
            public string field_name37 { get { return this.IsNull("field_name37") ? null : (string)this["field_name37"]; } set { this["field_name37"] = value; } }
            public string field_name38 { get { return this.IsNull("field_name38") ? null : (string)this["field_name38"]; } set { this["field_name38"] = value; } }
            public string field_name39 { get { return this.IsNull("field_name39") ? null : (string)this["field_name39"]; } set { this["field_name39"] = value; } }
            public string field_name40 { get { return this.IsNull("field_name40") ? null : (string)this["field_name40"]; } set { this["field_name40"] = value; } }
            public string field_name41 { get { return this.IsNull("field_name41") ? null : (string)this["field_name41"]; } set { this["field_name41"] = value; } }
            public string field_name42 { get { return this.IsNull("field_name42") ? null : (string)this["field_name42"]; } set { this["field_name42"] = value; } }
            public string field_name43 { get { return this.IsNull("field_name43") ? null : (string)this["field_name43"]; } set { this["field_name43"] = value; } }
            public string field_name44 { get { return this.IsNull("field_name44") ? null : (string)this["field_name44"]; } set { this["field_name44"] = value; } }
            public string field_name45 { get { return this.IsNull("field_name45") ? null : (string)this["field_name45"]; } set { this["field_name45"] = value; } }
            public bool field_islong16 { get { return this.IsNull("field_islong16") ? default(bool) : (bool)this["field_islong16"]; } set { this["field_islong16"] = value; } }
            public bool field_islong17 { get { return this.IsNull("field_islong17") ? default(bool) : (bool)this["field_islong17"]; } set { this["field_islong17"] = value; } }
            public bool field_islong18 { get { return this.IsNull("field_islong18") ? default(bool) : (bool)this["field_islong18"]; } set { this["field_islong18"] = value; } }
            public bool field_islong19 { get { return this.IsNull("field_islong19") ? default(bool) : (bool)this["field_islong19"]; } set { this["field_islong19"] = value; } }
            public bool field_islong20 { get { return this.IsNull("field_islong20") ? default(bool) : (bool)this["field_islong20"]; } set { this["field_islong20"] = value; } }
            public bool field_islong21 { get { return this.IsNull("field_islong21") ? default(bool) : (bool)this["field_islong21"]; } set { this["field_islong21"] = value; } }
            public bool field_islong22 { get { return this.IsNull("field_islong22") ? default(bool) : (bool)this["field_islong22"]; } set { this["field_islong22"] = value; } }
            public bool field_islong23 { get { return this.IsNull("field_islong23") ? default(bool) : (bool)this["field_islong23"]; } set { this["field_islong23"] = value; } }
            public bool field_islong24 { get { return this.IsNull("field_islong24") ? default(bool) : (bool)this["field_islong24"]; } set { this["field_islong24"] = value; } }
            public bool field_islong25 { get { return this.IsNull("field_islong25") ? default(bool) : (bool)this["field_islong25"]; } set { this["field_islong25"] = value; } }
            public bool field_islong26 { get { return this.IsNull("field_islong26") ? default(bool) : (bool)this["field_islong26"]; } set { this["field_islong26"] = value; } }
            public bool field_islong27 { get { return this.IsNull("field_islong27") ? default(bool) : (bool)this["field_islong27"]; } set { this["field_islong27"] = value; } }
            public bool field_islong28 { get { return this.IsNull("field_islong28") ? default(bool) : (bool)this["field_islong28"]; } set { this["field_islong28"] = value; } }
            public bool field_islong29 { get { return this.IsNull("field_islong29") ? default(bool) : (bool)this["field_islong29"]; } set { this["field_islong29"] = value; } }
            public bool field_islong30 { get { return this.IsNull("field_islong30") ? default(bool) : (bool)this["field_islong30"]; } set { this["field_islong30"] = value; } }
            public bool field_islong31 { get { return this.IsNull("field_islong31") ? default(bool) : (bool)this["field_islong31"]; } set { this["field_islong31"] = value; } }
            public bool field_islong32 { get { return this.IsNull("field_islong32") ? default(bool) : (bool)this["field_islong32"]; } set { this["field_islong32"] = value; } }
            public bool field_islong33 { get { return this.IsNull("field_islong33") ? default(bool) : (bool)this["field_islong33"]; } set { this["field_islong33"] = value; } }
            public bool field_islong34 { get { return this.IsNull("field_islong34") ? default(bool) : (bool)this["field_islong34"]; } set { this["field_islong34"] = value; } }
            public bool field_islong35 { get { return this.IsNull("field_islong35") ? default(bool) : (bool)this["field_islong35"]; } set { this["field_islong35"] = value; } }
            public bool field_islong36 { get { return this.IsNull("field_islong36") ? default(bool) : (bool)this["field_islong36"]; } set { this["field_islong36"] = value; } }
            public bool field_islong37 { get { return this.IsNull("field_islong37") ? default(bool) : (bool)this["field_islong37"]; } set { this["field_islong37"] = value; } }
            public bool field_islong38 { get { return this.IsNull("field_islong38") ? default(bool) : (bool)this["field_islong38"]; } set { this["field_islong38"] = value; } }
            public bool field_islong39 { get { return this.IsNull("field_islong39") ? default(bool) : (bool)this["field_islong39"]; } set { this["field_islong39"] = value; } }
            public bool field_islong40 { get { return this.IsNull("field_islong40") ? default(bool) : (bool)this["field_islong40"]; } set { this["field_islong40"] = value; } }
            public bool field_islong41 { get { return this.IsNull("field_islong41") ? default(bool) : (bool)this["field_islong41"]; } set { this["field_islong41"] = value; } }
            public bool field_islong42 { get { return this.IsNull("field_islong42") ? default(bool) : (bool)this["field_islong42"]; } set { this["field_islong42"] = value; } }
            public bool field_islong43 { get { return this.IsNull("field_islong43") ? default(bool) : (bool)this["field_islong43"]; } set { this["field_islong43"] = value; } }
            public bool field_islong44 { get { return this.IsNull("field_islong44") ? default(bool) : (bool)this["field_islong44"]; } set { this["field_islong44"] = value; } }
            public bool field_islong45 { get { return this.IsNull("field_islong45") ? default(bool) : (bool)this["field_islong45"]; } set { this["field_islong45"] = value; } }
            public bool field_listname16 { get { return this.IsNull("field_listname16") ? default(bool) : (bool)this["field_listname16"]; } set { this["field_listname16"] = value; } }
            public bool field_listname17 { get { return this.IsNull("field_listname17") ? default(bool) : (bool)this["field_listname17"]; } set { this["field_listname17"] = value; } }
            public bool field_listname18 { get { return this.IsNull("field_listname18") ? default(bool) : (bool)this["field_listname18"]; } set { this["field_listname18"] = value; } }
            public bool field_listname19 { get { return this.IsNull("field_listname19") ? default(bool) : (bool)this["field_listname19"]; } set { this["field_listname19"] = value; } }
            public bool field_listname20 { get { return this.IsNull("field_listname20") ? default(bool) : (bool)this["field_listname20"]; } set { this["field_listname20"] = value; } }
            public bool field_listname21 { get { return this.IsNull("field_listname21") ? default(bool) : (bool)this["field_listname21"]; } set { this["field_listname21"] = value; } }
            public bool field_listname22 { get { return this.IsNull("field_listname22") ? default(bool) : (bool)this["field_listname22"]; } set { this["field_listname22"] = value; } }
            public bool field_listname23 { get { return this.IsNull("field_listname23") ? default(bool) : (bool)this["field_listname23"]; } set { this["field_listname23"] = value; } }
            public bool field_listname24 { get { return this.IsNull("field_listname24") ? default(bool) : (bool)this["field_listname24"]; } set { this["field_listname24"] = value; } }
            public bool field_listname25 { get { return this.IsNull("field_listname25") ? default(bool) : (bool)this["field_listname25"]; } set { this["field_listname25"] = value; } }
            public bool field_listname26 { get { return this.IsNull("field_listname26") ? default(bool) : (bool)this["field_listname26"]; } set { this["field_listname26"] = value; } }
            public bool field_listname27 { get { return this.IsNull("field_listname27") ? default(bool) : (bool)this["field_listname27"]; } set { this["field_listname27"] = value; } }
            public bool field_listname28 { get { return this.IsNull("field_listname28") ? default(bool) : (bool)this["field_listname28"]; } set { this["field_listname28"] = value; } }
            public bool field_listname29 { get { return this.IsNull("field_listname29") ? default(bool) : (bool)this["field_listname29"]; } set { this["field_listname29"] = value; } }
            public bool field_listname30 { get { return this.IsNull("field_listname30") ? default(bool) : (bool)this["field_listname30"]; } set { this["field_listname30"] = value; } }
            public bool field_listname31 { get { return this.IsNull("field_listname31") ? default(bool) : (bool)this["field_listname31"]; } set { this["field_listname31"] = value; } }
            public bool field_listname32 { get { return this.IsNull("field_listname32") ? default(bool) : (bool)this["field_listname32"]; } set { this["field_listname32"] = value; } }
            public bool field_listname33 { get { return this.IsNull("field_listname33") ? default(bool) : (bool)this["field_listname33"]; } set { this["field_listname33"] = value; } }
            public bool field_listname34 { get { return this.IsNull("field_listname34") ? default(bool) : (bool)this["field_listname34"]; } set { this["field_listname34"] = value; } }
            public bool field_listname35 { get { return this.IsNull("field_listname35") ? default(bool) : (bool)this["field_listname35"]; } set { this["field_listname35"] = value; } }
            public bool field_listname36 { get { return this.IsNull("field_listname36") ? default(bool) : (bool)this["field_listname36"]; } set { this["field_listname36"] = value; } }
            public bool field_listname37 { get { return this.IsNull("field_listname37") ? default(bool) : (bool)this["field_listname37"]; } set { this["field_listname37"] = value; } }
            public bool field_listname38 { get { return this.IsNull("field_listname38") ? default(bool) : (bool)this["field_listname38"]; } set { this["field_listname38"] = value; } }
            public bool field_listname39 { get { return this.IsNull("field_listname39") ? default(bool) : (bool)this["field_listname39"]; } set { this["field_listname39"] = value; } }
            public bool field_listname40 { get { return this.IsNull("field_listname40") ? default(bool) : (bool)this["field_listname40"]; } set { this["field_listname40"] = value; } }
            public bool field_listname41 { get { return this.IsNull("field_listname41") ? default(bool) : (bool)this["field_listname41"]; } set { this["field_listname41"] = value; } }
            public bool field_listname42 { get { return this.IsNull("field_listname42") ? default(bool) : (bool)this["field_listname42"]; } set { this["field_listname42"] = value; } }
            public bool field_listname43 { get { return this.IsNull("field_listname43") ? default(bool) : (bool)this["field_listname43"]; } set { this["field_listname43"] = value; } }
            public bool field_listname44 { get { return this.IsNull("field_listname44") ? default(bool) : (bool)this["field_listname44"]; } set { this["field_listname44"] = value; } }
            public bool field_listname45 { get { return this.IsNull("field_listname45") ? default(bool) : (bool)this["field_listname45"]; } set { this["field_listname45"] = value; } }
            public bool field_isenabled16 { get { return this.IsNull("field_isenabled16") ? default(bool) : (bool)this["field_isenabled16"]; } set { this["field_isenabled16"] = value; } }
            public bool field_isenabled17 { get { return this.IsNull("field_isenabled17") ? default(bool) : (bool)this["field_isenabled17"]; } set { this["field_isenabled17"] = value; } }
            public bool field_isenabled18 { get { return this.IsNull("field_isenabled18") ? default(bool) : (bool)this["field_isenabled18"]; } set { this["field_isenabled18"] = value; } }
            public bool field_isenabled19 { get { return this.IsNull("field_isenabled19") ? default(bool) : (bool)this["field_isenabled19"]; } set { this["field_isenabled19"] = value; } }
            public bool field_isenabled20 { get { return this.IsNull("field_isenabled20") ? default(bool) : (bool)this["field_isenabled20"]; } set { this["field_isenabled20"] = value; } }
            public bool field_isenabled21 { get { return this.IsNull("field_isenabled21") ? default(bool) : (bool)this["field_isenabled21"]; } set { this["field_isenabled21"] = value; } }
            public bool field_isenabled22 { get { return this.IsNull("field_isenabled22") ? default(bool) : (bool)this["field_isenabled22"]; } set { this["field_isenabled22"] = value; } }
            public bool field_isenabled23 { get { return this.IsNull("field_isenabled23") ? default(bool) : (bool)this["field_isenabled23"]; } set { this["field_isenabled23"] = value; } }
            public bool field_isenabled24 { get { return this.IsNull("field_isenabled24") ? default(bool) : (bool)this["field_isenabled24"]; } set { this["field_isenabled24"] = value; } }
            public bool field_isenabled25 { get { return this.IsNull("field_isenabled25") ? default(bool) : (bool)this["field_isenabled25"]; } set { this["field_isenabled25"] = value; } }
            public bool field_isenabled26 { get { return this.IsNull("field_isenabled26") ? default(bool) : (bool)this["field_isenabled26"]; } set { this["field_isenabled26"] = value; } }
            public bool field_isenabled27 { get { return this.IsNull("field_isenabled27") ? default(bool) : (bool)this["field_isenabled27"]; } set { this["field_isenabled27"] = value; } }
            public bool field_isenabled28 { get { return this.IsNull("field_isenabled28") ? default(bool) : (bool)this["field_isenabled28"]; } set { this["field_isenabled28"] = value; } }
            public bool field_isenabled29 { get { return this.IsNull("field_isenabled29") ? default(bool) : (bool)this["field_isenabled29"]; } set { this["field_isenabled29"] = value; } }
            public bool field_isenabled30 { get { return this.IsNull("field_isenabled30") ? default(bool) : (bool)this["field_isenabled30"]; } set { this["field_isenabled30"] = value; } }
            public bool field_isenabled31 { get { return this.IsNull("field_isenabled31") ? default(bool) : (bool)this["field_isenabled31"]; } set { this["field_isenabled31"] = value; } }
            public bool field_isenabled32 { get { return this.IsNull("field_isenabled32") ? default(bool) : (bool)this["field_isenabled32"]; } set { this["field_isenabled32"] = value; } }
            public bool field_isenabled33 { get { return this.IsNull("field_isenabled33") ? default(bool) : (bool)this["field_isenabled33"]; } set { this["field_isenabled33"] = value; } }
            public bool field_isenabled34 { get { return this.IsNull("field_isenabled34") ? default(bool) : (bool)this["field_isenabled34"]; } set { this["field_isenabled34"] = value; } }
            public bool field_isenabled35 { get { return this.IsNull("field_isenabled35") ? default(bool) : (bool)this["field_isenabled35"]; } set { this["field_isenabled35"] = value; } }
            public bool field_isenabled36 { get { return this.IsNull("field_isenabled36") ? default(bool) : (bool)this["field_isenabled36"]; } set { this["field_isenabled36"] = value; } }
            public bool field_isenabled37 { get { return this.IsNull("field_isenabled37") ? default(bool) : (bool)this["field_isenabled37"]; } set { this["field_isenabled37"] = value; } }
            public bool field_isenabled38 { get { return this.IsNull("field_isenabled38") ? default(bool) : (bool)this["field_isenabled38"]; } set { this["field_isenabled38"] = value; } }
            public bool field_isenabled39 { get { return this.IsNull("field_isenabled39") ? default(bool) : (bool)this["field_isenabled39"]; } set { this["field_isenabled39"] = value; } }
            public bool field_isenabled40 { get { return this.IsNull("field_isenabled40") ? default(bool) : (bool)this["field_isenabled40"]; } set { this["field_isenabled40"] = value; } }
            public bool field_isenabled41 { get { return this.IsNull("field_isenabled41") ? default(bool) : (bool)this["field_isenabled41"]; } set { this["field_isenabled41"] = value; } }
            public bool field_isenabled42 { get { return this.IsNull("field_isenabled42") ? default(bool) : (bool)this["field_isenabled42"]; } set { this["field_isenabled42"] = value; } }
            public bool field_isenabled43 { get { return this.IsNull("field_isenabled43") ? default(bool) : (bool)this["field_isenabled43"]; } set { this["field_isenabled43"] = value; } }
            public bool field_isenabled44 { get { return this.IsNull("field_isenabled44") ? default(bool) : (bool)this["field_isenabled44"]; } set { this["field_isenabled44"] = value; } }
            public bool field_isenabled45 { get { return this.IsNull("field_isenabled45") ? default(bool) : (bool)this["field_isenabled45"]; } set { this["field_isenabled45"] = value; } }
        }
        // The 45 field values that a profile and a submit item share.
        public abstract class FieldValuesRow : global::System.Data.DataRow {
            protected FieldValuesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public string field_value1 { get { return this.IsNull("field_value1") ? null : (string)this["field_value1"]; } set { this["field_value1"] = value; } }
            public string field_value2 { get { return this.IsNull("field_value2") ? null : (string)this["field_value2"]; } set { this["field_value2"] = value; } }
            public string field_value3 { get { return this.IsNull("field_value3") ? null : (string)this["field_value3"]; } set { this["field_value3"] = value; } }
            public string field_value4 { get { return this.IsNull("field_value4") ? null : (string)this["field_value4"]; } set { this["field_value4"] = value; } }
            public string field_value5 { get { return this.IsNull("field_value5") ? null : (string)this["field_value5"]; } set { this["field_value5"] = value; } }
            public string field_value6 { get { return this.IsNull("field_value6") ? null : (string)this["field_value6"]; } set { this["field_value6"] = value; } }
            public string field_value7 { get { return this.IsNull("field_value7") ? null : (string)this["field_value7"]; } set { this["field_value7"] = value; } }
            public string field_value8 { get { return this.IsNull("field_value8") ? null : (string)this["field_value8"]; } set { this["field_value8"] = value; } }
            public string field_value9 { get { return this.IsNull("field_value9") ? null : (string)this["field_value9"]; } set { this["field_value9"] = value; } }
            public string field_value10 { get { return this.IsNull("field_value10") ? null : (string)this["field_value10"]; } set { this["field_value10"] = value; } }
            public string field_value11 { get { return this.IsNull("field_value11") ? null : (string)this["field_value11"]; } set { this["field_value11"] = value; } }
            public string field_value12 { get { return this.IsNull("field_value12") ? null : (string)this["field_value12"]; } set { this["field_value12"] = value; } }
            public string field_value13 { get { return this.IsNull("field_value13") ? null : (string)this["field_value13"]; } set { this["field_value13"] = value; } }
            public string field_value14 { get { return this.IsNull("field_value14") ? null : (string)this["field_value14"]; } set { this["field_value14"] = value; } }
            public string field_value15 { get { return this.IsNull("field_value15") ? null : (string)this["field_value15"]; } set { this["field_value15"] = value; } }
            public string field_value16 { get { return this.IsNull("field_value16") ? null : (string)this["field_value16"]; } set { this["field_value16"] = value; } }
            public string field_value17 { get { return this.IsNull("field_value17") ? null : (string)this["field_value17"]; } set { this["field_value17"] = value; } }
            public string field_value18 { get { return this.IsNull("field_value18") ? null : (string)this["field_value18"]; } set { this["field_value18"] = value; } }
            public string field_value19 { get { return this.IsNull("field_value19") ? null : (string)this["field_value19"]; } set { this["field_value19"] = value; } }
            public string field_value20 { get { return this.IsNull("field_value20") ? null : (string)this["field_value20"]; } set { this["field_value20"] = value; } }
            public string field_value21 { get { return this.IsNull("field_value21") ? null : (string)this["field_value21"]; } set { this["field_value21"] = value; } }
            public string field_value22 { get { return this.IsNull("field_value22") ? null : (string)this["field_value22"]; } set { this["field_value22"] = value; } }
            public string field_value23 { get { return this.IsNull("field_value23") ? null : (string)this["field_value23"]; } set { this["field_value23"] = value; } }
            public string field_value24 { get { return this.IsNull("field_value24") ? null : (string)this["field_value24"]; } set { this["field_value24"] = value; } }
            public string field_value25 { get { return this.IsNull("field_value25") ? null : (string)this["field_value25"]; } set { this["field_value25"] = value; } }
            public string field_value26 { get { return this.IsNull("field_value26") ? null : (string)this["field_value26"]; } set { this["field_value26"] = value; } }
            public string field_value27 { get { return this.IsNull("field_value27") ? null : (string)this["field_value27"]; } set { this["field_value27"] = value; } }
            public string field_value28 { get { return this.IsNull("field_value28") ? null : (string)this["field_value28"]; } set { this["field_value28"] = value; } }
            public string field_value29 { get { return this.IsNull("field_value29") ? null : (string)this["field_value29"]; } set { this["field_value29"] = value; } }
            public string field_value30 { get { return this.IsNull("field_value30") ? null : (string)this["field_value30"]; } set { this["field_value30"] = value; } }
            public string field_value31 { get { return this.IsNull("field_value31") ? null : (string)this["field_value31"]; } set { this["field_value31"] = value; } }
            public string field_value32 { get { return this.IsNull("field_value32") ? null : (string)this["field_value32"]; } set { this["field_value32"] = value; } }
            public string field_value33 { get { return this.IsNull("field_value33") ? null : (string)this["field_value33"]; } set { this["field_value33"] = value; } }
            public string field_value34 { get { return this.IsNull("field_value34") ? null : (string)this["field_value34"]; } set { this["field_value34"] = value; } }
            public string field_value35 { get { return this.IsNull("field_value35") ? null : (string)this["field_value35"]; } set { this["field_value35"] = value; } }
            public string field_value36 { get { return this.IsNull("field_value36") ? null : (string)this["field_value36"]; } set { this["field_value36"] = value; } }
            public string field_value37 { get { return this.IsNull("field_value37") ? null : (string)this["field_value37"]; } set { this["field_value37"] = value; } }
            public string field_value38 { get { return this.IsNull("field_value38") ? null : (string)this["field_value38"]; } set { this["field_value38"] = value; } }
            public string field_value39 { get { return this.IsNull("field_value39") ? null : (string)this["field_value39"]; } set { this["field_value39"] = value; } }
            public string field_value40 { get { return this.IsNull("field_value40") ? null : (string)this["field_value40"]; } set { this["field_value40"] = value; } }
            public string field_value41 { get { return this.IsNull("field_value41") ? null : (string)this["field_value41"]; } set { this["field_value41"] = value; } }
            public string field_value42 { get { return this.IsNull("field_value42") ? null : (string)this["field_value42"]; } set { this["field_value42"] = value; } }
            public string field_value43 { get { return this.IsNull("field_value43") ? null : (string)this["field_value43"]; } set { this["field_value43"] = value; } }
            public string field_value44 { get { return this.IsNull("field_value44") ? null : (string)this["field_value44"]; } set { this["field_value44"] = value; } }
            public string field_value45 { get { return this.IsNull("field_value45") ? null : (string)this["field_value45"]; } set { this["field_value45"] = value; } }
        }
        // The service columns of the status grids.
        public abstract class ServiceGridRow : global::System.Data.DataRow {
            protected ServiceGridRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long service_id { get { return this.IsNull("service_id") ? default(long) : (long)this["service_id"]; } set { this["service_id"] = value; } }
            public string service_name { get { return this.IsNull("service_name") ? null : (string)this["service_name"]; } set { this["service_name"] = value; } }
            public string status { get { return this.IsNull("status") ? null : (string)this["status"]; } set { this["status"] = value; } }
            public string last_message { get { return this.IsNull("last_message") ? null : (string)this["last_message"]; } set { this["last_message"] = value; } }
            public string category_name { get { return this.IsNull("category_name") ? null : (string)this["category_name"]; } set { this["category_name"] = value; } }
            public long parent_id { get { return this.IsNull("parent_id") ? default(long) : (long)this["parent_id"]; } set { this["parent_id"] = value; } }
            public string parent_name { get { return this.IsNull("parent_name") ? null : (string)this["parent_name"]; } set { this["parent_name"] = value; } }
        }
        public partial class ProjectsRow : global::System.Data.DataRow {
            internal ProjectsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long project_id { get { return this.IsNull("project_id") ? default(long) : (long)this["project_id"]; } set { this["project_id"] = value; } }
            public string project_name { get { return this.IsNull("project_name") ? null : (string)this["project_name"]; } set { this["project_name"] = value; } }
            public string project_descr { get { return this.IsNull("project_descr") ? null : (string)this["project_descr"]; } set { this["project_descr"] = value; } }
        }
        public partial class ServiceTypeRow : global::System.Data.DataRow {
            internal ServiceTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long service_type_id { get { return this.IsNull("service_type_id") ? default(long) : (long)this["service_type_id"]; } set { this["service_type_id"] = value; } }
            public string name { get { return this.IsNull("name") ? null : (string)this["name"]; } set { this["name"] = value; } }
        }
        public partial class ServicesRow : global::System.Data.DataRow {
            internal ServicesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public ServiceTypeRow ServiceTypeRow { get { return (ServiceTypeRow)this.GetParentRow(this.Table.ParentRelations["FK_Services_ServiceType_service_type_id"]); } }
            public long service_id { get { return this.IsNull("service_id") ? default(long) : (long)this["service_id"]; } set { this["service_id"] = value; } }
            public long service_type_id { get { return this.IsNull("service_type_id") ? default(long) : (long)this["service_type_id"]; } set { this["service_type_id"] = value; } }
            public string url { get { return this.IsNull("url") ? null : (string)this["url"]; } set { this["url"] = value; } }
            public bool usecategories { get { return this.IsNull("usecategories") ? default(bool) : (bool)this["usecategories"]; } set { this["usecategories"] = value; } }
            public long parent_id { get { return this.IsNull("parent_id") ? default(long) : (long)this["parent_id"]; } set { this["parent_id"] = value; } }
            public string actemail { get { return this.IsNull("actemail") ? null : (string)this["actemail"]; } set { this["actemail"] = value; } }
            public string actlink { get { return this.IsNull("actlink") ? null : (string)this["actlink"]; } set { this["actlink"] = value; } }
            public string passwordq { get { return this.IsNull("passwordq") ? null : (string)this["passwordq"]; } set { this["passwordq"] = value; } }
            public long usesocket { get { return this.IsNull("usesocket") ? default(long) : (long)this["usesocket"]; } set { this["usesocket"] = value; } }
            public string pr { get { return this.IsNull("pr") ? null : (string)this["pr"]; } set { this["pr"] = value; } }
            public long isplatform { get { return this.IsNull("isplatform") ? default(long) : (long)this["isplatform"]; } set { this["isplatform"] = value; } }
            public string sc_queries { get { return this.IsNull("sc_queries") ? null : (string)this["sc_queries"]; } set { this["sc_queries"] = value; } }
            public string sc_url { get { return this.IsNull("sc_url") ? null : (string)this["sc_url"]; } set { this["sc_url"] = value; } }
            public string sc_check { get { return this.IsNull("sc_check") ? null : (string)this["sc_check"]; } set { this["sc_check"] = value; } }
            public bool IsisplatformNull() { return this.IsNull("isplatform"); }
            public bool IsprNull() { return this.IsNull("pr"); }
            public bool IsusecategoriesNull() { return this.IsNull("usecategories"); }
            public bool IsactemailNull() { return this.IsNull("actemail"); }
            public bool IspasswordqNull() { return this.IsNull("passwordq"); }
            public bool IsactlinkNull() { return this.IsNull("actlink"); }
        }
        public partial class OperationTypesRow : global::System.Data.DataRow {
            internal OperationTypesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long operation_type_id { get { return this.IsNull("operation_type_id") ? default(long) : (long)this["operation_type_id"]; } set { this["operation_type_id"] = value; } }
            public string name { get { return this.IsNull("name") ? null : (string)this["name"]; } set { this["name"] = value; } }
        }
        public partial class OperationsRow : global::System.Data.DataRow {
            internal OperationsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long operation_id { get { return this.IsNull("operation_id") ? default(long) : (long)this["operation_id"]; } set { this["operation_id"] = value; } }
            public long operation_type_id { get { return this.IsNull("operation_type_id") ? default(long) : (long)this["operation_type_id"]; } set { this["operation_type_id"] = value; } }
            public long service_id { get { return this.IsNull("service_id") ? default(long) : (long)this["service_id"]; } set { this["service_id"] = value; } }
            public long operation_order { get { return this.IsNull("operation_order") ? default(long) : (long)this["operation_order"]; } set { this["operation_order"] = value; } }
            public string operation_param { get { return this.IsNull("operation_param") ? null : (string)this["operation_param"]; } set { this["operation_param"] = value; } }
            public string operation_name { get { return this.IsNull("operation_name") ? null : (string)this["operation_name"]; } set { this["operation_name"] = value; } }
            public string operation_param1 { get { return this.IsNull("operation_param1") ? null : (string)this["operation_param1"]; } set { this["operation_param1"] = value; } }
            public string operation_param2 { get { return this.IsNull("operation_param2") ? null : (string)this["operation_param2"]; } set { this["operation_param2"] = value; } }
            public string operation_param3 { get { return this.IsNull("operation_param3") ? null : (string)this["operation_param3"]; } set { this["operation_param3"] = value; } }
            public string operation_param4 { get { return this.IsNull("operation_param4") ? null : (string)this["operation_param4"]; } set { this["operation_param4"] = value; } }
            public bool obligatory { get { return this.IsNull("obligatory") ? default(bool) : (bool)this["obligatory"]; } set { this["obligatory"] = value; } }
            public bool active { get { return this.IsNull("active") ? default(bool) : (bool)this["active"]; } set { this["active"] = value; } }
            public bool Isoperation_nameNull() { return this.IsNull("operation_name"); }
            public bool Isoperation_param1Null() { return this.IsNull("operation_param1"); }
            public bool Isoperation_param2Null() { return this.IsNull("operation_param2"); }
            public bool Isoperation_param3Null() { return this.IsNull("operation_param3"); }
            public bool Isoperation_param4Null() { return this.IsNull("operation_param4"); }
            public bool Isoperation_paramNull() { return this.IsNull("operation_param"); }
        }
        public partial class CategoriesRow : global::System.Data.DataRow {
            internal CategoriesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long category_id { get { return this.IsNull("category_id") ? default(long) : (long)this["category_id"]; } set { this["category_id"] = value; } }
            public long service_id { get { return this.IsNull("service_id") ? default(long) : (long)this["service_id"]; } set { this["service_id"] = value; } }
            public string value { get { return this.IsNull("value") ? null : (string)this["value"]; } set { this["value"] = value; } }
        }
        public partial class CategoriesNewRow : global::System.Data.DataRow {
            internal CategoriesNewRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long service_id { get { return this.IsNull("service_id") ? default(long) : (long)this["service_id"]; } set { this["service_id"] = value; } }
            public string value { get { return this.IsNull("value") ? null : (string)this["value"]; } set { this["value"] = value; } }
        }
        public partial class ProfilesRow : FieldValuesRow {
            internal ProfilesRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long profile_id { get { return this.IsNull("profile_id") ? default(long) : (long)this["profile_id"]; } set { this["profile_id"] = value; } }
            public string profile_name { get { return this.IsNull("profile_name") ? null : (string)this["profile_name"]; } set { this["profile_name"] = value; } }
            public bool is_shared { get { return this.IsNull("is_shared") ? default(bool) : (bool)this["is_shared"]; } set { this["is_shared"] = value; } }
            public string mailbox_login { get { return this.IsNull("mailbox_login") ? null : (string)this["mailbox_login"]; } set { this["mailbox_login"] = value; } }
            public string mailbox_password { get { return this.IsNull("mailbox_password") ? null : (string)this["mailbox_password"]; } set { this["mailbox_password"] = value; } }
            public string mailbox_server { get { return this.IsNull("mailbox_server") ? null : (string)this["mailbox_server"]; } set { this["mailbox_server"] = value; } }
            public string mailbox_port { get { return this.IsNull("mailbox_port") ? null : (string)this["mailbox_port"]; } set { this["mailbox_port"] = value; } }
            public string mailbox_inbox { get { return this.IsNull("mailbox_inbox") ? null : (string)this["mailbox_inbox"]; } set { this["mailbox_inbox"] = value; } }
            public string mailbox_spam { get { return this.IsNull("mailbox_spam") ? null : (string)this["mailbox_spam"]; } set { this["mailbox_spam"] = value; } }
            public string login { get { return this.IsNull("login") ? null : (string)this["login"]; } set { this["login"] = value; } }
            public string email { get { return this.IsNull("email") ? null : (string)this["email"]; } set { this["email"] = value; } }
            public string password { get { return this.IsNull("password") ? null : (string)this["password"]; } set { this["password"] = value; } }
            public string sitepage { get { return this.IsNull("sitepage") ? null : (string)this["sitepage"]; } set { this["sitepage"] = value; } }
            public string firstname { get { return this.IsNull("firstname") ? null : (string)this["firstname"]; } set { this["firstname"] = value; } }
            public string lastname { get { return this.IsNull("lastname") ? null : (string)this["lastname"]; } set { this["lastname"] = value; } }
            public long project_id { get { return this.IsNull("project_id") ? default(long) : (long)this["project_id"]; } set { this["project_id"] = value; } }
            public string desctr { get { return this.IsNull("desctr") ? null : (string)this["desctr"]; } set { this["desctr"] = value; } }
            public bool Isfield_value45Null() { return this.IsNull("field_value45"); }
        }
        public partial class Profile_fieldsRow : FieldsLayoutRow {
            internal Profile_fieldsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
        }
        public partial class LoginDataRow : global::System.Data.DataRow {
            internal LoginDataRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
        }
        public partial class SubmitItemsFieldsRow : FieldsLayoutRow {
            internal SubmitItemsFieldsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long service_type { get { return this.IsNull("service_type") ? default(long) : (long)this["service_type"]; } set { this["service_type"] = value; } }
            public string description { get { return this.IsNull("description") ? null : (string)this["description"]; } set { this["description"] = value; } }
        }
        public partial class SubmitItemRow : FieldValuesRow {
            internal SubmitItemRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
            public long service_type { get { return this.IsNull("service_type") ? default(long) : (long)this["service_type"]; } set { this["service_type"] = value; } }
            public long project_id { get { return this.IsNull("project_id") ? default(long) : (long)this["project_id"]; } set { this["project_id"] = value; } }
        }
        public partial class ItemStatusRow : global::System.Data.DataRow {
            internal ItemStatusRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
        public partial class TaskItemStatusRow : global::System.Data.DataRow {
            internal TaskItemStatusRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
        public partial class LinkManagerRow : global::System.Data.DataRow {
            internal LinkManagerRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
            public string sitename { get { return this.IsNull("sitename") ? null : (string)this["sitename"]; } set { this["sitename"] = value; } }
            public string link { get { return this.IsNull("link") ? null : (string)this["link"]; } set { this["link"] = value; } }
            public string submititem { get { return this.IsNull("submititem") ? null : (string)this["submititem"]; } set { this["submititem"] = value; } }
            public string anchortext { get { return this.IsNull("anchortext") ? null : (string)this["anchortext"]; } set { this["anchortext"] = value; } }
            public global::System.DateTime dateadded { get { return this.IsNull("dateadded") ? default(global::System.DateTime) : (global::System.DateTime)this["dateadded"]; } set { this["dateadded"] = value; } }
            public bool active { get { return this.IsNull("active") ? default(bool) : (bool)this["active"]; } set { this["active"] = value; } }
            public long profile_id { get { return this.IsNull("profile_id") ? default(long) : (long)this["profile_id"]; } set { this["profile_id"] = value; } }
            public long link_type { get { return this.IsNull("link_type") ? default(long) : (long)this["link_type"]; } set { this["link_type"] = value; } }
            public long indexneeded { get { return this.IsNull("indexneeded") ? default(long) : (long)this["indexneeded"]; } set { this["indexneeded"] = value; } }
            public long link_stype { get { return this.IsNull("link_stype") ? default(long) : (long)this["link_stype"]; } set { this["link_stype"] = value; } }
            public long service_type_id { get { return this.IsNull("service_type_id") ? default(long) : (long)this["service_type_id"]; } set { this["service_type_id"] = value; } }
            public bool indexed { get { return this.IsNull("indexed") ? default(bool) : (bool)this["indexed"]; } set { this["indexed"] = value; } }
            public long task_id { get { return this.IsNull("task_id") ? default(long) : (long)this["task_id"]; } set { this["task_id"] = value; } }
            public bool IsindexedNull() { return this.IsNull("indexed"); }
            public bool Isservice_type_idNull() { return this.IsNull("service_type_id"); }
            public bool IssitenameNull() { return this.IsNull("sitename"); }
            public bool Istask_idNull() { return this.IsNull("task_id"); }
        }
        public partial class CampaingRow : global::System.Data.DataRow {
            internal CampaingRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long campaing_id { get { return this.IsNull("campaing_id") ? default(long) : (long)this["campaing_id"]; } set { this["campaing_id"] = value; } }
            public string name { get { return this.IsNull("name") ? null : (string)this["name"]; } set { this["name"] = value; } }
            public string url { get { return this.IsNull("url") ? null : (string)this["url"]; } set { this["url"] = value; } }
            public string keywords { get { return this.IsNull("keywords") ? null : (string)this["keywords"]; } set { this["keywords"] = value; } }
            public string anchor { get { return this.IsNull("anchor") ? null : (string)this["anchor"]; } set { this["anchor"] = value; } }
            public global::System.DateTime start_date { get { return this.IsNull("start_date") ? default(global::System.DateTime) : (global::System.DateTime)this["start_date"]; } set { this["start_date"] = value; } }
            public global::System.DateTime start_time { get { return this.IsNull("start_time") ? default(global::System.DateTime) : (global::System.DateTime)this["start_time"]; } set { this["start_time"] = value; } }
            public long spread { get { return this.IsNull("spread") ? default(long) : (long)this["spread"]; } set { this["spread"] = value; } }
            public byte[] diagram { get { return this.IsNull("diagram") ? null : (byte[])this["diagram"]; } set { this["diagram"] = value; } }
            public long project_id { get { return this.IsNull("project_id") ? default(long) : (long)this["project_id"]; } set { this["project_id"] = value; } }
            public string description { get { return this.IsNull("description") ? null : (string)this["description"]; } set { this["description"] = value; } }
            public long checklinks { get { return this.IsNull("checklinks") ? default(long) : (long)this["checklinks"]; } set { this["checklinks"] = value; } }
            public bool IschecklinksNull() { return this.IsNull("checklinks"); }
            public bool IsdiagramNull() { return this.IsNull("diagram"); }
        }
        public partial class SchedulerRow : global::System.Data.DataRow {
            internal SchedulerRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
            public string task_name { get { return this.IsNull("task_name") ? null : (string)this["task_name"]; } set { this["task_name"] = value; } }
            public global::System.DateTime start_date { get { return this.IsNull("start_date") ? default(global::System.DateTime) : (global::System.DateTime)this["start_date"]; } set { this["start_date"] = value; } }
            public global::System.DateTime start_time { get { return this.IsNull("start_time") ? default(global::System.DateTime) : (global::System.DateTime)this["start_time"]; } set { this["start_time"] = value; } }
            public long Mo { get { return this.IsNull("Mo") ? default(long) : (long)this["Mo"]; } set { this["Mo"] = value; } }
            public long Tu { get { return this.IsNull("Tu") ? default(long) : (long)this["Tu"]; } set { this["Tu"] = value; } }
            public long We { get { return this.IsNull("We") ? default(long) : (long)this["We"]; } set { this["We"] = value; } }
            public long Th { get { return this.IsNull("Th") ? default(long) : (long)this["Th"]; } set { this["Th"] = value; } }
            public long Fr { get { return this.IsNull("Fr") ? default(long) : (long)this["Fr"]; } set { this["Fr"] = value; } }
            public long Sa { get { return this.IsNull("Sa") ? default(long) : (long)this["Sa"]; } set { this["Sa"] = value; } }
            public long Su { get { return this.IsNull("Su") ? default(long) : (long)this["Su"]; } set { this["Su"] = value; } }
            public long quantity { get { return this.IsNull("quantity") ? default(long) : (long)this["quantity"]; } set { this["quantity"] = value; } }
            public string submit_items { get { return this.IsNull("submit_items") ? null : (string)this["submit_items"]; } set { this["submit_items"] = value; } }
            public long enabled { get { return this.IsNull("enabled") ? default(long) : (long)this["enabled"]; } set { this["enabled"] = value; } }
            public long service_type { get { return this.IsNull("service_type") ? default(long) : (long)this["service_type"]; } set { this["service_type"] = value; } }
            public long profile_id { get { return this.IsNull("profile_id") ? default(long) : (long)this["profile_id"]; } set { this["profile_id"] = value; } }
            public long item_id { get { return this.IsNull("item_id") ? default(long) : (long)this["item_id"]; } set { this["item_id"] = value; } }
            public long processor_mode { get { return this.IsNull("processor_mode") ? default(long) : (long)this["processor_mode"]; } set { this["processor_mode"] = value; } }
            public global::System.DateTime last_post { get { return this.IsNull("last_post") ? default(global::System.DateTime) : (global::System.DateTime)this["last_post"]; } set { this["last_post"] = value; } }
            public long project_id { get { return this.IsNull("project_id") ? default(long) : (long)this["project_id"]; } set { this["project_id"] = value; } }
            public long repeat { get { return this.IsNull("repeat") ? default(long) : (long)this["repeat"]; } set { this["repeat"] = value; } }
            public long parent_task_id { get { return this.IsNull("parent_task_id") ? default(long) : (long)this["parent_task_id"]; } set { this["parent_task_id"] = value; } }
            public long campaing_id { get { return this.IsNull("campaing_id") ? default(long) : (long)this["campaing_id"]; } set { this["campaing_id"] = value; } }
            public string anchor_text { get { return this.IsNull("anchor_text") ? null : (string)this["anchor_text"]; } set { this["anchor_text"] = value; } }
            public long chained { get { return this.IsNull("chained") ? default(long) : (long)this["chained"]; } set { this["chained"] = value; } }
            public bool Iscampaing_idNull() { return this.IsNull("campaing_id"); }
            public bool IschainedNull() { return this.IsNull("chained"); }
            public bool Isparent_task_idNull() { return this.IsNull("parent_task_id"); }
            public void Setcampaing_idNull() { this["campaing_id"] = global::System.Convert.DBNull; }
            public void Setparent_task_idNull() { this["parent_task_id"] = global::System.Convert.DBNull; }
        }
        public partial class TaskSubmittedLinksRow : global::System.Data.DataRow {
            internal TaskSubmittedLinksRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
            public long task_id { get { return this.IsNull("task_id") ? default(long) : (long)this["task_id"]; } set { this["task_id"] = value; } }
            public string url { get { return this.IsNull("url") ? null : (string)this["url"]; } set { this["url"] = value; } }
            public long linktype { get { return this.IsNull("linktype") ? default(long) : (long)this["linktype"]; } set { this["linktype"] = value; } }
        }
        public partial class FieldsLinkFormatRow : global::System.Data.DataRow {
            internal FieldsLinkFormatRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long id { get { return this.IsNull("id") ? default(long) : (long)this["id"]; } set { this["id"] = value; } }
            public string field_name { get { return this.IsNull("field_name") ? null : (string)this["field_name"]; } set { this["field_name"] = value; } }
            public string link_format { get { return this.IsNull("link_format") ? null : (string)this["link_format"]; } set { this["link_format"] = value; } }
            public string field_type { get { return this.IsNull("field_type") ? null : (string)this["field_type"]; } set { this["field_type"] = value; } }
        }
        public partial class dbGridRow : ServiceGridRow {
            internal dbGridRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
        public partial class dbGrid1Row : ServiceGridRow {
            internal dbGrid1Row(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
        public partial class SubmitStatusRow : ServiceGridRow {
            internal SubmitStatusRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public string isplatform { get { return this.IsNull("isplatform") ? null : (string)this["isplatform"]; } set { this["isplatform"] = value; } }
        }
        public partial class TaskSubmitStatusRow : ServiceGridRow {
            internal TaskSubmitStatusRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
            public long profile_id { get { return this.IsNull("profile_id") ? default(long) : (long)this["profile_id"]; } set { this["profile_id"] = value; } }
            public global::System.DateTime dateadded { get { return this.IsNull("dateadded") ? default(global::System.DateTime) : (global::System.DateTime)this["dateadded"]; } set { this["dateadded"] = value; } }
        }
        public partial class TaskSubmitStatusSmallRow : global::System.Data.DataRow {
            internal TaskSubmitStatusSmallRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
        public partial class CategoriesServiceTypeRow : global::System.Data.DataRow {
            internal CategoriesServiceTypeRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
    }
}
