/*
 * Holds a list of queries and a set operator code (UNION, UNION_ALL, EXCEPT or INTERSECT) for
 * combining their results. Query.Union, UnionAll, Except and Intersect build one from the calling
 * query and its argument, and the Init methods return this so construction can be chained.
 */
using System;
using System.Collections.Generic;
using Sybase.Persistence;

namespace Sybase.Persistence
{
	public class CompositeQuery:Query
	{
		
		public const int UNION = 0;
		public const int UNION_ALL = 1;
		public const int EXCEPT = 2;
		public const int INTERSECT = 3;
		
		/// <summary>
		/// Any int is stored as given; nothing limits it to the four constants.
		/// </summary>
		private int __operator;
		private List<Query> __queries = new List<Query>();

        /// <summary>
        /// Type of operation to be performed on the queries
        /// <example>
		/// <code>Query.Union, Query.Except, Query.Intersect, Query.UnionAll</code>
		/// </example>
        /// </summary>
        public int Operator
        {
            set
            {
                SetOperator(value);
            }
  
            get
            {
                return GetOperator();
            }

        }

        /// <summary>
        /// List of queries
        /// </summary>
        public List<Query> Queries
        {
            set
            {
                SetQueries(value);
            }

            get
            {
                return GetQueries();
            }
        }

		public int GetOperator()
		{
			return this.__operator;
		}

		public void SetOperator(int value)
		{
			this.__operator = value;
		}

		public List<Query> GetQueries()
		{
			return this.__queries;
		}

		/// <summary>
		/// Keeps the caller's list itself rather than a copy, so later changes to that list show
		/// here; Query.SetEntity and SetEntityMetadata push their value into each member query that
		/// lacks one.
		/// </summary>
		public void SetQueries(List<Query> queries)
		{
			this.__queries = queries;
		}

		
		public CompositeQuery InitOperator(int _operator)
		{
			SetOperator(_operator);
			return this;
		}
		
		
		public CompositeQuery InitQueries(List<Query> __queries)
		{
			SetQueries(__queries);
			return this;
		}
	}
}
