// Stands in for SQLite.Net's SQLiteConnection and its platform argument: a connection to a real
// database file that hands every call on to sqlite-net-pcl's SQLiteConnection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using SQLite.Net.Platform.XamarinAndroid;

namespace SQLite.Net.Platform.XamarinAndroid
{
    /// <summary>The platform a connection runs on; sqlite-net brings its own engine on every platform.</summary>
    public class SQLitePlatformAndroid
    {
    }
}

namespace SQLite.Net.Async
{
    // Only imported by 002 (`using SQLite.Net.Async;`); a namespace is there while it holds a type.
    internal static class Namespace { }
}

namespace SQLite.Net
{
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(SQLitePlatformAndroid platform, string databasePath)
            : base(databasePath)
        {
        }

        public new CreateTableResult CreateTable<T>(CreateFlags createFlags = CreateFlags.None) where T : new()
        {
            Map(typeof(T));
            return base.CreateTable<T>(createFlags);
        }

        public new int DropTable<T>() where T : new()
        {
            Map(typeof(T));
            return base.DropTable<T>();
        }

        public new TableQuery<T> Table<T>() where T : new()
        {
            Map(typeof(T));
            return new TableQuery<T>(base.Table<T>());
        }

        public new List<T> Query<T>(string query, params object[] args) where T : new()
        {
            Map(typeof(T));
            return base.Query<T>(query, args);
        }

        public new T Find<T>(Expression<Func<T, bool>> predicate) where T : new()
        {
            Map(typeof(T));
            return base.Find<T>(predicate);
        }

        /// <summary>Deletes the given row (002 passes the row itself).</summary>
        public new int Delete<T>(object objectToDelete)
        {
            Map(typeof(T));
            return Delete(objectToDelete);
        }

        /// <summary>
        /// sqlite-net finds a key only by its own attribute types, so the first time a type is mapped
        /// on this connection its columns marked with SQLite.Net's PrimaryKey/AutoIncrement are made
        /// key columns of the mapping sqlite-net keeps.
        /// </summary>
        void Map(Type type)
        {
            var map = GetMapping(type);
            if (map.PK != null)
            {
                return;
            }
            foreach (var col in map.Columns)
            {
                var member = (MemberInfo)col.PropertyInfo ?? type.GetField(col.PropertyName);
                if (member == null || !member.IsDefined(typeof(Attributes.PrimaryKeyAttribute), true))
                {
                    continue;
                }
                Set(col, "IsPK", true);
                Set(col, "IsNullable", false);
                Set(col, "IsAutoInc", member.IsDefined(typeof(Attributes.AutoIncrementAttribute), true));
                Set(map, "PK", col);
                Set(map, "GetByPrimaryKeySql", string.Format("select * from \"{0}\" where \"{1}\" = ?", map.TableName, col.Name));
                if (col.IsAutoInc)
                {
                    Field(map, "_autoPk", col);
                    Field(map, "_insertColumns", map.Columns.Where(c => !c.IsAutoInc).ToArray());
                    Set(map, "HasAutoIncPK", true);
                }
            }
        }

        static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property).SetValue(target, value);
        }

        static void Field(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }
    }
}
