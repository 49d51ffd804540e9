using System;
using System.Collections.Generic;
using System.Reflection;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.util;


namespace Sybase.Persistence 
{
	/// <summary> 
	/// Defines a query for an entity subset. A query specifies the
	/// instance selection criteria and the scope of the instance retrieval.
	/// 
	/// A query may have a subquery as container, using
	/// <c>from(Query query, alias)</c>. In this case the direct
	/// query is performed against the query result rowset instead of the base
	/// entity itself. Also let's note that subquery syntax support only one
	/// containered subquery scheme. That mean no nested and no sibling query
	/// container are allowed for now.
	/// </summary>
	/// <example> <code>
	/// Query query = new Query().
	/// from("Member", "m").
	/// where(new AttributeTest("members", "m", type, new Id(2100), TestOperator.EQUALS)).
	/// orderBy("m.mem_no", SortOrder.DESC)
	/// </code> </example>	
	public class Query 
	{
		/// <summary>
		/// Entity scope of the query
		/// </summary>
		private Sybase.Reflection.EntityMetaData __entity;	
		
		private Sybase.Reflection.DatabaseMetaData __dbMetadata;
		private object __entityMetadata;
		private object __packageMetadata;
		/// <summary>
		/// Testcriteria of the query 
		/// </summary>
		private TestCriteria __testCriteria;			
		
		/// <summary>
		/// Sort criteria of the query
		/// </summary>
		private SortCriteria __sortCriteria;				
		
		/// <summary>
		/// Groupby of the query 
		/// </summary>		
		private GenericList<SelectItem> __groupByAttributes;
		
		/// <summary>
		/// Having of the query
		/// </summary>
		private TestCriteria __havingTestCriteria;

		/// <summary>
		/// Flag hasSubQuery 
		/// </summary>
        private bool __hasSubQuery = false;

		private bool __distinct = false;
		
		/// <summary>
		/// SubQuery scope as an alias
		/// </summary>
		protected QueryAlias __subQueryAlias;		
		private bool __queryAsConnectedModel = false;

		/// <summary>
		/// This flag is set only through the six-argument constructor or IncludeStyle.
		/// </summary>
		private bool __style;


		#region Query format provision setters & getter
		/// <summary>
		/// Selected items
		/// </summary>
		protected GenericList<SelectItem> __selectItems;
		
		public GenericList<SelectItem> GetSelectItems()
		{
			return this.__selectItems;
		}
		
		public void SetSelectItems(GenericList<SelectItem> _selectItems)
		{
			this.__selectItems = _selectItems;
			// The list must be non-null, because it is enumerated immediately.
			foreach (SelectItem item in __selectItems)
			{
				// Items that hold a subquery keep their own FullName. Others get
				// "alias.attribute", for example "m.mem_no".
				if (item.Query == null)
				{
					item.FullName = item.Alias + "." + item.Attribute;
				}
			}
		}

		public GenericList<SelectItem> SelectItems
		{
			set
			{
				SetSelectItems(value);
			}

			get
			{
				return GetSelectItems();
			}
		}
		
		/// <summary>FROM alias entity item </summary>
		protected EntityAlias __entityAlias;
		
		public EntityAlias GetEntityAlias()
		{
			return this.__entityAlias;
		}
		
		public void SetEntityAlias(EntityAlias _entityAlias)
		{
			this.__entityAlias = _entityAlias;
		}

		public EntityAlias EntityAlias
		{
			set
			{
				SetEntityAlias(value);
			}

			get
			{
				return GetEntityAlias();
			}
		}
		
		/// <summary>JOIN items and criteria </summary>
		protected JoinCriteria __joinCriteria;
		
		public JoinCriteria GetJoinCriteria()
		{
			return this.__joinCriteria;
		}
		
		public void SetJoinCriteria(JoinCriteria _joinCriteria)
		{
			this.__joinCriteria = _joinCriteria;
		}

		public JoinCriteria JoinCriteria
		{
			set
			{
				SetJoinCriteria(value);
			}

			get
			{
				return GetJoinCriteria();
			}
		}
		#endregion Query format provision setters & getter

		public void SetDatabaseMetaData(Sybase.Reflection.DatabaseMetaData dbMetadata)
		{
			__dbMetadata = dbMetadata;
		}

		public Sybase.Reflection.DatabaseMetaData GetDatabaseMetaData()
		{
			return __dbMetadata;
		}
		
		public void SetPackageMetaData(object packageMetadata)
		{
			this.__packageMetadata = packageMetadata;
		}

		public object GetPackageMetaData()
		{
			return this.__packageMetadata;
		}

        /// <summary>
        /// Defines the attributes.
        /// </summary>
        /// <param name="items">Array of item</param>
        /// <example>
        /// <code>
        /// query.Select("l.name as a"),
        /// </code>
        /// </example>
        /// <returns>Query Query</returns>
		public virtual Sybase.Persistence.Query Select(string items)
		{
			// Each comma-separated piece is trimmed and parsed by SelectItem.Get. Every call
			// replaces the previous selection instead of appending to it.
			StringList list = StringList.Split(items, ",");
			this.__selectItems = new GenericList<SelectItem>(list.Size());
			foreach (string rawItem in list)
			{
				string item = StringUtil.Trim(rawItem);
				SelectItem selectItem = SelectItem.Get(item);
				this.__selectItems.Add(selectItem);
			}
			return this;
		}
		
		/// <summary>Defines an entity against which the query should be
		/// evaluated </summary>
		/// <param name="entity"> this is the class name, any path prefix will be
		/// ignored. It may have optional "@table" suffix to specify which table
		/// the entity uses.
		/// </param>
		/// <param name="alias"> alias name </param>
		/// <returns> Query
		/// </returns>
		public virtual Sybase.Persistence.Query From(string entity, string alias)
		{
			string table = null;
			// The split is at the first "@". For example, "Member@mem_tbl" gives entity "Member"
			// and table "mem_tbl"; without "@" the table stays null.
			int table_idx = StringUtil.IndexOf(entity, "@");
			if (table_idx != - 1)
			{
				table = StringUtil.Substring(entity, table_idx + 1);
				entity = StringUtil.Substring2(entity, 0, table_idx);
			}
			this.__entityAlias = createEntityAlias(entity, alias, table);
			// A new FROM discards earlier joins, so From must be called before Join.
			this.__joinCriteria = null;
			return this;
		}
		
		/// <summary> union the query
		/// </summary>
		public CompositeQuery Union(Sybase.Persistence.Query that)
		{
			// This query is the left operand and the argument is the right one. Operand order
			// matters for Except.
			List<Sybase.Persistence.Query> queries = new List<Sybase.Persistence.Query>();
			queries.Add(this);
			queries.Add(that);
			return new CompositeQuery().InitOperator(CompositeQuery.UNION).InitQueries(queries);
		}

		/// <summary> unionall the query
		/// </summary>
		public CompositeQuery UnionAll(Sybase.Persistence.Query that)
		{
			List<Sybase.Persistence.Query> queries = new List<Sybase.Persistence.Query>();
			
			queries.Add(this);
			queries.Add(that);
			return new CompositeQuery().InitOperator(CompositeQuery.UNION_ALL).InitQueries(queries);
		}
		
		/// <summary> 
		/// except the query
		/// </summary>
		public CompositeQuery Except(Sybase.Persistence.Query that)
		{
			List<Sybase.Persistence.Query> queries = new List<Sybase.Persistence.Query>();
			queries.Add(this);
			queries.Add(that);
			return new CompositeQuery().InitOperator(CompositeQuery.EXCEPT).InitQueries(queries);
		}
		
		/// <summary>
		/// Intersect the query
		/// </summary>
		public CompositeQuery Intersect(Sybase.Persistence.Query that)
		{
			List<Sybase.Persistence.Query> queries = new List<Sybase.Persistence.Query>();
			queries.Add(this);
			queries.Add(that);
			return new CompositeQuery().InitOperator(CompositeQuery.INTERSECT).InitQueries(queries);
		}

        /// <summary>
        /// Create and return a simple entity alias. (private method)
        /// </summary>
        /// <param name="p_entity">entity name</param>
        /// <param name="p_alias">alias name</param>
        /// <param name="p_table">table name</param>
        /// <returns>EntityAlias object</returns>
		private static EntityAlias createEntityAlias(string p_entity, string p_alias, string p_table)
		{
			EntityAlias _ea = new EntityAlias();
			_ea.SetEntity(p_entity);
			_ea.SetAlias(p_alias);
			_ea.SetTable(p_table);
			_ea.FinishInit();
			return _ea;
		}

        /// <summary>
        /// Define a query inner join with onne more entities.
        /// </summary>
        /// <param name="entity">join entity name</param>
        /// <param name="entityAlias">join entity alias name</param>
        /// <param name="leftItem">left item</param>
        /// <param name="rightItem">right item</param>
        /// <returns>Query object</returns>
		public virtual Sybase.Persistence.Query Join(string entity, string entityAlias, string leftItem, string rightItem)
		{
			// Join criteria are created on first use, and later Join calls accumulate conditions.
			if (GetJoinCriteria() == null)
			{
				SetJoinCriteria(new JoinCriteria());
			}
			GetJoinCriteria().Add(createCondition(entity, entityAlias, leftItem, rightItem));
			return this;
		}

        /// <summary>
        /// Create and return a join conditio object (private method)
        /// </summary>
        /// <param name="p_entity">entity name</param>
        /// <param name="p_alias">alias name</param>
        /// <param name="p_leftItem">left item</param>
        /// <param name="p_rightItem">right item</param>
        /// <returns>JoinCondition object</returns>
		private static JoinCondition createCondition(string p_entity, string p_alias, string p_leftItem, string p_rightItem)
		{
			JoinCondition _jc = new JoinCondition();
			_jc.SetEntity(p_entity);
			_jc.SetAlias(p_alias);
			_jc.SetLeftItem(p_leftItem);
			_jc.SetRightItem(p_rightItem);
			_jc.FinishInit();
			return _jc;
		}
		
		/// <summary>
		/// The default of int.MaxValue means no limit. Skip defaults to 0.
		/// </summary>
		private int __take = int.MaxValue;

        /// <summary>
        /// the highest number of instances that will be retrieved by a query. 
        /// If there are more eligible instances found than the value specified, the additional  instances will be ignored.
        /// </summary>
		public int Take
		{
			set
			{
				__take = value;
			}

			get
			{
				return __take;
			}

		}

        /// <summary>
        /// the number of instances that will be skipped by a query.
        /// </summary>
		public int Skip
		{
			set
			{
				SetSkip(value);
			}

			get
			{
				return GetSkip();
			}

		}

        /// <summary>
        /// When set to true the instances will be bound to screen entities; otherwise, they will not be bound to screen entities. By default they are not bound.
        /// </summary>
        public bool ConnectedResultSetEnabled
        {
            set
            {
                __queryAsConnectedModel = value;
            }

            get
            {
                return __queryAsConnectedModel;
            }

        }

		/// <summary>
		/// Only this constructor runs _init. The other constructors leave the sort criteria null
		/// unless one is supplied.
		/// </summary>
		public Query()
		{
			_init();
		}

        public Query(int _skip, int _take, TestCriteria _testCriteria, SortCriteria _sortCriteria)
		{
			SetSkip(_skip);
			SetTake(_take);
			SetTestCriteria(_testCriteria);
			SetSortCriteria(_sortCriteria);
		}

		/// <summary>
		/// A null or empty sort collection is ignored here, so the sort criteria may stay null.
		/// </summary>
		public Query(int start, int limit, AttributeTest filter, SortOrderCollection sortOrderCollection, ObjectState objectState, bool includeStyles)
		{
            SetSkip(start);
            SetTake(limit);
			SetTestCriteria(filter);
			SetSortOrder(sortOrderCollection);
			__objectState = objectState;
			__style = includeStyles;
		}

        /// <summary>
        /// Entity scope of the query
        /// </summary>
        public Sybase.Reflection.EntityMetaData Entity
        {
            set
            {
                SetEntity(value);
            }
            get
            {
                return GetEntity();
            }
        }

        /// <summary>
        /// Test criteria of the query
        /// </summary>
        public TestCriteria TestCriteria
        {
            set
            {
                SetTestCriteria(value);
            }
            get
            {
                return GetTestCriteria();
            }
        }

        /// <summary>
        /// Sort criteria of the query
        /// </summary>
        public SortCriteria SortCriteria
        {
            set
            {
                SetSortCriteria(value);
            }
            get
            {
                return GetSortCriteria();
            }
        }

        /// <summary>
        /// True when the query has a subquery as container
        /// </summary>
        public bool HasSubQuery
        {
            get
            {
                return this.__hasSubQuery;
            }
        }

        public Query InitEntity(Sybase.Reflection.EntityMetaData _entity)
        {
            SetEntity(_entity);
            return this;
        }


		public Sybase.Reflection.EntityMetaData GetEntity()
		{
			return this.__entity;
		}

		public void SetEntity(Sybase.Reflection.EntityMetaData _entity)
		{
			this.__entity = _entity;
			// The entity is pushed down only to member queries that have none, so members that
			// already have an entity keep it. Nested composites are handled through the recursive
			// call.
			if (this is CompositeQuery)
			{
				CompositeQuery compositeQuery = (CompositeQuery)this;
				List<Query> queries = compositeQuery.Queries;
				foreach (Query query in queries)
				{
					if (query.Entity == null)
					{
						query.SetEntity(_entity);
					}
				}
			}
		}

		public object GetEntityMetadata()
		{
			return this.__entityMetadata;
		}

		public void SetEntityMetadata(object _entityMetadata)
		{
			this.__entityMetadata = _entityMetadata;
			if (this is CompositeQuery)
			{
				CompositeQuery compositeQuery = (CompositeQuery)this;
				List<Query> queries = compositeQuery.Queries;
				foreach (Query query in queries)
				{
					if (query.GetEntityMetadata() == null)
					{
						query.SetEntityMetadata(_entityMetadata);
					}
				}
			}
		}

		public Query InitTestCriteria(TestCriteria _testCriteria)
		{
			SetTestCriteria(_testCriteria);
			return this;
		}


		public TestCriteria GetTestCriteria()
		{
			return this.__testCriteria;
		}


		public void SetTestCriteria(TestCriteria _testCriteria)
		{
			this.__testCriteria = _testCriteria;
		}

        public Query InitSortCriteria(SortCriteria _sortCriteria)
        {
            SetSortCriteria(_sortCriteria);
            return this;
        }


		public SortCriteria GetSortCriteria()
		{
			return this.__sortCriteria;
		}


		public void SetSortCriteria(SortCriteria _sortCriteria)
		{
			this.__sortCriteria = _sortCriteria;
		}

		private SortOrderCollection GetSortOrder()
		{
			return GetSortOrderCollection();
		}

		private void SetSortOrder(SortOrderCollection sortOrderCollection)
		{
			// Make sure that the passed value is not
			// null AND not empty.
			if (sortOrderCollection != null && sortOrderCollection.Count > 0)
			{
				// The entries are copied into a new SortOrderList, which replaces the order-by of
				// any existing SortCriteria.
				SortOrderList sol = new SortOrderList();

				for (int i = 0; i < sortOrderCollection.Count; i++)
				{
					sol._add(sortOrderCollection[i]);
				}

				// If the sortCriteria is null, instantiate
				// it and set it on the current instance.
				if (__sortCriteria == null)
				{
					__sortCriteria = new SortCriteria();
				}

				// Call the setter in SortCriteria
				// for setting the sorting.
				__sortCriteria.SetOrderBy(sol);
			}
		}

		private SortOrderCollection GetSortOrderCollection()
		{
			if (__sortCriteria != null)
			{
				// Gets the subelement SortOrderList.
				SortOrderList sol = __sortCriteria.GetOrderBy();
				SortOrderCollection soc = new SortOrderCollection();

				// This returns a copy, so editing the result does not change the query. It returns
				// null when there are no sort criteria.
				if (sol.Size() > 0)
				{
					for (int i = 0; i < sol.Size(); i++)
					{
						soc.Add(sol[i]);
					}
				}

				return soc;
			}

			return null;
		}


		public Query InitSkip(int _skip)
		{
			SetSkip(_skip);
			return this;
		}


		public int GetSkip()
		{
			return this.__skip;
		}


		public void SetSkip(int _skip)
		{
			this.__skip = _skip;
		}

		private int __skip;

		public Query InitTake(int _take)
		{
			SetTake(_take);
			return this;
		}


		public int GetTake()
		{
			return this.__take;
		}


		public void SetTake(int _take)
		{
			this.__take = _take;
		}

		private ObjectState __objectState = ObjectState.All;

		public ObjectState ObjectState
		{
			set
			{
				this.__objectState = value;
			}

			get
			{
				return this.__objectState;
			}

		}

		public bool IncludeStyle
		{
			set
			{
				this.__style = value;
			}

			get
			{
				return this.__style;
			}
		}

		public SortOrderCollection SortOrderCollection
		{
			set
			{
				SetSortOrder(value);
			}

			get
			{
				return GetSortOrderCollection();
			}

		}

        public CompositeTest CompositeTest
        {
            get
            {
                return this.__compositeTest;
            }

            // Setting this also replaces TestCriteria. Setting TestCriteria afterwards does not
            // clear this property, so the two can diverge.
            set
            {
                this.__compositeTest = value;
                SetTestCriteria(value);
            }

        }

        public bool Distinct
        {
            set
            {
                this.__distinct = value;
            }

            get
            {
                return this.__distinct;
            }

        }

        private CompositeTest __compositeTest;

        private int __entityFilter;

        public int EntityFilter
        {
            set
            {
                this.__entityFilter = value;
            }

            get
            {
                return this.__entityFilter;
            }

        }

        public Sybase.Persistence.Query Where(TestCriteria test)
        {
            SetTestCriteria(test);
            return this;
        }
  
        // This is to add sorting
        public Sybase.Persistence.Query OrderBy(string attribute, int order)
        {
            // Each call adds its attribute after those of the calls before, so chained OrderBy calls
            // sort by each attribute in turn.
            if (GetSortCriteria() == null)
            {
                SetSortCriteria(new SortCriteria());
            }
            GetSortCriteria().Add(attribute, order);
            return this;
        }

		
		public QueryAlias SubQueryAlias
		{
			get
			{
				return this.__subQueryAlias;
			}
		}
		
		public virtual Query From(Query query, System.String alias)
		{
			// Only one container subquery is held, and a second call replaces the first. The
			// entity alias is left as it was.
			this.__hasSubQuery = true;
			QueryAlias queryAlias = new QueryAlias();
			queryAlias.Query = query;
			queryAlias.Alias = alias;
			this.__subQueryAlias = queryAlias;
			return this;
		}

		public GenericList<SelectItem> GetGroupByAttributes()
		{
			return this.__groupByAttributes;
		}

		public TestCriteria GetHavingTestCriteria()
		{
			return this.__havingTestCriteria;
		}
		
		public Query GroupBy(string groupByAttributes)
		{
			StringList list = StringList.Split(groupByAttributes, ",");
			this.__groupByAttributes = new GenericList<SelectItem>(list.Size());
			foreach (string rawItem in list)
			{
				string item = StringUtil.Trim(rawItem);
				SelectItem selectItem = SelectItem.Get(item);
				
				// When a FROM entity is set, each GROUP BY item needs an alias prefix such as
				// "m.name", unless it equals an "as" alias from Select. Call Select before
				// GroupBy, or such names are rejected.
				if(this.__entityAlias != null && selectItem.Alias == null && !checkGroupByAlias(item)) 
				{					
					throw new PersistenceException(PersistenceException.ATTRIBUTE_MUST_HAVE_ALIAS, "the attribute after GROUP BY must have alias :" + rawItem, new object[]{ rawItem });
				}
					
				this.__groupByAttributes.Add(selectItem);
			}
			return this;
		}			
			
		private bool checkGroupByAlias(string token)
		{
			bool found = false;

			if (this.__selectItems == null)
			{
				return found;
			}
			
			foreach (SelectItem item in this.__selectItems) 
			{
				if(item.AsAlias != null && item.AsAlias.Equals(token)) 
				{
					found = true;
					break;
				}
			}	

			return found;
		}		
			
		public Query Having(TestCriteria test)
		{
			// Replaces any earlier HAVING test instead of combining with it.
			this.__havingTestCriteria = test;
			return this;
		}
		
		public Sybase.Reflection.DataType GetFirstAttributeDataType(Sybase.Reflection.DatabaseMetaData dbMetaData)
		{
			// Only the first select item decides the type. COUNT gives int and AVG gives nullable
			// double, matched case-insensitively, while everything else is resolved through
			// attribute metadata. An empty selection gives null.
			foreach (SelectItem si in this.__selectItems) 
			{
				if (si.Query != null)
				{
					return si.Query.GetFirstAttributeDataType(dbMetaData);
				}

				if(si.Aggregate != null && si.Aggregate.ToLower().Equals("count")) 
				{
					return Sybase.Reflection.DataType.ForName("int");	
				}
				if(si.Aggregate != null && si.Aggregate.ToLower().Equals("avg")) 
				{
					return Sybase.Reflection.DataType.ForName("double?");	
				}

                return GetAttributeDataType(dbMetaData, si.Attribute);
			}
			return null;
		}

		public Sybase.Reflection.DataType GetFirstAttributeDataType(object packageMetaData)
		{
			foreach (SelectItem si in this.__selectItems) 
			{
				if (si.Query != null)
				{
					return si.Query.GetFirstAttributeDataType(packageMetaData);
				}

				if(si.Aggregate != null && si.Aggregate.ToLower().Equals("count")) 
				{
					return Sybase.Reflection.DataType.ForName("int");	
				}
				if(si.Aggregate != null && si.Aggregate.ToLower().Equals("avg")) 
				{
					return Sybase.Reflection.DataType.ForName("double?");	
				}

		     	return GetAttributeDataType(packageMetaData, si.Attribute);
			}
			return null;
		}

		public Sybase.Reflection.DataType GetAttributeDataType(Sybase.Reflection.DatabaseMetaData dbMetaData,String attr) 
		{		
			// Only the first member query is consulted, on the assumption that set-operation
			// members share column types. An empty member list gives null.
			if (this is CompositeQuery) 
			{
				CompositeQuery cq = (CompositeQuery) this;
				List<Query> queries = cq.Queries;
				foreach (Query eachQuery in queries) 
				{
					return eachQuery.GetAttributeDataType(dbMetaData, attr);
				}
				return null;
			}			
			if(this.__selectItems == null) 
			{
				return null;
			}
	
			System.Collections.Generic.IEnumerator<SelectItem> iter = this.__selectItems.GetEnumerator();					
			while(iter.MoveNext()) 
			{
				SelectItem item = iter.Current;				
				string alias = item.AsAlias;
								
				// An item with no attribute matches any name. Otherwise the name must equal the
				// attribute or its "as" alias.
				if(item.Attribute == null || item.Attribute.Equals(attr) || alias != null && alias.Equals(attr)) 
				{								
					if (item.Query != null)
					{
						return item.Query.GetFirstAttributeDataType(dbMetaData);
					} 

					if(!this.__hasSubQuery)					
					{
						if(item.Aggregate != null && item.Aggregate.ToLower().Equals("count")) 
						{
							return Sybase.Reflection.DataType.ForName("int");	
						}
						if(item.Aggregate != null && item.Aggregate.ToLower().Equals("avg")) 
						{
							return Sybase.Reflection.DataType.ForName("double?");	
						}															
						// This needs a FROM entity alias, and the metadata must know that entity
						// and attribute.
						string entity = this.__entityAlias.Entity;
						Sybase.Reflection.AttributeMetaData amd =  dbMetaData.GetClass(entity).GetAttribute(item.Attribute);
						return amd.GetDataType();	
					}					
					else
					{
						// With a container subquery, the lookup continues in the inner query under
						// the item's attribute name rather than the requested alias.
						return this.__subQueryAlias.Query.GetAttributeDataType(dbMetaData, item.Attribute);
					}
				}
			}

			return null;
		} 

		public Sybase.Reflection.DataType GetAttributeDataType(object packageMetaData,String attr) 
		{		
			// Same resolution as the DatabaseMetaData overload, except the metadata is reached by
			// reflection.
			if (this is CompositeQuery) 
			{
				CompositeQuery cq = (CompositeQuery) this;
				List<Query> queries = cq.Queries;
				foreach (Query eachQuery in queries) 
				{
					return eachQuery.GetAttributeDataType(packageMetaData, attr);
				}
				return null;
			}			
			if(this.__selectItems == null) 
			{
				return null;
			}
	
			System.Collections.Generic.IEnumerator<SelectItem> iter = this.__selectItems.GetEnumerator();					
			while(iter.MoveNext()) 
			{
				SelectItem item = iter.Current;				
				string alias = item.AsAlias;
								
				if(item.Attribute == null || item.Attribute.Equals(attr) || alias != null && alias.Equals(attr)) 
				{								
					if (item.Query != null)
					{
						return item.Query.GetFirstAttributeDataType(packageMetaData);
					} 

					if(!this.__hasSubQuery)					
					{
						if(item.Aggregate != null && item.Aggregate.ToLower().Equals("count")) 
						{
							return Sybase.Reflection.DataType.ForName("int");	
						}
						if(item.Aggregate != null && item.Aggregate.ToLower().Equals("avg")) 
						{
							return Sybase.Reflection.DataType.ForName("double?");	
						}															
						string entity = this.__entityAlias.Entity;
						// Reflection expects a GetEntity(string) method, a GetAttribute method and
						// a DataType property. If any of them is missing, the chain fails with
						// NullReferenceException.
						object entityMetadataObj = packageMetaData.GetType().GetMethod("GetEntity", new System.Type[] { typeof(System.String) }).Invoke(packageMetaData, new object[]{ entity });
						object attrMetadataObj = entityMetadataObj.GetType().GetMethod("GetAttribute").Invoke(entityMetadataObj, new object[]{ item.Attribute});
						return (Sybase.Reflection.DataType) attrMetadataObj.GetType().GetProperty("DataType").GetValue(attrMetadataObj, null);
					}					
					else
					{
						return this.__subQueryAlias.Query.GetAttributeDataType(packageMetaData, item.Attribute);
					}
				}
			}

			return null;
		} 

		protected virtual void _init()
		{
			__sortCriteria = new SortCriteria();
		}
		
		/// <summary>
		/// Renders only the select list and the FROM clause; tests, joins, sorting and paging are
		/// omitted. For example: "select m.mem_no from Member m".
		/// </summary>
		public override string ToString()
		{
			string query = "select ";
			if (__selectItems != null)
			{
				bool first = true;
				foreach (SelectItem item in __selectItems)
				{
					if (first == false)
					{
						query += ",";
					}
					query += item.ToString();
					if (first)
					{
						first = false;
					}

				}
			}
			else
			{
				query += "*";
			}
			if (__entityAlias != null)
			{
				query = query + " from " + __entityAlias.Entity + " " + __entityAlias.Alias;
			}
			
			return query;
		}
	
	}
}
