/*
 * Describes a value type as a numeric code, a name, a nullable flag and, for lists, an item type.
 * A static dictionary maps each predefined name, such as "int" or "int?", to one shared DataType
 * instance, which is registered when the static fields are initialised. ForName turns a type name
 * into a DataType. It returns the registered instance when the name is known, builds a LIST type
 * when the name ends in "*", and otherwise builds a nullable OBJECT type carrying that name.
 * Equality and hashing use only the name, and IsCompareable and CanBeAggregated classify a type by
 * its code.
 */
using System;
using System.Collections.Concurrent;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;
using System.Collections.Generic;

namespace Sybase.Reflection
{
public class DataType
{
    /// <summary>
    /// These are the values stored in Code. A nullable and a non-nullable variant share one code
    /// and differ only by name and the Nullable flag, so the code tests below treat them alike.
    /// </summary>
    public const int VOID = 0;
    public const int OBJECT = 1;
    public const int BOOLEAN = 2;
    public const int STRING = 3;
    public const int BINARY = 4;
    public const int CHAR = 5;
    public const int BYTE = 6;
    public const int SHORT = 7;
    public const int INT = 8;
    public const int LONG = 9;
    public const int INTEGER = 10;
    public const int DECIMAL = 11;
    public const int FLOAT = 12;
    public const int DOUBLE = 13;
    public const int DATE = 14;
    public const int TIME = 15;
    public const int DATE_TIME = 16;
    /// <summary>
    /// Assigned only by ForName, to names ending in "*". No LIST type is registered in the
    /// dictionary.
    /// </summary>
    public const int LIST = 17;
    public const int BIGBINARY = 18;
    public const int BIGSTRING = 19;

    public int Code
    {
        get
        {
            return GetCode();
        }
        set
        {
            SetCode(value);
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

    public bool Nullable
    {
        get
        {
            return GetNullable();
        }
        set
        {
            SetNullable(value);
        }
    }

    public DataType ItemType
    {
        get
        {
            return GetItemType();
        }
        set
        {
            SetItemType(value);
        }
    }

    protected int __code;
  protected string __name;
  protected bool __nullable;
  /// <summary>
  /// Set only on LIST types built by ForName, where it holds the element type. It stays null for
  /// all other types.
  /// </summary>
  protected DataType __itemType;


    public DataType()
    {
    }

    public DataType InitCode(int _code)
    {
      SetCode(_code);
      return this;
    }

    public int GetCode()
    {
      return __code;
    }

    public void SetCode(int _code)
    {
      __code = _code;
    }

    public DataType InitName(string _name)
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

    public DataType InitNullable(bool _nullable)
    {
      SetNullable(_nullable);
      return this;
    }

    public bool GetNullable()
    {
      return __nullable;
    }

    public void SetNullable(bool _nullable)
    {
      __nullable = _nullable;
    }

    public DataType InitItemType(DataType _itemType)
    {
      SetItemType(_itemType);
      return this;
    }

    public DataType GetItemType()
    {
      return __itemType;
    }

    public void SetItemType(DataType _itemType)
    {
      __itemType = _itemType;
    }

    /// <summary>
    /// Declared before the static readonly fields on purpose: static initialisers run in textual
    /// order, so the dictionary must already exist when each NewPrimitiveType call below stores
    /// into it.
    /// </summary>
    private static IDictionary<string, DataType> mPrimaryTypeDict = new Dictionary<string, DataType>();

    /// <summary>
    /// Each field is registered under its name, so ForName("int?") returns the same IntNullableType
    /// instance every time.
    /// </summary>
    public static readonly DataType VoidType = NewPrimitiveType(new DataType().InitCode(VOID).InitName("void").InitNullable(true));
    public static readonly DataType ObjectType = NewPrimitiveType(new DataType().InitCode(OBJECT).InitName("object").InitNullable(false));
    /// <summary>
    /// A name ending in "?" marks the nullable variant. The code is the same as that of the plain
    /// name.
    /// </summary>
    public static readonly DataType ObjectNullableType = NewPrimitiveType(new DataType().InitCode(OBJECT).InitName("object?").InitNullable(true));
    public static readonly DataType BooleanType = NewPrimitiveType(new DataType().InitCode(BOOLEAN).InitName("boolean").InitNullable(false));
    public static readonly DataType BooleanNullableType = NewPrimitiveType(new DataType().InitCode(BOOLEAN).InitName("boolean?").InitNullable(true));
    public static readonly DataType StringType = NewPrimitiveType(new DataType().InitCode(STRING).InitName("string").InitNullable(false));
    public static readonly DataType StringNullableType = NewPrimitiveType(new DataType().InitCode(STRING).InitName("string?").InitNullable(true));
    public static readonly DataType BinaryType = NewPrimitiveType(new DataType().InitCode(BINARY).InitName("binary").InitNullable(false));
    public static readonly DataType BinaryNullableType = NewPrimitiveType(new DataType().InitCode(BINARY).InitName("binary?").InitNullable(true));
    public static readonly DataType CharType = NewPrimitiveType(new DataType().InitCode(CHAR).InitName("char").InitNullable(false));
    public static readonly DataType CharNullableType = NewPrimitiveType(new DataType().InitCode(CHAR).InitName("char?").InitNullable(true));
    public static readonly DataType ByteType = NewPrimitiveType(new DataType().InitCode(BYTE).InitName("byte").InitNullable(false));
    public static readonly DataType ByteNullableType = NewPrimitiveType(new DataType().InitCode(BYTE).InitName("byte?").InitNullable(true));
    public static readonly DataType ShortType = NewPrimitiveType(new DataType().InitCode(SHORT).InitName("short").InitNullable(false));
    public static readonly DataType ShortNullableType = NewPrimitiveType(new DataType().InitCode(SHORT).InitName("short?").InitNullable(true));
    public static readonly DataType IntType = NewPrimitiveType(new DataType().InitCode(INT).InitName("int").InitNullable(false));
    public static readonly DataType IntNullableType = NewPrimitiveType(new DataType().InitCode(INT).InitName("int?").InitNullable(true));
    public static readonly DataType LongType = NewPrimitiveType(new DataType().InitCode(LONG).InitName("long").InitNullable(false));
    public static readonly DataType LongNullableType = NewPrimitiveType(new DataType().InitCode(LONG).InitName("long?").InitNullable(true));
    public static readonly DataType IntegerType = NewPrimitiveType(new DataType().InitCode(INTEGER).InitName("integer").InitNullable(false));
    public static readonly DataType IntegerNullableType = NewPrimitiveType(new DataType().InitCode(INTEGER).InitName("integer?").InitNullable(true));
    public static readonly DataType DecimalType = NewPrimitiveType(new DataType().InitCode(DECIMAL).InitName("decimal").InitNullable(false));
    public static readonly DataType DecimalNullableType = NewPrimitiveType(new DataType().InitCode(DECIMAL).InitName("decimal?").InitNullable(true));
    public static readonly DataType FloatType = NewPrimitiveType(new DataType().InitCode(FLOAT).InitName("float").InitNullable(false));
    public static readonly DataType FloatNullableType = NewPrimitiveType(new DataType().InitCode(FLOAT).InitName("float?").InitNullable(true));
    public static readonly DataType DoubleType = NewPrimitiveType(new DataType().InitCode(DOUBLE).InitName("double").InitNullable(false));
    public static readonly DataType DoubleNullableType = NewPrimitiveType(new DataType().InitCode(DOUBLE).InitName("double?").InitNullable(true));
    public static readonly DataType DateType = NewPrimitiveType(new DataType().InitCode(DATE).InitName("date").InitNullable(false));
    public static readonly DataType DateNullableType = NewPrimitiveType(new DataType().InitCode(DATE).InitName("date?").InitNullable(true));
    public static readonly DataType TimeType = NewPrimitiveType(new DataType().InitCode(TIME).InitName("time").InitNullable(false));
    public static readonly DataType TimeNullableType = NewPrimitiveType(new DataType().InitCode(TIME).InitName("time?").InitNullable(true));
    public static readonly DataType DateTimeType = NewPrimitiveType(new DataType().InitCode(DATE_TIME).InitName("dateTime").InitNullable(false));
    public static readonly DataType DateTimeNullableType = NewPrimitiveType(new DataType().InitCode(DATE_TIME).InitName("dateTime?").InitNullable(true));
    /// <summary>
    /// For BIGBINARY and BIGSTRING only a nullable spelling is registered. ForName("bigBinary")
    /// without "?" therefore does not find one and falls through to the OBJECT branch.
    /// </summary>
    public static readonly DataType BigBinaryType = NewPrimitiveType(new DataType().InitCode(BIGBINARY).InitName("bigBinary?").InitNullable(true));
    public static readonly DataType BigStringType = NewPrimitiveType(new DataType().InitCode(BIGSTRING).InitName("bigString?").InitNullable(true));

    /// <summary>
    /// Resolves a name in three steps: a registered name returns the shared instance; a trailing
    /// "*" recurses on the rest of the name and wraps the result as a nullable LIST; any other name
    /// becomes a nullable OBJECT. A null name makes the dictionary lookup throw.
    /// </summary>
    public static DataType ForName(String theName)
    {
        DataType t;
        // TryGetValue leaves t null on a miss, which the test below relies on.
        mPrimaryTypeDict.TryGetValue(theName, out t);
        if (t != null)
        {
            return t;
        } 
        else if (theName.EndsWith("*"))
        {
            // Removes one "*" and resolves the rest, so "int*" becomes a LIST of IntType. "int**"
            // recurses twice, giving a list whose item type is itself a LIST of int.
            String itemName = theName.Substring(0, theName.Length - 1);
            DataType itemType = ForName(itemName);
            // Built new on each call and not registered, so two ForName("int*") calls return
            // different objects that are still equal under Equals, because their names match.
            return new DataType().InitCode(LIST).InitName(theName).InitNullable(true).InitItemType(itemType).FinishInit();
        } 
        else
        {
            // An unknown name such as "Order" gives code OBJECT, Nullable true and Name "Order".
            // This is how class types are represented.
            return new DataType().InitCode(OBJECT).InitName(theName).InitNullable(true).FinishInit();
        }
    }

    /// <summary>
    /// Uses the indexer instead of Add, so registering a name a second time replaces the earlier
    /// entry instead of throwing.
    /// </summary>
    private static DataType NewPrimitiveType(DataType type)
    {
      mPrimaryTypeDict[type.GetName()] = type;
      return type;
    }
    /// <summary>
    /// Compares names only, so "int" and "int?" are unequal, and a built type equals a registered
    /// one with the same name. Calling this on a DataType with a null name throws.
    /// </summary>
    public override bool Equals(object o)
    {
      if (o != null && o is DataType)
      {
        DataType dataType = (DataType)o;
        if (GetName().Equals(dataType.GetName()))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Hashes the same field Equals compares, which keeps the two consistent when DataType is used
    /// as a dictionary key. A null name throws here.
    /// </summary>
    public override int GetHashCode()
    {
      return __name.GetHashCode();
    }

    /// <summary>
    /// Returns the instance unchanged so ForName's construction chain can end with it.
    /// </summary>
    public DataType FinishInit()
    {
      return this;
    }

    /// <summary>
    /// Check whether the value of the data type is able to be compared.
    /// Compareable includes String, Binary, Char, Byte, Short, Int, Long, Integer, Decimal, Float, Double, Date, Time, and DateTime.
    /// </summary>
    public virtual bool IsCompareable()
    {
      // False for VOID, OBJECT, BOOLEAN, LIST, BIGBINARY and BIGSTRING. Nullable variants such as
      // "int?" give true, because the test reads only the code.
      return __code == DataType.STRING || __code == DataType.BINARY || __code == DataType.CHAR || __code == DataType.BYTE || __code == DataType.SHORT || __code == DataType.INT || __code == DataType.LONG || __code == DataType.INTEGER || __code == DataType.DECIMAL || __code == DataType.FLOAT || __code == DataType.DOUBLE || __code == DataType.DATE || __code == DataType.TIME || __code == DataType.DATE_TIME;
    }

    /// <summary>
    /// Check whether the value of the data type is able to be aggregeted.
    /// AggregetionAbility includes Byte, Short, Int, Long, Integer, Decimal, Float, and Double.
    /// </summary>
    public virtual bool CanBeAggregated()
    {
      // True exactly for codes 6 through 13, BYTE to DOUBLE. STRING, DATE and the time codes are
      // comparable but not aggregatable.
      return __code == DataType.BYTE || __code == DataType.SHORT || __code == DataType.INT || __code == DataType.LONG || __code == DataType.INTEGER || __code == DataType.DECIMAL || __code == DataType.FLOAT || __code == DataType.DOUBLE;
    }
}
}
