/*
 * Keeps the operations, categories and service lookups of an in-memory typed dataset (dsdata) in
 * step with a SQLite database reached through a shared connection. The Add methods first add a
 * dataset row, then insert the same values with SQL, read back the new rowid and call
 * AcceptChanges, so the row leaves the Added state with its real key. Edits and deletes only
 * change dataset rows. The grid and status methods fill typed tables through table adapters and
 * append the parent name to child service names. The remaining methods turn category text and
 * service rows into tables, lists and hashtables keyed by URL, host or activation address.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using mshtml;

namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// The dataset row is added first and gets a temporary key. The INSERT then assigns the
        /// real rowid, which replaces that key. AcceptChanges marks the row Unchanged, so a later
        /// dataset update does not insert it a second time. The connection is opened only if closed
        /// and is left open afterwards.
        /// </summary>
        public dsMain.OperationTypesRow AddOperationTypes(OperationType o)
        {
            dsMain.OperationTypesRow row = dsdata.OperationTypes.AddOperationTypesRow(o.name);
            SQLiteCommand command = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            // The command holds two statements. ExecuteScalar returns the first column of the
            // first result row it reads, which here is the id from the SELECT after the INSERT.
            command.CommandText = "INSERT INTO [OperationTypes] ([name]) VALUES (@name);SELECT last_insert_rowid() AS [ID]";
            System.Data.Common.DbParameter name = command.CreateParameter();
            command.Parameters.Add(name);
            name.ParameterName = "name";
            name.Value = o.name;
            // If SQLite assigns rowid 17, newID is "17" and Convert.ToInt64 gives 17L, which
            // becomes the row key.
            string newID = command.ExecuteScalar().ToString();
            row.operation_type_id = System.Convert.ToInt64(newID);
            row.AcceptChanges();  
            return row;
        }

        /// <summary>
        /// The id must exist in the dataset. For a missing id FindByoperation_type_id gives null,
        /// and reading row.operation_type_id then throws NullReferenceException.
        /// </summary>
        public OperationType GetOperationType(int id)
        {
            dsMain.OperationTypesRow row = dsdata.OperationTypes.FindByoperation_type_id(id);
            OperationType op = new OperationType() { id = row.operation_type_id, name = row.name };
            return op;
        }

        /// <summary>
        /// Only the dataset row is changed: Delete marks it Deleted, or removes it outright if it
        /// was still Added. The result is true whether or not the id was found.
        /// </summary>
        public bool DeleteOperationType(int id)
        {
            dsMain.OperationTypesRow row = dsdata.OperationTypes.FindByoperation_type_id(id);
            if (row != null) row.Delete();
            return true;
        }

        /// <summary>
        /// The row is found by o.id, so assigning operation_type_id writes back the same value.
        /// When no row matches, nothing changes and no error is raised.
        /// </summary>
        public void EditOperationType(OperationType o)
        {
            dsMain.OperationTypesRow row = dsdata.OperationTypes.FindByoperation_type_id(o.id);
            if (row != null)
            {
                row.operation_type_id = o.id;
                row.name = o.name;
            }
        }

        /// <summary>
        /// Both parent rows must already be in the dataset. If either is missing, the method
        /// returns null, and neither the dataset nor the database is touched. Passing the parent
        /// rows to AddOperationsRow sets the foreign keys from them. The SQL insert and the rowid
        /// readback then work as in AddOperationTypes.
        /// </summary>
        public dsMain.OperationsRow AddOperations(Operation o)
        {
            dsMain.OperationTypesRow ortype = dsdata.OperationTypes.FindByoperation_type_id(o.operation_type_id);
            dsMain.ServicesRow serv = dsdata.Services.FindByservice_id(o.service_id);
            if (ortype != null && serv != null)
            {
                // The typed method takes operation_param before operation_name. The SQL uses named
                // parameters, so the order in which the parameters are created below does not
                // affect which column gets which value.
                dsMain.OperationsRow row = dsdata.Operations.AddOperationsRow(ortype, serv, o.operation_order, o.operation_param, o.operation_name, o.operation_param1, o.operation_param2, o.operation_param3, o.operation_param4,o.Obligatory,o.Active);
                var command = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                command.CommandText = "INSERT INTO [Operations] ([operation_type_id], [service_id], [operation_order], [operation_param], [operation_name], [operation_param1], [operation_param2], [operation_param3], [operation_param4],[obligatory],[active]) VALUES (@operation_type_id, @service_id, @operation_order, @operation_param, @operation_name, @operation_param1, @operation_param2, @operation_param3, @operation_param4,@obligatory,@active);SELECT last_insert_rowid() AS [ID]";
                System.Data.Common.DbParameter operation_type_id = command.CreateParameter();
                command.Parameters.Add(operation_type_id);
                operation_type_id.ParameterName = "operation_type_id";
                operation_type_id.Value = o.operation_type_id;
                System.Data.Common.DbParameter service_id = command.CreateParameter();
                command.Parameters.Add(service_id);
                service_id.ParameterName = "service_id";
                service_id.Value = o.service_id;
                System.Data.Common.DbParameter operation_order = command.CreateParameter();
                command.Parameters.Add(operation_order);
                operation_order.ParameterName = "operation_order";
                operation_order.Value = o.operation_order;
                System.Data.Common.DbParameter operation_name = command.CreateParameter();
                command.Parameters.Add(operation_name);
                operation_name.ParameterName = "operation_name";
                operation_name.Value = o.operation_name;
                System.Data.Common.DbParameter operation_param = command.CreateParameter();
                command.Parameters.Add(operation_param);
                operation_param.ParameterName = "operation_param";
                operation_param.Value = o.operation_param;
                System.Data.Common.DbParameter operation_param1 = command.CreateParameter();
                command.Parameters.Add(operation_param1);
                operation_param1.ParameterName = "operation_param1";
                operation_param1.Value = o.operation_param1;
                System.Data.Common.DbParameter operation_param2 = command.CreateParameter();
                command.Parameters.Add(operation_param2);
                operation_param2.ParameterName = "operation_param2";
                operation_param2.Value = o.operation_param2;
                System.Data.Common.DbParameter operation_param3 = command.CreateParameter();
                command.Parameters.Add(operation_param3);
                operation_param3.ParameterName = "operation_param3";
                operation_param3.Value = o.operation_param3;
                System.Data.Common.DbParameter operation_param4 = command.CreateParameter();
                command.Parameters.Add(operation_param4);
                operation_param4.ParameterName = "operation_param4";
                operation_param4.Value = o.operation_param4;

                System.Data.Common.DbParameter obligatory = command.CreateParameter();
                command.Parameters.Add(obligatory);
                obligatory.ParameterName = "obligatory";
                obligatory.Value = o.Obligatory;

                System.Data.Common.DbParameter active = command.CreateParameter();
                command.Parameters.Add(active);
                active.ParameterName = "active";
                active.Value = o.Active;
                
                // The rowid from the trailing SELECT replaces the key the table generated, and
                // AcceptChanges keeps the row from being inserted again.
                string newID = command.ExecuteScalar().ToString();
                row.operation_id = System.Convert.ToInt64(newID);
                row.AcceptChanges();  
                return row;
            }
            // Callers must check for null, which stands for a missing operation type or service.
            return null;
        }

        /// <summary>
        /// Does the same parent lookup and dataset insert as AddOperations but runs no SQL. The row
        /// stays in the Added state with the table-generated key, and nothing in this method writes
        /// it to the database.
        /// </summary>
        public dsMain.OperationsRow AddOperationsExt(Operation o)
        {
            dsMain.OperationTypesRow ortype = dsdata.OperationTypes.FindByoperation_type_id(o.operation_type_id);
            dsMain.ServicesRow serv = dsdata.Services.FindByservice_id(o.service_id);
            if (ortype != null && serv != null)
            {
                dsMain.OperationsRow row = dsdata.Operations.AddOperationsRow(ortype, serv, o.operation_order, o.operation_param, o.operation_name, o.operation_param1, o.operation_param2, o.operation_param3, o.operation_param4,o.Obligatory,o.Active);
                return row;
            }
            return null;
        }

        /// <summary>
        /// A missing id makes row null, and the object initializer then throws. Unlike
        /// GetServiceOperations, this method does not check for nulls. In a typed dataset, reading
        /// a DBNull column through its property throws StrongTypingException, so every mapped
        /// column must hold a value.
        /// </summary>
        public Operation GetOperation(int id)
        {
            dsMain.OperationsRow row = dsdata.Operations.FindByoperation_id(id);
            Operation op = new Operation() 
            {
                id = row.operation_id,
                operation_type_id = row.operation_type_id,
                operation_order = row.operation_order,
                operation_param = row.operation_param,
                operation_param1 = row.operation_param1,
                operation_param2 = row.operation_param2,
                operation_param3 = row.operation_param3,
                operation_param4 = row.operation_param4,
                operation_name = row.operation_name,
                service_id = row.service_id,
                Obligatory=row.obligatory,
                Active=row.active
            };
            return op;
        }

        /// <summary>
        /// Uses the same dataset-only delete as DeleteOperationType and also always returns true.
        /// </summary>
        public bool DeleteOperation(long id)
        {
            dsMain.OperationsRow row = dsdata.Operations.FindByoperation_id(id);
            if (row != null) row.Delete();
            return true;
        }

        /// <summary>
        /// Removes this service's operations from the dataset only and always returns true. It also
        /// returns true when the service has no operations.
        /// </summary>
        public bool DeleteServiceOperations(long service_id)
        {
            // A list, as deleting an added row takes it out of the table; deleted rows are passed over.
            var query = (from n in dsdata.Operations where n.RowState != DataRowState.Deleted && n.service_id==service_id select n).ToList();
            // Each row is deleted again by id through DeleteOperation, which looks it up and marks
            // it deleted.
            foreach (var row in query)
            {
                DeleteOperation(row.operation_id);
            }
            return true;
        }

        /// <summary>
        /// Unlike the operation deletes, this runs SQL against the categoriesnew table straight
        /// away. The CategoriesNew dataset table is not touched, so any row already loaded there
        /// stays until it is refilled or cleared. If no rows match, the command simply affects zero
        /// rows.
        /// </summary>
        public bool DeleteServiceCategories(long service_id)
        {
            var command = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed) connection.Open();
            command.CommandText = "delete from categoriesnew where service_id=@service_id";
            System.Data.Common.DbParameter serviceIdParam = command.CreateParameter();
            command.Parameters.Add(serviceIdParam);
            serviceIdParam.ParameterName = "service_id";
            serviceIdParam.Value = service_id;
            command.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Copies every field of o onto the dataset row found by o.id. If no row exists, the fields
        /// are skipped.
        /// </summary>
        public void EditOperation(Operation o)
        {
            dsMain.OperationsRow row = dsdata.Operations.FindByoperation_id(o.id);
            if (row != null)
            {
                row.operation_type_id = o.operation_type_id;
                row.operation_order = o.operation_order;
                row.operation_param = o.operation_param;
                row.operation_param1 = o.operation_param1;
                row.operation_param2 = o.operation_param2;
                row.operation_param3 = o.operation_param3;
                row.operation_param4 = o.operation_param4;
                row.operation_name = o.operation_name;
                row.service_id = o.service_id;
                row.obligatory = o.Obligatory;
                row.active = o.Active;
            }
            // This call runs whether or not the row was found. It tests the new name from o, not
            // the name the row had before the edit, and the match is exact and case-sensitive.
            if (o.operation_name == "Execute Code") CodeCompiler.RemoveOperation(o.id);
           
        }
        /// <summary>
        /// A child service (parent_id &gt; 0) shares its parent's operations. For example, service
        /// 12 with parent 5 returns service 5's operations of the given type, sorted by
        /// operation_order, and each one reports service_id 12. An unknown service gives an empty
        /// list. Columns that are null are left at the Operation defaults.
        /// </summary>
        public ArrayList GetServiceOperations(long service_id, long operation_type_id)
        {
            // The requested id is kept because service_id may be replaced by the parent id below,
            // while the results must still report the caller's service.
            long initial_service_id = service_id;
            Service s = GetService(service_id);
            ArrayList list = new ArrayList();
            if (s == null) return list;
            if (s.parent_id > 0) service_id = s.parent_id;
            // Deleted rows are filtered out because reading fields of a Deleted DataRow throws
            // DeletedRowInaccessibleException. The query only runs when the foreach below
            // enumerates it.
            var query = from results in dsdata.Operations
                        where results.RowState != DataRowState.Deleted && results.service_id == service_id && results.operation_type_id == operation_type_id
                        orderby results.operation_order
                        select results;
            foreach (dsMain.OperationsRow row in query)
            {
                Operation op = new Operation()
                {
                    id = row.operation_id,
                    operation_type_id = row.operation_type_id,
                    operation_order = row.operation_order,
                };
                 // Each Is...Null check avoids the StrongTypingException that the typed getter
                 // throws on DBNull.
                 if (!row.Isoperation_paramNull())
                    op.operation_param = row.operation_param;
                if (!row.Isoperation_param1Null())
                    op.operation_param1 = row.operation_param1;
                if (!row.Isoperation_param2Null())
                    op.operation_param2 = row.operation_param2;
                if (!row.Isoperation_param3Null())
                    op.operation_param3 = row.operation_param3;
                if (!row.Isoperation_param4Null())
                    op.operation_param4 = row.operation_param4;
                if (!row.Isoperation_nameNull())
                    op.operation_name = row.operation_name;
                op.service_id = initial_service_id;
                op.Active = row.active;
                op.Obligatory = row.obligatory;
                list.Add(op);
            }
            return list; 
        }

        /// <summary>
        /// Each call fills a new table, and calls that share SubmitStatusDataTablelock run one at a
        /// time. For rows where isplatform is not the string "1" and a parent exists, a name "Foo"
        /// with parent "Bar" becomes "Foo (Bar)".
        /// </summary>
        public dsMain.SubmitStatusDataTable GetSubmitStatusTableDatatable(long profile_id, long service_type_id, long submit_item_id)
        {
            
            lock (SubmitStatusDataTablelock)
            {
                dsMain.SubmitStatusDataTable dt = new dsMain.SubmitStatusDataTable();
                submitStatusTableAdapter.Fill(dt, service_type_id, submit_item_id,profile_id);
                foreach (dsMain.SubmitStatusRow row in dt)
                {
                    if (row.isplatform != "1" && row.parent_id > 0)
                    {
                        row.service_name += " (" + row.parent_name + ")";
                    }
                }
                return dt;
            }
        }

        /// <summary>
        /// Fill runs on a BackgroundWorker thread while the calling thread sleeps in 100 ms steps
        /// and pumps Windows messages with Application.DoEvents. The method still returns only
        /// after the fill completes. When it is called from the UI thread, RunWorkerCompleted is
        /// posted through that thread's message queue, and DoEvents is what lets it run and set
        /// finished.
        /// </summary>
        public dsMain.TaskSubmitStatusDataTable GetTaskSubmitStatusTableDatatable(long service_type_id, long submit_item_id,long task_id)
        {
            lock (locker)
            {
                dsMain.TaskSubmitStatusDataTable dt = new dsMain.TaskSubmitStatusDataTable();   
                bool finished = false;
                using (System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker())
                {
                    bw.DoWork += (sender, e) =>
                    {
                        TaskSubmitStatus.Fill(dt, submit_item_id,service_type_id,task_id);
                    };
                    bw.RunWorkerCompleted += (sender, e) =>
                    {
                        finished = true;
                    };
                    bw.RunWorkerAsync();
                    // Without DoEvents, a completion posted to this same thread would never be
                    // handled, and the loop would not end.
                    do
                    {
                        System.Threading.Thread.Sleep(100);
                        Application.DoEvents();
                    } while (!finished);
                }
                
                return dt;
            }
        }

        /// <summary>
        /// Only acts when Globals.trial is set. It keeps removing the row at index 10 until 10 rows
        /// remain, so 25 rows become rows 0–9. With 10 rows or fewer, or with the flag unset,
        /// nothing is removed.
        /// </summary>
        public static void HideRow(DataTable dt)
        {
            if (Globals.trial)
            {
                while (dt.Rows.Count > 10) dt.Rows.RemoveAt(10);
            }
        }

        /// <summary>
        /// Builds a detached four-column table of the platform services (isplatform equal to 1L) of
        /// one service type, ordered by type name. The service_name column is filled with the
        /// service url, and ch always starts false. Two specific type names are shown under
        /// replacement labels, and every other type shows its own name.
        /// </summary>
        public DataTable GetPlatformsDataTable(long service_type_id)
        {

            DataTable result = new DataTable();
            result.Columns.AddRange(new DataColumn[] { new DataColumn("service_id", typeof(long)), new DataColumn("ch", typeof(bool)), new DataColumn("service_name", typeof(string)),new DataColumn("service_type", typeof(string)) });

            // The label is read through the ServiceTypeRow relation rather than through k. Given
            // the join on service_type_id, both refer to the same type row.
            var query = from n in dsdata.Services
                        join k in dsdata.ServiceType on n.service_type_id equals k.service_type_id
                        where !n.IsisplatformNull() && n.isplatform.Equals(1L) && k.service_type_id==service_type_id
                        orderby k.name
                        select new { n, k };
            foreach (var row in query)
            {
                DataRow r = result.Rows.Add();
                r[0] = row.n.service_id;
                r[1] = false;
                r[2] = row.n.url;
                if (row.n.ServiceTypeRow.name == "Expression Engine")
                    r[3] = "Profile Links";
                else if (row.n.ServiceTypeRow.name == "ELGG Blogs")
                    r[3] = "Blog Platforms";
                else
                    r[3] = row.n.ServiceTypeRow.name;
            }
            return result;
        }

        /// <summary>
        /// Works the same as the overload above but covers platform services of every type.
        /// </summary>
        public DataTable GetPlatformsDataTable()
        {

            DataTable result = new DataTable();
            result.Columns.AddRange(new DataColumn[] { new DataColumn("service_id", typeof(long)), new DataColumn("ch", typeof(bool)), new DataColumn("service_name", typeof(string)), new DataColumn("service_type", typeof(string)) });

            var query = from n in dsdata.Services
                        join k in dsdata.ServiceType on n.service_type_id equals k.service_type_id
                        where !n.IsisplatformNull() && n.isplatform.Equals(1L)
                        orderby k.name
                        select new { n, k };
            foreach (var row in query)
            {
                DataRow r = result.Rows.Add();
                r[0] = row.n.service_id;
                r[1] = false;
                r[2] = row.n.url;
                if (row.n.ServiceTypeRow.name == "Expression Engine")
                    r[3] = "Profile Links";
                else if (row.n.ServiceTypeRow.name == "ELGG Blogs")
                    r[3] = "Blog Platforms";
                else
                    r[3] = row.n.ServiceTypeRow.name;
            }
            return result;
        }

        /// <summary>
        /// Fills the shared dsdata.dbGrid table with Fill1 and returns that same instance. Any
        /// caller holding it sees the next refill from this method or from GetMainFormDatatable.
        /// Child rows get " (parent name)" appended to service_name.
        /// </summary>
        public DataTable GetMainFormDatatableFull(long profile_id, long service_type_id, long submit_item_id)
        {
            gridTableAdapter.Fill1(dsdata.dbGrid, service_type_id, submit_item_id, profile_id);
            foreach (dsMain.dbGridRow row in dsdata.dbGrid)
            {
                if (row.parent_id > 0)
                {
                    row.service_name += " (" + row.parent_name + ")";
                }
            }
            return dsdata.dbGrid;
        }

        /// <summary>
        /// Does the same as GetMainFormDatatableFull but uses the adapter's Fill query on the same
        /// shared dbGrid table.
        /// </summary>
        public DataTable GetMainFormDatatable(long profile_id, long service_type_id, long submit_item_id)
        {
            gridTableAdapter.Fill(dsdata.dbGrid, service_type_id, submit_item_id, profile_id);

            foreach (dsMain.dbGridRow row in dsdata.dbGrid)
            {
                if (row.parent_id > 0)
                {
                    row.service_name += " (" + row.parent_name + ")";
                }
            }
            return dsdata.dbGrid;
        }


        /// <summary>
        /// Uses a second adapter and the separate shared table dbGrid1, so scheduler data does not
        /// overwrite the main grid.
        /// </summary>
        public DataTable GetSchedulerFormDatatable(long profile_id, long service_type_id, long submit_item_id)
        {

           gridTableAdapter1.Fill(dsdata.dbGrid1, service_type_id, submit_item_id,profile_id);

           foreach (dsMain.dbGrid1Row row in dsdata.dbGrid1)
            {
                if (row.parent_id > 0)
                {
                    row.service_name += " (" + row.parent_name + ")";
                }
            }
            return dsdata.dbGrid1;
        }

        /// <summary>
        /// Joins the option texts with CRLF into a single string, passes it to AddCategories and
        /// then calls Save. For example, options A, B and C give "A\r\nB\r\nC", and an empty select
        /// gives "".
        /// </summary>
        public void PopulateCategories(HTMLSelectElement sl, long service_id)
        {
            string catList = "";
            foreach (HTMLOptionElement el in sl)
            {
                // The first-item test checks for an empty string, so an empty first text
                // suppresses the next separator: texts "" and "B" give "B".
                if (catList == "") catList = el.text;
                else catList = catList + "\r\n" + el.text;
            }
            AddCategories(service_id, catList);
            Save();
        }

        /// <summary>
        /// Joins the list the same way as the HTML overload. Each element is cast to string, so a
        /// non-string element throws InvalidCastException.
        /// </summary>
        public void PopulateCategories(ArrayList sl, long service_id)
        {
            string catList = ""; 
            foreach (string s in sl)
            {
                if (catList == "") catList = s;
                else catList = catList + "\r\n" + s;
            }
            AddCategories(service_id, catList);
            Save();
        }

        /// <summary>
        /// Builds the same joined string but skips Save, so the caller must save the changes.
        /// </summary>
        public void PopulateCategoriesFast(ArrayList sl, long service_id)
        {
            string catList = "";
            foreach (string s in sl)
            {
                if (catList == "") catList = s;
                else catList = catList + "\r\n" + s;
            }
            AddCategories(service_id, catList);
        }

        /// <summary>
        /// Loads this service's rows into the shared CategoriesNew table and then looks one up by
        /// service_id, which is that table's key, so each service has at most one row. The method
        /// returns that row's whole value text, or null when there is none. It does not clear the
        /// table afterwards.
        /// </summary>
        public string GetCategoriesList(long service_id)
        {
            adapter_manager.CategoriesNewTableAdapter.FillByServiceID(dsdata.CategoriesNew,service_id);
            dsMain.CategoriesNewRow row = dsdata.CategoriesNew.FindByservice_id(service_id);
            if (row!=null)
            {
                return row.value;
            }
            return null;
        }

        /// <summary>
        /// Splits the stored text on CRLF, drops empty entries and numbers the parts from 0. For
        /// example, "A\r\n\r\nB" gives (0, A) and (1, B). The shared table is cleared only on this
        /// path; when no row is found, the empty result comes back without clearing.
        /// </summary>
        public DataTable GetCategoriesListDataTable(long service_id)
        {
            DataTable result = new DataTable();
            result.Columns.AddRange(new DataColumn[] { new DataColumn("category_id", typeof(int)), new DataColumn("category_name", typeof(string)) });
            
            adapter_manager.CategoriesNewTableAdapter.FillByServiceID(dsdata.CategoriesNew, service_id);
            dsMain.CategoriesNewRow row = dsdata.CategoriesNew.FindByservice_id(service_id);
            if (row == null) return result;

            string[] categories = row.value.Split(new string[] { "\r\n" },StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            foreach (var category in categories)
            { 
                DataRow r = result.Rows.Add();
                r[0] = i;
                r[1] = category;
                i++;
            }

            dsdata.CategoriesNew.Clear();
            
            return result;
        }

        public Hashtable GetServicesHashtable(long service_type_id)
        {
            Hashtable h = new Hashtable();
            foreach (dsMain.ServicesRow row in dsdata.Services)
            {
                if (row.service_type_id == service_type_id)
                {
                    if (!h.ContainsKey(row.url.Replace("http://", "").Replace("www.", ""))) h.Add(row.url.Replace("http://", "").Replace("www.", ""), row.url.Replace("http://", "").Replace("www.", ""));
                }
            }
            return h;
        }

        /// <summary>
        /// Maps each service id, as a string, to its service type id as a string. ToList takes a
        /// snapshot of the rows before the loop.
        /// </summary>
        public Hashtable GetServicesHashtable()
        {
            Hashtable h = new Hashtable();
            var query1 = dsdata.Services.ToList<dsMain.ServicesRow>();
            foreach (dsMain.ServicesRow row in query1)
            {
                if (!h.ContainsKey(row.service_id.ToString()))
                    h.Add(row.service_id.ToString(), row.service_type_id.ToString());
            }
            return h;
        }

        /// <summary>
        /// Builds a lookup from activation key to Service. A service whose actemail is the marker
        /// "#domain#" is keyed by the host of its url, and only when it has a parent. Any other
        /// value is split on '|' and each part is lowercased as a separate key. When keys collide,
        /// the first service added keeps the entry.
        /// </summary>
        public Hashtable GetServicesForActivation()
        {
            System.Collections.Hashtable result = new System.Collections.Hashtable();
            var query = from n in dsdata.Services where (n.actemail != null) select n;
            foreach (dsMain.ServicesRow service_row in query)
            {
                Service service = GetService(service_row.service_id);
                if (service.actemail == "#domain#")
                {
                    if (service.parent_id > 0)
                    {
                        string url = service.url;
                        if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                            url = "http://" + service.url;
                        System.Uri uri = null;
                        // TryCreate leaves uri null when parsing fails, and the check below skips
                        // such services.
                        System.Uri.TryCreate(url, UriKind.Absolute, out uri);
                        if (uri!=null && uri.Host!=null)
                        {
                            string host = uri.Host;
                            if (host.StartsWith("www."))
                                host = host.Remove(0, 4);
                            if (!result.ContainsKey(host))
                                result.Add(host, service);
                        }
                    }
                }
                else
                {
                    // For example, "One|Two" adds the keys "one" and "two", both pointing to the
                    // same Service.
                    foreach (string s in service.actemail.Split("|".ToCharArray()))
                    {
                        string k = s.ToLower();
                        if (!result.ContainsKey(k))
                            result.Add(k, service);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps only the "#domain#" branch of GetServicesForActivation, so services with any other
        /// actemail value are left out.
        /// </summary>
        public Hashtable GetServicesForDomainActivation()
        {
            Hashtable result = new Hashtable();
            var query = from n in dsdata.Services where (n.actemail != null) select n;
            foreach (dsMain.ServicesRow service_row in query)
            {
                Service service = GetService(service_row.service_id);
                if (service.actemail == "#domain#")
                {
                    if (service.parent_id > 0)
                    {
                        string url = service.url;
                        if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                            url = "http://" + service.url;
                        System.Uri uri = null;
                        System.Uri.TryCreate(url, UriKind.Absolute, out uri);
                        if (uri != null && uri.Host != null)
                        {
                            string host = uri.Host;
                            if (host.StartsWith("www."))
                                host = host.Remove(0, 4);
                            if (!result.ContainsKey(host))
                                result.Add(host, service);
                        }
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Builds one Category per row that the shared CategoriesNew table holds after the fill.
        /// The loop does not filter by service_id. Each entry gets category_id 0 and id "0", and
        /// value carries the stored text unchanged.
        /// </summary>
        public ArrayList GetServiceCategories(long service_id)
        {
            ArrayList list = new ArrayList();
            adapter_manager.CategoriesNewTableAdapter.FillByServiceID(dsdata.CategoriesNew, service_id);
            foreach (dsMain.CategoriesNewRow row in dsdata.CategoriesNew)
            {
                Category c = new Category();
                c.category_id = 0;
                c.id = "0";
                c.value = row.value;
                c.service_id = row.service_id;
                list.Add(c);
            }
            return list;
        }

        /// <summary>
        /// Empties only the in-memory CategoriesServiceType table, which is the same instance that
        /// the method below returns.
        /// </summary>
        public void ClearCategoriesList()
        {
            dsdata.CategoriesServiceType.Clear();
        }

        /// <summary>
        /// Fills the shared CategoriesServiceType table for one service type and returns that
        /// instance, so a later call or ClearCategoriesList changes what earlier callers hold.
        /// </summary>
        public DataTable GetCategoriesListDataTableServiceType(long service_type_id)
        {
            CategoriesServiceTypeTableAdapter1.Fill(dsdata.CategoriesServiceType,service_type_id);
            return dsdata.CategoriesServiceType;
        }
    }
}
