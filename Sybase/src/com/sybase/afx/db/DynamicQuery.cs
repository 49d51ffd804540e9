/*
 * Translates persistence query objects into SQL text with "?" placeholders, builds an IDbCommand
 * from that text and can run it into a QueryResultSet. CreateCommand(cw, query, countOnly) goes
 * through TranslateWELRANOQuery, which selects the stored columns of the query's own entity after
 * InitQuery adds object-state criteria. ExecuteQuery and CreateCommand(cw, query, rs) go through
 * TranslateQuery, which renders select items, joins, FROM subqueries and set operators, and
 * reports column names and types to the result set. Both paths append to the shared _sql builder,
 * finish each select in TranslateWhereClauseAndExecute, and render criteria through Append, which
 * queues one AddParameter per placeholder. The command is created only after the whole text is
 * built, and the queued parameters are then bound in queue order. All of this state lives in
 * instance fields, so one translation has to finish before another starts on the same object.
 */
using System;
using Sybase.Persistence;
using Sybase.Reflection;

namespace com.sybase.afx.db {

    /// <summary>
    /// _dbMetaData must be assigned before any translation. CreateCommand(cw, query) and
    /// ExecuteQuery assign it, while the countOnly and rs overloads of CreateCommand read whatever
    /// an earlier call left there.
    /// </summary>
    public class DynamicQuery {

        /// <summary>
        /// Output buffer for the statement being built. Both translators append to it in SQL order,
        /// and the recorded selectStart offsets index into it, which lets the paging code insert
        /// text back into the middle of a select already written. Each CreateCommand overload
        /// replaces it with a new builder.
        /// </summary>
        private System.Text.StringBuilder _sql;       

        /// <summary>
        /// Connection for the current call. It selects the ultralite dialect, creates the command,
        /// and supplies the profile through GetConnectionProfile for tracing and parameter binding.
        /// </summary>
        private Sybase.Persistence.ConnectionWrapper _cw;       

        /// <summary>
        /// Command created from the finished SQL text. AddParameter.run reads this field, so it has
        /// to be assigned before the queued actions run, and both CreateCommand overloads do that.
        /// </summary>
        private System.Data.IDbCommand _command;

        /// <summary>
        /// Resolves entity names to tables and attribute names to columns and types for every
        /// clause.
        /// </summary>
        private Sybase.Reflection.DatabaseMetaData _dbMetaData;

        /// <summary>
        /// Alias-to-entity map that Append, GROUP BY and ORDER BY use to turn "alias.attribute"
        /// into "alias.column". An entry is added only when its alias is absent, so the first
        /// entity registered under an alias stays, and nothing shown clears the map between calls.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Sybase.Reflection.EntityMetaData> _entities = new System.Collections.Generic.Dictionary<string, Sybase.Reflection.EntityMetaData>();

        /// <summary>
        /// FROM-subquery aliases and their queries. Append consults this map when an alias is not
        /// an entity alias, then uses the attribute name as the column and asks the subquery for
        /// the type.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Sybase.Persistence.Query> _subQueries = new System.Collections.Generic.Dictionary<string, Sybase.Persistence.Query>();

        /// <summary>
        /// Select-item subqueries keyed by their AsAlias, so a criterion that names that alias
        /// repeats the subquery text. Entries are added with Dictionary.Add, which throws
        /// ArgumentException when the key already exists, and nothing shown removes them.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Sybase.Persistence.Query> _queryAsSelected = new System.Collections.Generic.Dictionary<string, Sybase.Persistence.Query>();

        /// <summary>
        /// Parameter bindings in the order their "?" placeholders are written. Binding names values
        /// by counting through this list, so additions must follow placeholder order. Translation
        /// walks the statement left to right, so select-list subqueries queue before WHERE
        /// criteria, and those before HAVING criteria.
        /// </summary>
        private System.Collections.Generic.List<AddParameter> _addParameters = 
            new System.Collections.Generic.List<AddParameter>();

        /// <summary>
        /// Advanced by AddParameter.run: one step per plain value, and two for a dateTime equality,
        /// which binds the value and a lower bound.
        /// </summary>
        private int _parameterIndex = 0;

        /// <summary>
        /// When true, the ORDER BY and paging stages are skipped. Only TranslateWELRANOQuery
        /// assigns it, so the TranslateQuery path sees the value the last such call left, which is
        /// false on a fresh instance.
        /// </summary>
        private bool _countOnly = false;

        // composite query operators
        private const int QUERY_UNION = 0;
        private const int QUERY_UNION_ALL = 1;
        private const int QUERY_EXCEPT = 2;
        private const int QUERY_INTERSECT = 3;

        // entity filter flags
        private const int FILTER_SERVER_ONLY = 0;
        /// <summary>
        /// Apart from FILTER_SERVER_ONLY, each filter flag is a single bit. Any value other than 0
        /// and FILTER_ALL makes TranslateWhereClauseAndExecute OR together one pendingChange test
        /// per set bit.
        /// </summary>
        private const int FILTER_CLIENT = 1;
        private const int FILTER_SERVER = 2;
        private const int FILTER_INSERTED = 4;
        private const int FILTER_NOT_INSERTED = 8;
        private const int FILTER_UPDATED = 16;
        private const int FILTER_NOT_UPDATED = 32;
        private const int FILTER_DELETED = 64;
        private const int FILTER_NOT_DELETED = 128;
        /// <summary>
        /// All eight bits: 1+2+4+...+128 = 255. Like 0, it adds no pendingChange test.
        /// </summary>
        private const int FILTER_ALL = 255;

        // join types
        private const int JOIN_INNER = 1;
        /// <summary>
        /// Only these three join types are rendered. Any other JoinType value, 2 included, raises
        /// PersistenceException 21044.
        /// </summary>
        private const int JOIN_LEFT_OUTER = 3;
        private const int JOIN_RIGHT_OUTER = 4;

        // sort order
        private const int SORT_DESC = 2;

        // attribute test operators
        private const int OP_IS_NULL = 1;
        /// <summary>
        /// Values 7 and 8 are not defined here, so Append's operator switch throws
        /// InvalidOperationException for them.
        /// </summary>
        private const int OP_NOT_NULL = 2;
        private const int OP_EQUAL = 3;
        private const int OP_NOT_EQUAL = 4;
        private const int OP_MATCHES = 5;
        private const int OP_NOT_MATCHES = 6;
        private const int OP_LESS = 9;
        private const int OP_LESS_OR_EQUAL = 10;
        private const int OP_GREATER = 11;
        private const int OP_GREATER_OR_EQ = 12;
        private const int OP_CONTAINS = 13;
        private const int OP_STARTS_WITH = 14;
        private const int OP_ENDS_WITH = 15;
        private const int OP_NOT_STARTS_WITH = 16;
        private const int OP_NOT_ENDS_WITH = 17;
        private const int OP_NOT_CONTAINS = 18;
        private const int OP_IN = 19;
        private const int OP_NOT_IN = 20;
        private const int OP_EXISTS = 21;
        private const int OP_NOT_EXISTS = 22;

        // composite test operators
        private const int TEST_NOT = 19;
        /// <summary>
        /// These numbers overlap OP_IN, OP_NOT_IN and OP_EXISTS. They are compared only against
        /// CompositeTest operators, never against AttributeTest ones.
        /// </summary>
        private const int TEST_AND = 20;
        private const int TEST_OR = 21;

        /// <summary>
        /// Takes the metadata from the query itself, then builds a full-row statement, not a count,
        /// through the countOnly overload.
        /// </summary>
        public System.Data.IDbCommand CreateCommand(Sybase.Persistence.ConnectionWrapper cw, Sybase.Persistence.Query query) {
            
            _dbMetaData = query.GetDatabaseMetaData();
            return CreateCommand(cw, query, false);
        }

        /// <summary>
        /// Builds a condition that keeps a row when its pending column equals 1, or when no row
        /// with the same key exists in the companion table. That table's name is the entity table
        /// with "_os" inserted before its last character, aliased as alias + "_os". Key columns are
        /// compared with " and ". Callers check that a "pending" attribute exists before calling.
        /// </summary>
        private string GetPendingChecking(Sybase.Reflection.EntityMetaData entity, string alias) {
            
            Sybase.Reflection.AttributeMetaData pendingAttr = entity.GetAttribute("pending");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("(");
            sb.Append(alias);
            sb.Append(".");
            sb.Append(pendingAttr.GetColumn());
            sb.Append(" = 1 or not exists (select 1 from ");
            // For a table named "tblx" with key k1 and alias t, the result is "(t.<pending column>
            // = 1 or not exists (select 1 from tbl_osx t_os where t.k1 = t_os.k1))".
            sb.Append(entity.Table.Substring(0, entity.Table.Length - 1) + "_os" + entity.Table[entity.Table.Length - 1]);
            sb.Append(" " + alias + "_os");
            sb.Append(" where ");
            
            bool firstKey = true;
            foreach(Sybase.Reflection.AttributeMetaData attr in entity.Attributes) {
                if (attr.GetIsKey()) {
                    if (!firstKey) {
                        sb.Append(" and ");
                    }
                    firstKey = false;
                    
                    sb.Append(alias);
                    sb.Append(".");
                    sb.Append(attr.GetColumn());
                    sb.Append(" = ");
                    sb.Append(alias + "_os.");
                    sb.Append(attr.GetColumn());
                }
            }
            sb.Append("))");

            return sb.ToString();
        }

        /// <summary>
        /// Translates with the given metadata. The result set's column names and types are filled
        /// during translation, before the statement is executed.
        /// </summary>
        public Sybase.Persistence.QueryResultSet ExecuteQuery(Sybase.Persistence.ConnectionWrapper cw, Sybase.Reflection.DatabaseMetaData dbMetaData, Sybase.Persistence.Query query) {
            _dbMetaData = dbMetaData;
            Sybase.Persistence.QueryResultSet resultSet = new Sybase.Persistence.QueryResultSet();
            using (System.Data.IDbCommand cmd = CreateCommand(cw, query, resultSet)) {
                // In connected mode the reader is not read or closed here. It is handed, still
                // open, to the wrapper that the result set keeps as its cursor.
                if (query.ConnectedResultSetEnabled) {
                    resultSet.SetCursor(
                        ConnectionUtil.CreateResultSetWrapper(
                            cw,
                            cmd.ExecuteReader()));
                }
                else {
                    // Otherwise every row is copied into the result set using the connection
                    // profile. The reader is closed before the command is disposed.
                    using (System.Data.IDataReader reader = cmd.ExecuteReader()) {
                        resultSet.Populate(cw.GetConnectionProfile(), reader);
                        reader.Close();
                    }
                }
            }
            return resultSet;
        }

        /// <summary>
        /// Same sequence as the countOnly overload, but through TranslateQuery. It passes rs so
        /// that the outermost select writes its column names and types into it, and it does not
        /// assign _dbMetaData.
        /// </summary>
        public System.Data.IDbCommand CreateCommand(Sybase.Persistence.ConnectionWrapper cw, Sybase.Persistence.Query query, Sybase.Persistence.QueryResultSet rs) {
            
            _cw = cw;
            _sql = new System.Text.StringBuilder();
            // Bindings queued by a previous call must not be replayed onto this command.
            _addParameters.Clear();

            TranslateQuery(query, rs);

            String sql = _sql.ToString();
            // The trace shows the text with its placeholders, not the bound values.
            if (SqlTrace.GetEnabled(cw.GetConnectionProfile())) {
                SqlTrace.LogIndent(cw.GetConnectionProfile(), sql);
            }
            
            try {
                // The command has to exist before any queued binding runs, because each
                // AddParameter reads _command.
                _command = CommandUtil.CreateCommand(_cw, sql);

                foreach (AddParameter action in _addParameters) {
                    action.run();
                }
                
                return _command;
            }
            catch (System.Data.DataException e) {
                // DataExceptions from creating the command are wrapped in PersistenceException
                // 21012. Binding failures arrive already wrapped with the same code by
                // AddParameter.run, and other exception types pass through.
                throw new Sybase.Persistence.PersistenceException(21012, e);
            }
        }

        /// <summary>
        /// The spaces on both sides let the ultralite paging code find this exact token with
        /// IndexOf and insert text directly after it.
        /// </summary>
        private static readonly string SQL_DISTINCT = " DISTINCT ";

        /// <summary>
        /// A composite query joins its branch texts with the set operator; for example, two
        /// branches with QUERY_UNION_ALL give "&lt;branch1&gt; UNION ALL &lt;branch2&gt;". Anything
        /// else goes to TranslateNotCompositeQuery.
        /// </summary>
        private void TranslateQuery(Sybase.Persistence.Query query, bool inSubQuery, Sybase.Persistence.QueryResultSet rs) {

            bool ultralite = ConnectionUtil.IsUltralite(_cw);

            if (query is Sybase.Persistence.CompositeQuery) {
                Sybase.Persistence.CompositeQuery cq = (Sybase.Persistence.CompositeQuery) query;
                System.Collections.Generic.List<Sybase.Persistence.Query> queries = cq.Queries;
                int op = cq.Operator;
                string opString;
                switch (op) {
                    case QUERY_UNION:
                        opString = "UNION";
                        break;
                    case QUERY_UNION_ALL:
                        opString = "UNION ALL";
                        break;
                    case QUERY_EXCEPT:
                        opString = "EXCEPT";
                        // When the connection is ultralite, EXCEPT and INTERSECT are refused
                        // before any branch is written. An unknown operator code is refused on
                        // every connection.
                        if (ultralite) {
                            throw new System.InvalidOperationException("operator = "+opString+" not supported in Ultralite");
                        }
                        break;
                    case QUERY_INTERSECT:
                        opString = "INTERSECT";
                        if (ultralite) {
                            throw new System.InvalidOperationException("operator = "+opString+" not supported in Ultralite");
                        }
                        break;
                    default:
                        throw new System.InvalidOperationException("operator = "+op);
                }

                // The operator goes before every branch except the first. An empty branch list
                // writes nothing at all.
                int size = 0;
                foreach (Sybase.Persistence.Query q in queries) {
                    if (size != 0) {
                        _sql.Append(' ');
                        _sql.Append(opString);
                        _sql.Append(' ');
                    }
                    // Every branch receives the same inSubQuery and rs. In a set operation each
                    // branch overwrites the result set's columns, so the names and types from the
                    // last branch remain.
                    TranslateQuery(q, inSubQuery, rs);
                    size++;
                }
            }
            else {
                TranslateNotCompositeQuery(query, inSubQuery, rs);
            }
        }

        /// <summary>
        /// Top-level entry: the outermost query is never treated as a FROM subquery.
        /// </summary>
        private void TranslateQuery(Sybase.Persistence.Query query, Sybase.Persistence.QueryResultSet rs) {
            TranslateQuery(query, false, rs);
        }

        /// <summary>
        /// Renders one plain select. A query with a FROM subquery is handed off. Otherwise the
        /// select list, FROM and JOIN clauses are written, a pending condition is built for each
        /// alias, and the rest of the statement is left to TranslateWhereClauseAndExecute.
        /// </summary>
        private void TranslateNotCompositeQuery(Sybase.Persistence.Query query, bool inSubQuery, Sybase.Persistence.QueryResultSet rs) {
            
            // Runs before any text is written, so a HAVING without GROUP BY fails without leaving
            // a partial select in _sql.
            CheckGroupByWithHaving(query);

            if (query.HasSubQuery) {
                TranslateNotCompositeQueryWithSubQuery(query, inSubQuery, rs);
                return;
            }

            bool ultralite = ConnectionUtil.IsUltralite(_cw);
            
            // Offset of this select inside _sql, kept for the ultralite paging insert. Inside a
            // union or a nested subquery it is not 0.
            int selectStart = _sql.Length;
            // Two spaces follow "select". The ultralite paging phrase is inserted at selectStart +
            // 7, between them.
            _sql.Append("select  ");
            if (query.Distinct) {
                _sql.Append(SQL_DISTINCT);
            }
                        
            // Local alias map for this select only. It covers the FROM alias and every join alias,
            // and it drives column resolution in the select list and join conditions, as well as
            // the pending conditions. Unlike _entities, it does not outlive the call.
            System.Collections.Generic.Dictionary<string, string> aliasEntityMap = new System.Collections.Generic.Dictionary<string, string>();
            
            Sybase.Persistence.EntityAlias @from = query.GetEntityAlias();     
            aliasEntityMap.Add(@from.Alias, @from.Entity);
            Sybase.Reflection.EntityMetaData fromEntity = (Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(@from.Entity);
                
            // Registering the FROM and join aliases in _entities lets Append and the GROUP BY and
            // ORDER BY stages resolve "alias.attribute", including in nested queries translated
            // later.
            if (!_entities.ContainsKey(@from.Alias)) {
                _entities.Add(@from.Alias, fromEntity);
            }
            
            Sybase.Persistence.JoinCriteria joinConditions = query.GetJoinCriteria();
            if (joinConditions != null) {
                foreach (Sybase.Persistence.JoinCondition ja in joinConditions) {
                    // Dictionary.Add throws ArgumentException when a join reuses the FROM alias or
                    // another join's alias.
                    aliasEntityMap.Add(ja.Alias, ja.Entity);
                    
                    if (!_entities.ContainsKey(ja.Alias)) {
                        _entities.Add(ja.Alias, (Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(ja.Entity));
                    }
                    
                }
            }
                          
            // Filled in select order with one entry per emitted column. Because "*" adds one entry
            // per non-system attribute, these lists can be longer than the select-item list.
            Sybase.Collections.StringList columnNames = new Sybase.Collections.StringList();
            Sybase.Collections.GenericList<Sybase.Reflection.DataType> columnTypes = new Sybase.Collections.GenericList<Sybase.Reflection.DataType>();
            
            {
            bool first = true;
            foreach (Sybase.Persistence.SelectItem item in query.GetSelectItems()) {
                if (!first) {
                    _sql.Append(",");
                }
                first = false;

                // A select item that is itself a query becomes a parenthesised subquery under its
                // AsAlias. It is translated with rs null so that it does not replace this select's
                // column info, and its type is taken from the subquery's first selected attribute.
                if (item.Query != null) {
                    _sql.Append(" (");
                    TranslateQuery(item.Query, null);
                    _sql.Append(" ) AS " + item.AsAlias);
                    _queryAsSelected.Add(item.AsAlias, item.Query);
                    columnTypes.Add(item.Query.GetFirstAttributeDataType(_dbMetaData));
                    columnNames.Add(item.AsAlias);
                    continue;
                }

                // A count item ignores its attribute and is always written as count(*), typed int.
                // The aggregate name is matched case-insensitively.
                if ((item.Aggregate != null) && item.Aggregate.ToLower().Equals("count")) {
                    //
                    // array ->: count( *)
                    //
                    _sql.Append("count(*)");
                    if (item.AsAlias != null) {
                        _sql.Append(" AS " + item.AsAlias);
                        columnNames.Add(item.AsAlias);
                    }
                    else {
                        columnNames.Add(item.FullName);
                    }
                    columnTypes.Add(Sybase.Reflection.DataType.ForName("int"));
                    continue;
                }
               
                //
                // Entity alias-name map ->: 
                //
                string alias = item.Alias;
                // An item without an alias refers to the FROM entity.
                if (alias == null) {
                    alias = @from.Alias;
                }
                
                // The alias must be the FROM alias or a join alias of this select. Entity aliases
                // registered by other queries in _entities do not count here.
                if (!aliasEntityMap.ContainsKey(alias)) {
                    object[] _msgArray0 = new object[1];
                    _msgArray0[0] = item.Alias;
                    throw new Sybase.Persistence.PersistenceException(21042,
                        "Entity not found in the package :" + item.Alias, _msgArray0);
                }
                
                string entity = aliasEntityMap[alias];
                
                //
                // hasLogRecords is translated into a subquery against the
                // LogRecordImpl table, matching the component name and the
                // entity's single key value.
                //
                if ("hasLogRecords".Equals(item.GetAttribute())) {
                    columnNames.Add(item.FullName);
                    
                    Sybase.Reflection.EntityMetaData logRecordEntity = (Sybase.Reflection.EntityMetaData)
                        _dbMetaData.GetEntityMap().Item("LogRecordImpl");
                    string logTableName = logRecordEntity.GetTable();
                    Sybase.Reflection.AttributeMetaData logAttrComponent =
                        logRecordEntity.GetAttribute("component");
                    Sybase.Reflection.AttributeMetaData logAttrKeyValue =
                        logRecordEntity.GetAttribute("entityKey");
                    
                    // The emitted column is "(select 1 from <log table> lr where lr.<component
                    // column> = '<entity name>' and lr.<entityKey column>=<item alias>.<key
                    // column>)", typed boolean. The entity name is written as a quoted literal,
                    // not as a parameter.
                    System.Text.StringBuilder part = new System.Text.StringBuilder();
                    
                    part.Append("(select 1 from ");
                    part.Append(logTableName);
                    part.Append(" lr where lr.");
                    part.Append(logAttrComponent.GetColumn());
                    part.Append(" = ");
                    part.Append("'" + entity + "'");
                    part.Append(" and lr.");
                    part.Append(logAttrKeyValue.GetColumn());
                    part.Append("=");
                    part.Append(item.GetAlias());
                    part.Append(".");                    
                    
                    Sybase.Reflection.EntityMetaData entityMetaData = this._dbMetaData.GetEntity(entity);
                    Sybase.Reflection.AttributeMetaDataList attributeMetaDataList = entityMetaData.GetAttributes();
                    
                    Sybase.Reflection.AttributeMetaData key = null;
                    // Looks for the entity's single key attribute. A second key attribute raises
                    // PersistenceException 21043 before the key column is appended.
                    for (int i = 0; i < attributeMetaDataList.Count; i++) {
                        Sybase.Reflection.AttributeMetaData attributeMetaData = attributeMetaDataList.Item(i);
                        if (attributeMetaData.GetIsKey()) {
                            if (key == null) {
                                key = attributeMetaData;
                                continue;
                            } else {
                                object[] _msgArray0 = new object[1];
                                _msgArray0[0] = entity;
                                throw new Sybase.Persistence.PersistenceException(21043,
                                    "Multiple keys are not supported for hasLogRecords: "+entity, _msgArray0);
                            }
                        }
                    }
                    
                    part.Append(key.GetColumn());
                    part.Append(")");
                    _sql.Append(part);
                    
                    columnTypes.Add(Sybase.Reflection.DataType.ForName("boolean"));
                    
                    continue;
                }

                // An attribute made only of digits is written as a numeric literal, for example
                // "1", typed int and named by its digits.
                if (AttributeIsDigit(item.Attribute)) {
                    _sql.Append(item.Attribute);
                    columnTypes.Add(Sybase.Reflection.DataType.ForName("int"));
                    columnNames.Add(item.Attribute);
                    continue; 
                }
                
                // "*" expands to alias.column for each non-system attribute of the aliased entity,
                // with names and types taken from the metadata. Neither an AS alias nor an
                // aggregate is applied to it.
                if (AttributeIsAsterisk(item.Attribute)) {
                    bool first2 = true;
                    foreach (Sybase.Reflection.AttributeMetaData att in _dbMetaData.GetClass(entity).GetAttributes()) {
                        if (att.GetIsSystem()) {
                            continue;
                        }
                        //以下为除掉系统字段的名字。
                        if (!first2) {
                            _sql.Append(",");
                        }
                        first2 = false;
                        _sql.Append(alias);                        
                        _sql.Append("." + att.Column);
                        columnTypes.Add(att.DataType);
                        columnNames.Add(att.Name);
                    }
                    continue;
                }
                // A plain attribute is written as "alias.column", wrapped in the aggregate when
                // one is given. For example, alias p with attribute price and aggregate sum gives
                // "sum(p.<price column>)".
                if (item.Aggregate != null) {
                    _sql.Append(item.Aggregate + "(");
                }
                _sql.Append(alias);
                
                Sybase.Reflection.AttributeMetaData meta = _dbMetaData.GetClass(entity).GetAttribute(item.Attribute);
                _sql.Append(".");
                _sql.Append(meta.Column);
                
                if (item.Aggregate != null) {
                    _sql.Append(")");
                }
                if (item.AsAlias != null) {
                    _sql.Append(" AS " + item.AsAlias);
                    columnNames.Add(item.AsAlias);
                } else {
                    // Inside a FROM subquery, except on ultralite, the column is renamed to its
                    // attribute name, because the outer select refers to it as
                    // "subAlias.attribute" rather than by column. On ultralite the outer select
                    // supplies those names as a column list instead.
                    if (inSubQuery && (!ultralite)) {
                        _sql.Append(" AS " + item.Attribute);
                    }
                    columnNames.Add(item.FullName);
                }
                                
                // avg is typed as a nullable double whatever the attribute type is. Other
                // aggregates keep the attribute's type.
                if (item.Aggregate != null && item.Aggregate.ToLower().Equals("avg")) {
                    columnTypes.Add(Sybase.Reflection.DataType.ForName("double?"));
                } else {
                    columnTypes.Add(meta.DataType);
                }
                
                // The check runs after the text is written, but a failure throws before any
                // command is created.
                if (item.Aggregate != null) {
                    CheckAggregate(item.Attribute, item.Aggregate, meta.DataType);
                }
                
            } //end foreach

            // Only the select that was given a result set reports its columns. Nested selects pass
            // null.
            if (rs != null) {
                rs.ColumnNames = columnNames;
                rs.ColumnTypes = columnTypes;
            }

            // FROM uses the physical table name followed by the alias, for example "from <table>
            // p".
            _sql.Append(" from ");
                        
            _sql.Append(((Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(@from.Entity)).Table);
            _sql.Append(" ");
            _sql.Append(@from.Alias);
            
            if (joinConditions != null) {
                foreach (Sybase.Persistence.JoinCondition ja in joinConditions) {

                    if (ja.JoinType == JOIN_LEFT_OUTER) { 
                        _sql.Append(" left outer join ");
                    } else if(ja.JoinType == JOIN_INNER) {
                        _sql.Append(" inner join ");
                    } else if(ja.JoinType == JOIN_RIGHT_OUTER) {
                        _sql.Append(" right outer join ");
                    } else {
                        object[] _msgArray0 = new object[1];
                        _msgArray0[0] = ja.JoinType;
                        throw new Sybase.Persistence.PersistenceException(21044, "Invalid join condition", _msgArray0);
                    }

                    _sql.Append(((Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(ja.Entity)).Table);
                    _sql.Append(" ");
                    _sql.Append(ja.Alias);
                    _sql.Append(" on ");
                    
                    // Each join condition renders as "<left>=<right>", with both sides written as
                    // "alias.attribute" and mapped to "alias.column".
                    for (int j = 0; j < 2; j++) {
                        string item;
                        if (j == 0) {
                            item = ja.GetLeftItem();
                        }
                        else {
                            _sql.Append("=");
                            item = ja.GetRightItem();
                        }

                        // A side needs a non-empty alias and a non-empty attribute around the
                        // first dot: "p.id" passes, while ".id", "p." and "pid" raise 21044.
                        int index = item.IndexOf(".");
                        
                        if (index < 1 || (index + 1) >= item.Length) {
                            object[] _msgArray0 = new object[1];
                            _msgArray0[0] = item;
                            throw new Sybase.Persistence.PersistenceException(21044,
                                "Invalid join condition : " + item, _msgArray0);
                        }
                        string alias = item.Substring(0, index);
                        string attribute = item.Substring(index + 1);
                        
                        // The dictionary indexer throws KeyNotFoundException for an alias that is
                        // neither the FROM alias nor a join alias.
                        string entity = aliasEntityMap[alias];
                        
                        _sql.Append(alias);
                        _sql.Append(".");
                        _sql.Append(((Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(entity)).GetAttribute(attribute).Column);
                    }
                }
            }
            } //end of the block
            {
            //
            // add pending condition
            //          
            System.Text.StringBuilder pendingChecking = new System.Text.StringBuilder();
            // Each alias of this select whose entity has a "pending" attribute adds one
            // GetPendingChecking condition, and these are joined with " and ". Entities without
            // that attribute add nothing.
            bool first = true;
            foreach (System.Collections.Generic.KeyValuePair<string, string> pair in aliasEntityMap) {

                Sybase.Reflection.EntityMetaData entity = 
                    (Sybase.Reflection.EntityMetaData) _dbMetaData.GetClass(pair.Value);
                Sybase.Reflection.AttributeMetaData pendingAttr = 
                    entity.GetAttributeMap().Item("pending");

                string ap = "";
                if (pendingAttr != null) {
                    ap = GetPendingChecking(entity, pair.Key);
                }
                if (ap.Length > 0) {
                    if (!first) {
                        pendingChecking.Append(" and ");
                    }
                    pendingChecking.Append(ap);
                    first = false;
                }
            }
            
            // The combined pending condition becomes the extra WHERE condition. It is empty when
            // no entity has a pending attribute.
            TranslateWhereClauseAndExecute(query, pendingChecking.ToString(), selectStart);
            } //end of block
        }

        /// <summary>
        /// Renders "select ... from ( &lt;inner query&gt; ) &lt;alias&gt;", where the names
        /// selected by the inner query become the outer columns. The subquery alias is registered
        /// first, so that Append can later resolve criteria written against it.
        /// </summary>
        private void TranslateNotCompositeQueryWithSubQuery(Sybase.Persistence.Query query, bool inSubQuery, Sybase.Persistence.QueryResultSet rs) {

            Sybase.Persistence.QueryAlias subQueryAlias = query.SubQueryAlias;

            if (!_subQueries.ContainsKey(subQueryAlias.Alias)) {
                _subQueries.Add(subQueryAlias.Alias, subQueryAlias.Query);
            }
            // Offset used by the ultralite paging insert, as in the plain select path.
            int selectStart = _sql.Length;
            
            _sql.Append("select  ");
            
            if (query.Distinct) {
                _sql.Append(SQL_DISTINCT);
            }
            
            Sybase.Collections.StringList columnNames = new Sybase.Collections.StringList();
            Sybase.Collections.GenericList<Sybase.Reflection.DataType> columnTypes = new Sybase.Collections.GenericList<Sybase.Reflection.DataType>();
            
            bool first = true;
            
            // Collects the attribute names of the selected items in order, comma separated. On
            // ultralite they are written after the subquery alias as a column list, for example "(
            // ... ) s(name,price)".
            System.Text.StringBuilder orderBy = new System.Text.StringBuilder(32);

            bool ultralite = ConnectionUtil.IsUltralite(_cw);
            
            foreach (Sybase.Persistence.SelectItem item in query.GetSelectItems()) {
                if (!first) {
                    _sql.Append(",");
                    orderBy.Append(",");
                }
                first = false;
                
                // Every non-count item must name the subquery alias, otherwise 21045 is raised.
                // Its attribute name is written unmapped, because the inner select exposes
                // attribute names rather than column names.
                if ((item.Aggregate == null) || (!item.Aggregate.ToLower().Equals("count"))) {

                    if (!item.Alias.Equals(subQueryAlias.Alias)) {
                        object[] _msgArray0 = new object[1];
                        _msgArray0[0] = item.Alias;
                        throw new Sybase.Persistence.PersistenceException(21045,
                            "Alias not found:" + item.Alias, _msgArray0);
                    }
                    
                    if (item.Aggregate != null) {
                        _sql.Append(item.Aggregate + "(");
                    }
                    _sql.Append(item.Alias);
                    _sql.Append(".");                    
                    _sql.Append(item.Attribute);
                    
                    if (item.Aggregate != null) {
                        _sql.Append(")");
                    }
                    if (item.AsAlias != null) {
                        _sql.Append(" AS " + item.AsAlias);
                        columnNames.Add(item.AsAlias);
                    }
                    else {
                        columnNames.Add(item.FullName);
                    }
                    
                    orderBy.Append(item.Attribute);
                    
                    // The type is taken from the inner query's selected items, not from entity
                    // metadata.
                    Sybase.Reflection.DataType type = subQueryAlias.Query.GetAttributeDataType(_dbMetaData, item.Attribute);
                    
                    columnTypes.Add(type);
                } else {
                    //
                    // array ->: count( *)
                    //
                    _sql.Append("count(*)");
                    if (item.AsAlias != null) {
                        _sql.Append(" AS " + item.AsAlias);
                        columnNames.Add(item.AsAlias);
                    }
                    else {
                        columnNames.Add(item.FullName);
                    }
                    columnTypes.Add(Sybase.Reflection.DataType.ForName("int"));
                }
            }
            
            if (rs != null) {
                rs.ColumnNames = columnNames;
                rs.ColumnTypes = columnTypes;
            }

            // The inner query is translated with inSubQuery true, so its columns get
            // attribute-name aliases, and with rs null.
            _sql.Append(" from ( ");
            TranslateQuery(subQueryAlias.Query, true, null);
            _sql.Append(" ) " + subQueryAlias.Alias);
            
            // On ultralite the inner names are given as a derived column list instead of AS
            // aliases.
            if (ultralite) {           
                _sql.Append("(");
                _sql.Append(orderBy);
                _sql.Append(")");
            }
            
            // No pending condition is added at this level; the inner select carries its own.
            TranslateWhereClauseAndExecute(query, "", selectStart);
        }

        /// <summary>
        /// Finishes one select. It first folds the entity filter into the query's criteria, then
        /// writes WHERE (criteria plus extraCondition), GROUP BY, HAVING, ORDER BY and paging, in
        /// that SQL order. selectStart locates this select's "select" keyword for the ultralite
        /// paging insert.
        /// </summary>
        private void TranslateWhereClauseAndExecute(Sybase.Persistence.Query query, string extraCondition, int selectStart) {
            
            /*
        - pendingChange='N' - Pending (Unchanged) - from server
        - pendingChange='C' - Pending (Added) - from device
        - pendingChange='U' - Pending (Updated) - from device
        - pendingChange='D' - Pending (Deleted) - from device
        - pendingChange='O' - All
            */
            
            int type = query.EntityFilter;
            
            Sybase.Persistence.TestCriteria tc = query.GetTestCriteria();
            
            // For example, a filter of 6 (FILTER_SERVER | FILTER_INSERTED) yields pendingChange =
            // 'N' or pendingChange = 'C', and a filter of 1 yields pendingChange <> 'N'.
            switch (type) {
                
                case FILTER_SERVER_ONLY:
                    break;
                
                case FILTER_ALL:
                    break;
                
                default:
                    Sybase.Persistence.TestCriteria combined = null;
                    
                    if ((type & FILTER_SERVER) != 0) {
                        Sybase.Persistence.TestCriteria t = 
                            Sybase.Persistence.AttributeTest.Equal("pendingChange", "N"); 
                        combined = (combined == null) ? t : combined.Or(t);
                    }    
                    if ((type & FILTER_CLIENT) != 0) {       
                        Sybase.Persistence.TestCriteria t =
                            Sybase.Persistence.AttributeTest.NotEqual("pendingChange", "N");                        
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    
                    if ((type & FILTER_INSERTED) != 0) {      
                        Sybase.Persistence.TestCriteria t = 
                            Sybase.Persistence.AttributeTest.Equal("pendingChange", "C");
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    if ((type & FILTER_NOT_INSERTED) != 0) {                        
                        Sybase.Persistence.TestCriteria t =
                            Sybase.Persistence.AttributeTest.NotEqual("pendingChange", "C");                        
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    
                    if ((type & FILTER_UPDATED) != 0) {
                        Sybase.Persistence.TestCriteria t =             
                            Sybase.Persistence.AttributeTest.Equal("pendingChange", "U");
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    if ((type & FILTER_NOT_UPDATED) != 0) {
                        Sybase.Persistence.TestCriteria t =                         
                            Sybase.Persistence.AttributeTest.NotEqual("pendingChange", "U");
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    
                    if ((type & FILTER_DELETED) != 0) {
                        Sybase.Persistence.TestCriteria t =
                            Sybase.Persistence.AttributeTest.Equal("pendingChange", "D");
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    if ((type & FILTER_NOT_DELETED) != 0) {
                        Sybase.Persistence.TestCriteria t = 
                            Sybase.Persistence.AttributeTest.NotEqual("pendingChange", "D");
                        combined = (combined == null) ? t : combined.Or(t);
                    }
                    
                    // The query object itself is changed: its stored criteria now hold the
                    // caller's criteria ANDed with the filter.
                    query.SetTestCriteria((tc == null) ? combined : tc.And(combined));
                    break;
            }
            
            // Read back after the filter step so that the WHERE clause includes the entity filter.
            tc = query.GetTestCriteria();
            
            // The extra condition follows the criteria in its own parentheses, giving " where
            // <criteria> and (<extra>)". With no criteria the extra condition alone follows WHERE,
            // and with neither, no WHERE is written.
            if (tc != null) {
                _sql.Append(" where ");
                Append(query, tc);
                if (extraCondition.Length != 0) {
                    _sql.Append(" and (");
                    _sql.Append(extraCondition);
                }
                if (extraCondition.Length != 0) {
                    _sql.Append(")");
                }
            } else if (extraCondition.Length != 0) {
                _sql.Append(" where ");
                _sql.Append(extraCondition);
            }
            
            // GROUP BY items are written comma separated in list order. A missing or empty list
            // writes nothing.
            Sybase.Collections.GenericList<Sybase.Persistence.SelectItem> groupbyAttributes = query.GetGroupByAttributes();
            if (groupbyAttributes != null && groupbyAttributes.Size() != 0) {
                _sql.Append(" group by ");
                int size = 0;
                for (int i = 0; i < groupbyAttributes.Size(); i++) {
                    if (size != 0) {
                        _sql.Append(',');
                    }
                    size++;
                    Sybase.Persistence.SelectItem item = groupbyAttributes.Item(i);
                    string alias = item.Alias;
                    // Against a FROM subquery the attribute name is written unmapped, since the
                    // inner select exposes attribute names.
                    if (query.HasSubQuery) {
                        if (alias != null) {
                            _sql.Append(alias);
                            _sql.Append(".");
                            _sql.Append(item.Attribute);
                        }
                        else {
                            _sql.Append(item.Attribute);
                        }
                    }
                    else {
                        // Otherwise a named alias must be registered in _entities, and the
                        // attribute is mapped to its column; an unknown alias raises 21046.
                        if (alias != null) {
                            if (!_entities.ContainsKey(alias)) {
                                object[] _msgArray0 = new object[1];
                                _msgArray0[0] = alias;
                                throw new Sybase.Persistence.PersistenceException(21046,
                                    "Alias not found in GROUP BY:" + alias, _msgArray0);
                            }
                            Sybase.Reflection.EntityMetaData entityMetaData = _entities[alias];
                            Sybase.Reflection.AttributeMetaData attributeMetaData = entityMetaData.GetAttribute(item.Attribute);
                            _sql.Append(alias);
                            _sql.Append(".");
                            _sql.Append(attributeMetaData.GetColumn());
                        }
                        else {
                            // Without an alias, the item's FullName is written as it stands, with
                            // no column mapping.
                            _sql.Append(item.FullName);
                        }
                    }
                }
            }
            
            // HAVING criteria are rendered by Append like WHERE criteria, so their parameters
            // queue after the WHERE ones, matching placeholder order.
            Sybase.Persistence.TestCriteria hGroupAttributes = query.GetHavingTestCriteria();
            if (hGroupAttributes != null) {
                _sql.Append(" having ");
                Append(query, hGroupAttributes);
            }
            
            Sybase.Persistence.SortCriteria sc = query.GetSortCriteria();
            
            
            if (sc != null) {
                System.Collections.Generic.List<Sybase.Persistence.SortOrder> orderby = sc.GetOrderBy();
                // Count statements get no ORDER BY, and a missing or empty order list writes
                // nothing.
                if ((!_countOnly) && (orderby != null) && orderby.Count != 0) {
                    _sql.Append(" order by ");
                    int size = 0;
                    foreach (Sybase.Persistence.SortOrder so in orderby) {
                        int what = so.GetOrder();
                        if (size != 0) {
                            _sql.Append(',');
                        }
                        size++;
                        string attribute = so.GetAttribute();
                        string alias = null;
                        // "p.price" splits into alias p and attribute price, splitting at the
                        // first dot only. A name without a dot keeps a null alias.
                        int index = com.sybase.afx.util.StringUtil.IndexOf(attribute, ".");
                        if (index != -1) {
                            alias = com.sybase.afx.util.StringUtil.Substring2(attribute, 0, index);
                            attribute = com.sybase.afx.util.StringUtil.Substring(attribute, index + 1);
                        }
                        // Against a FROM subquery the alias defaults to the subquery alias, and
                        // the attribute is written unmapped.
                        if (query.HasSubQuery) {
                            if (alias == null) {
                                Sybase.Persistence.QueryAlias queryAlias = query.SubQueryAlias;
                                _sql.Append(queryAlias.Alias);
                            }
                            else {
                                _sql.Append(alias);
                            }
                            _sql.Append(".");
                            _sql.Append(attribute);
                        }
                        else {
                            string column = null;
                            if (alias == null) {
                                Sybase.Reflection.EntityMetaData entity = null;
                                Sybase.Persistence.EntityAlias @from = query.GetEntityAlias();
                                // With no FROM alias, the query's own entity supplies the column
                                // and the column is written unqualified. With a FROM alias, the
                                // column is prefixed with it.
                                if (@from == null) {
                                    entity = query.Entity;
                                }
                                else {
                                    entity = (Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(@from.Entity);
                                    _sql.Append(@from.Alias + ".");
                                }
                                Sybase.Reflection.AttributeMetaData attrMeta = entity.GetAttribute(attribute);
                                column = attrMeta.GetColumn();
                            }
                            else {
                                // An explicit alias must be registered in _entities; otherwise
                                // 21047 is raised.
                                if (!_entities.ContainsKey(alias)) {
                                    object[] _msgArray0 = new object[1];
                                    _msgArray0[0] = alias;
                                    throw new Sybase.Persistence.PersistenceException(21047,
                                        "Alias not found in ORDER BY:" + alias, _msgArray0);
                                }
                                Sybase.Reflection.EntityMetaData entity = _entities[alias];
                                Sybase.Reflection.AttributeMetaData attrMeta = entity.GetAttribute(attribute);
                                column = attrMeta.GetColumn();
                                _sql.Append(alias + ".");
                            }
                            _sql.Append(column);
                        }
                        
                        // Only SORT_DESC adds " desc". Any other order value leaves the database
                        // default, which is ascending.
                        if (what == SORT_DESC) {
                            _sql.Append(" desc");
                        }
                    }
                }
            }
            
            {
                bool ultralite = ConnectionUtil.IsUltralite(_cw);
                // Paging is written only when the query asks for it (Skip not 0 or Take not
                // int.MaxValue), and never for count statements. InitQuery turns negative Skip and
                // Take into 0 and int.MaxValue, but it runs only on the WELRANO path.
                if (!_countOnly) {
                    if ((query.Skip != 0) || (query.Take != int.MaxValue)) {
                        // UltraLite has no LIMIT clause, so "top Take start at Skip+1" is inserted
                        // right after "select ", or after " DISTINCT " when present. START AT is
                        // 1-based: Skip 20 with Take 10 gives "top 10 start at 21", which returns
                        // rows 21 to 30. The insertion offset is counted from the start of this
                        // select in _sql.
                        if (ultralite) {
                            System.Text.StringBuilder limitPhrase = new System.Text.StringBuilder();
                            limitPhrase.Append(" top ");
                            limitPhrase.Append(query.Take);
                            limitPhrase.Append(" start at ");
                            limitPhrase.Append(query.Skip + 1);
                            limitPhrase.Append(" ");
                            
                            // This is the start of this select plus the length of "select " (7).
                            // Both select paths emit "select"
                            // followed by one or two spaces, so the phrase lands inside that
                            // whitespace.
                            int as_pos = selectStart + "select ".Length;
                            if (query.Distinct) {
                                string q = _sql.ToString();
                                int distinct_pos = q.IndexOf(SQL_DISTINCT, selectStart);
                                // The search starts at selectStart, and DISTINCT is written right
                                // after this select's "select", so the match found belongs to this
                                // select.
                                if (distinct_pos > 0) {
                                    as_pos = distinct_pos + SQL_DISTINCT.Length;
                                }
                            }
                            
                            // The phrase contains no placeholders, so inserting it does not
                            // disturb parameter order.
                            _sql.Insert(as_pos, limitPhrase.ToString());
                        }
                        else {
                            // Other dialects append " limit <GetTake()> offset <GetSkip()>" at the
                            // end. For a take of 10 and a skip of 20 this gives " limit 10 offset
                            // 20", and an offset is written even when the skip is 0.
                            _sql.Append(" limit ");
                            _sql.Append(query.GetTake());
                            _sql.Append(" offset ");
                            _sql.Append(query.GetSkip());
                        }
                    }
                }
            }//end of block
        }

        /// <summary>
        /// Matches rows whose pendingChange and replayPending both equal the given code. For
        /// example, "C" gives pendingChange = 'C' and replayPending = 'C'.
        /// </summary>
        private Sybase.Persistence.CompositeTest CreatePendingFilter(string value) {
            return new Sybase.Persistence.AttributeTest("pendingChange", value, OP_EQUAL)
                .And(new Sybase.Persistence.AttributeTest("replayPending", value, OP_EQUAL));
        }

        /// <summary>
        /// Normalises paging, then, unless ObjectState is All, puts an object-state condition in
        /// front of the query's criteria. Like the entity filter, this changes the query object
        /// itself.
        /// </summary>
        private void InitQuery(Sybase.Persistence.Query query) {
            if (query.Skip < 0) {
                query.Skip = 0;
            }
            
            if (query.Take < 0) {
                query.Take = int.MaxValue;
            }

            if (query.ObjectState == Sybase.Persistence.ObjectState.All) {
                return;
            }

            Sybase.Persistence.TestCriteria type = null;
            
            // Each requested state adds one CreatePendingFilter operand under OR. For example,
            // Inserted plus Updated gives (the C test) or (the U test).
            Sybase.Persistence.CompositeTest combine = new Sybase.Persistence.CompositeTest();
            combine.Operator = TEST_OR;
            
            /*
            - pendingChange='N' - Pending (Unchanged) - from server
            - pendingChange='C' - Pending (Added) - from device
            - pendingChange='U' - Pending (Updated) - from device
            - pendingChange='D' - Pending (Deleted) - from device
            - pendingChange='O' - All
            */
            if ((query.ObjectState & Sybase.Persistence.ObjectState.Inserted) != 0) {
                combine.Add(CreatePendingFilter("C"));
            }
            
            if ((query.ObjectState & Sybase.Persistence.ObjectState.Deleted) != 0) {
                combine.Add(CreatePendingFilter("D"));
            }
            
            if ((query.ObjectState & Sybase.Persistence.ObjectState.Updated) != 0) {
                combine.Add(CreatePendingFilter("U"));
            }
            
            if ((query.ObjectState & Sybase.Persistence.ObjectState.Downloaded) != 0) {
                combine.Add(CreatePendingFilter("N"));
            }

            // No matching state flag yields pendingChange = 'O'. A single flag uses its operand
            // directly, without an OR wrapper, and several flags use the OR composite.
            if (combine.Operands.Size() == 0) {
                type = new AttributeTest("pendingChange", "O", OP_EQUAL);
            } else if (combine.Operands.Size() == 1) {
                type = combine.Operands[0];
            } else {
                type = combine;
            }

            // The state test comes first: "<state> and <existing criteria>".
            if (type != null) {
                if (query.GetTestCriteria() != null) {
                    query.SetTestCriteria(type.And(query.GetTestCriteria()));
                } else {
                    query.SetTestCriteria(type);
                }
            }
        }

        /// <summary>
        /// Public count-capable entry, which uses _dbMetaData as previously set. With countOnly
        /// true the select becomes a count, and ordering and paging are dropped.
        /// </summary>
        public System.Data.IDbCommand CreateCommand(Sybase.Persistence.ConnectionWrapper cw, Sybase.Persistence.Query query, bool countOnly) {
            
            _sql = new System.Text.StringBuilder();
            _cw = cw;
            _addParameters.Clear();
            
            TranslateWELRANOQuery(query, countOnly);
            string exeSql = _sql.ToString();

            if (SqlTrace.GetEnabled(cw.GetConnectionProfile())) {
                SqlTrace.LogIndent(cw.GetConnectionProfile(), exeSql);
            }
            
            try {
                _command = CommandUtil.CreateCommand(_cw, exeSql);

                foreach (AddParameter action in _addParameters) {
                    action.run();
                }
                
                return _command;
            } catch (System.Data.DataException e) {
                throw new Sybase.Persistence.PersistenceException(21012, e);
            }
        }

        /// <summary>
        /// Renders a select of the query's own entity columns, restricted by the query's criteria.
        /// A composite query recurses into each branch with the same countOnly, so each branch gets
        /// its own state filter, WHERE clause and paging.
        /// </summary>
        private void TranslateWELRANOQuery(Sybase.Persistence.Query query, bool countOnly) {
            
            bool ultralite = ConnectionUtil.IsUltralite(_cw);
            
            if (query is Sybase.Persistence.CompositeQuery) {
                Sybase.Persistence.CompositeQuery cq = (Sybase.Persistence.CompositeQuery) query;
                System.Collections.Generic.List<Sybase.Persistence.Query> queries = cq.Queries;
                int op = cq.Operator;
                string opString;
                switch (op) {
                    case QUERY_UNION:
                        opString = "UNION";
                        break;
                    case QUERY_UNION_ALL:
                        opString = "UNION ALL";
                        break;
                    case QUERY_EXCEPT:
                        opString = "EXCEPT";
                        if (ultralite) {
                            throw new System.InvalidOperationException("operator = "+opString+" not supported in Ultralite");
                        }
                        break;
                    case QUERY_INTERSECT:
                        opString = "INTERSECT";
                        if (ultralite) {
                            throw new System.InvalidOperationException("operator = "+opString+" not supported in Ultralite");
                        }
                        break;
                    default:
                        throw new System.InvalidOperationException("operator = "+op);
                }

                int size = 0;
                foreach (Sybase.Persistence.Query q in queries) {
                    if (size != 0) {
                        _sql.Append(' ');
                        _sql.Append(opString);
                        _sql.Append(' ');
                    }
                    // Each branch passes through InitQuery, so each branch's query object gains
                    // its own state condition.
                    TranslateWELRANOQuery(q, countOnly);
                    size++;
                }
                return;
            }
            
            // InitQuery runs before CheckGroupByWithHaving and before any text is written for this
            // branch.
            InitQuery(query);
            CheckGroupByWithHaving(query);
            
            // Set for each branch before the WHERE stage reads it.
            _countOnly = countOnly;
            
            System.Text.StringBuilder part = new System.Text.StringBuilder();
            
            {
            int selectStart = _sql.Length;
            _sql.Append("select ");

            // The columns always come from query.GetEntity(). An entity alias, when present, only
            // supplies the alias and must map to the same table.
            Sybase.Reflection.EntityMetaData entityMetaData = query.GetEntity();
            
            Sybase.Persistence.EntityAlias entityAlias = query.GetEntityAlias();
            // With an entity alias, the table of the aliased entity must equal the table of the
            // WELRANO entity; otherwise 21048 is raised.
            if (entityAlias != null) {

                Sybase.Reflection.EntityMetaData queryableEntity = (Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(entityAlias.Entity);
                
                // FindWithQuery must query its own WELRANO. The check compares physical table names,
                // so a different entity mapped to the same table passes.
                if (!queryableEntity.GetTable().Equals(entityMetaData.GetTable())) {
                    throw new Sybase.Persistence.PersistenceException(21048,
                        "From Entity is not same as the WELRANO which calls FindWithQuery");  
                }
                
                // Registering the alias lets criteria and ORDER BY items written as
                // "alias.attribute" resolve.
                if (!_entities.ContainsKey(entityAlias.Alias)) {
                    _entities.Add(entityAlias.Alias, queryableEntity);
                }
            }
            
            // Reset while translating. Bindings run only after the whole text is built, so the
            // first queued value is numbered 1.
            _parameterIndex = 0;
            Sybase.Reflection.AttributeMetaDataList attributeMetaDataList = entityMetaData.GetAttributes();
            
            int n = 0;
            
            // Selects persistent, non-lazy attributes whose type is not a big type, written
            // unqualified; in count mode only the key attributes among them are used. For example,
            // attributes id (key), name and a bigString note give "id,name", or just "id" for a
            // count.
            foreach (Sybase.Reflection.AttributeMetaData attr in attributeMetaDataList) {
                if (attr.IsPersistent() && (!IsBigType(attr.DataType.Name))) {
                    if ((!countOnly || attr.GetIsKey()) && !attr.LazyLoad) {
                        string column = attr.GetColumn();
                        if (n != 0) {
                            part.Append(',');
                        }
                        part.Append(column);
                        n++;
                    }
                }
            }

            // With more than one key column, count(*) is used; with exactly one, count(distinct
            // key), for example "count(distinct id)".
            if (countOnly) {
                if (n > 1) {
                    _sql.Append("count( *");
                } else {
                    _sql.Append("count(distinct " + part);
                }
            }
            
            // Closes the count( call. For example, three key columns give "select count( *) from
            // <table> <alias>".
            if (countOnly) {
                _sql.Append(")");
            } else {
                _sql.Append(part);
            }
            
            {
            string table = entityMetaData.GetTable();
            _sql.Append(" from ");
            _sql.Append(table);
            _sql.Append(" ");
                       
            // Without an entity alias the table is aliased tmpalias, and the pending condition
            // refers to that same alias.
            string alias = "tmpalias";
            
            if (entityAlias != null) {
                alias = entityAlias.Alias;
            }
            _sql.Append(alias);
                
            {
            // The same pending condition as in a plain select, using the alias written above.
            string pendingChecking = "";
            Sybase.Reflection.AttributeMetaData pendingAttr = 
                entityMetaData.GetAttributeMap().Item("pending");
            if (pendingAttr != null) {
                pendingChecking = GetPendingChecking(entityMetaData, alias);
            }
            
            TranslateWhereClauseAndExecute(query, pendingChecking, selectStart);
            } //end of block
            }
            } //end of block
        }

        private bool OperationIsIN(int operation) {
            return (operation == OP_IN) || (operation == OP_NOT_IN);
        }
        
        private bool OperationIsEXISTS(int operation) {
            return (operation == OP_EXISTS) || (operation == OP_NOT_EXISTS);
        }

        /// <summary>
        /// Renders one criterion tree into _sql, recursing through composite tests. An attribute
        /// test writes "[alias.]column &lt;operator&gt; ?" and queues its value. Subqueries, column
        /// references and IN lists are written in place, and their own parameters are queued where
        /// they appear.
        /// </summary>
        private void Append(Sybase.Persistence.Query query, Sybase.Persistence.TestCriteria tc) {
            if (tc is Sybase.Persistence.AttributeTest) {
                Sybase.Persistence.AttributeTest attributeTest = (Sybase.Persistence.AttributeTest) tc;
                int @operator = attributeTest.GetOperator();
                
                // EXISTS needs a Query value and is rendered as " EXISTS ( <subquery> ) "; the
                // attribute is ignored.
                if (OperationIsEXISTS(@operator)) {
                    switch (@operator) {
                        case OP_EXISTS:
                            _sql.Append(" EXISTS ");
                            break;
                        case OP_NOT_EXISTS:
                            _sql.Append(" NOT EXISTS ");
                            break;
                    }
                    
                    // The check runs after the keyword is written, but the exception abandons the
                    // whole statement.
                    if (!(attributeTest.Value is Sybase.Persistence.Query)) {
                        throw new Sybase.Persistence.PersistenceException(21049,
                            "when using EXISTS or NOT EXISTS, the value must be Sybase.Persistence.Query");
                    }
                    
                    _sql.Append(" ( ");
                    TranslateQuery((Sybase.Persistence.Query)attributeTest.Value, null);
                    _sql.Append(" ) ");
                    
                    return;
                }
                
                string attribute = attributeTest.GetAttribute();
                string alias = null;
                Sybase.Reflection.EntityMetaData entity = null;                
                // Only the first dot separates the alias from the attribute.
                int index = attribute.IndexOf(".");
                if (index != -1) {
                    alias = attribute.Substring(0, index);
                    attribute = attribute.Substring(index + 1);
                }
                
                string column = null;
                string datatype = null;
                
                // With no alias, the attribute is looked up on the FROM entity, or on query.Entity
                // when there is no FROM alias. When a FROM alias exists, it is written as a
                // prefix.
                if (alias == null) {
                    Sybase.Reflection.EntityMetaData entityMeta = null;
                    Sybase.Persistence.EntityAlias @from = query.GetEntityAlias();
                    if (@from == null) {
                        entityMeta = query.Entity;
                    } else {
                        entityMeta = (Sybase.Reflection.EntityMetaData)_dbMetaData.GetClass(@from.Entity);
                    }
                    
                    try {
                        Sybase.Reflection.AttributeMetaData attrMeta = entityMeta.GetAttribute(attribute);
                        column = attrMeta.GetColumn();
                        datatype = attrMeta.GetDataType().GetName();
                        
                        if (@from != null) {
                            _sql.Append(@from.Alias + ".");
                        }
                    }
                    //
                    // The criteria is not an attribute of the entity but
                    // a variable selected by the query (e.g. an aggregate in
                    // a subquery); its name is used as the column name and
                    // its type is looked up in the query's selected items.
                    //
                    catch (Sybase.Reflection.NoSuchAttributeException) {
                        column = attribute;
                        Sybase.Reflection.DataType dt = query.GetAttributeDataType(_dbMetaData, attribute);
                        if (dt == null) {
                            // Rethrows the original NoSuchAttributeException when the name is not
                            // a selected item either.
                            throw;
                        }
                        
                        datatype = dt.GetName();
                    }
                } else {
                    
                    // An explicit alias is tried first as an entity alias and then as a
                    // FROM-subquery alias. A subquery attribute is written unmapped and typed from
                    // the subquery; an alias matching neither raises 21050.
                    if (!_entities.ContainsKey(alias)) {
                        if (!_subQueries.ContainsKey(alias)) {
                            object[] _msgArray0 = new object[1];
                            _msgArray0[0] = alias;
                            throw new Sybase.Persistence.PersistenceException(21050,
                                "Alias not found in AttributeTest:" + alias, _msgArray0);
                        }
                        
                        Sybase.Persistence.Query subQuery = _subQueries[alias];
                        
                        column = attribute;
                        datatype = subQuery.GetAttributeDataType(_dbMetaData, attribute).GetName();
                        _sql.Append(alias + ".");
                    } else {
                        entity = _entities[alias];
                        Sybase.Reflection.AttributeMetaData attrMeta = entity.GetAttribute(attribute);
                        
                        column = attrMeta.GetColumn();
                        datatype = attrMeta.GetDataType().GetName();
                        _sql.Append(alias + ".");
                    }
                }
                
                string str = null;
                Object value = attributeTest.Value;
                
                bool rightValueIsFixed = true;
                
                // If the column name is the AsAlias of a select-item subquery, the subquery text
                // is repeated here in place of the name, and its parameters are queued again at
                // this position.
                if (_queryAsSelected.ContainsKey(column)) {
                    _sql.Append(" ( ");
                    TranslateQuery(_queryAsSelected[column], null);
                    _sql.Append(" ) ");
                } else {
                    _sql.Append(column);
                }
                
                bool useSpecialTranslation = false;
                
                // IS NULL and IS NOT NULL ignore the value and queue no parameter.
                if (@operator == OP_IS_NULL) {
                    
                    _sql.Append(" is null");
                    return;
                    
                } else if (@operator == OP_NOT_NULL) {
                    
                    _sql.Append(" is not null");
                    return;
                }
                
                bool rightValueIsSubQuery = false;
                bool rightValueIsColumn = false;
                // The right side is classified once: a Column, a Query, a string (possibly
                // converted below), or any other object, which is bound as it is.
                if (value is Sybase.Persistence.Column) {
                    rightValueIsColumn = true;
                } else if (value is Sybase.Persistence.Query) {
                    rightValueIsSubQuery = true;   
                } else if (value is string) {
                    
                    str = (string) value;
                    // Strings are converted according to the left side's type name. For boolean,
                    // "true" or "1" becomes 1 and "false" becomes 0, while other text stays a
                    // string. Binary text, with or without a "0x" prefix, is decoded as
                    // hexadecimal. dateTime, date and time are parsed, and dateTime is tested
                    // before date because "dateTime" also starts with "date".
                    if (datatype.StartsWith("boolean")) {
                        if (str == "true" || str == "1") {
                            value = 1;
                        } else if (str == "false") {
                            value = 0;
                        }
                    } else if (datatype.StartsWith("binary")) {
                        if (str.StartsWith("0x")) {
                            str = str.Substring(2);
                        }
                        value = com.sybase.afx.util.BinaryUtil.FromStringBase16(str);
                    } else if (datatype.StartsWith("dateTime")) {
                        value = com.sybase.afx.util.DateTimeUtil.GetDateTime(str);
                    } else if (datatype.StartsWith("date")) {
                        value = com.sybase.afx.util.DateUtil.GetDate(str);
                    } else if (datatype.StartsWith("time")) {
                        value = com.sybase.afx.util.TimeUtil.GetTime(str);
                    } else {
                        // Any other type keeps the string in str. str is what gets bound, which is
                        // how the LIKE cases below can add "%" to it.
                        rightValueIsFixed = false;
                    }
                }
                
                switch (@operator) {
                    case OP_IN:
                        _sql.Append(" IN ");
                        break;
                    case OP_NOT_IN:
                        _sql.Append(" NOT IN ");
                        break;
                    case OP_EQUAL:
                        
                        // Equality on a dateTime or time column becomes a range, "<column><= ? and
                        // <column>> ?", binding the value V and then V minus 4 ms, so it matches
                        // values in (V - 4 ms, V]. The second column reference gets an alias
                        // prefix only when the attribute named one. A subquery value raises 21051.
                        if ((datatype.StartsWith("dateTime") || datatype.StartsWith("time")) && !rightValueIsColumn) {
                            _sql.Append("<= ? and ");
                            if (alias != null) {
                                _sql.Append(alias);
                                _sql.Append(".");
                            }
                            _sql.Append(column);
                            _sql.Append("> ?");
                            
                            useSpecialTranslation = true;
                            if (rightValueIsSubQuery) {
                                throw new Sybase.Persistence.PersistenceException(21051,
                                    "data field will not support subQuery");
                            }
                        } else {
                            _sql.Append("=");
                        }
                        break;
                    case OP_NOT_EQUAL:
                        _sql.Append("<>");
                        break;
                    case OP_LESS:
                        _sql.Append("<");
                        break;
                    case OP_LESS_OR_EQUAL:
                        _sql.Append("<=");
                        break;
                    case OP_GREATER:
                        _sql.Append(">");
                        break;
                    case OP_GREATER_OR_EQ:
                        _sql.Append(">=");
                        break;
                    case OP_MATCHES:
                        _sql.Append(" like ");
                        break;
                    case OP_NOT_MATCHES:
                        _sql.Append(" not like ");
                        break;
                    // The LIKE variants pad str: for "ab", starts-with binds "ab%", ends-with
                    // binds "%ab" and contains binds "%ab%". The padding takes effect only when
                    // str is what gets bound, that is, for strings on unconverted types.
                    case OP_STARTS_WITH:
                        _sql.Append(" like ");
                        str = str + "%";
                        break;
                    case OP_ENDS_WITH:
                        _sql.Append(" like ");
                        str = "%" + str;
                        break;
                    case OP_CONTAINS:
                        _sql.Append(" like ");
                        str = "%" + str + "%";
                        break;
                    case OP_NOT_STARTS_WITH:
                        _sql.Append(" not like ");
                        str = str + "%";
                        break;
                    case OP_NOT_ENDS_WITH:
                        _sql.Append(" not like ");
                        str = "%" + str;
                        break;
                    case OP_NOT_CONTAINS:
                        _sql.Append(" not like ");
                        str = "%" + str + "%";
                        break;
                        
                    default:
                        throw new System.InvalidOperationException("operator = "+@operator);
                }
                
                // IN accepts either an ObjectList, written as one "?" per element in list order
                // (three elements give " IN  (?,?,?) "), or a Query written inline. Any other
                // value raises 21052, and an empty list gives " () ".
                if (OperationIsIN(@operator)) {
                    if (value is Sybase.Collections.ObjectList) {
                        _sql.Append(" (");
                        System.Collections.Generic.List<Object> _objList =
                            (System.Collections.Generic.List<Object>)value;
                        bool _first = true;
                        foreach (Object o in _objList) {
                            if (!_first) {
                                _sql.Append(",");
                            }
                            _first = false;
                            _sql.Append("?");
                            // Each element gets its own deferred binding, queued in the same order
                            // as its "?".
                            _addParameters.Add(new AddParameter(this, o));
                        }   
                        
                        _sql.Append(") ");
                    }
                    else if (value is Sybase.Persistence.Query) {
                        _sql.Append(" (");
                        TranslateQuery((Sybase.Persistence.Query)value, null);
                        _sql.Append(") ");
                    } 
                    else {
                        throw new Sybase.Persistence.PersistenceException(21052,
                            "when using IN or NOT IN, the value must be Sybase.Collections.ObjectList or Sybase.Persistence.Query");
                    }
                    return;
                }
                
                // A subquery value is written inline, in parentheses, directly after the operator,
                // and adds no parameter of its own here.
                if (rightValueIsSubQuery) {
                    _sql.Append("(");
                    TranslateQuery((Sybase.Persistence.Query)value, null);
                    _sql.Append(")");
                    return;
                    
                } else {
                    
                    // A Column value compares against another column. An entity alias maps the
                    // attribute to its column, a subquery alias writes the attribute as it is, and
                    // anything else raises 21050.
                    if (rightValueIsColumn) {
                        alias = ((Sybase.Persistence.Column)value).Alias;
                        
                        attribute = ((Sybase.Persistence.Column)value).Attribute;
                        if (!_entities.ContainsKey(alias)) {
                            if (!_subQueries.ContainsKey(alias)) {
                                object[] _msgArray0 = new object[1];
                                _msgArray0[0] = alias;
                                throw new Sybase.Persistence.PersistenceException(21050,
                                    "Alias not found in AttributeTest:" + alias, _msgArray0);
                            }

                            _sql.Append(alias + "." + attribute);
                        } else {
                            
                            entity = _entities[alias];
                            Sybase.Reflection.AttributeMetaData attrMeta = entity.GetAttribute(attribute);
                            
                            _sql.Append(alias + "." + attrMeta.GetColumn());
                        }
                        
                        return;
                    }              
                }
                
                // The dateTime equality range has already written both of its placeholders.
                if (!useSpecialTranslation) {
                    _sql.Append(" ? ");
                }
                
                // Converted values and non-string values are bound as they are. A string on any
                // other type binds str, which may carry LIKE padding.
                if (rightValueIsFixed) {
                    _addParameters.Add(new AddParameter(this, value, useSpecialTranslation));
                } else {
                    
                    _addParameters.Add(new AddParameter(this, str, useSpecialTranslation));
                }
                
            } else if (tc is Sybase.Persistence.CompositeTest) {
                // Composite tests are always parenthesised. AND and OR join their operands with
                // the keyword, and NOT must have exactly one operand and gives "( not <operand>)".
                // An empty AND writes 1=1 (true) and an empty OR writes 0=1 (false), without
                // parentheses.
                Sybase.Persistence.CompositeTest compositeTest = (Sybase.Persistence.CompositeTest) tc;
                int op = compositeTest.GetOperator();
                System.Collections.Generic.List<Sybase.Persistence.TestCriteria> operands = 
									compositeTest.GetOperands();
                
                string link;
                switch (op) {
                    case TEST_AND:
                        if (operands.Count == 0) {
                            _sql.Append("1=1");
                            return;
                        }
                        link = "and";
                        break;
                    case TEST_OR:
                        if (operands.Count == 0) {
                            _sql.Append("0=1");
                            return;
                        }
                        link = "or";
                        break;
                    case TEST_NOT:
                        if (operands.Count != 1) {
                            throw new System.InvalidOperationException("operands size = "+operands.Count);
                        }
                        link = "not";
                        break;
                    default:
                        throw new System.InvalidOperationException("operator = "+op);
                }
                int size = 0;
                // Operands are written in list order, so their parameters queue in the same order
                // as their placeholders.
                _sql.Append('(');
                if (link.Equals("not")) {
                    _sql.Append(' ');
                    _sql.Append(link);
                    _sql.Append(' ');
                    Append(query, operands[0]);
                } else {
                    foreach (Sybase.Persistence.TestCriteria operand in operands) {
                        if (size != 0) {                       
                            _sql.Append(' ');
                            _sql.Append(link);
                            _sql.Append(' ');
                        }
                        Append(query, operand);
                        size++;
                    }
                }
                _sql.Append(')');
            }
            else {
                throw new System.InvalidOperationException("testCriteria = "+tc);
            }
        }

        /// <summary>
        /// Returns true when every character is a digit, so an empty string also counts as a digit
        /// attribute.
        /// </summary>
        private bool AttributeIsDigit(string attr) {
            foreach (char c in attr) {
                if (!(char.IsDigit(c))) {
                    return false;
                }
            }
            return true;
        }

        private bool AttributeIsAsterisk(string attr) {
            return attr.Equals("*");
        }

        /// <summary>
        /// Case-insensitive match on the four big type names, nullable forms included. Attributes
        /// of these types are left out of WELRANO selects.
        /// </summary>
        private bool IsBigType(string type) {
            return type.ToLower().Equals("bigstring") 
            || type.ToLower().Equals("bigbinary")
                || type.ToLower().Equals("bigstring?")
                || type.ToLower().Equals("bigbinary?");
        }

        /// <summary>
        /// MAX and MIN need a comparable type (21053), and SUM and AVG need an aggregatable one
        /// (21054); aggregate names are compared case-insensitively. Any other aggregate, count
        /// included, is not checked here.
        /// </summary>
        private void CheckAggregate(string attr, string aggreate, Sybase.Reflection.DataType type) {
            
            if (aggreate.ToUpper().Equals("MAX") || aggreate.ToUpper().Equals("MIN")) {
                if (!type.IsCompareable()) {
                    object[] _msgArray0 = new object[1];
                    _msgArray0[0] = attr;
                    throw new Sybase.Persistence.PersistenceException(21053,
                        "Attribute \"" + attr + "\" can not be used in MAX or MIN", _msgArray0);
                }
            } else if (aggreate.ToUpper().Equals("SUM") || aggreate.ToUpper().Equals("AVG")) {
                if (!type.CanBeAggregated()) {
                    object[] _msgArray0 = new object[1];
                    _msgArray0[0] = attr;
                    throw new Sybase.Persistence.PersistenceException(21054,
                        "Attribute \"" + attr + "\" can not be used in SUM or AVG", _msgArray0);
                }
            }
        }

        /// <summary>
        /// Used by AddParameter so that binding follows the current connection's profile.
        /// </summary>
        public Sybase.Persistence.ConnectionProfile GetConnectionProfile() {
            return _cw.GetConnectionProfile();
        }

        // *************** private utility method ******************
        private void CheckGroupByWithHaving(Sybase.Persistence.Query query) {
            // Only a null group-by list is rejected. An empty list passes, and then HAVING is
            // written without GROUP BY, because the group-by stage skips empty lists.
            if (query.GetHavingTestCriteria() != null && query.GetGroupByAttributes() == null) {
                throw new Sybase.Persistence.PersistenceException(21055, "the query with a having clause should also have a group by clause");
            }
        }
        
        /// <summary>
        /// Deferred parameter binding. Translation queues these because the command does not exist
        /// until the full text is built. Each one binds a single value, or two for a dateTime
        /// equality.
        /// </summary>
        private class AddParameter {
            
            private DynamicQuery _parent;
            private object _value;
            private bool _dateTimeEqualCase;

            /// <summary>
            /// Plain binding: one value under one name.
            /// </summary>
            public AddParameter(DynamicQuery parent, object value) {
                _parent = parent;
                _value = value;
            }
            
            /// <summary>
            /// dateTimeEqualCase tells run to bind a second value, the lower bound, right after the
            /// first.
            /// </summary>
            public AddParameter(DynamicQuery parent, object value, bool dateTimeEqualCase) {
                _parent = parent;
                _value = value;
                _dateTimeEqualCase = dateTimeEqualCase;
            }
                
            /// <summary>
            /// Runs after the command is created, once per queued entry and in list order.
            /// </summary>
            public void run() {
                try {
                    // The parameter names are "?1", "?2" and so on, numbered by a counter on the
                    // parent. CreateCommand(cw, query, countOnly) resets it through
                    // TranslateWELRANOQuery, but the other CreateCommand path never resets it.
                    _parent._parameterIndex++;
                    string name = "?" + _parent._parameterIndex;
                                    
                    System.Data.IDataParameter p = _parent._command.CreateParameter();
                    p.Value = _value;
                    CommandUtil.AddParameter(_parent.GetConnectionProfile(), _parent._command, name, p);
                    
                    if (_dateTimeEqualCase) {
                        _parent._parameterIndex++;
                        
                        name = "?" + _parent._parameterIndex;
                        
                        // The value is cast to DateTime, so the equality range needs a DateTime
                        // value. The bound is 4 ms earlier, for example 10:00:00.000 gives
                        // 09:59:59.996, and the SQL uses it as the exclusive lower end.
                        System.DateTime lowerBound = ((System.DateTime)_value).AddMilliseconds(-4);
                        
                        p = _parent._command.CreateParameter();
                        p.Value = lowerBound;
                        CommandUtil.AddParameter(_parent.GetConnectionProfile(), _parent._command, name, p);
                    }
                }
                catch (System.Data.DataException e) {
                    // DataExceptions from creating or adding the parameter surface as
                    // PersistenceException 21012, the same code the CreateCommand overloads use.
                    throw new Sybase.Persistence.PersistenceException(21012, e);
                }
            }
        } //end class AddParameter
        
    } //end class DynamicQuery

} //end namespace com.sybase.afx.db
