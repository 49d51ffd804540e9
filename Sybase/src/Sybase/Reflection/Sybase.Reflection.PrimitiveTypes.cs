/*
 * Keeps a process-wide registry that maps type names such as "int" or "dateTime?" to DataType
 * descriptors. The static instance is built by FinishInit, which registers each name twice: once
 * plain and non-nullable, and once with a trailing "?" and nullable. Each DataType holds a type
 * code, its name and the nullable flag. The map methods below delegate to a private Dictionary, so
 * its rules apply: string keys compare case-sensitively and a repeated Add throws. SetInstance
 * replaces the shared registry for every later GetInstance caller.
 */
using System;
using System.Collections.Generic;
using Sybase.Collections;

namespace Sybase.Reflection
{
    public class PrimitiveTypes
    {
        /// <summary>
        /// Built once during static initialization, so the built-in names are already present when
        /// GetInstance first returns the instance.
        /// </summary>
        private static PrimitiveTypes __instance = new PrimitiveTypes().FinishInit();

        /// <summary>
        /// Instance and the Get/SetInstance pair read and write the same static field; assigning
        /// null makes every later GetInstance return null.
        /// </summary>
        public static PrimitiveTypes Instance
        {
            set { SetInstance(value); }
            get { return GetInstance(); }
        }
        
        
        public static PrimitiveTypes GetInstance()
        {
            return __instance;
        }
        /// <summary>
        /// Replaces the shared registry outright; entries registered on the old instance are not
        /// carried over.
        /// </summary>
        public static void SetInstance(PrimitiveTypes _instance)
        {
            __instance = _instance;
        }
        
        
        /// <summary>
        /// Registers 34 entries, 17 names each with a nullable twin. Calling this a second time on
        /// the same instance throws ArgumentException from Dictionary.Add at the first repeated
        /// key, "boolean".
        /// </summary>
        public PrimitiveTypes FinishInit()
        {
            // register the data types
            Add("boolean", new DataType().
                           InitCode(DataTypeCodes.BOOLEAN).
                           InitName("boolean").
                           InitNullable(false).
                           FinishInit()
            );
            // The "?" twin shares the code of its plain form and differs only in name and nullable
            // flag, so "boolean" and "boolean?" both carry DataTypeCodes.BOOLEAN.
            Add("boolean?", new DataType().
                           InitCode(DataTypeCodes.BOOLEAN).
                           InitName("boolean?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("string", new DataType().
                           InitCode(DataTypeCodes.STRING).
                           InitName("string").
                           InitNullable(false).
                           FinishInit()
            );
            Add("string?", new DataType().
                           InitCode(DataTypeCodes.STRING).
                           InitName("string?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("binary", new DataType().
                           InitCode(DataTypeCodes.BINARY).
                           InitName("binary").
                           InitNullable(false).
                           FinishInit()
            );
            Add("binary?", new DataType().
                           InitCode(DataTypeCodes.BINARY).
                           InitName("binary?").
                           InitNullable(true).
                           FinishInit()
            );
            // bigString keeps its own name but uses the same STRING code as string, so the code
            // alone does not tell the two apart.
            Add("bigString", new DataType().
                           InitCode(DataTypeCodes.STRING).
                           InitName("bigString").
                           InitNullable(false).
                           FinishInit()
            );
            Add("bigString?", new DataType().
                           InitCode(DataTypeCodes.STRING).
                           InitName("bigString?").
                           InitNullable(true).
                           FinishInit()
            );
            // In the same way, bigBinary shares the BINARY code with binary.
            Add("bigBinary", new DataType().
                           InitCode(DataTypeCodes.BINARY).
                           InitName("bigBinary").
                           InitNullable(false).
                           FinishInit()
            );
            Add("bigBinary?", new DataType().
                           InitCode(DataTypeCodes.BINARY).
                           InitName("bigBinary?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("char", new DataType().
                           InitCode(DataTypeCodes.CHAR).
                           InitName("char").
                           InitNullable(false).
                           FinishInit()
            );
            Add("char?", new DataType().
                           InitCode(DataTypeCodes.CHAR).
                           InitName("char?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("byte", new DataType().
                           InitCode(DataTypeCodes.BYTE).
                           InitName("byte").
                           InitNullable(false).
                           FinishInit()
            );
            Add("byte?", new DataType().
                           InitCode(DataTypeCodes.BYTE).
                           InitName("byte?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("short", new DataType().
                           InitCode(DataTypeCodes.SHORT).
                           InitName("short").
                           InitNullable(false).
                           FinishInit()
            );
            Add("short?", new DataType().
                           InitCode(DataTypeCodes.SHORT).
                           InitName("short?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("int", new DataType().
                           InitCode(DataTypeCodes.INT).
                           InitName("int").
                           InitNullable(false).
                           FinishInit()
            );
            Add("int?", new DataType().
                           InitCode(DataTypeCodes.INT).
                           InitName("int?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("long", new DataType().
                           InitCode(DataTypeCodes.LONG).
                           InitName("long").
                           InitNullable(false).
                           FinishInit()
            );
            Add("long?", new DataType().
                           InitCode(DataTypeCodes.LONG).
                           InitName("long?").
                           InitNullable(true).
                           FinishInit()
            );
            // integer and decimal are registered with the literal codes 10 and 11 rather than with
            // DataTypeCodes constants.
            Add("integer", new DataType().
                           InitCode(10).
                           InitName("integer").
                           InitNullable(false).
                           FinishInit()
            );
            Add("integer?", new DataType().
                           InitCode(10).
                           InitName("integer?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("decimal", new DataType().
                           InitCode(11).
                           InitName("decimal").
                           InitNullable(false).
                           FinishInit()
            );
            Add("decimal?", new DataType().
                           InitCode(11).
                           InitName("decimal?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("float", new DataType().
                           InitCode(DataTypeCodes.FLOAT).
                           InitName("float").
                           InitNullable(false).
                           FinishInit()
            );
            Add("float?", new DataType().
                           InitCode(DataTypeCodes.FLOAT).
                           InitName("float?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("double", new DataType().
                           InitCode(DataTypeCodes.DOUBLE).
                           InitName("double").
                           InitNullable(false).
                           FinishInit()
            );
            Add("double?", new DataType().
                           InitCode(DataTypeCodes.DOUBLE).
                           InitName("double?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("date", new DataType().
                           InitCode(DataTypeCodes.DATE).
                           InitName("date").
                           InitNullable(false).
                           FinishInit()
            );
            Add("date?", new DataType().
                           InitCode(DataTypeCodes.DATE).
                           InitName("date?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("time", new DataType().
                           InitCode(DataTypeCodes.TIME).
                           InitName("time").
                           InitNullable(false).
                           FinishInit()
            );
            Add("time?", new DataType().
                           InitCode(DataTypeCodes.TIME).
                           InitName("time?").
                           InitNullable(true).
                           FinishInit()
            );
            Add("dateTime", new DataType().
                           InitCode(DataTypeCodes.DATETIME).
                           InitName("dateTime").
                           InitNullable(false).
                           FinishInit()
            );
            Add("dateTime?", new DataType().
                           InitCode(DataTypeCodes.DATETIME).
                           InitName("dateTime?").
                           InitNullable(true).
                           FinishInit()
            );
            // Returns this so the static field initializer can create and fill the instance in one
            // expression.
            return this;
        }
        #region delegates
        
        /// <summary>
        /// Backing store for every registry operation; InternalMap exposes it directly.
        /// </summary>
        private Dictionary<string, DataType> _delegate = new Dictionary<string, DataType>();
        
        /// <summary>
        /// Throws ArgumentException if the key is already present, so re-registering a name needs
        /// Remove first.
        /// </summary>
        public void Add(string key, DataType value)
        {
            _delegate.Add(key, value);
        }
        /// <summary>
        /// Removing a key that is not present does nothing and does not throw.
        /// </summary>
        public void Remove(string key)
        {
            _delegate.Remove(key);
        }
        public void Clear()
        {
            _delegate.Clear();
        }
        public bool ContainsKey(string key)
        {
            return _delegate.ContainsKey(key);           
        }
        public bool ContainsValue(DataType value)
        {
            return _delegate.ContainsValue(value);
        }

        /// <summary>
        /// Returns null for an unknown name instead of throwing; for example, Item("Int") gives
        /// null because keys are case-sensitive.
        /// </summary>
        public DataType Item(string key)
        {
            DataType value;
            if (_delegate.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
            
        } // end of Item(key)
        
        /// <summary>
        /// Builds a new StringList sized to the current count, so edits to the returned list leave
        /// the registry untouched.
        /// </summary>
        public StringList Keys()
        {
            StringList list = new StringList(_delegate.Count);
            list.AddRange(_delegate.Keys);
            return list;
        }
        
        /// <summary>
        /// Copies the DataType values into a new list in the same way Keys copies the names.
        /// </summary>
        public DataTypeList Values()
        {
            DataTypeList list = new DataTypeList(_delegate.Count);
            list.AddRange(_delegate.Values);
            return list;
        }
        
        public int Size()
        {
            return _delegate.Count;
        }
        
        /// <summary>
        /// Returns the live dictionary, not a copy, so changes made through it show in Item, Keys
        /// and Values.
        /// </summary>
        public Dictionary<string, DataType> InternalMap()
        {
            return _delegate;
        }
        #endregion // end of delegates for Map
    } // end of class
} // end of Sybase.Reflection
