/*
 * Reads and updates links, child services, login and item status, random-link lists and campaign
 * dates for the DataManager. Some methods read through the typed table adapters in adapter_manager
 * and copy each row into a plain DataTable or ArrayList. Others run SQL directly on the shared
 * SQLite connection, opening it first when it is closed. The rest query the in-memory dsdata
 * dataset with LINQ. The static locker object serializes the methods that take it across every
 * DataManager instance, but several methods here run without it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Collections;
using log4net;
using System.Linq;
using System.Data.SQLite;

namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// Static logger shared by every DataManager instance and named after the DataManager type.
        /// </summary>
        public static readonly ILog log = LogManager.GetLogger(typeof(DataManager));

        /// <summary>
        /// Static, so one lock covers all instances. Monitor locks are reentrant, so a method that
        /// holds locker can call another locker method on the same thread without blocking itself,
        /// as GetRanLinksArrayList does through GetRandLinks.
        /// </summary>
        public static object locker = new object();


        /// <summary>
        /// Copies the adapter rows for the task and link type into a new 12-column table, so the
        /// caller's table does not depend on the adapter table, which is disposed here. Column 4
        /// holds anchortext, while the one-argument overload puts sitename there. The "check"
        /// column starts false in every row.
        /// </summary>
        public System.Data.DataTable GetLinksForTask(long task_id, int link_type)
        {

            lock (locker)
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.AddRange(new System.Data.DataColumn[] {

				        new System.Data.DataColumn("check",typeof(bool)),
                        new System.Data.DataColumn("id",typeof(System.Int32)),
                        new System.Data.DataColumn("link",typeof(System.String)),
                        new System.Data.DataColumn("submititem",typeof(System.String)),
                        new System.Data.DataColumn("anchortext",typeof(System.String)),
                        new System.Data.DataColumn("dateadded",typeof(System.DateTime)),
                        new System.Data.DataColumn("active",typeof(System.Boolean)),
                        new System.Data.DataColumn("profile_id",typeof(System.Int64)),
                        new System.Data.DataColumn("link_type",typeof(System.Int64)),
                        new System.Data.DataColumn("link_stype",typeof(System.Int64)),
                        new System.Data.DataColumn("service_type_id",typeof(System.Int64)),
                        new System.Data.DataColumn("task_id",typeof(System.Int64)),
                        });


                // The using block disposes the adapter's table after its rows are copied. The
                // returned dt holds its own values, so clearing and disposing the source does not
                // affect it.
                using (dsMain.LinkManagerDataTable taskItemsTbl = adapter_manager.LinkManagerTableAdapter.GetDataByTaskLinkType(task_id, link_type))
                {
                    foreach (dsMain.LinkManagerRow r in taskItemsTbl)
                    {
                        System.Data.DataRow rdt = dt.Rows.Add();
                        rdt[0] = false;
                        rdt[1] = r.id;
                        rdt[2] = r.link;
                        rdt[3] = r.submititem;
                        rdt[4] = r.anchortext;
                        // Reading a null column through a typed dataset row throws. The empty
                        // catch turns a null dateadded into a DBNull cell instead of aborting the
                        // whole copy.
                        try
                        {
                            rdt[5] = r.dateadded;
                        }
                        catch
                        {
                        }
                        rdt[6] = r.active;
                        rdt[7] = r.profile_id;
                        rdt[8] = r.link_type;
                        rdt[9] = r.link_stype;
                        rdt[10] = r.service_type_id;
                        // task_id is tested with Istask_idNull rather than wrapped in try/catch.
                        // Both approaches leave the cell DBNull when the source is null.
                        if (!r.Istask_idNull())
                        {
                            rdt[11] = r.task_id;
                        }
                    }
                    taskItemsTbl.Clear();
                }
                return dt;
            }
        }

        /// <summary>
        /// Same copy as the two-argument overload, but for every link of the task regardless of
        /// link type. Column 4 is "sitename" here instead of "anchortext". This overload does not
        /// take locker.
        /// </summary>
        public System.Data.DataTable GetLinksForTask(long task_id)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.AddRange(new System.Data.DataColumn[] {

				        new System.Data.DataColumn("check",typeof(bool)),
                        new System.Data.DataColumn("id",typeof(System.Int32)),
                        new System.Data.DataColumn("link",typeof(System.String)),
                        new System.Data.DataColumn("submititem",typeof(System.String)),
                        new System.Data.DataColumn("sitename",typeof(System.String)),
                        new System.Data.DataColumn("dateadded",typeof(System.DateTime)),
                        new System.Data.DataColumn("active",typeof(System.Boolean)),
                        new System.Data.DataColumn("profile_id",typeof(System.Int64)),
                        new System.Data.DataColumn("link_type",typeof(System.Int64)),
                        new System.Data.DataColumn("link_stype",typeof(System.Int64)),
                        new System.Data.DataColumn("service_type_id",typeof(System.Int64)),
                        new System.Data.DataColumn("task_id",typeof(System.Int64)),
                        });
            using (dsMain.LinkManagerDataTable tbl = adapter_manager.LinkManagerTableAdapter.GetDataByTask(task_id))
            {
                foreach (dsMain.LinkManagerRow r in tbl)
                {
                    System.Data.DataRow rdt = dt.Rows.Add();
                    rdt[0] = false;
                    rdt[1] = r.id;
                    rdt[2] = r.link;
                    rdt[3] = r.submititem;
                    rdt[4] = r.sitename;
                    try
                    {
                        rdt[5] = r.dateadded;
                    }
                    catch
                    {
                    }
                    rdt[6] = r.active;
                    rdt[7] = r.profile_id;
                    rdt[8] = r.link_type;
                    rdt[9] = r.link_stype;
                    rdt[10] = r.service_type_id;
                    if (!r.Istask_idNull())
                    {
                        rdt[11] = r.task_id;
                    }
                }
                tbl.Clear();
            }
            return dt;
        }




        /// <summary>
        /// Returns only the link strings of rows whose link_stype equals 2. The adapter query
        /// already filters by task and link_type. For example, three rows with link_stype 1, 2 and
        /// 2 give a list of two links.
        /// </summary>
        public ArrayList GetLinksArrayForTask(long task_id, long link_type)
        {
            ArrayList arr = new ArrayList();
            lock (locker)
            {
                using (dsMain.LinkManagerDataTable taskItemsTbl = adapter_manager.LinkManagerTableAdapter.GetDataByTaskLinkType(task_id, link_type))
                {
                    foreach (dsMain.LinkManagerRow r in taskItemsTbl.ToList())
                    {
                        if (r.link_stype == 2)
                            arr.Add(r.link);
                    }
                    taskItemsTbl.Clear();
                }
            }

            return arr;

        }

        private void WorkItemsProducer()
        {
        }


        /// <summary>
        /// For each row the not-pinged query returns, this reloads the full LinkManager by id, adds
        /// the row's link text to the result, sets active to true and saves it through
        /// EditLinkManager. Every returned link is therefore also written back, once per row, while
        /// locker is held.
        /// </summary>
        public ArrayList GetNotPingetLinks()
        {

            ArrayList arr = new ArrayList();
            lock (locker)
            {
                using (dsMain.LinkManagerDataTable taskItemsTbl = adapter_manager.LinkManagerTableAdapter.GetDataByNotPinged())
                {
                    foreach (dsMain.LinkManagerRow r in taskItemsTbl)
                    {
                        LinkManager link = GetLinkManager(r.id);
                        arr.Add(r.link);
                        link.active = true;
                        EditLinkManager(link);
                    }

                    taskItemsTbl.Clear();
                }
            }


            return arr;
        }





        /// <summary>
        /// Sets usesocket on every Services row in the in-memory dataset whose parent_id equals id,
        /// then calls Save to persist the change. A parent with no children changes nothing, but
        /// Save still runs.
        /// </summary>
        public void SetChildSocket(long id, int socket)
        {
            var services =
                 from n in dsdata.Services
                 where n.parent_id == id
                 select n;
            foreach (dsMain.ServicesRow r in services)
            {
                r.usesocket = socket;
            }

            this.Save();


        }

        /// <summary>
        /// Builds one "url|pr" line per child of the given type, joined with CRLF, with a null pr
        /// written as empty. If any child has usecategories set, the loop stops and the method
        /// returns an empty string. For example, children A with pr "x" and B with null pr give
        /// "A|x\r\nB|", but "" if B has usecategories true.
        /// </summary>
        public string GetChildNoCategories(long id, long service_type_id)
        {
            var services =
                from n in dsdata.Services
                where n.parent_id == id && n.service_type_id == service_type_id
                select n;
            string childs_all = "";
            bool usecategories = false;
            foreach (dsMain.ServicesRow r in services)
            {
                string pr = "";
                if (!r.IsprNull()) pr = r.pr;
                if (childs_all == "")
                    childs_all = r.url + "|" + pr;
                else 
                     childs_all += "\r\n" + r.url + "|" + pr;
                if (!r.IsusecategoriesNull() && r.usecategories)
                {
                    usecategories = true;
                    break;
                }
            }

            if (usecategories)
                return "";
            else
                return childs_all;
        }

        /// <summary>
        /// Same "url|pr" list as GetChildNoCategories, without the usecategories check. No matching
        /// children gives an empty string.
        /// </summary>
        public string GetChildAll(long id, long service_type_id)
        {
            var services =
              from n in dsdata.Services
              where n.parent_id == id && n.service_type_id == service_type_id
              select n;
            string childs_all = "";
            foreach (dsMain.ServicesRow r in services)
            {
                string pr = "";
                if (!r.IsprNull()) pr = r.pr;
                if (childs_all == "")
                    childs_all = r.url + "|" + pr;
                else
                    childs_all += "\r\n" + r.url + "|" + pr;
            }

            return childs_all;
        }

        /// <summary>
        /// Runs two statements in one command. The first sets active to -1 on this profile's
        /// LoginData rows for the service, except rows whose active is already 1. The second
        /// deletes the ItemStatus rows with item_id -1 for the same profile and service. Both
        /// statements bind the same two parameters.
        /// </summary>
        public void ResetServiceState(long _profile_id, long _service_id)
        {
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = "UPDATE       LoginData  SET active =-1 where service_id=@service_id and profile_id=@profile_id  and active <>1;delete  FROM ItemStatus WHERE  item_id = -1 AND profile_id = @profile_id AND service_id = @service_id";
            System.Data.Common.DbParameter para;
            para = command.CreateParameter();
            command.Parameters.Add(para);
            para.ParameterName = "service_id";
            para.Value = _service_id;
            para = command.CreateParameter();
            command.Parameters.Add(para);
            para.ParameterName = "profile_id";
            para.Value = _profile_id;

            command.ExecuteNonQuery();
        }

        public dsMain.LoginDataDataTable GetLoginDataTableByProfile(long profile_id)
        {
            return adapter_manager.LoginDataTableAdapter.GetDataByProfileID(profile_id);
        }
        /// <summary>
        /// Runs two updates on one command. The first blanks status and last_message on this task's
        /// TaskItemStatus rows whose status is 'error'. The second blanks them on ItemStatus rows
        /// for item_id. Its subquery has no task filter, so it covers every profile_id listed in
        /// TaskItemStatus for any task.
        /// </summary>
        public void ResetTaskState(long task_id, long item_id)
        {
            SQLiteCommand command = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            command.CommandText = "UPDATE       TaskItemStatus SET status ='', last_message ='' where status='error' and task_id=@task_id";
            command.Parameters.AddWithValue("@task_id", task_id);
            command.ExecuteNonQuery();

            // The command is reused, so its parameters are cleared before the second statement
            // binds only @item_id.
            command.Parameters.Clear();
            command.CommandText = "update ItemStatus set status='',last_message='' where item_id=@item_id and profile_id in(select profile_id from TaskItemStatus)";
            command.Parameters.AddWithValue("@item_id", item_id);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Blanks category_name on the ItemStatus row with profile_id -1 for this service and
        /// submit item. Other profiles' rows for the same pair are left unchanged.
        /// </summary>
        public void ClearCategories(long service_id, long submit_item_id)
        {
            SQLiteCommand command = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            command.CommandText = "update Itemstatus set category_name='' where profile_id=-1 and service_id=@service_id and item_id=@item_id";
            command.Parameters.AddWithValue("@service_id", service_id);
            command.Parameters.AddWithValue("@item_id", submit_item_id);
            command.ExecuteNonQuery();
        }


        /// <summary>
        /// Sets indexed to 1 on the LinkManager row with this id. Any exception is swallowed, so
        /// the caller gets no result and no error either way, and a missing id simply updates
        /// nothing.
        /// </summary>
        public void MarkIndexedLink(long id)
        {
            try
            {
                var command = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                command.CommandText = "update Linkmanager set indexed=1 where id=@id";
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
            catch
            {

            }
        }


        /// <summary>
        /// Loads one RandLinks row into a Randlinks object, or returns null when no row has this
        /// id. Null name or links become empty strings. The id casts require the columns to come
        /// back as 64-bit integers. The reader is closed on both paths before returning.
        /// </summary>
        public Randlinks GetRandLinks(long id)
        {
            lock (locker)
            {
                SQLiteCommand command = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                command.CommandText = "select * from RandLinks where id=@id";
                command.Parameters.AddWithValue("@id", id);
                var reader = command.ExecuteReader(CommandBehavior.SingleRow);
                if (reader.Read())
                {
                    Randlinks rl = new Randlinks();
                    rl.id = (long)reader["id"];
                    rl.project_id = (long)reader["project_id"];
                    rl.name = (reader["name"] == System.DBNull.Value) ? "" : (string)reader["name"];
                    rl.rand_links = (reader["links"] == System.DBNull.Value) ? "" : (string)reader["links"];
                    reader.Close();
                    return rl;
                }
                reader.Close();
                return null;
            }
        }
        /// <summary>
        /// Lists the ids for the project, then loads each one through GetRandLinks with its own
        /// query. If a row is deleted between the two steps, that entry in the list is null.
        /// </summary>
        public ArrayList GetRanLinksArrayList(long project_id)
        {

            ArrayList links = new ArrayList();
            DataTable tbl = GetRandLinksLists(project_id);
            foreach (DataRowView rv in tbl.DefaultView)
            {
                long id = (long)rv["id"];
                links.Add(GetRandLinks(id));
            }

            return links;
        }

        /// <summary>
        /// Returns an id and name table for the project's random-link lists, with a null name
        /// stored as an empty string. This method does not take locker.
        /// </summary>
        public DataTable GetRandLinksLists(long project_id)
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]
            {
				new DataColumn("id",typeof(System.Int64)),
                        new DataColumn("name",typeof(System.String)),
                        });


            SQLiteCommand command = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            command.CommandText = "SELECT   id,name FROM            RandLinks WHERE project_id=@project_id";
            command.Parameters.AddWithValue("@project_id", project_id);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    DataRow row = dt.Rows.Add();
                    row[0] = reader.GetInt32(0);
                    if (!reader.IsDBNull(1))
                        row[1] = reader.GetString(1);
                    else
                        row[1] = string.Empty;

                }
            }
            return dt;

        }
        /// <summary>
        /// Deletes the RandLinks row with this id under locker. An unknown id deletes nothing and
        /// raises no error.
        /// </summary>
        public void DeleteRandLinks(long id)
        {
            lock (locker)
            {
                SQLiteCommand command = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                command.CommandText = "delete from  RandLinks where id =@id";
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
                command.Dispose();
            }
        }

        /// <summary>
        /// An id above zero updates name and links on the existing row, leaves project_id unchanged
        /// and returns the same id. An id of zero or below inserts a new row and returns its new
        /// id. rl.id itself is not updated, so the caller must use the return value. For example,
        /// rl.id 0 inserts a row, and the id SQLite assigns is returned.
        /// </summary>
        public long SaveRandlinks(Randlinks rl)
        {

            lock (locker)
            {

                if (rl.id > 0)
                {
                    SQLiteCommand command = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    command.CommandText = @"UPDATE RandLinks SET  name = @name, links =@links WHERE  id = @id";
                    System.Data.Common.DbParameter id = command.CreateParameter();
                    System.Data.Common.DbParameter name = command.CreateParameter();
                    System.Data.Common.DbParameter links = command.CreateParameter();
                    command.Parameters.Add(id);
                    command.Parameters.Add(name);
                    command.Parameters.Add(links);
                    id.ParameterName = "id";
                    name.ParameterName = "name";
                    links.ParameterName = "links";
                    id.Value = rl.id;
                    name.Value = rl.name;
                    links.Value = rl.rand_links;
                    command.ExecuteNonQuery();
                    command.Dispose();
                    return rl.id;
                }
                else
                {
                    SQLiteCommand command = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    command.CommandText =
@"INSERT INTO [RandLinks] ([project_id], [name], [links]) VALUES (@project_id, @name, @links);SELECT last_insert_rowid() AS [ID]";
                    System.Data.Common.DbParameter project_id = command.CreateParameter();
                    System.Data.Common.DbParameter name = command.CreateParameter();
                    System.Data.Common.DbParameter links = command.CreateParameter();
                    command.Parameters.Add(project_id);
                    command.Parameters.Add(name);
                    command.Parameters.Add(links);
                    project_id.ParameterName = "project_id";
                    name.ParameterName = "name";
                    links.ParameterName = "links";
                    project_id.Value = rl.project_id;
                    name.Value = rl.name;
                    links.Value = rl.rand_links;
                    // The INSERT produces no result rows, so ExecuteScalar returns the first
                    // column of the SELECT, which is last_insert_rowid() read on the same
                    // connection. That value is turned into a string and then into an Int64.
                    string id = command.ExecuteScalar().ToString();
                    command.Dispose();
                    return Convert.ToInt64(id);


                }
            }  
        }




        /// <summary>
        /// Maps operation_id to operation_param for active operations named "Execute Code" whose
        /// service has usesocket equal to 1. Hashtable.Add throws ArgumentException on a repeated
        /// key, so the join must yield each operation_id at most once. That fails, for example, if
        /// two Services rows share a service_id.
        /// </summary>
        internal Hashtable GetExecOperations() 
        {


            lock (locker)
            {
                Hashtable parameters = new Hashtable();

                var operations = from op in dsdata.Operations
                        join service in dsdata.Services on op.service_id equals service.service_id
                        where op.operation_name == "Execute Code" && service.usesocket == 1 && op.active
                        select op;

                foreach (dsMain.OperationsRow op in operations)
                {
                    parameters.Add(op.operation_id, op.operation_param);
                }

                return parameters;
            }

        }



        /// <summary>
        /// Lock objects and last-update times for login and status data. All are static, so they
        /// are shared across instances, and the times start at DateTime.MinValue.
        /// </summary>
        static object GetLoginData_lock = new object();
        static object SaveLoginData_lock = new object();
        static DateTime loginlastupdate = DateTime.MinValue;


        static object SubmitStatusDataTablelock = new object();
        
        static DateTime statuslastupdate = DateTime.MinValue;
        static DateTime scheduledstatuslastupdate = DateTime.MinValue;


        /// <summary>
        /// A null result means no date and maps to DateTime.MinValue. Otherwise the value's text
        /// must match "yyyy-MM-dd HH:mm:ss" exactly, or ParseExact throws FormatException. The
        /// invariant culture reads it, so the colons are colons whatever the current culture.
        /// </summary>
        public DateTime GetCampaignMinDate( long campaign_id)
        {
            var minDate =  QueriesAdapter.CampaignMinDate(campaign_id);
            if (minDate == null)
                return DateTime.MinValue;

            return DateTime.ParseExact(minDate.ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

        }

        /// <summary>
        /// A null end date also maps to DateTime.MinValue, not DateTime.MaxValue. The text must
        /// match "yyyy-MM-dd HH:mm:ss" exactly, as for the minimum date.
        /// </summary>
        public DateTime GetCampaignMaxDate(long campaign_id)
        {
           var endDate =  QueriesAdapter.CampaignMaxDate(campaign_id);
            if (endDate == null)
                return DateTime.MinValue;

            return DateTime.ParseExact(endDate.ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }
    }



}
