using System;
using System.Data.SqlClient;

namespace Tests
{
    /// <summary>
    /// A fresh, uniquely named database on the SQL Server stand-in (port from YST_SQL_PORT, login
    /// sa / yst), with its connection string in the program's own format.
    /// </summary>
    public static class TestDb
    {
        public static string Server
        {
            get { return "127.0.0.1," + (Environment.GetEnvironmentVariable("YST_SQL_PORT") ?? "1433"); }
        }

        public static string ConnectionString(string database)
        {
            return "initial catalog=" + database + ";uid=sa;password=yst;server=" + Server;
        }

        /// <summary>Creates an empty database and returns its connection string.</summary>
        public static string Create(string prefix = "t")
        {
            string name = prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 10);
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                new SqlCommand("CREATE DATABASE " + name, c).ExecuteNonQuery();
            }
            return ConnectionString(name);
        }
    }
}
