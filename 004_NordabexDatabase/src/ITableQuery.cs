using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Nordabex.Database
{
    /// <summary>
    /// Rows of one table, read when enumerated. Where narrows the rows; the other LINQ operators
    /// (OrderByDescending, Skip, First, Count, ToList) work on the rows read.
    /// </summary>
    public interface ITableQuery<T> : IEnumerable<T>
    {
        ITableQuery<T> Where(Expression<Func<T, bool>> predExpr);
    }
}
