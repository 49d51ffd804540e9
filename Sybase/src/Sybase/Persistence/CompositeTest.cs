using System;
using Sybase.Persistence;
using Sybase.Collections;


namespace Sybase.Persistence
{
	public class CompositeTest:TestCriteria
	{
		
		private int __operator;
		
		private TestCriteriaList __operands = new TestCriteriaList();
		
		/// <summary>
		/// These codes share one field with TestType, because the obsolete constructor and
		/// CompositionType cast TestType straight into it.
		/// </summary>
		public const int NOT = 19;
		public const int AND = 20;
		public const int OR = 21;

        /// <summary>
        /// Gets and sets the type of operator (NOT, AND or OR)
        /// </summary>
        public int Operator
        {
            set
            {
                SetOperator(value);
            }
  
            get
            {
                return GetOperator();
            }

        }

        /// <summary>
        /// Gets and sets the operands
        /// </summary>
        public TestCriteriaList Operands 
        {
            set 
            {
                SetOperands(value);
            }

            get
            {
                return GetOperands();
            }
        }


		public CompositeTest()
		{
			_init();
		}
		
		/// <summary>
		/// This constructor does not run _init, which is harmless because that override is empty.
		/// </summary>
		[Obsolete("For 1.2 compatibilty only", false)]
		public CompositeTest(Filter[] filters, TestType compositeDataFilterType)
		{
			for (int i = 0; i < filters.Length; i++)
			{
				this.Add((TestCriteria)filters[i]);
			}
			// The TestType value is stored as its integer, so it must line up with the NOT, AND
			// and OR codes.
			__operator = (int) compositeDataFilterType;
		}

		public CompositeTest InitOperator(int _operator)
		{
			SetOperator(_operator);
			return this;
		}

        public int GetOperator()
        {
            return this.__operator;
        }

        public void SetOperator(int _operator)
        {
            this.__operator = _operator;
        }

        public CompositeTest InitOperands(TestCriteriaList _operands)
        {
            SetOperands(_operands);
            return this;
        }

        public TestCriteriaList GetOperands()
        {
            // A null list is recreated on access, so Add and Operands never see null.
            if (this.__operands == null)
            {
                this.__operands = new TestCriteriaList();
            }

            return this.__operands;
        }

        public void SetOperands(TestCriteriaList _operands)
        {
            this.__operands = _operands;
        }

        public void Add(TestCriteria operand)
        {
            GetOperands().Add(operand);
        }

        /// <summary>
        /// Overridden as empty so that constructing a composite adds no default state from the base
        /// class.
        /// </summary>
        protected override void _init()
        {
            // Do nothing.
        }

        /// <summary>
        /// Returns the number of operands in the composite test.
        /// </summary>
        /// <deprecated>for 1.2 compatibility only</deprecated>
        [Obsolete("For 1.2 compatibilty only")]
        public int Count
        {
            get
            {
                // This reads the field directly rather than through GetOperands, so it does not
                // recreate a null list.
                return this.__operands.Count;
            }
        }

        /// <summary>
        /// Returns the composition type of this composite.
        /// </summary>
        /// <value></value>
        /// <deprecated>for 1.2 compatibility only</deprecated>
        [Obsolete("For 1.2 compatibilty only")]
        public TestType CompositionType
        {
            set
            {
                this.__operator = (int)value;
            }
            get
            {
                return (TestType)this.__operator;
            }
        }


        /// <summary>
        /// Adds a filter to this composite.
        /// </summary>
        /// <param name="filter">the filter to be added</param>
        /// <deprecated>for 1.2 compatibility only</deprecated>
        [Obsolete("For 1.2 compatibilty only")]
        public void AddFilter(Filter filter)
        {
            this.Add((TestCriteria)filter);
        }

        /// <summary>
        /// Removes a filter from this composite filter.
        /// </summary>
        /// <param name="filter">the filter to be removed</param>
        /// <exception cref="ArgumentNullException">if filter is null</exception>
        /// <deprecated>for 1.2 compatibility only</deprecated>
        [Obsolete("For 1.2 compatibilty only")]
        public void RemoveFilter(Filter filter)
        {
            // A null filter is rejected before the operand list is touched.
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }

            if (this.__operands != null)
            {
                this.__operands.Remove((TestCriteria)filter);
            }
        }

        /// <summary>
        /// Removes a filter from this composite filter.
        /// </summary>
        /// <param name="index">the index of the filter to be removed</param>
        /// <exception cref="ArgumentOutOfRangeException">if index &lt; 0 or index &gt;= count of filters</exception>
        /// <deprecated>for 1.2 compatibility only</deprecated>
        [Obsolete("For 1.2 compatibilty only")]
        public void RemoveFilterAt(int index)
        {
            // The index is checked against the current operand count, so valid indexes are 0 to
            // Count-1.
            if ((index < 0) || (index >= this.__operands.Count))
            {
                throw new ArgumentOutOfRangeException("index");
            }

            if (this.__operands != null)
            {
                this.__operands.RemoveAt(index);
            }
        }
	}
}
