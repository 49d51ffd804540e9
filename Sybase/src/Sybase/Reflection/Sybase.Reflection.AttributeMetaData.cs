/*
 * Holds the description of a single attribute: numeric id, name, data type, length, precision and
 * scale, the backing column, and a set of boolean flags. Each value sits in one protected field
 * and is reachable through a property or a Get/Set pair, and for id through IsStatic also through
 * an Init method that sets it and returns the object so calls can be chained. Defaults are zero,
 * empty strings, false and a null DataType. IsPersistent derives from the column whether the
 * attribute is stored, and a shared empty list is offered through GetEMPTY_LIST.
 */
using System;
using com.sybase.afx.util;
using Sybase.Reflection;

namespace Sybase.Reflection
{
    public class AttributeMetaData
    {
        /// <summary>
        /// Each property forwards to its Get/Set method, so both routes read and write the same
        /// field.
        /// </summary>
        public int Id
        {
            get { return GetId(); }
            set { SetId(value); }
        }

        public String Name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        public DataType DataType
        {
            get { return GetDataType(); }
            set { SetDataType(value); }
        }

        public int MaxLength
        {
            get { return GetMaxLength(); }
            set { SetMaxLength(value); }
        }

        public int Precision
        {
            get { return GetPrecision(); }
            set { SetPrecision(value); }
        }

        public int Scale
        {
            get { return GetScale(); }
            set { SetScale(value); }
        }

        public String Column
        {
            get { return GetColumn(); }
            set { SetColumn(value); }
        }

        public bool IsReplay
        {
            get { return GetIsReplay(); }
            set { SetIsReplay(value); }
        }

        public bool IsStatic
        {
            get { return GetIsStatic(); }
            set { SetIsStatic(value); }
        }

        /// <summary>
        /// Unlike the other properties this one maps to IsProtected and SetProtected, and it has no
        /// Init method.
        /// </summary>
        public bool Protected
        {
            get { return IsProtected(); }
            set { SetProtected(value);  }
        }

        protected int __id = 0;
        protected String __name = "";
        /// <summary>
        /// Stays null until set, so reading DataType on an unconfigured instance gives null.
        /// </summary>
        protected DataType __dataType = null;
        protected int __maxLength = 0;
        protected int __precision = 0;
        protected int __scale = 0;
        /// <summary>
        /// The empty default makes a freshly built instance report false from IsPersistent until a
        /// real column is set.
        /// </summary>
        protected String __column = "";
        protected bool __isReplay = false;
        protected bool __isStatic = false;
        protected bool __protected = false;
        /// <summary>
        /// The flags from here down have no Init method; set them through their Set methods or
        /// properties.
        /// </summary>
        protected bool __isKey = false;
        protected bool __isCascade = false;
        protected bool __isSystem = false;
        protected bool __isAssociation = false;
        protected bool __isLazyLoad = false;

        public AttributeMetaData()
        {
        }

        /// <summary>
        /// A single instance handed to every caller of GetEMPTY_LIST, so anything added to it would
        /// show up for all of them.
        /// </summary>
        private static AttributeMetaDataList __EMPTY_LIST = new AttributeMetaDataList(0);

        public static AttributeMetaDataList GetEMPTY_LIST()
        {
            return __EMPTY_LIST;
        }

        private static void SetEMPTY_LIST(AttributeMetaDataList _EMPTY_LIST)
        {
            __EMPTY_LIST = _EMPTY_LIST;
        }

        /// <summary>
        /// Init methods are chainable setters, e.g. new
        /// AttributeMetaData().InitId(3).InitName("code") sets both fields and yields the same
        /// object.
        /// </summary>
        public AttributeMetaData InitId(int _id)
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

        public AttributeMetaData InitName(String _name)
        {
            SetName(_name);
            return this;
        }

        public String GetName()
        {
            return __name;
        }

        public void SetName(String _name)
        {
            __name = _name;
        }

        public AttributeMetaData InitDataType(DataType _dataType)
        {
            SetDataType(_dataType);
            return this;
        }

        public DataType GetDataType()
        {
            return __dataType;
        }

        public void SetDataType(DataType _dataType)
        {
            __dataType = _dataType;
        }

		public AttributeMetaData InitMaxLength(int _maxLength)
		{
			 SetMaxLength(_maxLength);
			return this;
		}

		public int GetMaxLength()
		{
			 return __maxLength;
		}

		public void SetMaxLength(int _maxLength)
		{
			__maxLength = _maxLength;
		}

		public AttributeMetaData InitPrecision(int _precision)
		{
			 SetPrecision(_precision);
			return this;
		}

		public int GetPrecision()
		{
			 return __precision;
		}

		public void SetPrecision(int _precision)
		{
			__precision = _precision;
		}

		public AttributeMetaData InitScale(int _scale)
		{
			 SetScale(_scale);
			return this;
		}

		public int GetScale()
		{
			 return __scale;
		}

		public void SetScale(int _scale)
		{
			__scale = _scale;
		}

		public AttributeMetaData InitColumn(String _column)
		{
			 SetColumn(_column);
			return this;
		}

		public String GetColumn()
		{
			 return __column;
		}

		public void SetColumn(String _column)
		{
			__column = _column;
		}

        public AttributeMetaData InitIsReplay(bool _isReplay)
		{
			 SetIsReplay(_isReplay);
			return this;
		}

        public bool GetIsReplay()
        {
            return __isReplay;
        }

		public void SetIsReplay(bool _isReplay)
		{
			__isReplay = _isReplay;
		}

        public AttributeMetaData InitIsStatic(bool _isStatic)
		{
			 SetIsStatic(_isStatic);
			return this;
		}

        public bool GetIsStatic()
        {
            return __isStatic;
        }

		public void SetIsStatic(bool _isStatic)
		{
			__isStatic = _isStatic;
		}

        public bool IsProtected()
        {
            return __protected;
        }

        public void SetProtected(bool _protected)
        {
            __protected = _protected;
        }

        /// <summary>
        /// Being virtual, it can be overridden by subclasses. The null check comes first so the
        /// StringUtil comparisons never receive a null column. Tracing it: the default column ""
        /// gives false, "none" gives false, and a column such as "CODE" gives true.
        /// </summary>
        public virtual bool IsPersistent()
        {
            return GetColumn() != null && StringUtil.NotEqual(GetColumn(), "") && StringUtil.NotEqual(GetColumn(), "none");
        }

        public bool GetIsKey()
		{
			 return __isKey;
		}

		public void SetIsKey(bool _isKey)
		{
			__isKey = _isKey;
		}
		
		
        public bool IsKey
        {
            get { return GetIsKey(); }
            set { SetIsKey(value); }
        }
		public bool GetIsCascade()
		{
			 return __isCascade;
		}

		public void SetIsCascade(bool isCascade)
		{
			__isCascade = isCascade;
		}
		
		
        public bool IsCascade
        {
            get { return GetIsCascade(); }
            set { SetIsCascade(value); }
        }
		public bool GetIsSystem()
		{
			 return __isSystem;
		}

		public void SetIsSystem(bool isSystem)
		{
			__isSystem = isSystem;
		}
		
		
        public bool IsSystem
        {
            get { return GetIsSystem(); }
            set { SetIsSystem(value); }
        }
		public bool GetIsAssociation()
		{
			 return __isAssociation;
		}

		public void SetIsAssociation(bool isAssociation)
		{
			__isAssociation = isAssociation;
		}
		
		
        public bool IsAssociation
        {
            get { return GetIsAssociation(); }
            set { SetIsAssociation(value); }
        }
		public bool GetIsLazyLoad()
		{
			 return __isLazyLoad;
		}

		public void SetIsLazyLoad(bool isLazyLoad)
		{
			__isLazyLoad = isLazyLoad;
		}
		
		
        /// <summary>
        /// Named LazyLoad rather than IsLazyLoad, but reads and writes the same __isLazyLoad field
        /// as GetIsLazyLoad and SetIsLazyLoad.
        /// </summary>
        public bool LazyLoad
        {
            get { return GetIsLazyLoad(); }
            set { SetIsLazyLoad(value); }
        }
	}
}
