// Stands in for SQLite.Net's TableQuery<T>: a query on one table that hands each step on to
// sqlite-net-pcl's TableQuery<T>; what it does not translate to SQL runs over its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SQLite.Net
{
    /// <summary>
    /// Each step wraps sqlite-net's TableQuery in a new one of these. It has fewer members than
    /// SQLite.Net's TableQuery, which also offers First, FirstOrDefault, ElementAt and ThenBy.
    /// </summary>
    public class TableQuery<T> : IEnumerable<T>
    {
        readonly SQLite.TableQuery<T> query;

        internal TableQuery(SQLite.TableQuery<T> query)
        {
            this.query = query;
        }

        public TableQuery<T> Where(Expression<Func<T, bool>> predicate)
        {
            return new TableQuery<T>(query.Where(predicate));
        }

        public int Delete(Expression<Func<T, bool>> predicate)
        {
            return query.Delete(predicate);
        }

        public TableQuery<T> OrderBy<U>(Expression<Func<T, U>> orderExpr)
        {
            return new TableQuery<T>(query.OrderBy(orderExpr));
        }

        public TableQuery<T> OrderByDescending<U>(Expression<Func<T, U>> orderExpr)
        {
            return new TableQuery<T>(query.OrderByDescending(orderExpr));
        }

        public TableQuery<T> Skip(int n)
        {
            return new TableQuery<T>(query.Skip(n));
        }

        public TableQuery<T> Take(int n)
        {
            return new TableQuery<T>(query.Take(n));
        }

        public int Count()
        {
            return query.Count();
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
