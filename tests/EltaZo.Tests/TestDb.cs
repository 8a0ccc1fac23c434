using System.IO;
using EltaZo.Properties;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EltaZo.Tests
{
    /// <summary>
    /// Points the program's connection setting at the eltazo_test database (made by db/start.sh)
    /// before any adapter connects, and runs the tests' own setup SQL there.
    /// </summary>
    static class TestDb
    {
        static TestDb()
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(Settings.Default.MELLALIOMenuConnString) { Database = "eltazo_test" };
            Settings.Default["MELLALIOMenuConnString"] = builder.ConnectionString;
        }

        public static string ConnectionString
        {
            get { return Settings.Default.MELLALIOMenuConnString; }
        }

        public static void Clear(params string[] tables)
        {
            foreach (string table in tables)
                Scalar("DELETE FROM " + table);
        }

        /// <summary>Runs the SQL with @p0, @p1, ... bound to the values; returns the first value read.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            using (MySqlCommand command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>Writes a machine file for the hardware stand-ins and points them at it.</summary>
        public static void UseMachineFile(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "eltazo-tests-machine.txt");
            File.WriteAllLines(path, lines);
            System.Environment.SetEnvironmentVariable("HARDWARE_MACHINE_FILE", path);
        }
    }
}
