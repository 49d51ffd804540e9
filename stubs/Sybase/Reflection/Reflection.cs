// Stands for the mobile runtime's Sybase.Reflection interfaces and code tables, written from
// their callers and implementers in this repository (Sybase metadata, the generated *_RM managers
// and attribute managers of CYVANIX_2 and CYVANIX).
using System;
using Sybase.Collections;

namespace Sybase.Reflection
{
    public interface IClassWithMetaData
    {
        ClassMetaData GetClassMetaData();
    }

    /// <summary>
    /// Creates objects and reads, writes and invokes their members by metadata (EntityClass,
    /// DatabaseClass).
    /// </summary>
    public interface IReflectionManager
    {
        object NewObject(ClassMetaData cmd);
        object GetValue(object __theObject, AttributeMetaData attribute);
        void SetValue(object __theObject, AttributeMetaData attribute, object value);
        object Invoke(object __theObject, OperationMetaData operation, ObjectList parameters);
    }

    public interface IObjectManager
    {
    }

    /// <summary>
    /// Attribute ids that every mobile business object's metadata reserves for its pending and
    /// replay state (the generated metadata adds them as 20001..20006).
    /// </summary>
    public class BOReservedAttributeId
    {
        public const int PENDING = 20001;
        public const int PENDING_CHANGE = 20002;
        public const int DISABLE_SUBMIT = 20003;
        public const int REPLAY_COUNTER = 20004;
        public const int REPLAY_PENDING = 20005;
        public const int REPLAY_FAILURE = 20006;
    }

    /// <summary>
    /// The type codes a DataType carries.
    /// </summary>
    public class DataTypeCodes
    {
        public const int BOOLEAN = DataType.BOOLEAN;
        public const int STRING = DataType.STRING;
        public const int BINARY = DataType.BINARY;
        public const int CHAR = DataType.CHAR;
        public const int BYTE = DataType.BYTE;
        public const int SHORT = DataType.SHORT;
        public const int INT = DataType.INT;
        public const int LONG = DataType.LONG;
        public const int FLOAT = DataType.FLOAT;
        public const int DOUBLE = DataType.DOUBLE;
        public const int DATE = DataType.DATE;
        public const int TIME = DataType.TIME;
        public const int DATETIME = DataType.DATE_TIME;
    }
}
