/*
 * A list of SortOrder with a chaining _add and Size as Count. Items copies a skip/take slice into
 * a new list of capacity take through ListUtil.AddAll.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Sybase.Persistence
{


    [Serializable]
  public class SortOrderList : List<SortOrder> {
    public SortOrderList() : base() {
    }

    public SortOrderList(int capacity) : base(capacity) {
    }

    public SortOrderList  _add(SortOrder  item) {
    		Add(item);
    		return this;
        }

        public int Size() {
    		return this.Count;
    	}
    
    	public SortOrderList  Items (int skip, int take) {
		SortOrderList  rc = new SortOrderList (take);
		com.sybase.afx.util.ListUtil.AddAll<SortOrder>(rc, this, skip, take);
    		return rc;
    	}
    }

}
