/*
 * Exercises DataManager against the SQLite file at TestDatabase.File. Each test builds rows
 * through DataManager calls, often calls Save, then swaps in a fresh manager with
 * TestDatabase.Reload so the assertions read what reached the file and not what sits in memory.
 * Scalar and Columns open their own connections to the same file, so they can check the stored
 * schema or change it beneath DataManager. Type, Site and NameField wrap the setup calls that most
 * tests repeat. Several tests also build Profile and SubmitItem objects straight from an id, so
 * those results depend on the database the last load opened.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using NordaVan;
using Xunit;

namespace Tests
{
    // Jobs 1 to 10 of 001: the database, projects, campaigns, service types, services, operations,
    // categories, profiles, login data and submit items, each run through DataManager as its
    // callers run it on a database made from the schema; then the rules their results rest on.
    public class DataManagerTests
    {
        /// <summary>
        /// Runs one statement and returns the first column of the first row. It serves queries such
        /// as count(*), which SQLite returns as a long (hence the 0L and 57L comparisons), and also
        /// drop and insert statements, whose result is ignored.
        /// </summary>
        static object Scalar(string sql)
        {
            // A new connection each time reads only what DataManager has written to the file,
            // never its in-memory typed tables.
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + TestDatabase.File))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteScalar();
            }
        }

        static string[] Columns(string table)
        {
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + TestDatabase.File))
            {
                connection.Open();
                DataTable columns = new DataTable();
                new SQLiteDataAdapter("pragma table_info(" + table + ")", connection).Fill(columns);
                return columns.Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToArray();
            }
        }

        /// <summary>
        /// Adds a service type with only a name and returns the id from the row that AddServiceType
        /// hands back.
        /// </summary>
        static long Type(DataManager dm, string name) { return dm.AddServiceType(new ServiceType { name = name }).service_type_id; }

        /// <summary>
        /// Adds a service and returns its id. A parent of 0 is what the tests use for a top-level
        /// service.
        /// </summary>
        static long Site(DataManager dm, long type, string url, long parent = 0)
        {
            return dm.AddService(new Service { service_type_id = type, url = url, parent_id = parent }).service_id;
        }

        // Names field slot 1 of the profile layout (type 0) or of the item layout of a service type,
        // and enables it.
        static void NameField(DataManager dm, string name, long type = 0)
        {
            // In both layout tables, row index is slot minus one and column 0 holds the field
            // name. Column 1 is the "is long" flag and column 3 the "is enabled" flag, as the
            // later FieldIsLong and FieldIsEnabled checks show.
            DataTable fields = type == 0 ? dm.GetProfilesFieldsDataTable() : dm.GetItemFieldsDataTable(type);
            fields.Rows[0][0] = name;
            fields.Rows[0][3] = true;
            // Each layout has its own save call, so a layout must go back through the method that
            // matches the table it was read from.
            if (type == 0) dm.SaveProfilesFieldsDataTable(fields); else dm.SaveSubmitItemDataTable(fields, type);
        }

        // Job 1: LoadDB on a new database runs the schema steps and makes the default project;
        // LoadDB_small reads the service types.
        [Fact]
        public void LoadDbOnANewDatabaseRunsTheSchemaStepsAndMakesTheDefaultProject()
        {
            // Load gives a manager on a newly made database.
            DataManager dm = TestDatabase.Load();

            Assert.Equal("Default", ((Project)Assert.Single(dm.GetProjectList())).name);
            // Every project row is deleted beneath DataManager. The reload then shows that Default
            // is made again whenever Projects is empty at load, not only on a new file.
            Scalar("delete from Projects");
            dm = TestDatabase.Reload(dm);
            Assert.Equal("Default", ((Project)Assert.Single(dm.GetProjectList())).name);
            // Except leaves the listed names that the table lacks, so an empty result means every
            // column exists.
            Assert.Empty(new[] { "parent_id", "actemail", "usesocket", "pr", "isplatform", "sc_check" }.Except(Columns("Services")));
            Assert.Empty(new[] { "task_id", "indexneeded", "link_stype", "indexed" }.Except(Columns("LinkManager")));
            // Profiles and submit-item fields reach at least slot 45, so the numbered columns run
            // to field_value45 and field_isenabled45.
            Assert.Contains("field_value45", Columns("Profiles"));
            Assert.Contains("field_isenabled45", Columns("SubmitItemsFields"));
            Assert.Contains("links", Columns("RandLinks"));
            // Field settings come seeded: "Lens Title" maps to type Title and "Bookmark URL" uses
            // the bare #link# format.
            Assert.Equal("Title", dm.GetFieldSetting("Lens Title").field_type);
            Assert.Equal("#link#", dm.GetFieldSetting("Bookmark URL").link_format);
            // The seeded settings must total exactly 57 rows. Adding or dropping a default setting
            // changes this sum.
            Assert.Equal(36L + 18 + 3, Scalar("select count(*) from FieldsLinkFormat"));

            // AddServiceType writes to the file at once: a second manager's LoadDB_small sees the
            // new type with no Save in between.
            long type = Type(dm, "Articles");
            DataManager small = new DataManager();
            small.LoadDB_small();
            Assert.Equal("Articles", small.dsdata.ServiceType.FindByservice_type_id(type).name);
        }

        // Job 1: a database from before campaigns (no Campaing, Scheduler, FieldsLinkFormat or task
        // tables) is brought up to date with no error box. A database that cannot be opened shows
        // its one error box and changes nothing more; LoadDB_small tells its caller.
        [Fact]
        public void LoadDbBringsAnOlderDatabaseUpToDateAndAFailedLoadIsTold()
        {
            // LoadDB, counting and closing the message boxes that it shows.
            int Load()
            {
                // The WinForms timer ticks through the message loop that a modal box pumps, so
                // boxes are closed while LoadDB is still waiting on them.
                int boxes = 0;
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Boxes are matched by the type name MessageBoxForm. ToList copies the
                        // matches first, because closing a form changes OpenForms during the loop.
                        foreach (System.Windows.Forms.Form box in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            boxes++;
                            box.Close();
                        }
                    };
                    timer.Start();
                    // The manager is discarded, so the test later reads Globals.datamanager to see
                    // what was loaded.
                    new DataManager().LoadDB();
                }
                return boxes;
            }

            // Make writes the schema file without loading it, so tables can be dropped before any
            // DataManager opens it.
            TestDatabase.Make();
            // These tables are the ones a pre-campaign database lacks. Dropping them fakes that
            // older file.
            foreach (string table in new[] { "Campaing", "TaskItemStatus", "TaskSubmittedLinks", "FieldsLinkFormat", "Scheduler" })
                Scalar("drop table " + table);
            // Zero boxes means the upgrade runs silently. The next lines show Campaing comes back
            // with its later column checklinks.
            Assert.Equal(0, Load());
            Assert.Contains("checklinks", Columns("Campaing"));
            Assert.Equal("Default", ((Project)Assert.Single(Globals.datamanager.GetProjectList())).name);

            // A directory under the database's name makes opening fail, with no other change to
            // the setup.
            File.Delete(TestDatabase.File);
            Directory.CreateDirectory(TestDatabase.File);
            try
            {
                // A failed LoadDB shows exactly one box. LoadDB_small shows none and throws
                // SQLiteException to its caller instead.
                Assert.Equal(1, Load());
                Assert.Throws<SQLiteException>(() => new DataManager().LoadDB_small());
            }
            finally { Directory.Delete(TestDatabase.File); }
        }

        // Job 1: Save writes back the rows added, changed and deleted in the typed tables, and a
        // new LoadDB reads them.
        [Fact]
        public void SaveWritesBackAddedChangedAndDeletedRows()
        {
            DataManager dm = TestDatabase.Load();
            long kept = dm.AddProject(new Project { name = "Kept" }).project_id;
            long gone = dm.AddProject(new Project { name = "Gone" }).project_id;
            long service = Site(dm, Type(dm, "Articles"), "a.example.org");
            long opType = dm.AddOperationTypes(new OperationType { name = "Submit" }).operation_type_id;
            // EditProject finds the row by project_id and overwrites the name.
            dm.EditProject(new Project { project_id = kept, name = "Renamed" });
            dm.DeleteProject(gone);
            dm.AddOperationsExt(new Operation { operation_type_id = opType, service_id = service, operation_name = "Click" });
            // Without Save these edits would not reach the file, and the reload below would not
            // show them.
            dm.Save();

            dm = TestDatabase.Reload(dm);
            Assert.Equal("Renamed", dm.GetProject(kept).name);
            // GetProject returns null for an id that has no row.
            Assert.Null(dm.GetProject(gone));
            // An operation added with AddOperationsExt is written only by Save, and it survives
            // the reload.
            Assert.Equal("Click", ((Operation)Assert.Single(dm.GetServiceOperations(service, opType))).operation_name);
        }

        // Job 1: ClearAdapters empties the operations in memory; RefreshAdapters reads them and the
        // services again from the database.
        [Fact]
        public void RefreshAdaptersReadsTheTablesAgainAfterClearAdapters()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Articles");
            long service = Site(dm, type, "a.example.org");
            long opType = dm.AddOperationTypes(new OperationType { name = "Submit" }).operation_type_id;
            // AddOperations, unlike AddOperationsExt, reaches the database: RefreshAdapters reads
            // it back after ClearAdapters has emptied memory.
            dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Click" });
            // The in-memory url is changed here. After RefreshAdapters the stored url comes back,
            // not this one.
            dm.EditService(new Service { id = service, service_type_id = type, url = "unsaved.example.org" });

            dm.ClearAdapters();
            Assert.Empty(dm.GetServiceOperations(service, opType));
            dm.RefreshAdapters();
            Assert.Single(dm.GetServiceOperations(service, opType));
            Assert.Equal("a.example.org", dm.GetService(service).url);
        }

        // Job 2
        [Fact]
        public void ProjectsAreAddedEditedListedAndDeleted()
        {
            DataManager dm = TestDatabase.Load();
            long id = dm.AddProject(new Project { name = "Shop", descr = "the shop" }).project_id;
            dm.EditProject(new Project { project_id = id, name = "Shop 2", descr = "the shop" });
            // Projects are listed in id order, with Default, made at load, first.
            Assert.Equal(new[] { "Default", "Shop 2" }, dm.GetProjectList().Cast<Project>().Select(p => p.name).ToArray());
            dm.Save();
            dm = TestDatabase.Reload(dm);
            Assert.Equal("the shop", dm.GetProject(id).descr);

            dm.DeleteProject(id);
            dm.Save();
            // Deleting needs Save before the row is gone from the file.
            Assert.Null(TestDatabase.Reload(dm).GetProject(id));
        }

        // Job 3
        [Fact]
        public void CampaignsAreStoredAndTheirTasksGiveDatesAndLinks()
        {
            DataManager dm = TestDatabase.Load();
            long project = dm.AddProject(new Project { name = "Shop" }).project_id;
            long type = Type(dm, "Articles");
            long service = Site(dm, type, "a.example.org");
            // A campaign needs its project_id. Its dates, anchor and spread are stored as given.
            Campaing c = new Campaing { project_id = project, name = "Spring", url = "http://shop.example.org", keywords = "shoes", anchor = "shoes", start_date = DateTime.Today, start_time = DateTime.Today, spread = 3 };
            long id = dm.AddCampaing(c).campaing_id;
            // AddCampaing returns the new row. The id is copied back into the object so that
            // EditCampaing can find that row.
            c.campaing_id = id;
            c.name = "Spring sale";
            dm.EditCampaing(c);
            Assert.Equal("Spring sale", dm.GetCampaing(id).name);
            Assert.Equal("Spring sale", ((Campaing)Assert.Single(dm.GetCampaingList(project))).name);
            // Convert.ToInt64 accepts whichever integer type the data table holds.
            Assert.Equal(id, Convert.ToInt64(dm.GetCampaingDataTable(project).Rows.Cast<DataRow>().Single()["campaing_id"]));
            // A campaign with no completed task items reports DateTime.MinValue as its first date.
            Assert.Equal(DateTime.MinValue, dm.GetCampaignMinDate(id));

            long profile = dm.SaveProfile(new Profile { name = "P", Project_id = project, Email = "p@example.org" });
            // The task is tied to the campaign through campaing_id, which is an int, so the long
            // id is cast down.
            long task = dm.AddScheduledTask(new ScheduledTask { task_name = "T", start_date = DateTime.Today, start_time = DateTime.Now, quantity = 1, enabled = 1, service_type = type, profile_id = profile, project_id = project, campaing_id = (int)id }).id;
            // Marking the item Complete gives the campaign a date. Min and max then both fall
            // within the last minute and are equal, since only one item exists.
            dm.SetTaskItemState(profile, service, 1, ProcessorState.Complete, "", task);
            Assert.InRange(dm.GetCampaignMinDate(id), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal(dm.GetCampaignMinDate(id), dm.GetCampaignMaxDate(id));
            // The login data gives the link row its login column, while email comes from the
            // profile. Link type 1 is shown by name as "Page".
            dm.SaveLoginData(new LoginData { profile_id = profile, service_id = service, login = "pl" });
            dm.AddLinkManager(new LinkManager { url = "http://a.example.org/p", sitename = "a.example.org", profile_id = profile, link_type = 1, link_stype = 2, service_type = type, task_id = task, dateadded = DateTime.Today });
            DataRow link = dm.GetCampaignLinkManagerDataTable(id).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "Page", "pl", "p@example.org" }, new[] { link["link_type_name"], link["login"], link["email"] });

            // DeleteCampaing takes effect in the file only after Save.
            dm.DeleteCampaing(id);
            dm.Save();
            Assert.Null(TestDatabase.Reload(dm).GetCampaing(id));
        }

        // Job 4
        [Fact]
        public void ServiceTypesAndTheirItemFieldsAreStored()
        {
            DataManager dm = TestDatabase.Load();
            long id = Type(dm, "Articles");
            // EditServiceType finds the type by id. GetServiceTypeID then finds it again by its
            // new name.
            dm.EditServiceType(new ServiceType { id = id, name = "Article Directories" });
            Assert.Equal(id, dm.GetServiceTypeID("Article Directories"));
            Assert.Equal("Article Directories", ((ServiceType)Assert.Single(dm.GetServiceTypeList())).name);

            // Rows[1] is slot 2. Column 4 takes the link format and column 5 the field type.
            DataTable fields = dm.GetItemFieldsDataTable(id);
            fields.Rows[1][0] = "Story Body";
            fields.Rows[1][1] = true;
            fields.Rows[1][3] = true;
            fields.Rows[1][4] = "<a href=\"#link#\">#anchor#</a>";
            fields.Rows[1][5] = "Body";
            dm.SaveSubmitItemDataTable(fields, id);
            dm = TestDatabase.Reload(dm);

            SubmitItemFields stored = dm.GetItemsFields(id);
            Assert.Equal("Story Body", stored.FieldName(2));
            // Slot 1 was never enabled in this layout, so it must stay off while slot 2 is on.
            Assert.True(stored.FieldIsLong(2) && stored.FieldIsEnabled(2) && !stored.FieldIsEnabled(1));
            // Saving the layout also stores a field setting under the field's name, with the type
            // from column 5.
            Assert.Equal("Body", dm.GetFieldSetting("Story Body").field_type);
            Assert.Equal("Story Body", dm.GetItemFieldsMainTable((int)id).Rows[1][0]);
            // Slots are 1-based on the SubmitItemFields object, so slot 3 here is Rows[2] of the
            // data table.
            stored.SetFieldName(3, "Story Tags");
            // The object carries its type in service_type, set here from id before
            // SetSubmitItemFields stores it.
            stored.service_type = id;
            dm.SetSubmitItemFields(stored);
            // Only id and field_name are set, so every other member of the setting is left at its
            // default.
            dm.SetFieldSettings(new FieldSettings { id = dm.GetFieldSetting("Story Body").id, field_name = "Story Body" });
            dm.Save();
            dm = TestDatabase.Reload(dm);
            Assert.Equal("Story Tags", dm.GetItemsFields(id).FieldName(3));
            Assert.Null(dm.GetFieldSetting("Story Body"));

            // Deleting the type is written to the file by Save.
            dm.DeleteServiceType(id);
            dm.Save();
            Assert.Null(TestDatabase.Reload(dm).GetServiceType(id));
        }

        // Job 5
        [Fact]
        public void ServicesAreStoredWithTheirChildren()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Blogs");
            long parent = Site(dm, type, "blog.example.org");
            long child = Site(dm, type, "me.blog.example.org", parent);
            long domain = Site(dm, type, "www.own.example.net/blog", parent);
            // actemail holds "|"-separated hosts. Each host becomes a key of
            // GetServicesForActivation.
            dm.EditService(new Service { id = parent, service_type_id = type, url = "blog.example.org", actemail = "blog.example.org|mail.example.org", pr = "3" });
            // "#domain#" marks a service for domain activation. It is the only service
            // GetServicesForDomainActivation returns.
            dm.EditService(new Service { id = domain, service_type_id = type, url = "www.own.example.net/blog", parent_id = parent, actemail = "#domain#" });
            // Both flags are read back after Reload with no Save, so these two calls write to the
            // file themselves.
            dm.SetServiceUseCategories(parent, true);
            // SetChildSocket on the parent sets usesocket on its children, as the child's value of
            // 1 shows.
            dm.SetChildSocket(parent, 1);
            dm = TestDatabase.Reload(dm);

            Assert.Equal(1L, dm.GetService(child).usesocket);
            Assert.True(dm.GetService(parent).usecategories);
            Assert.Equal(child, dm.GetServicebyName("me.blog.example.org").id);
            Assert.Equal(child, dm.GetServicebyName("me.blog.example.org", type).id);
            Assert.Equal(parent, dm.GetServiceID("blog.example.org"));
            Assert.Equal(parent, dm.DeleteSrvicebyName("blog.example.org").service_id);
            // GetChildAll gives one "url|pr" line per child, joined by CRLF with no trailing
            // newline. An empty pr leaves a trailing "|".
            Assert.Equal("me.blog.example.org|\r\nwww.own.example.net/blog|", dm.GetChildAll(parent, type));
            // The list counts every service of the type: the parent and both children.
            Assert.Equal(3, dm.GetSubmitServicesListDataTable(type).Rows.Count);
            Assert.Equal(new[] { "blog.example.org", "me.blog.example.org", "own.example.net/blog" }, dm.GetServicesHashtable(type).Keys.Cast<string>().OrderBy(k => k).ToArray());
            // With no type, the table is keyed by service id as a string, and its value is the
            // type id as a string.
            Assert.Equal(type.ToString(), dm.GetServicesHashtable()[child.ToString()]);
            Assert.Equal(new[] { "blog.example.org", "mail.example.org", "own.example.net" }, dm.GetServicesForActivation().Keys.Cast<string>().OrderBy(k => k).ToArray());
            Assert.Equal(domain, ((Service)Assert.Single(dm.GetServicesForDomainActivation().Values.Cast<Service>())).id);

            // DeleteService returns true for a service that is not a platform.
            Assert.True(dm.DeleteService(child));
            dm.Save();
            Assert.Null(TestDatabase.Reload(dm).GetService(child));
        }

        // Job 6
        [Fact]
        public void OperationsAndTheirTypesAreStored()
        {
            DataManager dm = TestDatabase.Load();
            long service = Site(dm, Type(dm, "Blogs"), "blog.example.org");
            int opType = (int)dm.AddOperationTypes(new OperationType { name = "Register" }).operation_type_id;
            // EditOperationType finds the type by id and renames it.
            dm.EditOperationType(new OperationType { id = opType, name = "Sign up" });
            // Operations are added out of order. Reading them back gives them in operation_order,
            // not in insertion order.
            int second = (int)dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Submit", operation_order = 2 }).operation_id;
            int first = (int)dm.AddOperations(new Operation { operation_type_id = opType, service_id = service, operation_name = "Open", operation_order = 1, operation_param = "http://blog.example.org" }).operation_id;
            // The operation is fetched, changed and handed back through EditOperation. Only Active
            // changes.
            Operation edited = dm.GetOperation(second);
            edited.Active = false;
            dm.EditOperation(edited);
            dm.Save();
            dm = TestDatabase.Reload(dm);

            Assert.Equal("Sign up", dm.GetOperationType(opType).name);
            Assert.Equal(new[] { "Open", "Submit" }, dm.GetServiceOperations(service, opType).Cast<Operation>().Select(o => o.operation_name).ToArray());
            Assert.False(dm.GetOperation(second).Active);
            Assert.Equal("http://blog.example.org", dm.GetOperation(first).operation_param);

            // DeleteOperation takes effect in memory at once, and in the file after Save.
            dm.DeleteOperation(first);
            Assert.Single(dm.GetServiceOperations(service, opType));
            dm.Save();
            dm = TestDatabase.Reload(dm);
            Assert.Single(dm.GetServiceOperations(service, opType));
            // Operations added with AddOperationsExt are still unsaved, yet
            // DeleteServiceOperations removes them together with the stored one.
            dm.AddOperationsExt(new Operation { operation_type_id = opType, service_id = service, operation_name = "Unsaved" });
            dm.AddOperationsExt(new Operation { operation_type_id = opType, service_id = service, operation_name = "Unsaved too" });
            dm.DeleteServiceOperations(service);
            Assert.Empty(dm.GetServiceOperations(service, opType));
            dm.DeleteOperationType(opType);
            dm.Save();
            dm = TestDatabase.Reload(dm);
            Assert.Empty(dm.GetServiceOperations(service, opType));
            // The typed table is searched directly to check that the operation type row is gone.
            Assert.Null(dm.dsdata.OperationTypes.FindByoperation_type_id(opType));
        }

        // Job 6: setting Active or Obligatory raises the Changed event; a copy keeps the values but
        // not the subscribers.
        [Fact]
        public void OperationRaisesChangedWhenItsFlagsAreSet()
        {
            Operation op = new Operation();
            int changes = 0;
            // The event counter counts raises, one for each flag set below.
            op.NoDataEventHandler += () => changes++;
            op.Active = false;
            op.Obligatory = false;
            // The copy is made after both sets. The count stays at 2 and the copy keeps both flags
            // false.
            Operation copy = new Operation(op);
            Assert.Equal(2, changes);
            Assert.False(copy.Active || copy.Obligatory);
        }

        // Job 7
        [Fact]
        public void CategoriesAreStoredPerServiceAndPerItem()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Directories");
            long service = Site(dm, type, "dir.example.org");
            // A select element built in memory lends PopulateCategories its option texts, in
            // option order.
            mshtml.HTMLSelectElement select = new mshtml.HTMLSelectElement();
            select.add(new mshtml.HTMLOptionElement { text = "Arts" });
            select.add(new mshtml.HTMLOptionElement { text = "Books" });
            dm.PopulateCategories(select, service);
            // The category texts are joined by CRLF into one value for the service.
            Assert.Equal("Arts\r\nBooks", dm.GetCategoriesList(service));
            // The ArrayList overload replaces the earlier value, and an empty entry still takes
            // its line in the joined text.
            dm.PopulateCategories(new ArrayList { "Arts", "", "Cars" }, service);

            Assert.Equal("Arts\r\n\r\nCars", dm.GetCategoriesList(service));
            // The data table drops empty entries, so "Arts", "", "Cars" yields two rows, with the
            // text in column 1.
            Assert.Equal(new[] { "Arts", "Cars" }, dm.GetCategoriesListDataTable(service).Rows.Cast<DataRow>().Select(r => (string)r[1]).ToArray());
            // Each service keeps one Category row holding the whole joined value.
            Assert.Equal("Arts\r\n\r\nCars", ((Category)Assert.Single(dm.GetServiceCategories(service))).value);
            Assert.Equal("dir.example.org", dm.GetCategoriesListDataTableServiceType(type).Rows[0]["service_name"]);

            // The value is stored for service and item 9 and read back under 7. Parentheses come
            // back escaped with backslashes.
            dm.SetItemCategory(5, service, 9, "Arts (fine)");
            Assert.Equal("Arts \\(fine\\)", dm.GetCategoryValue(7, service, 9));
            // After ClearCategories the value reads as an empty string, not null.
            dm.ClearCategories(service, 9);
            Assert.Equal("", dm.GetCategoryValue(5, service, 9));
            // Once the service's categories are deleted, GetCategoriesList returns null.
            Assert.True(dm.DeleteServiceCategories(service));
            Assert.Null(dm.GetCategoriesList(service));
        }

        // Job 7: DeleteCategories removes a row of the old Categories table; the CategoriesNew
        // migration folds the rest into one CRLF-joined value per service, drops duplicates and
        // empties Categories. (LoadDB runs the migration when CategoriesNew is missing, then shows
        // a message box; the test calls it directly.)
        [Fact]
        public void NewCategoriesFoldsEachServicesCategoriesIntoOneRow()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Directories");
            long first = Site(dm, type, "one.example.org");
            long second = Site(dm, type, "two.example.org");
            // Dropping CategoriesNew and filling the old Categories table fakes a database from
            // before the migration.
            Scalar("drop table CategoriesNew");
            // "Arts" is inserted twice for the first service, so the migration must drop the
            // repeat.
            Scalar(string.Format("insert into Categories (service_id, value) values ({0}, 'Arts'), ({0}, 'Books'), ({0}, 'Arts'), ({1}, 'Cars'), ({1}, 'Dogs')", first, second));
            // category_id comes back from SQLite as a long, hence the cast. DeleteCategories
            // reports true when the row is removed.
            Assert.True(dm.DeleteCategories((long)Scalar("select category_id from Categories where value = 'Dogs'")));

            // NewCategories is a private instance method with no parameters, so it is reached
            // through reflection.
            typeof(DataManager).GetMethod("NewCategories", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dm, null);

            // The duplicate is gone and first-seen order is kept: "Arts", then "Books".
            Assert.Equal("Arts\r\nBooks", dm.GetCategoriesList(first));
            // "Dogs" was deleted before the migration, so the second service keeps only "Cars".
            Assert.Equal("Cars", dm.GetCategoriesList(second));
            Assert.Equal(0L, Scalar("select count(*) from Categories"));
        }

        // Job 8
        [Fact]
        public void ProfilesAreStoredWithTheirFields()
        {
            DataManager dm = TestDatabase.Load();
            // Slot 1 of the profile layout becomes "Company", which SetFieldValue and
            // GetFieldValue then address by name.
            NameField(dm, "Company");
            Assert.Equal("Company", dm.GetProfileFields().FieldName(1));
            Profile profile = new Profile { name = "Jo", Project_id = 1, Email = "jo@example.org", Firstname = "Jo" };
            // Both options of the spin group are the same, so the resulting value is fixed: "Acme
            // Ltd".
            profile.SetFieldValue("Company", "{Acme|Acme} Ltd");
            long id = dm.SaveProfile(profile);
            dm = TestDatabase.Reload(dm);

            // Profile(id) loads the stored profile. Its Login was never set and reads as "jo", the
            // part of Email before "@".
            Profile loaded = new Profile(id);
            Assert.Equal("{Acme|Acme} Ltd", loaded.GetFieldValue("Company"));
            Assert.Equal("jo", loaded.GetFieldValue("Login"));
            Assert.Equal("Acme Ltd", loaded.GetFieldResultingValue("Company", 0));
            // GetProfilesList filters by project id. Project 1 is the Default project, which holds
            // only this profile.
            Assert.Equal(id, ((Profile)Assert.Single(dm.GetProfilesList(1))).Profile_id);
            loaded.Email = "jo@example.net";
            // Saving a profile that already has an id updates its row in place.
            dm.SaveProfile(loaded);
            dm.Save();
            dm = TestDatabase.Reload(dm);
            Assert.Equal("jo@example.net", new Profile(id).Email);

            dm.DeleteProfile(id);
            dm.Save();
            TestDatabase.Reload(dm);
            // Loading an id that has no row gives a profile whose Profile_id is -1.
            Assert.Equal(-1, new Profile(id).Profile_id);
        }

        // Job 8: a field whose value is "[random]" takes a line (spun) of the custom list of its
        // name.
        [Fact]
        public void RandomFieldTakesALineOfItsCustomList()
        {
            DataManager dm = TestDatabase.Load();
            NameField(dm, "City");
            // The custom list for a field is a text file named after the field, kept in the
            // database's folder.
            string list = TestDatabase.File.Replace("db.sqlite", "City.txt");
            // The empty line is never returned, and "{Oslo|Oslo}" is spun to "Oslo".
            File.WriteAllLines(list, new[] { "{Oslo|Oslo}", "", "Bergen" });
            try
            {
                Profile profile = new Profile { Email = "jo@example.org" };
                profile.SetFieldValue("City", "[random]");
                // Forty draws are taken so that both usable lines turn up among the distinct
                // results.
                string[] seen = Enumerable.Range(0, 40).Select(i => profile.GetFieldResultingValue("City", 0)).Distinct().OrderBy(s => s).ToArray();
                Assert.Equal(new[] { "Bergen", "Oslo" }, seen);
            }
            finally { File.Delete(list); }
        }

        // Job 8: the field layout tables, and a profile exported with its login data is imported
        // into a project.
        [Fact]
        public void ProfileFieldTablesAndImportProfile()
        {
            DataManager dm = TestDatabase.Load();
            // The main table has the same shape as the layout table, so Rows[1] is slot 2 here
            // too.
            DataTable main = dm.GetProfilesFieldsMainTable();
            main.Rows[1][0] = "Phone";
            main.Rows[1][3] = true;
            dm.SaveProfilesFieldsMainTable(main);
            ProfileFields fields = dm.GetProfileFields();
            Assert.Equal("Phone", fields.FieldName(2));
            // SetFieldIsLong sets column 1, which shows up as the second item of the row array
            // below.
            fields.SetFieldIsLong(2, true);
            dm.SetProfileFields(fields);
            dm.Save();
            dm = TestDatabase.Reload(dm);
            // The row reads name, is long, column 2 left false, enabled.
            Assert.Equal(new object[] { "Phone", true, false, true }, dm.GetProfilesFieldsDataTable().Rows[1].ItemArray);

            long service = Site(dm, Type(dm, "Blogs"), "blog.example.org");
            Profile profile = new Profile { name = "Jo", Email = "jo@example.org" };
            profile.SetFieldValue("Phone", "555");
            // These columns, with active as a long, are the login-data shape that ImportProfile
            // reads from the export.
            DataTable logins = new DataTable();
            foreach (string c in new[] { "service_name", "login", "password", "sitepage", "email", "actlink" }) logins.Columns.Add(c);
            logins.Columns.Add("active", typeof(long));
            logins.Rows.Add("blog.example.org", "jo", "secret", "", "", "", 1L);
            // A row whose service_name matches no service is skipped, so only one login row is
            // imported.
            logins.Rows.Add("gone.example.org", "jo", "x", "", "", "", 1L);
            string file = Path.GetTempFileName();
            // ProfileExport is written with BinaryFormatter, the format ImportProfile reads.
            using (FileStream s = File.Create(file)) new BinaryFormatter().Serialize(s, new ProfileExport { profile = profile, logindata = logins });
            long project = dm.AddProject(new Project { name = "Shop" }).project_id;

            // The profile is placed in the project passed here, and the returned id addresses the
            // new row.
            long id = dm.ImportProfile(file, project);
            File.Delete(file);
            Profile imported = new Profile(id);
            Assert.Equal(project, imported.Project_id);
            Assert.Equal("555", imported.GetFieldValue("Phone"));
            // The imported login is tied to the service whose name matches service_name.
            Assert.Equal("secret", dm.GetLoginData(id, service).password);
            Assert.Single(dm.GetLoginDataTableByProfile(id));
        }

        // Job 9
        [Fact]
        public void LoginDataIsStoredPerProfileAndService()
        {
            DataManager dm = TestDatabase.Load();
            long service = Site(dm, Type(dm, "Blogs"), "blog.example.org");
            long profile = dm.SaveProfile(new Profile { name = "Jo", Project_id = 1, Email = "jo@example.org" });
            LoginData ld = new LoginData { profile_id = profile, service_id = service, login = "jo", password = "secret", active = 0 };
            // SaveLoginData returns the row id. Saving the same object again returns that id and
            // updates the row.
            ld.id = dm.SaveLoginData(ld);
            ld.password = "changed";
            Assert.Equal(ld.id, dm.SaveLoginData(ld));
            // A login record with no service is refused with -1.
            Assert.Equal(-1, dm.SaveLoginData(new LoginData { profile_id = profile }));

            LoginData stored = dm.GetLoginData(profile, service);
            Assert.Equal("changed", stored.password);
            // An email that was never set is stored and read back as an empty string.
            Assert.Equal("", stored.email);
            Assert.Equal(ld.id, ((dsMain.LoginDataRow)Assert.Single(dm.GetLoginDataTableByProfile(profile))).id);
            // SetItemState stores an Error state for item -1. ResetServiceState then clears
            // ItemStatus and sets active to -1.
            dm.SetItemState(profile, service, -1, ProcessorState.Error, "x");
            dm.ResetServiceState(profile, service);
            Assert.Equal(-1L, dm.GetLoginData(profile, service).active);
            Assert.Equal(0L, Scalar("select count(*) from ItemStatus"));
        }

        // Job 10
        [Fact]
        public void SubmitItemsAreStoredAndListed()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Articles");
            long service = Site(dm, type, "a.example.org");
            NameField(dm, "Article Title", type);
            // Item id 0 means a new item. linkslist is kept as the text "12".
            SubmitItem item = new SubmitItem(type, 0) { Project_id = 1, linkslist = "12" };
            item.SetFieldValue("Article Title", "{Red|Red} shoes");
            long id = dm.SaveSubmitItem(item);
            // The item is loaded by id and saved again, so the same id comes back and use_glinks
            // is updated.
            item = new SubmitItem(type, id);
            item.use_glinks = true;
            Assert.Equal(id, dm.SaveSubmitItem(item));
            dm = TestDatabase.Reload(dm);

            SubmitItem loaded = new SubmitItem(type, id);
            Assert.Equal("{Red|Red} shoes", loaded.GetFieldValue("Article Title"));
            // GetFieldValue keeps the spin text, while GetFieldResultingValue spins it.
            Assert.Equal("Red shoes", loaded.GetFieldResultingValue("Article Title"));
            Assert.True(loaded.use_glinks);
            Assert.Equal("12", loaded.linkslist);
            // field_value1 of the stored row holds slot 1 raw, before spinning.
            Assert.Equal("{Red|Red} shoes", dm.GetSubmitItemRow(id).field_value1);
            // GetSubmitItemsIds gives the ids as ints, hence the cast in the expected array.
            Assert.Equal(new object[] { (int)id }, dm.GetSubmitItemsIds(type, 1).ToArray());
            Assert.Equal(id, ((SubmitItem)Assert.Single(dm.GetSubmitItemsList(type, 1))).Id);
            // A Complete state for profile 1 on one service makes the list count read "1 sites".
            dm.SetItemState(1, service, id, ProcessorState.Complete, "");
            DataRow row = dm.GetSubmitItemsListDataTable(type).Rows.Cast<DataRow>().Single();
            // The list's name column shows the spun title, not the stored spin text.
            Assert.Equal(new object[] { "Red shoes", "1 sites" }, new[] { row["name"], row["count"] });

            // An item marked as a campaign item is left out of GetSubmitItemsListNoCampaign.
            loaded.is_campaign = 1;
            dm.SaveSubmitItem(loaded);
            Assert.Empty(dm.GetSubmitItemsListNoCampaign(type, 1));
            // DeleteSubmitItem takes an int id, and GetSubmitItemRow returns null once the row is
            // gone.
            dm.DeleteSubmitItem((int)id);
            Assert.Null(dm.GetSubmitItemRow(id));
        }

        // Rules

        // LoadDB resets the fields that the bookmarking and lens service types rely on, on every
        // start.
        [Fact]
        public void LoadDbSetsTheBookmarkAndLensFields()
        {
            DataManager dm = TestDatabase.Load();
            Type(dm, "Articles");
            long bookmarks = Type(dm, "Bookmarking Services");
            long lenses = Type(dm, "Squidoo Lenses");
            // The fields are checked after a reload, since LoadDB is where they are set.
            dm = TestDatabase.Reload(dm);

            SubmitItemFields b = dm.GetItemsFields(bookmarks);
            SubmitItemFields l = dm.GetItemsFields(lenses);
            // Slot 5 of the bookmarking type must be "Bookmark Description", long and enabled.
            Assert.Equal(new object[] { "Bookmark Description", true, true }, new object[] { b.FieldName(5), b.FieldIsLong(5), b.FieldIsEnabled(5) });
            // Slot 7 of the lens type must be "Lens Video URL", enabled but not long.
            Assert.Equal(new object[] { "Lens Video URL", false, true }, new object[] { l.FieldName(7), l.FieldIsLong(7), l.FieldIsEnabled(7) });
        }

        // The trial version lists twelve service types at most.
        [Fact]
        public void TrialListsTwelveServiceTypes()
        {
            DataManager dm = TestDatabase.Load();
            // Thirteen types are added. The list holds the first twelve in insertion order and
            // omits "Type 13".
            for (int i = 1; i <= 13; i++) Type(dm, "Type " + i);

            Assert.Equal(Enumerable.Range(1, 12).Select(i => "Type " + i), dm.GetServiceTypeList().Cast<ServiceType>().Select(t => t.name));
        }

        // The children of a service as "url|pr" lines; none when one of them uses categories.
        [Fact]
        public void GetChildNoCategoriesListsChildrenUnlessOneUsesCategories()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Blogs");
            long other = Type(dm, "Wikis");
            long parent = Site(dm, type, "blog.example.org");
            long a = Site(dm, type, "a.blog.example.org", parent);
            // a gets pr "3". b is left with an empty pr, so its line ends in "|".
            dm.EditService(new Service { id = a, service_type_id = type, url = "a.blog.example.org", parent_id = parent, pr = "3" });
            long b = Site(dm, type, "b.blog.example.org", parent);
            // This child belongs to another type and is left out of lists filtered by Blogs.
            Site(dm, other, "wiki.example.org", parent);

            Assert.Equal("a.blog.example.org|3\r\nb.blog.example.org|", dm.GetChildNoCategories(parent, type));
            // Once any child uses categories, GetChildNoCategories returns an empty string for all
            // of them, while GetChildAll still lists both.
            dm.SetServiceUseCategories(b, true);
            Assert.Equal("", dm.GetChildNoCategories(parent, type));
            Assert.Equal("a.blog.example.org|3\r\nb.blog.example.org|", dm.GetChildAll(parent, type));
        }

        // A child service runs its parent's operations, in order, under its own id; a platform
        // service is not deleted.
        [Fact]
        public void ChildServiceUsesItsParentsOperationsAndPlatformsStay()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Blogs");
            // isplatform = 1 makes this parent a platform.
            long parent = dm.AddService(new Service { service_type_id = type, url = "blog.example.org", isplatform = 1 }).service_id;
            long child = Site(dm, type, "me.blog.example.org", parent);
            long opType = dm.AddOperationTypes(new OperationType { name = "Submit" }).operation_type_id;
            // The operations belong to the parent only and are added in reverse order.
            dm.AddOperations(new Operation { operation_type_id = opType, service_id = parent, operation_name = "Post", operation_order = 2 });
            dm.AddOperations(new Operation { operation_type_id = opType, service_id = parent, operation_name = "Login", operation_order = 1 });

            // The child has no operations of its own. It gets the parent's, ordered by
            // operation_order, with service_id set to the child's id.
            Operation[] ops = dm.GetServiceOperations(child, opType).Cast<Operation>().ToArray();
            Assert.Equal(new[] { "Login", "Post" }, ops.Select(o => o.operation_name));
            Assert.All(ops, o => Assert.Equal(child, o.service_id));
            // DeleteService refuses a platform and returns false.
            Assert.False(dm.DeleteService(parent));
            // Column 2 of a platforms row holds the url. With no type given, platforms of all
            // types are listed.
            Assert.Equal("blog.example.org", ((DataRow)Assert.Single(dm.GetPlatformsDataTable(type).Rows.Cast<DataRow>()))[2]);
            Assert.Equal(1, dm.GetPlatformsDataTable().Rows.Count);
        }

        // A profile's login and email for a service come from its login data first; a spun login
        // is chosen once and kept for the service.
        [Fact]
        public void ProfileValuesForAServicePreferItsLoginData()
        {
            DataManager dm = TestDatabase.Load();
            long type = Type(dm, "Blogs");
            long first = Site(dm, type, "one.example.org");
            long second = Site(dm, type, "two.example.org");
            // Login is a spin group with four options, and none of them is fixed until a service
            // asks for it.
            Profile profile = new Profile { name = "Jo", Project_id = 1, Email = "jo@example.org", Login = "{jo|joe|jojo|joanna}" };
            long id = dm.SaveProfile(profile);
            profile = new Profile(id);
            // The login data for the first service has an email address as its login and an empty
            // email.
            dm.SaveLoginData(new LoginData { profile_id = id, service_id = first, login = "jo1@mail.example.org", email = "" });

            // For that service, Login is the part of the login data's login before "@". Email
            // comes out as the whole login, not the profile's Email.
            Assert.Equal("jo1", profile.GetFieldResultingValue("Login", first));
            Assert.Equal("jo1@mail.example.org", profile.GetFieldResultingValue("Email", first));
            // The second service has no login data, so the spun login is written into new login
            // data for it, and every later call returns that same value.
            string login = profile.GetFieldResultingValue("Login", second);
            Assert.Contains(login, new[] { "jo", "joe", "jojo", "joanna" });
            Assert.Equal(login, dm.GetLoginData(id, second).login);
            Assert.All(Enumerable.Range(0, 10), i => Assert.Equal(login, profile.GetFieldResultingValue("Login", second)));
        }
    }
}
