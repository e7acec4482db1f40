using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TicketCenter.Tests
{
    /// <summary>
    /// Makes a new database from src/App_Data/ITC.sql in a folder of its own and points |DataDirectory|,
    /// which the program's connection string names, at it.
    /// </summary>
    public static class FreshDatabase
    {
        public static void Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "itc-tests-" + Guid.NewGuid().ToString("N"));
            CreateIn(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder + Path.DirectorySeparatorChar);
        }

        public static void CreateIn(string folder)
        {
            Directory.CreateDirectory(folder);
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(folder, "ITC.sdf")))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ITC.sql"));
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
