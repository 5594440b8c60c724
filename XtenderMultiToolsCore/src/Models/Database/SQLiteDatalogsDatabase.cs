/*
 * Defines the datalog schema: parsed files, three data point tables named High, Low and Medium,
 * and device id cards. Every CREATE uses IF NOT EXISTS, so the script can run on each construction
 * without touching tables or rows that already exist. Construction happens whenever
 * SQLiteDatabaseManager.TryGet finds the key unknown or the file missing.
 */
namespace XtenderMultiTools.Core.Models.Database
{
    public class SQLiteDatalogsDatabase : SQLiteDatabase
    {
        /// <summary>
        /// The three data point tables share one shape and a UNIQUE(ReferenceNumber, Timestamp)
        /// constraint. A reference number at a given timestamp can therefore hold one row in each
        /// table but not two rows in the same table, and a plain second insert fails. Column names
        /// match the Dapper model properties. DataPoint.Group has no column and is kept out of
        /// writes by Write(false), while DeviceIdCard.Group is stored as [Group], bracketed because
        /// GROUP is an SQL keyword. FileName carries no uniqueness, so the same name can be
        /// recorded twice.
        /// </summary>
        public SQLiteDatalogsDatabase(string dbName): base(dbName, "CREATE TABLE IF NOT EXISTS \"FilesParsed\" " +
                                                                   "([Id] INTEGER PRIMARY KEY, " +
                                                                   "[FileName] nvarchar, " +
                                                                   "[FileDate] datetime NOT NULL" +
                                                                   ");" +

                                                                   "CREATE TABLE IF NOT EXISTS \"HighDataPoints\"" +
                                                                   "([Id] INTEGER PRIMARY KEY, " +
                                                                   "[ReferenceNumber] int NOT NULL, " +
                                                                   "[Timestamp] datetime NOT NULL, " +
                                                                   "[Value] float, UNIQUE(ReferenceNumber, Timestamp)" +
                                                                   ");" +

                                                                   "CREATE TABLE IF NOT EXISTS \"LowDataPoints\"" +
                                                                   "([Id] INTEGER PRIMARY KEY, " +
                                                                   "[ReferenceNumber] int NOT NULL, " +
                                                                   "[Timestamp] datetime NOT NULL, " +
                                                                   "[Value] float, UNIQUE(ReferenceNumber, Timestamp)" +
                                                                   ");" +

                                                                   "CREATE TABLE IF NOT EXISTS \"MediumDataPoints\" " +
                                                                   "([Id] INTEGER PRIMARY KEY, " +
                                                                   "[ReferenceNumber] int NOT NULL, " +
                                                                   "[Timestamp] datetime NOT NULL, " +
                                                                   "[Value] float, UNIQUE(ReferenceNumber, Timestamp)" +
                                                                   ");" +

                                                                   "CREATE TABLE IF NOT EXISTS \"DeviceIdCards\" " +
                                                                   "([Id] INTEGER PRIMARY KEY, " +
                                                                   "[DeviceName] nvarchar, " +
                                                                   "[SoftVersion] nvarchar, " +
                                                                   "[HardCmdVersion] nvarchar, " +
                                                                   "[HardPwrVersion] nvarchar, " +
                                                                   "[ParamAmount] nvarchar, " +
                                                                   "[FactoryIdentifier] nvarchar, " +
                                                                   "[Group] nvarchar" +
                                                                   ");") { }
    }
}
