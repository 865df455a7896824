/*
 * Shared database gateway. Start turns a RegisterSchema into a LinqToDB provider name and
 * connection string. The data helpers then call Get, which gives each managed thread its own
 * cached DbContext from a lock-guarded dictionary. Insert and update helpers first set null string
 * properties to empty by reflection, and they return false instead of throwing. Start must run
 * before the first Get, because contexts are built from whatever the fields hold at that moment.
 * Dispose(threadId) and TruncateSqlite drop cached contexts, so the next Get on that thread opens
 * a new one.
 */
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;
using Nordabex.Database.Table;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Nordabex.Database.DbContext
{
    public sealed class PosDbContext
    {
        public static PosDbContext Instance => _instance;

        /// <summary>
        /// Set by Start and read again by TruncateSqlite, which acts only for Sqlite.
        /// </summary>
        private PosDb.DbType dbType;
        /// <summary>
        /// providerName and connectionString are written only by Start. Contexts already cached
        /// keep the values they were built with.
        /// </summary>
        private string providerName;
        private string connectionString;
        /// <summary>
        /// Created when the type initializes and returned by Instance, so every caller of Instance
        /// shares one cache and one set of connection settings.
        /// </summary>
        private static readonly PosDbContext _instance = new PosDbContext();

        /// <summary>
        /// Keyed by ManagedThreadId. Get, Dispose and TruncateSqlite all lock this dictionary
        /// itself before touching it.
        /// </summary>
        private Dictionary<int, DbContextThread> openedThreadDbContext = new Dictionary<int, DbContextThread>();
        /// <summary>
        /// Holds a cached context together with the thread id that is also its dictionary key.
        /// </summary>
        private class DbContextThread
        {
            public DbContext dbContext { get; set; }
            public int ThreadId { get; set; }
        }
        /// <summary>
        /// Only the four listed DbType values set the fields; any other value leaves providerName
        /// and connectionString as they were. Mysql and Cloud use the same MySql.Data provider but
        /// differ in key names, and only Mysql adds Allow User Variables.
        /// </summary>
        public void Start(RegisterSchema setting)
        {
            dbType = (PosDb.DbType)setting.DbType;
            if (dbType == PosDb.DbType.Sqlite)
            {
                // The folder is the startup path unless DbPath is non-empty; with DbPath "X" the
                // string becomes "DataSource=X/demo.db".
                string path = Application.StartupPath;
                if (!string.IsNullOrEmpty(setting.DbPath))
                {
                    path = setting.DbPath;
                }
                providerName = ProviderName.SQLiteMS;
                connectionString = string.Format("DataSource={0}/demo.db", path);
            }
            else if (this.dbType == PosDb.DbType.Mysql)
            {
                providerName = ProviderName.MySql80MySqlData;
                connectionString = string.Format("Server={0};Uid={1};Pwd={2};Database={3};Allow User Variables=True;Default Command Timeout=20;Connect Timeout=10;", setting.MysqlServerName, setting.MysqlUserId, setting.MysqlPassword, setting.MysqlDbName);
            }
            else if (this.dbType == PosDb.DbType.SqlServer)
            {
                providerName = ProviderName.SqlServer;
                connectionString = string.Format("Server={0};Database={1};UID={2};pwd={3};Connect Timeout = 5;Min Pool Size = 0;Max Pool Size = 100;", setting.SqlServerServerName, setting.SqlServerDbName, setting.SqlServerUserId, setting.SqlServerPassword);
            }
            else if (this.dbType == PosDb.DbType.Cloud)
            {
                providerName = ProviderName.MySql80MySqlData;
                connectionString = string.Format("Server={0};User ID={1};Password={2};Database={3};Default Command Timeout=20;Connect Timeout=10;", setting.CloudIpAddress, setting.CloudUserName, setting.CloudPassword, setting.CloudDatabaseName);
            }
        }
        /// <summary>
        /// Looks up the calling thread's context under the lock. On a miss it builds one with a
        /// Retry(3) policy and caches it, so later calls from that thread reuse the same
        /// connection. If anything inside throws, the catch falls through to a fresh context that
        /// is never added to the dictionary, so Dispose and TruncateSqlite never reach it.
        /// </summary>
        private DbContext Get()
        {
            try
            {
                var index = System.Threading.Thread.CurrentThread.ManagedThreadId;
                lock (this.openedThreadDbContext)
                {
                    if (this.openedThreadDbContext.ContainsKey(index))
                    {
                        return this.openedThreadDbContext[index].dbContext;
                    }
                    else
                    {
                        DbContext context = new DbContext(providerName, connectionString);
                        context.RetryPolicy = new Retry(3);
                        this.openedThreadDbContext.Add(index, new DbContextThread { dbContext = context, ThreadId = index});
                        return context;
                    }
                }
            }
            catch (Exception)
            {

            }
            return new DbContext(providerName, connectionString);
        }
        /// <summary>
        /// If getting the table throws, it waits one second and tries once more, and a second
        /// failure propagates. Errors raised later, when the returned query is enumerated, are
        /// outside this retry.
        /// </summary>
        public IQueryable<T> Table<T>() where T : class, new()
        {
            try
            {
                return Get().GetTable<T>();
            }
            catch
            {
                System.Threading.Thread.Sleep(1000);
                return Get().GetTable<T>();
            }
        }
        /// <summary>
        /// Uses reflection over all public properties, including inherited ones, and sets each null
        /// string to string.Empty.
        /// </summary>
        private void ReplaceNullValue(Object data)
        {
            var propertyList = data.GetType().GetProperties();
            foreach (var property in propertyList)
            {
                if (property.PropertyType == typeof(string) && property.GetValue(data) == null)
                {
                    property.SetValue(data, string.Empty);
                }
            }
        }
        /// <summary>
        /// Returns the identity value from InsertWithIdentity. If cleaning or inserting throws, it
        /// returns the boxed bool false, so callers must check the runtime type. The 3000-second
        /// CommandTimeout is set on the shared per-thread context and stays in effect for that
        /// thread's later commands.
        /// </summary>
        public Object Insert<T>(T data) where T : class, IEntity
        {
            try
            {
                ReplaceNullValue(data);
                var query = Get();
                query.CommandTimeout = 3000;
                return query.InsertWithIdentity<T>(data);
            }
            catch (Exception) { }
            return false;
        }
        /// <summary>
        /// Returns true after the bulk copy and false on any exception. An empty sequence makes Any
        /// false, so KeepIdentity is false.
        /// </summary>
        public bool InsertAll<T>(IEnumerable<T> data) where T : class, new()
        {
            try
            {
                foreach (var item in data)
                {
                    ReplaceNullValue(item);
                }
                var query = Get();
                query.CommandTimeout = 3000;
                // Items are cleaned one by one, then sent in a single BulkCopy call rather than
                // row by row. Rows that set their identity (Ids other rows refer to) keep it.
                var identity = query.MappingSchema.GetEntityDescriptor(typeof(T), null).Columns.FirstOrDefault(c => c.IsIdentity);
                // Example: Ids 0, 0 and 12 give KeepIdentity true because one value is nonzero, so
                // the given Ids are written as they are. Ids that are all 0 give false, and the
                // database assigns them. A type with no identity column always gets false.
                query.BulkCopy(new BulkCopyOptions { KeepIdentity = identity != null && data.Any(x => Convert.ToInt64(identity.GetProviderValue(x)) != 0) }, data);
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Updates one row matched by its primary key, returning false instead of throwing on
        /// failure.
        /// </summary>
        public bool Update<T>(T data) where T : class, IEntity
        {
            try {
                var query = Get();
                ReplaceNullValue(data);
                query.CommandTimeout = 3000;
                query.Update(data);
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Sends one update per item and leaves the timeout alone, so it runs with whatever
        /// CommandTimeout this thread's context last got. A failure midway returns false, but the
        /// items before it have already been sent.
        /// </summary>
        public bool UpdateAll<T>(IEnumerable<T> data) where T : class, new()
        {
            try 
            {
                var query = Get();
                foreach (var item in data)
                {
                    ReplaceNullValue(item);
                    query.Update(item);
                }
            }
            catch (Exception) { return false; }
            return true;
        }

        /// <summary>
        /// Same loop as UpdateAll, except it first sets the 3000-second timeout on the thread's
        /// context.
        /// </summary>
        public bool Update<T>(IEnumerable<T> data) where T : class, new()
        {
            try {
                var query = Get();
                query.CommandTimeout = 3000;
                foreach (var item in data)
                {
                    ReplaceNullValue(item);
                    query.Update(item);
                }
            }
            catch (Exception) { return false; }
            return true;
        }
        /// <summary>
        /// Not wrapped in try/catch: any error propagates to the caller, and true is returned only
        /// after the delete has run.
        /// </summary>
        public bool Delete<T>(T data) where T : class, IEntity
        {
            var query = Get();
            query.CommandTimeout = 3000;
            query.Delete(data);
            return true;
        }
        /// <summary>
        /// Copies data with ToList, then runs a separate filtered delete per item, built from
        /// a.Equals(item) as LinqToDB translates it. Exceptions propagate, and an empty list
        /// returns true without touching the database.
        /// </summary>
        public bool Delete<T>(IEnumerable<T> data) where T : class, new()
        {
            var query = Get();
            query.CommandTimeout = 3000;
            foreach (var item in data.ToList())
            {
                query.GetTable<T>().Where(a => a.Equals(item)).Delete();
            }
            return true;
        }

        /// <summary>
        /// Runs one SQL statement on this thread's connection.
        /// </summary>
        public void Query(string sql)
        {
            // There is no catch here, so SQL errors reach the caller.
            Get().Execute(sql);
        }

        /// <summary>
        /// id is a ManagedThreadId, the same key Get uses. After removal, the next Get on that
        /// thread opens a new context. An unknown id does nothing.
        /// </summary>
        public void Dispose(int id)
        {
            lock (this.openedThreadDbContext)
            {
                if (this.openedThreadDbContext.ContainsKey(id))
                {
                    this.openedThreadDbContext[id].dbContext.Close();
                    this.openedThreadDbContext[id].dbContext.Dispose();
                    this.openedThreadDbContext.Remove(id);
                }
            }
        }

        /// <summary>
        /// Does nothing unless dbType is Sqlite. It first disposes and drops the cached contexts of
        /// all threads, and only then issues the two delete statements through
        /// PosDb.Instance.Query.
        /// </summary>
        public void TruncateSqlite()
        {
            if (this.dbType == PosDb.DbType.Sqlite)
            {              
                lock (this.openedThreadDbContext)
                {
                    foreach(var context in this.openedThreadDbContext)
                    {
                        context.Value.dbContext.Dispose();
                        context.Value.dbContext.Close();
                    }
                    this.openedThreadDbContext.Clear();
                }
                // Sqlite truncate shiftworkcashtransaction
                PosDb.Instance.Query("delete from shiftworkcashtransaction");
                PosDb.Instance.Query("delete from payment");
            }
        }
    }
}
