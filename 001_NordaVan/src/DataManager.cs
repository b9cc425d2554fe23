/*
 * Loads a SQLite database from the shared application data folder into a typed data set that the
 * rest of the program reads through the public dsdata field. Constructing the manager publishes it
 * in Globals.datamanager, and LoadDB_small must run before dsdata is used, since the field stays
 * null until then. Each load replaces the data set, the adapter manager and the connection, so any
 * reference kept to an earlier dsdata still points at the old copy.
 */
using log4net;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;
using NordaVan.dsMainTableAdapters;


namespace NordaVan
{
	public partial class DataManager
	{
		public dsMain dsdata;
		private SQLiteConnection connection;
		private NordaVan.dsMainTableAdapters.TableAdapterManager adapter_manager;
		public MSQueriesTableAdapter QueriesAdapter;

		private NordaVan.dsMainTableAdapters.GridTableAdapter gridTableAdapter;
		private NordaVan.dsMainTableAdapters.dbGrid1TableAdapter gridTableAdapter1;
		private NordaVan.dsMainTableAdapters.CategoriesServiceTypeTableAdapter CategoriesServiceTypeTableAdapter1;
		private NordaVan.dsMainTableAdapters.SubmitStatusTableAdapter submitStatusTableAdapter;
		private NordaVan.dsMainTableAdapters.TaskSubmitStatusTableAdapter TaskSubmitStatus;
		private NordaVan.dsMainTableAdapters.TaskSubmitStatusSmallTableAdapter TaskSubmitStatusSmall;
		public static string pn;

		public static string email;

		/// <summary>
		/// Writes the text as a warning only while Globals.debugmode is set; otherwise the call
		/// does nothing.
		/// </summary>
		public static void Log(string text)
		{
			if (Globals.debugmode)
				log.Warn(text);
		}

		/// <summary>
		/// Touches no adapter: it only empties the rows of the Operations table in the current data
		/// set, and throws if LoadDB_small has not yet run.
		/// </summary>
		public void ClearAdapters()
		{
			dsdata.Operations.Rows.Clear();
		}

		public void FillCategotiesTable()
		{
		}

		private Hashtable GetSchedulerDataTableHT = new Hashtable();
		public DataManager()
		{
			Globals.datamanager = this;
		}

		public void LoadDB_small()
		{
			try
			{
				dsdata = new dsMain();
				adapter_manager = new NordaVan.dsMainTableAdapters.TableAdapterManager();

				// The database sits in the shared application data folder, so every user of the
				// machine opens the same file. A connection of an earlier load is closed first.
				if (connection != null) connection.Close();
				connection = new SQLiteConnection("data source=" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaVan\\db.sqlite;" + ";Version=3;cache_size =1000000;");

				// The manager and each table adapter share this one connection, opened before any
				// fill so that all reads use it.
				adapter_manager.Connection = connection;
				connection.Open();


				adapter_manager.ServiceTypeTableAdapter = new NordaVan.dsMainTableAdapters.ServiceTypeTableAdapter();
				adapter_manager.ServiceTypeTableAdapter.Connection = connection;
				// Makes the fill empty the target table first, so a repeated fill replaces its
				// rows instead of adding them again.
				adapter_manager.ServiceTypeTableAdapter.ClearBeforeFill = true;
				adapter_manager.ServiceTypeTableAdapter.Fill(dsdata.ServiceType);

				adapter_manager.SubmitItemsFieldsTableAdapter = new NordaVan.dsMainTableAdapters.SubmitItemsFieldsTableAdapter();
				adapter_manager.SubmitItemsFieldsTableAdapter.Connection = connection;
				adapter_manager.SubmitItemsFieldsTableAdapter.ClearBeforeFill = true;
				adapter_manager.SubmitItemsFieldsTableAdapter.Fill(dsdata.SubmitItemsFields);

				adapter_manager.FieldsLinkFormatTableAdapter = new NordaVan.dsMainTableAdapters.FieldsLinkFormatTableAdapter();
				adapter_manager.FieldsLinkFormatTableAdapter.Connection = connection;
				adapter_manager.FieldsLinkFormatTableAdapter.ClearBeforeFill = true;
				adapter_manager.FieldsLinkFormatTableAdapter.Fill(dsdata.FieldsLinkFormat);




			}
			catch
			{
				// The caller is told: it cannot go on with an empty or partly filled data set.
				throw;
			}
		}

		IEnumerable<dsMain.TaskItemStatusRow> f_fields;
	}

}
