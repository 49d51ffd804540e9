/*
 * IsOrderDue holds for a ZCMI document created 31 days ago but not 29. A ZVMI document, a null
 * type or a null Date_Creation is not due.
 */
using System;

namespace CALVITOR.Model.Tests
{
    public class OrderTests
    {
        [Theory]
        [InlineData("ZCMI", 31, true)]
        [InlineData("ZCMI", 29, false)]
        [InlineData("ZVMI", 31, false)]
        [InlineData(null, 31, false)]
        [InlineData("ZCMI", null, false)]
        public void OnlyZcmiOlderThanThirtyDaysIsDue(string typeDocument, int? daysAgo, bool due)
        {
            var order = new Order { Type_Document = typeDocument, Date_Creation = daysAgo.HasValue ? DateTime.Now.AddDays(-daysAgo.Value) : null };
            Assert.Equal(due, order.IsOrderDue());
        }
    }
}
