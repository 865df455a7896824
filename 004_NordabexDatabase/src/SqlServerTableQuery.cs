/*
 * Builds a SELECT whose WHERE clause joins, with AND, the conditions that each Where call adds,
 * runs it through Dapper with the collected parameters, and returns the rows as a list. Every
 * Where returns a new query that copies the earlier conditions and parameters, so the query it was
 * called on stays as it was.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Dapper;

namespace Nordabex.Database
{
    /// <summary>
    /// Rows of the table named like T (lower case) in the database given to SetConnection; each
    /// Where adds a condition that WhereClauseSqlServer writes into the SELECT's WHERE, and the
    /// parameters that the condition names.
    /// </summary>
    public class SqlServerTableQuery<T> : ITableQuery<T>
    {
        private string connectionString;
        private string databaseName;
        private readonly List<string> conditions = new List<string>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public void SetConnection(string connectionString, string databaseName)
        {
            this.connectionString = connectionString;
            this.databaseName = databaseName;
        }

        public ITableQuery<T> Where(Expression<Func<T, bool>> predExpr)
        {
            var query = new SqlServerTableQuery<T>();
            query.SetConnection(connectionString, databaseName);
            query.conditions.AddRange(conditions);
            // The parameters are copied before the new condition is made, so WhereClauseSqlServer
            // receives the copy that already holds the earlier parameters and adds its own to it.
            foreach (var parameter in parameters) query.parameters.Add(parameter.Key, parameter.Value);
            query.conditions.Add(new WhereClauseSqlServer<T>().GetWhere(predExpr, query.parameters));
            return query;
        }

        public string CommandText()
        {
            // The name is not bracketed, so Product gives SELECT * FROM product.
            string sql = "SELECT * FROM " + typeof(T).Name.ToLower();
            if (conditions.Count > 0)
            {
                // Two Where calls give SELECT * FROM product WHERE c1 AND c2. The join adds no
                // brackets, so each condition text carries any brackets it needs.
                sql += " WHERE " + string.Join(" AND ", conditions);
            }
            return sql;
        }

        public IEnumerator<T> GetEnumerator()
        {
            List<T> rows;
            using (var cnn = new SqlConnection(connectionString))
            {
                cnn.Open();
                cnn.ChangeDatabase(databaseName);
                // The rows are read into a list inside the using block, so the connection is
                // already closed when enumeration begins.
                rows = cnn.Query<T>(CommandText(), parameters).ToList();
            }
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
