/*
 * Checks two row builders: tableInWithIndex turns one value into a row of index, table, parameter
 * and text, and GenerateIncidentDynamicStruct splits a text into pieces, each sent as a SEQUENCE
 * row and a BINARY row.
 */
using System;
using System.Linq;

namespace CALVITOR.BLL.Tests
{
    public class OperationTests
    {
        /// <summary>
        /// True becomes "X" and false empty, the brackets around "[A1]" are dropped, a date keeps
        /// only yyyy-MM-dd, and text that begins with TRUE stays text.
        /// </summary>
        public static TheoryData<object, string> Values => new TheoryData<object, string>
        {
            { "[A1]", "A1" },
            { true, "X" },
            { false, "" },
            { "TRUE FOODS LTDA", "TRUE FOODS LTDA" },
            { new DateTime(2014, 3, 5, 17, 30, 0), "2014-03-05" },
        };

        [Theory]
        [MemberData(nameof(Values))]
        public void TableInRowsCarryTheValueAsSapText(object value, string expected)
        {
            var row = BLLOperation.tableInWithIndex(3, "OP_TAB", "PARAM_1", value);
            Assert.Equal(new[] { "3", "OP_TAB", "PARAM_1", expected }, new[] { row.OP_TYPE_ITEM, row.OP_TYPE_TAB, row.PARAM, row.VALUE });
        }

        [Fact]
        public void NullValueGivesNoRow()
        {
            // A null value gives no row at all, not a row with an empty value.
            Assert.Null(BLLOperation.tableInWithIndex(0, "OP_TAB", "PARAM_1", null));
        }

        // 650 characters go out as 300, 300 and 50, each piece under the next operation index.
        [Theory]
        [InlineData(650, new[] { 300, 300, 50 })]
        [InlineData(300, new[] { 300 })]
        [InlineData(0, new[] { 0 })]
        public void OccurrenceImagesAreSentInPiecesOf300(int length, int[] pieces)
        {
            string text = new string('a', length);
            var rows = new BLLOccurrence(OrderArithmeticTests.App()).GenerateIncidentDynamicStruct(5, "OP_OCC_BINARY_1", text, null);

            // Pieces are numbered from 1, and an empty text still goes out as one empty piece.
            Assert.Equal(Enumerable.Range(1, pieces.Length).Select(i => i.ToString()), rows.Where(r => r.PARAM == "SEQUENCE").Select(r => r.VALUE));
            Assert.Equal(pieces, rows.Where(r => r.PARAM == "BINARY").Select(r => r.VALUE.Length));
            // Both rows of a piece share its index: for 650 characters, 5, 5, 6, 6, 7, 7.
            Assert.Equal(Enumerable.Range(5, pieces.Length).SelectMany(i => new[] { i.ToString(), i.ToString() }), rows.Select(r => r.OP_TYPE_ITEM));
            // Joined in order, the pieces give back the whole text.
            Assert.Equal(text, string.Concat(rows.Where(r => r.PARAM == "BINARY").Select(r => r.VALUE)));
        }
    }
}
