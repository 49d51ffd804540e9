/*
 * Typed list of EntityMetaData. AddThis and FinishInit both return this, so a list can be built
 * and finished in one chained expression.
 */
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile;             // for BaseException
using Sybase.Mobile.Framework;   // for ServiceRegistry

using iAnywhere.Data.UltraLite;

namespace Sybase.Reflection
{
public class EntityMetaDataList : GenericList<EntityMetaData> {

	public EntityMetaDataList FinishInit() {
		return this;
	}

	public EntityMetaDataList() : base() {
	}

	public EntityMetaDataList(int capacity) : base(capacity) {
	}

	public EntityMetaDataList AddThis(EntityMetaData item) {
		Add(item);
		return this;
	}

	/// <summary>
	/// Pre-sizes the new list to finish - start, e.g. Slice(2, 5) reserves 3 slots, and leaves the
	/// element copying to AddSlice.
	/// </summary>
	public EntityMetaDataList Slice(int start, int finish) {
		EntityMetaDataList slice = new EntityMetaDataList(finish - start);
		
		slice.AddSlice(this, start, finish);
		
		return slice;
	}
}
}
