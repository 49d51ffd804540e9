/*
 * A list of TestCriteria with helpers for chained adding, a Size alias for Count, and copying a
 * slice into a new list.
 */
using System.Collections.Generic;
using com.sybase.afx.util;

namespace Sybase.Persistence
{
    public class TestCriteriaList : List<TestCriteria>
    {
        public TestCriteriaList() : base() { }

        public TestCriteriaList(int capacity) : base(capacity) { }

        /// <summary>
        /// convenient method to add TestCriteria and return itself.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public TestCriteriaList _add(TestCriteria item)
        {
            this.Add(item);
            return this;
        }

        public int Size()
        {
            return this.Count;
        }

        /// <summary>
        /// Creates the result with capacity take, so a negative take throws
        /// ArgumentOutOfRangeException before any copying; skip and take are then handed to
        /// ListUtil.AddAll to fill it.
        /// </summary>
        public TestCriteriaList Items(int skip, int take)
        {
            TestCriteriaList items = new TestCriteriaList(take);
            ListUtil.AddAll(items, this, skip, take);
            return items;
        }
    }
}
