/*
 * Holds a query's sort order as a SortOrderList, created on first access when none has been set.
 * Each Add overload appends one SortOrder, ascending unless an order code is given. InitOrderBy
 * returns this for chaining.
 */
using System;

#pragma warning disable 1591

namespace Sybase.Persistence
{
    [Serializable]
    public class SortCriteria
    {

      public SortOrderList  OrderBy
 {
            get { return GetOrderBy(); }
            set { SetOrderBy(value); }
        }

        private SortOrderList  __orderBy;

        public SortCriteria()
 {
            _init();
        }

        public SortCriteria InitOrderBy(SortOrderList  _orderBy) {
    		SetOrderBy(_orderBy);
    		return this;
    	}

    	public SortOrderList  GetOrderBy() {
    		if (__orderBy == null) {
    			__orderBy = new SortOrderList ();
    		}
    		return __orderBy;
    	}

    	public void SetOrderBy(SortOrderList  _orderBy) {
    		__orderBy = _orderBy;
    	}

    	public void Add(
    		string a) {
    		GetOrderBy().Add(new SortOrder().InitAttribute(a).InitOrder(
    				SortOrder.ASCENDING));
    	}

    	public void Add(string a, int o) {
    		GetOrderBy().Add(new SortOrder().InitAttribute(a).InitOrder(o));
    	}

    	/// <summary>
    	/// Called from the constructor, so subclasses can override it to seed the order list.
    	/// </summary>
    	protected virtual void _init() {
            // Default initialization
    	}
	}
}
