/*
 * Keeps per-item state in SQLite tables and moves service definitions and profiles to and from
 * binary files. The three status writers share one pattern: look up a row by its key with a
 * single-row reader, then update that row in place or insert a new one. Repeated calls for the
 * same key therefore rewrite one row rather than add more. Category values are stored under
 * profile id -1, so all profiles share them. ExportService packs a service, its type, item fields,
 * categories and operations into one ServiceOpbect and serializes it; ImportService reads such a
 * file back and replaces each exported id with a local one, found by name or url, before writing
 * rows.
 */
using System;
using System.Data.SQLite;
using System.Data;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Data.Common;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// Stores a category name for a service and item in ItemStatus, updating the matching row
        /// if there is one and inserting a new row if not.
        /// </summary>
        public void SetItemCategory(long _profile_id, long _service_id, long _submit_item_id, string _category_name)
        {
            //very important!
            _profile_id = -1;

            // From here on _profile_id is -1 whatever the caller passed, so both the lookup and
            // the insert use -1; a call for profile 7 and a call for profile 9 with the same
            // service and item write the same row, which is the row GetCategoryValue reads back.
            SQLiteCommand select = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            // The ids are longs formatted straight into the SQL text; with SingleRow at most the
            // first matching row is read.
            select.CommandText = "SELECT    item_status_id FROM            ItemStatus where  profile_id=" + _profile_id.ToString() + " and service_id=" + _service_id.ToString() + " and item_id=" + _submit_item_id.ToString();
            SQLiteDataReader reader = select.ExecuteReader(CommandBehavior.SingleRow);

            // On a match only category_name changes, and status and last_message stay as they
            // were; otherwise the new row gets only the key columns and the category.
            if (reader.Read())
            {
                long _item_status_id = (long)reader["item_status_id"];
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                cmd.CommandText = "update ItemStatus set category_name=@category_name where item_status_id=" + _item_status_id.ToString();
                DbParameter category_name = select.CreateParameter();
                cmd.Parameters.Add(category_name);
                category_name.ParameterName = "category_name";
                category_name.Value = _category_name;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            else
            {
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                cmd.CommandText = "INSERT INTO ItemStatus (profile_id, service_id, item_id, category_name) " +
                "VALUES (@profile_id, @service_id, @item_id, @category_name)";
                DbParameter service_id = select.CreateParameter();
                DbParameter profile_id = select.CreateParameter();
                DbParameter item_id = select.CreateParameter();
                DbParameter category_name = select.CreateParameter();
                cmd.Parameters.Add(service_id);
                cmd.Parameters.Add(profile_id);
                cmd.Parameters.Add(item_id);
                cmd.Parameters.Add(category_name);
                service_id.ParameterName = "service_id";
                profile_id.ParameterName = "profile_id";
                item_id.ParameterName = "item_id";
                category_name.ParameterName = "category_name";
                service_id.Value = _service_id;
                profile_id.Value = _profile_id;
                item_id.Value = _submit_item_id;
                category_name.Value = _category_name;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }

            // The reader stays open until after the update or insert and is closed on both paths.
            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Passes its arguments to SetItemCategory unchanged; that method has already written to
        /// the database when it returns.
        /// </summary>
        public void SetItemCategoryNoSave(long profile_id, long service_id, long submit_item_id, string category_name)
        {
            SetItemCategory(profile_id, service_id, submit_item_id, category_name);
        }

        /// <summary>
        /// Records the latest state and message for one profile, service and item in ItemStatus,
        /// updating the matching row or inserting one.
        /// </summary>
        public void SetItemState(long _profile_id, long _service_id, long _submit_item_id, string _state,string _state_message)
        {
            SQLiteCommand select;
            SQLiteDataReader reader;

            // The lookup and the write happen under one hold of locker, so two calls to this
            // method cannot both find no row and then both insert.
            lock (locker)
            {
                select = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                select.CommandText = "SELECT    item_status_id FROM            ItemStatus where  profile_id=" + _profile_id.ToString() + " and service_id=" + _service_id.ToString() + " and item_id=" + _submit_item_id.ToString();
                reader = select.ExecuteReader(CommandBehavior.SingleRow);

                // Only status and last_message are overwritten here. The profile id is the real
                // one, unlike category rows stored under -1, so for any profile other than -1 the
                // state and the category of one item sit in different rows.
                if (reader.Read())
                {
                    long _item_status_id = (long)reader["item_status_id"];
                    SQLiteCommand cmd = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    cmd.CommandText = "update ItemStatus set status=@status,last_message=@last_message where item_status_id=" + _item_status_id.ToString();
                    DbParameter status = select.CreateParameter();
                    DbParameter state_message = select.CreateParameter();
                    cmd.Parameters.Add(status);
                    cmd.Parameters.Add(state_message);
                    status.ParameterName = "status";
                    state_message.ParameterName = "last_message";
                    status.Value = _state;
                    state_message.Value = _state_message;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    SQLiteCommand cmd = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    cmd.CommandText = "INSERT INTO ItemStatus (profile_id, service_id, item_id, status,last_message) " +
                    "VALUES (@profile_id, @service_id, @item_id, @status,@last_message)";
                    DbParameter service_id = select.CreateParameter();
                    DbParameter profile_id = select.CreateParameter();
                    DbParameter item_id = select.CreateParameter();
                    DbParameter status = select.CreateParameter();
                    DbParameter last_message = select.CreateParameter();
                    cmd.Parameters.Add(service_id);
                    cmd.Parameters.Add(profile_id);
                    cmd.Parameters.Add(item_id);
                    cmd.Parameters.Add(status);
                    cmd.Parameters.Add(last_message);
                    service_id.ParameterName = "service_id";
                    profile_id.ParameterName = "profile_id";
                    item_id.ParameterName = "item_id";
                    status.ParameterName = "status";
                    last_message.ParameterName = "last_message";
                    service_id.Value = _service_id;
                    profile_id.Value = _profile_id;
                    item_id.Value = _submit_item_id;
                    status.Value = _state;
                    last_message.Value = _state_message;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                reader.Close();
                reader.Dispose();
            }
        }

        /// <summary>
        /// Records a state and message for an item inside a task in TaskItemStatus; the row is
        /// found by task, service and item, and the profile is not part of that key.
        /// </summary>
        public void SetTaskItemState(long _profile_id, long _service_id, long _submit_item_id, string _state, string _state_message,long _task_id)
        {
            SQLiteCommand select;
            SQLiteDataReader reader;

            lock (locker)
            {

                select = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                select.CommandText = "SELECT    item_status_id FROM TaskItemStatus where task_id=" + _task_id.ToString() + " and service_id=" + _service_id.ToString() + " and item_id=" + _submit_item_id.ToString();
                reader = select.ExecuteReader(CommandBehavior.SingleRow);

                if (reader.Read())
                {
                    long _item_status_id = (long)reader["item_status_id"];
                    SQLiteCommand cmd = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // An update also overwrites profile_id and dateadded. If task 5 and item 12
                    // are set at 10:00 and again at 10:05, one row remains, with dateadded 10:05
                    // and the profile given in the second call.
                    cmd.CommandText = "update TaskItemStatus set status=@status,last_message=@last_message,profile_id=@profile_id,dateadded=@dateadded where item_status_id=" + _item_status_id.ToString();
                    DbParameter status = cmd.CreateParameter();
                    DbParameter state_message = cmd.CreateParameter();
                    DbParameter profile_id = cmd.CreateParameter();
                    DbParameter dateadded = cmd.CreateParameter();
                    cmd.Parameters.Add(status);
                    cmd.Parameters.Add(state_message);
                    cmd.Parameters.Add(profile_id);
                    cmd.Parameters.Add(dateadded);
                    status.ParameterName = "status";
                    state_message.ParameterName = "last_message";
                    profile_id.ParameterName = "profile_id";
                    dateadded.ParameterName = "dateadded";
                    status.Value = _state;
                    state_message.Value = _state_message;
                    profile_id.Value = _profile_id;
                    dateadded.Value = DateTime.Now;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                else
                {
                    SQLiteCommand cmd = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // A new row stores all seven values, with dateadded taken from the local
                    // clock.
                    cmd.CommandText = "INSERT INTO TaskItemStatus (profile_id, service_id, item_id, status,last_message,dateadded,task_id) " +
                    "VALUES (@profile_id, @service_id, @item_id, @status,@last_message,@dateadded,@task_id)";
                    DbParameter service_id = select.CreateParameter();
                    DbParameter profile_id = select.CreateParameter();
                    DbParameter item_id = select.CreateParameter();
                    DbParameter status = select.CreateParameter();
                    DbParameter last_message = select.CreateParameter();
                    DbParameter task_id = select.CreateParameter();
                    DbParameter dateadded = select.CreateParameter();
                    cmd.Parameters.Add(service_id);
                    cmd.Parameters.Add(profile_id);
                    cmd.Parameters.Add(item_id);
                    cmd.Parameters.Add(status);
                    cmd.Parameters.Add(last_message);
                    cmd.Parameters.Add(task_id);
                    cmd.Parameters.Add(dateadded);
                    service_id.ParameterName = "service_id";
                    profile_id.ParameterName = "profile_id";
                    item_id.ParameterName = "item_id";
                    status.ParameterName = "status";
                    last_message.ParameterName = "last_message";
                    task_id.ParameterName = "task_id";
                    dateadded.ParameterName = "dateadded";
                    service_id.Value = _service_id;
                    profile_id.Value = _profile_id;
                    item_id.Value = _submit_item_id;
                    status.Value = _state;
                    last_message.Value = _state_message;
                    task_id.Value = _task_id;
                    dateadded.Value = DateTime.Now;
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }

                reader.Close();
                reader.Dispose();
            }

             
        }

        /// <summary>
        /// Passes its arguments to SetItemState unchanged; that method has already written to the
        /// database when it returns.
        /// </summary>
        public void SetItemStateNoSave(long profile_id, long service_id, long submit_item_id, string state,string state_message)
        {
            SetItemState(profile_id, service_id, submit_item_id, state,state_message);
        }

        /// <summary>
        /// Inserts an ItemStatus row that holds only the three key columns and returns the new
        /// row's id.
        /// </summary>
        private long ItemStatusAddEmptyRow(long _profile_id, long _service_id, long _submit_item_id)
        {
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            // The two statements run as one command; ExecuteScalar returns the value of the
            // trailing SELECT, which is the rowid of the insert just made on this connection.
            cmd.CommandText = "INSERT INTO [ItemStatus] ([profile_id], [service_id], [item_id]) VALUES (@profile_id, @service_id, @item_id);SELECT last_insert_rowid() AS [ID]";
            DbParameter profile_id = cmd.CreateParameter();
            cmd.Parameters.Add(profile_id);
            profile_id.ParameterName = "profile_id";
            profile_id.Value = _profile_id;

            DbParameter service_id = cmd.CreateParameter();
            cmd.Parameters.Add(service_id);
            service_id.ParameterName = "service_id";
            service_id.Value = _service_id;

            DbParameter item_id = cmd.CreateParameter();
            cmd.Parameters.Add(item_id);
            item_id.ParameterName = "item_id";
            item_id.Value = _submit_item_id;

            // The scalar goes through its text form back to a long, for example 42 becomes "42"
            // and then 42.
            string r = cmd.ExecuteScalar().ToString();
            return Convert.ToInt64(r);
        }

        /// <summary>
        /// Same as ItemStatusAddEmptyRow, but for TaskItemStatus, with the task id added to the
        /// inserted key columns.
        /// </summary>
        private long TaskItemStatusAddEmptyRow(long _profile_id, long _service_id, long _submit_item_id,long _task_id)
        {
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            cmd.CommandText = "INSERT INTO [TaskItemStatus] ([task_id], [profile_id], [service_id], [item_id]) VALUES (@task_id,@profile_id, @service_id, @item_id);SELECT last_insert_rowid() AS [ID]";
            DbParameter task_id = cmd.CreateParameter();
            cmd.Parameters.Add(task_id);
            task_id.ParameterName = "task_id";
            task_id.Value = _task_id;

            DbParameter profile_id = cmd.CreateParameter();
            cmd.Parameters.Add(profile_id);
            profile_id.ParameterName = "profile_id";
            profile_id.Value = _profile_id;

            DbParameter service_id = cmd.CreateParameter();
            cmd.Parameters.Add(service_id);
            service_id.ParameterName = "service_id";
            service_id.Value = _service_id;

            DbParameter item_id = cmd.CreateParameter();
            cmd.Parameters.Add(item_id);
            item_id.ParameterName = "item_id";
            item_id.Value = _submit_item_id;

            string r = cmd.ExecuteScalar().ToString();
            return Convert.ToInt64(r);
        }

       
        /// <summary>
        /// Returns the stored category for a service and item, trimmed and with parentheses
        /// escaped, or an empty string.
        /// </summary>
        public string GetCategoryValue(long profile_id, long service_id, long submit_item_id)
        {
            //very important!!!!!!
            profile_id = -1;
            // The profile id is forced to -1 so the lookup finds the shared row written by
            // SetItemCategory.
            SQLiteCommand select = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
                connection.Open();

            select.CommandText = "SELECT    category_name FROM            ItemStatus where  profile_id=" + profile_id.ToString() + " and service_id=" + service_id.ToString() + " and item_id=" + submit_item_id.ToString();
            SQLiteDataReader reader = select.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                // A NULL category is read as an empty string, so the trim below never runs on
                // null.
                string category_name = reader["category_name"] == DBNull.Value ? "" : (string)reader["category_name"];
                reader.Close();
                category_name=category_name.Trim();
                // Each parenthesis gets a backslash in front: " Arts (Local) " comes back as "Arts
                // \(Local\)".
                return category_name.Replace("(", "\\(").Replace(")", "\\)");
            }
            // No matching row gives an empty string, the same result as a NULL category.
            reader.Close();
            return "";
           
        }

        /// <summary>
        /// Writes one service to a binary file in the given folder: a .ms file with operations for
        /// a top-level service, or a .msc file without them for a child.
        /// </summary>
        public void ExportService(long service_id, string path)
        {
            ServiceOpbect rec = new ServiceOpbect();
            
            Service curservice = GetService(service_id);
            bool is_child = false;
            // A parent_id above zero marks a child. The parent's url is stored rather than its id,
            // so ImportService can find the parent by url on the target side; if the parent is not
            // found, parent_service_name keeps its default.
            if (curservice.parent_id > 0)
            {
                is_child = true;
                Service parentservice = GetService(curservice.parent_id);
                if(parentservice!=null)
                rec.parent_service_name = parentservice.url;
            }
            else
            {
                // For a top-level service that has children, the user is asked in a message box;
                // only a Yes puts the child list string into the record.
                string children=GetChildNoCategories(curservice.id, curservice.service_type_id);
                if (!string.IsNullOrEmpty(children))
                {
                    if (MessageBox.Show("Would you like to export also all child services of " + curservice.url + " parent?", "NordaVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        rec.child_services = children;
                    }
                }
            }
            // Type, item fields, the service row and its categories are exported for both parents
            // and children.
            ServiceType st = GetServiceType(curservice.service_type_id);
            SubmitItemFields fieldsc = GetItemsFields(curservice.service_type_id);
            rec.service_type = st;
            rec.submititemfield = fieldsc;
            rec.service = curservice;
            rec.categories = GetServiceCategories(service_id);
            string filename = curservice.url.Replace("/", "_").Replace(":", "_").Replace("?", "_").Replace("|", "_");
            Stream myStream;
            // Operation kinds 1 to 4 go into RegisterOperations2, SubmitOperations2,
            // UserOperations and ActOperations; a child export carries no operations at all.
            if (!is_child)
            {
                rec.RegisterOperations2 = GetServiceOperations(service_id, 1);
                rec.SubmitOperations2 = GetServiceOperations(service_id, 2);
                rec.UserOperations = GetServiceOperations(service_id, 3);
                rec.ActOperations = GetServiceOperations(service_id, 4);
                myStream = File.OpenWrite(path + @"\" + filename + ".ms");
            }
            else
            {
                myStream = File.OpenWrite(path + @"\" + filename + ".msc");
            }
            // The whole record graph is written in one Serialize call, and the stream is closed
            // afterwards.
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(myStream, rec);
            myStream.Close();
        }

        /// <summary>
        /// Looks up a service type id by exact name in the in-memory dataset; the first match wins,
        /// and -1 means no match.
        /// </summary>
        public long GetServiceTypeID(string name)
        {
            var rows = from n in dsdata.ServiceType
                          where n.name == name
                          select n;
            var row = rows.FirstOrDefault();
            if (row != null)
                return row.service_type_id;
            else
                return -1;
        }
        /// <summary>
        /// Looks up a service id by exact url in the in-memory dataset; the first match wins, and
        /// -1 means no match. Unlike the lookup in ImportService, rows with a non-positive id are
        /// not skipped.
        /// </summary>
        public long GetServiceID(string name)
        {
            var rows = from n in dsdata.Services
                          where n.url == name
                          select n;
            var row = rows.FirstOrDefault();
            if (row != null)
                return row.service_id;
            else
                return -1;
        }
        /// <summary>
        /// Reads a profile export from a file, saves it as a profile of the given project together
        /// with its login data, and returns the profile id.
        /// </summary>
        public long ImportProfile(string filename, long project_id)
        {
            lock (locker)
            {
                FileStream myStream = new FileStream(filename, FileMode.Open);
                long profile_id = -1;
                try
                {
                    // The formatter calls ExportBinder to resolve each type named in the stream; a
                    // stream that does not hold a ProfileExport leaves rec null.
                    BinaryFormatter formatter = new BinaryFormatter { Binder = new ExportBinder() };
                    ProfileExport rec = formatter.Deserialize(myStream) as ProfileExport;
                    Profile prof = rec.profile;
                    myStream.Close();
                    // The exported id is set to 0 and the project is replaced before SaveProfile;
                    // the value SaveProfile returns becomes this method's result.
                    prof.Profile_id = 0;
                    prof.Project_id = project_id;
                    profile_id = SaveProfile(prof);
                    // Each login row is matched to a local service by name. Rows whose service
                    // does not exist here are skipped, and the others are saved under the new
                    // profile id.
                    foreach (DataRowView rw in rec.logindata.DefaultView)
                    {
                        string service_name = (string)rw["service_name"];
                        Service sr = GetServicebyName(service_name);
                        if (sr != null)
                        {
                            LoginData ld = new LoginData();
                            ld.service_id = sr.id;
                            ld.profile_id = profile_id;
                            ld.login = rw["login"].ToString();
                            ld.password = rw["password"].ToString();
                            ld.sitename = rw["sitepage"].ToString();
                            // active must be stored as a long, or the cast throws. The catch below
                            // then stops the remaining rows, but the profile already saved is kept
                            // and its id is still returned.
                            ld.active = (long)rw["active"];
                            ld.email = rw["email"].ToString();
                            ld.actlink = rw["actlink"].ToString();
                            Globals.datamanager.SaveLoginData(ld);
                        }
                    }
                }
                catch { }
                // Closing the stream a second time has no further effect. The result stays -1 only
                // if an error occurs before SaveProfile returns.
                myStream.Close();
                return profile_id;
            }
        }
        /// <summary>
        /// Loads a service export and merges it into local data: its type, item fields, the service
        /// row, operations, categories and any listed child services.
        /// </summary>
        public void ImportService(string filename)
        {
            FileStream myStream = null;
            ServiceOpbect rec;
            // If the file cannot be opened or deserialized, the method returns without changing
            // anything.
            try
            {
                myStream = new FileStream(filename, FileMode.Open);
                BinaryFormatter formatter = new BinaryFormatter { Binder = new ExportBinder() };
                rec = formatter.Deserialize(myStream) as ServiceOpbect;
            }
            catch
            {
                if (myStream != null)
                    myStream.Close();
                return;
            }
            myStream.Close();
            // The type is matched by name. An existing type is overwritten with the file's values
            // under its local id; otherwise the type is added and the new id is taken.
            var service_type_rows = from n in dsdata.ServiceType
                          where n.name == rec.service_type.name
                          select n;
            var service_type_row = service_type_rows.FirstOrDefault();
            ServiceType service_type = rec.service_type;
            if (service_type_row != null)
            {
                service_type.id = service_type_row.service_type_id;
                EditServiceType(service_type);
            }
            else
            {
                service_type.id = AddServiceType(service_type).service_type_id;
            }
            
            // The item fields are moved onto the local type id. They are applied only when field 1
            // of the local set is not enabled; otherwise the local fields stay as they are.
            SubmitItemFields fields = rec.submititemfield;
            fields.service_type = service_type.id;
            SubmitItemFields existing_fields = GetItemsFields(service_type.id);
            if (!existing_fields.FieldIsEnabled(1))
            {
                SetSubmitItemFields(fields);
            }

            // The service is matched by url among rows with a positive id.
            var servicerows = from n in dsdata.Services
                          where n.url == rec.service.url &&n.service_id>0
                          select n;
            var service_row = servicerows.FirstOrDefault();
            Service curservice = rec.service;

            // The exported parent_id belongs to the exporting side, so it is replaced with the
            // local id of the parent found by url. If no such parent exists, parent_id keeps the
            // value from the file.
            if (curservice.parent_id > 0 && rec.parent_service_name!=null)
            {
                var parent_rows = from n in dsdata.Services
                                    where n.url == rec.parent_service_name
                                    select n;
                var parent_row = parent_rows.FirstOrDefault();
                if (parent_row != null)
                {
                    curservice.parent_id = parent_row.service_id;
                    // A child takes actemail, passwordq and actlink from its parent only where its
                    // own value is empty and the parent's is not NULL.
                    if(string.IsNullOrEmpty(curservice.actemail) && !parent_row.IsactemailNull())
                    {
                        curservice.actemail = parent_row.actemail;
                    }
                    if (string.IsNullOrEmpty(curservice.passwordq) && !parent_row.IspasswordqNull())
                    {
                        curservice.passwordq = parent_row.passwordq;
                    }
                    if (string.IsNullOrEmpty(curservice.actlink) && !parent_row.IsactlinkNull())
                    {
                        curservice.actlink = parent_row.actlink;
                    }
                    
                }
            }

            // The local type id is set before saving. A service matched by url is edited under its
            // local id; otherwise it is added and takes the new id.
            curservice.service_type_id = service_type.id;
            if (service_row != null)
            {
                curservice.id = service_row.service_id;
                EditService(curservice);
            }
            else
            {
                curservice.id = AddService(curservice).service_id;
            }

            // Existing operations and categories are deleted and saved before anything is added,
            // so the imported set replaces the old one instead of being merged with it.
            DeleteServiceOperations(curservice.id);
            DeleteServiceCategories(curservice.id);
            Save();
            // Each non-null operation list is added in this order, with every operation's
            // service_id rewritten to the local id. ExportService fills only RegisterOperations2,
            // SubmitOperations2, UserOperations and ActOperations; the other lists are added
            // whenever a file carries them.
            if (rec.RegisterOperations1 != null)
            {
                for (int i = 0; i < rec.RegisterOperations1.Count; i++)
                {
                    Operation op = rec.RegisterOperations1[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            if (rec.RegisterOperations2 != null)
            {
                for (int i = 0; i < rec.RegisterOperations2.Count; i++)
                {
                    Operation op = rec.RegisterOperations2[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            if (rec.ActOperations != null)
            {
                for (int i = 0; i < rec.ActOperations.Count; i++)
                {
                    Operation op = rec.ActOperations[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            if (rec.SubmitOperations1 != null)
            {
                for (int i = 0; i < rec.SubmitOperations1.Count; i++)
                {
                    Operation op = rec.SubmitOperations1[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            if (rec.SubmitOperations2 != null)
            {
                for (int i = 0; i < rec.SubmitOperations2.Count; i++)
                {
                    Operation op = rec.SubmitOperations2[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }


            if (rec.RegisterOperations != null)
            {
                for (int i = 0; i < rec.RegisterOperations.Count; i++)
                {
                    Operation op = rec.RegisterOperations[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            if (rec.SubmitOperations != null)
            {
                for (int i = 0; i < rec.SubmitOperations.Count; i++)
                {
                    Operation op = rec.SubmitOperations[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            if (rec.UserOperations != null)
            {
                for (int i = 0; i < rec.UserOperations.Count; i++)
                {
                    Operation op = rec.UserOperations[i] as Operation;
                    op.service_id = curservice.id;
                    AddOperationsExt(op);
                }
            }

            // Category values are joined with CRLF: "A" and "B" give "A\r\nB", and an empty list
            // gives an empty string.
            string cats="";
            for (int i = 0; i < rec.categories.Count; i++)
            {
                Category cat=rec.categories[i] as Category;
                if (cats == "")
                    cats = cat.value;
                else
                    cats = cats + "\r\n" + cat.value;
            }
            AddCategories(curservice.id, cats);
            Save();

            // Listed children whose url is not already a child of this service are added as new
            // service rows.
            if(!string.IsNullOrEmpty(rec.child_services))
            {
                string[] imported_children=rec.child_services.Split(new string[]{"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
                string existing=GetChildAll(curservice.id, curservice.service_type_id);
                string[] existing_children=existing.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Existing child urls are taken from the first '|'-separated field of each line
                // returned by GetChildAll.
                Hashtable existing_urls=new Hashtable();
                foreach(string child in existing_children){
                    string[] parts=child.Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    if(parts.Length>0)
                    {
                        if(!existing_urls.ContainsKey(parts[0]))
                        {
                            existing_urls.Add(parts[0], parts[0]);
                        }
                    }
                }
                // Each imported line is read as url|value, where the second part is optional:
                // "site.com/a|x" gives url "site.com/a" and value "x", and a bare url gives an
                // empty value.
                foreach(string child in imported_children)
                {
                    string[] parts=child.Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
                    if(parts.Length>0)
                    {
                        if(!existing_urls.ContainsKey(parts[0]))
                        {
                            string pr="";
                            if(parts.Length>1)
                            {
                                pr=parts[1];
                            }
                            var newrow = dsdata.Services.NewRow();
                            // The values follow the Services column order: a null id, the parent's
                            // type, the url, false, the parent's id as parent_id, the parent's
                            // actemail, actlink, passwordq and usesocket, and the value from the
                            // line.
                            newrow.ItemArray = new object[] { null, curservice.service_type_id,parts[0], false, curservice.id,curservice.actemail,curservice.actlink,curservice.passwordq,curservice.usesocket,pr };
                            dsdata.Services.Rows.Add(newrow);
                        }
                    }
                }
                // The new child rows are written in a single Save after the loop.
                Save();
            }
        }

        /// <summary>
        /// Empties the cached status, login, category and operation tables and reloads types, field
        /// definitions, services and operations from the database.
        /// </summary>
        public void RefreshAdapters()
        {
            try
            {
                // Five tables are cleared, but only Operations is reloaded, so Categories,
                // LoginData, ItemStatus and TaskItemStatus stay empty after this call. The other
                // four tables are filled without being cleared first, and any exception ends the
                // refresh silently at the step where it happens.
                dsdata.Categories.Clear();
                dsdata.LoginData.Clear();
                dsdata.ItemStatus.Clear();
                dsdata.TaskItemStatus.Clear();
                dsdata.Operations.Clear();
                adapter_manager.ServiceTypeTableAdapter.Fill(dsdata.ServiceType);
                adapter_manager.Profile_fieldsTableAdapter.Fill(dsdata.Profile_fields);
                adapter_manager.SubmitItemsFieldsTableAdapter.Fill(dsdata.SubmitItemsFields);
                adapter_manager.ServicesTableAdapter.Fill(dsdata.Services);
                adapter_manager.OperationsTableAdapter.Fill(dsdata.Operations);
            }
            catch { }
        }

    }
}
