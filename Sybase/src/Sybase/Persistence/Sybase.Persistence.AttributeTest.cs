/*
 * Describes one filter condition made of an attribute name, an operator code and a comparison
 * value. It can be built through constructors, chained Init methods, or static factories such as
 * Equal and LessThan. Because it extends TestCriteria, instances combine with And, Or and Not into
 * composite tests, as GetLogRecordQuery does. The defaults are operator EQUAL with an empty
 * attribute and value.
 */
using System;

namespace Sybase.Persistence
{
   public class AttributeTest:TestCriteria
   {
		//----------------------------------------------------------------------
		// static definition
		//----------------------------------------------------------------------
		public const int IS_NULL			 =  1; // compare is null
        public const int NOT_NULL			 =  2; // compare is not null
        public const int EQUAL				 =  3; // compare is equal
        public const int NOT_EQUAL			 =  4; // compare is not equal
        public const int LIKE				 =  5; // compare like
        public const int NOT_LIKE			 =  6; // compare not like
        
        /// <summary>
        /// The operator codes skip 7 and 8. IN, NOT_IN, EXISTS and NOT_EXISTS have no factory
        /// method here and are set through InitOperator or Operator.
        /// </summary>
        public const int LESS_THAN		 =  9; // compare test value less than
        public const int LESS_EQUAL		 = 10; // compare test value less than or equal
        public const int GREATER_THAN 	 = 11; // compare test value greater than
        public const int GREATER_EQUAL	 = 12; // compare test value greater than or equal
        
        public const int CONTAINS			 = 13; // compare attribute value contains test value
        public const int STARTS_WITH		 = 14; // compare attribute value starts with test value
        public const int ENDS_WITH		 = 15; // compare attribute value ends with test value
        
        public const int DOES_NOT_START_WITH= 16; // does not start with
        public const int DOES_NOT_END_WITH  = 17; // does not end with
        public const int DOES_NOT_CONTAIN	= 18; //does not contain
        
        public const int IN				    = 19;
        public const int NOT_IN			    = 20;
        
        public const int EXISTS			    = 21;
        public const int NOT_EXISTS         = 22;
		
		
		//---------------------
		// attributes
        //---------------------

        private string __attribute = ""; // attribute name
        public string Attribute
        {
            get { return GetAttribute(); }
            set { SetAttribute(value); }
        }
        private int __operator;// operator type
        /// <summary>
        /// Operator and the obsolete TestType read and write the same __operator field.
        /// </summary>
        public int Operator
        {
            get { return GetOperator(); }
            set { SetOperator(value); }
        }
        [Obsolete]
        public int TestType
        {
            get { return GetOperator(); }
            set { SetOperator(value); }
        }

        private object __testValue = ""; // test value
        /// <summary>
        /// Holds any object; the legacy string accessors convert it with ToString and store strings
        /// back into this same field.
        /// </summary>
        public object Value
        {
            set { __testValue = value; }
            get { return __testValue; }
        }
        [Obsolete("1.5.3 compatibilty")]
        public string TestValue
        {
            get { return GetTestValue(); }
            set { SetTestValue(value); }
        }





        //------------------------------------------------------
		// old filter obsolete in 2.1
		//-------------------------------------------------------
		[Obsolete("For 1.2 compatibilty only")]
		public string ColumnName
		{
			get { return GetAttribute(); }
			set { SetAttribute(value); }
		} 
		[Obsolete("1.2 compatibilty")]
		public TestType DataFilterType
		{
			// Converts between the stored integer code and the TestType enum by a plain cast, so
			// any stored number passes through without a range check.
			get { return (TestType)GetOperator(); }
			set { SetOperator((int)value); }
		} 
		[Obsolete("1.2 compatibilty")]
		public string FilterValue
		{
			get { return GetTestValue(); }
			set { SetTestValue(value); }
		} 
		
		
		/// <summary>
		/// The base constructor has already called _init through the override, so this call sets
		/// the same defaults a second time.
		/// </summary>
		public AttributeTest()
		{
			_init();
		}
		/// <summary>
		/// Before this body runs, the TestCriteria constructor calls the overridden _init, which
		/// sets EQUAL, "" and "". The body then overwrites all three, so ("status", 5,
		/// GREATER_THAN) ends with exactly those values.
		/// </summary>
		public AttributeTest(string _attributeName, object _attributeValue, int _operator)	{
			__attribute = _attributeName;
			__testValue = _attributeValue;
			__operator = _operator;
		}
		/// <summary>
		/// The operator defaults to EQUAL, so new AttributeTest("name", "x") builds the same test
		/// as Equal("name", "x").
		/// </summary>
		public AttributeTest(string _attributeName, object _attributeValue) : this(_attributeName, _attributeValue, EQUAL) {
		}
		
		[Obsolete("This method is deprecated")]
		public AttributeTest(string columnName, string filterValue, TestType filterType) 
		{
			SetAttribute(columnName);
            SetTestValue(filterValue);
            SetOperator( (int)filterType );
		}
		
		
		
		//---------------------
		// method
		//---------------------
        public AttributeTest InitAttribute(string _attribute) 
        {
            SetAttribute(_attribute);
            return this;
        } 
        public string GetAttribute() {
            return  __attribute;
        }
        public void SetAttribute(string _attribute) 
        {
            __attribute = _attribute;
        }
        public AttributeTest InitOperator( int _operator) 
        {
            SetOperator(_operator);
            return this;
        } 
        public int GetOperator() 
        {
            return  __operator;
        }
        public void SetOperator( int _operator) 
        {
            __operator = _operator;
        }
        /// <summary>
        /// Goes through the Value property, so any object is stored as is, while InitTestValue
        /// accepts only strings.
        /// </summary>
        public AttributeTest InitValue(object _testValue) 
        {
            Value = _testValue;
            return this;
        }
        [Obsolete("1.5.3 compatibilty")]
        public AttributeTest InitTestValue(string _testValue) 
        {
            SetTestValue(_testValue);
            return this;
        } 
        [Obsolete("1.5.3 compatibilty")]
        public string GetTestValue() 
        {
            // Calls ToString on the stored object, so a null Value throws NullReferenceException
            // and a stored 5 comes back as "5".
            return __testValue.ToString();
        }
        [Obsolete("1.5.3 compatibilty")]
        public void SetTestValue(string _testValue) 
        {
            __testValue = _testValue;
        }

        #region facory methods
        //------------------------
        // static factory methods
        //------------------------
		public static AttributeTest IsNull(string attribute)
		{
			// Each factory starts from the defaults of the no-argument constructor and then
			// overrides the attribute, the operator and, where given, the value; IsNull and
			// NotNull leave the value as "".
			return new AttributeTest().InitAttribute(attribute).InitOperator(IS_NULL);
		}
		public static AttributeTest NotNull(string attribute)
		{
			return new AttributeTest().InitAttribute(attribute).InitOperator(NOT_NULL);
		}		
		public static AttributeTest Equal(string attribute, object v)
		{
			return new AttributeTest().InitAttribute(attribute).InitOperator(EQUAL).InitValue(v);
		}
		public static AttributeTest NotEqual(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(NOT_EQUAL).InitValue(v);
		}		
		public static AttributeTest Like(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(LIKE).InitValue(v);
		}		
		public static AttributeTest NotLike(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(NOT_LIKE).InitValue(v);
		}
		public static AttributeTest LessThan(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(AttributeTest.LESS_THAN).InitValue(v);
		}		
		public static AttributeTest LessEqual(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(LESS_EQUAL).InitValue(v);
		}		
		public static AttributeTest GreaterThan(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(GREATER_THAN).InitValue(v);
		}		
		public static AttributeTest GreaterEqual(string a, object v)
		{
			return new AttributeTest().InitAttribute(a).InitOperator(GREATER_EQUAL).InitValue(v);
		}
		
		//-------------
		protected override void _init()
		{
			// Runs from the TestCriteria constructor before any AttributeTest constructor body, so
			// it must not rely on state set in those bodies.
			SetOperator(EQUAL);
			SetAttribute("");
			SetTestValue("");
		}

        #endregion

    } // end of AttributeTest
} // end of package
