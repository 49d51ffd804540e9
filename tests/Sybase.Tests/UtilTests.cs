/*
 * Checks the text forms of dates and date-times in both directions, LIKE matching in memory,
 * splitting of comma-separated lists, null handling in BinaryUtil.Equal, BinaryUtil.Slice with a
 * count from the back, and the two GetWELRANONames helpers, which each turn a publication list
 * into table names.
 */
using System;
using System.Collections.Generic;
using com.sybase.afx.util;

namespace Sybase.Tests
{
    /// <summary>
    /// afx.util: the text forms of dates and date-times that the database and the messages use, the
    /// in-memory LIKE and the comma-separated group lists.
    /// </summary>
    public class UtilTests
    {
        /// <summary>
        /// Fractions are written with nine digits. DateTime keeps only 100-ns ticks, so .123456789
        /// is rounded to .1234568 and written as .123456800, while .5 is padded to .500000000.
        /// </summary>
        [Theory]
        [InlineData("2020-05-01 10:11:12", "2020-05-01 10:11:12")]
        [InlineData("2020-05-01 10:11:12.5", "2020-05-01 10:11:12.500000000")]
        [InlineData("2020-05-01 10:11:12.123456789", "2020-05-01 10:11:12.123456800")]
        public void DateTimeTextRoundTrips(string text, string written)
        {
            Assert.Equal(written, DateTimeUtil.ToString(CalendarUtil.GetDateTime(text)));
        }

        [Fact]
        public void DateTextRoundTrips()
        {
            DateTime d = DateUtil.GetDate("2020-12-31");
            Assert.Equal(new DateTime(2020, 12, 31), d);
            Assert.Equal("2020-12-31", DateUtil.ToString(d));
            Assert.Null(DateTimeUtil.ToString((DateTime?)null));
        }

        /// <summary>
        /// "." is a literal and not a wildcard, so "mx1" fails "m.%". "_" matches exactly one
        /// character, parentheses are plain text, and a null value matches no pattern, not even
        /// "%".
        /// </summary>
        [Theory]
        [InlineData("m.1", "m.%", true)]
        [InlineData("mx1", "m.%", false)]
        [InlineData("abc", "a_c", true)]
        [InlineData("abcd", "a_c", false)]
        [InlineData("a(b)", "%(b)", true)]
        [InlineData(null, "%", false)]
        public void LikeMatchesSqlPatterns(string value, string pattern, bool matches)
        {
            Assert.Equal(matches, StringUtil.Like(value, pattern));
        }

        /// <summary>
        /// Items are trimmed and an empty item in the middle is kept. In "a,,b," the trailing empty
        /// item is dropped, giving a, "" and b.
        /// </summary>
        [Theory]
        [InlineData(" a, b ,c", "a|b|c")]
        [InlineData("single", "single")]
        [InlineData("a,,b,", "a||b")]
        public void SplitsCommaSeparatedLists(string list, string items)
        {
            List<string> parts = StringUtil.GetCommaSeparatedList(list);
            Assert.Equal(items, string.Join("|", parts));
        }

        [Fact]
        public void BinaryEqualTellsAValueFromNull()
        {
            Assert.False(BinaryUtil.Equal(new byte[] { 1, 2 }, null));
            Assert.False(BinaryUtil.Equal(null, new byte[] { 1, 2 }));
            Assert.True(BinaryUtil.Equal(null, null));
        }

        [Fact]
        public void SlicesFromStartToACountFromTheBack()
        {
            // Start 1 with count -1 keeps everything from index 1 up to one element before the end
            // of {1,2,3,4}, which gives {2,3}.
            Assert.Equal(new byte[] { 2, 3 }, BinaryUtil.Slice(new byte[] { 1, 2, 3, 4 }, 1, -1));
        }

        [Fact]
        public void MapsPublicationsSeparatedByCommaAndSpace()
        {
            System.Collections.Hashtable pubs = new System.Collections.Hashtable();
            pubs["a"] = new System.Collections.ArrayList { "T1", "T2" };
            pubs["b"] = new System.Collections.ArrayList { "T2", "T3" };
            // Both helpers split "a, b" on the comma and the space. DatabaseBase lists each table
            // once, while DatabaseClassUtil joins the two lists in order and keeps T2 twice.
            Assert.Equal(new[] { "T1", "T2", "T3" }, com.sybase.afx.DatabaseBase.GetWELRANONames("a, b", pubs));
            Assert.Equal(new[] { "T1", "T2", "T2", "T3" }, DatabaseClassUtil.GetWELRANONames("a, b", pubs));
        }
    }
}
