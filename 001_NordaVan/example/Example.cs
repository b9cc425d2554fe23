/*
 * Sets up the program's SQLite file if it is absent, then drives one DataManager through a write
 * pass and a second through a read pass. The ids that each Add or Save call returns feed the later
 * rows. The project goes into the profile, item and task; the service type into the service, item,
 * link and task; the profile into the link and task; and the item into the task. Save comes before
 * Close, and the read pass looks rows up by those same ids.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace NordaVan
{
    // Opens db.sqlite as the program does (making it from schema.sql where none exists), stores a
    // project, a service type with a service, a profile, a submit item, a link and a scheduled
    // task, saves, opens the database again and prints what it reads back.
    class Example
    {
        static void Main()
        {
            string file = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaVan\\db.sqlite";
            // schema.sql runs only when the file is missing, so an existing database keeps
            // whatever tables it already has.
            if (!File.Exists(file))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (SQLiteConnection connection = new SQLiteConnection("data source=" + file))
                {
                    // Opening a connection to a file that does not exist makes SQLite create an
                    // empty one, which the script then fills.
                    connection.Open();
                    SQLiteCommand command = connection.CreateCommand();
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                    command.ExecuteNonQuery();
                }
            }
            DataManager dm = new DataManager();
            dm.LoadDB();

            long project = dm.AddProject(new Project { name = "Example project", descr = "made by the example" }).project_id;
            long type = dm.AddServiceType(new ServiceType { name = "Example sites" }).service_type_id;
            long service = dm.AddService(new Service { service_type_id = type, url = "example.org", parent_id = 0 }).service_id;
            Profile profile = new Profile();
            profile.name = "Example profile";
            profile.Project_id = project;
            profile.Email = "someone@example.org";
            long profile_id = dm.SaveProfile(profile);
            SubmitItem item = new SubmitItem(type, 0);
            item.Project_id = project;
            long item_id = dm.SaveSubmitItem(item);
            dm.AddLinkManager(new LinkManager { url = "http://example.org/page", sitename = "example.org", profile_id = profile_id, link_type = 1, link_stype = 2, service_type = type, dateadded = DateTime.Today, indexneeded = 1 });
            ScheduledTask task = new ScheduledTask { task_name = "Example task", start_date = DateTime.Today, start_time = DateTime.Now, Mo = 1, quantity = 5, enabled = 1, service_type = type, profile_id = profile_id, item_id = item_id, processor_mode = 1, project_id = project };
            long task_id = dm.AddScheduledTask(task).id;
            // Save logs errors instead of throwing, so a failed write shows up only in what the
            // read pass prints.
            dm.Save();
            dm.Close();

            // Reads go through a new instance loaded after Save and Close, not through the rows
            // the first instance still holds.
            dm = new DataManager();
            dm.LoadDB();
            Console.WriteLine("project: " + dm.GetProject(project).name);
            Console.WriteLine("service type: " + dm.GetServiceType(type).name);
            Console.WriteLine("service: " + dm.GetService(service).url);
            Console.WriteLine("profile: " + new Profile(profile_id).Email);
            Console.WriteLine("submit item: " + new SubmitItem(type, item_id).Id);
            Console.WriteLine("links of the profile: " + dm.GetLinkManagerDataTable(profile_id, project).Rows.Count);
            Console.WriteLine("scheduled task: " + dm.GetScheduledTask(task_id).task_name);
            dm.Close();
        }
    }
}
