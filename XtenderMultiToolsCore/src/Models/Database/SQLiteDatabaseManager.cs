/*
 * Holds one lazily created, process-wide map from database name to database object. TryGet returns
 * the stored entry, building a new one of type T when the key is unknown or its .studb file is
 * missing. Close raises Closing for its subscribers.
 */
using System;
using System.Collections.Generic;
using MvvmCross;
using XtenderMultiTools.Core.Interfaces;

namespace XtenderMultiTools.Core.Models.Database
{
    public class SQLiteDatabaseManager
    {
        #region Static

        private static readonly Lazy<SQLiteDatabaseManager> _instance = new Lazy<SQLiteDatabaseManager>(() => new SQLiteDatabaseManager());
        public static SQLiteDatabaseManager Instance => _instance.Value;

        #endregion

        public Dictionary<string, SQLiteDatabase> Manager = new Dictionary<string, SQLiteDatabase>();

        private SQLiteDatabaseManager() { }

        public SQLiteDatabase TryGet<T>(string key) where T: SQLiteDatabase
        {
            var fileHelper = Mvx.IoCProvider.Resolve<IFileHelper>();

            if (!Manager.ContainsKey(key) || !fileHelper.FileExists(key + ".studb"))
            {
                // T is built through a constructor taking one string. If T has no such
                // constructor, null is stored under the key and returned.
                var db = typeof(T).GetConstructor(new Type[]{ typeof(string) })?.Invoke(new object[] { key }) as SQLiteDatabase;
                Manager[key] = db;
            }

            return Manager[key];
        }

        #region Events

        public delegate void ClosingEventHandler();

        public event ClosingEventHandler Closing;

        public void Close()
        {
            Closing?.Invoke();
        }

        #endregion
    }
}
