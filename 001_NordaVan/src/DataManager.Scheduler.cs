using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace NordaVan
{
    public partial class DataManager 
    {
        #region tasks
        /// <summary>
        /// Builds the grid rows for all scheduled tasks of a project and caches the result per
        /// project id. The same DataTable instance goes to every caller until
        /// SchedulerDataTableChanged drops it, so edits to the returned table show up in the cache.
        /// Building it calls CalculateStatus, which may change and save tasks.
        /// </summary>
        public DataTable GetSchedulerDataTable(long project_id)
        {
            if (GetSchedulerDataTableHT.ContainsKey(project_id))
            {
                return GetSchedulerDataTableHT[project_id] as DataTable;
            }

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{
                                                    new DataColumn("id",typeof(int)),
                                                    new DataColumn("check",typeof(bool)),
                                                    new DataColumn("task_name",typeof(string)),
                                                    new DataColumn("task_type",typeof(string)),
                                                    new DataColumn("start_date",typeof(DateTime)),
                                                    new DataColumn("next_date",typeof(DateTime)),
                                                    new DataColumn("last_run",typeof(DateTime)),
                                                    new DataColumn("status",typeof(string)),
                                                    new DataColumn("profile_name",typeof(string)),
                                                    new DataColumn("repeat",typeof(int)),
                                                    new DataColumn("parent_task_id",typeof(int)),
                                                    new DataColumn("chained",typeof(bool)),
                                                    new DataColumn("next_date_text",typeof(string)),
                                                    new DataColumn("start_date_text",typeof(string)),
                                                    new DataColumn("campaign_id",typeof(int)),
                                                    new DataColumn("processor_mode",typeof(int))
                                                });

            foreach (ScheduledTask st in GetScheduledTaskList(project_id))
            {
                ServiceType svt = GetServiceType(st.service_type);
                Profile pr = new Profile(st.profile_id);
                if (svt == null)
                {
                    // A task whose service type no longer resolves is deleted and saved, and gets
                    // no row. Deleting clears this project's cache entry, but the table built here
                    // is still stored at the end.
                    DeleteScheduledTask(st.id);
                    Save();
                    continue;
                }
                DataRow dr = dt.Rows.Add();
                dr["id"] = st.id;
                dr["check"] = false;
                dr["task_name"] = st.task_name;
                

                if (st.parent_task_id > 0)
                {
                    dr["parent_task_id"] = st.parent_task_id;

                    if (st.chained == 0)
                    {
                        dr["chained"] = false;
                    }
                    else
                    {
                        dr["chained"] = true;
                    }
                    
                }
                
                if (pr != null)
                {
                    dr["profile_name"] = pr.Email;
                }
                string task_type = "";
                switch (st.processor_mode)
                {
                    case 1:
                        task_type = "Create Accounts";
                        break;
                    case 2:
                        task_type = "Submit";
                        break;
                    case 3:
                        task_type = "User Command";
                        break;
                    case 4:
                        task_type = "Check Email";
                        break;
                    default:
                        break;
                }

                dr["task_type"] = task_type;
                if (st.parent_task_id > 0)
                {
                    ScheduledTask parent_task = GetScheduledTask(st.parent_task_id);
                    if (parent_task != null)
                    {
                        // Children of a mode 4 task keep their own dates. Other children run after
                        // the parent, and chained 0 means after the parent completes, nonzero
                        // after it completes for the day.
                        if (parent_task.processor_mode == 4)
                        {
                            dr["start_date"] = st.start_date;
                            dr["start_date_text"] = st.start_date.ToShortDateString() + " " + st.start_date.ToShortTimeString();
                        }
                        else
                        {
                            if (st.chained == 0)
                            {
                                dr["start_date_text"] = "after '" + parent_task.task_name + "' task completed";
                            }
                            else
                            {
                                dr["start_date_text"] = "after '" + parent_task.task_name + "' task completed for day";
                            }
                        }
                    }
                    else
                    {
                        // When the parent no longer exists, both start_date and start_date_text
                        // stay empty.
                        dr["start_date"] = DBNull.Value;
                    }
                }
                else
                {
                    dr["start_date"] = st.start_date;
                    dr["start_date_text"] = st.start_date.ToShortDateString() + " " + st.start_date.ToShortTimeString();
                }
                dr["repeat"] = st.repeat;
                dr["processor_mode"] = st.processor_mode;
                // DateTime.MinValue in last_post means the task has never run.
                if (st.last_post == DateTime.MinValue)
                {
                    dr["last_run"] = DBNull.Value;
                }
                else
                { 
                    dr["last_run"] = st.last_post;
                }
                string status = CalculateStatus(st);
                dr["status"] = status;
                if (st.campaing_id > 0)
                {
                    dr["campaign_id"] = st.campaing_id;
                }

                // Completed tasks show no next date and no next date text.
                if (status == "completed")
                {
                    dr["next_date"] = DBNull.Value;
                }
                else
                {
                    if (st.parent_task_id > 0)
                    {
                        ScheduledTask parent_task = GetScheduledTask(st.parent_task_id);
                        if (parent_task != null)
                        {
                            if (parent_task.processor_mode == 4)
                            {
                                DateTime next_date = CalculalateNextDate(st);
                                dr["next_date"] = next_date;
                                dr["next_date_text"] = next_date.ToShortDateString() + " " + next_date.ToShortTimeString();
                            }
                            else
                            {
                                if (st.chained == 0)
                                {
                                    dr["next_date_text"] = "after '" + parent_task.task_name + "' task completed";
                                }
                                else
                                {
                                    dr["next_date_text"] = "after '" + parent_task.task_name + "' task completed for day";
                                }
                            }

                        }
                        else
                        {
                            // A child whose parent row is gone is flagged in the grid instead of
                            // getting a date.
                            dr["next_date_text"] = "ERROR: parent task is not defined please correct the task";
                            dr["next_date"] = DBNull.Value;
                        }

                        
                    }
                    else
                    {
                        DateTime next_date = CalculalateNextDate(st);
                        dr["next_date"] = next_date;
                        dr["next_date_text"] = next_date.ToShortDateString() + " " + next_date.ToShortTimeString();
                    }
                }
            }
            // Only the store is locked; the lookup above runs without the lock. If another call
            // cached a table for this project in the meantime, it is replaced with this newer one.
            lock (GetSchedulerDataTableHT)
            {
                if (GetSchedulerDataTableHT.ContainsKey(project_id))
                {
                    GetSchedulerDataTableHT[project_id] = dt;
                }
                else
                {
                    GetSchedulerDataTableHT.Add(project_id, dt);
                }
            }
            
            return dt;
        }

        /// <summary>
        /// Returns how many sites are still due for a task, never below 0. For modes above 1, it
        /// takes the number of submit items and subtracts the TaskItemStatus rows of this item and
        /// task that have a non-empty status. Example: 10 items with 4 statuses set gives 6.
        /// </summary>
        public int CalculateDueSitesCount(ScheduledTask st)
        {
            int count = 0;

            

            if (st.processor_mode > 1)
            {
                count = st.SuibmitItemsList.Count;

                int done_count = 0;
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                cmd.CommandText = "select count(*) from TaskItemStatus where item_id=@item_id and task_id=@task_id and status<>''";
                cmd.Parameters.AddWithValue("@item_id", st.item_id);
                cmd.Parameters.AddWithValue("@task_id", st.id);

                object o = cmd.ExecuteScalar();
                // count(*) always yields a number. If parsing still fails, done_count stays 0 and
                // every item counts as due.
                Int32.TryParse(o.ToString(), out done_count);

                count -= done_count;
                

                if (count < 0) count = 0;
            }
            else
            {
                // Mode 1 and below counts the listed services that already have login data for
                // this profile and service type with active >= 0. Due is the list size minus that
                // count. Example: 10 listed, 3 with login data gives 7.
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                cmd.CommandText = @"SELECT        Services.service_id FROM            LoginData INNER JOIN  Services ON LoginData.service_id = Services.service_id WHERE        (LoginData.active >= 0) AND (LoginData.profile_id = @profile_id) AND (Services.service_type_id = @service_type)";
                cmd.Parameters.AddWithValue("@profile_id", st.profile_id);
                cmd.Parameters.AddWithValue("@service_type", st.service_type);

                SQLiteDataReader dr = cmd.ExecuteReader();
                while ( dr.Read())
                {
                    
                    // Items are keyed by the service id as a string, so the integer id is
                    // converted before the lookup.
                    if (st.SuibmitItemsList.ContainsKey(dr.GetInt32(0).ToString()))
                    {
                        count++;                        
                    }
                }
                dr.Close();
                dr.Dispose();
                count = st.SuibmitItemsList.Count - count;
                if (count < 0) count = 0;
            }

            return count;
        }

        /// <summary>
        /// True when a child task in mode 4 ("Check Email" in the grid) points at this task and
        /// still has a positive quantity. Tasks in that state report "wait for email checker
        /// complete" instead of "completed".
        /// </summary>
        public bool HasEmailChecker(ScheduledTask st)
        {
            lock (locker)
            {
                var result_query = from tasks in dsdata.Scheduler
                                   where !(tasks.Isparent_task_idNull()) && tasks.parent_task_id == st.id && tasks.processor_mode == 4
                                   select tasks;
                foreach (dsMain.SchedulerRow row in result_query.ToList<dsMain.SchedulerRow>())
                {
                    if (row.quantity > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same query as HasEmailChecker, but without taking locker. Returns the id of the first
        /// matching checker with positive quantity, or -1.
        /// </summary>
        public long GetEmailChecker(ScheduledTask st)
        {
            var result_query = from tasks in dsdata.Scheduler
                               where !(tasks.Isparent_task_idNull()) && tasks.parent_task_id == st.id && tasks.processor_mode == 4
                               select tasks;
            foreach (dsMain.SchedulerRow row in result_query.ToList<dsMain.SchedulerRow>())
            {
                if (row.quantity > 0)
                {
                    return row.id;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the first mode 4 task of the profile that has no campaign, whatever its
        /// quantity, or -1 when there is none.
        /// </summary>
        public long GetEmailChecker(long profile_id)
        {
            var result_query = from tasks in dsdata.Scheduler
                               where tasks.Iscampaing_idNull() && tasks.profile_id == profile_id && tasks.processor_mode == 4
                               select tasks;
            foreach (dsMain.SchedulerRow row in result_query.ToList<dsMain.SchedulerRow>())
            {
                return row.id;
            }
            return -1;
        }

        /// <summary>
        /// Works out the status text for a task, and also writes to it. Depending on the branch it
        /// may zero st.quantity, decrement st.repeat, persist the task through EditScheduledTask
        /// and Save, or reset TaskItemStatus rows. Callers must expect the task and the database to
        /// change just by asking for its status.
        /// </summary>
        public string CalculateStatus(ScheduledTask st)
        {
            string status = "";

            // Email checker tasks get their status from enabled and _quantity only, and no due
            // count is computed for them.
            if (st.processor_mode == 4)
            {
                if (st.enabled == 0)
                {
                    status = "disabled";
                    return status;
                }
                if (st._quantity == 0)
                {
                    status = "completed";
                    return status;
                }
                status = "in progress";

                return status;
            }

            int count=0;
            // A failed count is retried once. If the retry also throws, the error reaches the
            // caller: a count of 0 would mark the task completed or consume a repeat.
            try
            {
                count = CalculateDueSitesCount(st);
            }
            catch
            {
                count = CalculateDueSitesCount(st);
            }

            if (count == 0)
            {
                if (st.parent_task_id < 1)
                {
                    if (st.repeat == 0)
                    {
                        if (st.quantity != 0)
                        {
                            // The quantity is zeroed on the object in both branches below. It is
                            // only persisted when no email checker child is pending.
                            st.quantity = 0;
                            if (!HasEmailChecker(st))
                            {
                                status = "completed";
                                EditScheduledTask(st);
                                Save();
                            }
                            else
                            {
                                status = "wait for email checker complete";
                            }
                        }
                        else
                        {
                            if (!HasEmailChecker(st))
                            {
                                st.quantity = 0;
                                status = "completed";
                            }
                            else
                            {
                                status = "wait for email checker complete";
                            }
                        }
                    }
                    else
                    {
                        st.repeat -= 1;
                        EditScheduledTask(st);
                        Save();

                        if (st.processor_mode > 1)
                        {
                            SQLiteCommand cmd = connection.CreateCommand();
                            if (connection.State == ConnectionState.Closed) connection.Open();
                            cmd.CommandText = "UPDATE       TaskItemStatus SET status ='', last_message ='' where status<>'' and task_id=@task_id";
                            cmd.Parameters.AddWithValue("@task_id", st.id);
                            cmd.ExecuteNonQuery();

                            cmd = connection.CreateCommand();
                            if (connection.State == ConnectionState.Closed) connection.Open();
                            cmd.CommandText = "select count(*) from TaskItemStatus where item_id=@item_id and task_id=@task_id";
                            cmd.Parameters.AddWithValue("@item_id", st.item_id);
                            cmd.Parameters.AddWithValue("@task_id", st.id);
                            object o = cmd.ExecuteScalar();

                            Int32.TryParse(o.ToString(), out count);
                            status = count.ToString() + " sites due";
                        }
                    }
                }
                else
                {
                    // Child tasks with nothing due. An unknown service type counts as completed.
                    ServiceType svt = GetServiceType(st.service_type);
                    if (svt == null)
                    {
                        status = "completed";
                        return status;
                    }
                    // For these four service types, a positive quantity shows the days left. A
                    // negative quantity completes the task and saves it. Zero completes it in
                    // memory only. Any branch waits while an email checker child is pending.
                    if (svt.name == "Bookmarking Services" ||
                        svt.name == "Submit RSS" ||
                        svt.name == "PLIGG Bookmarks" ||
                        svt.name == "Corank")
                    {
                        long cur_quantity = st.quantity;
                        if (cur_quantity > 0)
                        {
                            status = "in progress for " + cur_quantity.ToString() + " days";

                        }
                        else if (cur_quantity != 0)
                        {
                            if (!HasEmailChecker(st))
                            {
                                st.quantity = 0;
                                status = "completed";
                                EditScheduledTask(st);
                                Save();
                            }
                            else
                            {
                                status = "wait for email checker complete";
                            }
                        }
                        else
                        {
                            if (!HasEmailChecker(st))
                            {
                                st.quantity = 0;
                                status = "completed";
                            }
                            else
                            {
                                status = "wait for email checker complete";
                            }
                        }
                    }
                    else
                    {
                        // For other service types, a nonzero quantity is zeroed on the object, and
                        // the status shows the old value as days.
                        long cur_quantity = st.quantity;
                        if (cur_quantity != 0)
                        {
                            st.quantity = 0;
                            if (cur_quantity == 0)
                            {
                                if (!HasEmailChecker(st))
                                {

                                    status = "completed";
                                    EditScheduledTask(st);
                                    Save();
                                }
                                else
                                {
                                    status = "wait for email checker complete";
                                }
                            }
                            else
                            {
                                status = "in progress for " + cur_quantity.ToString() + " days";
                            }
                        }
                        else
                        {
                            if (!HasEmailChecker(st))
                            {
                                status = "completed";
                            }
                            else
                            {
                                status = "wait for email checker complete";
                            }
                        }
                    }
                }
            }
            else
            {
                // Sites are still due here. For the four listed service types, top-level tasks
                // show the due count and child tasks show days remaining.
                ServiceType svt = GetServiceType(st.service_type);
                if (svt == null)
                {
                    status = "completed";
                    return status;
                }


                long cur_quantity = st.quantity;

                if (svt.name == "Bookmarking Services" ||
                    svt.name == "Submit RSS" ||
                    svt.name == "PLIGG Bookmarks" ||
                    svt.name == "Corank")
                {
                    if (cur_quantity > 0)
                    {
                        if (st.parent_task_id < 1)
                        {
                            status = count.ToString() + " sites due";
                        }
                        else
                        {
                            status = "in progress for " + cur_quantity.ToString() + " days";
                        }

                    }
                    else
                    {
                        if (st.parent_task_id < 1)
                        {
                            status = count.ToString() + " sites due";
                        }
                        else
                        {
                            // A child with quantity <= 0 falls back to _quantity for the days
                            // shown before it is treated as finished.
                            if (st._quantity > 0)
                            {
                                status = "in progress for " + st._quantity.ToString() + " days";
                            }
                            else
                            {
                                if (cur_quantity != 0)
                                {
                                    if (!HasEmailChecker(st))
                                    {
                                        st.quantity = 0;
                                        status = "completed";
                                        EditScheduledTask(st);
                                        Save();
                                    }
                                    else
                                    {
                                        status = "wait for email checker complete";
                                    }
                                }
                                else
                                {
                                    if (!HasEmailChecker(st))
                                    {
                                        st.quantity = 0;
                                        status = "completed";
                                    }
                                    else
                                    {
                                        status = "wait for email checker complete";
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For other service types, any nonzero quantity keeps the task showing the due
                    // count.
                    if (cur_quantity != 0)
                    {
                        status = count.ToString() + " sites due";
                    }
                    else
                    {
                        if (!HasEmailChecker(st))
                        {
                            status = "completed";
                        }
                        else
                        {
                            status = "wait for email checker complete";
                        }
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Next run time: a disabled task gives DateTime.MinValue, and a task that never ran gives
        /// its start_date. Otherwise the hour and minute come from start_date, with seconds
        /// dropped.
        /// </summary>
        public DateTime CalculalateNextDate(ScheduledTask st)
        {
            DateTime now = DateTime.Now;
            DateTime today = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);

            if (st.enabled == 0)
            {
                // GetSchedulerDataTable stores this value and formats it like any other date.
                return DateTime.MinValue;
            }
            if (st.last_post == DateTime.MinValue)
            {
                return st.start_date;
            }
            DateTime nextdt;

            // A last run before today's midnight schedules today at the start time, even if that
            // time has already passed. Example: start 09:30, last run yesterday at 10:00 gives
            // today 09:30.
            if (st.last_post < today)
            {
                nextdt = new DateTime(today.Year, today.Month, today.Day, st.start_date.Hour, st.start_date.Minute, 0);
            }
            else
            {
                // A last run today or later schedules the day after the last run. Example: start
                // 09:30, last run today at 08:00 gives tomorrow 09:30.
                nextdt = new DateTime(st.last_post.Year, st.last_post.Month, st.last_post.Day, st.start_date.Hour, st.start_date.Minute, 0);
                nextdt = nextdt.AddDays(1);
            }

            return nextdt;
        }

        /// <summary>
        /// Splits the submitted URLs on CRLF only, drops empty entries, and stores one link row per
        /// URL with no duplicate check. A null item or an unknown service type stores nothing. The
        /// RSS submission type gets link type 2, all others 1.
        /// </summary>
        public void SaveSubmittedURLs(SubmitItem si,long task_id)
        {
            if (si == null) return;
            // AddTaskSubmittedLinks takes locker again. C# lock is reentrant, so the nested lock
            // on the same thread does not block.
            lock (locker)
            {
                ServiceType svt = GetServiceType(si.Service_type);
                if (svt == null) return;
                long link_type = 1;

                if (svt.name == "Submit RSS")
                {
                    link_type = 2;
                }
                else
                {
                    link_type = 1;
                }

                string[] urls = si.submittedurl.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string url in urls)
                {
                    TaskSubmittedLinks tsl = new TaskSubmittedLinks();
                    tsl.task_id = task_id;
                    tsl.url = url;
                    tsl.linktype = link_type;

                    AddTaskSubmittedLinks(tsl);

                }
            }
        }
        

        #endregion

        #region TaskSubmittedLinks
        /// <summary>
        /// Inserts straight into the database; the in-memory dataset is not updated.
        /// </summary>
        public void AddTaskSubmittedLinks(TaskSubmittedLinks o)
        {
            lock (locker)
            {
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                cmd.CommandText = @"INSERT INTO [TaskSubmittedLinks] ([task_id],[url],[linktype])  VALUES (@task_id,@url,@linktype);SELECT last_insert_rowid() AS [ID]";
                System.Data.Common.DbParameter param_task_id = cmd.CreateParameter();
                System.Data.Common.DbParameter param_url = cmd.CreateParameter();
                System.Data.Common.DbParameter param_linktype = cmd.CreateParameter();
                cmd.Parameters.Add(param_task_id);
                cmd.Parameters.Add(param_url);
                cmd.Parameters.Add(param_linktype);
                param_task_id.ParameterName = "task_id";
                param_url.ParameterName = "url";
                param_linktype.ParameterName = "linktype";
                param_task_id.Value = o.task_id;
                param_url.Value = o.url;
                param_linktype.Value = o.linktype;
                cmd.ExecuteScalar();
            }
        }

        public ArrayList GetTaskSubmittedLinksArray(long task_id, int linktype)
        {
            ArrayList ret = new ArrayList();
            // Only the url strings are kept; the fetched table is cleared and disposed once they
            // are copied.
            dsMain.TaskSubmittedLinksDataTable dt = adapter_manager.TaskSubmittedLinksTableAdapter.GetDataByTaskIDandLinkType(task_id, linktype);
            foreach (dsMain.TaskSubmittedLinksRow dr in dt)
            {
                ret.Add(dr.url);
            }
            dt.Clear();
            dt.Dispose();
            
            return ret;
        }


        public dsMain.LinkManagerDataTable LinkManagerTableAdapterGetDataByTask(long task_id)
        {
            return adapter_manager.LinkManagerTableAdapter.GetDataByTask(task_id);
        }

        public dsMain.LinkManagerDataTable LinkManagerTableAdapterGetDataByTask(long task_id, long link_type)
        {
            return adapter_manager.LinkManagerTableAdapter.GetDataByTaskLinkType(task_id, link_type);
        }

        /// <summary>
        /// Values are copied by column index, so the order id, task_id, url, linktype must match
        /// the columns defined above.
        /// </summary>
        public DataTable GetTaskSubmittedLinksDataTable(long task_id)
        {
            DataTable ret = new DataTable();
            ret.Columns.AddRange(new DataColumn[]{
                                                    new DataColumn("id",typeof(long)),
                                                    new DataColumn("task_id",typeof(long)),
                                                    new DataColumn("url",typeof(string)),
                                                    new DataColumn("linktype",typeof(long))                                                    
                                                });

            dsMain.TaskSubmittedLinksDataTable dt = adapter_manager.TaskSubmittedLinksTableAdapter.GetDataByTaskId(task_id);
            foreach (dsMain.TaskSubmittedLinksRow dr in dt)
            {
               
                DataRow ndr = ret.Rows.Add();
                ndr[0] = dr.id;
                ndr[1] = dr.task_id;
                ndr[2] = dr.url;
                ndr[3] = dr.linktype;
            }
            dt.Clear();
            dt.Dispose();

            return ret;
        }
        #endregion

        #region scheduled_tasks

        public dsMain.SchedulerRow AddScheduledTask(ScheduledTask o)
        {
            lock (locker)
            {
                // The cached scheduler table for the project is dropped first, so the next
                // GetSchedulerDataTable call rebuilds it with the new task.
                SchedulerDataTableChanged(o.project_id);
                dsMain.SchedulerRow parent_task = dsdata.Scheduler.FindByid(o.parent_task_id);
                dsMain.CampaingRow campaing_row = dsdata.Campaing.FindBycampaing_id(o.campaing_id);
                dsMain.SchedulerRow newrow = dsdata.Scheduler.AddSchedulerRow(
                    o.task_name,
                    o.start_date,
                    o.start_time,
                    o.Mo,
                    o.Tu,
                    o.We,
                    o.Th,
                    o.Fr,
                    o.Sa,
                    o.Su,
                    o.quantity,
                    o.submit_items,
                    o.enabled,
                    o.service_type,
                    o.profile_id,
                    o.item_id,
                    o.processor_mode,
                    o.last_post,
                    o.project_id,
                    o.repeat,
                    parent_task,
                    campaing_row,
                    o.anchor_text,
                    o.chained
                );

                // The task is written to the database directly. The in-memory row added above then
                // takes the new rowid, and AcceptChanges marks it unchanged so a later adapter
                // update does not insert it a second time.
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed) connection.Open();
                cmd.CommandText = @"INSERT INTO [Scheduler] ([task_name], [start_date], [start_time], [Mo], [Tu], [We], [Th],[Fr], [Sa], [Su], [quantity], [submit_items], [enabled], [service_type], [profile_id], [item_id], [processor_mode],[last_post],[project_id],[repeat],[parent_task_id],[campaing_id],[anchor_text],[chained]) VALUES (@task_name, @start_date, @start_time, @Mo, @Tu, @We, @Th, @Fr, @Sa, @Su, @quantity, @submit_items, @enabled, @service_type, @profile_id, @item_id, @processor_mode, @last_post,@project_id,@repeat,@parent_task_id,@campaing_id,@anchor_text,@chained);SELECT last_insert_rowid() AS [ID]";
                System.Data.Common.DbParameter param1 = cmd.CreateParameter();
                System.Data.Common.DbParameter param2 = cmd.CreateParameter();
                System.Data.Common.DbParameter param3 = cmd.CreateParameter();
                System.Data.Common.DbParameter param4 = cmd.CreateParameter();
                System.Data.Common.DbParameter param5 = cmd.CreateParameter();
                System.Data.Common.DbParameter param6 = cmd.CreateParameter();
                System.Data.Common.DbParameter param7 = cmd.CreateParameter();
                System.Data.Common.DbParameter param8 = cmd.CreateParameter();
                System.Data.Common.DbParameter param9 = cmd.CreateParameter();
                System.Data.Common.DbParameter param10 = cmd.CreateParameter();
                System.Data.Common.DbParameter param11 = cmd.CreateParameter();
                System.Data.Common.DbParameter param12 = cmd.CreateParameter();
                System.Data.Common.DbParameter param13 = cmd.CreateParameter();
                System.Data.Common.DbParameter param14 = cmd.CreateParameter();
                System.Data.Common.DbParameter param15 = cmd.CreateParameter();
                System.Data.Common.DbParameter param16 = cmd.CreateParameter();
                System.Data.Common.DbParameter param17 = cmd.CreateParameter();
                System.Data.Common.DbParameter param18 = cmd.CreateParameter();
                
                System.Data.Common.DbParameter param21 = cmd.CreateParameter();
                System.Data.Common.DbParameter param22 = cmd.CreateParameter();
                System.Data.Common.DbParameter param23 = cmd.CreateParameter();
                System.Data.Common.DbParameter param24 = cmd.CreateParameter();
                System.Data.Common.DbParameter param25 = cmd.CreateParameter();
                System.Data.Common.DbParameter param26 = cmd.CreateParameter();
                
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
                cmd.Parameters.Add(param12);
                cmd.Parameters.Add(param13);
                cmd.Parameters.Add(param14);
                cmd.Parameters.Add(param15);
                cmd.Parameters.Add(param16);
                cmd.Parameters.Add(param17);
                cmd.Parameters.Add(param18);
                cmd.Parameters.Add(param21);
                cmd.Parameters.Add(param22);
                cmd.Parameters.Add(param23);
                cmd.Parameters.Add(param24);
                cmd.Parameters.Add(param25);
                cmd.Parameters.Add(param26);
                
                param1.ParameterName = "task_name";
                param2.ParameterName = "start_date";
                param3.ParameterName = "start_time";
                param4.ParameterName = "Mo";
                param5.ParameterName = "Tu";
                param6.ParameterName = "We";
                param7.ParameterName = "Th";
                param8.ParameterName = "Fr";
                param9.ParameterName = "Sa";
                param10.ParameterName = "Su";
                param11.ParameterName = "quantity";
                param12.ParameterName = "submit_items";
                param13.ParameterName = "enabled";
                param14.ParameterName = "service_type";
                param15.ParameterName = "profile_id";
                param16.ParameterName = "item_id";
                param17.ParameterName = "processor_mode";
                param18.ParameterName = "last_post";
                param21.ParameterName = "project_id";
                param22.ParameterName = "repeat";
                param23.ParameterName = "parent_task_id";
                param24.ParameterName = "campaing_id";
                param25.ParameterName = "anchor_text";
                param26.ParameterName = "chained";
                
                param1.Value = o.task_name;
                param2.Value = o.start_date;
                param3.Value = o.start_time;
                param4.Value = o.Mo;
                param5.Value = o.Tu;
                param6.Value = o.We;
                param7.Value = o.Th;
                param8.Value = o.Fr;
                param9.Value = o.Sa;
                param10.Value = o.Su;
                param11.Value = o.quantity;
                param12.Value = o.submit_items;
                param13.Value = o.enabled;
                param14.Value = o.service_type;
                param15.Value = o.profile_id;
                param16.Value = o.item_id;
                param17.Value = o.processor_mode;
                param18.Value = o.last_post;
                param21.Value = o.project_id;
                param22.Value = o.repeat;
                // -1 stands for "no parent task" and "no campaign" and is stored as NULL.
                // GetScheduledTask maps NULL back to -1.
                if (o.parent_task_id != -1)
                {
                    param23.Value = o.parent_task_id;
                }
                else
                {
                    param23.Value = DBNull.Value;
                }

                if (o.campaing_id != -1)
                {
                    param24.Value = o.campaing_id;
                }
                else
                {
                    param24.Value = DBNull.Value;
                }
                param25.Value = o.anchor_text;
                param26.Value = o.chained;

                string newID = cmd.ExecuteScalar().ToString();
                newrow.id = Convert.ToInt64(newID);
                newrow.AcceptChanges();
                return newrow;
            }
        }

        /// <summary>
        /// Copies a dataset row into a ScheduledTask. It returns null when the id is not found or
        /// when any field cannot be read, for example a null column in the typed row. A NULL parent
        /// or campaign becomes -1.
        /// </summary>
        public ScheduledTask GetScheduledTask(long id)
        {
            try
            {
                dsMain.SchedulerRow dr = dsdata.Scheduler.FindByid(id);
                if (dr == null) return null;
                ScheduledTask ret  = new ScheduledTask();
                ret.id = dr.id;
                ret.task_name = dr.task_name;
                ret.start_date = dr.start_date;
                ret.start_time = dr.start_time;
                ret.Mo = dr.Mo;
                ret.Tu = dr.Tu;
                ret.We = dr.We;
                ret.Th = dr.Th;
                ret.Fr = dr.Fr;
                ret.Sa = dr.Sa;
                ret.Su = dr.Su;
                ret.submit_items = dr.submit_items;
                ret.enabled = dr.enabled;
                ret.service_type = dr.service_type;
                ret.profile_id = dr.profile_id;
                ret.item_id = dr.item_id;
                ret.processor_mode = dr.processor_mode;
                ret.last_post = dr.last_post;
                ret.project_id = dr.project_id;
                ret.repeat = (int)dr.repeat;
                if (dr.Isparent_task_idNull())
                {
                    ret.parent_task_id = -1;
                }
                else
                {
                    ret.parent_task_id = (int)dr.parent_task_id;
                }
                try
                {
                    ret.quantity = dr.quantity;
                }
                catch
                {
                    return null;
                }
                if (dr.Iscampaing_idNull())
                {
                    ret.campaing_id = -1;
                }
                else
                {
                    ret.campaing_id = (int)dr.campaing_id;
                }
                ret.anchor_text = dr.anchor_text;
                ret.chained = (int)dr.chained;

                return ret;                
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null both when the id is unknown and when the task has no parent, so only child
        /// tasks yield a node.
        /// </summary>
        public ScheduledTaskNode GetScheduledTaskNode(long id)
        {
                dsMain.SchedulerRow dr = dsdata.Scheduler.FindByid(id);
                if (dr == null) return null;
                ScheduledTaskNode ret = new ScheduledTaskNode();
                ret.id = dr.id;
                ret.task_name = dr.task_name;
                if (dr.Isparent_task_idNull())
                {
                    ret.parent_task_id = -1;
                }
                else
                {
                    ret.parent_task_id = dr.parent_task_id;
                }
                if (ret.parent_task_id == -1) return null;

                return ret;
        }
        /// <summary>
        /// Drops the cached scheduler table for the project; the next GetSchedulerDataTable call
        /// rebuilds it.
        /// </summary>
        private void SchedulerDataTableChanged(long project_id)
        {
            lock (GetSchedulerDataTableHT)
            {
                if (GetSchedulerDataTableHT.ContainsKey(project_id))
                {
                    GetSchedulerDataTableHT.Remove(project_id);
                }
            }
        }

        /// <summary>
        /// Only marks the dataset row as deleted. Nothing reaches the database until Save. Always
        /// returns true, including for an unknown id.
        /// </summary>
        public bool DeleteScheduledTask(long id)
        {
            lock (locker)
            {
                dsMain.SchedulerRow dr = dsdata.Scheduler.FindByid(id);
                if (dr != null)
                {
                    SchedulerDataTableChanged(dr.project_id);
                    dr.Delete();
                }
            }
            return true;
        }
        #endregion
    }
}
