/*
 * Saves profiles and per-service login records for the shared SQLite connection, keeping the
 * in-memory DataSet row and the database row in step. SaveProfile fills a Profiles row from a
 * Profile through the ProfileRowExt wrapper, then, for a new profile only, inserts it with a
 * parameterised command and writes the generated id back into the row. GetLoginData and
 * SaveLoginData read and write one LoginData record per (profile_id, service_id) pair. Both take
 * the locker monitor around their use of the connection, while SaveProfile does not. Each method
 * opens the connection when it finds it closed and leaves it open afterwards.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using Microsoft.Win32;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace NordaVan
{
    public partial class DataManager
    {
        /// <summary>
        /// Returns the profile's database id, which is the id passed in when the profile already
        /// exists and the newly generated id when Profile_id is 0. An existing profile is changed
        /// only in the DataSet row here, and no SQL runs for it. A new profile gets a fresh row
        /// that is both added to dsdata.Profiles and inserted into the Profiles table.
        /// </summary>
        public long SaveProfile(Profile profile)
        {
            dsMain.ProfilesRow dr;

            // A non-zero Profile_id means the profile is already known, so its row is looked up by
            // primary key in the loaded table. A zero id means a brand-new row, which at this
            // point belongs to no table.
            if (profile.Profile_id != 0)
                dr = dsdata.Profiles.FindByprofile_id(profile.Profile_id);
            else
                dr = (dsMain.ProfilesRow)dsdata.Profiles.NewRow();
            // The wrapper gives numbered access to the field_valueN columns through SetFieldValue
            // and FieldValue, so the loop below can address them by index instead of by column
            // name.
            ProfileRowExt row = new ProfileRowExt(dr);
            ProfileFields fields = GetProfileFields();
            // Indexes run from 1 to ProfileFields.Count inclusive, matching the
            // field_value1..field_value45 numbering used in the SQL below. Only enabled fields are
            // copied, looked up on the profile by their configured field name. A disabled field
            // keeps whatever value the row already had: the stored value for an existing profile,
            // and the new row's value for a new one.
            for (int i = 1; i <= ProfileFields.Count; i++)
            {
                if (fields.FieldIsEnabled(i))
                    row.SetFieldValue(i, profile.GetFieldValue(fields.FieldName(i)));
            }
            // The fixed columns are copied after the loop and every time, whatever the field
            // configuration says, so they always mirror the Profile object.
            row.Email = profile.Email;
            row.Password = profile.Password;
            row.Login = profile.Login;
            row.Firstname = profile.Firstname;
            row.Lastname = profile.Lastname;
            row.Sitepage = profile.Sitepage;
            row.Mailboxlogin = profile.Mailboxlogin;
            row.Mailboxpassword = profile.Mailboxpassword;
            row.Mailboxserver = profile.Mailboxserver;
            row.Mailboxport = profile.Mailboxport;
            row.Profile_name = profile.name;
            row.Project_id=profile.Project_id;
            row.descr=profile.descr;
            // Slot 45 is written after the loop, so the text of is_campaign replaces anything the
            // loop may have put there when field 45 is enabled. The INSERT below reads slot 45
            // back from the row, so this value is what reaches the database.
            row.SetFieldValue(45, profile.is_campaign.ToString());
            // Only new profiles are written to SQLite here. For an existing profile, the edits
            // made above stay as pending changes on the DataSet row.
            if (profile.Profile_id == 0)
            {
                // The connection is shared across DataManager, so it is opened on demand and
                // deliberately not closed after the insert.
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                // The text holds two statements. The INSERT adds the row, and the trailing SELECT
                // last_insert_rowid() returns the rowid SQLite just assigned on this connection,
                // which ExecuteScalar picks up as the single result.
                cmd.CommandText = "INSERT INTO [Profiles] ([profile_name], [is_shared], [mailbox_login], [mailbox_password], [mailbox_server], [mailbox_port], [mailbox_inbox], [mailbox_spam], [field_value1], [field_value2], [field_value3], [field_value4], [field_value5], [field_value6], [field_value7], [field_value8], [field_value9], [field_value10], [field_value11], [field_value12], [field_value13], [field_value14], [field_value15],[field_value16],[field_value17],[field_value18],[field_value19],[field_value20],[field_value21],[field_value22],[field_value23],[field_value24],[field_value25],[field_value26],[field_value27],[field_value28],[field_value29],[field_value30],[field_value31],[field_value32],[field_value33],[field_value34],[field_value35],[field_value36],[field_value37],[field_value38],[field_value39],[field_value40],[field_value41],[field_value42],[field_value43],[field_value44],[field_value45], [login], [email], [password], [sitepage], [firstname], [lastname],[project_id],[desctr]) VALUES (@profile_name, @is_shared, @mailbox_login, @mailbox_password, @mailbox_server, @mailbox_port, @mailbox_inbox, @mailbox_spam, @field_value1, @field_value2, @field_value3, @field_value4, @field_value5, @field_value6, @field_value7, @field_value8, @field_value9, @field_value10, @field_value11, @field_value12, @field_value13, @field_value14, @field_value15,@field_value16,@field_value17,@field_value18,@field_value19,@field_value20,@field_value21,@field_value22,@field_value23,@field_value24,@field_value25,@field_value26,@field_value27,@field_value28,@field_value29,@field_value30,@field_value31,@field_value32,@field_value33,@field_value34,@field_value35,@field_value36,@field_value37,@field_value38,@field_value39,@field_value40,@field_value41,@field_value42,@field_value43,@field_value44,@field_value45, @login, @email, @password, @sitepage, @firstname, @lastname,@project_id,@descr);SELECT last_insert_rowid() AS [ID]";

                // One parameter object is created for each placeholder in the SQL. The
                // field_value1..45 block has to stay in step with the column list and with the
                // ProfileRowExt indexes.
                var descr = cmd.CreateParameter();
                DbParameter project_id = cmd.CreateParameter();
                DbParameter profile_name = cmd.CreateParameter();
                DbParameter is_shared = cmd.CreateParameter();
                DbParameter mailbox_login = cmd.CreateParameter();
                DbParameter mailbox_password = cmd.CreateParameter();
                DbParameter mailbox_server = cmd.CreateParameter();
                DbParameter mailbox_port = cmd.CreateParameter();
                DbParameter mailbox_inbox = cmd.CreateParameter();
                DbParameter mailbox_spam = cmd.CreateParameter();
                DbParameter field_value1 = cmd.CreateParameter();
                DbParameter field_value2 = cmd.CreateParameter();
                DbParameter field_value3 = cmd.CreateParameter();
                DbParameter field_value4 = cmd.CreateParameter();
                DbParameter field_value5 = cmd.CreateParameter();
                DbParameter field_value6 = cmd.CreateParameter();
                DbParameter field_value7 = cmd.CreateParameter();
                DbParameter field_value8 = cmd.CreateParameter();
                DbParameter field_value9 = cmd.CreateParameter();
                DbParameter field_value10 = cmd.CreateParameter();
                DbParameter field_value11 = cmd.CreateParameter();
                DbParameter field_value12 = cmd.CreateParameter();
                DbParameter field_value13 = cmd.CreateParameter();
                DbParameter field_value14 = cmd.CreateParameter();
                DbParameter field_value15 = cmd.CreateParameter();
                DbParameter field_value16 = cmd.CreateParameter();
                DbParameter field_value17 = cmd.CreateParameter();
                DbParameter field_value18 = cmd.CreateParameter();
                DbParameter field_value19 = cmd.CreateParameter();
                DbParameter field_value20 = cmd.CreateParameter();
                DbParameter field_value21 = cmd.CreateParameter();
                DbParameter field_value22 = cmd.CreateParameter();
                DbParameter field_value23 = cmd.CreateParameter();
                DbParameter field_value24 = cmd.CreateParameter();
                DbParameter field_value25 = cmd.CreateParameter();
                DbParameter field_value26 = cmd.CreateParameter();
                DbParameter field_value27 = cmd.CreateParameter();
                DbParameter field_value28 = cmd.CreateParameter();
                DbParameter field_value29 = cmd.CreateParameter();
                DbParameter field_value30 = cmd.CreateParameter();
                DbParameter field_value31 = cmd.CreateParameter();
                DbParameter field_value32 = cmd.CreateParameter();
                DbParameter field_value33 = cmd.CreateParameter();
                DbParameter field_value34 = cmd.CreateParameter();
                DbParameter field_value35 = cmd.CreateParameter();
                DbParameter field_value36 = cmd.CreateParameter();
                DbParameter field_value37 = cmd.CreateParameter();
                DbParameter field_value38 = cmd.CreateParameter();
                DbParameter field_value39 = cmd.CreateParameter();
                DbParameter field_value40 = cmd.CreateParameter();
                DbParameter field_value41 = cmd.CreateParameter();
                DbParameter field_value42 = cmd.CreateParameter();
                DbParameter field_value43 = cmd.CreateParameter();
                DbParameter field_value44 = cmd.CreateParameter();
                DbParameter field_value45 = cmd.CreateParameter();
                DbParameter login = cmd.CreateParameter();
                DbParameter email = cmd.CreateParameter();
                DbParameter password = cmd.CreateParameter();
                DbParameter sitepage = cmd.CreateParameter();
                DbParameter firstname = cmd.CreateParameter();
                DbParameter lastname = cmd.CreateParameter();
                // The parameters are bound by name, not by position, so the order in which they
                // are added does not have to follow the order of the placeholders in the SQL.
                cmd.Parameters.Add(descr);
                cmd.Parameters.Add(project_id);
                cmd.Parameters.Add(profile_name);
                cmd.Parameters.Add(is_shared);
                cmd.Parameters.Add(mailbox_login);
                cmd.Parameters.Add(mailbox_password);
                cmd.Parameters.Add(mailbox_server);
                cmd.Parameters.Add(mailbox_port);
                cmd.Parameters.Add(mailbox_inbox);
                cmd.Parameters.Add(mailbox_spam);
                cmd.Parameters.Add(field_value1);
                cmd.Parameters.Add(field_value2);
                cmd.Parameters.Add(field_value3);
                cmd.Parameters.Add(field_value4);
                cmd.Parameters.Add(field_value5);
                cmd.Parameters.Add(field_value6);
                cmd.Parameters.Add(field_value7);
                cmd.Parameters.Add(field_value8);
                cmd.Parameters.Add(field_value9);
                cmd.Parameters.Add(field_value10);
                cmd.Parameters.Add(field_value11);
                cmd.Parameters.Add(field_value12);
                cmd.Parameters.Add(field_value13);
                cmd.Parameters.Add(field_value14);
                cmd.Parameters.Add(field_value15);
                cmd.Parameters.Add(field_value16);
                cmd.Parameters.Add(field_value17);
                cmd.Parameters.Add(field_value18);
                cmd.Parameters.Add(field_value19);
                cmd.Parameters.Add(field_value20);
                cmd.Parameters.Add(field_value21);
                cmd.Parameters.Add(field_value22);
                cmd.Parameters.Add(field_value23);
                cmd.Parameters.Add(field_value24);
                cmd.Parameters.Add(field_value25);
                cmd.Parameters.Add(field_value26);
                cmd.Parameters.Add(field_value27);
                cmd.Parameters.Add(field_value28);
                cmd.Parameters.Add(field_value29);
                cmd.Parameters.Add(field_value30);
                cmd.Parameters.Add(field_value31);
                cmd.Parameters.Add(field_value32);
                cmd.Parameters.Add(field_value33);
                cmd.Parameters.Add(field_value34);
                cmd.Parameters.Add(field_value35);
                cmd.Parameters.Add(field_value36);
                cmd.Parameters.Add(field_value37);
                cmd.Parameters.Add(field_value38);
                cmd.Parameters.Add(field_value39);
                cmd.Parameters.Add(field_value40);
                cmd.Parameters.Add(field_value41);
                cmd.Parameters.Add(field_value42);
                cmd.Parameters.Add(field_value43);
                cmd.Parameters.Add(field_value44);
                cmd.Parameters.Add(field_value45);
                cmd.Parameters.Add(login);
                cmd.Parameters.Add(email);
                cmd.Parameters.Add(password);
                cmd.Parameters.Add(sitepage);
                cmd.Parameters.Add(firstname);
                cmd.Parameters.Add(lastname);
                // These names must match the @ placeholders in the command text. A name that
                // matches nothing leaves that placeholder without its intended value.
                descr.ParameterName = "descr";
                project_id.ParameterName = "project_id";
                profile_name.ParameterName = "profile_name";
                is_shared.ParameterName = "is_shared";
                mailbox_login.ParameterName = "mailbox_login";
                mailbox_password.ParameterName = "mailbox_password";
                mailbox_server.ParameterName = "mailbox_server";
                mailbox_port.ParameterName = "mailbox_port";
                mailbox_inbox.ParameterName = "mailbox_inbox";
                mailbox_spam.ParameterName = "mailbox_spam";
                field_value1.ParameterName = "field_value1";
                field_value2.ParameterName = "field_value2";
                field_value3.ParameterName = "field_value3";
                field_value4.ParameterName = "field_value4";
                field_value5.ParameterName = "field_value5";
                field_value6.ParameterName = "field_value6";
                field_value7.ParameterName = "field_value7";
                field_value8.ParameterName = "field_value8";
                field_value9.ParameterName = "field_value9";
                field_value10.ParameterName = "field_value10";
                field_value11.ParameterName = "field_value11";
                field_value12.ParameterName = "field_value12";
                field_value13.ParameterName = "field_value13";
                field_value14.ParameterName = "field_value14";
                field_value15.ParameterName = "field_value15";
                field_value16.ParameterName = "field_value16";
                field_value17.ParameterName = "field_value17";
                field_value18.ParameterName = "field_value18";
                field_value19.ParameterName = "field_value19";
                field_value20.ParameterName = "field_value20";
                field_value21.ParameterName = "field_value21";
                field_value22.ParameterName = "field_value22";
                field_value23.ParameterName = "field_value23";
                field_value24.ParameterName = "field_value24";
                field_value25.ParameterName = "field_value25";
                field_value26.ParameterName = "field_value26";
                field_value27.ParameterName = "field_value27";
                field_value28.ParameterName = "field_value28";
                field_value29.ParameterName = "field_value29";
                field_value30.ParameterName = "field_value30";
                field_value31.ParameterName = "field_value31";
                field_value32.ParameterName = "field_value32";
                field_value33.ParameterName = "field_value33";
                field_value34.ParameterName = "field_value34";
                field_value35.ParameterName = "field_value35";
                field_value36.ParameterName = "field_value36";
                field_value37.ParameterName = "field_value37";
                field_value38.ParameterName = "field_value38";
                field_value39.ParameterName = "field_value39";
                field_value40.ParameterName = "field_value40";
                field_value41.ParameterName = "field_value41";
                field_value42.ParameterName = "field_value42";
                field_value43.ParameterName = "field_value43";
                field_value44.ParameterName = "field_value44";
                field_value45.ParameterName = "field_value45";
                login.ParameterName = "login";
                email.ParameterName = "email";
                password.ParameterName = "password";
                sitepage.ParameterName = "sitepage";
                firstname.ParameterName = "firstname";
                lastname.ParameterName = "lastname";
                //Value
                descr.Value = profile.descr;
                // The fixed columns take their values straight from the Profile object, the same
                // sources that were copied into the row above.
                project_id.Value = profile.Project_id;
                mailbox_login.Value = profile.Mailboxlogin;
                mailbox_password.Value = profile.Mailboxpassword;
                mailbox_server.Value = profile.Mailboxserver;
                mailbox_port.Value = profile.Mailboxport;
                // The numbered fields are read back from the wrapped row instead of the profile.
                // As a result, the database gets exactly what the enabled-field loop and the
                // slot-45 override produced. For example, a disabled field 7 sends whatever the
                // new row holds in field_value7.
                field_value1.Value = row.FieldValue(1);
                field_value2.Value = row.FieldValue(2);
                field_value3.Value = row.FieldValue(3);
                field_value4.Value = row.FieldValue(4);
                field_value5.Value = row.FieldValue(5);
                field_value6.Value = row.FieldValue(6);
                field_value7.Value = row.FieldValue(7);
                field_value8.Value = row.FieldValue(8);
                field_value9.Value = row.FieldValue(9);
                field_value10.Value = row.FieldValue(10);
                field_value11.Value = row.FieldValue(11);
                field_value12.Value = row.FieldValue(12);
                field_value13.Value = row.FieldValue(13);
                field_value14.Value = row.FieldValue(14);
                field_value15.Value = row.FieldValue(15);
                field_value16.Value = row.FieldValue(16);
                field_value17.Value = row.FieldValue(17);
                field_value18.Value = row.FieldValue(18);
                field_value19.Value = row.FieldValue(19);
                field_value20.Value = row.FieldValue(20);
                field_value21.Value = row.FieldValue(21);
                field_value22.Value = row.FieldValue(22);
                field_value23.Value = row.FieldValue(23);
                field_value24.Value = row.FieldValue(24);
                field_value25.Value = row.FieldValue(25);
                field_value26.Value = row.FieldValue(26);
                field_value27.Value = row.FieldValue(27);
                field_value28.Value = row.FieldValue(28);
                field_value29.Value = row.FieldValue(29);
                field_value30.Value = row.FieldValue(30);
                field_value31.Value = row.FieldValue(31);
                field_value32.Value = row.FieldValue(32);
                field_value33.Value = row.FieldValue(33);
                field_value34.Value = row.FieldValue(34);
                field_value35.Value = row.FieldValue(35);
                field_value36.Value = row.FieldValue(36);
                field_value37.Value = row.FieldValue(37);
                field_value38.Value = row.FieldValue(38);
                field_value39.Value = row.FieldValue(39);
                field_value40.Value = row.FieldValue(40);
                field_value41.Value = row.FieldValue(41);
                field_value42.Value = row.FieldValue(42);
                field_value43.Value = row.FieldValue(43);
                field_value44.Value = row.FieldValue(44);
                field_value45.Value = row.FieldValue(45);
                // The identity and personal columns come directly from the profile, in parallel
                // with the row assignments above. Changing one side without the other would make
                // the DataSet and the database disagree.
                login.Value = profile.Login;
                email.Value = profile.Email;
                password.Value = profile.Password;
                sitepage.Value = profile.Sitepage;
                firstname.Value = profile.Firstname;
                lastname.Value = profile.Lastname;
                profile_name.Value = profile.name;
         
                
                // The row is attached to the Profiles table before the database insert. If
                // ExecuteScalar throws, the row stays in the table as an added row with no
                // database id.
                dsdata.Profiles.AddProfilesRow(row.row);
                // ExecuteScalar returns the last_insert_rowid value from the trailing SELECT, and
                // it is turned into text first so that Convert can parse it whatever numeric type
                // the provider returns.
                string res = (cmd.ExecuteScalar()).ToString();
                // Example: if SQLite assigned rowid 17, res is "17", and Profile_id on the row
                // becomes 17. That value is also what the method returns.
                row.Profile_id = System.Convert.ToInt64(res);
                // AcceptChanges marks the row as Unchanged, so the DataSet no longer treats it as
                // a pending insert; the database already has it.
                row.row.AcceptChanges();
                
            }
            // For an existing profile, this is the id that was passed in. For a new profile, it is
            // the rowid set just above.
            return row.Profile_id;
        }
        /// <summary>
        /// Returns the single LoginData row for this profile and service pair, or null when there
        /// is none. Missing text columns come back as empty strings, and a missing active value
        /// comes back as -1.
        /// </summary>
        public LoginData GetLoginData(long profile_id,long service_id)
        {
            // The lock serialises this read with SaveLoginData on the shared connection.
            lock (locker)
            {
                SQLiteCommand cmd = connection.CreateCommand();
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                // Both ids are longs, so the concatenated text can only contain digits and a
                // possible minus sign. For example, profile 5 and service 3 give "where
                // profile_id=5 and service_id=3".
                cmd.CommandText = "select * from Logindata where profile_id="+profile_id.ToString()+
                    " and service_id="+service_id.ToString();
                // SingleRow asks the reader for one row only. If more than one row matches the
                // pair, only the first is used.
                DbDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

                // At most one Read call is made, and the method returns inside this branch, so the
                // reader is never advanced further.
                if (reader.Read())
                {
                    LoginData ld = new LoginData();
                    // The direct casts to long need these columns to come back as 64-bit integers,
                    // which is how SQLite INTEGER values are read. A NULL or a value of a
                    // different type in id, service_id or profile_id throws an
                    // InvalidCastException.
                    ld.id = (long)reader["id"];
                    ld.service_id = (long)reader["service_id"];
                    ld.profile_id = (long)reader["profile_id"];
                    // Each text column maps DBNull to an empty string, so callers get non-null
                    // strings for every column read this way. Note that the sitepage column is
                    // mapped to the sitename member.
                    ld.login = reader["login"] == DBNull.Value ? "" : (string)reader["login"];
                    ld.password = reader["password"] == DBNull.Value ? "" : (string)reader["password"];
                    ld.sitename = reader["sitepage"] == DBNull.Value ? "" : (string)reader["sitepage"];
                    ld.email = reader["email"] == DBNull.Value ? "" : (string)reader["email"];
                    ld.actlink = reader["actlink"] == DBNull.Value ? "" : (string)reader["actlink"];
                    // A NULL active column becomes -1. SaveLoginData writes active back as given,
                    // so a record loaded this way and saved again stores -1.
                    ld.active = reader["active"] == DBNull.Value ? -1 : (long)reader["active"];
                    // The reader is closed and disposed before returning on the found path as
                    // well, so the connection is free for the next command.
                    reader.Close(); reader.Dispose();
                    return ld;

                }
                // If no row matches, the method releases the reader and returns null instead of an
                // empty LoginData.
                reader.Close();
                reader.Dispose();
                return null;
            }
        }
        /// <summary>
        /// Upserts one login record for a profile and service pair. It returns -1 when either id is
        /// below 1, the same id when updating, and the new rowid when inserting. Which branch runs
        /// depends only on logindata.id being non-zero.
        /// </summary>
        public long SaveLoginData(LoginData logindata)
        {
            // The same monitor as in GetLoginData, so a read and a write never use the connection
            // at the same time.
            lock (locker)
            {
                // Ids below 1 are rejected before any database access. The -1 result tells the
                // caller that nothing was written.
                if (logindata.service_id < 1)
                    return -1;
                if (logindata.profile_id < 1)
                    return -1;
                // Any non-zero id, including a negative one, takes the update path.
                if (logindata.id != 0)
                {
                    SQLiteCommand cmd = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // The UPDATE matches on the (service_id, profile_id) pair, not on the id
                    // column. As a result, every row for that pair is overwritten, and
                    // logindata.id only selects this branch.
                    cmd.CommandText = "UPDATE LoginData SET  active = @active, login =@login, password =@password, sitepage =@sitepage, email =@email , actlink =@actlink WHERE        (service_id = @service_id) AND (profile_id = @profile_id)";
                    var service_id = cmd.CreateParameter();
                    DbParameter profile_id = cmd.CreateParameter();
                    DbParameter login = cmd.CreateParameter();
                    DbParameter password = cmd.CreateParameter();
                    DbParameter sitepage = cmd.CreateParameter();
                    DbParameter active = cmd.CreateParameter();
                    DbParameter email = cmd.CreateParameter();
                    DbParameter actlink = cmd.CreateParameter();
                    cmd.Parameters.Add(service_id);
                    cmd.Parameters.Add(profile_id);
                    cmd.Parameters.Add(login);
                    cmd.Parameters.Add(password);
                    cmd.Parameters.Add(sitepage);
                    cmd.Parameters.Add(active);
                    cmd.Parameters.Add(email);
                    cmd.Parameters.Add(actlink);
                    service_id.ParameterName = "service_id";
                    profile_id.ParameterName = "profile_id";
                    login.ParameterName = "login";
                    password.ParameterName = "password";
                    sitepage.ParameterName = "sitepage";
                    active.ParameterName = "active";
                    email.ParameterName = "email";
                    actlink.ParameterName = "actlink";
                    // The values are copied as given, with no null-to-empty conversion, so
                    // whatever the LoginData members hold is stored, including -1 for active.
                    service_id.Value = logindata.service_id;
                    profile_id.Value = logindata.profile_id;
                    login.Value = logindata.login;
                    password.Value = logindata.password;
                    sitepage.Value = logindata.sitename;
                    active.Value = logindata.active;
                    email.Value = logindata.email;
                    actlink.Value = logindata.actlink;
                    
                    // The affected-row count is ignored. If no row matches the pair, nothing is
                    // written, and the method still reports success by returning the id.
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    // Returns the caller's id unchanged, without confirming that such a row
                    // exists.
                    return logindata.id;
                }
                else
                {
                    // A zero id means a new record. The returned rowid is what a later call needs
                    // in id to take the update path.
                    SQLiteCommand cmd = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();
                    // As in SaveProfile, the trailing SELECT last_insert_rowid() makes the new
                    // row's id the scalar result of the command.
                    cmd.CommandText = "INSERT INTO [LoginData] ([profile_id], [service_id], [login], [password], [sitepage], [active],[email],[actlink]) VALUES (@profile_id, @service_id, @login, @password, @sitepage, @active,@email,@actlink);SELECT last_insert_rowid() AS [ID]";
                    var service_id = cmd.CreateParameter();
                    DbParameter profile_id = cmd.CreateParameter();
                    DbParameter login = cmd.CreateParameter();
                    DbParameter password = cmd.CreateParameter();
                    DbParameter sitepage = cmd.CreateParameter();
                    DbParameter active = cmd.CreateParameter();
                    DbParameter email = cmd.CreateParameter();
                    DbParameter actlink = cmd.CreateParameter();
                    cmd.Parameters.Add(service_id);
                    cmd.Parameters.Add(profile_id);
                    cmd.Parameters.Add(login);
                    cmd.Parameters.Add(password);
                    cmd.Parameters.Add(sitepage);
                    cmd.Parameters.Add(active);
                    cmd.Parameters.Add(email);
                    cmd.Parameters.Add(actlink);     
                    service_id.ParameterName = "service_id";
                    profile_id.ParameterName = "profile_id";
                    login.ParameterName = "login";
                    password.ParameterName = "password";
                    sitepage.ParameterName = "sitepage";
                    active.ParameterName = "active";
                    email.ParameterName = "email";
                    actlink.ParameterName = "actlink";
                    service_id.Value = logindata.service_id;
                    profile_id.Value = logindata.profile_id;
                    login.Value = logindata.login;
                    password.Value = logindata.password;
                    sitepage.Value = logindata.sitename;
                    active.Value = logindata.active;
                    email.Value = logindata.email;
                    actlink.Value = logindata.actlink;
                                    
                    // Example: if the insert receives rowid 42, ExecuteScalar yields 42, res
                    // becomes "42", and the method returns 42.
                    string res = (cmd.ExecuteScalar()).ToString();
                    cmd.Dispose();                    

                    // The text is converted back to a long for the return value, so an insert
                    // reports the new row's id.
                    return System.Convert.ToInt64(res);

                }
            }
        }
    }
}
