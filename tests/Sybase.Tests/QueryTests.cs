/*
 * Builds an orders table and its _os copy in either an UltraLite or a SQLite database, describes
 * them with hand-built entity metadata, and runs each named Query through DynamicQuery. Cases
 * yields every query name once per database with the same expected ids, so both SQL dialects must
 * pick and order the same rows. Build turns a name into criteria, paging and filter settings. The
 * test gathers the first column of each result row and compares the comma-joined ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using com.sybase.afx.db;
using iAnywhere.Data.UltraLite;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;

namespace Sybase.Tests
{
    /// <summary>
    /// Query -> DynamicQuery -> SQL, run in both dialects (UltraLite's "top n start at m" through the
    /// UltraLite stand-in, and SQLite's "limit/offset") on the same rows.
    /// </summary>
    public class QueryTests
    {
        /// <summary>
        /// Maps the logical names to the quoted columns of "t_orders": MOBILE_ID to "a", STATUS to
        /// "b", VALUE to "c", plus the pending, pendingChange and replayPending columns. The
        /// generated SQL has to use these column names and not the logical ones.
        /// </summary>
        private class OrderMeta : EntityMetaData
        {
            public OrderMeta()
            {
                SetId(1);
                SetAttributes(new AttributeMetaDataList());
                SetOperations(new OperationMetaDataList());
                SetAttributeMap(new AttributeMap());
                SetOperationMap(new OperationMap());
                AddAttributeWithParams(0, "MOBILE_ID", "string", 28, false, true, false, false, false, false, "\"a\"");
                AddAttributeWithParams(1, "STATUS", "string", 10, false, false, false, false, false, false, "\"b\"");
                AddAttributeWithParams(2, "VALUE", "int", -1, false, false, false, false, false, false, "\"c\"");
                AddAttributeWithParams(20001, "pending", "boolean", -1, false, false, true, false, false, false, "\"pending\"");
                AddAttributeWithParams(20002, "pendingChange", "char", 1, false, false, true, false, false, false, "\"_pc\"");
                AddAttributeWithParams(20005, "replayPending", "long", -1, false, false, true, false, false, false, "\"_rp\"");
                InitAttributeMapFromAttributes();
                InitOperationMapFromOperations();
                SetName("ORDERS");
                SetTable("\"t_orders\"");
            }
        }

        // MOBILE_ID, STATUS, VALUE, pending, pendingChange: m2 and m5 are device changes ('C', 'U'),
        // m7 has a server copy in the _os table and is not pending, so it is hidden.
        private static readonly string[] Rows =
        {
            "'m1','A',1,0,'N'", "'m2','A',2,1,'C'", "'m3','B',3,0,'N'", "'m4','A',4,0,'N'", "'m5','A',5,1,'U'", "'m6','B',6,1,'U'"
        };

        /// <summary>
        /// Each name appears for UltraLite and again for SQLite with an identical expected list.
        /// </summary>
        public static IEnumerable<object[]> Cases()
        {
            foreach (bool ultraLite in new[] { true, false })
            {
                yield return new object[] { ultraLite, "paged", "m2,m4" };
                yield return new object[] { ultraLite, "and-or-not", "m3,m4" };
                yield return new object[] { ultraLite, "in-like", "m1,m5" };
                yield return new object[] { ultraLite, "created", "m2" };
                yield return new object[] { ultraLite, "hidden", "m5" };
                yield return new object[] { ultraLite, "two-keys", "m1,m2,m3,m4,m5,m6" };
            }
        }

        private static Query Build(string name)
        {
            Query q = new Query();
            q.Select("o.MOBILE_ID");
            q.From("ORDERS", "o");
            q.OrderBy("VALUE", SortOrder.ASCENDING);
            switch (name)
            {
                case "paged": // second and third 'A' rows
                    q.Where(new AttributeTest("STATUS", "A"));
                    // The visible 'A' rows ordered by VALUE are m1(1), m2(2), m4(4) and m5(5).
                    // Skipping 1 and taking 2 leaves m2,m4, and the hidden m7 must not take a
                    // place in the paging.
                    q.Skip = 1;
                    q.Take = 2;
                    break;
                case "and-or-not": // (STATUS = B or VALUE >= 4) and not VALUE > 4
                    // VALUE <= 4 keeps m1 to m4. Of those, m3 passes as STATUS B and m4 as VALUE
                    // >= 4, while m6 is B but fails the not. The key is given as "o.STATUS" with
                    // the alias and as "VALUE" without it, so both forms must resolve.
                    q.Where(AttributeTest.Equal("o.STATUS", "B").Or(AttributeTest.GreaterEqual("VALUE", 4))
                        .And(AttributeTest.GreaterThan("VALUE", 4).Not()));
                    break;
                case "in-like":
                    ObjectList ids = new ObjectList();
                    ids.Add("m1");
                    ids.Add("m5");
                    ids.Add("x9");
                    // "x9" matches no row, and LIKE "m%" removes nothing from m1 and m5, so the IN
                    // list alone decides the result.
                    q.Where(new AttributeTest("MOBILE_ID", ids, AttributeTest.IN).And(AttributeTest.Like("MOBILE_ID", "m%")));
                    break;
                case "created":
                    q.Where(AttributeTest.Equal("STATUS", "A"));
                    // Of the visible 'A' rows only m2 has pendingChange 'C'. m5 is also pending
                    // but marked 'U', so it is left out.
                    q.EntityFilter = EntityFilter.CREATED;
                    break;
                case "hidden": // m7 has a server copy in the _os table and is not pending
                    // In "t_orders" alone both m5 (5) and m7 (7) match, so m5 alone shows that m7
                    // is dropped.
                    q.Where(AttributeTest.Equal("STATUS", "A").And(AttributeTest.GreaterThan("VALUE", 4)));
                    break;
                case "two-keys": // VALUE first, then STATUS
                    // All VALUE numbers are distinct, so the second key never decides. The
                    // expected order is simply m1 to m6 by VALUE, again without m7.
                    q.OrderBy("STATUS", SortOrder.DESCENDING);
                    break;
            }
            return q;
        }

        [Theory]
        [MemberData(nameof(Cases))]
        public void TranslatesCriteriaAndPaging(bool ultraLite, string name, string expected)
        {
            string dir = Path.Combine(Path.GetTempPath(), "sybtest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            IDbConnection conn;
            DataSourceInfo dsi = new DataSourceInfo();
            if (ultraLite)
            {
                string cs = "DBF=" + Path.Combine(dir, "q.udb");
                ULDatabaseManager.CreateDatabase(cs, "");
                conn = new ULConnection(cs);
            }
            else
            {
                conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + Path.Combine(dir, "q.db"));
            }
            conn.Open();
            try
            {
                // Both tables get the same columns, so the query can read a row from either.
                Exec(conn, "create table \"t_orders\" (\"a\" varchar(28) not null primary key, \"b\" varchar(10), \"c\" integer, \"pending\" bit, \"_pc\" char(1), \"_rp\" bigint)");
                Exec(conn, "create table \"t_orders_os\" (\"a\" varchar(28) not null primary key, \"b\" varchar(10), \"c\" integer, \"pending\" bit, \"_pc\" char(1), \"_rp\" bigint)");
                foreach (string row in Rows)
                {
                    // Each entry of Rows gets a trailing 0 for the "_rp" column.
                    Exec(conn, "insert into \"t_orders\" values (" + row + ",0)");
                }
                Exec(conn, "insert into \"t_orders\" values ('m7','A',7,0,'N',0)");
                Exec(conn, "insert into \"t_orders_os\" values ('m7','A',7,0,'N',0)");

                DatabaseMetaData db = new DatabaseMetaData();
                db.SetClassMap(new ClassMap());
                // The key "ORDERS" is the name Build passes to From, and it is how the query finds
                // OrderMeta.
                db.GetClassMap().Add("ORDERS", new OrderMeta());
                ConnectionImpl cw = new ConnectionImpl(dsi, conn);

                QueryResultSet rs = new DynamicQuery().ExecuteQuery(cw, db, Build(name));

                List<string> ids = new List<string>();
                while (rs.Next())
                {
                    // Only o.MOBILE_ID is selected, so index 1 has to be that column, which means
                    // the result set counts columns from 1.
                    ids.Add(rs.GetString(1));
                }
                Assert.Equal(expected, string.Join(",", ids));
            }
            finally
            {
                conn.Close();
                Directory.Delete(dir, true);
            }
        }

        private static void Exec(IDbConnection conn, string sql)
        {
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
