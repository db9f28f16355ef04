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

        /// <summary>
        /// An open connection to the test database (to the server alone when database is null).
        /// </summary>
        public static MySqlConnection Open(string database)
        {
            var s = StartRunner.Settings(database);
            var conn = new MySqlConnection(string.Format("SERVER={0};PORT={1};USER ID={2};PASSWORD={3}{4}", s["Server"], s["Port"], s["User"], s["Password"],
                database == null ? "" : ";DATABASE=" + database));
            conn.Open();
            return conn;
        }

        public static object Scalar(string database, string sql)
        {
            using (var conn = Open(database))
            using (var cmd = new MySqlCommand(sql, conn))
                return cmd.ExecuteScalar();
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
