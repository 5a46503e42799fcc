/*
 * Gives every data call a new SQLite connection and builds the schema from WebChat.sql in the app
 * folder, once per connection string.
 */
using System;
using System.IO;
using Dapper;
using Microsoft.Data.Sqlite;

namespace WebChat.DAL
{
    public static class DBHelper
    {
        private static string created;

        public static string ConnectionString = "Data Source=WebChat.db";

        public static SqliteConnection Connection
        {
            get
            {
                SqliteConnection connection = new SqliteConnection(ConnectionString);
                // Changing ConnectionString, as the tests do, reruns the script on the new
                // database. If the script throws, created stays unchanged and the next access
                // tries again.
                if (created != ConnectionString)
                {
                    connection.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "WebChat.sql")));
                    created = ConnectionString;
                }
                return connection;
            }
        }
    }
}
