/*
 * Indexes an operation list by name. The list given through InitOperations or SetOperations is
 * copied into the dictionary only when FinishInit runs, so later changes to that list are not seen
 * by Item, Keys or Values. The other members read or change the dictionary directly.
 */
using System;
using System.Collections.Generic;


using Sybase.Collections;

namespace Sybase.Reflection
{
public class OperationMap {

	private Dictionary<string,OperationMetaData> _delegate = new Dictionary<string,OperationMetaData>();
	/*
	 * operations, keyed by name,  in this entity or aggregate - must be non-null
	 */
	protected OperationMetaDataList __operations;

	public OperationMetaDataList Operations {
		get { return GetOperations(); }
		set { SetOperations(value); }
	}

	public OperationMap() : base() {
		
	}

	public OperationMap InitOperations(OperationMetaDataList _operations) {
		SetOperations(_operations);
		return this;
	}

	public OperationMetaDataList GetOperations() {
		return this.__operations;
	}

	public void SetOperations(OperationMetaDataList _operations) {
		this.__operations = _operations;
	}

	/// <summary>
	/// Uses Dictionary.Add, so a null name throws, and so does a repeated name, including a second
	/// FinishInit over the same list. A null list fails at the foreach.
	/// </summary>
	public OperationMap FinishInit() {
		foreach(OperationMetaData item in GetOperations())
			Add(item.GetName(), item);
		
		return this;
	}

	public void Add(string key, OperationMetaData value) {
		this._delegate.Add(key, value);
	}

	public void Remove(string key) {
		this._delegate.Remove(key);
	}

	public void Clear() {
		this._delegate.Clear();
	}

	public bool ContainsKey(string key) {
		return this._delegate.ContainsKey(key);
	}

	public bool ContainsValue(OperationMetaData value) {
		return this._delegate.ContainsValue(value);
	}

	/// <summary>
	/// Returns null instead of throwing when the name is absent.
	/// </summary>
	public OperationMetaData Item(string key) {
		OperationMetaData value;
		if (this._delegate.TryGetValue(key, out value))
		{
		    return value;
		}
		return null;
	}

	/// <summary>
	/// Builds a new list pre-sized to the entry count on each call; editing it does not change the
	/// map.
	/// </summary>
	public StringList Keys() {
		StringList result = new StringList(this._delegate.Count);
		result.AddRange(this._delegate.Keys);
		return result;
	}

	public OperationMetaDataList Values() {
		OperationMetaDataList result = new OperationMetaDataList(this._delegate.Count);
		result.AddRange(this._delegate.Values);
		return result;
	}

	public int Size() {
		return this._delegate.Count;
	}

	/// <summary>
	/// Hands out the live dictionary itself, so changes made through it are seen by every other
	/// member.
	/// </summary>
	public Dictionary<string,OperationMetaData> InternalMap() {
		return this._delegate;
	}
}
}
