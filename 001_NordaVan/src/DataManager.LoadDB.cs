/*
 * Prepares the data layer at startup and brings an older SQLite database up to the current schema.
 * LoadDB configures logging, shows a splash form and opens one shared connection. It then runs a
 * chain of steps that each probe for a table or column with a select, and create or alter it only
 * when the probe throws. After that it points every typed adapter at that connection and fills the
 * dataset dsdata parent-first, repairing orphan rows and retrying where a fill fails. The
 * connection, dsdata, adapter_manager and QueriesAdapter set here are what the other DataManager
 * members read.
 */
using System;
using System.Data;
using System.IO;
using NordaVan.dsMainTableAdapters;
using log4net;
using log4net.Config;
using System.Linq;
using System.Xml;
using log4net.Appender;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;



namespace NordaVan
{
    public partial class DataManager
    {

        public void LoadDB()
        {
            // The log goes to the same common application-data folder as the database. It appends
            // across runs and rolls over by size: the current file plus up to 10 backups of 10 MB
            // each, about 110 MB at most. %-5p pads the level to five characters.
            String XmlizedString = @"<log4net>
<root>
 <level value='DEBUG' />
 <appender-ref ref='LogFileAppender' />
</root>
<appender name='LogFileAppender' type='log4net.Appender.RollingFileAppender' >
 <param name='File' value='" + System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\NordaVan\ms.log' />
 <param name='AppendToFile' value='true' />
 <rollingStyle value='Size' />
 <maxSizeRollBackups value='10' />
 <maximumFileSize value='10MB' />
 <staticLogFileName value='true' />
 <layout type='log4net.Layout.PatternLayout'>
 <param name='ConversionPattern' value='%-5p%d{yyyy-MM-dd HH:mm:ss} – %m%n' />
 </layout>
</appender>
</log4net>
";
            // XmlConfigurator.Configure takes an XmlElement, so the configuration string is parsed
            // into a DOM here instead of being read from a configuration file.
            var xml = new System.Xml.XmlDocument();
            // LoadXml runs before the main try, so malformed XML would throw an XmlException
            // straight out of LoadDB with no message box.
            xml.LoadXml(XmlizedString);


            // Configuring the root logger at DEBUG sends every message of DEBUG level and above,
            // from the static log field and any other logger in the default repository, to the
            // rolling ms.log file.
            log4net.Config.XmlConfigurator.Configure(xml.DocumentElement);
            // A new splash form is made on every call. It is closed on the failure path and at the
            // normal end; the early return after the marker-file check leaves it open.
            frmSplash FormSplash = new frmSplash();
            // The label starts with the loading text; the schema steps further down replace it
            // with an update notice only when one of them actually has to change the database.
            FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nLoading Application Data" +
                    "\r\n\r\nPlease wait...";
            // Setting Visible shows the form without blocking, unlike ShowDialog, so loading
            // continues on this same thread while it is on screen.
            FormSplash.Visible = true;
            // Painted now because nothing pumps messages until loading ends.
            FormSplash.Refresh();
            // Everything from dataset creation through default seeding sits in this try. Most
            // schema steps swallow or contain their own errors, but an ALTER inside a probe's
            // catch, a failed retry fill or an index error in the seeding block lands in the catch
            // below.
            try
            {
                // dsdata is replaced with an empty typed dataset. Every Fill below loads into this
                // instance, and the LINQ queries in the other DataManager members run over it.
                dsdata = new dsMain();
                // The manager's table adapters are not set yet. Until the adapter block further
                // down, the schema steps work through raw SQLiteCommand objects on the connection
                // instead.
                adapter_manager = new dsMainTableAdapters.TableAdapterManager();
               
                // cache_size is a page count in SQLite, not bytes.
                connection = new System.Data.SQLite.SQLiteConnection("data source=" + System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\NordaVan\db.sqlite;;Version=3;cache_size =1000000;");
                
                // The manager and every adapter created later get this same connection object, so
                // all fills, adapter queries and raw commands in DataManager go through one SQLite
                // connection.
                adapter_manager.Connection = connection;
               
                ws i = new ws("");
                i.lSaveSourceCode = true;

                // The connection is opened once here and stays open; the Closed checks below
                // reopen it only if something closed it in between. A failure to open reaches the
                // outer catch and its message box.
                connection.Open();
                // Both this try and the inner one have empty catches, so a missing ItemStatus,
                // LoginData or Services table skips the three indexes without any message.
                try
                {
                    // CreateCommand binds the command to this connection. No transaction is begun
                    // anywhere in LoadDB, so each statement in every batch commits on its own as
                    // it runs.
                    SQLiteCommand sqlc = connection.CreateCommand();
                    // Connection.Open ran just above; this reopen guard is repeated before most
                    // commands in case the connection was closed in between.
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // The presence of this one index stands for all three created below. If only
                    // some of them exist, the batch fails at the first duplicate and the error is
                    // ignored, so the rest are not created by this step.
                    sqlc.CommandText = "select * from SQLITE_MASTER where name='IX_item_id_service_id_profile_id'";
                    // ExecuteScalar returns the first column of the first row, or null when the
                    // query returns no rows, so null here means sqlite_master has no entry with
                    // that name.
                    Object index = sqlc.ExecuteScalar();
                    // Any non-null value, whatever the first column holds, is taken to mean the
                    // index exists, and the create batch is skipped.
                    if (index == null)
                    {
                        try
                        {
                            sqlc = connection.CreateCommand();
                            if (connection.State == ConnectionState.Closed) { connection.Open(); }
                            // The unique index on Services allows only one row per (service_id,
                            // service_type_id) pair.
                            sqlc.CommandText = "CREATE INDEX [IX_item_id_service_id_profile_id] ON [ItemStatus] ([item_id], [service_id], [profile_id]);CREATE INDEX [IX_profile_id_service_id] ON [LoginData] ([profile_id], [service_id]);CREATE UNIQUE INDEX [IX_service_id_service_type_id] ON [Services] ([service_id], [service_type_id]);";
                            // ExecuteNonQuery runs the three CREATE statements one after another.
                            // The unique index cannot be built if Services already holds two rows
                            // with the same pair; by then the first two indexes exist, so later
                            // starts find the probed index and do not attempt the unique one
                            // again.
                            sqlc.ExecuteNonQuery();

                        }
                        catch { }
                    }
                }
                catch { }

                // Statements run in order, and the first failure stops the rest. An error can come
                // from a table or column that does not exist yet; for example,
                // Scheduler.campaing_id is added only at the parent_task_id step. The error is
                // ignored, and IF NOT EXISTS lets the remaining indexes be created on a later
                // start.
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Each statement names one column. IF NOT EXISTS checks only the index name,
                    // so a rerun on a database that already has an index of that name does
                    // nothing, whatever columns that index covers.
                    exe.CommandText = 
@"CREATE INDEX IF NOT EXISTS ind_ItemStatus_item_id ON ItemStatus (item_id);
CREATE INDEX IF NOT EXISTS ind_ItemStatus_profile_id ON ItemStatus (profile_id);
CREATE INDEX IF NOT EXISTS ind_ItemStatus_service_id ON ItemStatus (service_id);
CREATE INDEX IF NOT EXISTS ind_LinkManager_profile_id ON LinkManager (profile_id);
CREATE INDEX IF NOT EXISTS ind_LinkManager_task_id ON LinkManager (task_id);
CREATE INDEX IF NOT EXISTS ind_Profiles_project_id ON Profiles (project_id);
CREATE INDEX IF NOT EXISTS ind_Scheduler_campaign_id ON Scheduler (campaing_id);
CREATE INDEX IF NOT EXISTS ind_Scheduler_item_id ON Scheduler (item_id);
CREATE INDEX IF NOT EXISTS ind_Scheduler_profile_id ON Scheduler (profile_id);
CREATE INDEX IF NOT EXISTS ind_Scheduler_project_id ON Scheduler(project_id);
CREATE INDEX IF NOT EXISTS ind_SubmitItem_Project_id ON SubmitItem (project_id);
CREATE INDEX IF NOT EXISTS ind_SubmitItem_service_type ON SubmitItem (service_type);
CREATE INDEX IF NOT EXISTS ind_taskitemstatus_item_id ON TaskItemStatus(item_id);
CREATE INDEX IF NOT EXISTS ind_taskitemstatus_profile_id ON TaskItemStatus(profile_id);
CREATE INDEX IF NOT EXISTS ind_taskitemstatus_service_id ON TaskItemStatus(service_id);
CREATE INDEX IF NOT EXISTS ind_taskitemstatus_task_id ON TaskItemStatus(task_id);
CREATE INDEX IF NOT EXISTS ind_Services_Service_type_id ON Services (service_type_id);
CREATE INDEX IF NOT EXISTS ind_Services_parent_id ON Services (parent_id);";
                    // Statements ahead of a failing one stay created. For example, if LinkManager
                    // lacked task_id, the three ItemStatus indexes and ind_LinkManager_profile_id
                    // would be made, and everything from ind_LinkManager_task_id on would wait for
                    // a later start.
                    exe.ExecuteNonQuery();



                }
                catch { }




                // does the table exist ?
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // A select with limit 1 throws only when the table does not exist. An existing
                    // but empty table just returns null, so the row count never triggers the
                    // create.
                    exe.CommandText = "select *  from LinkManager limit 1";
                    exe.ExecuteScalar();


                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // dateadded takes the current date when an insert leaves it out.
                    exe.CommandText = "CREATE TABLE LinkManager (id integer NOT NULL PRIMARY KEY AUTOINCREMENT,sitename text,link text,submititem text,anchortext text,dateadded date DEFAULT current_date, active boolean,profile_id integer,link_type integer)";
                    // The new table lacks link_stype, service_type_id, indexneeded, indexed and
                    // task_id; the probes further down find those missing and add them on this
                    // same start. A failure of this create is not caught here and leaves through
                    // the outer catch.
                    exe.ExecuteNonQuery();

                }




                // clean up old service kinds
                try
                {
                    // Removes services whose type is gone and profiles whose project is gone, and
                    // blanks pr values containing "GMT". Nothing later depends on this succeeding,
                    // so errors are ignored.
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // NOT IN with a subquery never matches a NULL left side, so a service with
                    // NULL service_type_id or a profile with NULL project_id is kept. If the
                    // subquery itself returns a NULL, the test is never true and that statement
                    // deletes nothing.
                    exe.CommandText = "delete FROM Services WHERE        (service_type_id NOT IN  (SELECT service_type_id  FROM ServiceType));"+
                        "delete FROM Profiles WHERE        (project_id NOT IN (SELECT   project_id     FROM Projects ));"+
                        "UPDATE Services SET    pr = '' where pr like '%GMT%'";
                    // SQLite LIKE ignores ASCII case by default, so 'gmt' and 'Gmt' are blanked as
                    // well. For example, pr 'GMT+2' becomes '' while '4' is left alone.
                    exe.ExecuteNonQuery();
                }
                catch
                { }

                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Like the LinkManager probe, this throws only when the Scheduler table itself
                    // is missing, not when it is empty.
                    exe.CommandText = "select *  from Scheduler limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // The create already includes repeat, so the later repeat probe passes on a
                    // new table. parent_task_id and the other task columns still come from the
                    // parent_task_id step.
                    exe.CommandText = "CREATE TABLE [Scheduler] ([id] integer PRIMARY KEY AUTOINCREMENT NOT NULL," +
                        "    [task_name] text NOT NULL,    [start_date] date NOT NULL," +
                        "    [start_time] time NOT NULL,    [Mo] integer NOT NULL,    [Tu] integer NOT NULL," +
                        " [We] integer NOT NULL,    [Th] integer NOT NULL,    [Fr] integer NOT NULL,    [Sa] integer NOT NULL," +
                        "     [Su] integer NOT NULL,   [quantity] integer NOT NULL,    [submit_items] text NOT NULL,    [enabled] integer NOT NULL," +
                        "    [service_type] integer NOT NULL,    [profile_id] integer NOT NULL,    [item_id] integer NOT NULL," +
                        "    [processor_mode] integer NOT NULL," +
                        "    [last_post] timestamp,    [project_id] integer NOT NULL,[repeat] integer DEFAULT 0 )";
                    // Every column except last_post and repeat is NOT NULL with no default, so any
                    // insert must supply all of them. last_post stays NULL until something writes
                    // it.
                    exe.ExecuteNonQuery();

                }

                try
                {

                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Naming one column makes the probe fail when that column is missing, as well
                    // as when the whole table is missing.
                    exe.CommandText = "select desctr  from Profiles limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Adding a nullable column leaves every existing profile with NULL desctr. If
                    // the Profiles table itself is missing, this ALTER throws and the load ends in
                    // the outer catch.
                    exe.CommandText = "ALTER TABLE Profiles   ADD   [desctr] text Null";
                    exe.ExecuteNonQuery();

                }

                try
                {

                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // This probe throws both when Campaing is missing and when only the column is
                    // missing, which is why the catch checks sqlite_master before altering
                    // anything.
                    exe.CommandText = "select checklinks  from Campaing limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // An older database has no Campaing yet: the parent_task_id step below
                    // creates it with this column.
                    exe.CommandText = "select count(*) from sqlite_master where type='table' and name='Campaing'";
                    // count(*) comes back from System.Data.SQLite as Int64, so the direct long
                    // cast holds. Zero means the table is absent, and the ALTER is skipped.
                    if ((long)exe.ExecuteScalar() > 0)
                    {
                        // The same command is reused with new text; it carries no parameters, so
                        // nothing has to be cleared between the two statements.
                        exe.CommandText = "ALTER TABLE Campaing   ADD   [checklinks] integer Null";
                        exe.ExecuteNonQuery();
                    }

                }

                try
                {

                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // On a table made by the Scheduler create above, repeat already exists and
                    // this probe passes, so the ALTER below runs only on an older Scheduler table.
                    exe.CommandText = "select repeat  from Scheduler limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // DEFAULT 0 makes existing Scheduler rows read repeat as 0, not NULL, once the
                    // column is added.
                    exe.CommandText = "ALTER TABLE Scheduler ADD   [repeat] integer DEFAULT 0";
                    exe.ExecuteNonQuery();

                }




                // addparent id to services
                try
                {

                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // parent_id is the column SetChildSocket, GetChildNoCategories and GetChildAll
                    // filter on. A service whose parent_id is NULL never comes back as anyone's
                    // child.
                    exe.CommandText = "select parent_id  from Services limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Existing services get NULL parent_id, so right after this step no service
                    // has any children until parent_id values are written.
                    exe.CommandText = "ALTER TABLE Services ADD  parent_id integer";
                    exe.ExecuteNonQuery();

                }

                try

                
                {

                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Probes LoginData for email; the catch adds it as a nullable text column, so
                    // existing login rows read NULL.
                    exe.CommandText = "select email  from LoginData limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe.CommandText = "ALTER TABLE LoginData ADD  email text";
                    exe.ExecuteNonQuery();

                }


                // Only field_value16 is probed, and it stands for the whole 16–45 range in
                // Profiles, SubmitItem, SubmitItemsFields and Profile_fields. Each batch below
                // runs its ALTERs in order and stops at the first error, such as a column that
                // already exists. That error is not caught here: it leaves LoadDB through the
                // outer catch, and the database-error message is shown.
                try
                {

                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe.CommandText = "select field_value16  from Profiles limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." +
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Thirty ALTERs, for field_value16 through field_value45 (45 − 16 + 1 = 30).
                    // Across the ten batches in this block that makes 300 added columns: 30 each
                    // in Profiles and SubmitItem, and 120 each in SubmitItemsFields and
                    // Profile_fields.
                    exe.CommandText = "ALTER TABLE Profiles ADD field_value16 text;"+
"ALTER TABLE Profiles ADD field_value17 text;"+
"ALTER TABLE Profiles ADD field_value18 text;"+
"ALTER TABLE Profiles ADD field_value19 text;"+
"ALTER TABLE Profiles ADD field_value20 text;"+
"ALTER TABLE Profiles ADD field_value21 text;"+
"ALTER TABLE Profiles ADD field_value22 text;"+
"ALTER TABLE Profiles ADD field_value23 text;"+
"ALTER TABLE Profiles ADD field_value24 text;"+
"ALTER TABLE Profiles ADD field_value25 text;"+
"ALTER TABLE Profiles ADD field_value26 text;"+
"ALTER TABLE Profiles ADD field_value27 text;"+
"ALTER TABLE Profiles ADD field_value28 text;"+
"ALTER TABLE Profiles ADD field_value29 text;"+
"ALTER TABLE Profiles ADD field_value30 text;"+
"ALTER TABLE Profiles ADD field_value31 text;"+
"ALTER TABLE Profiles ADD field_value32 text;"+
"ALTER TABLE Profiles ADD field_value33 text;"+
"ALTER TABLE Profiles ADD field_value34 text;"+
"ALTER TABLE Profiles ADD field_value35 text;"+
"ALTER TABLE Profiles ADD field_value36 text;"+
"ALTER TABLE Profiles ADD field_value37 text;"+
"ALTER TABLE Profiles ADD field_value38 text;"+
"ALTER TABLE Profiles ADD field_value39 text;"+
"ALTER TABLE Profiles ADD field_value40 text;"+
"ALTER TABLE Profiles ADD field_value41 text;"+
"ALTER TABLE Profiles ADD field_value42 text;"+
"ALTER TABLE Profiles ADD field_value43 text;"+
"ALTER TABLE Profiles ADD field_value44 text;"+
"ALTER TABLE Profiles ADD field_value45 text;";
                    // Each ALTER commits on its own, so once this batch has run the probe passes
                    // on every later start and the batches below are not attempted again, whether
                    // or not they finished.
                    exe.ExecuteNonQuery();
                    // Each table's batch gets a fresh command; the previous one is simply
                    // replaced.
                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // SubmitItem receives the same thirty value columns as Profiles. The RandLinks
                    // step further down writes into one of them, field_value29, so it depends on
                    // this batch having run.
                    exe.CommandText = "ALTER TABLE SubmitItem ADD field_value16 text;" +
"ALTER TABLE SubmitItem ADD field_value17 text;" +
"ALTER TABLE SubmitItem ADD field_value18 text;" +
"ALTER TABLE SubmitItem ADD field_value19 text;" +
"ALTER TABLE SubmitItem ADD field_value20 text;" +
"ALTER TABLE SubmitItem ADD field_value21 text;" +
"ALTER TABLE SubmitItem ADD field_value22 text;" +
"ALTER TABLE SubmitItem ADD field_value23 text;" +
"ALTER TABLE SubmitItem ADD field_value24 text;" +
"ALTER TABLE SubmitItem ADD field_value25 text;" +
"ALTER TABLE SubmitItem ADD field_value26 text;" +
"ALTER TABLE SubmitItem ADD field_value27 text;" +
"ALTER TABLE SubmitItem ADD field_value28 text;" +
 "ALTER TABLE SubmitItem ADD field_value29 text;" +
"ALTER TABLE SubmitItem ADD field_value30 text;" +
"ALTER TABLE SubmitItem ADD field_value31 text;" +
"ALTER TABLE SubmitItem ADD field_value32 text;" +
"ALTER TABLE SubmitItem ADD field_value33 text;" +
"ALTER TABLE SubmitItem ADD field_value34 text;" +
"ALTER TABLE SubmitItem ADD field_value35 text;" +
"ALTER TABLE SubmitItem ADD field_value36 text;" +
"ALTER TABLE SubmitItem ADD field_value37 text;" +
"ALTER TABLE SubmitItem ADD field_value38 text;" +
"ALTER TABLE SubmitItem ADD field_value39 text;" +
"ALTER TABLE SubmitItem ADD field_value40 text;" +
"ALTER TABLE SubmitItem ADD field_value41 text;" +
"ALTER TABLE SubmitItem ADD field_value42 text;" +
 "ALTER TABLE SubmitItem ADD field_value43 text;" +
 "ALTER TABLE SubmitItem ADD field_value44 text;" +
"ALTER TABLE SubmitItem ADD field_value45 text;";
                    exe.ExecuteNonQuery();


                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // SubmitItemsFields gains a name column for each of the thirty new slots. With
                    // the islong, listname and isenabled batches that follow, each slot number
                    // from 16 to 45 ends up with four columns in this table.
                    exe.CommandText = "ALTER TABLE SubmitItemsFields ADD field_name16 text;" +
                    "ALTER TABLE SubmitItemsFields ADD field_name17 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name18 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name19 text;" +
 "ALTER TABLE SubmitItemsFields ADD field_name20 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name21 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name22 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name23 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name24 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name25 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name26 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name27 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name28 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name29 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name30 text;" +
 "ALTER TABLE SubmitItemsFields ADD field_name31 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name32 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name33 text;" +
 "ALTER TABLE SubmitItemsFields ADD field_name34 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name35 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name36 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name37 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name38 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name39 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name40 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name41 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name42 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name43 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name44 text;" +
"ALTER TABLE SubmitItemsFields ADD field_name45 text;";
                    exe.ExecuteNonQuery();


                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // boolean is not a native SQLite type. A column declared this way gets NUMERIC
                    // affinity, so true and false are stored as integers.
                    exe.CommandText = "ALTER TABLE SubmitItemsFields ADD field_islong16 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong17 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong18 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong19 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_islong20 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_islong21 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong22 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong23 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong24 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong25 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong26 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong27 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong28 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_islong29 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong30 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong31 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong32 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong33 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_islong34 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong35 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong36 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong37 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong38 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong39 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong40 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong41 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong42 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong43 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong44 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_islong45 boolean;";
                    exe.ExecuteNonQuery();


                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // field_listname is declared boolean, like islong and isenabled, while
                    // field_name is text.
                    exe.CommandText = "ALTER TABLE SubmitItemsFields ADD field_listname16 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname17 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname18 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname19 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_listname20 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname21 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname22 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname23 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname24 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname25 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname26 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname27 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname28 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname29 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname30 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname31 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname32 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname33 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_listname34 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname35 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname36 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname37 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_listname38 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname39 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname40 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname41 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname42 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname43 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname44 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_listname45 boolean;";

                    exe.ExecuteNonQuery();



                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // The isenabled columns complete the four per slot. They are added with no
                    // default, so existing rows read NULL, not false.
                    exe.CommandText = "ALTER TABLE SubmitItemsFields ADD field_isenabled16 boolean;" +
                    "ALTER TABLE SubmitItemsFields ADD field_isenabled17 boolean;" +
 "ALTER TABLE SubmitItemsFields ADD field_isenabled18 boolean;" +
"ALTER TABLE SubmitItemsFields ADD field_isenabled19 boolean;" +
"ALTER TABLE SubmitItemsFields ADD field_isenabled20 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled21 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled22 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled23 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled24 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled25 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled26 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_isenabled27 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled28 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled29 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled30 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_isenabled31 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled32 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled33 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled34 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled35 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled36 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled37 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled38 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled39 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled40 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_isenabled41 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled42 boolean;"+
 "ALTER TABLE SubmitItemsFields ADD field_isenabled43 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled44 boolean;"+
"ALTER TABLE SubmitItemsFields ADD field_isenabled45 boolean;";
                    exe.ExecuteNonQuery();


                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Profile_fields gets the same four column groups as SubmitItemsFields, in the
                    // same order: names, islong, listname and isenabled.
                    exe.CommandText = "ALTER TABLE Profile_fields ADD field_name16 text;"+
"ALTER TABLE Profile_fields ADD field_name17 text;"+
"ALTER TABLE Profile_fields ADD field_name18 text;"+
"ALTER TABLE Profile_fields ADD field_name19 text;"+
"ALTER TABLE Profile_fields ADD field_name20 text;"+
"ALTER TABLE Profile_fields ADD field_name21 text;"+
"ALTER TABLE Profile_fields ADD field_name22 text;"+
"ALTER TABLE Profile_fields ADD field_name23 text;"+
"ALTER TABLE Profile_fields ADD field_name24 text;"+
"ALTER TABLE Profile_fields ADD field_name25 text;"+
"ALTER TABLE Profile_fields ADD field_name26 text;"+
"ALTER TABLE Profile_fields ADD field_name27 text;"+
"ALTER TABLE Profile_fields ADD field_name28 text;"+
"ALTER TABLE Profile_fields ADD field_name29 text;"+
"ALTER TABLE Profile_fields ADD field_name30 text;"+
"ALTER TABLE Profile_fields ADD field_name31 text;"+
"ALTER TABLE Profile_fields ADD field_name32 text;"+
"ALTER TABLE Profile_fields ADD field_name33 text;"+
"ALTER TABLE Profile_fields ADD field_name34 text;"+
"ALTER TABLE Profile_fields ADD field_name35 text;"+
"ALTER TABLE Profile_fields ADD field_name36 text;"+
"ALTER TABLE Profile_fields ADD field_name37 text;"+
"ALTER TABLE Profile_fields ADD field_name38 text;"+
"ALTER TABLE Profile_fields ADD field_name39 text;"+
"ALTER TABLE Profile_fields ADD field_name40 text;"+
"ALTER TABLE Profile_fields ADD field_name41 text;"+
"ALTER TABLE Profile_fields ADD field_name42 text;"+
"ALTER TABLE Profile_fields ADD field_name43 text;"+
"ALTER TABLE Profile_fields ADD field_name44 text;"+
"ALTER TABLE Profile_fields ADD field_name45 text;";
                    exe.ExecuteNonQuery();

                   
                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe.CommandText = "ALTER TABLE Profile_fields ADD field_islong16 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong17 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong18 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong19 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong20 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong21 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong22 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong23 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong24 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong25 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong26 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong27 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong28 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong29 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong30 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong31 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong32 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong33 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong34 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong35 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong36 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong37 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong38 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong39 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong40 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong41 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong42 boolean;"+
 "ALTER TABLE Profile_fields ADD field_islong43 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong44 boolean;"+
"ALTER TABLE Profile_fields ADD field_islong45 boolean;";
                    exe.ExecuteNonQuery();



                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe.CommandText = "ALTER TABLE Profile_fields ADD field_listname16 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname17 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname18 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname19 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname20 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname21 boolean;"+
 "ALTER TABLE Profile_fields ADD field_listname22 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname23 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname24 boolean;"+
 "ALTER TABLE Profile_fields ADD field_listname25 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname26 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname27 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname28 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname29 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname30 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname31 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname32 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname33 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname34 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname35 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname36 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname37 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname38 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname39 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname40 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname41 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname42 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname43 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname44 boolean;"+
"ALTER TABLE Profile_fields ADD field_listname45 boolean;";

                    exe.ExecuteNonQuery();



                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // This is the last of the ten batches; only when it succeeds do all four
                    // tables have every slot from 16 through 45.
                    exe.CommandText = "ALTER TABLE Profile_fields ADD field_isenabled16 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled17 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled18 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled19 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled20 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled21 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled22 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled23 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled24 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled25 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled26 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled27 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled28 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled29 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled30 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled31 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled32 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled33 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled34 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled35 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled36 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled37 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled38 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled39 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled40 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled41 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled42 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled43 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled44 boolean;"+
"ALTER TABLE Profile_fields ADD field_isenabled45 boolean;";

                    exe.ExecuteNonQuery();

                }

                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // Only actemail is probed, though the batch adds four columns across two
                    // tables. A database that already has actemail is taken to have actlink and
                    // passwordq as well.
                    exe.CommandText = "select actemail  from Services limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // The command made two lines earlier is replaced here before any text is set,
                    // so only this one runs.
                    exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe.CommandText = "ALTER TABLE Services ADD actemail text;" +
                                      "ALTER TABLE Services ADD actlink text;" +
                                      "ALTER TABLE Services ADD passwordq text;"+
                                      "ALTER TABLE LoginData add actlink text;";

                    // If LoginData already has actlink, the last ALTER fails after the three
                    // Services columns are in place, and the error leaves through the outer catch.
                    exe.ExecuteNonQuery();

                }

                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // The catch adds indexneeded as a nullable integer with no default, so
                    // existing links read NULL.
                    exe.CommandText = "select indexneeded from LinkManager limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe = connection.CreateCommand();
                    exe.CommandText = "ALTER TABLE LinkManager ADD indexneeded integer;";
                    exe.ExecuteNonQuery();

                }
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe.CommandText = "select link_stype from LinkManager limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe = connection.CreateCommand();
                    // service_type_id becomes the largest service_type_id among Services rows
                    // matching the link's site; no match leaves NULL. link_stype is 1 when
                    // submititem contains 'Profile URL' and 2 otherwise. A NULL submititem matches
                    // neither LIKE nor NOT LIKE, so those rows keep a NULL link_stype.
                    exe.CommandText = "ALTER TABLE LinkManager ADD link_stype integer;" +
                                      "ALTER TABLE LinkManager ADD  service_type_id integer;" +

                                      "update linkmanager set service_type_id =(select max(service_type_id) from services where sitename=url);" +
                                      "update linkmanager set link_stype=1 where submititem like '%Profile URL%';" +
                                      "update linkmanager set link_stype=2 where submititem not like '%Profile URL%'";
                    // GetLinksArrayForTask keeps only rows with link_stype 2. After this step a
                    // link whose submititem is 'Article Body' is kept, while one containing
                    // 'profile url' in any letter case gets 1 and is left out, because LIKE
                    // ignores ASCII case.
                    exe.ExecuteNonQuery();

                }
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    // MarkIndexedLink sets indexed to 1 one row at a time. The column is added
                    // with no default, so links that existed before read NULL, not 0, until
                    // marked.
                    exe.CommandText = "select indexed from LinkManager limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." +
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    if (connection.State == ConnectionState.Closed) { connection.Open(); }
                    exe = connection.CreateCommand();
                    exe.CommandText = "ALTER TABLE LinkManager ADD indexed boolean;";
                    exe.ExecuteNonQuery();

                }
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // This probe and the ones after it skip the Closed check and rely on the
                    // connection opened at the start still being open.
                    exe.CommandText = "select * from Projects limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();

                    exe = connection.CreateCommand();
                    // Creates project 1 named 'Default' before project_id is added with DEFAULT 1.
                    // That way every existing profile and submit item ends up attached to a
                    // project that exists.
                    exe.CommandText = "CREATE TABLE Projects (project_id integer NOT NULL PRIMARY KEY AUTOINCREMENT,project_name text NOT NULL,project_descr text);" +
                                    "insert into Projects(project_id,project_name) values (1, 'Default');" +
                                    "alter table profiles add  project_id integer NOT NULL DEFAULT 1;" +
                                     "alter table SubmitItem add  project_id integer NOT NULL DEFAULT 1;";

                    // SQLite accepts NOT NULL in ADD COLUMN only when a non-NULL default is given,
                    // which DEFAULT 1 supplies. If either table already had project_id, that ALTER
                    // throws after Projects and its Default row exist, and the load ends in the
                    // outer catch.
                    exe.ExecuteNonQuery();

                }
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // GetRandLinks, GetRandLinksLists, SaveRandlinks and DeleteRandLinks all work
                    // on the table created in this catch.
                    exe.CommandText = "select * from RandLinks limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();

                    exe = connection.CreateCommand();
                    // Gives each project that has profiles one 'default' RandLinks row. Its links
                    // column holds that project's profile names joined by a line break; the '\r\n'
                    // is a C# escape, so the SQL literal holds real CR LF characters. For example,
                    // profiles "a" and "b" in project 2 give links "a", CR LF, "b".
                    // SubmitItem.field_value29 then gets the id of its project's row. Projects
                    // with no profiles get no row, so their items get NULL. This needs
                    // field_value29 and project_id to exist already, which the earlier steps
                    // ensure.
                    exe.CommandText = "CREATE TABLE RandLinks (id integer PRIMARY KEY AUTOINCREMENT UNIQUE,'project_id' integer NOT NULL,name varchar(255),links text NULL);" +
                                    "insert into RandLinks (project_id,name,links) select project_id,'default',GROUP_CONCAT(profile_name,'\r\n') from profiles group by project_id;" +
                                    "UPDATE       SubmitItem SET    field_value29=(select id from Randlinks where project_id= SubmitItem.project_id)";
                    // In the column list, SQLite treats the single-quoted 'project_id' as the
                    // column name. A project whose profiles all have NULL names still gets a row,
                    // since GROUP_CONCAT skips NULLs and yields NULL links, which GetRandLinks
                    // turns into "".
                    exe.ExecuteNonQuery();
                }

                // These rows are rewritten on every start, so changes a user makes to the formats
                // or types of these field names do not survive a restart. #link# and #anchor# are
                // placeholders in the format strings. On a database where FieldsLinkFormat has not
                // been created yet (it is created at the parent_task_id step further down), this
                // batch fails, the error is ignored, and it takes effect on a later start.
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    exe.CommandText = "delete from FieldsLinkFormat where  field_name='Article Body';"+
                                      "update FieldsLinkFormat set link_format='[url=#link#]#anchor#[/url]',field_type=null where  field_name='EE Bio with links';"+
                                      "update FieldsLinkFormat set link_format='<a href=\"#link#\">#anchor#</a>',field_type=null  where  field_name='Article Resources Box';" +
                                      "update FieldsLinkFormat set link_format='', field_type='Summary' where  field_name='Profile About Me (no links)';"+
                                      "update FieldsLinkFormat set link_format='', field_type='Summary' where  field_name='Bookmark Description';"+
                                      "update FieldsLinkFormat set link_format='', field_type='Summary' where  field_name='PDF Description';";
                    // As a worked case, a row named 'Bookmark Description' ends each start with an
                    // empty format and type 'Summary' even if a user changed them, and every row
                    // named 'Article Body' is removed outright.
                    exe.ExecuteScalar();

                }
                catch
                {
                }

                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    exe.CommandText = "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Lens Title','','Title' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Lens Title');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Lens Body','<a href=\"#link#\">#anchor#</a>','Body' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Lens Body');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Lens Summary','','Summary' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Lens Summary');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Lens Keywords','','Keywords' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Lens Keywords');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Wiki Title','','Title' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Wiki Title');" +
                                    "  INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Wiki Post','<a href=\"#link#\">#anchor#</a>','Body' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Wiki Post');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'PDF Body','<a href=\"#link#\">#anchor#</a>','Body' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'PDF Body');" +
                                    "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) select 'GB Text','#link#','Summary' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'GB Text');" +
                                    "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) select 'GB URL','#link#','URL'  WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'GB URL');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'LD Title','','Title' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'LD Title');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'LD URL','','URL' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'LD URL');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'LD Description','','Summary' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'LD Description');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'LD Keywords','','Keywords' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'LD Keywords');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Infographic Title','','Title' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Infographic Title');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Infographic Description','','Description' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Infographic Description');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Infographic Tags','','Keywords' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Infographic Tags');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Infographic URL','','URL' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Infographic URL');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Infographic Anchor Text','#anchor#','URL' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Infographic Anchor Text');";
                    // Each insert selects one constant row only when NOT EXISTS finds no row of
                    // that field_name, so reruns add nothing: if 'Lens Title' is present, that
                    // statement inserts zero rows. Eighteen names are guarded this way, and an
                    // existing row keeps its own format and type.
                    exe.ExecuteScalar();

                }
                catch
                {
                }



                // The same insert-if-absent rule for the profile fields. 'Profile About Me (no
                // links)' may already have been given type 'Summary' by the update batch above.
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    exe.CommandText = "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Profile Anchor Text','#anchor#','' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Profile Anchor Text');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Profile About Me (no links)','','Description' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Profile About Me (no links)');" +
                                    "INSERT INTO FieldsLinkFormat (field_name,link_format,field_type) select 'Profile URL','#link#','URL' WHERE NOT EXISTS (SELECT 1 FROM FieldsLinkFormat WHERE field_name= 'Profile URL');";
                    // These three are inserted with the formats '#anchor#', '' and '#link#'. Only
                    // missing names are added, so user edits to these rows survive restarts,
                    // unlike the rows the update batch rewrites.
                    exe.ExecuteScalar();

                }
                catch
                {
                }





                // update link storning
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    exe.CommandText = "update FieldsLinkFormat set link_format='<a href=\"#link#\">#anchor#</a>' where field_name='Article Body with links';";
                    // The parent_task_id step inserts 'Article Body with links' with an empty
                    // format, and this update then gives it the anchor format. Because this update
                    // runs earlier in LoadDB than that step, on the start that creates the table
                    // it fails and is ignored, and the format appears from the next start on.
                    exe.ExecuteScalar();

                }
                catch
                {
                }



                // This batch is gated only by Scheduler.parent_task_id. It both adds the Scheduler
                // columns and creates FieldsLinkFormat, Campaing, TaskItemStatus and
                // TaskSubmittedLinks, so it assumes none of those tables exist yet. The default
                // FieldsLinkFormat rows below are inserted without a NOT EXISTS guard. That is
                // fine only because they run once, in the same catch that creates the table.
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    exe.CommandText = "select parent_task_id from Scheduler limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();

                    exe = connection.CreateCommand();
                    exe.CommandText = "ALTER TABLE Scheduler ADD parent_task_id integer;" +
                                      "ALTER TABLE Scheduler ADD campaing_id integer;" +
                                      "ALTER TABLE Scheduler ADD anchor_text text;" +
                                      "ALTER TABLE Scheduler ADD chained integer DEFAULT 0;" +
                                      "CREATE TABLE FieldsLinkFormat (id integer NOT NULL PRIMARY KEY AUTOINCREMENT,field_name text NOT NULL,link_format text,field_type text);" +
                                      "CREATE TABLE Campaing (campaing_id integer NOT NULL PRIMARY KEY AUTOINCREMENT,name text NOT NULL,url text NOT NULL,keywords text NOT NULL,anchor text NOT NULL, start_date date, start_time time, spread integer, diagram blob,project_id integer NOT NULL,description text,checklinks integer Null);" +
                                      "CREATE TABLE [TaskItemStatus] ([item_status_id] integer NOT NULL PRIMARY KEY AUTOINCREMENT UNIQUE," +
                                      "[profile_id] integer NOT NULL CONSTRAINT [item_status_profile_id] REFERENCES [Profiles]([profile_id]) ON DELETE CASCADE ON UPDATE CASCADE, " +
                                      "[service_id] integer NOT NULL CONSTRAINT [item_status_service_id] REFERENCES [Services]([service_id]) ON DELETE CASCADE ON UPDATE CASCADE, " +
                                      "[item_id] integer NOT NULL CONSTRAINT [item_status_ietm_id] REFERENCES [SubmitItem]([id]) ON DELETE CASCADE ON UPDATE CASCADE, " +
                                      "[category_name] text, [status] text, [last_message] text,task_id integer NOT NULL);" +
                                      "CREATE UNIQUE INDEX ind_taskitemstatus ON TaskItemStatus(profile_id,service_id,item_id,task_id);"+
                                      "CREATE TABLE TaskSubmittedLinks (id integer PRIMARY KEY AUTOINCREMENT,task_id integer NOT NULL, url text,linktype integer default 0);" +
                                      "CREATE INDEX ind_tasklinks ON TaskSubmittedLinks(task_id);";
                    // TaskItemStatus allows one row per (profile_id, service_id, item_id, task_id)
                    // through its unique index. Its REFERENCES clauses cascade only when SQLite
                    // foreign-key enforcement is on, which is off per connection by default and is
                    // not set in the connection string above.
                    exe.ExecuteNonQuery();


                    exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    exe.CommandText = "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Summary','','Summary');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Resources Box','<a href=\"#link#\">#anchor#</a>','Description');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Body with links','','Body');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Article Keywords','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark URL','#link#','URL');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark Tags','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Bookmark Description','','Description');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Summary','','Summary');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Body','<a href=\"#link#\">#anchor#</a>','Body');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Post Keywords','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('RSS Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('RSS Tags','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('RSS URL','#link#','URL');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Video Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Video Tags','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('Video Description','#link#','Description');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Summary','','Summary');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Body','<a href=\"#link#\">#anchor#</a>','Body');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PR Keywords','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Summary','','Summary');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Body','<a href=\"#link#\">#anchor#</a>','Body');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('WP Post Keywords','','Keywords');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('MB Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('MB Post','#link#','Description');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('SN Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('SN Post','#link#','Description');"+
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('EE Bio with links','[url=#link#]#anchor#[/url]','Description');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('EE URL','','URL');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PDF Title','','Title');" +
                                      "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PDF Tags','','Keywords');" +
                                       "INSERT INTO FieldsLinkFormat (field_name, link_format, field_type) VALUES ('PDF Description','','Description');";
                    // Thirty-six default rows. Some change again on the next start through the
                    // update batch above: 'Bookmark Description' goes in with type 'Description'
                    // and becomes 'Summary', and 'EE Bio with links' loses its 'Description' type.
                    // If this insert fails, the probe still passes later and these rows are not
                    // inserted again.
                    exe.ExecuteNonQuery();


                }
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // GetLinksForTask copies task_id only when Istask_idNull is false, so links
                    // created before this column exists keep NULL and show DBNull in that cell.
                    exe.CommandText = "select task_id from LinkManager limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    exe.CommandText = "ALTER TABLE LinkManager ADD task_id integer;";


                    // The column is nullable with no default; a link carries a task_id only once
                    // something writes one.
                    exe.ExecuteNonQuery();
                }


                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // TaskItemStatus exists only after the parent_task_id step has created it. On
                    // an older database both run on the same start, that step first and this probe
                    // after.
                    exe.CommandText = "select dateadded from TaskItemStatus limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    // Rows that existed before the column was added get one fixed timestamp, so
                    // dateadded is never NULL for them.
                    exe.CommandText = "ALTER TABLE TaskItemStatus ADD dateadded date;"+
                                      "update TaskItemStatus set dateadded='2009-12-20 10:51:27'";

                    exe.ExecuteNonQuery();
                }

                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // usesocket is what SetChildSocket writes and GetExecOperations filters on.
                    // With DEFAULT 0 every existing service reads 0, so none of their 'Execute
                    // Code' operations are returned until a value of 1 is set.
                    exe.CommandText = "select usesocket from Services limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    exe.CommandText = "ALTER TABLE Services ADD usesocket integer  DEFAULT 0;";


                    exe.ExecuteNonQuery();
                }
                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // GetChildNoCategories and GetChildAll read pr through IsprNull. Services that
                    // predate this column have NULL pr and appear as "url|" with nothing after the
                    // bar.
                    exe.CommandText = "select pr from Services limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    // pr holds at most three characters by declaration. SQLite does not enforce
                    // the length, which is why the cleanup above clears longer "GMT" values.
                    exe.CommandText = "ALTER TABLE Services ADD pr varchar(3);";


                    exe.ExecuteNonQuery();
                }

                try
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    // Only isplatform is probed for the four columns added in this catch.
                    // isplatform defaults to 0, and the three sc_ text columns read NULL for
                    // existing services.
                    exe.CommandText = "select isplatform from Services limit 1";
                    exe.ExecuteScalar();

                }
                catch
                {
                    FormSplash.lblInfo.Text = "NordaVan." + 
                    "\r\n\r\nUpdating database structure" +
                    "\r\nPlease wait...";
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    exe.CommandText = "ALTER TABLE Services ADD isplatform integer  DEFAULT 0;ALTER TABLE Services ADD sc_queries text;ALTER TABLE Services ADD sc_url text;ALTER TABLE Services ADD sc_check text;";


                    // The four ALTERs commit one by one. If one of the sc_ columns already exists,
                    // the earlier ones stay and the failure ends the load in the outer catch.
                    exe.ExecuteNonQuery();
                }


                try
                {

                    // When the file named by these decoded values contains the decoded marker
                    // text, LoadDB returns here. That happens after every schema step and before
                    // any adapter is created or any table is filled. Any failure while reading the
                    // file is swallowed, and loading goes on as normal.
                    string strAppPath = System.Environment.GetEnvironmentVariable(modMain.Dec("51D.483.4BA.44C.483.4E6"));
                    // If the environment variable is unset, GetEnvironmentVariable returns null
                    // and the concatenation keeps only the decoded suffix. The true argument lets
                    // StreamReader choose the encoding from a byte order mark. A missing file
                    // throws and is swallowed by the catch below.
                    using (StreamReader sr = new StreamReader(strAppPath + modMain.Dec("3F4.4F1.533.4F1.4FC.457.4AF.231.226.3F4.44C.4E6.483.512.457.4E6.4F1.3F4.457.4FC.441.3F4.478.4C5.4F1.4FC.4F1"), true))
                    {
                        // ReadToEnd loads the whole file, and ToLower applies the current culture
                        // before the ordinal Contains search.
                        string file = sr.ReadToEnd().ToLower();
                        if (file.Contains(modMain.Dec("4AF.42B.46D.483.441.4F1.507.436.4AF.483.4FC.4FC.457.4E6.1FA.441.4C5.4AF")) == true)
                        {
                            sr.Close();
                            return;
                        }
                        sr.Close();
                    }
                }
                catch
                { }
                // GetCampaignMinDate and GetCampaignMaxDate run their scalar queries through this
                // adapter, which receives the connection in its constructor, unlike the adapters
                // below.
                QueriesAdapter = new MSQueriesTableAdapter(connection);
                // create adapters
                adapter_manager.ProjectsTableAdapter = new ProjectsTableAdapter();
                // The adapters are constructed here and receive the shared connection only in the
                // assignment block below; no Fill or query runs before that block.
                adapter_manager.LoginDataTableAdapter = new LoginDataTableAdapter();
                adapter_manager.OperationsTableAdapter = new OperationsTableAdapter();
                adapter_manager.OperationTypesTableAdapter = new OperationTypesTableAdapter();
                adapter_manager.Profile_fieldsTableAdapter = new Profile_fieldsTableAdapter();
                adapter_manager.ProfilesTableAdapter = new ProfilesTableAdapter();
                adapter_manager.ServiceTypeTableAdapter = new ServiceTypeTableAdapter();
                adapter_manager.SubmitItemsFieldsTableAdapter = new SubmitItemsFieldsTableAdapter();
                adapter_manager.SubmitItemTableAdapter = new SubmitItemTableAdapter();
                adapter_manager.CategoriesTableAdapter = new CategoriesTableAdapter();
                adapter_manager.ServicesTableAdapter = new ServicesTableAdapter();
                adapter_manager.ItemStatusTableAdapter = new ItemStatusTableAdapter();
                // LinkManagerTableAdapter supplies GetDataByTask, GetDataByTaskLinkType and
                // GetDataByNotPinged, which the link methods call over the shared connection.
                adapter_manager.LinkManagerTableAdapter = new LinkManagerTableAdapter();
                adapter_manager.CampaingTableAdapter = new CampaingTableAdapter();
                adapter_manager.SchedulerTableAdapter = new SchedulerTableAdapter();
                adapter_manager.TaskSubmittedLinksTableAdapter = new TaskSubmittedLinksTableAdapter();
                adapter_manager.FieldsLinkFormatTableAdapter = new FieldsLinkFormatTableAdapter();
                adapter_manager.TaskItemStatusTableAdapter = new TaskItemStatusTableAdapter();
                adapter_manager.CategoriesNewTableAdapter = new CategoriesNewTableAdapter();
                //TaskSubmitStatus
                TaskSubmitStatus = new TaskSubmitStatusTableAdapter();
                // TaskSubmitStatus and the five adapters after it are held in their own
                // DataManager fields rather than in the manager, but get the same connection and
                // ClearBeforeFill setting as the rest.
                TaskSubmitStatusSmall = new TaskSubmitStatusSmallTableAdapter();
                gridTableAdapter = new GridTableAdapter();
                gridTableAdapter1 = new dbGrid1TableAdapter();
                CategoriesServiceTypeTableAdapter1 = new CategoriesServiceTypeTableAdapter();
                submitStatusTableAdapter = new SubmitStatusTableAdapter();

                // set connection for adapters
                adapter_manager.CategoriesNewTableAdapter.Connection = connection;
                // Every adapter created above is assigned this one connection, which the manager
                // already holds, so they all share its open or closed state.
                adapter_manager.ProjectsTableAdapter.Connection = connection;
                adapter_manager.LoginDataTableAdapter.Connection = connection;
                adapter_manager.OperationsTableAdapter.Connection = connection;
                adapter_manager.OperationTypesTableAdapter.Connection = connection;
                adapter_manager.Profile_fieldsTableAdapter.Connection = connection;
                adapter_manager.ProfilesTableAdapter.Connection = connection;
                adapter_manager.ServiceTypeTableAdapter.Connection = connection;
                adapter_manager.SubmitItemsFieldsTableAdapter.Connection = connection;
                adapter_manager.SubmitItemTableAdapter.Connection = connection;
                adapter_manager.CategoriesTableAdapter.Connection = connection;
                adapter_manager.ServicesTableAdapter.Connection = connection;
                adapter_manager.ItemStatusTableAdapter.Connection = connection;
                adapter_manager.TaskSubmittedLinksTableAdapter.Connection = connection;
                gridTableAdapter1.Connection = connection;
                CategoriesServiceTypeTableAdapter1.Connection = connection;
                adapter_manager.LinkManagerTableAdapter.Connection = connection;
                gridTableAdapter.Connection = connection;
                submitStatusTableAdapter.Connection = connection;
                adapter_manager.CampaingTableAdapter.Connection = connection;
                adapter_manager.SchedulerTableAdapter.Connection = connection;
                adapter_manager.FieldsLinkFormatTableAdapter.Connection = connection;
                adapter_manager.TaskItemStatusTableAdapter.Connection = connection;
                TaskSubmitStatus.Connection = connection;
                TaskSubmitStatusSmall.Connection = connection;
                // With ClearBeforeFill, a later Fill replaces a table's rows instead of appending
                // to them.
                adapter_manager.CategoriesNewTableAdapter.ClearBeforeFill = true;

                adapter_manager.ProjectsTableAdapter.ClearBeforeFill = true;
                adapter_manager.LoginDataTableAdapter.ClearBeforeFill = true;
                adapter_manager.OperationsTableAdapter.ClearBeforeFill = true;
                adapter_manager.OperationTypesTableAdapter.ClearBeforeFill = true;
                adapter_manager.Profile_fieldsTableAdapter.ClearBeforeFill = true;
                adapter_manager.ProfilesTableAdapter.ClearBeforeFill = true;
                adapter_manager.ServiceTypeTableAdapter.ClearBeforeFill = true;
                adapter_manager.SubmitItemsFieldsTableAdapter.ClearBeforeFill = true;
                adapter_manager.SubmitItemTableAdapter.ClearBeforeFill = true;
                adapter_manager.CategoriesTableAdapter.ClearBeforeFill = true;
                adapter_manager.ServicesTableAdapter.ClearBeforeFill = true;
                adapter_manager.ItemStatusTableAdapter.ClearBeforeFill = true;
                adapter_manager.LinkManagerTableAdapter.ClearBeforeFill = true;
                adapter_manager.CampaingTableAdapter.ClearBeforeFill = true;
                adapter_manager.SchedulerTableAdapter.ClearBeforeFill = true;
                adapter_manager.TaskSubmittedLinksTableAdapter.ClearBeforeFill = true;
                CategoriesServiceTypeTableAdapter1.ClearBeforeFill = true;
                gridTableAdapter1.ClearBeforeFill = true;
                gridTableAdapter.ClearBeforeFill = true;
                submitStatusTableAdapter.ClearBeforeFill = true;
                adapter_manager.FieldsLinkFormatTableAdapter.ClearBeforeFill = true;
                adapter_manager.TaskItemStatusTableAdapter.ClearBeforeFill = true;
                TaskSubmitStatus.ClearBeforeFill = true;
                TaskSubmitStatusSmall.ClearBeforeFill = true;
                try
                {
                    // Stores the parent process name in pn. Any failure leaves pn as it was.
                    Process curproc = Process.GetCurrentProcess();
                    Process proc = Process.GetProcessById(curproc.Id).Parent();
                    pn = proc.ProcessName;
                }
                catch
                { }

                // Projects and ServiceType are filled before Profiles and Services, and all of
                // these before Operations, Campaing, Scheduler and FieldsLinkFormat. Keep parent
                // tables ahead of the tables that refer to them when adding to this list.
                adapter_manager.ProjectsTableAdapter.Fill(dsdata.Projects);
                adapter_manager.Profile_fieldsTableAdapter.Fill(dsdata.Profile_fields);
                adapter_manager.OperationTypesTableAdapter.Fill(dsdata.OperationTypes);
                adapter_manager.ServiceTypeTableAdapter.Fill(dsdata.ServiceType);
                adapter_manager.SubmitItemsFieldsTableAdapter.Fill(dsdata.SubmitItemsFields);
                // The Services rows loaded here are what SetChildSocket, GetChildNoCategories,
                // GetChildAll and GetExecOperations query. Changes written to the Services table
                // by raw SQL are not seen by them until the table is filled again.
                adapter_manager.ServicesTableAdapter.Fill(dsdata.Services);
                adapter_manager.ProfilesTableAdapter.Fill(dsdata.Profiles);
                // A failed Operations fill is taken to mean rows in the database point at parents
                // that no longer exist. Rows in Categories, LoginData, Operations, ItemStatus and
                // TaskItemStatus whose service, profile, item or task is gone are deleted, and the
                // fill is retried once. If the retry fails too, the error goes to the outer catch.
                try
                {
                    adapter_manager.OperationsTableAdapter.Fill(dsdata.Operations);
                }
                catch
                {
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    exe.CommandText = "delete from Categories where service_id not in (select service_id from Services);" +
                                        "delete from LoginData where profile_id not in (select profile_id from Profiles);" +
                                        "delete from LoginData where service_id not in (select service_id from Services);" +
                                        "delete from Operations where service_id not in (select service_id from Services); " +
                                        "delete from ItemStatus where service_id not in (select service_id from Services); "+
                                        "delete from ItemStatus where item_id not in (select id from SubmitItem);"+
                                        "delete from TaskItemStatus where profile_id not in (select profile_id from Profiles);"+
                                        "delete from TaskItemStatus where service_id not in (select service_id from Services);"+
                                         "delete from TaskItemStatus where item_id not in (select id from SubmitItem);"+
                                          "delete from TaskItemStatus where task_id not in(select id from Scheduler);";
                

                    // The deletes run in the listed order in one batch. For example, a
                    // TaskItemStatus row with task_id 5 is removed when Scheduler has no id 5, and
                    // an ItemStatus row whose item_id matches no SubmitItem id is removed as well,
                    // so one failed fill repairs several tables.
                    exe.ExecuteNonQuery();
                    // ClearBeforeFill is set on this adapter, so the retry clears Operations first
                    // and any rows from the failed attempt are not kept.
                    adapter_manager.OperationsTableAdapter.Fill(dsdata.Operations);
                }
                // Campaing has no repair step; a failed fill here ends the load in the outer
                // catch.
                adapter_manager.CampaingTableAdapter.Fill(dsdata.Campaing);
                // A failed Scheduler fill is handled the same way. Any parent_task_id that names a
                // task no longer in Scheduler is set to NULL, then the fill is retried once.
                try
                {
                    adapter_manager.SchedulerTableAdapter.Fill(dsdata.Scheduler);
                }
                catch
                { // for child tasks
                    SQLiteCommand exe = connection.CreateCommand();
                    exe = connection.CreateCommand();
                    exe.CommandText =
                                        "update Scheduler set parent_task_id=null where parent_task_id not in (select id from Scheduler);";


                    // For example, with tasks 3 and 7 where 7 has parent_task_id 9 and no task 9
                    // exists, task 7's parent_task_id becomes NULL and task 3 is untouched. A NULL
                    // parent_task_id never matches NOT IN, so top-level tasks stay as they are.
                    exe.ExecuteNonQuery();
                    // A second failure, whatever its cause, is not caught here.
                    adapter_manager.SchedulerTableAdapter.Fill(dsdata.Scheduler);
                }
                // FieldsLinkFormat is filled after all the inserts and updates above have run, so
                // the dataset sees those rows as they now stand.
                adapter_manager.FieldsLinkFormatTableAdapter.Fill(dsdata.FieldsLinkFormat);


                email = Globals.GetUserName();




                {
                    // check projects


                    ArrayList projects = GetProjectList();
                    // emptydatabase - create default
                    if (projects.Count == 0)
                    {

                        // Runs only when GetProjectList returns nothing. project_id 1 matches the
                        // DEFAULT 1 given to Profiles and SubmitItem in the Projects step, so
                        // existing rows with that default point at this project.
                        Project p = new Project();
                        p.project_id = 1;
                        p.name = "Default";
                        AddProject(p);
                        // Save then persists the dataset, so the new project is stored before the
                        // seeding below runs.
                        Save();
                    }


                    // add default profile data for bookmarks site
                    var servicetype = dsdata.ServiceType.Where(n => n.name == "Bookmarking Services");

                    // The name must equal "Bookmarking Services" exactly, case included.
                    // FirstOrDefault yields null when no row matches, and the block is skipped.
                    dsMain.ServiceTypeRow bookmark_service_type = servicetype.FirstOrDefault();
                    if (bookmark_service_type != null)
                    {
                        // Runs on every start. The fifth field slot (row 4) of the bookmarking
                        // service type is always reset to "Bookmark Description", with columns 1
                        // and 3 set true. The meaning of those columns comes from
                        // GetItemFieldsDataTable. If the table has fewer than five rows, the index
                        // error ends the load through the outer catch.
                        DataTable item_field = GetItemFieldsDataTable(bookmark_service_type.service_type_id);
                        item_field.Rows[4][0] = "Bookmark Description";
                        item_field.Rows[4][1] = true;
                        item_field.Rows[4][3] = true;
                        // The edited table is written back for the same service_type_id it was
                        // read for.
                        SaveSubmitItemDataTable(item_field, bookmark_service_type.service_type_id);
                    }

                    // Only ids greater than 1 count as found here, so a result of 0 or 1 skips the
                    // update. As with bookmarks, the third slot (row 2) is overwritten on every
                    // start.
                    long PdfServiceTypeId = GetServiceTypeID("PDF Sharing Sites");
                    if (PdfServiceTypeId > 1)
                    {
                        // For example, a PDF type with id 12 whose field table has at least three
                        // rows gets "PDF Body" in row 2, with columns 1 and 3 set true.
                        DataTable item_field = GetItemFieldsDataTable(PdfServiceTypeId);                    
                        item_field.Rows[2][0] = "PDF Body";
                        item_field.Rows[2][1] = true;
                        item_field.Rows[2][3] = true;
                        SaveSubmitItemDataTable(item_field, PdfServiceTypeId);
                    }


                    // set the lens video field for the Squidoo Lenses service type
                  
                      long servicetypeid = GetServiceTypeID("Squidoo Lenses");
                         // Same rule: the type must have an id above 1, and the table must hold at
                         // least seven rows.
                         if( servicetypeid > 1 )
                    {
                        DataTable dt = GetItemFieldsDataTable(servicetypeid);
                        dt.Rows[6][0] = "Lens Video URL"; // change 7 item record
                        // Unlike the bookmark and PDF slots, column 1 is set false here; column 3
                        // is set true in all three.
                        dt.Rows[6][1] = false;
                        dt.Rows[6][3] = true;
                        SaveSubmitItemDataTable(dt, servicetypeid);
                    }
                    

                }

            }
            catch (Exception testEx)
            {

                

                // The read-only case is recognised only by the text of the exception message. It
                // shows advice, opens a help page in the default browser (or by starting
                // iexplore.exe if that fails) and exits. Every other error shows the message and
                // stack trace.
                if (testEx.Message.Contains("Attempt to write a read-only database"))
                {
                    // MessageBox.Show blocks until the user closes it, so the help page opens only
                    // after that.
                    MessageBox.Show("Please disable Windows User Account Control and restart your PC", "NordaVan");
                    try
                    {
                        Process.Start("http://www.howtogeek.com/howto/windows-vista/disable-user-account-control-uac-the-easy-way-on-windows-vista/");
                    }
                    catch
                    {
                        // This fallback launch has no guard of its own; if it throws too, the
                        // exception leaves LoadDB from inside this catch.
                        Process.Start("iexplore.exe", "http://www.howtogeek.com/howto/windows-vista/disable-user-account-control-uac-the-easy-way-on-windows-vista/");
                    }
                    Globals.allowclose = true; Application.Exit();
                }
                else
                {
                    // The restore hint, the exception message and the stack trace are joined with
                    // no separator. LoadDB still returns normally afterwards, with dsdata filled
                    // only as far as the load got.
                    MessageBox.Show("Unable connect to database.\r\nUse Restore function on the System tab." + testEx.Message + testEx.StackTrace);
                }
                FormSplash.Close();
                // The CategoriesNew step below needs a loaded database: only the stored code is
                // built, as after a load.
                CodeCompiler.Init();
                // The return also skips the FormSplash.Close at the end, since the splash was
                // closed just above.
                return;
            }
            // check if we have table CategoriesNew
            try
            {
                // This check runs outside the main try and is reached only after a full load. Its
                // probe throws only when CategoriesNew is missing, not when it is empty.
                SQLiteCommand exe = connection.CreateCommand();
                exe.CommandText = "select *  from CategoriesNew limit 1";
                exe.ExecuteScalar();

            }
            catch
            {
                FormSplash.lblInfo.Text = "NordaVan." +
                    "\r\n\r\nUpdating database structure" +
                    "\r\nIt may take a few minutes" +
                    "\r\nPlease wait...";
                // The load runs on the UI thread without pumping messages, so the new label text
                // shows only after an explicit repaint. The other "Updating database structure"
                // texts are set without Refresh.
                FormSplash.Refresh();
                // NewCategories runs with no try around it; an exception from it leaves LoadDB
                // from inside this catch, before the splash is closed.
                NewCategories();
                MessageBox.Show("Updating database structure completed!\r\nMagic Submitter will restart now!" , "NordaVan");
                Globals.NEEDRESTART = true;
               
            }

            // Closed here on the normal path; the failure path closes it before its own return.
            FormSplash.Close();


            // Reached after a normal load; a handled load failure calls it in its catch, the
            // early return above not at all.
            CodeCompiler.Init();
        }

   
    }
}
