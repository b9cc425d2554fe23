/*
 * Keeps the in-memory dataset and the SQLite database in step for categories, profile field slots
 * and submit-item field slots. A field layout takes three shapes: a stored dataset row, a
 * ProfileFields or SubmitItemFields object with numbered slots from 1 to ProfileFields.Count, and
 * a DataTable for editing in which table row i maps to slot i+1. The Get...Table methods build the
 * editing table from the stored row, and the Save... methods read it back, write the slots into
 * the dataset row and, in some cases, call Save to push every pending dataset change through the
 * adapter manager. NewCategories is a migration that removes orphan rows, deletes duplicate
 * categories and folds each service's categories into one text row of a new table. Methods that
 * lock use the shared locker object around adapter and connection work.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Collections;
using log4net;


namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// Migrates category data. After loading Categories, it deletes duplicate (service_id,
        /// value) pairs, then writes one CategoriesNew row per service whose value joins that
        /// service's category values with CR LF, and finally empties Categories. It runs its
        /// commands directly on the connection without taking locker.
        /// </summary>
        private void NewCategories()
        {
            SQLiteCommand cmd;

            try
            {
                adapter_manager.CategoriesTableAdapter.Fill(dsdata.Categories);
            }
            catch
            {
                cmd = connection.CreateCommand();

                cmd = connection.CreateCommand();
                // If the first fill throws, rows that point at a missing service, profile, submit
                // item or scheduler task are deleted from the related tables, and the fill is
                // tried once more. A second failure propagates to the caller.
                cmd.CommandText = @"delete from Categories where service_id not in (select service_id from Services);delete from LoginData where profile_id not in (select profile_id from Profiles);delete from LoginData where service_id not in (select service_id from Services);delete from Operations where service_id not in (select service_id from Services); delete from ItemStatus where service_id not in (select service_id from Services); delete from ItemStatus where item_id not in (select id from SubmitItem);delete from TaskItemStatus where profile_id not in (select profile_id from Profiles);delete from TaskItemStatus where service_id not in (select service_id from Services);delete from TaskItemStatus where item_id not in (select id from SubmitItem);delete from TaskItemStatus where task_id not in(select id from Scheduler);";

                cmd.ExecuteNonQuery();
                adapter_manager.CategoriesTableAdapter.Fill(dsdata.Categories);
            }


            // esto fixea las categorias duplicadas

            var cats = dsdata.Categories.OrderBy(c => c.service_id).ThenBy(n => n.value);

            // remove duplicated records
            ArrayList to_del = new ArrayList();
            // Sorting by service and then by value puts equal values next to each other, so one
            // pass that compares each row with the previous one finds every duplicate. Example:
            // service 3 with values a, a, b marks the second a. prev_value resets to empty on each
            // new service, so the first row of a service is marked only if its own value is empty.
            string prev_serv_id = "";
            string prev_value = "";
            foreach (dsMain.CategoriesRow c in cats)
            {

                // Service ids are compared as strings because the tracking variables are strings.
                if (prev_serv_id != c.service_id.ToString())
                {

                    prev_serv_id = c.service_id.ToString();
                    prev_value = "";
                }

                if (prev_value == c.value)
                {

                    // Rows are collected here and deleted after the loop, so the table being
                    // enumerated is not changed during enumeration.
                    to_del.Add(c);
                }
                prev_value = c.value;
            }

            if (to_del.Count > 0)
            {

                foreach (object o in to_del)
                {
                    dsMain.CategoriesRow item = o as dsMain.CategoriesRow;

                    // Delete only marks the row. Save then sends the deletes to the database
                    // through the adapter manager, and vacuum compacts the database file.
                    item.Delete();
                }

                Save();

                cmd = connection.CreateCommand();
                cmd.CommandText = @"vacuum;";
                cmd.ExecuteNonQuery();
            }

            // cambio en la tabla de categorias ahora trae todos los ids de categoria en una cadena
            // esto es para convertir a la forma anterior
            {
                cmd = connection.CreateCommand();
                // The new table has service_id as its primary key, so it holds at most one row per
                // service. That is why the loop below joins the values instead of inserting them
                // one by one.
                cmd.CommandText = @"CREATE TABLE [CategoriesNew] ([service_id] integer NOT NULL PRIMARY KEY UNIQUE, [value] text NOT NULL);CREATE UNIQUE INDEX cat_new ON CategoriesNew (service_id);";
                cmd.ExecuteNonQuery();
                // The refill reloads Categories from the database after the duplicate deletes were
                // saved.
                adapter_manager.CategoriesTableAdapter.Fill(dsdata.Categories);


                cats = dsdata.Categories.OrderBy(c => c.service_id).ThenBy(n => n.value);
                prev_value = "";
                // prev_serv_id starts at "0" and prev_value starts empty, so nothing is written
                // when the first service is reached. A group is written only when the service
                // changes and the group has collected text. Example: service 3 with rows a and b,
                // then service 5 with row c: reaching 5 inserts (3, "a\r\nb"), and the code after
                // the loop inserts (5, "c").
                prev_serv_id = "0";
                foreach (dsMain.CategoriesRow c in cats)
                {
                    if (prev_serv_id != c.service_id.ToString())
                    {
                        if (prev_value != "")
                        {
                            // If one insert fails, the exception is swallowed, that service's text
                            // is not written, and the loop goes on with the next service.
                            try
                            {
                                cmd = connection.CreateCommand();
                                cmd.CommandText = String.Format("INSERT INTO [CategoriesNew] (service_id,value) VALUES (@service_id,@value);");
                                DbParameter p = cmd.CreateParameter();

                                cmd.Parameters.Add(p);
                                p.ParameterName = "service_id";
                                p.Value = prev_serv_id;

                                DbParameter p2 = cmd.CreateParameter();

                                cmd.Parameters.Add(p2);
                                p2.ParameterName = "value";
                                p2.Value = prev_value;

                                cmd.ExecuteNonQuery();
                            }
                            catch
                            {
                            }

                        }
                        prev_serv_id = c.service_id.ToString();
                        prev_value = "";
                    }

                    // A service's values are appended in sorted order, separated by CR LF.
                    if (prev_value == "")
                        prev_value = c.value;
                    else
                        prev_value = prev_value + "\r\n" + c.value;
                }
                // The last service's text is written after the loop.
                cmd = connection.CreateCommand();
                cmd.CommandText = "INSERT INTO [CategoriesNew] (service_id,value) VALUES (@service_id,@value);";
                cmd.Parameters.AddWithValue("@service_id", prev_serv_id);
                cmd.Parameters.AddWithValue("@value", prev_value);
                // The last group is written only if it collected text, so an empty Categories
                // table adds nothing to CategoriesNew.
                if (prev_value != "") cmd.ExecuteNonQuery();


                cmd = connection.CreateCommand();
                // Categories is emptied once its contents are in CategoriesNew, and vacuum then
                // reclaims the space.
                cmd.CommandText = @"Delete from Categories;vacuum;";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Closes the shared connection. GetSubmitItemRow and GetItemsFields reopen it if they find
        /// it closed.
        /// </summary>
        public void Close()
        {
            connection.Close();
        }

        public void FillFieldsLinkFormatTableAdapter()
        {

            // The lock keeps this fill from running at the same time as Save or GetSubmitItemRow,
            // which take the same locker.
            lock (locker)
            {
                adapter_manager.FieldsLinkFormatTableAdapter.Fill(dsdata.FieldsLinkFormat);
            }
        }



        /// <summary>
        /// Pushes every pending change in dsdata to the database through the adapter manager. Any
        /// exception is logged as two warnings and then swallowed, so callers cannot tell whether
        /// the write succeeded.
        /// </summary>
        public void Save()
        {
            lock (locker)
            {
                try
                {
                    adapter_manager.UpdateAll(dsdata);
                }
                catch (Exception ex)
                {
                    log.Warn(ex.Message);
                    log.Warn(ex.StackTrace);
                }
            }
        }
        #region profile fields table

        /// <summary>
        /// Turns an edited four-column table back into profile field slots: row i becomes slot i+1,
        /// with columns name, islong, uselist and enabled. It writes the slots into the stored
        /// profile row and saves. The boolean columns are cast directly, so a null in any of them
        /// throws InvalidCastException.
        /// </summary>
        public void SaveProfilesFieldsDataTable(DataTable dataTable)
        {
            ProfileFields ppf = new ProfileFields();

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {

                DataRow dr = dataTable.Rows[i];

                ppf.SetFieldName(i + 1, dr[0].ToString());
                ppf.SetFieldIsLong(i + 1, (bool)dr[1]);
                ppf.SetFieldListName(i + 1, (bool)dr[2]);
                ppf.SetFieldIsEnabled(i + 1, (bool)dr[3]);

            }

            // SetProfileFields only edits the dataset row, and Save is what writes the change to
            // the database.
            SetProfileFields(ppf);

            Save();


        }

        /// <summary>
        /// The argument is ignored, and the method returns the rows of the Operations table as they
        /// are loaded in dsdata.
        /// </summary>
        public DataRowCollection GetOpRows(object ob)
        {
            return dsdata.Operations.Rows;
        }

        /// <summary>
        /// Builds the editing table for one item type, with one row per slot from 1 to
        /// ProfileFields.Count. Each row holds the slot's name and flags, plus the link format and
        /// field type from the field settings found under that slot's name. When a name has no
        /// settings, the last two columns stay empty.
        /// </summary>
        public DataTable GetItemFieldsDataTable(long item_type_id)
        {

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("fieldname",typeof(string)),
                                                 new DataColumn("islong",typeof(bool)),
                                                 new DataColumn("uselist",typeof(bool)),
                                                 new DataColumn("enabled",typeof(bool)),
                                                 new DataColumn("link_format",typeof(string)),
                                                 new DataColumn("field_type",typeof(string))
                                                 });

            SubmitItemFields pf = GetItemsFields(item_type_id);

            // Item types use the same slot count as profiles.
            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                DataRow dr = dt.Rows.Add();
                dr[0] = pf.FieldName(i);
                dr[1] = pf.FieldIsLong(i);
                dr[2] = pf.FieldListName(i);
                dr[3] = pf.FieldIsEnabled(i);
                
                FieldSettings fs = this.GetFieldSetting(pf.FieldName(i));
                
                if (fs != null)
                {
                   
                    dr[4] = fs.link_format;
                    // An empty field_type is stored as null so the cell stays empty.
                    // SaveSubmitItemDataTable reads an empty cell back as "" through ToString, so
                    // an empty type comes back as empty.
                    if (fs.field_type == "")
                        dr[5] = null;
                    else
                        dr[5] = fs.field_type;       
                    
                }

            }

            return dt;
        }
        /// <summary>
        /// Builds the four-column editing table of profile field slots, one row per slot from 1 to
        /// ProfileFields.Count. It reads the slots through Globals.datamanager, not through this
        /// instance.
        /// </summary>
        public DataTable GetProfilesFieldsDataTable()
        {

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("fieldname",typeof(string)),
                                                 new DataColumn("islong",typeof(bool)),
                                                 new DataColumn("uselist",typeof(bool)),
                                                 new DataColumn("enabled",typeof(bool))});

            ProfileFields pf = Globals.datamanager.GetProfileFields();

            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                DataRow dr = dt.Rows.Add();
                dr[0] = pf.FieldName(i);
                dr[1] = pf.FieldIsLong(i);
                dr[2] = pf.FieldListName(i);
                dr[3] = pf.FieldIsEnabled(i);

            }

            return dt;
        }


        /// <summary>
        /// Reads the profile field layout from the Profile_fields row with id 0 and copies each
        /// slot into a new ProfileFields object. That row must already be in the dataset.
        /// </summary>
        public ProfileFields GetProfileFields()
        {

            dsMain.Profile_fieldsRow ppf = dsdata.Profile_fields.FindByid(0);

            Profile_fieldsRowExt ppfext = new Profile_fieldsRowExt(ppf);

            ProfileFields pf = new ProfileFields();

            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                pf.SetFieldName(i, ppfext.FieldName(i));
                pf.SetFieldListName(i, ppfext.FieldListName(i));
                pf.SetFieldIsLong(i, ppfext.FieldIsLong(i));
                pf.SetFieldIsEnabled(i, ppfext.FieldIsEnabled(i));
            }
            return pf;

        }
        /// <summary>
        /// Writes every slot of pf into the Profile_fields row with id 0 and ends the row edit.
        /// Nothing reaches the database until Save runs.
        /// </summary>
        public void SetProfileFields(ProfileFields pf)
        {
            dsMain.Profile_fieldsRow ppf = dsdata.Profile_fields.FindByid(0);
            Profile_fieldsRowExt ppfext = new Profile_fieldsRowExt(ppf);
            if (ppfext != null)
                for (int i = 1; i <= ProfileFields.Count; i++)
                {
                    ppfext.SetFieldName(i, pf.FieldName(i));
                    ppfext.SetFieldListName(i, pf.FieldListName(i));
                    ppfext.SetFieldIsLong(i, pf.FieldIsLong(i));
                    ppfext.SetFieldIsEnabled(i, pf.FieldIsEnabled(i));
                }

            ppf.EndEdit();

        }

        

        /// <summary>
        /// Builds the same table as GetProfilesFieldsDataTable, from the same source.
        /// </summary>
        public DataTable GetProfilesFieldsMainTable()
        {

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("fieldname",typeof(string)),
                                                 new DataColumn("islong",typeof(bool)),
                                                 new DataColumn("uselist",typeof(bool)),
                                                 new DataColumn("enabled",typeof(bool))});

            ProfileFields pf = Globals.datamanager.GetProfileFields();

            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                DataRow dr = dt.Rows.Add();
                dr[0] = pf.FieldName(i);
                dr[1] = pf.FieldIsLong(i);
                dr[2] = pf.FieldListName(i);
                dr[3] = pf.FieldIsEnabled(i);

            }

            return dt;
        }

        

        #endregion

        #region Items fields

        /// <summary>
        /// Reads one SubmitItem row straight from the database under locker, opening the connection
        /// first if it is closed. Text columns that are NULL become empty strings. id, service_type
        /// and project_id are cast to long, so they must not be NULL. Returns null when no row has
        /// that id, and closes the reader on both paths before returning.
        /// </summary>
        public SubmitItemRow GetSubmitItemRow(long id)
        {
            SQLiteCommand cmd;
            SQLiteDataReader dr;
            SubmitItemRow item;
            lock (locker)
            {
                cmd = connection.CreateCommand();
                if (connection.State == System.Data.ConnectionState.Closed)
                    connection.Open();

                cmd.CommandText = "select * from SubmitItem where id=@id";
                cmd.Parameters.AddWithValue("@id", id);
                // SingleRow tells the provider that only the first matching row is needed, which
                // fits a lookup by id.
                dr = cmd.ExecuteReader(CommandBehavior.SingleRow);

                if (dr.Read())
                {
                    item = new SubmitItemRow();

                    item.id = (long)dr["id"];
                    item.service_type = (long)dr["service_type"];
                    item.field_value1 = dr["field_value1"] == DBNull.Value ? "" : (string)dr["field_value1"];
                    item.field_value2 = dr["field_value2"] == DBNull.Value ? "" : (string)dr["field_value2"];
                    item.field_value3 = dr["field_value3"] == DBNull.Value ? "" : (string)dr["field_value3"];
                    item.field_value4 = dr["field_value4"] == DBNull.Value ? "" : (string)dr["field_value4"];
                    item.field_value5 = dr["field_value5"] == DBNull.Value ? "" : (string)dr["field_value5"];
                    item.field_value6 = dr["field_value6"] == DBNull.Value ? "" : (string)dr["field_value6"];
                    item.field_value7 = dr["field_value7"] == DBNull.Value ? "" : (string)dr["field_value7"];
                    item.field_value8 = dr["field_value8"] == DBNull.Value ? "" : (string)dr["field_value8"];
                    item.field_value9 = dr["field_value9"] == DBNull.Value ? "" : (string)dr["field_value9"];
                    item.field_value10 = dr["field_value10"] == DBNull.Value ? "" : (string)dr["field_value10"];
                    item.field_value11 = dr["field_value11"] == DBNull.Value ? "" : (string)dr["field_value11"];
                    item.field_value12 = dr["field_value12"] == DBNull.Value ? "" : (string)dr["field_value12"];
                    item.field_value13 = dr["field_value13"] == DBNull.Value ? "" : (string)dr["field_value13"];
                    item.field_value14 = dr["field_value14"] == DBNull.Value ? "" : (string)dr["field_value14"];
                    item.field_value15 = dr["field_value15"] == DBNull.Value ? "" : (string)dr["field_value15"];
                    item.field_value16 = dr["field_value16"] == DBNull.Value ? "" : (string)dr["field_value16"];
                    item.field_value17 = dr["field_value17"] == DBNull.Value ? "" : (string)dr["field_value17"];
                    item.field_value18 = dr["field_value18"] == DBNull.Value ? "" : (string)dr["field_value18"];
                    item.field_value19 = dr["field_value19"] == DBNull.Value ? "" : (string)dr["field_value19"];
                    item.field_value20 = dr["field_value20"] == DBNull.Value ? "" : (string)dr["field_value20"];
                    item.field_value21 = dr["field_value21"] == DBNull.Value ? "" : (string)dr["field_value21"];
                    item.field_value22 = dr["field_value22"] == DBNull.Value ? "" : (string)dr["field_value22"];
                    item.field_value23 = dr["field_value23"] == DBNull.Value ? "" : (string)dr["field_value23"];
                    item.field_value24 = dr["field_value24"] == DBNull.Value ? "" : (string)dr["field_value24"];
                    item.field_value25 = dr["field_value25"] == DBNull.Value ? "" : (string)dr["field_value25"];
                    item.field_value26 = dr["field_value26"] == DBNull.Value ? "" : (string)dr["field_value26"];
                    item.field_value27 = dr["field_value27"] == DBNull.Value ? "" : (string)dr["field_value27"];
                    item.field_value28 = dr["field_value28"] == DBNull.Value ? "" : (string)dr["field_value28"];
                    item.field_value29 = dr["field_value29"] == DBNull.Value ? "" : (string)dr["field_value29"];
                    item.field_value30 = dr["field_value30"] == DBNull.Value ? "" : (string)dr["field_value30"];
                    item.field_value31 = dr["field_value31"] == DBNull.Value ? "" : (string)dr["field_value31"];
                    item.field_value32 = dr["field_value32"] == DBNull.Value ? "" : (string)dr["field_value32"];
                    item.field_value33 = dr["field_value33"] == DBNull.Value ? "" : (string)dr["field_value33"];
                    item.field_value34 = dr["field_value34"] == DBNull.Value ? "" : (string)dr["field_value34"];
                    item.field_value35 = dr["field_value35"] == DBNull.Value ? "" : (string)dr["field_value35"];
                    item.field_value36 = dr["field_value36"] == DBNull.Value ? "" : (string)dr["field_value36"];
                    item.field_value37 = dr["field_value37"] == DBNull.Value ? "" : (string)dr["field_value37"];
                    item.field_value38 = dr["field_value38"] == DBNull.Value ? "" : (string)dr["field_value38"];
                    item.field_value39 = dr["field_value39"] == DBNull.Value ? "" : (string)dr["field_value39"];
                    item.field_value40 = dr["field_value40"] == DBNull.Value ? "" : (string)dr["field_value40"];
                    item.field_value41 = dr["field_value41"] == DBNull.Value ? "" : (string)dr["field_value41"];
                    item.field_value42 = dr["field_value42"] == DBNull.Value ? "" : (string)dr["field_value42"];
                    item.field_value43 = dr["field_value43"] == DBNull.Value ? "" : (string)dr["field_value43"];
                    item.field_value44 = dr["field_value44"] == DBNull.Value ? "" : (string)dr["field_value44"];
                    item.field_value45 = dr["field_value45"] == DBNull.Value ? "" : (string)dr["field_value45"];
                    item.project_id = (long)dr["project_id"];
                    dr.Close();
                    dr.Dispose();
                    return item;
                }

                dr.Close();
                dr.Dispose();
                return null;
            }
        }
        /// <summary>
        /// Builds the same four-column table as GetProfilesFieldsMainTable, but for the field slots
        /// of one item type. The int id is widened to long for the lookup.
        /// </summary>
        public DataTable GetItemFieldsMainTable(int item_type_id)
        {

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[]{new DataColumn("fieldname",typeof(string)),
                                                 new DataColumn("islong",typeof(bool)),
                                                 new DataColumn("uselist",typeof(bool)),
                                                 new DataColumn("enabled",typeof(bool))});

            SubmitItemFields pf = Globals.datamanager.GetItemsFields(item_type_id);

            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                DataRow dr = dt.Rows.Add();
                dr[0] = pf.FieldName(i);
                dr[1] = pf.FieldIsLong(i);
                dr[2] = pf.FieldListName(i);
                dr[3] = pf.FieldIsEnabled(i);

            }

            return dt;
        }


        /// <summary>
        /// Returns the field slots of an item type. If the dataset has no field row for the type
        /// but the type exists in ServiceType, a row with empty names and false flags is added to
        /// the dataset, and a matching row is inserted straight into the database.
        /// </summary>
        public SubmitItemFields GetItemsFields(long item_type_id)
        {

            dsMain.SubmitItemsFieldsRow ip = dsdata.SubmitItemsFields.FindByservice_type(item_type_id);
            dsMain.ServiceTypeRow type = dsdata.ServiceType.FindByservice_type_id(item_type_id);
            if ((ip == null) && (type != null))
            {
                // return new fields
                ip = dsdata.SubmitItemsFields.AddSubmitItemsFieldsRow(type, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false, null);


                SQLiteCommand cmd;
                cmd = connection.CreateCommand();

                if (connection.State == System.Data.ConnectionState.Closed)
                    connection.Open();


                // The insert and last_insert_rowid run in one command, so the id returned belongs
                // to the row just inserted. That id is then stored in the dataset row's
                // service_type.
                cmd.CommandText = "INSERT INTO [SubmitItemsFields] ([service_type]) VALUES (@service_type);SELECT last_insert_rowid() AS [ID]";
                DbParameter id_type = cmd.CreateParameter();
                cmd.Parameters.Add(id_type);
                id_type.ParameterName = "service_type";
                id_type.Value = item_type_id;

                string id = cmd.ExecuteScalar().ToString();

                ip.service_type = Convert.ToInt64(id);

                // AcceptChanges marks the new dataset row as unchanged, so the next Save does not
                // send a second insert for the row the command above already wrote.
                ip.AcceptChanges();
            }

            SubmitItem_fieldsRowExt ipf = new SubmitItem_fieldsRowExt(ip);

            SubmitItemFields pf = new SubmitItemFields();

            // Each slot is copied through the row wrapper into a separate SubmitItemFields object,
            // so later edits to the result do not touch the dataset row.
            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                pf.SetFieldName(i, ipf.FieldName(i));
                pf.SetFieldListName(i, ipf.FieldListName(i));
                pf.SetFieldIsLong(i, ipf.FieldIsLong(i));
                pf.SetFieldIsEnabled(i, ipf.FieldIsEnabled(i));
            }

            return pf;
        }

        /// <summary>
        /// Reads an edited six-column table back for one item type. Names and flags map to slots as
        /// in SaveProfilesFieldsDataTable. For every row with a name, the link format and field
        /// type are written to that name's field settings, and a settings object with id 0 is
        /// created when none exists. The slots are then written to the item type's row and
        /// everything is saved.
        /// </summary>
        public void SaveSubmitItemDataTable(DataTable dataTable, long service_type)
        {
            SubmitItemFields spf = new SubmitItemFields();

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {

                DataRow dr = dataTable.Rows[i];

                spf.SetFieldName(i + 1, dr[0].ToString());
                spf.SetFieldIsLong(i + 1, (bool)dr[1]);
                spf.SetFieldListName(i + 1, (bool)dr[2]);
                spf.SetFieldIsEnabled(i + 1, (bool)dr[3]);

                if ((!string.IsNullOrEmpty(dr[0].ToString())))
                {

                    FieldSettings fs=null;
                    fs = this.GetFieldSetting(dr[0].ToString());
                    if (fs == null)
                    {
                        fs = new FieldSettings();
                        fs.id = 0;
                    }
                    fs.link_format = dr[4].ToString();
                    // ToString turns an empty cell into "", so a field type cleared in the table
                    // is saved as empty text.
                    fs.field_type = dr[5].ToString();
                    fs.field_name = dr[0].ToString();
                    this.SetFieldSettings(fs);
                   
                }

            }

            // service_type decides which SubmitItemsFields row SetSubmitItemFields updates.
            spf.service_type = service_type;

            SetSubmitItemFields(spf);

            Save();
        }


        /// <summary>
        /// Copies every slot of pf into the dataset row whose service_type equals pf.service_type,
        /// then sets the row's service type again. The changes stay in the dataset until Save.
        /// </summary>
        public void SetSubmitItemFields(SubmitItemFields pf)
        {
            dsMain.SubmitItemsFieldsRow ppf = dsdata.SubmitItemsFields.FindByservice_type(pf.service_type);
            SubmitItem_fieldsRowExt ppfext = new SubmitItem_fieldsRowExt(ppf);
            if (ppfext != null)
            {
                for (int i = 1; i <= ProfileFields.Count; i++)
                {
                    ppfext.SetFieldName(i, pf.FieldName(i));
                    ppfext.SetFieldListName(i, pf.FieldListName(i));
                    ppfext.SetFieldIsLong(i, pf.FieldIsLong(i));
                    ppfext.SetFieldIsEnabled(i, pf.FieldIsEnabled(i));
                }
                ppfext.Service_type=pf.service_type;
            }

        }

        /// <summary>
        /// Does the same copy as SetSubmitItemFields but leaves the row's service type unchanged.
        /// </summary>
        public void SubmitItemFields(SubmitItemFields pf)
        {
            dsMain.SubmitItemsFieldsRow ppf = dsdata.SubmitItemsFields.FindByservice_type(pf.service_type);
            SubmitItem_fieldsRowExt ppfext = new SubmitItem_fieldsRowExt(ppf);
            if (ppfext != null)
                for (int i = 1; i <= ProfileFields.Count; i++)
                {
                    ppfext.SetFieldName(i, pf.FieldName(i));
                    ppfext.SetFieldListName(i, pf.FieldListName(i));
                    ppfext.SetFieldIsLong(i, pf.FieldIsLong(i));
                    ppfext.SetFieldIsEnabled(i, pf.FieldIsEnabled(i));
                }


        }
        /// <summary>
        /// Does the same conversion as SaveProfilesFieldsDataTable but does not call Save, so the
        /// edit stays in the dataset until a later Save.
        /// </summary>
        public void SaveProfilesFieldsMainTable(DataTable dataTable)
        {
            ProfileFields ppf = new ProfileFields();

            for (int i = 0; i < dataTable.Rows.Count; i++)
            {

                DataRow dr = dataTable.Rows[i];

                ppf.SetFieldName(i + 1, dr[0].ToString());
                ppf.SetFieldIsLong(i + 1, (bool)dr[1]);
                ppf.SetFieldListName(i + 1, (bool)dr[2]);
                ppf.SetFieldIsEnabled(i + 1, (bool)dr[3]);

            }

            SetProfileFields(ppf);



        }

        #endregion



    }
}
