/*
 * Maps between the in-memory typed DataSet `dsdata` and plain objects for scheduled tasks,
 * projects, campaigns, service types, services, field link formats and categories. Add methods put
 * a row into the DataSet table first, then run a parameterized INSERT on the shared SQLite
 * `connection`. They read `last_insert_rowid()`, write that id into the row and call
 * `AcceptChanges`, so the row matches the database key. Edit and delete methods only change or
 * mark DataSet rows; of these, just `SetFieldSettings` (on delete) and `AddCategories` call `Save`
 * here, and `DeleteCategories` runs SQL directly. Getters copy row columns into new objects and
 * replace null columns with defaults such as -1, 0, false or "".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using NordaVan.dsMainTableAdapters;
using System.Data.SQLite;
using System.Data.Common;
using System.Data;
using System.Linq;

namespace NordaVan
{
    public partial class DataManager

    {
        /// <summary>
        /// Copies every editable field of `o` onto the Scheduler row with the same id, under
        /// `locker`. An unknown id changes nothing and raises no error. The row is only changed in
        /// memory; nothing is written to SQLite here.
        /// </summary>
        public void EditScheduledTask(ScheduledTask o)
        {
            dsMain.SchedulerRow r;
            lock (locker)
            {
                r = dsdata.Scheduler.FindByid(o.id);
                if (r != null)
                {
                    // Runs before `project_id` is overwritten below, so it receives the project
                    // the task belonged to before the edit. If the task moves from project 3 to
                    // project 5, it is called with 3.
                    SchedulerDataTableChanged(r.project_id);
                    r.task_name = o.task_name;
                    r.start_date = o.start_date;
                    r.start_time = o.start_time;
                    r.Mo = o.Mo;
                    r.Tu = o.Tu;
                    r.We = o.We;
                    r.Th = o.Th;
                    r.Fr = o.Fr;
                    r.Sa = o.Sa;
                    r.Su = o.Su;

                    r.quantity = o.quantity;
                    r.submit_items = o.submit_items;
                    r.enabled = o.enabled;
                    r.service_type = o.service_type;
                    r.profile_id = o.profile_id;
                    r.item_id = o.item_id;
                    r.processor_mode = o.processor_mode;
                    r.last_post = o.last_post;
                    r.project_id = o.project_id;
                    r.repeat = o.repeat;
                    // -1 is the "no parent" sentinel. It is stored as DBNull, and
                    // `GetScheduledTaskList` turns that null back into -1, so the round trip keeps
                    // the value.
                    if (o.parent_task_id != -1L)
                        r.parent_task_id = o.parent_task_id;
                    else
                        r.Setparent_task_idNull();

                    // Same sentinel rule as for the parent: -1 is stored as a null `campaing_id`,
                    // and the getters map that null back to -1.
                    if (o.campaing_id != -1)
                        r.campaing_id = o.campaing_id;
                    else
                        r.Setcampaing_idNull();

                    r.anchor_text = o.anchor_text;
                    r.chained = o.chained;
                }
            }
        }
        /// <summary>
        /// Returns every task of one project as new `ScheduledTask` objects, without taking
        /// `locker`. Any exception during the query or the mapping is swallowed. The caller then
        /// gets only the tasks added before the failing row, or an empty list, and no error is
        /// reported.
        /// </summary>
        public ArrayList GetScheduledTaskList(long project_id)
        {
            ArrayList rez = new ArrayList();
            try
            {


                var list = from n in dsdata.Scheduler
                           where n.project_id == project_id
                           select n;




                foreach (dsMain.SchedulerRow r in list)
                {
                    // Repeats the query's project filter. Every row yielded by `list` already
                    // passes it.
                    if (r.project_id == project_id)
                    {
                        ScheduledTask o = new ScheduledTask();
                        o.id = r.id;
                        o.task_name = r.task_name;

                        o.start_date = r.start_date;
                        o.start_time = r.start_time;
                        o.Mo = r.Mo;
                        o.Tu = r.Tu;
                        o.We = r.We;
                        o.Th = r.Th;
                        o.Fr = r.Fr;
                        o.Sa = r.Sa;
                        o.Su = r.Su;

                        o.quantity = r.quantity;
                        o.submit_items = r.submit_items;
                        o.enabled = r.enabled;
                        o.service_type = r.service_type;
                        o.profile_id = r.profile_id;
                        o.item_id = r.item_id;
                        o.processor_mode = r.processor_mode;
                        o.last_post = r.last_post;
                        o.project_id = r.project_id;
                        // `repeat` is narrowed to int. Null columns are not checked here, so a
                        // null `repeat` would throw and end the list through the catch below.
                        o.repeat = (int)r.repeat;

                        // `parent_task_id` is read as a long and cast to int. A null column
                        // becomes -1, matching the sentinel that `EditScheduledTask` writes back
                        // as null.
                        if (r.Isparent_task_idNull())
                            o.parent_task_id = -1;
                        else
                            o.parent_task_id = (int)r.parent_task_id;



                        if (r.Iscampaing_idNull())
                            o.campaing_id = -1;
                        else
                            o.campaing_id = (int)r.campaing_id;


                        o.anchor_text = r.anchor_text;

                        // A null `chained` becomes 0 rather than throwing from the typed accessor.
                        if (r.IschainedNull())
                            o.chained = 0;
                        else
                            o.chained = (int)r.chained;

                        rez.Add(o);
                    }
                }
            }
            catch
            {
            }
            return rez;
        }
        /// <summary>
        /// Returns a project's tasks that belong to one campaign. Unlike the one-argument overload,
        /// this has no try/catch, so any mapping exception reaches the caller. Tasks with a null
        /// campaign are never returned, even when `campaign_id` is -1.
        /// </summary>
        public ArrayList GetScheduledTaskList(long project_id, long campaign_id)
        {
            ArrayList rez = new ArrayList();


            // `Iscampaing_idNull()` is tested before `campaing_id` is read. The `&&`
            // short-circuits, so the typed accessor is never called on a null column, which would
            // throw.
            var list = from n in dsdata.Scheduler
                       where n.project_id == project_id && !n.Iscampaing_idNull() && n.campaing_id == campaign_id
                       select n;

            foreach (dsMain.SchedulerRow r in list)
            {
                if (r.project_id == project_id)
                {
                    ScheduledTask o = new ScheduledTask();
                    o.id = r.id;
                    o.task_name = r.task_name;

                    o.start_date = r.start_date;
                    o.start_time = r.start_time;
                    o.Mo = r.Mo;
                    o.Tu = r.Tu;
                    o.We = r.We;
                    o.Th = r.Th;
                    o.Fr = r.Fr;
                    o.Sa = r.Sa;
                    o.Su = r.Su;

                    o.quantity = r.quantity;
                    o.submit_items = r.submit_items;
                    o.enabled = r.enabled;
                    o.service_type = r.service_type;
                    o.profile_id = r.profile_id;
                    o.item_id = r.item_id;
                    o.processor_mode = r.processor_mode;
                    o.last_post = r.last_post;
                    o.project_id = r.project_id;
                    o.repeat = (int)r.repeat;

                    if (r.Isparent_task_idNull())
                        o.parent_task_id = -1;
                    else
                        o.parent_task_id = (int)r.parent_task_id;


                    // The query already excludes null campaigns, so in this overload this branch
                    // always takes the else path.
                    if (r.Iscampaing_idNull())
                        o.campaing_id = -1;
                    else
                        o.campaing_id = (int)r.campaing_id;

                    o.anchor_text = r.anchor_text;

                    if (r.IschainedNull())
                        o.chained = 0;
                    else
                        o.chained = (int)r.chained;

                    rez.Add(o);
                }
            }
            return rez;
        }

        /// <summary>
        /// Adds a project to the DataSet and to SQLite and returns the DataSet row carrying the
        /// database id. Order matters: the row is added with whatever key the DataTable assigns,
        /// the INSERT runs, and the key is then replaced by the SQLite rowid. `AcceptChanges` marks
        /// the row Unchanged, so a later DataSet save does not see it as a pending insert.
        /// </summary>
        public dsMain.ProjectsRow AddProject(Project o)
        {
            dsMain.ProjectsRow r = dsdata.Projects.AddProjectsRow(o.name, o.descr);
            SQLiteCommand cmd = connection.CreateCommand();
            // The shared connection is opened on demand and left open for later calls. Nothing
            // here closes it.
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            // The INSERT and the SELECT run as one batch. `ExecuteScalar` yields the rowid just
            // created on this connection, for example 42.
            cmd.CommandText = "INSERT INTO [Projects] ([project_name],[project_descr]) VALUES (@name,@descr);SELECT last_insert_rowid() AS [ID]";
            DbParameter param1 = cmd.CreateParameter();
            cmd.Parameters.Add(param1);
            param1.ParameterName = "name";
            param1.Value = o.name;
            DbParameter param2 = cmd.CreateParameter();
            cmd.Parameters.Add(param2);
            param2.ParameterName = "descr";
            param2.Value = o.descr;
            // The rowid goes through a string and back to long: 42 becomes "42", then 42L. That
            // value then overwrites the row's key.
            String last_id = cmd.ExecuteScalar().ToString();
            r.project_id = Convert.ToInt64(last_id);
            r.AcceptChanges();
            return r;
        }
        /// <summary>
        /// Looks a project up by primary key in the DataSet only. It returns null when no row
        /// matches.
        /// </summary>
        public Project GetProject(long id)
        {
            dsMain.ProjectsRow r = dsdata.Projects.FindByproject_id(id);
            if (r == null)
                return null;
            else
                return new Project() { project_id = r.project_id, name = r.project_name, descr = r.project_descr };
        }
        /// <summary>
        /// Marks the project row for deletion in the DataSet; nothing is written to SQLite here.
        /// The result is true whether or not the id existed, so it cannot be used to detect a
        /// missing project.
        /// </summary>
        public bool DeleteProject(long id)
        {
            dsMain.ProjectsRow r = dsdata.Projects.FindByproject_id(id);
            if (r != null)
            {
                r.Delete();
            }
            return true;
        }
        /// <summary>
        /// Updates name and description of the row found by `o.project_id`. The id assignment
        /// writes back the same value the row was found by. Unknown ids are ignored.
        /// </summary>
        public void EditProject(Project o)
        {
            dsMain.ProjectsRow r = dsdata.Projects.FindByproject_id(o.project_id);
            if (r != null)
            {
                r.project_id = o.project_id;
                r.project_name = o.name;
                r.project_descr = o.descr;
            }
        }
        /// <summary>
        /// Converts every row of the Projects table to a `Project`, in table order, with no
        /// filtering.
        /// </summary>
        public ArrayList GetProjectList()
        {
            ArrayList rez = new ArrayList();
            foreach (dsMain.ProjectsRow r in dsdata.Projects)
            {
                Project o = new Project();
                o.project_id = r.project_id;
                o.name = r.project_name;
                o.descr = r.project_descr;
                
                rez.Add(o);
            }
            return rez;
        }

        /// <summary>
        /// Builds a new, detached DataTable of one project's campaigns. Changes made to it do not
        /// reach `dsdata`. The cell indexes below follow the column order given here, so adding or
        /// reordering a column means changing both places.
        /// </summary>
        public System.Data.DataTable GetCampaingDataTable(long project_id)
        {
            System.Data.DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("campaing_id",typeof(int)),
                new DataColumn("name",typeof(string)),
                new DataColumn("description",typeof(string)),
                new DataColumn("ch",typeof(bool)),
                new DataColumn("start_date",typeof(DateTime))});

            var list = from n in dsdata.Campaing
                       where n.project_id == project_id
                       select n;
           
            foreach (dsMain.CampaingRow r in list)
            {
                DataRow newrow = dt.Rows.Add();
                newrow[0] = r.campaing_id;
                newrow[1] = r.name;
                newrow[2] = r.description;
                // The `ch` column is set to false on every row; nothing here reads it back.
                newrow[3] = false;
                newrow[4] = r.start_date;
            }
            return dt;
        }
        /// <summary>
        /// Adds a campaign in the same order as `AddProject`: DataSet row first, then INSERT, then
        /// the SQLite rowid copied into the row and `AcceptChanges`. The project row `pr` is looked
        /// up so the new row is linked to its parent; `o.project_id` is what the INSERT stores.
        /// </summary>
        public dsMain.CampaingRow AddCampaing(Campaing o)
        {
            dsMain.ProjectsRow pr = dsdata.Projects.FindByproject_id(o.project_id);

            dsMain.CampaingRow r = dsdata.Campaing.AddCampaingRow(o.name, o.url, o.keywords, o.anchor, o.start_date, o.start_time, o.spread, o.diagram, pr, o.description, o.checklinks);
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            // The eleven column names, the eleven `@` placeholders and the `ParameterName` values
            // below must stay in step. A placeholder without a matching parameter name gets no
            // value.
            cmd.CommandText = "INSERT INTO [Campaing] ([name],[url],[keywords],[anchor],[start_date],[start_time],[spread],[diagram],[project_id],[description],[checklinks]) " +
                                                    "VALUES " +
                                                    "(@name,@url,@keywords,@anchor,@start_date,@start_time,@spread,@diagram,@project_id,@description,@checklinks);" +
                                                     "SELECT last_insert_rowid() AS [ID]";
            DbParameter param1 = cmd.CreateParameter();
            DbParameter param2 = cmd.CreateParameter();
            DbParameter param3 = cmd.CreateParameter();
            DbParameter param4 = cmd.CreateParameter();
            DbParameter param5 = cmd.CreateParameter();
            DbParameter param6 = cmd.CreateParameter();
            DbParameter param7 = cmd.CreateParameter();
            DbParameter param8 = cmd.CreateParameter();
            DbParameter param9 = cmd.CreateParameter();
            DbParameter param10 = cmd.CreateParameter();
            DbParameter param11 = cmd.CreateParameter();
            // Parameters are added to the command before they get names and values. This works
            // because the collection holds the same parameter objects that are then filled in.
            cmd.Parameters.Add(param1);
            cmd.Parameters.Add(param2);
            cmd.Parameters.Add(param3);
            cmd.Parameters.Add(param4);
            cmd.Parameters.Add(param5);
            cmd.Parameters.Add(param6);
            cmd.Parameters.Add(param7);
            cmd.Parameters.Add(param8);
            cmd.Parameters.Add(param9);
            cmd.Parameters.Add(param10);
            cmd.Parameters.Add(param11);

            param1.ParameterName = "name";
            param2.ParameterName = "url";
            param3.ParameterName = "keywords";
            param4.ParameterName = "anchor";
            param5.ParameterName = "start_date";
            param6.ParameterName = "start_time";
            param7.ParameterName = "spread";
            param8.ParameterName = "diagram";
            param9.ParameterName = "project_id";
            param10.ParameterName = "description";
            param11.ParameterName = "checklinks";

            param1.Value = o.name;
            param2.Value = o.url;
            param3.Value = o.keywords;
            param4.Value = o.anchor;
            param5.Value = o.start_date;
            param6.Value = o.start_time;
            param7.Value = o.spread;
            param8.Value = o.diagram;
            param9.Value = o.project_id;
            param10.Value = o.description;
            param11.Value =o.checklinks;
            

             
          
            // Same rowid round trip as in `AddProject`. The DataSet key is replaced by the
            // database id before `AcceptChanges`.
            String last_id = cmd.ExecuteScalar().ToString();
            r.campaing_id = Convert.ToInt64(last_id);
            r.AcceptChanges();
            return r;
        }
        /// <summary>
        /// Maps one campaign row to a `Campaing`, or returns null if the id is unknown. A null
        /// `diagram` leaves the object's default value in place. A null `checklinks` becomes 0.
        /// </summary>
        public Campaing GetCampaing(long id)
        {
            dsMain.CampaingRow r = dsdata.Campaing.FindBycampaing_id(id);
            if (r == null)
                return null;
            else
            {
                Campaing o = new Campaing();
                o.campaing_id = r.campaing_id;
                o.name = r.name;
                o.url = r.url;
                o.keywords = r.keywords;
                o.anchor = r.anchor;
                o.start_date = r.start_date;
                o.start_time = r.start_time;
                o.spread = r.spread;
                if (!r.IsdiagramNull())
                    o.diagram = r.diagram;
                o.project_id = r.project_id;
                o.description = r.description;
                if (r.IschecklinksNull())
                    o.checklinks = 0;
                else
                    o.checklinks = r.checklinks;
                return o;
            }
        }
        /// <summary>
        /// Marks the campaign row deleted in the DataSet only. It returns true even when the id is
        /// not found.
        /// </summary>
        public bool DeleteCampaing(long id)
        {
            dsMain.CampaingRow r = dsdata.Campaing.FindBycampaing_id(id);
            if (r != null)
            {
                r.Delete();
            }
            return true;
        }
        /// <summary>
        /// Overwrites every field of the matching campaign row, including `diagram` and
        /// `checklinks`, which the getters treat as nullable. Unknown ids are ignored.
        /// </summary>
        public void EditCampaing(Campaing o)
        {
            dsMain.CampaingRow r = dsdata.Campaing.FindBycampaing_id(o.campaing_id);
            if (r != null)
            {
                r.campaing_id = o.campaing_id;
                r.name = o.name;
                r.url = o.url;
                r.keywords = o.keywords;
                r.anchor = o.anchor;
                r.start_date = o.start_date;
                r.start_time = o.start_time;
                r.spread = o.spread;
                r.diagram = o.diagram;
                r.project_id = o.project_id;
                r.description = o.description;
                r.checklinks = o.checklinks;
            }
        }
        /// <summary>
        /// Builds the same `Campaing` mapping as `GetCampaing` for each campaign of a project. A
        /// change to the null handling must be made in both methods.
        /// </summary>
        public ArrayList GetCampaingList(long project_id)
        {
            ArrayList rez = new ArrayList();

            var list = from n in dsdata.Campaing
                       where n.project_id == project_id
                       select n;

            foreach (dsMain.CampaingRow r in list)
            {
                Campaing o = new Campaing();
                o.campaing_id = r.campaing_id;
                o.name = r.name;
                o.url = r.url;
                o.keywords = r.keywords;
                o.anchor = r.anchor;
                o.start_date = r.start_date;
                o.start_time = r.start_time;
                o.spread = r.spread;
                if (!r.IsdiagramNull())
                    o.diagram = r.diagram;
                o.project_id = r.project_id;
                o.description = r.description;
                if (r.IschecklinksNull())
                    o.checklinks = 0;
                else
                    o.checklinks = r.checklinks;
                rez.Add(o);
            }
            return rez;
        }

        /// <summary>
        /// Adds a service type using the same DataSet-row, INSERT, rowid and `AcceptChanges`
        /// sequence as `AddProject`.
        /// </summary>
        public dsMain.ServiceTypeRow AddServiceType(ServiceType o)
        {
            dsMain.ServiceTypeRow r = dsdata.ServiceType.AddServiceTypeRow(o.name);
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            cmd.CommandText = "INSERT INTO [ServiceType] ([name]) VALUES (@name);SELECT last_insert_rowid() AS [ID]";
            DbParameter param1 = cmd.CreateParameter();
            cmd.Parameters.Add(param1);
            param1.ParameterName = "name";
            param1.Value = o.name;

            String last_id = cmd.ExecuteScalar().ToString();
            r.service_type_id = Convert.ToInt64(last_id);
            r.AcceptChanges();
            return r;
        }
        /// <summary>
        /// Maps the row found by id to a `ServiceType`, or returns null when none matches.
        /// </summary>
        public ServiceType GetServiceType(long id)
        {
            dsMain.ServiceTypeRow r = dsdata.ServiceType.FindByservice_type_id(id);
            if (r == null)
                return null;
            else
                return new ServiceType() { id = r.service_type_id, name = r.name };
        }
        /// <summary>
        /// Marks the service type row deleted in the DataSet. It returns true whether or not the
        /// row existed. Services that point at this type are not touched here.
        /// </summary>
        public bool DeleteServiceType(long id)
        {
            dsMain.ServiceTypeRow r = dsdata.ServiceType.FindByservice_type_id(id);
            if (r != null)
            {
                r.Delete();
            }
            return true;
        }
        /// <summary>
        /// Renames the matching service type. The id assignment rewrites the value the row was
        /// found by.
        /// </summary>
        public void EditServiceType(ServiceType o)
        {
            dsMain.ServiceTypeRow r = dsdata.ServiceType.FindByservice_type_id(o.id);
            if (r != null)
            {
                r.service_type_id = o.id;
                r.name = o.name;
            }
        }
        /// <summary>
        /// Lists service types in table order. When `Globals.trial` is set, the cap check runs
        /// after the add: with 20 rows, the loop adds the rows for i = 0 to 11 and breaks at i =
        /// 11, so 12 types are returned.
        /// </summary>
        public ArrayList GetServiceTypeList()
        {
            ArrayList rez = new ArrayList();
            int i = 0;
            foreach (dsMain.ServiceTypeRow r in dsdata.ServiceType)
            {
                ServiceType o = new ServiceType();
                o.id = r.service_type_id;
                o.name = r.name;
                rez.Add(o);
                if (Globals.trial && i > 10)
                    break;
                i++;
            }
            return rez;
        }

        /// <summary>
        /// Adds a service only when its `service_type_id` exists in the DataSet. Otherwise it
        /// returns null, and neither the DataSet nor SQLite is changed. The type row is passed to
        /// `AddServicesRow` as the parent. The insert then follows the same rowid and
        /// `AcceptChanges` pattern as `AddProject`.
        /// </summary>
        public dsMain.ServicesRow AddService(Service o)
        {
            dsMain.ServiceTypeRow service_type_row = dsdata.ServiceType.FindByservice_type_id(o.service_type_id);
            if (service_type_row != null)
            {
                dsMain.ServicesRow r = dsdata.Services.AddServicesRow(service_type_row, o.url, o.usecategories, o.parent_id, o.actemail, o.actlink, o.passwordq, o.usesocket, o.pr, o.isplatform, o.sc_queries, o.sc_url, o.sc_check);
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                cmd.CommandText = "INSERT INTO [Services] ([service_type_id], [url],[usecategories],[parent_id],[actemail],[actlink],[passwordq],[usesocket],[pr],[isplatform],[sc_queries],[sc_url],[sc_check]) VALUES " +
                                  "(@service_type_id, @url,@usecategories,@parent_id,@actemail,@actlink,@passwordq,@usesocket,@pr,@isplatform,@sc_queries,@sc_url,@sc_check);SELECT last_insert_rowid() AS [ID]";
                // Parameters are created in a different order from the column list. They are
                // matched to the `@` placeholders by name, so the order does not matter, but each
                // name must match a placeholder exactly.
                DbParameter param1 = cmd.CreateParameter();
                cmd.Parameters.Add(param1);
                param1.ParameterName = "url";
                param1.Value = o.url;

                DbParameter param2 = cmd.CreateParameter();
                cmd.Parameters.Add(param2);
                param2.ParameterName = "actemail";
                param2.Value = o.actemail;

                DbParameter param3 = cmd.CreateParameter();
                cmd.Parameters.Add(param3);
                param3.ParameterName = "actlink";
                param3.Value = o.actlink;

                DbParameter param4 = cmd.CreateParameter();
                cmd.Parameters.Add(param4);
                param4.ParameterName = "passwordq";
                param4.Value = o.passwordq;

                DbParameter param5 = cmd.CreateParameter();
                cmd.Parameters.Add(param5);
                param5.ParameterName = "service_type_id";
                param5.Value = o.service_type_id;

                DbParameter param6 = cmd.CreateParameter();
                cmd.Parameters.Add(param6);
                param6.ParameterName = "usecategories";
                param6.Value = o.usecategories;

                DbParameter param7 = cmd.CreateParameter();
                cmd.Parameters.Add(param7);
                param7.ParameterName = "parent_id";
                param7.Value = o.parent_id;

                DbParameter param8 = cmd.CreateParameter();
                cmd.Parameters.Add(param8);
                param8.ParameterName = "usesocket";
                param8.Value = o.usesocket;

                DbParameter param9 = cmd.CreateParameter();
                cmd.Parameters.Add(param9);
                param9.ParameterName = "pr";
                param9.Value = o.pr;

                DbParameter param10 = cmd.CreateParameter();
                cmd.Parameters.Add(param10);
                param10.ParameterName = "isplatform";
                param10.Value = o.isplatform;

                DbParameter param11 = cmd.CreateParameter();
                cmd.Parameters.Add(param11);
                param11.ParameterName = "sc_queries";
                param11.Value = o.sc_queries;

                DbParameter param12 = cmd.CreateParameter();
                cmd.Parameters.Add(param12);
                param12.ParameterName = "sc_url";
                param12.Value = o.sc_url;

                DbParameter param13 = cmd.CreateParameter();
                cmd.Parameters.Add(param13);
                param13.ParameterName = "sc_check";
                param13.Value = o.sc_check;



              
                // The new rowid becomes `service_id`, so the row and the database share the same
                // key afterwards.
                string last_id = cmd.ExecuteScalar().ToString();
                r.service_id = Convert.ToInt64(last_id);
                r.AcceptChanges();
                return r;
            }
            return null;
        }
        /// <summary>
        /// Returns the first Services row whose url equals `url`, or null. Despite the name, the
        /// row is neither deleted nor changed here.
        /// </summary>
        public dsMain.ServicesRow DeleteSrvicebyName(string url)
        {
           
            var l = from n in dsdata.Services where n.url == url select n;
            dsMain.ServicesRow r= l.FirstOrDefault();

            if (r != null)
            {
                return r;
            }
            return null;

        }
        /// <summary>
        /// Finds the first service with this url, then rebuilds it through `GetService` by id. The
        /// null defaults therefore match a lookup by id. If several types share a url, the first
        /// one in table order is returned.
        /// </summary>
        public Service GetServicebyName(string url)
        {
            var l = from n in dsdata.Services where n.url == url select n;
            dsMain.ServicesRow r = l.FirstOrDefault();

            if (r != null)
            {
                return GetService(r.service_id);
            }
            return null;

        }
        /// <summary>
        /// Narrows the url match to one service type. This tells apart services that share a url
        /// across types.
        /// </summary>
        public Service GetServicebyName(string url, long service_type_id)
        {
            var l = from n in dsdata.Services
                    where n.url == url && n.service_type_id == service_type_id
                    select n;
            dsMain.ServicesRow r = l.FirstOrDefault();

            if (r != null)
            {
                return GetService(r.service_id);
            }
            return null;

        }

        /// <summary>
        /// Maps a service row to a `Service`, or returns null for an unknown id. Three nullable
        /// columns get defaults: `usecategories` becomes false, `isplatform` becomes 0 and `pr`
        /// becomes "". The other columns are read without null checks.
        /// </summary>
        public Service GetService(long id)
        {
            dsMain.ServicesRow r = dsdata.Services.FindByservice_id(id);
            if (r == null)
                return null;
            else
            {
                Service o = new Service();
                o.id = r.service_id;
                o.service_type_id = r.service_type_id;
                o.url = r.url;
                if (r.IsusecategoriesNull())
                    o.usecategories = false;
                else
                    o.usecategories = r.usecategories;

                o.parent_id = r.parent_id;
                o.actemail = r.actemail;
                o.actlink = r.actlink;
                o.passwordq = r.passwordq;
                o.usesocket = r.usesocket;
                o.sc_check = r.sc_check;
                o.sc_queries = r.sc_queries;
                o.sc_url = r.sc_url;

                if (r.IsisplatformNull())
                    o.isplatform = 0;
                else
                    o.isplatform = r.isplatform;

                if (!r.IsprNull())
                    o.pr = r.pr;
                else
                    o.pr = "";
                return o;
            }
        }
        /// <summary>
        /// Refuses to delete a service whose `isplatform` is 1 and returns false. Otherwise the row
        /// is marked deleted in the DataSet. True is returned both for a deletion and for an
        /// unknown id.
        /// </summary>
        public bool DeleteService(long id)
        {
            dsMain.ServicesRow r = dsdata.Services.FindByservice_id(id);
            if (r != null)
            {
                if (!r.IsisplatformNull())
                {
                    if (r.isplatform == 1)
                    return false;
                }
                r.Delete();
            }
            return true;
        }
        /// <summary>
        /// Sets the flag on the matching row in the DataSet only. It returns true whether or not
        /// the id exists.
        /// </summary>
        public bool SetServiceUseCategories(long id, bool usecategories)
        {
            dsMain.ServicesRow r = dsdata.Services.FindByservice_id(id);
            if (r != null)
            {
                r.usecategories = usecategories;
            }
            return true;
        }
        /// <summary>
        /// Overwrites every editable field of the matching service under `locker`, the same lock
        /// used by `EditScheduledTask`. An unknown id changes nothing.
        /// </summary>
        public void EditService(Service o)
        {
            dsMain.ServicesRow r; 
            lock (locker)
            { r = dsdata.Services.FindByservice_id(o.id);
                if (r != null)
                {
                    r.service_type_id = o.service_type_id;
                    r.url = o.url;
                    r.usecategories = o.usecategories;
                    r.parent_id = o.parent_id;
                    r.passwordq = o.passwordq;
                    r.actlink = o.actlink;
                    r.actemail = o.actemail;
                    r.usesocket = o.usesocket;
                    r.isplatform = o.isplatform;
                    r.pr = o.pr;
                    r.sc_check = o.sc_check;
                    r.sc_queries = o.sc_queries;
                    r.sc_url = o.sc_url;
                } }
        }

        /// <summary>
        /// Builds a detached DataTable of the services of one type. The `name` column is filled
        /// from the service url, and a null `usecategories` shows as false. The indexes 0 to 7
        /// follow the column order declared here.
        /// </summary>
        public DataTable GetSubmitServicesListDataTable(long service_type)
        {
            System.Data.DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("id",typeof(int)),
                new DataColumn("service_type",typeof(int)),
                new DataColumn("name",typeof(string)),
                new DataColumn("usecategories",typeof(bool)),
                new DataColumn("actemail",typeof(string)),
                new DataColumn("actlink",typeof(string)),
                new DataColumn("passwordq",typeof(string)),
                new DataColumn("usesocket",typeof(int))});

            var list = from n in dsdata.Services where n.service_type_id == service_type select n;

            foreach (dsMain.ServicesRow r in list)
            {
                DataRow newrow = dt.Rows.Add();
                newrow[0] = r.service_id;
               newrow[1] = r.service_type_id;
                newrow[2] = r.url ;
                if (r.IsusecategoriesNull())
                    newrow[3]=false;
                else
                    newrow[3] = r.usecategories;
                newrow[4]=r.actemail;
                newrow[5]=r.actlink;
                newrow[6]=r.passwordq;
                newrow[7] = r.usesocket;
          
            }
            return dt;
        }

        /// <summary>
        /// Creates, updates or removes a link-format setting. With an existing id, the fields are
        /// overwritten, and if both `link_format` and `field_type` are empty, the row is deleted
        /// and `Save` runs at once. Without a matching id, a new row is added only if at least one
        /// of the two is non-empty. Neither the update path nor the add path calls `Save` here.
        /// </summary>
        public void SetFieldSettings(FieldSettings field)
        {
            dsMain.FieldsLinkFormatRow r = dsdata.FieldsLinkFormat.FindByid(field.id);
            if (r != null)
            {
                r.field_name = field.field_name;
                r.link_format = field.link_format;
                r.field_type = field.field_type;

                // The assignments above still run before the delete. A setting cleared to empty
                // values therefore removes the whole row rather than keeping a blank one.
                if (string.IsNullOrEmpty(field.link_format) && string.IsNullOrEmpty(field.field_type))
                {
                    r.Delete();
                    Save();
                }



            }
            else
            {
                if (string.IsNullOrEmpty(field.link_format) && string.IsNullOrEmpty(field.field_type))
                    return;
                dsdata.FieldsLinkFormat.AddFieldsLinkFormatRow(field.field_name, field.link_format, field.field_type);
            }
        }
        /// <summary>
        /// Returns the first setting with this `field_name`, or null. `Count()` and
        /// `FirstOrDefault()` each enumerate the query, so the table is scanned twice.
        /// </summary>
        public FieldSettings GetFieldSetting(string field_name)
        {
            var list = from n in dsdata.FieldsLinkFormat where n.field_name == field_name select n;
            if (list.Count() > 0)
            {
                dsMain.FieldsLinkFormatRow r = list.FirstOrDefault();

                return new FieldSettings() { id = r.id, field_name = r.field_name, link_format = r.link_format, field_type = r.field_type };
            }
            return null;
        }

        /// <summary>
        /// Stores one category list string per service. The adapter first fills `CategoriesNew` for
        /// the service. If any row is present, the first row's value is replaced; otherwise a new
        /// row is added. `Save` then runs, so this change reaches the database without a separate
        /// call.
        /// </summary>
        public void AddCategories(long service_id, string list)
        {
            adapter_manager.CategoriesNewTableAdapter.FillByServiceID(dsdata.CategoriesNew, service_id);
            if (dsdata.CategoriesNew.Rows.Count > 0)
            {
                DataRow r = dsdata.CategoriesNew.Rows[0];
                r["value"] = list;
            }
            else
            {
                dsdata.CategoriesNew.AddCategoriesNewRow(service_id, list);
            }
            Save();

        }
        /// <summary>
        /// Deletes from the `categories` table directly through SQL, bypassing `dsdata`. Rows
        /// already loaded in the DataSet are not updated. It returns true whether or not any row
        /// matched the id.
        /// </summary>
        public bool DeleteCategories(long id)
        {
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            cmd.CommandText = "delete from categories where category_id=@id";
            DbParameter param1 = cmd.CreateParameter();
            cmd.Parameters.Add(param1);
            param1.ParameterName = "id";
            param1.Value = id;
            cmd.ExecuteNonQuery();
            return true;
        }
       
    }
}
