namespace Sybase.Persistence
{
	/// <summary>
	/// This class represents an alias which can be used with aggregate query.
	/// This is used in "query select new(...) from" or "query&lt;T&gt; select new(...) from" statement. 
	/// </summary>
	public class QueryAlias
	{
		/// <summary>
		/// Get associated query.
		/// </summary>
		/// <returns>Query associted with this QueryAlias</returns>
		public Query Query
		{
		  get
		  {
		    // The property and the Get/Set methods read the same field, so either style may be
		    // used interchangeably.
		    return this.GetQuery();
		  }
		  set
		  {
		    this.SetQuery(value);
		  }
		}
		/// <summary>
		/// Get alias name.
		/// </summary>
		/// <returns>Name of this QueryAlias</returns>
		public string Alias
		{
		  get
		  {
		    return this.GetAlias();
		  }
		  set
		  {
		    this.SetAlias(value);
		  }
		}
		/// <summary>
		/// query variable
		/// </summary>
		protected Query __query =null;
		/// <summary>
		/// alias variable
		/// </summary>
		protected string __alias="";
		/// <summary>
		/// Get associated query.
		/// </summary>
		/// <returns>Query associted with this QueryAlias</returns>
		public Query GetQuery()
		{
		  // Null until a query is set.
		  return __query;
		}
		/// <summary>
		/// Set associated query.
		/// </summary>
		public void SetQuery(Query _query)
		{
		  __query = _query;
		}
		/// <summary>
		/// Get alias name.
		/// </summary>
		/// <returns>Name of this QueryAlias</returns>
		public string GetAlias()
		{
		  // Starts as an empty string rather than null.
		  return __alias;
		}
		/// <summary>
		/// Set alias name.
		/// </summary>
		public void SetAlias(string _alias)
		{
		  // Stored without checking, so null or empty values are accepted.
		  __alias = _alias;
		}

		/// <summary>
		/// Initialize instance.
		/// </summary>
		/// <returns>A QueryAlias object with initialized variable</returns>
		public static QueryAlias NewInstance()
		{
			// Equivalent to calling the constructor directly; the query starts null and the alias
			// empty.
			return new QueryAlias();
		}
		
		/// <summary>
		/// Entry method for static method..
		/// </summary>
		/// <returns>A QueryAlias object with initialized variable</returns>
		public QueryAlias FinishInit()
		{
			// Changes nothing and returns the same instance, so it can end a chain of calls.
			return this;
		}
	}
}
