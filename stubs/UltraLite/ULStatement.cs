// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// running one statement of UltraLite's SQL on the SQLite file.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>Runs a statement that ULSqlTranslator has put into SQLite's dialect.</summary>
    internal static class ULStatement
    {
        internal static int ExecuteNonQuery(ULConnection conn, string sql, List<ULParameter> parms)
        {
            ULSqlTranslator.Result t = ULSqlTranslator.Translate(sql);
            switch (t.Kind)
            {
                case ULSqlTranslator.Kind.NoOp:
                    return 0;
                case ULSqlTranslator.Kind.Publication:
                    return ULSyncState.ApplyPublication(conn, t);
                case ULSqlTranslator.Kind.SynchronizationDelete:
                    ULSyncState.SetSynchronizationDelete(conn, t.Value == "start");
                    return 0;
            }
            using (SqliteCommand cmd = Prepare(conn, t, parms))
            {
                try
                {
                    int n = cmd.ExecuteNonQuery();
                    if (t.Kind == ULSqlTranslator.Kind.CreateTable)
                    {
                        ULSyncState.TableCreated(conn, t.Name, t.Value);
                    }
                    else if (t.Kind == ULSqlTranslator.Kind.DropTable)
                    {
                        ULSyncState.TableDropped(conn, t.Name);
                    }
                    return n < 0 ? 0 : n;
                }
                catch (SqliteException e)
                {
                    throw ULConnection.Wrap(e, sql);
                }
            }
        }

        /// <summary>Runs a query and reads all its rows; updatable asks for a ULResultSet over its one table.</summary>
        internal static ULDataReader ExecuteReader(ULConnection conn, string sql, List<ULParameter> parms, bool updatable)
        {
            ULSqlTranslator.Result t = ULSqlTranslator.Translate(sql);
            if (t.Kind != ULSqlTranslator.Kind.Sql && t.Kind != ULSqlTranslator.Kind.Query)
            {
                ExecuteNonQuery(conn, sql, parms);
                return new ULDataReader(new string[0], new Type[0], new string[0], new List<object[]>());
            }
            string table = null;
            if (updatable)
            {
                table = ULSqlTranslator.SingleTableOf(t.Sql);
                if (table == null)
                {
                    throw new ULException(ULException.SQLE_NOT_UPDATABLE, "The query is not over one table and cannot be updated: " + sql);
                }
                t.Sql = ULSqlTranslator.AddRowId(t.Sql);
            }
            using (SqliteCommand cmd = Prepare(conn, t, parms))
            {
                try
                {
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        int n = r.FieldCount - (updatable ? 1 : 0);
                        string[] names = new string[n];
                        Type[] types = new Type[n];
                        string[] typeNames = new string[n];
                        Type[] declared = new Type[n];
                        for (int i = 0; i < n; i++)
                        {
                            names[i] = r.GetName(i);
                            string decl = DeclaredType(r, i);
                            declared[i] = ULValues.TypeOf(decl);
                            typeNames[i] = decl ?? String.Empty;
                            // A column over an expression is typed object here, whereas UltraLite
                            // gives every column of a result a type.
                            types[i] = declared[i] ?? typeof(object);
                        }
                        // All rows are read before the reader is returned, so changes made
                        // afterwards are not seen by it, unlike UltraLite's reader, which fetches
                        // rows as it advances.
                        List<object[]> rows = new List<object[]>();
                        List<long> rowids = updatable ? new List<long>() : null;
                        while (r.Read())
                        {
                            object[] row = new object[n];
                            for (int i = 0; i < n; i++)
                            {
                                row[i] = ULValues.FromSqlite(r.IsDBNull(i) ? null : r.GetValue(i), declared[i]);
                            }
                            rows.Add(row);
                            if (updatable)
                            {
                                rowids.Add(r.GetInt64(n));
                            }
                        }
                        if (updatable)
                        {
                            return new ULResultSet(conn, table, names, types, typeNames, rows, rowids);
                        }
                        return new ULDataReader(names, types, typeNames, rows);
                    }
                }
                catch (SqliteException e)
                {
                    throw ULConnection.Wrap(e, sql);
                }
            }
        }

        /// <summary>The column's declared type, or null for an expression.</summary>
        private static string DeclaredType(SqliteDataReader r, int i)
        {
            string name = r.GetDataTypeName(i);
            // For a column without a declared type SQLite names the storage class of the value.
            switch (name)
            {
                case "INTEGER":
                case "REAL":
                case "TEXT":
                case "BLOB":
                    return null;
            }
            return name;
        }

        private static SqliteCommand Prepare(ULConnection conn, ULSqlTranslator.Result t, List<ULParameter> parms)
        {
            if (t.ParameterCount > parms.Count)
            {
                throw new ULException(ULException.SQLE_ERROR, "The statement has " + t.ParameterCount + " ? markers but " + parms.Count + " parameters were given: " + t.Original);
            }
            SqliteCommand cmd = conn.NewSqliteCommand(t.Sql);
            for (int i = 0; i < t.ParameterCount; i++)
            {
                cmd.Parameters.AddWithValue(ULSqlTranslator.ParameterName(i), ULValues.ToSqlite(parms[i].Value));
            }
            return cmd;
        }
    }
}
