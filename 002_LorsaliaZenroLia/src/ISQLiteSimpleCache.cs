/*
 * CRUD contract for a SQLite table of class type T; Get and GetList filter rows by an expression
 * predicate, Delete and DeleteAll return an int.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Lorsalia.ZenroLia
{
	public interface ISQLiteSimpleCache<T> where T : class
	{
		void CreateTable(T table);

		void Add (T value);

		void Update (T value);

		void UpdateAll(IEnumerable<T> value);

		int Delete (T value);

		int DeleteAll ();

		T Get (Expression<Func<T,bool>> predicate);

		List<T> GetList (Expression<Func<T,bool>> predicate); 

	}
}
