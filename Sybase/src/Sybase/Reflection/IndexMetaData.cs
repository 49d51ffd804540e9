/*
 * Holds one index definition: its name, a uniqueness flag, and its attributes in key order.
 * EntityMetaData.GetIndex finds an index by comparing GetName() with Equals.
 */
using System.Collections.Generic;


namespace Sybase.Reflection
{
public class IndexMetaData {

	private bool __unique = new bool();
	private string __name;
	/// <summary>
	/// Starts as an empty list, so GetAttributes never returns null unless SetAttributes is given
	/// null.
	/// </summary>
	private List<AttributeMetaData> __attributes = new List<AttributeMetaData>();

	public bool Unique {
		get { return GetUnique(); }
		set { SetUnique(value); }
	}

	public bool GetUnique() {
		return this.__unique;
	}

	public void SetUnique(bool _unique) {
		this.__unique = _unique;
	}

	public string Name {
		get { return GetName(); }
		set { SetName(value); }
	}

	public string GetName() {
		return this.__name;
	}

	public void SetName(string _name) {
		this.__name = _name;
	}

	public List<AttributeMetaData> Attributes {
		get { return GetAttributes(); }
		set { SetAttributes(value); }
	}

   public List<AttributeMetaData> GetAttributes() {
		return this.__attributes;
	}

	/// <summary>
	/// Stores the caller's list reference itself, so later changes to that list show through
	/// GetAttributes.
	/// </summary>
	public void SetAttributes(List<AttributeMetaData> _attributes) {
		this.__attributes = _attributes;
	}
}
}
