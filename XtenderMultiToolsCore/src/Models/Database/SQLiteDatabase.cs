/*
 * Opens a SQLite file named dbName plus ".studb", runs the schema script on it and closes again,
 * so callers get Connection back closed and must reopen it. Transaction is never set here.
 */
using Microsoft.Data.Sqlite;
using Dapper;

namespace XtenderMultiTools.Core.Models.Database
{
    public class SQLiteDatabase
    {
        public SqliteConnection Connection { get; set; }

        public SqliteTransaction Transaction { get; set; }

        public SQLiteDatabase(string dbName, string createScript)
        {
            var sb = new SqliteConnectionStringBuilder
            {
                DataSource = $"{dbName}.studb"
            };

            Connection = new SqliteConnection(sb.ConnectionString);

            Connection.Open();
            Connection.Execute(createScript);
            Connection.Close();
        }
    }
}
