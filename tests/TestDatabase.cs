/*
 * Gives tests a fresh SQLite database. Make rebuilds the file, Load also returns a loaded
 * DataManager, and Reload reopens the same file so tests can see what was saved.
 */
using System;
using System.Data.SQLite;
using System.IO;
using NordaVan;

namespace Tests
{
    // A new db.sqlite made from 001's schema.sql, at the place DataManager opens it, then loaded as
    // the program loads it.
    static class TestDatabase
    {
        public static readonly string File = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaVan\\db.sqlite";

        public static void Make()
        {
            // Pooled connections can keep the file open, so they are cleared before the delete.
            SQLiteConnection.ClearAllPools();
            if (System.IO.File.Exists(File)) System.IO.File.Delete(File);
            Directory.CreateDirectory(Path.GetDirectoryName(File));
            using (SQLiteConnection connection = new SQLiteConnection("data source=" + File))
            {
                connection.Open();
                SQLiteCommand command = connection.CreateCommand();
                // schema.sql is read from the test output folder and run as one command, so it may
                // hold several statements.
                command.CommandText = System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                command.ExecuteNonQuery();
            }
        }

        public static DataManager Load()
        {
            Make();
            DataManager dm = new DataManager();
            dm.LoadDB();
            return dm;
        }

        public static DataManager Reload(DataManager old)
        {
            // The old manager is closed before the new one loads the same file.
            old.Close();
            DataManager dm = new DataManager();
            dm.LoadDB();
            return dm;
        }
    }
}
