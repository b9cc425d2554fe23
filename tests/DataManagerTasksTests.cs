/*
 * Runs DataManager's link records, scheduled tasks and their statuses, submission grids, service
 * export and import, random link lists, blog pings, page rank queries, HTML rendering and registry
 * settings, each against a new database. Seed fills the shared fields with one project, profile,
 * service type, three sites and one item. NewTask, AddTask, NewLink and LinkId build rows or find
 * them from those fields, so Seed must run before any of them. Network tests swap the process
 * proxy to reach the StandIn server and restore it afterwards. Internal classes are created and
 * called by reflection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Microsoft.Win32;
using NordaVan;
using Xunit;

namespace Tests
{
    // Jobs 11 to 20 of 001_NordaVan (../shared/JOBS.md), each run as its caller runs it on a new
    // database made from schema.sql: one test a job, then the rules their results rest on.
    public class DataManagerTasksTests
    {
        /// <summary>
        /// Seed sets these fields and the helpers read them; xUnit makes a new instance for each
        /// test, so no test sees another test's state.
        /// </summary>
        DataManager dm;
        long project, type, profile, item;
        /// <summary>
        /// Service ids of the three sites in the order a, b, c; the tests refer to them as sites[0]
        /// to sites[2].
        /// </summary>
        long[] sites;

        // A project with a profile, a service type with three sites and an item of that type.
        void Seed(string typeName = "Article Directories")
        {
            dm = TestDatabase.Load();
            project = dm.AddProject(new Project { name = "Tasks", descr = "" }).project_id;
            type = dm.AddServiceType(new ServiceType { name = typeName }).service_type_id;
            sites = new[] { "a.example.org", "b.example.org", "c.example.org" }
                .Select(url => dm.AddService(new Service { service_type_id = type, url = url }).service_id).ToArray();
            Profile p = new Profile();
            p.name = "Tester";
            p.Project_id = project;
            p.Email = "tester@example.org";
            profile = dm.SaveProfile(p);
            SubmitItem si = new SubmitItem(type, 0);
            si.Project_id = project;
            // item keeps the id that SaveSubmitItem returns; the status and task calls use that
            // id.
            item = dm.SaveSubmitItem(si);
        }

        /// <summary>
        /// Builds an unsaved task over all three sites, with submit_items holding their ids one per
        /// CRLF line. Quantity is 3 and the task is enabled, so a new submit task shows "3 sites
        /// due" until states are set. Start date and time are the same moment at 9:30, which the
        /// next-run test relies on.
        /// </summary>
        ScheduledTask NewTask(long mode, string name = "Task")
        {
            return new ScheduledTask
            {
                task_name = name, start_date = new DateTime(2024, 5, 1, 9, 30, 0), start_time = new DateTime(2024, 5, 1, 9, 30, 0),
                Mo = 1, quantity = 3, enabled = 1, service_type = type, profile_id = profile, item_id = item,
                processor_mode = mode, project_id = project, submit_items = string.Join("\r\n", sites)
            };
        }

        ScheduledTask AddTask(ScheduledTask task)
        {
            // The id of the stored row is copied onto the caller's object so that later calls such
            // as SetTaskItemState and CalculateStatus refer to that row.
            task.id = dm.AddScheduledTask(task).id;
            return task;
        }

        LinkManager NewLink(string url, long task = 0)
        {
            // link_type 1 is the type the task grid names "Page"; the link belongs to the seeded
            // profile and to the task, if one is given.
            return new LinkManager { url = url, title = "Item", anchortext = "anchor", sitename = "a.example.org", profile_id = profile, link_type = 1, link_stype = 2, service_type = type, task_id = task, indexneeded = 1 };
        }

        long LinkId(string url)
        {
            // Single throws when no row, or more than one row, has the url, so a duplicate would
            // make the lookup fail.
            return dm.GetLinkManagerDataTable(profile, project).Rows.Cast<DataRow>().Where(r => (string)r["link"] == url).Select(r => Convert.ToInt64(r["id"])).Single();
        }

        // ---- Job 11: link manager ----

        [Fact]
        public void LinkManagerKeepsListsMarksAndRemovesTheLinksOfAProfileAndTask()
        {
            Seed();
            long task = AddTask(NewTask(2)).id;
            dm.AddLinkManager(NewLink("http://a.example.org/post-1", task));
            dm.SaveLoginData(new LoginData { profile_id = profile, service_id = sites[0], login = "tester", active = 1 });
            long id = LinkId("http://a.example.org/post-1");

            LinkManager link = dm.GetLinkManager(id);
            // Its reader is closed: another connection to the database, as 003's, can write.
            using (SQLiteConnection other = new SQLiteConnection("data source=" + TestDatabase.File + ";Default Timeout=1"))
            {
                other.Open();
                new SQLiteCommand("update LinkManager set active = active", other).ExecuteNonQuery();
            }
            // A new link starts neither active nor indexed, and its task_id comes back as it was
            // stored.
            Assert.Equal(new object[] { "http://a.example.org/post-1", "anchor", task, false, false }, new object[] { link.url, link.anchortext, link.task_id, link.active, link.indexed });
            link.anchortext = "new anchor";
            dm.EditLinkManager(link);
            Assert.Equal("new anchor", dm.GetLinkManager(id).anchortext);
            // The email column shows the seeded profile's address.
            Assert.Equal("tester@example.org", dm.TaskLinkManagerDataTable(task).Rows[0]["email"]);
            Assert.Equal("Page", dm.TaskLinkManagerDataTable(task).Rows[0]["link_type_name"]);
            // The task's one link is found both with the second argument 1 and without it.
            Assert.Single(dm.GetLinksForTask(task, 1).Rows.Cast<DataRow>());
            Assert.Single(dm.GetLinksForTask(task).Rows.Cast<DataRow>());
            Assert.Equal(new object[] { "http://a.example.org/post-1" }, dm.GetLinksArrayForTask(task, 1).ToArray());
            // A link added without a campaign reports campaign_id -1.
            Assert.Equal(-1L, dm.GetLinkManagerShortDataTable(profile, project).Rows[0]["campaign_id"]);

            // The first call returns the link and the second returns none, so after a link has
            // been handed out it is not handed out again.
            Assert.Equal(new object[] { "http://a.example.org/post-1" }, dm.GetNotPingetLinks().ToArray());
            Assert.Empty(dm.GetNotPingetLinks());
            dm.MarkIndexedLink(id);
            Assert.True(dm.GetLinkManager(id).indexed);
            // Hiding keeps the row but sets its link_type to 3; only DeleteLinkManager removes it,
            // and GetLinkManager then returns null.
            dm.HideLinkManager(id);
            Assert.Equal(3L, dm.GetLinkManager(id).link_type);
            dm.DeleteLinkManager(id);
            Assert.Null(dm.GetLinkManager(id));
        }

        // The duplicate check matches link, link type and profile together.
        [Fact]
        public void ALinkIsAddedOnceForEachProfileAndLinkType()
        {
            Seed();
            dm.AddLinkManager(NewLink("http://a.example.org/post-1"));
            // The second add has the same link, type and profile, so no new row is stored; the rss
            // copy differs only in link_type and is stored, which gives the sorted types 1 and 2.
            dm.AddLinkManager(NewLink("http://a.example.org/post-1"));
            LinkManager rss = NewLink("http://a.example.org/post-1");
            rss.link_type = 2;
            dm.AddLinkManager(rss);

            DataTable links = dm.GetLinkManagerDataTable(profile, project);
            Assert.Equal(new[] { 1L, 2L }, links.Rows.Cast<DataRow>().Select(r => (long)r["link_type"]).OrderBy(t => t).ToArray());
        }

        // ---- Job 12: scheduled tasks ----

        [Fact]
        public void ScheduledTasksAreStoredListedAndShownWithTheirStatus()
        {
            Seed();
            ScheduledTask task = AddTask(NewTask(2, "Submit articles"));
            ScheduledTask child = NewTask(2, "Follow up");
            child.parent_task_id = (int)task.id;
            child.id = dm.AddScheduledTask(child).id;
            task.task_name = "Submit all articles";
            dm.EditScheduledTask(task);
            // Saving and reloading means the reads below come from a new DataManager over the
            // written file.
            dm.Save();
            dm = TestDatabase.Reload(dm);

            Assert.Equal("Submit all articles", dm.GetScheduledTask(task.id).task_name);
            Assert.Equal(task.id, dm.GetScheduledTaskNode(child.id).parent_task_id);
            // A top-level task has no node; the child's node carries its parent's id.
            Assert.Null(dm.GetScheduledTaskNode(task.id));
            // There are two tasks here, the parent and the child. The campaign task added below
            // makes three, so the count is back to two after the child is deleted.
            Assert.Equal(2, dm.GetScheduledTaskList(project).Count);
            DataRow row = dm.GetSchedulerDataTable(project).Rows.Cast<DataRow>().Single(r => (int)r["id"] == task.id);
            // No site has a state yet, so all three are due. next_date equals start_date because
            // the task has never posted.
            Assert.Equal(new object[] { "Submit", "3 sites due", task.start_date }, new[] { row["task_type"], row["status"], row["next_date"] });
            // The child's start text names its parent by the parent's edited name.
            Assert.Equal("after 'Submit all articles' task completed", dm.GetSchedulerDataTableForm(project).Rows.Cast<DataRow>().Single(r => (int)r["id"] == child.id)["start_date_text"]);
            long campaign = dm.AddCampaing(new Campaing { project_id = project, name = "Launch", url = "http://example.org/", keywords = "launch", anchor = "Launch", start_date = DateTime.Today, start_time = DateTime.Today }).campaing_id;
            ScheduledTask inCampaign = NewTask(2, "Campaign task");
            inCampaign.campaing_id = (int)campaign;
            AddTask(inCampaign);
            // Only the task with campaing_id set is listed under the campaign.
            Assert.Equal(new object[] { "Campaign task" }, dm.GetSchedulerDataTableFormCampaign(project, campaign).Rows.Cast<DataRow>().Select(r => r["task_name"]).ToArray());

            // One URL per CRLF line; the trailing line break adds no link, so two links are
            // stored, with link type 1 for this service type.
            SubmitItem si = new SubmitItem(type, item) { submittedurl = "http://a.example.org/p/1\r\nhttp://b.example.org/p/2\r\n" };
            dm.SaveSubmittedURLs(si, task.id);
            Assert.Equal(new object[] { "http://a.example.org/p/1", "http://b.example.org/p/2" }, dm.GetTaskSubmittedLinksArray(task.id, 1).ToArray());
            Assert.Equal(2, dm.GetTaskSubmittedLinksDataTable(task.id).Rows.Count);

            dm.DeleteScheduledTask(child.id);
            dm.Save();
            dm = TestDatabase.Reload(dm);
            Assert.Null(dm.GetScheduledTask(child.id));
            Assert.Equal(2, dm.GetScheduledTaskList(project).Count);
        }

        // A chained child runs after its parent completed for the day, and keeps that when its
        // status is worked out.
        [Fact]
        public void AChainedTaskRunsAfterItsParentCompletedForTheDay()
        {
            Seed();
            ScheduledTask parent = AddTask(NewTask(2, "Parent"));
            ScheduledTask child = NewTask(2, "Child");
            child.parent_task_id = (int)parent.id;
            child.chained = 1;
            // The child has no quantity left and is chained, so its text takes the "for day" form.
            child.quantity = 0;
            AddTask(child);
            foreach (long site in sites)
                dm.SetTaskItemState(profile, site, item, ProcessorState.Complete, "", child.id);

            DataRow row = dm.GetSchedulerDataTable(project).Rows.Cast<DataRow>().Single(r => (int)r["id"] == child.id);
            // The grid shows chained as a bool. Working out the status does not clear the stored
            // value of 1.
            Assert.Equal(new object[] { true, "after 'Parent' task completed for day" }, new[] { row["chained"], row["start_date_text"] });
            Assert.Equal(1, dm.GetScheduledTask(child.id).chained);
        }

        // Submit tasks (mode 2 and up) count the sites of the list without a status for the item;
        // account tasks (mode 1) the sites without an account of the profile.
        [Fact]
        public void DueSitesAreTheListedSitesNotYetDone()
        {
            Seed();
            ScheduledTask submit = AddTask(NewTask(2));
            dm.SetTaskItemState(profile, sites[0], item, ProcessorState.Complete, "", submit.id);
            dm.SetTaskItemState(profile, sites[1], item, "", "", submit.id);
            // sites[0] is Complete and drops out. sites[1], whose state is the empty string, still
            // counts as due, as does sites[2], which has no state: 3 - 1 = 2.
            Assert.Equal(2, dm.CalculateDueSitesCount(submit));

            ScheduledTask accounts = AddTask(NewTask(1));
            // An account task counts logins instead: the profile's login on sites[2] leaves
            // sites[0] and sites[1], so the count is 2 again.
            dm.SaveLoginData(new LoginData { profile_id = profile, service_id = sites[2], login = "tester", active = 1 });
            dm.Save();
            Assert.Equal(2, dm.CalculateDueSitesCount(accounts));
        }

        [Fact]
        public void ATaskWithNothingDueIsCompletedOrStartsItsNextRepeat()
        {
            Seed();
            ScheduledTask once = AddTask(NewTask(2));
            ScheduledTask twice = NewTask(2);
            twice.repeat = 1;
            AddTask(twice);
            foreach (long site in sites)
            {
                dm.SetTaskItemState(profile, site, item, ProcessorState.Complete, "", once.id);
                dm.SetTaskItemState(profile, site, item, ProcessorState.Complete, "", twice.id);
            }

            // With no site due and no repeat, the task is completed and its stored quantity drops
            // from 3 to 0.
            Assert.Equal("completed", dm.CalculateStatus(once));
            Assert.Equal(0L, dm.GetScheduledTask(once.id).quantity);
            // With repeat 1 the stored repeat goes down to 0 and the task's site states are
            // cleared, so all three sites are due again.
            Assert.Equal("3 sites due", dm.CalculateStatus(twice));
            Assert.Equal(0, dm.GetScheduledTask(twice.id).repeat);
            Assert.Equal(3, dm.CalculateDueSitesCount(twice));
        }

        // A due count that fails twice, as on a locked database, reaches the caller: the task is not
        // taken as having nothing due.
        [Fact]
        public void AStatusThatCannotBeCountedLeavesTheTaskAsItWas()
        {
            Seed();
            ScheduledTask task = AddTask(NewTask(2));
            // The program's connection waits a second for the lock, not thirty.
            ((SQLiteConnection)typeof(DataManager).GetField("connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dm)).DefaultTimeout = 1;
            using (SQLiteConnection other = new SQLiteConnection("data source=" + TestDatabase.File))
            {
                other.Open();
                // An exclusive transaction on a second connection locks the file, so the count
                // cannot read it.
                new SQLiteCommand("begin exclusive", other).ExecuteNonQuery();
                Assert.Throws<SQLiteException>(() => dm.CalculateStatus(task));
            }
            // Leaving the using block closes the other connection and ends its lock. A quantity
            // still at 3 shows that the failed count did not mark the task completed.
            Assert.Equal(3L, dm.GetScheduledTask(task.id).quantity);
        }

        // A task whose email checker (a mode 4 child with a quantity left) still runs waits for it.
        [Fact]
        public void ATaskWaitsForItsEmailChecker()
        {
            Seed();
            ScheduledTask task = AddTask(NewTask(2));
            ScheduledTask checker = NewTask(4);
            checker.parent_task_id = (int)task.id;
            // NewTask gives the checker a quantity of 3, so it still has work left.
            AddTask(checker);
            foreach (long site in sites)
                dm.SetTaskItemState(profile, site, item, ProcessorState.Complete, "", task.id);

            Assert.True(dm.HasEmailChecker(task));
            Assert.Equal(checker.id, dm.GetEmailChecker(task));
            // All of the parent's sites are Complete, but the parent waits for its checker rather
            // than showing "completed".
            Assert.Equal("wait for email checker complete", dm.CalculateStatus(task));
            Assert.Equal("in progress", dm.CalculateStatus(checker));
            // enabled is changed only on the object and is not saved, so CalculateStatus takes it
            // from the task object it is given.
            checker.enabled = 0;
            Assert.Equal("disabled", dm.CalculateStatus(checker));
        }

        [Fact]
        public void TheNextRunIsTheStartTimeOnTheDayAfterTheLastRun()
        {
            Seed();
            ScheduledTask task = NewTask(2);
            Assert.Equal(task.start_date, dm.CalculalateNextDate(task));
            task.last_post = DateTime.Today.AddDays(-3).AddHours(15);
            // A last post three days ago at 15:00 gives today at 9:30, not two days ago, so a
            // missed run is never placed in the past.
            Assert.Equal(DateTime.Today.AddHours(9).AddMinutes(30), dm.CalculalateNextDate(task));
            task.last_post = DateTime.Today.AddHours(10);
            // A post today at 10:00 is after today's 9:30, so the next run is tomorrow at 9:30.
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(9).AddMinutes(30), dm.CalculalateNextDate(task));
            task.enabled = 0;
            // A disabled task has no next run and reports DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, dm.CalculalateNextDate(task));
        }

        [Fact]
        public void UrlsSubmittedForRssAreKeptAsRssLinks()
        {
            Seed("Submit RSS");
            long task = AddTask(NewTask(2)).id;
            // The blank line between the two URLs adds no link.
            dm.SaveSubmittedURLs(new SubmitItem(type, item) { submittedurl = "http://a.example.org/feed\r\n\r\nhttp://b.example.org/feed" }, task);

            Assert.Empty(dm.GetTaskSubmittedLinksArray(task, 1));
            // Under the "Submit RSS" type both links are stored with link type 2 and none with
            // type 1.
            Assert.Equal(new object[] { "http://a.example.org/feed", "http://b.example.org/feed" }, dm.GetTaskSubmittedLinksArray(task, 2).ToArray());
        }

        // Only the sites that ended in error are due again; the item's own states are cleared.
        [Fact]
        public void ResetTaskStateClearsTheErrorsOfTheTask()
        {
            Seed();
            ScheduledTask task = AddTask(NewTask(2));
            dm.SetTaskItemState(profile, sites[0], item, ProcessorState.Error, "timeout", task.id);
            dm.SetTaskItemState(profile, sites[1], item, ProcessorState.Complete, "", task.id);
            dm.SetItemState(profile, sites[0], item, ProcessorState.Error, "timeout");
            dm.ResetTaskState(task.id, item);

            // The error on sites[0] is cleared, so it is due again along with sites[2], which
            // never ran; sites[1] stays done: 2.
            Assert.Equal(2, dm.CalculateDueSitesCount(task));
            // The item's own state for that site is reset to the empty string, not removed.
            Assert.Equal("", dm.GetSubmitStatusTableDatatable(profile, type, item).Single(r => r.service_id == sites[0]).status);
        }

        // ---- Job 13: submission status ----

        [Fact]
        public void ItemAndTaskStatesShowInTheStatusGrids()
        {
            Seed();
            // This child of sites[0] shows in the grid as "d.example.org (a.example.org)".
            long child = dm.AddService(new Service { service_type_id = type, url = "d.example.org", parent_id = sites[0] }).service_id;
            long platform = dm.AddService(new Service { service_type_id = type, url = "platform.example.org", isplatform = 1 }).service_id;
            long task = AddTask(NewTask(2)).id;
            dm.SetItemState(profile, sites[1], item, ProcessorState.Complete, "submitted");
            dm.SetTaskItemState(profile, sites[2], item, ProcessorState.Error, "no form", task);

            dsMain.SubmitStatusDataTable status = dm.GetSubmitStatusTableDatatable(profile, type, item);
            // An item state shows in the item grid with both its status and its last message.
            Assert.Equal(new[] { ProcessorState.Complete, "submitted" }, status.Where(r => r.service_id == sites[1]).Select(r => new[] { r.status, r.last_message }).Single());
            Assert.Null(status.Single(r => r.service_id == sites[0]).status);
            Assert.Equal("d.example.org (a.example.org)", status.Single(r => r.service_id == child).service_name);
            dsMain.TaskSubmitStatusDataTable taskStatus = dm.GetTaskSubmitStatusTableDatatable(type, item, task);
            Assert.Equal(ProcessorState.Error, taskStatus.Single(r => r.service_id == sites[2]).status);
            Assert.Equal(profile, taskStatus.Single(r => r.service_id == sites[2]).profile_id);
            // The task grid reads task states only, so the item state set on sites[1] does not
            // show there.
            Assert.Null(taskStatus.Single(r => r.service_id == sites[1]).status);

            // The platform service is left out of the main grid but is listed by the full one.
            Assert.DoesNotContain(platform, dm.GetMainFormDatatable(profile, type, item).Rows.Cast<DataRow>().Select(r => (long)r["service_id"]));
            Assert.Contains(platform, dm.GetMainFormDatatableFull(profile, type, item).Rows.Cast<DataRow>().Select(r => (long)r["service_id"]));
            Assert.Equal(ProcessorState.Complete, dm.GetSchedulerFormDatatable(profile, type, item).Rows.Cast<DataRow>().Single(r => (long)r["service_id"] == sites[1])["status"]);
        }

        // A second state of the same site and item replaces the first.
        [Fact]
        public void ANewStateReplacesTheOldOne()
        {
            Seed();
            dm.SetItemState(profile, sites[0], item, ProcessorState.Working, "");
            dm.SetItemState(profile, sites[0], item, ProcessorState.Complete, "done");

            // Only one row is left for the site, holding the second state.
            Assert.Equal(new[] { ProcessorState.Complete }, dm.GetSubmitStatusTableDatatable(profile, type, item).Where(r => r.service_id == sites[0]).Select(r => r.status).ToArray());
        }

        // The category an item has on a site is kept for every profile and shows in the grid.
        [Fact]
        public void TheCategoryOfAnItemShowsWithTheStateOfAnyProfile()
        {
            Seed();
            dm.SetItemCategory(profile, sites[0], item, "Business");
            dm.SetItemState(profile, sites[0], item, ProcessorState.Complete, "");

            // The category was set before the state, and the grid shows it on the row of that
            // state.
            Assert.Equal("Business", dm.GetSubmitStatusTableDatatable(profile, type, item).Single(r => r.service_id == sites[0]).category_name);
            Assert.Equal("Business", dm.GetMainFormDatatable(profile, type, item).Rows.Cast<DataRow>().Single(r => (long)r["service_id"] == sites[0])["category_name"]);
        }

        // The trial shows ten rows at most.
        [Fact]
        public void TheTrialShowsTenRows()
        {
            Seed();
            for (int i = 0; i < 9; i++)
                dm.AddService(new Service { service_type_id = type, url = "site" + i + ".example.org" });
            DataTable grid = dm.GetMainFormDatatable(profile, type, item);
            // 3 seeded sites plus 9 added ones give 12 rows.
            Assert.Equal(12, grid.Rows.Count);

            DataManager.HideRow(grid);
            // HideRow drops the rows after the tenth, so the grid goes from 12 rows to 10.
            Assert.Equal(10, grid.Rows.Count);
        }

        // ---- Job 14: service export and import ----

        [Fact]
        public void AnExportedServiceIsImportedWithItsTypeOperationsAndCategories()
        {
            Seed();
            for (int opType = 1; opType <= 4; opType++)
                dm.AddOperations(new Operation { operation_type_id = opType, service_id = sites[0], operation_order = 1, operation_name = "Navigate", operation_param = "step " + opType });
            dm.AddCategories(sites[0], "Business\r\nHealth");
            SubmitItemFields fields = dm.GetItemsFields(type);
            fields.SetFieldName(1, "Title");
            fields.SetFieldIsEnabled(1, true);
            fields.service_type = type;
            dm.SetSubmitItemFields(fields);
            dm.Save();
            // A new folder for each run keeps files from other runs out of the import.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"))).FullName;
            // The export is written under the site's url with ".ms" as the file name.
            dm.ExportService(sites[0], dir);

            // The same file then goes into a fresh database. Importing it twice still leaves one
            // operation for each type.
            dm.Close();
            dm = TestDatabase.Load();
            dm.ImportService(dir + @"\" + "a.example.org.ms");
            dm.ImportService(dir + @"\" + "a.example.org.ms");
            dm = TestDatabase.Reload(dm);

            Service service = dm.GetServicebyName("a.example.org");
            // The service type is recreated on import under its name.
            Assert.Equal("Article Directories", dm.GetServiceType(service.service_type_id).name);
            for (int opType = 1; opType <= 4; opType++)
                Assert.Equal(new[] { "step " + opType }, dm.GetServiceOperations(service.id, opType).Cast<Operation>().Select(o => o.operation_param).ToArray());
            Assert.Equal("Business\r\nHealth", dm.GetCategoriesList(service.id));
            // The item field settings of the type come across with the service.
            Assert.Equal("Title", dm.GetItemsFields(service.service_type_id).FieldName(1));
        }

        // A child service is exported without operations and imported under the parent of its
        // parent's name, whose activation settings it takes where it has none.
        [Fact]
        public void AChildServiceIsImportedUnderItsParentByName()
        {
            Seed();
            Service parent = dm.GetService(sites[0]);
            parent.actemail = "#domain#";
            // The parent's actemail is saved before export so that it travels in the ".ms" file.
            dm.EditService(parent);
            dm.Save();
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"))).FullName;
            dm.ExportService(sites[0], dir);
            // A child service is exported as ".msc".
            dm.ExportService(dm.AddService(new Service { service_type_id = type, url = "blog.a.example.org", parent_id = sites[0] }).service_id, dir);

            dm.Close();
            dm = TestDatabase.Load();
            // The parent is imported first, so the child can find a parent by that name.
            dm.ImportService(dir + @"\" + "a.example.org.ms");
            dm.ImportService(dir + @"\" + "blog.a.example.org.msc");
            dm = TestDatabase.Reload(dm);

            Service child = dm.GetServicebyName("blog.a.example.org");
            Assert.Equal(dm.GetServicebyName("a.example.org").id, child.parent_id);
            Assert.Equal("#domain#", child.actemail);
        }

        // ---- Job 15: random link lists ----

        [Fact]
        public void RandomLinkListsAreKeptPerProject()
        {
            Seed();
            long id = dm.SaveRandlinks(new Randlinks { project_id = project, name = "Home", rand_links = "http://a.example.org/\r\nhttp://b.example.org/" });
            // Saving with an existing id replaces that list's name and links.
            dm.SaveRandlinks(new Randlinks { id = id, project_id = project, name = "Home pages", rand_links = "http://c.example.org/" });
            // A list under another project must not show up in the lists of the seeded project.
            dm.SaveRandlinks(new Randlinks { project_id = project + 1, name = "Other" });

            Assert.Equal("http://c.example.org/", dm.GetRandLinks(id).rand_links);
            Assert.Equal(new[] { "Home pages" }, dm.GetRandLinksLists(project).Rows.Cast<DataRow>().Select(r => (string)r["name"]).ToArray());
            Assert.Equal(new[] { "Home pages" }, dm.GetRanLinksArrayList(project).Cast<Randlinks>().Select(r => r.name).ToArray());
            dm.DeleteRandLinks(id);
            Assert.Null(dm.GetRandLinks(id));
        }

        // ---- Jobs 17 and 18: blog ping and page rank, through the local stand-in server ----

        // Runs the call with Mono's http_proxy pointing at the stand-in server.
        static void ThroughStandIn(Action<StandIn> call)
        {
            // Both the default proxy and the http_proxy variable are saved, because both are
            // changed below.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            string setting = Environment.GetEnvironmentVariable("http_proxy");
            using (StandIn standIn = new StandIn())
            {
                try
                {
                    Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + standIn.Port);
                    // The default proxy is rebuilt after the variable is set, so the new value
                    // takes effect.
                    WebRequest.DefaultWebProxy = WebRequest.GetSystemWebProxy();
                    call(standIn);
                }
                finally
                {
                    // The finally block restores both even when an assertion throws, so later
                    // tests do not go through the server.
                    Environment.SetEnvironmentVariable("http_proxy", setting);
                    WebRequest.DefaultWebProxy = proxy;
                }
            }
        }

        [Fact]
        public void PingerSendsThePageToTheBlogPingService()
        {
            ThroughStandIn(standIn =>
            {
                // Each ping gives its connection back, so the ones after the second are answered too.
                string[] posts = Enumerable.Range(1, 4).Select(i => "http://a.example.org/post-" + i).ToArray();
                Assert.All(posts, post => Assert.True(new Pinger("http://rpc.ping.example/RPC2", post).Execute()));
                // Received returns what the named host was sent, in the order it was sent.
                Assert.Equal(posts, standIn.Received("rpc.ping.example"));
            });
        }

        // GooglePR is internal to the library: it is reached as the library's own code reaches it.
        static object Call(object target, string method, string url)
        {
            // Finds the public method by name and calls it with the one url argument; the result
            // comes back boxed.
            return target.GetType().GetMethod(method).Invoke(target, new object[] { url });
        }

        static object NewGooglePR()
        {
            // Passing true lets Activator use a non-public constructor.
            return Activator.CreateInstance(typeof(DataManager).Assembly.GetType("NordaVan.GooglePR"), true);
        }

        [Fact]
        public void PageRankIsAskedOfTheToolbarQueryForTheUrl()
        {
            object pr = NewGooglePR();
            string query = (string)Call(pr, "GetPageRankURL", " example.org ");
            Assert.StartsWith("http://toolbarqueries.google.com/tbr?", query);
            Assert.EndsWith("&q=info:http://example.org", query);
            Assert.Matches("&ch=6[0-9]+&", query);

            ThroughStandIn(standIn =>
            {
                // Makes the server answer rank 4 for that url, which GetPageRank then returns.
                standIn.Send("/ranks", "http://example.org=4");
                Assert.Equal(4, Call(pr, "GetPageRank", "example.org"));
            });
        }

        // A rank that cannot be had is -1.
        [Fact]
        public void PageRankIsMinusOneWhenTheQueryFails()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                // Every request goes to a local proxy port, and the test expects the query to fail
                // there and return -1.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", 9);
                Assert.Equal(-1, Call(NewGooglePR(), "GetPageRank", "example.org"));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        // ---- Job 19: HTML render ----

        [Fact]
        public void ProcessHtmlHandsBackThePageAsTheBrowserLoadedIt()
        {
            object processor = Activator.CreateInstance(typeof(DataManager).Assembly.GetType("NordaVan.ProcessHTML"), true);
            // The page is handed over as an HTML string, not as a path, and the browser page comes
            // back as text.
            string html = (string)Call(processor, "Process", "<html><body><p>Rendered</p></body></html>");

            Assert.StartsWith("<!-- saved from url=(0037)http://www.htmlrender.example/11.html -->", html);
            Assert.Contains("<p>Rendered</p>", html);
        }

        // ---- Job 20: settings ----

        [Fact]
        public void MyRegistryKeepsSettingsUnderItsKey()
        {
            // A Guid in the name keeps this value apart from values left by other runs.
            string name = "Test" + Guid.NewGuid().ToString("N");
            NordaVan.MyRegistry.SetValue(name, "value 1");

            Assert.Equal("value 1", NordaVan.MyRegistry.GetValue(name));
            // The value is read straight from the current user's hive to show where MyRegistry
            // keeps it.
            Assert.Equal("value 1", Registry.CurrentUser.OpenSubKey("Software\\NordaVan\\NordaVan\\1.0.0.0").GetValue(name));
            Assert.Null(NordaVan.MyRegistry.GetValue(name + "-missing"));
            // The value is removed afterwards so the registry is left as it was found.
            Registry.CurrentUser.OpenSubKey("Software\\NordaVan\\NordaVan\\1.0.0.0", true).DeleteValue(name);
        }
    }
}
