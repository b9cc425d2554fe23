/*
 * Stores and reads submit items, profiles and link records for DataManager. Most of it goes
 * through the shared SQLite connection field, which each method opens only when its state is
 * Closed and leaves open afterwards. A submit item is stored as a service type, a project id and
 * forty-five text slots, field_value1 to field_value45. SaveSubmitItem fills those slots through a
 * SubmitItemRowExt wrapper, then runs an INSERT or an UPDATE and returns the row id. The list
 * readers first fetch matching ids and then build one object per id; the profile methods work on
 * the in-memory dsdata.Profiles table and issue no SQL. Link records are added under
 * DataManager.locker after a duplicate check, and can be read back singly, hidden by changing
 * link_type, or deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NordaVan;
using System.Collections;
using System.Data.SQLite;


namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// Saves a SubmitItem and returns its database id. An Id of 0 means a new record: a fresh
        /// SubmitItemRow is used and an INSERT runs. Any other Id loads the stored row first and
        /// runs an UPDATE. For example, a new item stored as row 17 returns 17, and an existing
        /// item with Id 5 returns 5.
        /// </summary>
        public Int64 SaveSubmitItem(SubmitItem submit_item)
        {
            SubmitItemRow item_row;
            // The stored row is loaded instead of a blank one because slots 35 to 37, 44 and 45
            // get no fixed assignment below. They are written only by the loop when enabled;
            // otherwise the UPDATE writes back whatever the row already held.
            if (submit_item.Id != 0)
            {
                item_row = GetSubmitItemRow(submit_item.Id);
            }
            else
            {
                item_row = new SubmitItemRow();
            }
            // Every slot write below goes through this wrapper, and the parameter values are later
            // read back from it. It is therefore the single source for the stored slots.
            SubmitItemRowExt item = new SubmitItemRowExt(item_row);

            // Slot n takes the item's value for the field fields.FieldName(n), but only when
            // fields.FieldIsEnabled(n) is true for this service type. A disabled slot keeps its
            // current row value. The loop covers slots 1 through ProfileFields.Count inclusive, so
            // that count bounds which slots can be filled by name.
            SubmitItemFields fields = GetItemsFields(submit_item.Service_type);
            for (int n = 1; n <= ProfileFields.Count; n++)
            {
                if (fields.FieldIsEnabled(n))
                {
                    item.SetFieldValue(n, submit_item.GetFieldValue(fields.FieldName(n)));
                }
            }

            // These slots are written after the loop whatever the service type. If an enabled
            // field also maps to one of slots 27 to 34 or 38 to 43, the value set here replaces
            // it. Each value is stored as its ToString text.
            item.SetFieldValue(27,submit_item.is_campaign.ToString());
            item.SetFieldValue(28,submit_item.use_glinks.ToString());
            item.SetFieldValue(29, submit_item.random_links_list.ToString());
            item.SetFieldValue(30, submit_item.useindexer.ToString());
            item.SetFieldValue(31, submit_item.use_clinks.ToString());
            item.SetFieldValue(32, submit_item.clink_keyword.ToString());
            item.SetFieldValue(33, submit_item.clink_url.ToString());
            item.SetFieldValue(34, submit_item.clink_quantity.ToString());
            // linkslist is kept only when it parses as a positive 64-bit integer; on a failed
            // parse TryParse leaves tmpInt64 at 0. So "25" stores "25" in slot 39, while "abc",
            // "0", "-3" or null store an empty string. Slot 38 takes sitesquantity whatever the
            // parse result.
            Int64 tmpInt64 = 0;
            Int64.TryParse(submit_item.linkslist, out tmpInt64);
            item.SetFieldValue(38, submit_item.sitesquantity.ToString());
            if (tmpInt64 > 0)
            {
                item.SetFieldValue(39, submit_item.linkslist);
            }
            else
            {
                item.SetFieldValue(39, "");
            }
            // The two flags are written as the literal strings "False" or "True" in slots 40 and
            // 42, the same text bool.ToString produces. Slot 41 takes profiles_ids exactly as
            // given.
            if (!submit_item.userandomprofile) item.SetFieldValue(40, "False"); else item.SetFieldValue(40, "True");
            item.SetFieldValue(41, submit_item.profiles_ids);

            if (!submit_item.submitallurls) item.SetFieldValue(42, "False"); else item.SetFieldValue(42, "True");
            item.SetFieldValue(43, submit_item.urlsquantity.ToString());

            // These are copied onto the wrapper, but the SQL binds service type and project id
            // from submit_item itself.
            item.Servive_type = submit_item.Service_type;
            item.project_id = submit_item.Project_id;
            // The command is created on the shared connection, which is opened here only if it is
            // Closed and is left open for the next caller.
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            // The INSERT ends with last_insert_rowid() and the UPDATE ends with SELECT @id, so
            // ExecuteScalar yields the row id in either case.
            if (submit_item.Id == 0)
            {

                cmd.CommandText = "INSERT INTO [SubmitItem] ([service_type], [field_value1], [field_value2], [field_value3], [field_value4], [field_value5], [field_value6], [field_value7], [field_value8], [field_value9], [field_value10], [field_value11], [field_value12], [field_value13], [field_value14], [field_value15],[field_value16],[field_value17],[field_value18],[field_value19],[field_value20],[field_value21],[field_value22],[field_value23],[field_value24],[field_value25],[field_value26],[field_value27],[field_value28],[field_value29],[field_value30],[field_value31],[field_value32],[field_value33],[field_value34],[field_value35],[field_value36],[field_value37],[field_value38],[field_value39],[field_value40],[field_value41],[field_value42],[field_value43],[field_value44],[field_value45],[project_id]) VALUES (@service_type, @field_value1, @field_value2, @field_value3, @field_value4, @field_value5, @field_value6, @field_value7, @field_value8, @field_value9, @field_value10, @field_value11, @field_value12, @field_value13, @field_value14, @field_value15,@field_value16,@field_value17,@field_value18,@field_value19,@field_value20,@field_value21,@field_value22,@field_value23,@field_value24,@field_value25,@field_value26,@field_value27,@field_value28,@field_value29,@field_value30,@field_value31,@field_value32,@field_value33,@field_value34,@field_value35,@field_value36,@field_value37,@field_value38,@field_value39,@field_value40,@field_value41,@field_value42,@field_value43,@field_value44,@field_value45,@project_id);SELECT last_insert_rowid() AS [ID]";
            }
            else
            {
                cmd.CommandText = "UPDATE [SubmitItem] SET [service_type] = @service_type, [field_value1] = @field_value1, [field_value2] = @field_value2, [field_value3] = @field_value3, [field_value4] = @field_value4, [field_value5] = @field_value5, [field_value6] = @field_value6, [field_value7] = @field_value7, [field_value8] = @field_value8, [field_value9] = @field_value9, [field_value10] = @field_value10, [field_value11] = @field_value11, [field_value12] = @field_value12, [field_value13] = @field_value13, [field_value14] = @field_value14, [field_value15] = @field_value15, [field_value16] = @field_value16, [field_value17] = @field_value17, [field_value18] = @field_value18, [field_value19] = @field_value19, [field_value20] = @field_value20, [field_value21] = @field_value21, [field_value22] = @field_value22, [field_value23] = @field_value23, [field_value24] = @field_value24, [field_value25] = @field_value25, [field_value26] = @field_value26, [field_value27] = @field_value27, [field_value28] = @field_value28, [field_value29] = @field_value29, [field_value30] = @field_value30, [field_value31] = @field_value31, [field_value32] = @field_value32, [field_value33] = @field_value33, [field_value34] = @field_value34, [field_value35] = @field_value35, [field_value36] = @field_value36, [field_value37] = @field_value37, [field_value38] = @field_value38, [field_value39] = @field_value39, [field_value40] = @field_value40, [field_value41] = @field_value41, [field_value42] = @field_value42, [field_value43] = @field_value43, [field_value44] = @field_value44, [field_value45] = @field_value45, [project_id] = @project_id WHERE (([id] = @id));SELECT @id AS [ID]";
            }
            // All forty-eight parameters are created and added for both statements. The INSERT
            // text has no @id, so the id value matters only to the UPDATE's WHERE clause.
            System.Data.Common.DbParameter idlocal = cmd.CreateParameter();
            System.Data.Common.DbParameter projectidlocal = cmd.CreateParameter();
            System.Data.Common.DbParameter servicetypelocal = cmd.CreateParameter();
            System.Data.Common.DbParameter fv1 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv2 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv3 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv4 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv5 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv6 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv7 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv8 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv9 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv10 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv11 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv12 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv13 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv14 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv15 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv16 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv17 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv18 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv19 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv20 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv21 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv22 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv23 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv24 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv25 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv26 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv27 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv28 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv29 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv30 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv31 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv32 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv33 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv34 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv35 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv36 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv37 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv38 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv39 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv40 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv41 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv42 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv43 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv44 = cmd.CreateParameter();
            System.Data.Common.DbParameter fv45 = cmd.CreateParameter();
            cmd.Parameters.Add(idlocal);
            cmd.Parameters.Add(projectidlocal);
            cmd.Parameters.Add(servicetypelocal);
            cmd.Parameters.Add(fv1);
            cmd.Parameters.Add(fv2);
            cmd.Parameters.Add(fv3);
            cmd.Parameters.Add(fv4);
            cmd.Parameters.Add(fv5);
            cmd.Parameters.Add(fv6);
            cmd.Parameters.Add(fv7);
            cmd.Parameters.Add(fv8);
            cmd.Parameters.Add(fv9);
            cmd.Parameters.Add(fv10);
            cmd.Parameters.Add(fv11);
            cmd.Parameters.Add(fv12);
            cmd.Parameters.Add(fv13);
            cmd.Parameters.Add(fv14);
            cmd.Parameters.Add(fv15);
            cmd.Parameters.Add(fv16);
            cmd.Parameters.Add(fv17);
            cmd.Parameters.Add(fv18);
            cmd.Parameters.Add(fv19);
            cmd.Parameters.Add(fv20);
            cmd.Parameters.Add(fv21);
            cmd.Parameters.Add(fv22);
            cmd.Parameters.Add(fv23);
            cmd.Parameters.Add(fv24);
            cmd.Parameters.Add(fv25);
            cmd.Parameters.Add(fv26);
            cmd.Parameters.Add(fv27);
            cmd.Parameters.Add(fv28);
            cmd.Parameters.Add(fv29);
            cmd.Parameters.Add(fv30);
            cmd.Parameters.Add(fv31);
            cmd.Parameters.Add(fv32);
            cmd.Parameters.Add(fv33);
            cmd.Parameters.Add(fv34);
            cmd.Parameters.Add(fv35);
            cmd.Parameters.Add(fv36);
            cmd.Parameters.Add(fv37);
            cmd.Parameters.Add(fv38);
            cmd.Parameters.Add(fv39);
            cmd.Parameters.Add(fv40);
            cmd.Parameters.Add(fv41);
            cmd.Parameters.Add(fv42);
            cmd.Parameters.Add(fv43);
            cmd.Parameters.Add(fv44);
            cmd.Parameters.Add(fv45);

            idlocal.ParameterName = "id";
            projectidlocal.ParameterName = "project_id";
            servicetypelocal.ParameterName = "service_type";
            fv1.ParameterName = "field_value1";
            fv2.ParameterName = "field_value2";
            fv3.ParameterName = "field_value3";
            fv4.ParameterName = "field_value4";
            fv5.ParameterName = "field_value5";
            fv6.ParameterName = "field_value6";
            fv7.ParameterName = "field_value7";
            fv8.ParameterName = "field_value8";
            fv9.ParameterName = "field_value9";
            fv10.ParameterName = "field_value10";
            fv11.ParameterName = "field_value11";
            fv12.ParameterName = "field_value12";
            fv13.ParameterName = "field_value13";
            fv14.ParameterName = "field_value14";
            fv15.ParameterName = "field_value15";
            fv16.ParameterName = "field_value16";
            fv17.ParameterName = "field_value17";
            fv18.ParameterName = "field_value18";
            fv19.ParameterName = "field_value19";
            fv20.ParameterName = "field_value20";
            fv21.ParameterName = "field_value21";
            fv22.ParameterName = "field_value22";
            fv23.ParameterName = "field_value23";
            fv24.ParameterName = "field_value24";
            fv25.ParameterName = "field_value25";
            fv26.ParameterName = "field_value26";
            fv27.ParameterName = "field_value27";
            fv28.ParameterName = "field_value28";
            fv29.ParameterName = "field_value29";
            fv30.ParameterName = "field_value30";
            fv31.ParameterName = "field_value31";
            fv32.ParameterName = "field_value32";
            fv33.ParameterName = "field_value33";
            fv34.ParameterName = "field_value34";
            fv35.ParameterName = "field_value35";
            fv36.ParameterName = "field_value36";
            fv37.ParameterName = "field_value37";
            fv38.ParameterName = "field_value38";
            fv39.ParameterName = "field_value39";
            fv40.ParameterName = "field_value40";
            fv41.ParameterName = "field_value41";
            fv42.ParameterName = "field_value42";
            fv43.ParameterName = "field_value43";
            fv44.ParameterName = "field_value44";
            fv45.ParameterName = "field_value45";


            // id, project_id and service_type come straight from submit_item, not from the
            // wrapper.
            idlocal.Value = submit_item.Id;
            projectidlocal.Value = submit_item.Project_id;
            servicetypelocal.Value = submit_item.Service_type;

            // Slots 1 to 15 are read from the typed row's properties and slots 16 to 45 through
            // item.FieldValue(n). Both are read from the same wrapper after all the SetFieldValue
            // calls above have run.
            fv1.Value = item.row.field_value1;
            fv2.Value = item.row.field_value2;
            fv3.Value = item.row.field_value3;
            fv4.Value = item.row.field_value4;
            fv5.Value = item.row.field_value5;
            fv6.Value = item.row.field_value6;
            fv7.Value = item.row.field_value7;
            fv8.Value = item.row.field_value8;
            fv9.Value = item.row.field_value9;
            fv10.Value = item.row.field_value10;
            fv11.Value = item.row.field_value11;
            fv12.Value = item.row.field_value12;
            fv13.Value = item.row.field_value13;
            fv14.Value = item.row.field_value14;
            fv15.Value = item.row.field_value15;
            fv16.Value = item.FieldValue(16);
            fv17.Value = item.FieldValue(17);
            fv18.Value = item.FieldValue(18);
            fv19.Value = item.FieldValue(19);
            fv20.Value = item.FieldValue(20);
            fv21.Value = item.FieldValue(21);
            fv22.Value = item.FieldValue(22);
            fv23.Value = item.FieldValue(23);
            fv24.Value = item.FieldValue(24);
            fv25.Value = item.FieldValue(25);
            fv26.Value = item.FieldValue(26);
            fv27.Value = item.FieldValue(27);
            fv28.Value = item.FieldValue(28);
            fv29.Value = item.FieldValue(29);
            fv30.Value = item.FieldValue(30);
            fv31.Value = item.FieldValue(31);
            fv32.Value = item.FieldValue(32);
            fv33.Value = item.FieldValue(33);
            fv34.Value = item.FieldValue(34);
            fv35.Value = item.FieldValue(35);
            fv36.Value = item.FieldValue(36);
            fv37.Value = item.FieldValue(37);
            fv38.Value = item.FieldValue(38);
            fv39.Value = item.FieldValue(39);
            fv40.Value = item.FieldValue(40);
            fv41.Value = item.FieldValue(41);
            fv42.Value = item.FieldValue(42);
            fv43.Value = item.FieldValue(43);
            fv44.Value = item.FieldValue(44);
            fv45.Value = item.FieldValue(45);

            // ExecuteScalar returns the trailing SELECT's ID column, which is converted through
            // its string form to Int64, stored on the wrapper and returned. If the UPDATE matched
            // no row, SELECT @id still returns the id passed in.
            string sid = cmd.ExecuteScalar().ToString();
            item.id = Convert.ToInt64(sid);
            return item.id;


        }

        /// <summary>
        /// Returns the ids of every submit item with this service type and project. They are read
        /// with GetInt32, so the list holds boxed Int32 values that callers turn back into Int64
        /// through ToString and TryParse. A pair with no matches yields an empty list.
        /// </summary>
        public ArrayList GetSubmitItemsIds(Int64 service_type, Int64 project_id)
        {
            ArrayList submit_item_list = new ArrayList();

            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            
            cmd.CommandText = "SELECT   id FROM            SubmitItem WHERE service_type=@service_type and  project_id=@project_id";
            cmd.Parameters.AddWithValue("@service_type", service_type);
            cmd.Parameters.AddWithValue("@project_id", project_id);
            // The using block disposes the reader once all rows are read, before the list is
            // returned.
            using (var sdr = cmd.ExecuteReader())
            {
                while (sdr.Read())
                {
                    submit_item_list.Add(sdr.GetInt32(0));
                       
                }
            }
            return submit_item_list;
        }
        /// <summary>
        /// Marks the matching profile row as deleted in the in-memory dsdata.Profiles table; no SQL
        /// runs here. An id with no row does nothing.
        /// </summary>
        public void DeleteProfile(Int64 id)
        {
            var row = dsdata.Profiles.FindByprofile_id(id);
            if (row != null)
            {
                row.Delete();
            }
        }


        /// <summary>
        /// Builds a full SubmitItem for each id from GetSubmitItemsIds through the
        /// SubmitItem(service_type, id) constructor. Only items whose Id comes back greater than 0
        /// are kept, and there is one constructor call per id.
        /// </summary>
        public ArrayList GetSubmitItemsList(Int64 service_type, Int64 project_id)
        {
            ArrayList submit_item_list = new ArrayList();
            ArrayList ids_list = GetSubmitItemsIds(service_type, project_id);
            
            foreach (object o in ids_list)
            {
                Int64 tmpid = -1;
                // Each boxed id is parsed through its string form, so a stored 12 becomes the
                // Int64 12.
                Int64.TryParse(o.ToString(), out tmpid);
                if (tmpid != -1)
                {
                    SubmitItem tmpitem = new SubmitItem(service_type, tmpid);
                    if (tmpitem != null)
                    {
                        if (tmpitem.Id > 0)
                        {
                            submit_item_list.Add(tmpitem);
                        }
                    }
                }
            }
            return submit_item_list;
        }
        /// <summary>
        /// Works like GetSubmitItemsList but also drops items whose is_campaign equals 1. The
        /// result holds only items with is_campaign other than 1 and an Id greater than 0.
        /// </summary>
        public ArrayList GetSubmitItemsListNoCampaign(Int64 service_type, Int64 project_id)
        {
            ArrayList submit_item_list = new ArrayList();
            ArrayList ids_list = GetSubmitItemsIds(service_type, project_id);

            foreach (object o in ids_list)
            {
                Int64 tmpid = -1;
                Int64.TryParse(o.ToString(), out tmpid);
                if (tmpid != -1)
                {
                    SubmitItem tmpitem = new SubmitItem(service_type, tmpid);
                    if (tmpitem != null)
                    {
                        // The unbraced if takes the Id check as its body, so both conditions must
                        // hold before an item is added.
                        if (tmpitem.is_campaign != 1)
                        if (tmpitem.Id > 0)
                        {
                            submit_item_list.Add(tmpitem);
                        }
                    }
                }
            }
            return submit_item_list;
        }
        /// <summary>
        /// Builds one Profile from each dsdata.Profiles row whose project_id matches, in the
        /// table's row order. It reads the in-memory dataset rather than the connection and returns
        /// an empty list when nothing matches.
        /// </summary>
        public ArrayList GetProfilesList(Int64 project_id)
        {
            ArrayList list = new ArrayList();
            var rows = from p in dsdata.Profiles where p.project_id == project_id select p;
            foreach (dsMain.ProfilesRow row in rows)
            {
                Profile item = new Profile(row.profile_id);
                list.Add(item);
            }
            return list;
        }
        /// <summary>
        /// Builds a display table with one row for every submit item of the given service type
        /// across all projects. Its columns are id, service_type, name, project_id, ch and count.
        /// </summary>
        public DataTable GetSubmitItemsListDataTable(Int64 service_type)
        {

            DataTable datatable = new DataTable();
            ///подготавливаем для юзера

            datatable.Columns.AddRange(new DataColumn[] { new DataColumn("id", typeof(Int32))
            , new DataColumn("service_type", typeof(Int32))
            , new DataColumn("name", typeof(String))
            , new DataColumn("project_id", typeof(Int32))
            , new DataColumn("ch", typeof(bool))
                                        ,new DataColumn("count",typeof(String))});
            ArrayList submit_item_list = new ArrayList();

            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }


            // Only slot 1 is read for the name, and the query filters on service type alone, not
            // on project.
            cmd.CommandText = "SELECT   id,field_value1,project_id FROM SubmitItem WHERE service_type=@service_type";
            cmd.Parameters.AddWithValue("@service_type", service_type);
            using (var sdr = cmd.ExecuteReader())
            {
                while (sdr.Read())
                {
                    // id and project_id are read with GetInt32 and widened to Int64, then stored
                    // in the Int32 columns.
                    Int64 tmpid = sdr.GetInt32(0);
                    string tmpname = "";
                    // A NULL slot 1 leaves the name empty before it goes through Rewriter.Rewrite
                    // with true.
                    if (!sdr.IsDBNull(1))
                    {
                        tmpname = sdr.GetString(1);
                    }
                    Int64 tmpproject_id = sdr.GetInt32(2);
                    var r = datatable.Rows.Add();
                    r[0] = tmpid;
                    // The service type comes from the argument, not from the row read.
                    r[1] = service_type;
                    r[2] = Rewriter.Rewrite(tmpname, true);
                    r[3] = tmpproject_id;
                    // ch starts as false for every row.
                    r[4] = false;
                    // Calls QueriesAdapter.ItemSubmitedCount once per row and appends " sites", so
                    // a count of 12 shows as "12 sites".
                    r[5] = QueriesAdapter.ItemSubmitedCount(tmpid).ToString()+" sites";

                }
            }
            return datatable;

        }

        

    
        /// <summary>
        /// Deletes the submit item row with this id straight from SQLite. A missing id affects no
        /// rows and raises nothing.
        /// </summary>
        public void DeleteSubmitItem(int id)
        {
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }
            cmd.CommandText = "delete from SubmitItem where id=@id";
            cmd.Parameters.AddWithValue("@id", id);

            cmd.ExecuteNonQuery();        

        }

        /// <summary>
        /// Adds a link record unless one with the same link, link_type and profile_id already
        /// exists. The duplicate check and the insert both run inside one lock on
        /// DataManager.locker, so two callers holding that lock cannot both pass the check and
        /// insert the same link.
        /// </summary>
        public void AddLinkManager(LinkManager o)
        {

            
            lock (DataManager.locker)
            {
                SQLiteCommand select = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                // The duplicate key is the link text plus link_type plus profile_id. The same URL
                // under another profile or another link type is inserted as a separate record.
                select.CommandText = "select id  from Linkmanager where link=@link and link_type=@link_type and profile_id=@profile_id";

                var selectparam = select.CreateParameter();
                select.Parameters.Add(selectparam);
                selectparam.ParameterName = "link";
                selectparam.Value = o.url;


                selectparam = select.CreateParameter();
                select.Parameters.Add(selectparam);
                selectparam.ParameterName = "link_type";
                selectparam.Value = o.link_type;


                selectparam = select.CreateParameter();
                select.Parameters.Add(selectparam);
                selectparam.ParameterName = "profile_id";
                selectparam.Value = o.profile_id;

                // ExecuteScalar returns null when the SELECT finds no row, so any non-null result
                // means a duplicate. The method then returns without inserting and without
                // touching Rewriter.LastLink.
                object found = select.ExecuteScalar();
                if (found != null)
                {
                    return;
                }
               
                // Only links that pass the duplicate check and have link_stype 2 update
                // Rewriter.LastLink.
                if (o.link_stype == 2)
                {
                    Rewriter.LastLink = o.url;
                }
               
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
               


                // The submititem column is filled from o.title and service_type_id from
                // o.service_type, the same pairing GetLinkManager reads back.
                cmd.CommandText = "INSERT INTO [LinkManager] ([sitename], [link], [submititem], [anchortext], [dateadded], [active], [profile_id], [link_type],[link_stype],[service_type_id],[task_id],[indexed],[indexneeded]) VALUES (@sitename, @link, @submititem, @anchortext, @dateadded, @active,@profile_id,@link_type,@link_stype,@service_type_id,@task_id,@indexed,@indexneeded);SELECT last_insert_rowid() AS [ID]";

                var sitenameparam = cmd.CreateParameter();
                cmd.Parameters.Add(sitenameparam);
                sitenameparam.ParameterName = "sitename";
                sitenameparam.Value = o.sitename;


                var linkparam = cmd.CreateParameter();
                cmd.Parameters.Add(linkparam);
                linkparam.ParameterName = "link";
                linkparam.Value = o.url;

                var submititemparam = cmd.CreateParameter();
                cmd.Parameters.Add(submititemparam);
                submititemparam.ParameterName = "submititem";
                submititemparam.Value = o.title;

                var anchortextparam = cmd.CreateParameter();
                cmd.Parameters.Add(anchortextparam);
                anchortextparam.ParameterName = "anchortext";
                anchortextparam.Value = o.anchortext;

                var dateadded = cmd.CreateParameter();
                cmd.Parameters.Add(dateadded);
                dateadded.ParameterName = "dateadded";
                // DateTime.Today is the local date at midnight, so links added on the same day
                // share one dateadded value.
                dateadded.Value = DateTime.Today;

                var active = cmd.CreateParameter();
                cmd.Parameters.Add(active);
                active.ParameterName = "active";
                // A new link always starts with active and indexed false; only indexneeded comes
                // from the caller.
                active.Value = false;

                var indexed = cmd.CreateParameter();
                cmd.Parameters.Add(indexed);
                indexed.ParameterName = "indexed";
                indexed.Value = false;

                var needindex = cmd.CreateParameter();
                cmd.Parameters.Add(needindex);
                needindex.ParameterName = "indexneeded";
                needindex.Value = o.indexneeded;

                var profile_id_param = cmd.CreateParameter();
                cmd.Parameters.Add(profile_id_param);
                profile_id_param.ParameterName = "profile_id";
                profile_id_param.Value = o.profile_id;

                var link_type_param = cmd.CreateParameter();
                cmd.Parameters.Add(link_type_param);
                link_type_param.ParameterName = "link_type";
                link_type_param.Value = o.link_type;


                var link_stype_param = cmd.CreateParameter();
                cmd.Parameters.Add(link_stype_param);
                link_stype_param.ParameterName = "link_stype";
                link_stype_param.Value = o.link_stype;

                var service_type_param = cmd.CreateParameter();
                cmd.Parameters.Add(service_type_param);
                service_type_param.ParameterName = "service_type_id";
                service_type_param.Value = o.service_type;

                var taskparam = cmd.CreateParameter();
                cmd.Parameters.Add(taskparam);
                taskparam.ParameterName = "task_id";
                // A task_id of 0 is stored as NULL. GetLinkManager then skips that column, leaving
                // task_id at the LinkManager default.
                if (o.task_id == 0)
                {
                    taskparam.Value = DBNull.Value;
                }
                else
                {
                    taskparam.Value = o.task_id;
                }

                // ExecuteScalar runs the INSERT together with its trailing last_insert_rowid()
                // select.
                string sid = cmd.ExecuteScalar().ToString();

                
            }

        }
        /// <summary>
        /// Reads one link record by id and returns it as a LinkManager, or null when no row has
        /// that id. CommandBehavior.SingleRow limits the read to the first row.
        /// </summary>
        public LinkManager GetLinkManager(Int64 id)
            {
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                cmd.CommandText = "select *  from Linkmanager where id=@id";
                cmd.Parameters.AddWithValue("@id", id);
               var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

                
                if (reader.Read())
                {
                    LinkManager a = new LinkManager();
                    a.id = (Int64)reader["id"];
                    // link, submititem, anchortext and sitename turn NULL into an empty string.
                    // dateadded, active, profile_id, link_type, link_stype and service_type_id are
                    // cast directly, so a NULL in any of them throws InvalidCastException.
                    a.url = ((reader["link"] == DBNull.Value) ? "" : (string)reader["link"]);
                    a.title = ((reader["submititem"] == DBNull.Value) ? "" : (string)reader["submititem"]);
                    a.anchortext = ((reader["anchortext"] == DBNull.Value) ? "" : (string)reader["anchortext"]);
                    a.dateadded = (DateTime)reader["dateadded"];
                    a.active = (bool)reader["active"];
                    a.profile_id = (Int64)(reader["profile_id"]);
                    a.link_type = (Int64)(reader["link_type"]);
                    a.link_stype = (Int64)(reader["link_stype"]);
                    a.service_type =(Int64)(reader["service_type_id"]);
                    // A NULL indexed reads as false and a NULL indexneeded as 0, so older rows
                    // without these values still load.
                    a.indexed = ((reader["indexed"] != DBNull.Value) && (bool)reader["indexed"]) ? true : false;
                    a.indexneeded = ((reader["indexneeded"] == DBNull.Value) ? 0 : (Int64)(reader["indexneeded"]));
                    a.sitename = (reader["sitename"] == DBNull.Value) ? "" : (string)reader["sitename"];
                    
                    if (reader["task_id"] != DBNull.Value)
                    {
                        a.task_id = (Int64)reader["task_id"];
                    }
                    // The reader is closed and disposed on both the found and the not-found path
                    // before returning.
                    reader.Close();
                    reader.Dispose();
                   return a;
                }
                reader.Close();
                reader.Dispose();
                return null;

            }

        /// <summary>
        /// Sets link_type to 3 for this id instead of deleting the row. Because AddLinkManager's
        /// duplicate check includes link_type, a hidden link no longer blocks adding the same link
        /// again with its earlier link_type. Returns true whether or not a row matched.
        /// </summary>
        public bool HideLinkManager(Int64 id)
        {
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            cmd.CommandText = "update linkmanager set link_type=3 where id=@id";
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            return true;
        }
        /// <summary>
        /// Removes the link row for good. Returns true even when no row has that id, since the row
        /// count from ExecuteNonQuery is not checked.
        /// </summary>
        public bool DeleteLinkManager(Int64 id)
        {
            SQLiteCommand cmd = connection.CreateCommand();
            if (connection.State == ConnectionState.Closed)
            {
                connection.Open();
            }

            cmd.CommandText = "delete from linkmanager where id=@id";
            cmd.Parameters.AddWithValue("@id", id);

            cmd.ExecuteNonQuery();
            return true;

        }


    }
}
