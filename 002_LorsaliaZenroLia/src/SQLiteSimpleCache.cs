/*
 * Generic base for the table services: each instance takes its connection from
 * AllInterface.SQLiteConnection, makes sure T's table exists, and keeps a Table query that
 * subclasses build filters on. It adds insert, update, delete and lookup helpers. The
 * predicate-based ones are protected for subclasses, and GetTable lets a subclass query another
 * model's table on the same connection.
 */
using SQLite.Net;
using SQLite.Net.Attributes;
using SQLite.Net.Async;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Linq.Expressions;


namespace Lorsalia.ZenroLia
{
    public class SQLiteSimpleCache<T> where T :class, new()
    {
        protected SQLiteConnection conn;
		protected TableQuery<T> Table;

        public SQLiteSimpleCache()
        {


            conn = AllInterface.SQLiteConnection;
            // Creating the table before taking the Table query means later queries on a fresh
            // database find T's table.
            conn.CreateTable<T>();
			Table = conn.Table<T> ();
        }

		public bool IsAny()
		{
		return 	Table.Any ();
		}


		protected TableQuery<TKey> GetTable<TKey>() where TKey :class, new()
		{
			return conn.Table<TKey> ();
		}

		public void CreateTable(T table)
		{
			conn.CreateTable<T> ();
		}



		public bool IsData()
		{

   
			var data = conn.Table<T>().Any();


				return data;


		}



        public int Add(T value)
        {

            return conn.Insert(value);
        }

		public int AddAll(IEnumerable<T> value)
		{
			// A null or empty sequence returns 0 without calling InsertAll.
			if(value!=null&&value.Any())
			{
			return conn.InsertAll (value);
			}
			return 0;
		}

        public int Update(T value)
        {
           return conn.Update(value);
          
           
        }

		public int UpdateAll(IEnumerable<T> value)
		{
			return conn.UpdateAll (value);
		}

        public int Delete(T value)
        {
			return conn.Delete<T> (value);
        }

		protected int Delete(Expression<Func<T,bool>> predicate)
		{
			return conn.Table<T> ().Delete (predicate);
		}

        public int DeleteAll()
        {
            return conn.DeleteAll<T>();
        }

        protected T Get(Expression<Func<T, bool>> predicate)
        {
			return conn.Find<T> (predicate);
        }

		protected List<T> GetList(Expression<Func<T,bool>> predicate)
		{
			var query = conn.Table<T> ();
			if (predicate != null) {
				query = query.Where (predicate);
			}
			return  query.ToList ();
		}

		protected List<T> GetList(Expression<Func<T,bool>> predicate,int pageIndex,int pageSize)
		{
			var query = conn.Table<T> ();
			if (predicate != null) {
				query = query.Where (predicate);
			}
			// Uses the same 1-based paging as the subclasses: page 2 with size 15 skips 15 rows.
			return  query.Skip((pageIndex-1)*pageSize).Take(pageSize).ToList ();
		}

    }

}
