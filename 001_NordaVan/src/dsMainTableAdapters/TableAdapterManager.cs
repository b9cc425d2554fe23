/*
 * Saves a whole dsMain in two passes over the tables whose adapter property is set. The first pass
 * writes every deleted row, walking the tables from last to first. The second writes every added
 * or modified row, walking them from first to last. The order in which UpdateAll lists the tables
 * therefore stands for parent before child: child rows are deleted before their parents, and
 * parents are inserted before their children. Each table's rows go to its adapter's Update in one
 * call, and the counts of affected rows are summed.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace NordaVan.dsMainTableAdapters {
    /// <summary>
    /// Holds one adapter for each table that DataManager saves, and writes every added, changed
    /// and deleted row of the data set back through them: deletes children first, then inserts
    /// and updates parents first. Tables whose adapter is not set are left alone.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        /// <summary>
        /// Each adapter is optional: a null one drops its table from both passes, and its pending
        /// changes stay in the data set.
        /// </summary>
        public ProjectsTableAdapter ProjectsTableAdapter { get; set; }
        public ServiceTypeTableAdapter ServiceTypeTableAdapter { get; set; }
        public OperationTypesTableAdapter OperationTypesTableAdapter { get; set; }
        public ServicesTableAdapter ServicesTableAdapter { get; set; }
        public OperationsTableAdapter OperationsTableAdapter { get; set; }
        public CategoriesTableAdapter CategoriesTableAdapter { get; set; }
        public CategoriesNewTableAdapter CategoriesNewTableAdapter { get; set; }
        public ProfilesTableAdapter ProfilesTableAdapter { get; set; }
        public Profile_fieldsTableAdapter Profile_fieldsTableAdapter { get; set; }
        public LoginDataTableAdapter LoginDataTableAdapter { get; set; }
        public SubmitItemsFieldsTableAdapter SubmitItemsFieldsTableAdapter { get; set; }
        public SubmitItemTableAdapter SubmitItemTableAdapter { get; set; }
        public ItemStatusTableAdapter ItemStatusTableAdapter { get; set; }
        public TaskItemStatusTableAdapter TaskItemStatusTableAdapter { get; set; }
        public CampaingTableAdapter CampaingTableAdapter { get; set; }
        public SchedulerTableAdapter SchedulerTableAdapter { get; set; }
        public LinkManagerTableAdapter LinkManagerTableAdapter { get; set; }
        public TaskSubmittedLinksTableAdapter TaskSubmittedLinksTableAdapter { get; set; }
        public FieldsLinkFormatTableAdapter FieldsLinkFormatTableAdapter { get; set; }
        internal global::System.Data.SQLite.SQLiteConnection Connection { get; set; }
        public virtual int UpdateAll(dsMain dataSet) {
            // Pairs each table with the Update of its adapter, and the position in this list fixes
            // the save order of both passes.
            List<KeyValuePair<DataTable, Func<DataRow[], int>>> steps = new List<KeyValuePair<DataTable, Func<DataRow[], int>>>();
            // Projects is listed first, so it is deleted last and written first. For example,
            // Scheduler rows are deleted before Projects rows and written after them.
            if (this.ProjectsTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Projects, this.ProjectsTableAdapter.Update));
            if (this.ServiceTypeTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.ServiceType, this.ServiceTypeTableAdapter.Update));
            if (this.OperationTypesTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.OperationTypes, this.OperationTypesTableAdapter.Update));
            if (this.ServicesTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Services, this.ServicesTableAdapter.Update));
            if (this.OperationsTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Operations, this.OperationsTableAdapter.Update));
            if (this.CategoriesTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Categories, this.CategoriesTableAdapter.Update));
            if (this.CategoriesNewTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.CategoriesNew, this.CategoriesNewTableAdapter.Update));
            if (this.ProfilesTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Profiles, this.ProfilesTableAdapter.Update));
            if (this.Profile_fieldsTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Profile_fields, this.Profile_fieldsTableAdapter.Update));
            if (this.LoginDataTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.LoginData, this.LoginDataTableAdapter.Update));
            if (this.SubmitItemsFieldsTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.SubmitItemsFields, this.SubmitItemsFieldsTableAdapter.Update));
            if (this.SubmitItemTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.SubmitItem, this.SubmitItemTableAdapter.Update));
            if (this.ItemStatusTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.ItemStatus, this.ItemStatusTableAdapter.Update));
            if (this.TaskItemStatusTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.TaskItemStatus, this.TaskItemStatusTableAdapter.Update));
            if (this.CampaingTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Campaing, this.CampaingTableAdapter.Update));
            if (this.SchedulerTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.Scheduler, this.SchedulerTableAdapter.Update));
            if (this.LinkManagerTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.LinkManager, this.LinkManagerTableAdapter.Update));
            if (this.TaskSubmittedLinksTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.TaskSubmittedLinks, this.TaskSubmittedLinksTableAdapter.Update));
            if (this.FieldsLinkFormatTableAdapter != null) steps.Add(new KeyValuePair<DataTable, Func<DataRow[], int>>(dataSet.FieldsLinkFormat, this.FieldsLinkFormatTableAdapter.Update));
            // Sums the rows affected, as reported by each Update call, across both passes.
            int result = 0;
            // Walking backwards removes children before the parents they point to.
            for (int i = steps.Count - 1; i >= 0; i--) {
                // Deleted rows show up only with DataViewRowState.Deleted, because the default
                // filter of Select skips them.
                DataRow[] deleted = steps[i].Key.Select(null, null, DataViewRowState.Deleted);
                // Empty selections are skipped, so an adapter is only called when it has rows to
                // write.
                if (deleted.Length > 0) result += steps[i].Value(deleted);
            }
            // Forward order writes parent rows before the rows of the tables listed after them.
            foreach (KeyValuePair<DataTable, Func<DataRow[], int>> step in steps) {
                // Added picks up new rows and ModifiedCurrent the current values of edited rows,
                // so unchanged rows are not sent.
                DataRow[] changed = step.Key.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent);
                // An exception from any Update leaves UpdateAll at once; the steps already run
                // stay written, and nothing here rolls them back.
                if (changed.Length > 0) result += step.Value(changed);
            }
            // The total counts rows across both passes, so a table saved with one deletion and two
            // edits adds 3.
            return result;
        }
    }
}
