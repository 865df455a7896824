/*
 * Reads the whole table through Dapper each time the query is enumerated, then filters the rows in
 * memory with compiled predicates. Where leaves the query it is called on unchanged and returns a
 * copy with one more predicate, so one query can branch into several.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using MySql.Data.MySqlClient;

namespace Nordabex.Database
{
    /// <summary>
    /// Rows of the table named like T (lower case) in the database given to SetConnection. The
    /// SELECT takes no values: Where conditions are applied to the rows read.
    /// </summary>
    public class MysqlTableQuery<T> : ITableQuery<T>
    {
        private string connectionString;
        private string databaseName;
        private readonly List<Func<T, bool>> predicates = new List<Func<T, bool>>();

        public void SetConnection(string connectionString, string databaseName)
        {
            this.connectionString = connectionString;
            this.databaseName = databaseName;
        }

        public ITableQuery<T> Where(Expression<Func<T, bool>> predExpr)
        {
            var query = new MysqlTableQuery<T>();
            query.SetConnection(connectionString, databaseName);
            query.predicates.AddRange(predicates);
            // Compiling turns the expression into a delegate, so any C# condition works, but none
            // of it reaches the SQL.
            query.predicates.Add(predExpr.Compile());
            return query;
        }

        public IEnumerator<T> GetEnumerator()
        {
            List<T> rows;
            using (var cnn = new MySqlConnection(connectionString))
            {
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                // The table name is the type name in lower case, so Product reads `product`.
                rows = cnn.Query<T>("SELECT * FROM `" + typeof(T).Name.ToLower() + "`").ToList();
            }
            // A row is kept only when every predicate holds. With no Where, All over an empty list
            // is true and every row is kept.
            return rows.Where(row => predicates.All(p => p(row))).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
