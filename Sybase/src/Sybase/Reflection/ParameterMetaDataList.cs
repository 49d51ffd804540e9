/*
 * Typed list of ParameterMetaData, held by OperationMetaData, which reads it by position through
 * Count and Item(i). AddThis and FinishInit return this so a parameter list can be built in one
 * expression.
 */
using com.sybase.afx.util;
using Sybase.Collections;
using Sybase.Mobile;             // for BaseException
using Sybase.Mobile.Framework;   // for ServiceRegistry

using iAnywhere.Data.UltraLite;

namespace Sybase.Reflection
{
public class ParameterMetaDataList : GenericList<ParameterMetaData> {

	public ParameterMetaDataList FinishInit() {
		return this;
	}

	public ParameterMetaDataList() : base() {
	}

	public ParameterMetaDataList(int capacity) : base(capacity) {
	}

	public ParameterMetaDataList AddThis(ParameterMetaData item) {
		Add(item);
		return this;
	}

	/// <summary>
	/// Pre-sizes the result to finish - start, e.g. Slice(1, 3) reserves 2 slots; AddSlice does the
	/// copying.
	/// </summary>
	public ParameterMetaDataList Slice(int start, int finish) {
		ParameterMetaDataList slice = new ParameterMetaDataList(finish - start);
		
		slice.AddSlice(this, start, finish);
		
		return slice;
	}
}
}
