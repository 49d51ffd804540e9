// Stand-in for the native UltraLite database client (iAnywhere.Data.UltraLite), over SQLite:
// the database's properties and the schema of its tables and indexes, read from SQLite's pragmas.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace iAnywhere.Data.UltraLite
{
    /// <summary>Database-wide schema: the database properties.</summary>
    public class ULDatabaseSchema
    {
        private readonly ULConnection _conn;

        internal ULDatabaseSchema(ULConnection conn)
        {
            _conn = conn;
        }

        /// <summary>
        /// A database property: ml_remote_id (the id the sync server knows this database by; null
        /// until the first synchronization gives it one), name, file or page_size. Null for any other.
        /// </summary>
        public string GetDatabaseProperty(string name)
        {
            return ULSyncState.GetDatabaseProperty(_conn, name);
        }
    }

    /// <summary>Schema of one table: its indexes (numbered from 1), as SQLite knows them.</summary>
    public class ULTableSchema
    {
        private readonly string _table;
        private readonly List<ULIndexSchema> _indexes = new List<ULIndexSchema>();

        internal ULTableSchema(ULConnection conn, string table)
        {
            _table = table;
            List<string[]> list = new List<string[]>();
            using (SqliteCommand cmd = conn.NewSqliteCommand("select name, \"unique\", origin from pragma_index_list(@t) order by seq desc"))
            {
                cmd.Parameters.AddWithValue("@t", table);
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        list.Add(new string[] { r.GetString(0), r.GetInt64(1).ToString(), r.GetString(2) });
                    }
                }
            }
            foreach (string[] idx in list)
            {
                List<string> columns = new List<string>();
                using (SqliteCommand cmd = conn.NewSqliteCommand("select name from pragma_index_info(@i) order by seqno"))
                {
                    cmd.Parameters.AddWithValue("@i", idx[0]);
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            columns.Add(r.GetString(0));
                        }
                    }
                }
                _indexes.Add(new ULIndexSchema(ULSqlTranslator.IndexNameOf(table, idx[0], idx[2]), idx[1] == "1", columns));
            }
            if (!list.Exists(i => i[2] == "pk"))
            {
                // An INTEGER PRIMARY KEY is SQLite's rowid and has no index of its own.
                List<string> pk = new List<string>();
                using (SqliteCommand cmd = conn.NewSqliteCommand("select name from pragma_table_info(@t) where pk > 0 order by pk"))
                {
                    cmd.Parameters.AddWithValue("@t", table);
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            pk.Add(r.GetString(0));
                        }
                    }
                }
                if (pk.Count > 0)
                {
                    _indexes.Insert(0, new ULIndexSchema(ULSqlTranslator.PrimaryKeyName, true, pk));
                }
            }
        }

        public int IndexCount
        {
            get { return _indexes.Count; }
        }

        /// <summary>Name of the index numbered i (from 1).</summary>
        public string GetIndexName(int indexID)
        {
            if (indexID < 1 || indexID > _indexes.Count)
            {
                throw new IndexOutOfRangeException("No index " + indexID + " on " + _table);
            }
            return _indexes[indexID - 1].Name;
        }

        public ULIndexSchema GetIndex(string name)
        {
            foreach (ULIndexSchema idx in _indexes)
            {
                if (String.Equals(idx.Name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return idx;
                }
            }
            throw new ULException(ULException.SQLE_INDEX_NOT_FOUND, "Index " + name + " not found on " + _table);
        }

        internal static bool Exists(ULConnection conn, string table)
        {
            return conn.ScalarSqlite("select 1 from sqlite_master where type = 'table' and name = @a0 collate nocase", table) != null;
        }
    }

    /// <summary>Schema of one index: its name, uniqueness and columns (numbered from 1).</summary>
    public class ULIndexSchema
    {
        private readonly string _name;
        private readonly bool _unique;
        private readonly List<string> _columns;

        internal ULIndexSchema(string name, bool unique, List<string> columns)
        {
            _name = name;
            _unique = unique;
            _columns = columns;
        }

        public string Name
        {
            get { return _name; }
        }

        public bool IsUniqueIndex
        {
            get { return _unique; }
        }

        public int ColumnCount
        {
            get { return _columns.Count; }
        }

        /// <summary>Name of the column numbered i (from 1).</summary>
        public string GetColumnName(int columnIDInIndex)
        {
            if (columnIDInIndex < 1 || columnIDInIndex > _columns.Count)
            {
                throw new IndexOutOfRangeException("No column " + columnIDInIndex + " in index " + _name);
            }
            return _columns[columnIDInIndex - 1];
        }
    }
}
