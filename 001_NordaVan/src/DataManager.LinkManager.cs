/*
 * Reads link records and scheduled tasks into DataTables for display, and writes edited link
 * records back to the LinkManager table. The link readers fill a table through table adapters on
 * the shared connection and then add credential columns to each row. Login data stored for the
 * row's service wins field by field, the profile's own values fill the gaps, and a profile login
 * that contains "{" is shown blank. The scheduler readers turn each ScheduledTask into a row with
 * a readable task type, start text and next-run text. While reading, they delete and save away any
 * task whose service type cannot be found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Collections;
using NordaVan.dsDataTableAdapters;
using NordaVan.dsMainTableAdapters;
namespace NordaVan
{
	public partial class DataManager
	{
		#region Link Manager
		/// <summary>
		/// Overwrites every editable column of the LinkManager row whose id equals o.id, using the
		/// values in o. The result of ExecuteNonQuery is ignored, so an id that matches no row
		/// changes nothing and raises no error here.
		/// </summary>
		public void EditLinkManager(LinkManager o)
		{
			SQLiteCommand command = connection.CreateCommand();
			// The connection is opened only when it is found closed, and it is not closed in this
			// method, so it stays open for later calls that share it.
			if (connection.State == ConnectionState.Closed)
				connection.Open();

			command.CommandText = "UPDATE " +
"	LinkManager " +
"SET " +
"	sitename = @sitename, " +
"	link = @link, " +
"	submititem = @submititem, " +
"	anchortext = @anchortext, " +
"	dateadded = @dateadded, " +
"	active = @active, " +
"	link_type = @link_type," +
"   profile_id = @profile_id, " +
"   link_stype = @link_stype, " +
"   service_type_id = @service_type_id, " +
"   task_id = @task_id, " +
"   indexed = @indexed, " +
"   indexneeded = @indexneeded " +
"where " +
"	id=" + o.id;

			// Each parameter is added to the command first and then given its name and value. The
			// names match the @ placeholders in the UPDATE text above.
			System.Data.Common.DbParameter param_sname = command.CreateParameter();
			command.Parameters.Add(param_sname);
			param_sname.ParameterName = "sitename";
			param_sname.Value = o.sitename;

			System.Data.Common.DbParameter param_link = command.CreateParameter();
			command.Parameters.Add(param_link);
			param_link.ParameterName = "link";
			// The row's link column is written from o.url, not from a property named link.
			param_link.Value = o.url;

			System.Data.Common.DbParameter param_item = command.CreateParameter();
			command.Parameters.Add(param_item);
			param_item.ParameterName = "submititem";
			// The submititem column is written from o.title.
			param_item.Value = o.title;

			System.Data.Common.DbParameter param_anchortext = command.CreateParameter();
			command.Parameters.Add(param_anchortext);
			param_anchortext.ParameterName = "anchortext";
			param_anchortext.Value = o.anchortext;

			System.Data.Common.DbParameter param_dateadded = command.CreateParameter();
			command.Parameters.Add(param_dateadded);
			param_dateadded.ParameterName = "dateadded";
			// dateadded always takes today's date at midnight rather than any value in o, so every
			// edit resets the stored date.
			param_dateadded.Value = DateTime.Today;

			System.Data.Common.DbParameter param_active = command.CreateParameter();
			command.Parameters.Add(param_active);
			param_active.ParameterName = "active";
			param_active.Value = o.active;

			System.Data.Common.DbParameter param_indexed = command.CreateParameter();
			command.Parameters.Add(param_indexed);
			param_indexed.ParameterName = "indexed";
			param_indexed.Value = o.indexed;

			System.Data.Common.DbParameter param_indexneeded = command.CreateParameter();
			command.Parameters.Add(param_indexneeded);
			param_indexneeded.ParameterName = "indexneeded";
			param_indexneeded.Value = o.indexneeded;

			System.Data.Common.DbParameter param_profile_id = command.CreateParameter();
			command.Parameters.Add(param_profile_id);
			param_profile_id.ParameterName = "profile_id";
			param_profile_id.Value = o.profile_id;

			System.Data.Common.DbParameter param_link_type = command.CreateParameter();
			command.Parameters.Add(param_link_type);
			param_link_type.ParameterName = "link_type";
			param_link_type.Value = o.link_type;

			System.Data.Common.DbParameter param_link_stype = command.CreateParameter();
			command.Parameters.Add(param_link_stype);
			param_link_stype.ParameterName = "link_stype";
			param_link_stype.Value = o.link_stype;

			System.Data.Common.DbParameter param_service_type_id = command.CreateParameter();
			command.Parameters.Add(param_service_type_id);
			param_service_type_id.ParameterName = "service_type_id";
			// o.service_type feeds the service_type_id column.
			param_service_type_id.Value = o.service_type;

			System.Data.Common.DbParameter param_task_id = command.CreateParameter();
			command.Parameters.Add(param_task_id);
			param_task_id.ParameterName = "task_id";
			// A task_id of 0 means "no task" and is stored as NULL. Any other value is stored as
			// it is, so callers must use 0, not a negative number, for an unlinked record.
			if (o.task_id == 0)
				param_task_id.Value = System.DBNull.Value;
			else
				param_task_id.Value = o.task_id;

			command.ExecuteNonQuery();
		}
		/// <summary>
		/// get the linkmanager data from task_id
		/// </summary>
		public DataTable TaskLinkManagerDataTable(long task_id)
		{
			// Loads the typed CampaignLinks rows for one task and adds display and credential
			// columns to them. Rows are filled by FillByTask, so only links that carry this
			// task_id are returned.
			dsData.CampaignLinksDataTable dt = new dsData.CampaignLinksDataTable();
			CampaignLinksTableAdapter adapter = new CampaignLinksTableAdapter();
			adapter.Connection = connection;
			// The table is freshly created, so clearing before the fill only matters if the
			// adapter is reused.
			adapter.ClearBeforeFill = true;
			adapter.FillByTask(dt, task_id);
			// These columns are added after the fill, so they start as DBNull in every row. The
			// service_type column is not filled anywhere in this method and stays DBNull.
			dt.Columns.AddRange(new DataColumn[] {
				new DataColumn("login", typeof(string))
				, new DataColumn("password", typeof(string))
				, new DataColumn("email", typeof(string))
				, new DataColumn("service_type", typeof(string)),
				new DataColumn("link_type_name", typeof(string)),
				new DataColumn("link_stype_name", typeof(string))
				});

			Service service;
			LoginData login;
			foreach (dsData.CampaignLinksRow row in dt)
			{
				// The service is looked up from the row's site name and service type id. Whether a
				// match is found decides which credential branch runs below.
				service = GetServicebyName(row.sitename, row.service_type_id);
				// Only link_type 1 and 2 get a name. Any other value leaves link_type_name as
				// DBNull.
				switch (row.link_type)
				{
					case 1:
						row["link_type_name"] = "Page";
						break;
					case 2:
						row["link_type_name"] = "RSS";
						break;
				}
				// link_stype 1 reads "Profile". Every other value, including 2, reads "Submit
				// Item".
				switch (row.link_stype)
				{
					case 1:
						row["link_stype_name"] = "Profile";
						break;
					case 2:
						row["link_stype_name"] = "Submit Item";
						break;
					default:
						row["link_stype_name"] = "Submit Item";
						break;
				}
				if (service != null)
				{
					login = GetLoginData(row.profile_id, service.id);
					// When a service is found but it has no login data for this profile, no
					// credential column is set, so email, password and login stay DBNull for that
					// row.
					if (login != null)
					{
						// Empty email or password in the login data falls back to the profile's
						// value field by field. For example, login data with email "" and password
						// "p1" gives the profile's email and "p1".
						Profile profile = new Profile(row.profile_id);
						if (string.IsNullOrEmpty(login.email))
							row["email"] = profile.Email;
						else
							row["email"] = login.email;

						if (string.IsNullOrEmpty(login.password))
							row["password"] = profile.Password;
						else
							row["password"] = login.password;

						// A login from the login data is used as is. Without one, the profile
						// login is used unless it contains "{", in which case an empty string is
						// shown. A null profile login leaves the column DBNull.
						if (string.IsNullOrEmpty(login.login))
						{
							if (profile.Login != null)
							{
								if (!(profile.Login.Contains("{")))
									row["login"] = profile.Login;
								else
									row["login"] = "";
							}
						}
						else
							row["login"] = login.login;
					}
				}
				else
				{
					// With no matching service, the credentials come straight from the profile,
					// with the same "{" rule applied to the login.
					Profile profile = new Profile(row.profile_id);
					row["email"] = profile.Email;
					row["password"] = profile.Password;
					if (profile.Login != null)
					{
						if (!(profile.Login.Contains("{")))
							row["login"] = profile.Login;
						else
							row["login"] = "";
					}
				}
			}
			// The returned table is the typed CampaignLinks table plus the added columns.
			return dt;
		}
		public DataTable GetCampaignLinkManagerDataTable(long campaign_id)
		{
			// Works the same way as the task version, but Fill selects the links of one campaign
			// instead of one task.
			dsData.CampaignLinksDataTable dt = new dsData.CampaignLinksDataTable();
			CampaignLinksTableAdapter adapter = new CampaignLinksTableAdapter();
			adapter.Connection = connection;
			adapter.ClearBeforeFill = true;
			adapter.Fill(dt, campaign_id);
			// The extra columns and the per-row credential logic below match
			// TaskLinkManagerDataTable. A change to one usually needs the same change in the
			// other.
			dt.Columns.AddRange(new DataColumn[] {
				new DataColumn("login", typeof(string))
				, new DataColumn("password", typeof(string))
				, new DataColumn("email", typeof(string))
				, new DataColumn("service_type", typeof(string)),
				new DataColumn("link_type_name", typeof(string)),
				new DataColumn("link_stype_name", typeof(string))
				});

			Service service;
			LoginData login;
			foreach (dsData.CampaignLinksRow row in dt)
			{
				service = GetServicebyName(row.sitename, row.service_type_id);
				switch (row.link_type)
				{
					case 1:
						row["link_type_name"] = "Page";
						break;
					case 2:
						row["link_type_name"] = "RSS";
						break;
				}
				switch (row.link_stype)
				{
					case 1:
						row["link_stype_name"] = "Profile";
						break;
					case 2:
						row["link_stype_name"] = "Submit Item";
						break;
					default:
						row["link_stype_name"] = "Submit Item";
						break;
				}
				if (service != null)
				{
					// Login data is keyed by the row's own profile_id together with the matched
					// service id.
					login = GetLoginData(row.profile_id, service.id);
					if (login != null)
					{
						Profile profile = new Profile(row.profile_id);
						if (string.IsNullOrEmpty(login.email))
							row["email"] = profile.Email;
						else
							row["email"] = login.email;

						if (string.IsNullOrEmpty(login.password))
							row["password"] = profile.Password;
						else
							row["password"] = login.password;

						if (string.IsNullOrEmpty(login.login))
						{
							if (profile.Login != null)
							{
								if (!(profile.Login.Contains("{")))
									row["login"] = profile.Login;
								else
									row["login"] = "";
							}
						}
						else
							row["login"] = login.login;
					}
				}
				else
				{
					// Fallback when no service matches: the row takes the profile's email and
					// password unconditionally.
					Profile profile = new Profile(row.profile_id);
					row["email"] = profile.Email;
					row["password"] = profile.Password;
					if (profile.Login != null)
					{
						if (!(profile.Login.Contains("{")))
							row["login"] = profile.Login;
						else
							row["login"] = "";
					}
				}
			}
			return dt;
		}

		public DataTable GetLinkManagerDataTable(long profile_id, long project_id)
		{
			// Builds an untyped table whose first thirteen columns are filled by position below.
			// Reordering the columns in this list would put values into the wrong columns.
			DataTable result = new DataTable();
			result.Columns.AddRange(new DataColumn[] {
				new DataColumn("check", typeof(bool)),
				new DataColumn("id", typeof(int)),
				new DataColumn("link", typeof(string)),
				new DataColumn("submititem", typeof(string)),
				new DataColumn("anchortext", typeof(string)),
				new DataColumn("dateadded", typeof(DateTime)),
				new DataColumn("active", typeof(bool)),
				new DataColumn("profile_id", typeof(long)),
				new DataColumn("link_type", typeof(long)),
				new DataColumn("link_stype", typeof(long)),
				new DataColumn("service_type_id", typeof(long)),
				new DataColumn("task_id", typeof(long)),
				new DataColumn("indexed", typeof(bool)),

				new DataColumn("sitename", typeof(string)),
				new DataColumn("login", typeof(string)),
				new DataColumn("password", typeof(string)),
				new DataColumn("email", typeof(string))
				});

			// Reads the LinkManager rows for one profile within one project. The typed table is
			// cleared and disposed in the finally block once it has been copied.
			dsMain.LinkManagerDataTable dt =
				adapter_manager.LinkManagerTableAdapter.GetDataByProfile(profile_id, project_id);
			try
			{
				foreach (dsMain.LinkManagerRow o in dt)
				{
					DataRow row = result.Rows.Add();
					// The check column starts unticked in every row.
					row[0] = false;
					row[1] = o.id;
					row[2] = o.link;
					row[3] = o.submititem;
					row[4] = o.anchortext;

					// The typed row accessor throws when dateadded is DBNull. The empty catch
					// skips the value, so such rows keep a DBNull date instead of aborting the
					// copy.
					try
					{
						row[5] = o.dateadded;
					}
					catch { }

					row[6] = o.active;
					row[7] = o.profile_id;
					row[8] = o.link_type;
					row[9] = o.link_stype;
					// A NULL service_type_id or task_id is left as DBNull in the result instead of
					// being read.
					if (!o.Isservice_type_idNull())
						row[10] = o.service_type_id;
					if (!o.Istask_idNull())
						row[11] = o.task_id;
					// A NULL indexed value is shown as false.
					if (o.IsindexedNull())
						row[12] = false;
					else
						row[12] = o.indexed;
					row["sitename"] = o.sitename;

					// Credential resolution follows the same precedence as the campaign readers:
					// login data for the service first, then the profile, with the "{" rule for
					// the login.
					Service service = GetServicebyName(o.sitename, o.service_type_id);
					LoginData login;
					if (service != null)
					{
						// The method's profile_id argument is used here rather than the row's
						// profile_id, so every row is checked against the profile that was asked
						// for.
						login = GetLoginData(profile_id, service.id);
						if (login != null)
						{
							Profile profile = new Profile(profile_id);
							if (string.IsNullOrEmpty(login.email))
								row["email"] = profile.Email;
							else
								row["email"] = login.email;

							if (string.IsNullOrEmpty(login.password))
								row["password"] = profile.Password;
							else
								row["password"] = login.password;

							if (string.IsNullOrEmpty(login.login))
							{
								if (profile.Login != null)
								{
									if (!(profile.Login.Contains("{")))
										row["login"] = profile.Login;
									else
										row["login"] = "";
								}
							}
							else
								row["login"] = login.login;
						}
					}
					else
					{
						// With no matching service, the profile's email and password are used
						// directly.
						Profile profile = new Profile(profile_id);
						row["email"] = profile.Email;
						row["password"] = profile.Password;
						if (profile.Login != null)
						{
							if (!(profile.Login.Contains("{")))
								row["login"] = profile.Login;
							else
								row["login"] = "";
						}
					}
				}
				// Rows are cleared before the finally block disposes the typed table. The result
				// table holds copies of the values, so it does not depend on dt.
				dt.Clear();
			}
			finally
			{
				if (dt != null)
					((IDisposable)dt).Dispose();
			}

			return result;

		}
		public DataTable GetLinkManagerShortDataTable(long profile_id, long project_id)
		{
			// Same layout as GetLinkManagerDataTable plus a campaign_id column. Credentials are
			// not resolved here, so login, password and email stay DBNull.
			DataTable result = new DataTable();
			result.Columns.AddRange(new DataColumn[] {
				new DataColumn("check", typeof(bool)),
				new DataColumn("id", typeof(int)),
				new DataColumn("link", typeof(string)),
				new DataColumn("submititem", typeof(string)),
				new DataColumn("anchortext", typeof(string)),
				new DataColumn("dateadded", typeof(DateTime)),
				new DataColumn("active", typeof(bool)),
				new DataColumn("profile_id", typeof(long)),
				new DataColumn("link_type", typeof(long)),
				new DataColumn("link_stype", typeof(long)),
				new DataColumn("service_type_id", typeof(long)),
				new DataColumn("task_id", typeof(long)),
				new DataColumn("indexed", typeof(bool)),

				new DataColumn("sitename", typeof(string)),
				new DataColumn("login", typeof(string)),
				new DataColumn("password", typeof(string)),
				new DataColumn("email", typeof(string)),
				new DataColumn("campaign_id", typeof(long))
				});

			dsMain.LinkManagerDataTable dt =
				adapter_manager.LinkManagerTableAdapter.GetDataByProfile(profile_id, project_id);
			try
			{
				foreach (dsMain.LinkManagerRow o in dt)
				{
					DataRow row = result.Rows.Add();
					row[0] = false;
					row[1] = o.id;
					row[2] = o.link;
					row[3] = o.submititem;
					row[4] = o.anchortext;
					try
					{
						row[5] = o.dateadded;
					}
					catch { }
					row[6] = o.active;
					row[7] = o.profile_id;
					row[8] = o.link_type;
					row[9] = o.link_stype;
					if (!o.Isservice_type_idNull())
						row[10] = o.service_type_id;
					// A task id is resolved to its scheduled task to find the campaign. If that
					// task cannot be found, campaign_id stays DBNull.
					if (!o.Istask_idNull())
					{
						row[11] = o.task_id;
						ScheduledTask scheduledtask = GetScheduledTask(o.task_id);
						if (scheduledtask != null)
						{
							row["campaign_id"] = scheduledtask.campaing_id;
						}
					}
					if (o.IsindexedNull())
						row[12] = false;
					else
						row[12] = o.indexed;
					// A NULL site name becomes an empty string here, unlike the longer reader,
					// which copies it without a check.
					if (!o.IssitenameNull())
						row["sitename"] = o.sitename;
					else
						row["sitename"] = "";
				}
				dt.Clear();
			}
			finally
			{
				if (dt != null)
					((IDisposable)dt).Dispose();
			}

			return result;

		}
		#endregion
		#region Scheduler
		public DataTable GetSchedulerDataTableFormCampaign(long project_id, long campaign_id)
		{
			// Lists the tasks of one campaign within a project, with computed display texts.
			DataTable result = new DataTable();
			result.Columns.AddRange(new DataColumn[] {
				new DataColumn("id", typeof(int)),
				new DataColumn("check", typeof(bool)),
				new DataColumn("task_name", typeof(string)),
				new DataColumn("task_type", typeof(string)),
				new DataColumn("start_date", typeof(DateTime)),
				new DataColumn("next_date", typeof(DateTime)),
				new DataColumn("last_run", typeof(DateTime)),
				new DataColumn("status", typeof(string)),
				new DataColumn("profile_name", typeof(string)),
				new DataColumn("repeat", typeof(int)),
				new DataColumn("parent_task_id", typeof(int)),
				new DataColumn("chained", typeof(bool)),
				new DataColumn("next_date_text", typeof(string)),
				new DataColumn("start_date_text", typeof(string)),
				new DataColumn("campaign_id", typeof(int))
				});
			// Tasks come back as an untyped ArrayList, and each element is cast to ScheduledTask.
			ArrayList tasks = GetScheduledTaskList(project_id, campaign_id);
			foreach (object o in tasks)
			{
				ScheduledTask task = (ScheduledTask)o;
				ServiceType servicetype = GetServiceType(task.service_type);
				Profile profile = new Profile(task.profile_id);
				// A task whose service type cannot be found is deleted and Save is called right
				// away, once per such task, and no row is added for it. Reading this table can
				// therefore change stored data.
				if (servicetype == null)
				{
					DeleteScheduledTask(task.id);
					this.Save();
				}
				else
				{
					DataRow row = result.Rows.Add();
					row["id"] = task.id;
					row["check"] = false;
					row["task_name"] = task.task_name;
					// Only tasks with a positive parent_task_id get parent_task_id and chained
					// values. Any nonzero chained counts as true.
					if (task.parent_task_id > 0)
					{
						row["parent_task_id"] = task.parent_task_id;
						if (task.chained == 0)
							row["chained"] = false;
						else
							row["chained"] = true;
					}
					if (profile != null)
					{
						// The profile name shows the description, or the email when the
						// description is empty.
						if (string.IsNullOrEmpty(profile.descr))
							row["profile_name"] = profile.Email;
						else
							row["profile_name"] = profile.descr;
					}
					string task_type = "";
					// processor_mode 1 to 4 map to names. Any other mode leaves task_type as an
					// empty string.
					switch (task.processor_mode)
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

					}
					row["task_type"] = task_type;

					// For a child task, the start shows its own date only when the parent is a
					// mode 4 (Check Email) task. Under any other parent it reads "after '<parent>'
					// task completed", adding " for day" when chained. With a missing parent,
					// start_date is DBNull.
					if (task.parent_task_id > 0)
					{
						ScheduledTask parent = GetScheduledTask(task.parent_task_id);
						if (parent != null && parent.processor_mode == 4)
						{
							row["start_date"] = task.start_date;
							row["start_date_text"] = task.start_date.ToShortDateString() + " " + task.start_date.ToShortTimeString();
						}
						else
							if (parent != null)
							{
								if (task.chained == 0)
									row["start_date_text"] = "after '" + parent.task_name + "' task completed";
								else
									row["start_date_text"] = "after '" + parent.task_name + "' task completed for day";
							}
							else
								row["start_date"] = System.DBNull.Value;
					}
					else
					{
						row["start_date"] = task.start_date;
						row["start_date_text"] = task.start_date.ToShortDateString() + " " + task.start_date.ToShortTimeString();
					}

					row["repeat"] = task.repeat;
					// DateTime.MinValue marks a task that has never run, which is shown as an
					// empty last_run.
					if (task.last_post == DateTime.MinValue)
						row["last_run"] = System.DBNull.Value;
					else
						row["last_run"] = task.last_post;

					// The status text decides whether a next date is computed. Only the exact
					// string "completed" suppresses it.
					string status = CalculateStatus(task);
					row["status"] = status;

					if (task.campaing_id > 0)
						row["campaign_id"] = task.campaing_id;
					if (status == "completed")
					{
						row["next_date"] = System.DBNull.Value;
					}
					else
						if (task.parent_task_id > 0)
						{
							ScheduledTask parent = GetScheduledTask(task.parent_task_id);
							if (parent != null)
							{
								if (parent.processor_mode == 4)
								{
									// Under a Check Email parent, the next date is always
									// computed. A parent quantity of 0 shows that date as text,
									// while any other quantity shows the "after '<parent>' task
									// completed" text instead.
									if (parent.quantity == 0)
									{
										DateTime nextdate = CalculalateNextDate(task);
										row["next_date"] = nextdate;
										row["next_date_text"] = nextdate.ToShortDateString() + " " + nextdate.ToShortTimeString();
									}
									else
									{
										DateTime nextdate = CalculalateNextDate(task);
										row["next_date"] = nextdate;
										row["next_date_text"] = "after '" + parent.task_name + "' task completed";
									}
								}
								else
									if (task.chained == 0)
										row["next_date_text"] = "after '" + parent.task_name + "' task completed";
									else
										row["next_date_text"] = "after '" + parent.task_name + "' task completed for day";
							}
							else
							{
								// A parent id that resolves to no task leaves next_date empty and
								// shows this message.
								row["next_date_text"] = "ERROR: parent task is not defined please correct the task";
								row["next_date"] = System.DBNull.Value;
							}
						}
						else
						{
							// A task with no parent always shows its computed next date.
							DateTime nextdate = CalculalateNextDate(task);
							row["next_date"] = nextdate;
							row["next_date_text"] = nextdate.ToShortDateString() + " " + nextdate.ToShortTimeString();
						}
				}
			}
			return result;
		}
		public DataTable GetSchedulerDataTableForm(long project_id)
		{
			// The whole build runs under locker, so callers that take the same lock cannot run at
			// the same time as this method, including the deletes and saves inside it.
			lock (locker)
			{
				DataTable result = new DataTable();
				result.Columns.AddRange(new DataColumn[] {
					new DataColumn("id", typeof(int)),
					new DataColumn("check", typeof(bool)),
					new DataColumn("task_name", typeof(string)),
					new DataColumn("task_type", typeof(string)),
					new DataColumn("start_date", typeof(DateTime)),
					new DataColumn("next_date", typeof(DateTime)),
					new DataColumn("last_run", typeof(DateTime)),
					new DataColumn("status", typeof(string)),
					new DataColumn("profile_name", typeof(string)),
					new DataColumn("repeat", typeof(int)),
					new DataColumn("parent_task_id", typeof(int)),
					new DataColumn("chained", typeof(bool)),
					new DataColumn("next_date_text", typeof(string)), 
					new DataColumn("start_date_text", typeof(string)),
					new DataColumn("campaign_id", typeof(int))
					});
				// Unlike the campaign variant, this lists every scheduled task of the project,
				// whatever its campaign.
				ArrayList tasks = GetScheduledTaskList(project_id);
				foreach (object o in tasks)
				{
					ScheduledTask task = (ScheduledTask)o;
					ServiceType servicetype = GetServiceType(task.service_type);
					Profile profile = new Profile(task.profile_id);
					// Tasks whose service type is missing are deleted and saved one by one while
					// the lock is held, and they get no row.
					if (servicetype == null)
					{
						DeleteScheduledTask(task.id);
						this.Save();
					}
					else
					{
						DataRow row = result.Rows.Add();
						row["id"] = task.id;
						row["check"] = false;
						row["task_name"] = task.task_name;
						if (task.parent_task_id > 0)
						{
							row["parent_task_id"] = task.parent_task_id;
							if (task.chained == 0)
								row["chained"] = false;
							else
								row["chained"] = true;
						}
						if (profile != null)
						{
							if (string.IsNullOrEmpty(profile.descr))
								row["profile_name"] = profile.Email;
							else
								row["profile_name"] = profile.descr;
						}
						string task_type = "";
						switch (task.processor_mode)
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

						}
						row["task_type"] = task_type;

						// The start text follows the same parent rules as the campaign variant.
						if (task.parent_task_id > 0)
						{
							ScheduledTask parent = GetScheduledTask(task.parent_task_id);
							if (parent != null)
							{
								if (parent.processor_mode == 4)
								{
									row["start_date"] = task.start_date;
									row["start_date_text"] = task.start_date.ToShortDateString() + " " + task.start_date.ToShortTimeString();
								}
								else
									if (task.chained == 0)
										row["start_date_text"] = "after '" + parent.task_name + "' task completed";
									else
										row["start_date_text"] = "after '" + parent.task_name + "' task completed for day";
							}
							else
								row["start_date"] = System.DBNull.Value;
						}
						else
						{
							row["start_date"] = task.start_date;
							row["start_date_text"] = task.start_date.ToShortDateString() + " " + task.start_date.ToShortTimeString();
						}

						row["repeat"] = task.repeat;
						// last_run stays empty for a task that has never run, which is marked by
						// DateTime.MinValue.
						if (task.last_post == DateTime.MinValue)
							row["last_run"] = System.DBNull.Value;
						else
							row["last_run"] = task.last_post;

						string status = CalculateStatus(task);
						row["status"] = status;

						// campaign_id is filled only for positive values, so tasks without a
						// campaign show DBNull.
						if (task.campaing_id > 0)
							row["campaign_id"] = task.campaing_id;

						// A completed task gets no next date. Otherwise the next date depends on
						// whether there is a parent, what the parent's mode and quantity are, and
						// whether the parent can be found.
						if (status == "completed")
						{
							row["next_date"] = System.DBNull.Value;
						}
						else


							if (task.parent_task_id > 0)
							{
								ScheduledTask parent = GetScheduledTask(task.parent_task_id);
								if (parent != null)
								{
									if (parent.processor_mode == 4)
									{
										// A Check Email parent with quantity 0 shows the computed
										// date as text. With any other quantity the date is still
										// stored, but the text says to wait for the parent.
										if (parent.quantity == 0)
										{
											DateTime nextdate = CalculalateNextDate(task);
											row["next_date"] = nextdate;
											row["next_date_text"] = nextdate.ToShortDateString() + " " + nextdate.ToShortTimeString();
										}
										else
										{
											DateTime nextdate = CalculalateNextDate(task);
											row["next_date"] = nextdate;
											row["next_date_text"] = "after '" + parent.task_name + "' task completed";
										}
									}
									else
										if (task.chained == 0)
											row["next_date_text"] = "after '" + parent.task_name + "' task completed";
										else
											row["next_date_text"] = "after '" + parent.task_name + "' task completed for day";
								}
								else
								{
									// A parent id that points to no task produces an error text
									// and a DBNull next_date.
									row["next_date_text"] = "ERROR: parent task is not defined please correct the task";
									row["next_date"] = System.DBNull.Value;
								}
							}
							else
							{
								DateTime nextdate = CalculalateNextDate(task);
								row["next_date"] = nextdate;
								row["next_date_text"] = nextdate.ToShortDateString() + " " + nextdate.ToShortTimeString();
							}
					}
				}
				// The table is returned from inside the lock, so the lock is released only once
				// every row has been built.
				return result;
			}
		}
		#endregion
	}
}
