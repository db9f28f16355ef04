using System;
using MySql.Data.MySqlClient;
using RenbeZo.Helium.DB;

namespace Helium.Tests
{
    /// <summary>
    /// Plain SQL on a test database for setting up and reading back the core tests (table names
    /// in lower case, as the library keeps them on MariaDB).
    /// </summary>
    public static class CoreDb
    {
        public static Connection Connection(string database)
        {
            var s = StartRunner.Settings(database);
            return new Connection(DatabaseType.MySQL, "", database, s["Server"], s["User"], s["Password"], int.Parse(s["Port"]));
        }

        /// <summary>
        /// Drops the database, then lets the start program create it afresh.
        /// </summary>
        public static void Create(string database)
        {
            Exec(null, "DROP DATABASE IF EXISTS " + database);
            string output;
            StartRunner.Run(database, out output, "DateTimeHelper", "FormatTime", "1", "false");
        }

        public static object Scalar(string database, string sql)
        {
            var s = StartRunner.Settings(database);
            string cs = string.Format("SERVER={0};PORT={1};USER ID={2};PASSWORD={3}{4}", s["Server"], s["Port"], s["User"], s["Password"],
                database == null ? "" : ";DATABASE=" + database);
            using (var conn = new MySqlConnection(cs))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static void Exec(string database, string sql)
        {
            Scalar(database, sql);
        }

        public static int Int(string database, string sql)
        {
            return Convert.ToInt32(Scalar(database, sql));
        }
    }
}
