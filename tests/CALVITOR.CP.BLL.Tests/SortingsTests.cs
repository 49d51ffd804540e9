using System.Collections.Generic;
using System.Linq;

namespace CALVITOR.CP.BLL.Tests
{
    public class SortingsTests
    {
        public class Row
        {
            public string Key { get; set; }
            public string Name { get; set; }
        }

        [Fact]
        public void NaturalSortOrdersLeadingNumbersAsNumbersAndGroupsEqualKeys()
        {
            var list = new List<Row>
            {
                new Row { Key = "10 cx", Name = "a" }, new Row { Key = "2 cx", Name = "c" },
                new Row { Key = "B", Name = "d" }, new Row { Key = "2 cx", Name = "b" }, new Row { Key = "A", Name = "e" }
            };

            // "2 cx" sorts before "10 cx" because the leading number is compared as a number.
            // Equal keys keep their input order (c before b), and numbered keys come before
            // letters.
            Assert.Equal(new[] { "c", "b", "a", "e", "d" }, list.NaturalSort(x => x.Key).Select(x => x.Name));
            // A second key breaks ties, so b now comes before c.
            Assert.Equal(new[] { "b", "c", "a", "e", "d" }, list.NaturalSort(x => x.Key, x => x.Name).Select(x => x.Name));
        }
    }
}
