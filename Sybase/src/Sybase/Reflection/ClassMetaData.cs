/*
 * Holds the reflection description of one class: an id, a name, a list and a lookup map of
 * attributes, a list and a lookup map of operations, and a map from column names to attribute
 * names. A subclass or setup code fills it by setting empty lists and maps with the Init or Set
 * methods, then calling the protected AddAttributeWithParams, AddOperationWithParams and
 * AddParameterForOperation helpers, which append to the lists. InitAttributeMapFromAttributes and
 * InitOperationMapFromOperations then copy those lists into the maps. The public lookups
 * GetAttribute and GetOperation read only the maps and throw named exceptions when nothing
 * matches.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
public class ClassMetaData
{
  public int Id
  {
    get
    {
      return GetId();
    }
    set
    {
      SetId(value);
    }
  }

  public string Name
  {
    get
    {
      return GetName();
    }
    set
    {
      SetName(value);
    }
  }

  public AttributeMetaDataList Attributes
  {
    get
    {
      return GetAttributes();
    }
    set
    {
      SetAttributes(value);
    }
  }

  public OperationMetaDataList Operations
  {
    get
    {
      return GetOperations();
    }
    set
    {
      SetOperations(value);
    }
  }

  public AttributeMap AttributeMap
  {
    get
    {
      return GetAttributeMap();
    }
    set
    {
      SetAttributeMap(value);
    }
  }

  public OperationMap OperationMap
  {
    get
    {
      return GetOperationMap();
    }
    set
    {
      SetOperationMap(value);
    }
  }

  /// <summary>
  /// These four start as null; the Add helpers and the lookups dereference them, so the matching
  /// list or map must be assigned before any of those methods runs.
  /// </summary>
  protected int __id; 
  protected string __name = ""; 
  protected AttributeMetaDataList __attributes; 
  protected OperationMetaDataList __operations; 
  protected AttributeMap __attributeMap; 
  protected OperationMap __operationMap;


  /// <summary>
  /// Filled only by AddAttributeWithParams, mapping a column name, with its first and last
  /// characters removed, to the attribute name.
  /// </summary>
  protected System.Collections.Generic.Dictionary<string, string> __columnMap = new System.Collections.Generic.Dictionary<string, string>();

  /// <summary>
  /// Rebuilds an empty dictionary if a subclass has set the field to null, so callers never get
  /// null back.
  /// </summary>
  public System.Collections.Generic.Dictionary<string, string> GetColumnMap()
  {
    if(__columnMap == null)
    {
      __columnMap = new System.Collections.Generic.Dictionary<string, string>(); 
    }
    return __columnMap;
  }

  public ClassMetaData()
  {
  }

  /// <summary>
  /// Each Init method calls its setter and returns this, so setup can chain calls such as new
  /// ClassMetaData().InitId(1).InitName("x").
  /// </summary>
  public ClassMetaData InitId(int _id)
  {
    SetId(_id);
    return this;
  }

  public int GetId()
  {
    return __id;
  }

  public void SetId(int _id)
  {
    __id = _id;
  }

  public ClassMetaData InitName(string _name)
  {
    SetName(_name);
    return this;
  }

  public string GetName()
  {
    return __name;
  }

  public void SetName(string _name)
  {
    __name = _name;
  }

  public ClassMetaData InitAttributes(AttributeMetaDataList _attributes)
  {
    SetAttributes(_attributes);
    return this;
  }
  
  public AttributeMetaDataList GetAttributes()
  {
    return __attributes;
  }
  
  public void SetAttributes(AttributeMetaDataList _attributes)
  {
    __attributes = _attributes;
  }
  
  public ClassMetaData InitOperations(OperationMetaDataList _operations)
  {
    SetOperations(_operations);
    return this;
  }
  
  public OperationMetaDataList GetOperations()
  {
    return __operations;
  }
  
  public void SetOperations(OperationMetaDataList _operations)
  {
    __operations = _operations;
  }
  
  public ClassMetaData InitAttributeMap(AttributeMap _attributeMap)
  {
    SetAttributeMap(_attributeMap);
    return this;
  }
  
  public AttributeMap GetAttributeMap()
  {
    return __attributeMap;
  }
  
  public void SetAttributeMap(AttributeMap _attributeMap)
  {
    __attributeMap = _attributeMap;
  }
  
  public ClassMetaData InitOperationMap(OperationMap _operationMap)
  {
    SetOperationMap(_operationMap);
    return this;
  }
  
  public OperationMap GetOperationMap()
  {
    return __operationMap;
  }
  
  public void SetOperationMap(OperationMap _operationMap)
  {
    __operationMap = _operationMap;
  }

  /// <summary>
  /// Both return false here; subclasses override them to report their kind.
  /// </summary>
  public virtual bool IsEntity()
  {
    return false;
  }

  public virtual bool IsService()
  {
    return false;
  }
  
  /// <summary>
  /// Looks the name up in the attribute map rather than the list, so an attribute added after
  /// InitAttributeMapFromAttributes ran is not found. A miss throws NoSuchAttributeException with
  /// code 32000 carrying the name, instead of returning null.
  /// </summary>
  public virtual AttributeMetaData GetAttribute(string name)
  {
    AttributeMetaData result = GetAttributeMap().Item(name);
    if (result == null)
    {
      throw new NoSuchAttributeException(32000).InitName(name).FinishInit();
    }
    return result;
  }

  /// <summary>
  /// The key is built with OperationMetaData.GetFullName, the same method
  /// InitOperationMapFromOperations uses for keys, so a lookup matches only an operation with that
  /// name and those parameter types. A miss throws NoSuchOperationException with code 34000.
  /// </summary>
  public virtual OperationMetaData GetOperation(string name, String[] parametersTypes)
  {
    OperationMetaData result = GetOperationMap().Item(OperationMetaData.GetFullName(name, parametersTypes));
    if (result == null)
    {
      throw new NoSuchOperationException(34000).InitName(name).FinishInit();
    }
    return result;
  }

  /// <summary>
  /// Scans the map keys for the first one that begins with the name followed by "(". Appending "("
  /// stops a request for "get" from matching a key for "getAll". With overloads, the result is
  /// whichever matching key Keys() yields first.
  /// </summary>
  public OperationMetaData GetOperation(string name)
  {
    foreach (var op_name in __operationMap.Keys())
    {
      if (op_name.StartsWith(name + "("))
      {
        return __operationMap.Item(op_name);
      }
    }

    throw new NoSuchOperationException(34000).InitName(name).FinishInit(); 
  }

  /// <summary>
  /// The three shorter overloads forward to the full one, using false for cascade and null for
  /// column when those are not given.
  /// </summary>
  protected AttributeMetaData AddAttributeWithParams(int _id, string _name, string _dataType, int _maxLength, bool _isStatic, bool _isKey, bool _isSystem, bool _isAssociation, bool _isLazyLoad, bool _isProtected)
  {
    return AddAttributeWithParams(_id, _name, _dataType, _maxLength, _isStatic, _isKey, _isSystem, _isAssociation, _isLazyLoad, _isProtected, false, null);
  }

  protected AttributeMetaData AddAttributeWithParams(int _id, string _name, string _dataType, int _maxLength, bool _isStatic, bool _isKey, bool _isSystem, bool _isAssociation, bool _isLazyLoad, bool _isProtected, bool _isCascade)
  {
    return AddAttributeWithParams(_id, _name, _dataType, _maxLength, _isStatic, _isKey, _isSystem, _isAssociation, _isLazyLoad, _isProtected, _isCascade, null);
  }

  protected AttributeMetaData AddAttributeWithParams(int _id, string _name, string _dataType, int _maxLength, bool _isStatic, bool _isKey, bool _isSystem, bool _isAssociation, bool _isLazyLoad, bool _isProtected, string _column)
  {
    return AddAttributeWithParams(_id, _name, _dataType, _maxLength, _isStatic, _isKey, _isSystem, _isAssociation, _isLazyLoad, _isProtected, false, _column);
  }

  /// <summary>
  /// Builds the attribute, resolves the type name through DataType.ForName and appends the result
  /// to __attributes. It does not touch __attributeMap.
  /// </summary>
  protected AttributeMetaData AddAttributeWithParams(int _id, string _name, string _dataType, int _maxLength, bool _isStatic, bool _isKey, bool _isSystem, bool _isAssociation,
      bool _isLazyLoad, bool _isProtected, bool _isCascade, string _column)
  {
    AttributeMetaData metaData = new AttributeMetaData();
    metaData.Id = _id;
    metaData.Name = _name;
    metaData.Column = _column;
    metaData.DataType = DataType.ForName(_dataType);
    metaData.MaxLength = _maxLength;
    metaData.IsStatic = _isStatic;
    metaData.IsKey = _isKey;
    metaData.IsSystem = _isSystem;
    metaData.IsAssociation = _isAssociation;
    metaData.LazyLoad = _isLazyLoad;
    metaData.Protected = _isProtected;
    metaData.IsCascade = _isCascade;
    __attributes.Add(metaData);

	// The column's first and last characters are dropped before it is used as a key, so a
	// 6-character column such as "[city]" becomes Substring(1, 4) = "city". A column shorter than
	// 2 characters makes Substring throw, and a second attribute with the same stripped column
	// makes Dictionary.Add throw.
	if (_column != null && _name != null )
		__columnMap.Add(_column.Substring(1, _column.Length-2), _name);

    return metaData;
  }

  /// <summary>
  /// Passes 'N', which matches none of the branches below, so the operation gets no create, update
  /// or delete flag.
  /// </summary>
  protected OperationMetaData AddOperationWithParams(int _id, string _name, string _returnType, bool _isStatic)
  {
      return AddOperationWithParams(_id, _name, _returnType, _isStatic, 'N');
  }

  protected OperationMetaData AddOperationWithParams(int _id, string _name, string _returnType, bool _isStatic, char cudType)
  {
    OperationMetaData metaData = new OperationMetaData();
    metaData.Id = _id;
    metaData.Name = _name;
    metaData.ReturnType = DataType.ForName(_returnType);
    metaData.IsStatic = _isStatic;
    // Only 'C', 'U' and 'D' set a flag, and at most one of them. Any other character leaves all
    // three false.
    if( cudType == 'C' )
    {
        metaData.IsCreate = true;
    }
    else if( cudType == 'U' )
    {
        metaData.IsUpdate = true;
    }
    else if( cudType == 'D' )
    {
        metaData.IsDelete = true;
    }
    // Each operation gets its own new parameter list, which AddParameterForOperation appends to in
    // call order.
    metaData.Parameters = new ParameterMetaDataList(20);
    __operations.Add(metaData);
    return metaData;
  }

  protected ParameterMetaData AddParameterForOperation(OperationMetaData _opn, string _name, string _dataType)
  {
    return AddParameterForOperation(_opn, _name, _dataType, null);
  }

  /// <summary>
  /// The parameter goes on the given operation, not on this class. The hidden attribute is optional
  /// and stays null in the shorter overload.
  /// </summary>
  protected ParameterMetaData AddParameterForOperation(OperationMetaData _opn, string _name, string _dataType, AttributeMetaData _hiddenAttribute)
  {
    ParameterMetaData metaData = new ParameterMetaData();
    metaData.Name = _name;
    metaData.DataType = DataType.ForName(_dataType);
    metaData.HiddenAttribute = _hiddenAttribute;
    _opn.Parameters.Add(metaData);
    return metaData;
  }

  /// <summary>
  /// Run this after all attributes have been added, because the map is a one-time copy of the list
  /// as it stands at the call.
  /// </summary>
  protected void InitAttributeMapFromAttributes()
  {
    foreach (var attr in __attributes)
    {
      __attributeMap.Add(attr.Name, attr);
    }
  }

  /// <summary>
  /// Keys each operation by GetFullName(), so the two-argument GetOperation and the name-prefix
  /// GetOperation can both find it. Operations added later are not included.
  /// </summary>
  protected void InitOperationMapFromOperations()
  {
    foreach (var attr in __operations)
    {
      __operationMap.Add(attr.GetFullName(), attr);
    }
  }
}
}
