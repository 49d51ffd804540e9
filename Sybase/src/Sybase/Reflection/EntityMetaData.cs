using System;
using System.Collections.Generic;

using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile;             // for BaseException
using Sybase.Mobile.Framework;   // for ServiceRegistry
using Sybase.Persistence;
using Sybase.Reflection;

using iAnywhere.Data.UltraLite;

namespace Sybase.Reflection
{
/// <summary>
/// Metadata for a class stored as an entity. It adds a table name, a synchronization group and a
/// list of indexes to the class metadata.
/// </summary>
public class EntityMetaData : ClassMetaData {

    /**
	 * @deprecated since 3.0
	 */
	public string Table {
		get { return GetTable(); }
	}
 
    /**
	 * @deprecated since 3.0
	 */
	public string Publication {
		get { return GetSynchronizationGroup(); }
	}
 
    /// <summary>
    /// Publication and GetPublication read the same field as this property, so setting the group
    /// changes all three.
    /// </summary>
    public string SynchronizationGroup {
		get { return GetSynchronizationGroup(); }
	}
	
	public void SetSynchronizationGroup(string value) {__synchronizationGroup = value;}
	public string GetSynchronizationGroup() {return this.__synchronizationGroup;}
    
    /**
     * @deprecated  since 3.0. use {@link #getSynchronizationGroup()}
     */

    public string GetPublication()
    {
        return this.__synchronizationGroup;
    }

	protected string __table = "";
	/// <summary>
	/// Table and group start as empty strings, not null, until they are set.
	/// </summary>
	protected string __synchronizationGroup= "";

	public EntityMetaData() : base() {
	}

	public EntityMetaData InitTable(string _table) {
		SetTable(_table);
		return this;
	}

	public string GetTable() {
		return this.__table;
	}

	public void SetTable(string _table) {
		this.__table = _table;
	}

	public override bool IsEntity() {
		return true;
	}


	private List<IndexMetaData> _indice = new List<IndexMetaData>();
	/*
	 * An index has a name which is unique in its entity scope, a list of
	 * attributes in order, and a boolean flag indicating whether or not all
	 * instances of an entity must have a different value for that index.
	 */

	public List<IndexMetaData> GetIndice() {
		return this._indice;
	}

	// returns NULL if name not found
	public IndexMetaData GetIndex(string name) {
        // Linear search by exact, case-sensitive name. If two indexes share a name, the first one
        // added wins.
        foreach (var _x in this._indice)
        {
            if (_x.GetName().Equals(name))
            {
                return _x;
            }
        }
        return null;
	}
}
}
