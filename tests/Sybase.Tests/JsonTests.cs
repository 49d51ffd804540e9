/*
 * Checks that text parsed by JsonReader.Parse and written by JsonWriter.Format comes back in a
 * fixed form, that malformed text raises IOException, and that typed getters, long lists and time
 * lists read the values they should. It also covers the streaming side: skipping inside input
 * streams built over a message parameter and over a database column, a DataTable carried as a
 * message parameter, and a large binary written out in pieces by JsonChunkedOutput.
 */
using System;
using System.Data.SQLite;
using System.IO;
using com.sybase.afx.json;
using Sybase.Collections;
using Sybase.MessagingClientLib;

namespace Sybase.Tests
{
    /// <summary>
    /// afx.json: the reader and writer that carry sync messages, operation replays and log records.
    /// </summary>
    public class JsonTests
    {
        [Theory]
        [InlineData("[\"a\\\"b\\\\c\\n\\t\\u00e9\\/\"]", "[\"a\\\"b\\\\c\\n\\t\\u00e9/\"]")]
        [InlineData(" [ 1.50 , -2e3 ,true,false, null,[],{} ] ", "[1.50,-2e3,true,false,null,[],{}]")]
        [InlineData("{\"k\":[{\"x\":\"\\u0001\"}]}", "{\"k\":[{\"x\":\"\\u0001\"}]}")]
        public void ReadsAndWritesBack(string json, string written)
        {
            Assert.Equal(written, JsonWriter.Format(JsonReader.Parse(json)));
        }

        /// <summary>
        /// In order: a missing comma, a missing colon, an unquoted key, a cut-short literal and the
        /// unknown escape \q.
        /// </summary>
        [Theory]
        [InlineData("[1 2]")]
        [InlineData("{\"a\" 1}")]
        [InlineData("{a:1}")]
        [InlineData("[tru]")]
        [InlineData("[\"\\q\"]")]
        public void RejectsMalformedText(string json)
        {
            Assert.Throws<IOException>(() => JsonReader.Parse(json));
        }

        [Fact]
        public void ReadsTypedMembers()
        {
            // Dates are read from "yyyy-MM-dd" and "yyyy-MM-dd HH:mm:ss" strings, binary from a
            // base64 string, and a single character from a one-letter string.
            JsonObject o = (JsonObject)JsonReader.Parse(
                "{\"d\":\"2020-05-01\",\"dt\":\"2020-05-01 10:11:12\",\"i\":-7,\"m\":2.25,\"b\":\"AQI=\",\"z\":null,\"c\":\"X\",\"t\":true}");
            Assert.Equal(new DateTime(2020, 5, 1), o.GetDate("d"));
            Assert.Equal(new DateTime(2020, 5, 1, 10, 11, 12), o.GetDateTime("dt"));
            Assert.Equal(-7, o.GetInt("i"));
            Assert.Equal(2.25m, o.GetDecimal("m"));
            Assert.Equal(new byte[] { 1, 2 }, o.GetBinary("b"));
            Assert.Null(o.GetNullableInt("z"));
            Assert.Equal('X', o.GetChar("c"));
            Assert.True(o.GetBoolean("t"));
        }

        /// <summary>
        /// Whole doubles keep a decimal point, so 3.0 is written as "3.0" and not "3". Large values
        /// use exponent form with an explicit sign, as in "1e+20".
        /// </summary>
        [Theory]
        [InlineData(3.0, "3.0")]
        [InlineData(0.5, "0.5")]
        [InlineData(1e20, "1e+20")]
        public void WritesDoublesAsFloatingPoint(double value, string written)
        {
            Assert.Equal(written, JsonWriter.Format(value));
        }

        [Fact]
        public void ReadsLongListsWithoutRounding()
        {
            // 9007199254740993 is 2^53+1, which a double cannot hold and would round to ...992.
            // The list must therefore read the number as a long, and a null must stay in its own
            // position.
            NullableLongList list = NullableLongList.FromJSON(JsonReader.Parse("[9007199254740993,null,-7]"));
            Assert.Equal(new long?[] { 9007199254740993, null, -7 }, list.ToArray());
        }

        [Fact]
        public void SkipsIntoAShortLastChunkOfAMessage()
        {
            // The buffer holds 65546 bytes. Index 65541 lies 5 bytes past the 65536 mark, so the
            // skip has to cross that boundary and stop inside the 10-byte remainder.
            byte[] data = new byte[65536 + 10];
            data[65541] = (byte)'x';
            MessagingClientMoObject message = new MessagingClientMoObject();
            message.CreateParam("data", data);
            JsonMocaInputStream stream = new JsonMocaInputStream(new MoBinary(message, "data"));
            Assert.Equal(65541, stream.Skip(65541));
            Assert.Equal('x', stream.Read());
        }

        [Fact]
        public void CarriesATableWithNullCells()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("s", typeof(string));
            table.Columns.Add("i", typeof(int));
            table.Columns.Add("b", typeof(bool));
            table.Columns.Add("x", typeof(byte[]));
            table.Rows.Add(DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            table.Rows.Add("a", 7, true, new byte[] { 1 });
            MessagingClientMoObject message = new MessagingClientMoObject();
            message.CreateParam("t", table);
            System.Data.DataTable read = null;
            message.GetParam("t", ref read);
            // Only the string column keeps DBNull after the round trip. The null int, bool and
            // byte[] cells come back as 0, false and an empty array.
            Assert.Equal(new object[] { DBNull.Value, 0, false, new byte[0] }, read.Rows[0].ItemArray);
            Assert.Equal(new object[] { "a", 7, true, new byte[] { 1 } }, read.Rows[1].ItemArray);
        }

        [Fact]
        public void SkipsIntoAShortLastChunkOfAColumn()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=:memory:"))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select x'" + new string('0', 2020) + "78'"; // 1010 zero bytes, then 'x'
                System.Data.IDataReader reader = cmd.ExecuteReader();
                reader.Read();
                // The stream reads column 0 of the current row. Skipping all 1010 zero bytes must
                // leave 'x' as the very next byte, even where the last piece read is shorter than
                // the others.
                JsonDataReaderInputStream stream = new JsonDataReaderInputStream(cmd, reader, 0);
                Assert.Equal(1010, stream.Skip(1010));
                Assert.Equal('x', stream.Read());
            }
        }

        [Fact]
        public void WritesABigBinaryAsTheRootInChunks()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=:memory:"))
            {
                conn.Open();
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = "create table t(b blob); insert into t values (zeroblob(1000))";
                cmd.ExecuteNonQuery();
                com.sybase.afx.db.SQLiteBigBinaryImpl value = new com.sybase.afx.db.SQLiteBigBinaryImpl(1, "t", "b", new OneConnection(conn), null, null, null, null, null);
                JsonChunkedOutput output = JsonChunkedOutput.WithValue(value);
                string text = "", chunk;
                // NextChunk is called with 500 until it returns null. The joined pieces must equal
                // the quoted base64 of 1000 zero bytes, so the splits may break neither the quotes
                // nor the base64 text.
                while ((chunk = output.NextChunk(500)) != null)
                    text += chunk;
                Assert.Equal("\"" + Convert.ToBase64String(new byte[1000]) + "\"", text);
            }
        }

        /// <summary>
        /// Hands out one wrapper over the test's connection for both read and write and releases
        /// nothing. This keeps the big binary on the same in-memory SQLite database, since each
        /// ":memory:" connection has a database of its own.
        /// </summary>
        private class OneConnection : com.sybase.afx.util.ReadWriteLock
        {
            private readonly Sybase.Persistence.ConnectionWrapper conn;
            public OneConnection(SQLiteConnection c) { conn = new com.sybase.afx.db.ConnectionImpl(null, c); }
            public override object AcquireReadLock() { return conn; }
            public override object AcquireWriteLock() { return conn; }
            public override void ReleaseLock() { }
            public override void ClearPayload() { }
            public override Sybase.Persistence.ConnectionProfile GetConnectionProfile() { return null; }
        }

        [Fact]
        public void ReadsTimeListsBackFromJson()
        {
            TimeList times = new TimeList().AddThis(new DateTime(1970, 1, 1, 10, 11, 12)).AddThis(new DateTime(1970, 1, 1, 23, 0, 5));
            TimeList read = TimeList.FromJSON(JsonReader.Parse(JsonWriter.Format(TimeList.ToJSON(times))));
            // Only TimeOfDay is compared, so the 1970-01-01 date part of the values read back does
            // not matter.
            Assert.Equal(new[] { new TimeSpan(10, 11, 12), new TimeSpan(23, 0, 5) }, read.ConvertAll(t => t.TimeOfDay).ToArray());
        }
    }
}
