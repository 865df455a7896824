/*
 * Wraps sqlite-net's connection so that callers see ITableQuery instead of the library's
 * TableQuery. Table<T> and each Where wrap a library query, and enumerating hands out the
 * library's own rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Nordabex.Database.CacheData
{
    /// <summary>
    /// CacheDataProvider's sqlite-net connection: its tables are read as ITableQuery, and a list
    /// is stored with INSERT OR REPLACE in one transaction.
    /// </summary>
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath, bool storeDateTimeAsTicks) : base(databasePath, storeDateTimeAsTicks)
        {
        }

        public new ITableQuery<T> Table<T>() where T : new()
        {
            return new SQLiteTableQuery<T>(base.Table<T>());
        }

        public int InsertOrReplaceAll(IEnumerable objects)
        {
            // The extra text goes after INSERT and gives INSERT OR REPLACE, so a row whose primary
            // key already exists replaces the stored row instead of failing the batch.
            return InsertAll(objects, "OR REPLACE");
        }

        private class SQLiteTableQuery<T> : ITableQuery<T> where T : new()
        {
            private readonly SQLite.TableQuery<T> query;

            public SQLiteTableQuery(SQLite.TableQuery<T> query)
            {
                this.query = query;
            }

            public ITableQuery<T> Where(Expression<Func<T, bool>> predExpr)
            {
                // Wraps the result again so that chained Where calls stay ITableQuery, while the
                // predicate still goes to the library query.
                return new SQLiteTableQuery<T>(query.Where(predExpr));
            }

            public IEnumerator<T> GetEnumerator()
            {
                return query.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
