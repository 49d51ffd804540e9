/*
 * Describes one callable operation: its id, name, ordered parameters, return type, display name,
 * and create, update, delete, replay and static flags. Each field has a getter, a setter and an
 * Init method that returns this, so the metadata can be built in one chained expression. Beyond
 * storage, it finds a parameter by name, builds a signature string from the parameter type names,
 * and checks call arguments by position through ParameterMetaData.IsValidValue.
 */
using System;
using System.Text;

using com.sybase.afx.util;  // for StringUtil.Equal
using Sybase.Collections;

namespace Sybase.Reflection
{
public class OperationMetaData {

	// class attributes
	private static OperationMetaDataList __EMPTY_LIST = new OperationMetaDataList(0);

	// instance attributes
	
	protected int __id = new int();

	protected string __name = "";

	/// <summary>
	/// Null until set. GetParameter, GetFullName and the size checks in ValidateParameters read it
	/// without their own null guard, except for the null branch at the top of ValidateParameters.
	/// </summary>
	protected ParameterMetaDataList __parameters;

	protected DataType __returnType;

	protected string __displayName = "";

	protected bool __isCreate = new bool();

	protected bool __isUpdate = new bool();

	protected bool __isDelete = new bool();

	protected bool __isReplay = new bool();

	protected bool __isStatic = new bool();

	public int Id
    {
		get { return GetId(); }
		set { SetId(value); }
	}

	public string Name
    {
		get { return GetName(); }
		set { SetName(value); }
	}

	public ParameterMetaDataList Parameters {
		get { return GetParameters(); }
		set { SetParameters(value); }
	}

	public DataType ReturnType {
		get { return GetReturnType(); }
		set { SetReturnType(value); }
	}

	// this can be used as a display label
	public string DisplayName {
		get { return GetDisplayName(); }
		set { SetDisplayName(value); }
	}

	public bool IsCreate {
		get { return GetIsCreate(); }
		set { SetIsCreate(value); }
	}

	public bool IsUpdate {
		get { return GetIsUpdate(); }
		set { SetIsUpdate(value); }
	}

	public bool IsDelete {
		get { return GetIsDelete(); }
		set { SetIsDelete(value); }
	}

	public bool IsReplay {
		get { return GetIsReplay(); }
		set { SetIsReplay(value); }
	}

	public bool IsStatic {
		get { return GetIsStatic(); }
		set { SetIsStatic(value); }
	}

	public OperationMetaData() : base() {
	}

	/// <summary>
	/// Every call returns the same shared zero-capacity list, so anything added to it is seen by
	/// all callers.
	/// </summary>
	public static OperationMetaDataList GetEMPTY_LIST() {
		return __EMPTY_LIST;
	}

	private static void SetEMPTY_LIST(OperationMetaDataList _EMPTY_LIST) {
		__EMPTY_LIST = _EMPTY_LIST;
	}

	public OperationMetaData InitId(int _id) {
		SetId(_id);
		return this;
	}

	public int GetId() {
		return this.__id;
	}

	public void SetId(int _id) {
		this.__id = _id;
	}

	public OperationMetaData InitName(string _name) {
		SetName(_name);
		return this;
	}

	public string GetName() {
		return this.__name;
	}

	public void SetName(string _name) {
		this.__name = _name;
	}

	public OperationMetaData InitParameters(ParameterMetaDataList _parameters) {
		SetParameters(_parameters);
		return this;
	}

	public ParameterMetaDataList GetParameters() {
		return this.__parameters;
	}

	public void SetParameters(ParameterMetaDataList _parameters) {
		this.__parameters = _parameters;
	}

	public OperationMetaData InitReturnType(DataType _returnType) {
		SetReturnType(_returnType);
		return this;
	}

	public DataType GetReturnType() {
		return this.__returnType;
	}

	public void SetReturnType(DataType _returnType) {
		this.__returnType = _returnType;
	}

	public OperationMetaData InitDisplayName(string _displayName) {
		SetDisplayName(_displayName);
		return this;
	}

	public string GetDisplayName() {
		return this.__displayName;
	}

	public void SetDisplayName(string _displayName) {
		this.__displayName = _displayName;
	}

	public OperationMetaData InitIsCreate(bool _isCreate) {
		SetIsCreate(_isCreate);
		return this;
	}

	public bool GetIsCreate() {
		return this.__isCreate;
	}

	public void SetIsCreate(bool _isCreate) {
		this.__isCreate = _isCreate;
	}

	public OperationMetaData InitIsUpdate(bool _isUpdate) {
		SetIsUpdate(_isUpdate);
		return this;
	}

	public bool GetIsUpdate() {
		return this.__isUpdate;
	}

	public void SetIsUpdate(bool _isUpdate) {
		this.__isUpdate = _isUpdate;
	}

	public OperationMetaData InitIsDelete(bool _isDelete) {
		SetIsDelete(_isDelete);
		return this;
	}

	public bool GetIsDelete() {
		return this.__isDelete;
	}

	public void SetIsDelete(bool _isDelete) {
		this.__isDelete = _isDelete;
	}

	public OperationMetaData InitIsReplay(bool _isReplay) {
		SetIsReplay(_isReplay);
		return this;
	}

	public bool GetIsReplay() {
		return this.__isReplay;
	}

	public void SetIsReplay(bool _isReplay) {
		this.__isReplay = _isReplay;
	}

	public OperationMetaData InitIsStatic(bool _isStatic) {
		SetIsStatic(_isStatic);
		return this;
	}

	public bool GetIsStatic() {
		return this.__isStatic;
	}

	public void SetIsStatic(bool _isStatic) {
		this.__isStatic = _isStatic;
	}

	/// <summary>
	/// Runs a linear search with StringUtil.Equal. On no match it throws NoSuchParameterException
	/// with code 35000, carrying the requested name as its message, rather than returning null.
	/// </summary>
	public virtual ParameterMetaData GetParameter(string name)
    {
        foreach (ParameterMetaData param in GetParameters()) {
			if (StringUtil.Equal(param.GetName(), name))
            {   
				return param;
			}
		}

		throw new NoSuchParameterException(NoSuchParameterException.NO_SUCH_PARAMETER).InitName(name).FinishInit();
	}

	// construct a fully-qualified function name from a base name and an array of parameter type names
	public static string GetFullName(string name, string[] afxTypes)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append(name);
        sb.Append("(");
		// The first flag puts commas only between entries: name "update" with types
		// ["int","string"] gives "update(int,string)", and an empty array gives "update()".
		bool first = true;
		for (int i = 0; i < afxTypes.Length; i++) {
			if (!first)
				sb.Append(",");
			else
				first = false;

			sb.Append(afxTypes[i]);
		}
        sb.Append(")");
        return sb.ToString();
	}

	// return a fully-qualified name including name plus parameter afx types
	public string GetFullName() {
        // Collects each parameter's DataType.GetName() in declared order and passes them to the
        // static overload, so the signature follows parameter order.
        int size = this.__parameters.Count;
        string[] afxTypes = new string[size];
		for (int i = 0; i < size; i++) {
			afxTypes[i] = this.__parameters.Item(i).GetDataType().GetName();
		}
        return GetFullName(GetName(), afxTypes);
	}

	public void ValidateParameters(ObjectList _parameters) {
		ParameterMetaDataList p = GetParameters();

		// A null list counts as empty on either side. Null arguments against zero parameters pass,
		// but null arguments against two parameters, or two arguments against a null parameter
		// list, throw.
		if(_parameters == null  ||  p == null) {
			if((_parameters == null  ||  _parameters.Size()==0)
					&&  (p == null  ||  p.Size()==0))
				return;
			else {
				throw new ArgumentException();
			}
		}
		
		// Counts must match before the positional check, so extra or missing arguments fail here
		// rather than at an index lookup.
		if(_parameters.Size() != p.Size()) {
            throw new ArgumentException();
		}
		
		// Each argument is checked against the parameter at the same position. For example, a
		// boxed long passed for an INT parameter fails because IsValidValue matches exact CLR
		// types.
		for (int i = 0; i < p.Size(); i++){
			if( ! p.Item(i).IsValidValue(_parameters.Item(i)))
				throw new ArgumentException();
		}
		
		return;
	}
}
}
