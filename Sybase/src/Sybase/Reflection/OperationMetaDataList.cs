/*
 * Typed list of OperationMetaData, used as the source that OperationMap.FinishInit indexes and as
 * OperationMetaData's shared empty list. AddThis and FinishInit return this for chaining.
 */
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile;             // for BaseException
using Sybase.Mobile.Framework;   // for ServiceRegistry

using iAnywhere.Data.UltraLite;

namespace Sybase.Reflection
{
public class OperationMetaDataList : GenericList<OperationMetaData> {

	public OperationMetaDataList FinishInit() {
		return this;
	}

	public OperationMetaDataList() : base() {
	}

	public OperationMetaDataList(int capacity) : base(capacity) {
	}

	public OperationMetaDataList AddThis(OperationMetaData item) {
		Add(item);
		return this;
	}

	/// <summary>
	/// Pre-sizes the result to finish - start, e.g. Slice(0, 4) reserves 4 slots; AddSlice does the
	/// copying.
	/// </summary>
	public OperationMetaDataList Slice(int start, int finish) {
		OperationMetaDataList slice = new OperationMetaDataList(finish - start);
		
		slice.AddSlice(this, start, finish);
		
		return slice;
	}
}
}
