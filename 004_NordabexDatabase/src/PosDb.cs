using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Nordabex.Database.CacheData;
using Nordabex.Database.DbContext;

namespace Nordabex.Database
{
    /// <summary>
    /// The program's one door to its database: PosDbContext, started with a RegisterSchema, does
    /// the work for the DbType chosen there; the tables that CacheDataProvider holds are read from
    /// its copy.
    /// </summary>
    public sealed class PosDb
    {
        /// <summary>
        /// Same numbers as RegisterSchema.DbType.
        /// </summary>
        public enum DbType
        {
            Sqlite,
            Mysql,
            SqlServer,
            Cloud
        }

        private static readonly PosDb _instance = new PosDb();

        public static PosDb Instance => _instance;

        /// <summary>
        /// Returns the new row's identity, or false when the insert fails.
        /// </summary>
        public object Insert<T>(T data) where T : class, IEntity
        {
            return PosDbContext.Instance.Insert(data);
        }

        /// <summary>
        /// Stores every row with the Ids they hold.
        /// </summary>
        public bool Insert<T>(IEnumerable<T> data) where T : class, new()
        {
            return PosDbContext.Instance.InsertAll(data);
        }

        public bool Update<T>(T data) where T : class, IEntity
        {
            return PosDbContext.Instance.Update(data);
        }

        /// <summary>
        /// A table that CacheDataProvider holds comes from its copy while it is not syncing and
        /// once a sync has filled it; every other read, and useCache false, goes to the database.
        /// </summary>
        public ITableQuery<T> Table<T>(bool useCache = true) where T : class, new()
        {
            if (useCache)
            {
                var cache = CacheDataProvider.Instance;
                if (!cache.OnSyncingData && cache.Keys.Contains(typeof(T).Name) && cache.Table<T>().Any())
                {
                    return cache.Table<T>();
                }
            }
            return new DbTableQuery<T>(PosDbContext.Instance.Table<T>());
        }

        /// <summary>
        /// Runs one SQL statement on the database.
        /// </summary>
        public void Query(string sql)
        {
            PosDbContext.Instance.Query(sql);
        }

        /// <summary>
        /// A linq2db table: Where becomes part of the SQL.
        /// </summary>
        private class DbTableQuery<TRow> : ITableQuery<TRow>
        {
            private readonly IQueryable<TRow> query;

            public DbTableQuery(IQueryable<TRow> query)
            {
                this.query = query;
            }

            public ITableQuery<TRow> Where(Expression<Func<TRow, bool>> predExpr)
            {
                return new DbTableQuery<TRow>(query.Where(predExpr));
            }

            public IEnumerator<TRow> GetEnumerator()
            {
                return query.ToList().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
