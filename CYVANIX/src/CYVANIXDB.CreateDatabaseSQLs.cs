/*
 * Builds, in a fixed order, the complete list of SQL statements that lays out this package's local
 * database: every table with its columns and primary key, the indexes on those tables, and the
 * publications that group tables for synchronization. The single method holds no state and takes
 * no input. It allocates a new StringList, appends literal statement strings one after another,
 * and returns the list. Order matters because later strings name things created by earlier ones:
 * each index follows its table, every table exists before any publication names it, and each
 * publication is created before it is altered. The clauses SYNCHRONIZE, WITH MAX HASH SIZE and
 * CREATE PUBLICATION are in the SQL dialect of the SQL Anywhere UltraLite engine used through
 * Sybase.Persistence.
 */
using Sybase.Collections;
using Sybase.Persistence;

namespace CYVANIX
{
	public sealed partial class CYVANIXDB 
	{
		/// <summary>
		/// Private and static, so only members of CYVANIXDB can request the schema, and no instance
		/// is needed. Every call builds and returns a brand-new list with nothing cached. A caller
		/// that edits the returned list therefore cannot affect the next call, and the cost of
		/// building several hundred strings is paid again on each call.
		/// </summary>
		private static StringList
		GetCreateDatabaseSQLs()
		{
			// The list only grows through Add and nothing is removed or reordered later, so each
			// statement's place below is its index in the returned list. Adjacent string literals
			// joined with + are constants, so the compiler joins them; a split in the middle of a
			// table or column name, such as "cyvanix_1_5" + "_0_0_...", has no effect on the
			// resulting SQL text.
			StringList _list = new StringList();
			// Reference-table shape: two varchar business columns and a decimal(20,0) surrogate
			// key c, which alone is the primary key. decimal(20,0) holds whole numbers of up to 20
			// digits, enough for any unsigned 64-bit value (18446744073709551615 has 20 digits).
			// The same three-column shape (a short code, a longer text, a key) recurs in
			// price_group, price_list, reason_refusal and the sales_* tables below.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_contact_function\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Despite its name, this index does not contain the primary-key column c. It covers
			// the business columns a and b in ascending order. It is not declared unique, so two
			// rows with equal a and b are both accepted. WITH MAX HASH SIZE 4 sets how many bytes
			// of hashed key value the engine keeps per index entry, and every index in this list
			// uses the same value.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_contact_function\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH "+
				"SIZE 4");
			// Two free-text columns, c and d, of up to 1020 characters each sit beside the short
			// codes a (16) and b (8). The surrogate key e is the only primary-key column, so the
			// database tells rows apart by e and never by their content.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_data_parameter\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(1020) null , "+
				"\"d\" varchar(1020) null , "+
				"\"e\" decimal(20,0) null , "+
				"primary key(\"e\"))");
			// Indexes all four business columns, including both 1020-wide texts, in the order a,
			// b, c, d. A lookup benefits only when it supplies a leading part of that order, such
			// as a alone or a with b. A filter on d alone does not match the index's first column
			// and gets no help from it.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_data_parameter\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC"+
				") WITH MAX HASH SIZE 4");
			// Same leading columns as data_parameter (a 16, b 8, c 1020), but d here is a
			// decimal(28,8) amount instead of text. decimal(28,8) keeps 28 digits with 8 after the
			// point, leaving 20 before it. For example, 1234.5 is stored as 1234.50000000, and a
			// value with 21 integer digits does not fit.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_data_pricing\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(1020) null , "+
				"\"d\" decimal(28,8) null , "+
				"\"e\" decimal(20,0) null , "+
				"primary key(\"e\"))");
			// Ends with the numeric column d, so rows that share a, b and c are kept in ascending
			// order of that amount inside the index. As in the other findByPrimaryKey indexes, the
			// surrogate key e is left out.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_data_pricing\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC) "+
				"WITH MAX HASH SIZE 4");
			// Two decimal(28,8) amounts, e and f, follow two 1020-wide text columns. The surrogate
			// key takes the next letter after the last business column, here g, which is how every
			// key column in this list is named.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_data_tax\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(1020) null , "+
				"\"d\" varchar(1020) null , "+
				"\"e\" decimal(28,8) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" decimal(20,0) null , "+
				"primary key(\"g\"))");
			// Covers only a, b and c. The second text column d and both amounts are not in any
			// index on this table, so filtering on them scans the table.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_data_tax\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WITH MAX HASH"+
				" SIZE 4");
			// First table with the synchronized-entity layout shared by many tables below.
			// Business columns a to g are followed by the bookkeeping columns pending, _pc, _rp
			// and _rf, the long varchar columns cvp_operation_header and cvp_operation_lobs, the
			// surrogate key h, then _rc, _ds and the two _length counters. The primary key is (h,
			// pending), so one h can occur once for each distinct pending value; for example, h =
			// 42 with pending 0 and h = 42 with pending 1 can both exist. Every table with this
			// layout ends with SYNCHRONIZE DOWNLOAD.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_hierarchy\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(40) null , "+
				"\"f\" varchar(40) null , "+
				"\"g\" varchar(4) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"h\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"h\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Indexes the business columns a to f in table order and leaves out the 4-wide g. Not
			// unique: the (h, pending) primary key is the only constraint on which rows can
			// coexist.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_hierarchy\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC,\""+
				"e\" ASC,\"f\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of hierarchy. Its column list, widths, defaults, primary key and
			// SYNCHRONIZE clause match the base statement one for one. Any column added, removed
			// or resized in one statement must be repeated in the other to keep the pair
			// identical.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_hierarchy_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(40) null , "+
				"\"f\" varchar(40) null , "+
				"\"g\" varchar(4) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"h\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"h\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Copies the base table's index column for column but adds an _os suffix to the name.
			// Every index created on an _os table in this list follows that rule, so a base table
			// and its twin never share an index name.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_hierarchy_os\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" "+
				"ASC,\"e\" ASC,\"f\" ASC) WITH MAX HASH SIZE 4");
			// Entity layout with sixteen business columns from a to q. The letter k is skipped, as
			// it is in every table here, so j is followed directly by l; two-letter names likewise
			// skip bk and ck. Two date columns, g and h, sit among the text columns. The key r
			// comes right after q and forms the primary key together with pending.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(16) null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" varchar(12) null , "+
				"\"g\" date null , "+
				"\"h\" date null , "+
				"\"i\" varchar(8) null , "+
				"\"j\" varchar(8) null , "+
				"\"l\" varchar(36) null , "+
				"\"m\" varchar(36) null , "+
				"\"n\" varchar(240) null , "+
				"\"o\" varchar(112) null , "+
				"\"p\" varchar(120) null , "+
				"\"q\" varchar(400) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"r\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"r\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, c and d but skips b. A query that filters on a and b can use only the a
			// part of this index; b is then checked row by row.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_incident\"(\"a\" ASC,\"c\" ASC,\"d\" ASC) WITH MAX HASH"+
				" SIZE 4");
			// Copy of the incident statement under the _os name, down to the (r, pending) primary
			// key and the SYNCHRONIZE DOWNLOAD clause. Keep the two statements in step when either
			// changes.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(16) null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" varchar(12) null , "+
				"\"g\" date null , "+
				"\"h\" date null , "+
				"\"i\" varchar(8) null , "+
				"\"j\" varchar(8) null , "+
				"\"l\" varchar(36) null , "+
				"\"m\" varchar(36) null , "+
				"\"n\" varchar(240) null , "+
				"\"o\" varchar(112) null , "+
				"\"p\" varchar(120) null , "+
				"\"q\" varchar(400) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"r\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"r\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The same a, c, d column set as the base incident index, under the _os name required
			// on twin tables.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_incident_os\"(\"a\" ASC,\"c\" ASC,\"d\" ASC) WITH MA"+
				"X HASH SIZE 4");
			// Wide reference table. Business columns run from a through the two-letter names ba to
			// cg, skipping k and bk, and the surrogate key is ch. Many columns are decimal(28,8)
			// amounts, and d, f, h and by are dates. There is no pending column or SYNCHRONIZE
			// clause, so the primary key is ch alone, unlike the entity tables.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document\" ( "+
				"\"a\" varchar(36) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" date null , "+
				"\"e\" decimal(28,8) null , "+
				"\"f\" date null , "+
				"\"g\" varchar(16) null , "+
				"\"h\" date null , "+
				"\"i\" varchar(40) null , "+
				"\"j\" varchar(16) null , "+
				"\"l\" varchar(8) null , "+
				"\"m\" varchar(8) null , "+
				"\"n\" varchar(528) null , "+
				"\"o\" varchar(40) null , "+
				"\"p\" varchar(200) null , "+
				"\"q\" varchar(16) null , "+
				"\"r\" varchar(64) null , "+
				"\"s\" varchar(72) null , "+
				"\"t\" varchar(12) null , "+
				"\"u\" varchar(240) null , "+
				"\"v\" varchar(160) null , "+
				"\"w\" varchar(48) null , "+
				"\"x\" varchar(160) null , "+
				"\"y\" varchar(12) null , "+
				"\"z\" varchar(80) null , "+
				"\"ba\" varchar(240) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" decimal(28,8) null , "+
				"\"bd\" varchar(400) null , "+
				"\"be\" varchar(40) null , "+
				"\"bf\" varchar(400) null , "+
				"\"bg\" decimal(28,8) null , "+
				"\"bh\" decimal(28,8) null , "+
				"\"bi\" decimal(28,8) null , "+
				"\"bj\" decimal(28,8) null , "+
				"\"bl\" decimal(28,8) null , "+
				"\"bm\" decimal(28,8) null , "+
				"\"bn\" decimal(28,8) null , "+
				"\"bo\" varchar(40) null , "+
				"\"bp\" decimal(28,8) null , "+
				"\"bq\" decimal(28,8) null , "+
				"\"br\" decimal(28,8) null , "+
				"\"bs\" decimal(28,8) null , "+
				"\"bt\" decimal(28,8) null , "+
				"\"bu\" varchar(8) null , "+
				"\"bv\" varchar(160) null , "+
				"\"bw\" varchar(140) null , "+
				"\"bx\" decimal(28,8) null , "+
				"\"by\" date null , "+
				"\"bz\" varchar(400) null , "+
				"\"ca\" varchar(16) null , "+
				"\"cb\" decimal(28,8) null , "+
				"\"cc\" decimal(28,8) null , "+
				"\"cd\" decimal(28,8) null , "+
				"\"ce\" decimal(28,8) null , "+
				"\"cf\" varchar(4) null , "+
				"\"cg\" varchar(40) null , "+
				"\"ch\" decimal(20,0) null , "+
				"primary key(\"ch\"))");
			// Seven columns: a, b and c, then j, l, m and q. The amount columns and the widest
			// texts (n at 528, bd, bf and bz at 400) are not part of it.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_invoice_document\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"j\" "+
				"ASC,\"l\" ASC,\"m\" ASC,\"q\" ASC) WITH MAX HASH SIZE 4");
			// One of the few tables with a time-of-day column. d is a date and e is a time, stored
			// as two separate columns rather than one datetime, so a single moment needs both
			// values. The key m is the only primary-key column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_message\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" date null , "+
				"\"e\" time null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(160) null , "+
				"\"h\" varchar(100) null , "+
				"\"i\" varchar(100) null , "+
				"\"j\" varchar(8) null , "+
				"\"l\" varchar(8) null , "+
				"\"m\" decimal(20,0) null , "+
				"primary key(\"m\"))");
			// Ends with the date d and then the time e. Rows with equal a, b and c are therefore
			// kept in date order, and within one date in time order.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_message\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC,\"e\""+
				" ASC) WITH MAX HASH SIZE 4");
			// The largest entity table. Business columns run from a to db, and the surrogate key
			// is dc. Most two-letter columns are decimal(28,8) amounts, d, j and ct are dates, and
			// the rest are codes and texts up to 400 wide. The bookkeeping tail and the (dc,
			// pending) primary key follow the entity layout first seen in hierarchy.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(160) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" date null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" varchar(16) null , "+
				"\"g\" varchar(8) null , "+
				"\"h\" varchar(8) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" date null , "+
				"\"l\" varchar(16) null , "+
				"\"m\" varchar(12) null , "+
				"\"n\" varchar(16) null , "+
				"\"o\" varchar(4) null , "+
				"\"p\" decimal(28,8) null , "+
				"\"q\" varchar(140) null , "+
				"\"r\" varchar(40) null , "+
				"\"s\" varchar(40) null , "+
				"\"t\" varchar(112) null , "+
				"\"u\" varchar(8) null , "+
				"\"v\" varchar(120) null , "+
				"\"w\" varchar(8) null , "+
				"\"x\" varchar(120) null , "+
				"\"y\" varchar(28) null , "+
				"\"z\" varchar(28) null , "+
				"\"ba\" decimal(28,8) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" decimal(28,8) null , "+
				"\"bd\" decimal(28,8) null , "+
				"\"be\" decimal(28,8) null , "+
				"\"bf\" decimal(28,8) null , "+
				"\"bg\" decimal(28,8) null , "+
				"\"bh\" decimal(28,8) null , "+
				"\"bi\" decimal(28,8) null , "+
				"\"bj\" decimal(28,8) null , "+
				"\"bl\" varchar(48) null , "+
				"\"bm\" varchar(128) null , "+
				"\"bn\" decimal(28,8) null , "+
				"\"bo\" decimal(28,8) null , "+
				"\"bp\" decimal(28,8) null , "+
				"\"bq\" decimal(28,8) null , "+
				"\"br\" decimal(28,8) null , "+
				"\"bs\" decimal(28,8) null , "+
				"\"bt\" varchar(32) null , "+
				"\"bu\" decimal(28,8) null , "+
				"\"bv\" decimal(28,8) null , "+
				"\"bw\" decimal(28,8) null , "+
				"\"bx\" decimal(28,8) null , "+
				"\"by\" decimal(28,8) null , "+
				"\"bz\" decimal(28,8) null , "+
				"\"ca\" decimal(28,8) null , "+
				"\"cb\" decimal(28,8) null , "+
				"\"cc\" varchar(72) null , "+
				"\"cd\" varchar(72) null , "+
				"\"ce\" varchar(8) null , "+
				"\"cf\" varchar(8) null , "+
				"\"cg\" varchar(8) null , "+
				"\"ch\" varchar(16) null , "+
				"\"ci\" decimal(28,8) null , "+
				"\"cj\" varchar(400) null , "+
				"\"cl\" varchar(400) null , "+
				"\"cm\" varchar(120) null , "+
				"\"cn\" varchar(120) null , "+
				"\"co\" varchar(120) null , "+
				"\"cp\" varchar(120) null , "+
				"\"cq\" varchar(120) null , "+
				"\"cr\" varchar(40) null , "+
				"\"cs\" varchar(8) null , "+
				"\"ct\" date null , "+
				"\"cu\" varchar(400) null , "+
				"\"cv\" varchar(40) null , "+
				"\"cw\" varchar(400) null , "+
				"\"cx\" varchar(4) null , "+
				"\"cy\" decimal(28,8) null , "+
				"\"cz\" decimal(28,8) null , "+
				"\"da\" decimal(28,8) null , "+
				"\"db\" varchar(40) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"dc\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"dc\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, c, f, g, h and r in that order. Because c, f, g and h sit between a and r,
			// a filter on a and r alone cannot narrow on r through this index. The two-column
			// index on (a, r) further below covers that case.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_order\"(\"a\" ASC,\"c\" ASC,\"f\" ASC,\"g\" ASC,\"h\" A"+
				"SC,\"r\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on s, a varchar(40). It is the only index on this table that
			// starts with s, so lookups by s alone rely on it.
			_list.Add("create  index  \"findByCUSTOMER_RECEIVER_ID_INDEXIndex\" o"+
				"n \"cyvanix_1_5_0_0_welrano_order\"(\"s\" ASC) WITH MAX HASH SIZE 4");
			// a followed directly by r. A query that gives both values narrows on both through
			// this index, which the six-column index above cannot do for r.
			_list.Add("create  index  \"findByCUSTOMER_IDandPARTNER_ID_INDEXIndex"+
				"\" on \"cyvanix_1_5_0_0_welrano_order\"(\"a\" ASC,\"r\" ASC) WITH M"+
				"AX HASH SIZE 4");
			// Single-column index on n, a varchar(16). The customer table below carries an index
			// with the same name on its own column v.
			_list.Add("create  index  \"findByCENTER_SUPPLIER_ID_INDEXIndex\" on "+
				"\"cyvanix_1_5_0_0_welrano_order\"(\"n\" ASC) WITH MAX HASH SIZE 4");
			// Indexes t, a varchar(112). The same index name is reused on customer (column cd) and
			// order_item (column d), so on each table the name says nothing about which column it
			// covers; only the column list in the statement does.
			_list.Add("create  index  \"findByMOBILE_ID_INDEXIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_order\"(\"t\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of order, copied statement for statement: the same columns from a to
			// db, the key dc, and the (dc, pending) primary key. A change to either statement must
			// be mirrored in the other.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(160) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" date null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" varchar(16) null , "+
				"\"g\" varchar(8) null , "+
				"\"h\" varchar(8) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" date null , "+
				"\"l\" varchar(16) null , "+
				"\"m\" varchar(12) null , "+
				"\"n\" varchar(16) null , "+
				"\"o\" varchar(4) null , "+
				"\"p\" decimal(28,8) null , "+
				"\"q\" varchar(140) null , "+
				"\"r\" varchar(40) null , "+
				"\"s\" varchar(40) null , "+
				"\"t\" varchar(112) null , "+
				"\"u\" varchar(8) null , "+
				"\"v\" varchar(120) null , "+
				"\"w\" varchar(8) null , "+
				"\"x\" varchar(120) null , "+
				"\"y\" varchar(28) null , "+
				"\"z\" varchar(28) null , "+
				"\"ba\" decimal(28,8) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" decimal(28,8) null , "+
				"\"bd\" decimal(28,8) null , "+
				"\"be\" decimal(28,8) null , "+
				"\"bf\" decimal(28,8) null , "+
				"\"bg\" decimal(28,8) null , "+
				"\"bh\" decimal(28,8) null , "+
				"\"bi\" decimal(28,8) null , "+
				"\"bj\" decimal(28,8) null , "+
				"\"bl\" varchar(48) null , "+
				"\"bm\" varchar(128) null , "+
				"\"bn\" decimal(28,8) null , "+
				"\"bo\" decimal(28,8) null , "+
				"\"bp\" decimal(28,8) null , "+
				"\"bq\" decimal(28,8) null , "+
				"\"br\" decimal(28,8) null , "+
				"\"bs\" decimal(28,8) null , "+
				"\"bt\" varchar(32) null , "+
				"\"bu\" decimal(28,8) null , "+
				"\"bv\" decimal(28,8) null , "+
				"\"bw\" decimal(28,8) null , "+
				"\"bx\" decimal(28,8) null , "+
				"\"by\" decimal(28,8) null , "+
				"\"bz\" decimal(28,8) null , "+
				"\"ca\" decimal(28,8) null , "+
				"\"cb\" decimal(28,8) null , "+
				"\"cc\" varchar(72) null , "+
				"\"cd\" varchar(72) null , "+
				"\"ce\" varchar(8) null , "+
				"\"cf\" varchar(8) null , "+
				"\"cg\" varchar(8) null , "+
				"\"ch\" varchar(16) null , "+
				"\"ci\" decimal(28,8) null , "+
				"\"cj\" varchar(400) null , "+
				"\"cl\" varchar(400) null , "+
				"\"cm\" varchar(120) null , "+
				"\"cn\" varchar(120) null , "+
				"\"co\" varchar(120) null , "+
				"\"cp\" varchar(120) null , "+
				"\"cq\" varchar(120) null , "+
				"\"cr\" varchar(40) null , "+
				"\"cs\" varchar(8) null , "+
				"\"ct\" date null , "+
				"\"cu\" varchar(400) null , "+
				"\"cv\" varchar(40) null , "+
				"\"cw\" varchar(400) null , "+
				"\"cx\" varchar(4) null , "+
				"\"cy\" decimal(28,8) null , "+
				"\"cz\" decimal(28,8) null , "+
				"\"da\" decimal(28,8) null , "+
				"\"db\" varchar(40) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"dc\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"dc\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Same six-column primary-key index as on order, renamed with _os.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_os\"(\"a\" ASC,\"c\" ASC,\"f\" ASC,\"g\" ASC,"+
				"\"h\" ASC,\"r\" ASC) WITH MAX HASH SIZE 4");
			// The four secondary order indexes are repeated on the twin in the same order and on
			// the same columns: s here, then (a, r), then n, then t. Each gets the _os suffix.
			_list.Add("create  index  \"findByCUSTOMER_RECEIVER_ID_INDEXIndex_os"+
				"\" on \"cyvanix_1_5_0_0_welrano_order_os\"(\"s\" ASC) WITH MAX HAS"+
				"H SIZE 4");
			// Twin copy of the (a, r) index.
			_list.Add("create  index  \"findByCUSTOMER_IDandPARTNER_ID_INDEXInde"+
				"x_os\" on \"cyvanix_1_5_0_0_welrano_order_os\"(\"a\" ASC,\"r\" ASC)"+
				" WITH MAX HASH SIZE 4");
			// Twin copy of the n index.
			_list.Add("create  index  \"findByCENTER_SUPPLIER_ID_INDEXIndex_os\" "+
				"on \"cyvanix_1_5_0_0_welrano_order_os\"(\"n\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Twin copy of the t index, which closes the order group.
			_list.Add("create  index  \"findByMOBILE_ID_INDEXIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_os\"(\"t\" ASC) WITH MAX HASH SIZE 4");
			// Entity layout with ten business columns, a to j. e is the widest at 964 characters.
			// The surrogate key is l, the next letter after j because k is skipped, and it forms
			// the primary key together with pending.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_partner\" ( "+
				"\"a\" varchar(140) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(64) null , "+
				"\"d\" varchar(64) null , "+
				"\"e\" varchar(964) null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(12) null , "+
				"\"h\" varchar(8) null , "+
				"\"i\" varchar(120) null , "+
				"\"j\" varchar(4) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers the 140-wide column a and then b. The remaining eight business columns are
			// not indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_partner\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of partner, identical column for column, including the (l, pending)
			// key.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_partner_os\" ( "+
				"\"a\" varchar(140) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(64) null , "+
				"\"d\" varchar(64) null , "+
				"\"e\" varchar(964) null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(12) null , "+
				"\"h\" varchar(8) null , "+
				"\"i\" varchar(120) null , "+
				"\"j\" varchar(4) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, b) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_partner_os\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// Small lookup table with a code a, a name b and the key c. Like the other reference
			// tables, it has no pending column and no SYNCHRONIZE clause, so its primary key is c
			// alone.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_price_group\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Only the code column a is indexed; the 80-wide text b is not.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_price_group\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Reference table whose first six columns, a to f, are all decimal(28,8). Codes and
			// texts of up to 320 characters follow, then two more amounts z and ba, four more
			// texts, and the key bg.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_product\" ( "+
				"\"a\" decimal(28,8) null , "+
				"\"b\" decimal(28,8) null , "+
				"\"c\" decimal(28,8) null , "+
				"\"d\" decimal(28,8) null , "+
				"\"e\" decimal(28,8) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" varchar(72) null , "+
				"\"h\" varchar(240) null , "+
				"\"i\" varchar(16) null , "+
				"\"j\" varchar(72) null , "+
				"\"l\" varchar(8) null , "+
				"\"m\" varchar(16) null , "+
				"\"n\" varchar(36) null , "+
				"\"o\" varchar(12) null , "+
				"\"p\" varchar(8) null , "+
				"\"q\" varchar(16) null , "+
				"\"r\" varchar(4) null , "+
				"\"s\" varchar(8) null , "+
				"\"t\" varchar(8) null , "+
				"\"u\" varchar(16) null , "+
				"\"v\" varchar(320) null , "+
				"\"w\" varchar(64) null , "+
				"\"x\" varchar(72) null , "+
				"\"y\" varchar(72) null , "+
				"\"z\" decimal(28,8) null , "+
				"\"ba\" decimal(28,8) null , "+
				"\"bb\" varchar(100) null , "+
				"\"bc\" varchar(64) null , "+
				"\"bd\" varchar(80) null , "+
				"\"be\" varchar(8) null , "+
				"\"bf\" varchar(16) null , "+
				"\"bg\" decimal(20,0) null , "+
				"primary key(\"bg\"))");
			// Eight columns spread across the table: g, i, l, p, q, t, u and bf. None of the
			// decimal amounts is indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_product\"(\"g\" ASC,\"i\" ASC,\"l\" ASC,\"p\" ASC,\"q\""+
				" ASC,\"t\" ASC,\"u\" ASC,\"bf\" ASC) WITH MAX HASH SIZE 4");
			// Report table of varchar, date and decimal(28,8) columns with the key by. It has no
			// pending or operation columns, so like a reference table its primary key is by alone.
			// h and bi are its two dates.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_abc_curve\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(12) null , "+
				"\"d\" varchar(24) null , "+
				"\"e\" varchar(72) null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(140) null , "+
				"\"h\" date null , "+
				"\"i\" varchar(16) null , "+
				"\"j\" varchar(40) null , "+
				"\"l\" varchar(160) null , "+
				"\"m\" varchar(12) null , "+
				"\"n\" varchar(160) null , "+
				"\"o\" varchar(8) null , "+
				"\"p\" varchar(80) null , "+
				"\"q\" varchar(8) null , "+
				"\"r\" varchar(80) null , "+
				"\"s\" varchar(160) null , "+
				"\"t\" varchar(36) null , "+
				"\"u\" varchar(80) null , "+
				"\"v\" varchar(16) null , "+
				"\"w\" varchar(16) null , "+
				"\"x\" varchar(80) null , "+
				"\"y\" decimal(28,8) null , "+
				"\"z\" decimal(28,8) null , "+
				"\"ba\" decimal(28,8) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" varchar(12) null , "+
				"\"bd\" decimal(28,8) null , "+
				"\"be\" varchar(40) null , "+
				"\"bf\" varchar(140) null , "+
				"\"bg\" varchar(400) null , "+
				"\"bh\" varchar(40) null , "+
				"\"bi\" date null , "+
				"\"bj\" varchar(20) null , "+
				"\"bl\" varchar(20) null , "+
				"\"bm\" varchar(32) null , "+
				"\"bn\" varchar(160) null , "+
				"\"bo\" varchar(4) null , "+
				"\"bp\" varchar(8) null , "+
				"\"bq\" varchar(4) null , "+
				"\"br\" varchar(4) null , "+
				"\"bs\" varchar(4) null , "+
				"\"bt\" varchar(40) null , "+
				"\"bu\" varchar(140) null , "+
				"\"bv\" varchar(160) null , "+
				"\"bw\" varchar(160) null , "+
				"\"bx\" varchar(160) null , "+
				"\"by\" decimal(20,0) null , "+
				"primary key(\"by\"))");
			// Starts with b rather than a, so a query that filters only on a cannot use it. It
			// covers b, c, d and e.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_abc_curve\"(\"b\" ASC,\"c\" ASC,\"d\" ASC,\"e\""+
				" ASC) WITH MAX HASH SIZE 4");
			// Four consecutive decimal(28,8) amounts, f to i, sit between short codes and texts.
			// The key is n. The table name is split across two literals, which the compiler joins,
			// so the database still sees one unbroken name.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_customer_ranki"+
				"ng\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(16) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" decimal(28,8) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" varchar(160) null , "+
				"\"l\" varchar(400) null , "+
				"\"m\" varchar(40) null , "+
				"\"n\" decimal(20,0) null , "+
				"primary key(\"n\"))");
			// Covers the five leading columns a to e in table order; the amounts are left out.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_customer_ranking\"(\"a\" ASC,\"b\" ASC,\"c\" ASC"+
				",\"d\" ASC,\"e\" ASC) WITH MAX HASH SIZE 4");
			// Same shape as report_customer_ranking, except that b is 72 wide instead of 40.
			// Because f holds a 160-wide text, the four amounts move to g to j. The key is n in
			// both tables.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_product_rankin"+
				"g\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(72) null , "+
				"\"c\" varchar(16) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" varchar(160) null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" decimal(28,8) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" varchar(400) null , "+
				"\"m\" varchar(40) null , "+
				"\"n\" decimal(20,0) null , "+
				"primary key(\"n\"))");
			// Same five columns a to e as the customer ranking index.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_product_ranking\"(\"a\" ASC,\"b\" ASC,\"c\" ASC"+
				",\"d\" ASC,\"e\" ASC) WITH MAX HASH SIZE 4");
			// Entity layout with seven business columns a to g and key h. These are the same
			// letters as hierarchy, but with different widths (d and e at 120, g at 112). The
			// primary key is (h, pending).
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_authorization\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(120) null , "+
				"\"e\" varchar(120) null , "+
				"\"f\" varchar(16) null , "+
				"\"g\" varchar(112) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"h\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"h\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Only a is indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_authorization\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of authorization, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_authorization_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(120) null , "+
				"\"e\" varchar(120) null , "+
				"\"f\" varchar(16) null , "+
				"\"g\" varchar(112) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"h\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"h\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the single-column index on a.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_authorization_os\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with key z. i and o are dates, and f, g, q and v are decimal(28,8)
			// values. Unlike most tables here, it gets five more indexes after its primary-key
			// index, each on one or two columns.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_billing_document\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(12) null , "+
				"\"d\" varchar(16) null , "+
				"\"e\" varchar(4) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" varchar(40) null , "+
				"\"i\" date null , "+
				"\"j\" varchar(16) null , "+
				"\"l\" varchar(8) null , "+
				"\"m\" varchar(16) null , "+
				"\"n\" varchar(40) null , "+
				"\"o\" date null , "+
				"\"p\" varchar(36) null , "+
				"\"q\" decimal(28,8) null , "+
				"\"r\" varchar(40) null , "+
				"\"s\" varchar(200) null , "+
				"\"t\" varchar(28) null , "+
				"\"u\" varchar(24) null , "+
				"\"v\" decimal(28,8) null , "+
				"\"w\" varchar(20) null , "+
				"\"x\" varchar(20) null , "+
				"\"y\" varchar(20) null , "+
				"\"z\" decimal(20,0) null , "+
				"primary key(\"z\"))");
			// Covers b, c, j, l and r. The key z and all the amounts are outside it.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_billing_document\"(\"b\" ASC,\"c\" ASC,\"j\" ASC,\"l\""+
				" ASC,\"r\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on h. The next index also starts with h, and either one serves
			// an equality lookup on h alone.
			_list.Add("create  index  \"findByCustomerIDIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_billing_document\"(\"h\" ASC) WITH MAX HASH SIZE 4");
			// h followed by n. A filter on both values narrows on both, and a filter on h alone
			// uses the leading part.
			_list.Add("create  index  \"findByCustomerIDAndStatusIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_billing_document\"(\"h\" ASC,\"n\" ASC) WITH"+
				" MAX HASH SIZE 4");
			// n alone. The (h, n) index cannot serve a lookup that gives only n, because h comes
			// first.
			_list.Add("create  index  \"findByStatusIndex\" on \"cyvanix_1_5_0_0"+
				"_welrano_billing_document\"(\"n\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on the date column i. Its ascending order lets a date-range
			// condition, for example from the first to the last day of a month, read one
			// contiguous stretch of the index.
			_list.Add("create  index  \"findInPeriodOfDateDueIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_billing_document\"(\"i\" ASC) WITH MAX HASH SIZE "+
				"4");
			// Index on q, a decimal(28,8) amount. The ascending order serves less-than-or-equal
			// conditions by reading from the lowest value up to the bound.
			_list.Add("create  index  \"findByValueTotalLessEqualThanIndex\" on "+
				"\"cyvanix_1_5_0_0_welrano_billing_document\"(\"q\" ASC) WITH MAX H"+
				"ASH SIZE 4");
			// Reference table with codes a, c and d around a 120-wide name b. The key is e.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_brand\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(120) null , "+
				"\"c\" varchar(16) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" decimal(20,0) null , "+
				"primary key(\"e\"))");
			// Covers a, c and d, skipping the name b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_brand\"(\"a\" ASC,\"c\" ASC,\"d\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// c then d. These are the trailing columns of the previous index, which cannot be used
			// without a, so a separate index is needed to narrow on c and d alone.
			_list.Add("create  index  \"findBySALES_BUSINESSIndex\" on \"cyvanix"+
				"_1_5_0_0_welrano_brand\"(\"c\" ASC,\"d\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with five business columns a to e and key f.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_center_supplier\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(120) null , "+
				"\"d\" varchar(12) null , "+
				"\"e\" varchar(60) null , "+
				"\"f\" decimal(20,0) null , "+
				"primary key(\"f\"))");
			// Covers only the first two columns, a and b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_center_supplier\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Same three-column shape as contact_function, except that a is 16 wide instead of 8.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_contact_department\" "+
				"( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Covers a and b, the same pair as the contact_function index.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_contact_department\"(\"a\" ASC,\"b\" ASC) WITH MAX HAS"+
				"H SIZE 4");
			// Entity table with business columns from a to ci and key cj. x, z, bz and ca are
			// dates, and several decimal(28,8) values sit among the texts. The widest columns are
			// br at 1000 and bh and bw at 964. The tail from pending onward and the (cj, pending)
			// key follow the entity layout.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(160) null , "+
				"\"c\" varchar(64) null , "+
				"\"d\" varchar(12) null , "+
				"\"e\" varchar(160) null , "+
				"\"f\" varchar(40) null , "+
				"\"g\" varchar(12) null , "+
				"\"h\" varchar(240) null , "+
				"\"i\" varchar(40) null , "+
				"\"j\" varchar(80) null , "+
				"\"l\" varchar(200) null , "+
				"\"m\" varchar(16) null , "+
				"\"n\" varchar(8) null , "+
				"\"o\" varchar(8) null , "+
				"\"p\" varchar(12) null , "+
				"\"q\" varchar(40) null , "+
				"\"r\" varchar(40) null , "+
				"\"s\" varchar(16) null , "+
				"\"t\" decimal(28,8) null , "+
				"\"u\" decimal(28,8) null , "+
				"\"v\" varchar(16) null , "+
				"\"w\" varchar(40) null , "+
				"\"x\" date null , "+
				"\"y\" decimal(28,8) null , "+
				"\"z\" date null , "+
				"\"ba\" varchar(40) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" varchar(12) null , "+
				"\"bd\" varchar(16) null , "+
				"\"be\" varchar(24) null , "+
				"\"bf\" varchar(8) null , "+
				"\"bg\" varchar(64) null , "+
				"\"bh\" varchar(964) null , "+
				"\"bi\" varchar(8) null , "+
				"\"bj\" varchar(8) null , "+
				"\"bl\" varchar(72) null , "+
				"\"bm\" varchar(160) null , "+
				"\"bn\" varchar(72) null , "+
				"\"bo\" varchar(72) null , "+
				"\"bp\" varchar(4) null , "+
				"\"bq\" decimal(28,8) null , "+
				"\"br\" varchar(1000) null , "+
				"\"bs\" varchar(120) null , "+
				"\"bt\" varchar(28) null , "+
				"\"bu\" varchar(16) null , "+
				"\"bv\" varchar(40) null , "+
				"\"bw\" varchar(964) null , "+
				"\"bx\" varchar(140) null , "+
				"\"by\" varchar(36) null , "+
				"\"bz\" date null , "+
				"\"ca\" date null , "+
				"\"cb\" varchar(4) null , "+
				"\"cc\" varchar(528) null , "+
				"\"cd\" varchar(112) null , "+
				"\"ce\" varchar(8) null , "+
				"\"cf\" varchar(12) null , "+
				"\"cg\" varchar(400) null , "+
				"\"ch\" varchar(40) null , "+
				"\"ci\" varchar(8) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"cj\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"cj\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, m, n, o and r. Because a comes first, it cannot serve the m-and-n lookups
			// of the CUSTOMER_LIST indexes below, which start with m.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_customer\"(\"a\" ASC,\"m\" ASC,\"n\" ASC,\"o\" ASC,\"r"+
				"\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on cd, a varchar(112). It shares its name with order's index on
			// t and order_item's index on d.
			_list.Add("create  index  \"findByMOBILE_ID_INDEXIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer\"(\"cd\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on v, a varchar(16).
			_list.Add("create  index  \"findByCENTER_SUPPLIER_ID_INDEXIndex\" on "+
				"\"cyvanix_1_5_0_0_welrano_customer\"(\"v\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// Single-column index on c, a varchar(64).
			_list.Add("create  index  \"findByCNPJ_INDEXIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_customer\"(\"c\" ASC) WITH MAX HASH SIZE 4");
			// m then n. A filter on both narrows on both.
			_list.Add("create  index  \"findByCUSTOMER_LISTIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer\"(\"m\" ASC,\"n\" ASC) WITH MAX HASH SIZE "+
				"4");
			// Extends the previous index with r, so a filter on m, n and r narrows on all three
			// through the index.
			_list.Add("create  index  \"findByCUSTOMER_LIST_with_PARTNER_IDIndex"+
				"\" on \"cyvanix_1_5_0_0_welrano_customer\"(\"m\" ASC,\"n\" ASC,\"r"+
				"\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of customer, copied column for column, including the (cj, pending) key
			// and SYNCHRONIZE DOWNLOAD.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(160) null , "+
				"\"c\" varchar(64) null , "+
				"\"d\" varchar(12) null , "+
				"\"e\" varchar(160) null , "+
				"\"f\" varchar(40) null , "+
				"\"g\" varchar(12) null , "+
				"\"h\" varchar(240) null , "+
				"\"i\" varchar(40) null , "+
				"\"j\" varchar(80) null , "+
				"\"l\" varchar(200) null , "+
				"\"m\" varchar(16) null , "+
				"\"n\" varchar(8) null , "+
				"\"o\" varchar(8) null , "+
				"\"p\" varchar(12) null , "+
				"\"q\" varchar(40) null , "+
				"\"r\" varchar(40) null , "+
				"\"s\" varchar(16) null , "+
				"\"t\" decimal(28,8) null , "+
				"\"u\" decimal(28,8) null , "+
				"\"v\" varchar(16) null , "+
				"\"w\" varchar(40) null , "+
				"\"x\" date null , "+
				"\"y\" decimal(28,8) null , "+
				"\"z\" date null , "+
				"\"ba\" varchar(40) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" varchar(12) null , "+
				"\"bd\" varchar(16) null , "+
				"\"be\" varchar(24) null , "+
				"\"bf\" varchar(8) null , "+
				"\"bg\" varchar(64) null , "+
				"\"bh\" varchar(964) null , "+
				"\"bi\" varchar(8) null , "+
				"\"bj\" varchar(8) null , "+
				"\"bl\" varchar(72) null , "+
				"\"bm\" varchar(160) null , "+
				"\"bn\" varchar(72) null , "+
				"\"bo\" varchar(72) null , "+
				"\"bp\" varchar(4) null , "+
				"\"bq\" decimal(28,8) null , "+
				"\"br\" varchar(1000) null , "+
				"\"bs\" varchar(120) null , "+
				"\"bt\" varchar(28) null , "+
				"\"bu\" varchar(16) null , "+
				"\"bv\" varchar(40) null , "+
				"\"bw\" varchar(964) null , "+
				"\"bx\" varchar(140) null , "+
				"\"by\" varchar(36) null , "+
				"\"bz\" date null , "+
				"\"ca\" date null , "+
				"\"cb\" varchar(4) null , "+
				"\"cc\" varchar(528) null , "+
				"\"cd\" varchar(112) null , "+
				"\"ce\" varchar(8) null , "+
				"\"cf\" varchar(12) null , "+
				"\"cg\" varchar(400) null , "+
				"\"ch\" varchar(40) null , "+
				"\"ci\" varchar(8) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"cj\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"cj\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Same five columns as the base customer index, renamed with _os.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_os\"(\"a\" ASC,\"m\" ASC,\"n\" ASC,\"o\" A"+
				"SC,\"r\" ASC) WITH MAX HASH SIZE 4");
			// The five secondary customer indexes are repeated on the twin in the same order and
			// on the same columns: cd, v, c, (m, n) and (m, n, r).
			_list.Add("create  index  \"findByMOBILE_ID_INDEXIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_os\"(\"cd\" ASC) WITH MAX HASH SIZE "+
				"4");
			// Twin copy of the v index.
			_list.Add("create  index  \"findByCENTER_SUPPLIER_ID_INDEXIndex_os\" "+
				"on \"cyvanix_1_5_0_0_welrano_customer_os\"(\"v\" ASC) WITH MAX HA"+
				"SH SIZE 4");
			// Twin copy of the c index.
			_list.Add("create  index  \"findByCNPJ_INDEXIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_os\"(\"c\" ASC) WITH MAX HASH SIZE 4");
			// Twin copy of the (m, n) index.
			_list.Add("create  index  \"findByCUSTOMER_LISTIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_os\"(\"m\" ASC,\"n\" ASC) WITH MAX HASH"+
				" SIZE 4");
			// Twin copy of the (m, n, r) index, which closes the customer group.
			_list.Add("create  index  \"findByCUSTOMER_LIST_with_PARTNER_IDIndex"+
				"_os\" on \"cyvanix_1_5_0_0_welrano_customer_os\"(\"m\" ASC,\"n\" A"+
				"SC,\"r\" ASC) WITH MAX HASH SIZE 4");
			// Entity table with business columns a to q and key r. f is 964 wide and g is its only
			// date. m and n are both varchar(112) and each gets its own index below.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_contact\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(160) null , "+
				"\"d\" varchar(160) null , "+
				"\"e\" varchar(120) null , "+
				"\"f\" varchar(964) null , "+
				"\"g\" date null , "+
				"\"h\" varchar(120) null , "+
				"\"i\" varchar(16) null , "+
				"\"j\" varchar(8) null , "+
				"\"l\" varchar(40) null , "+
				"\"m\" varchar(112) null , "+
				"\"n\" varchar(112) null , "+
				"\"o\" varchar(16) null , "+
				"\"p\" varchar(8) null , "+
				"\"q\" varchar(8) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"r\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"r\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, b, l and o.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_customer_contact\"(\"a\" ASC,\"b\" ASC,\"l\" ASC,\"o\""+
				" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on m.
			_list.Add("create  index  \"findByMobileIDIndex\" on \"cyvanix_1_5_0"+
				"_0_welrano_customer_contact\"(\"m\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on n, the other 112-wide column.
			_list.Add("create  index  \"findByCustomerMobileIDIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_contact\"(\"n\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// The _os twin of customer_contact, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_contact_os\" "+
				"( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(160) null , "+
				"\"d\" varchar(160) null , "+
				"\"e\" varchar(120) null , "+
				"\"f\" varchar(964) null , "+
				"\"g\" date null , "+
				"\"h\" varchar(120) null , "+
				"\"i\" varchar(16) null , "+
				"\"j\" varchar(8) null , "+
				"\"l\" varchar(40) null , "+
				"\"m\" varchar(112) null , "+
				"\"n\" varchar(112) null , "+
				"\"o\" varchar(16) null , "+
				"\"p\" varchar(8) null , "+
				"\"q\" varchar(8) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"r\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"r\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, b, l, o) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_contact_os\"(\"a\" ASC,\"b\" ASC,\"l\" ASC"+
				",\"o\" ASC) WITH MAX HASH SIZE 4");
			// Twin copy of the m index.
			_list.Add("create  index  \"findByMobileIDIndex_os\" on \"cyvanix_1_"+
				"5_0_0_welrano_customer_contact_os\"(\"m\" ASC) WITH MAX HASH SIZE "+
				"4");
			// Twin copy of the n index.
			_list.Add("create  index  \"findByCustomerMobileIDIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_customer_contact_os\"(\"n\" ASC) WITH MAX HAS"+
				"H SIZE 4");
			// Three short codes a, b and c, two 240-wide texts d and e, and the key f.
			// data_pricing_key and data_tax_key below have exactly this layout, and so do their
			// indexes.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_data_parameter_key\" "+
				"( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(240) null , "+
				"\"e\" varchar(240) null , "+
				"\"f\" decimal(20,0) null , "+
				"primary key(\"f\"))");
			// Covers the three codes a, b and c; the two texts are not indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_data_parameter_key\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WIT"+
				"H MAX HASH SIZE 4");
			// Identical layout to data_parameter_key: codes a, b and c, texts d and e, key f.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_data_pricing_key\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(240) null , "+
				"\"e\" varchar(240) null , "+
				"\"f\" decimal(20,0) null , "+
				"primary key(\"f\"))");
			// Same three-code index as on data_parameter_key.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_data_pricing_key\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WITH"+
				" MAX HASH SIZE 4");
			// The third table with the _key layout.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_data_tax_key\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(240) null , "+
				"\"e\" varchar(240) null , "+
				"\"f\" decimal(20,0) null , "+
				"primary key(\"f\"))");
			// Same three-code index again.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_data_tax_key\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WITH MAX"+
				" HASH SIZE 4");
			// Seven text columns from 8 to 128 wide, with key h. The index below contains every
			// one of them.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_document\" ( "+
				"\"a\" varchar(12) null , "+
				"\"b\" varchar(100) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(12) null , "+
				"\"e\" varchar(128) null , "+
				"\"f\" varchar(12) null , "+
				"\"g\" varchar(16) null , "+
				"\"h\" decimal(20,0) null , "+
				"primary key(\"h\"))");
			// Covers all seven business columns a to g, so each index entry holds every value of a
			// row except the key h.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_document\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC,\"e"+
				"\" ASC,\"f\" ASC,\"g\" ASC) WITH MAX HASH SIZE 4");
			// The only table with a binary column: b is a varbinary(1022), a byte string of up to
			// 1022 bytes. MBODOCUMENTFK falls outside the letter sequence and is a decimal(20,0),
			// the same type as the surrogate keys such as document's h. The key here is j.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_document_content\" ( "+
				"\"a\" varchar(20) null , "+
				"\"b\" varbinary(1022) null , "+
				"\"c\" varchar(100) null , "+
				"\"d\" varchar(12) null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" varchar(12) null , "+
				"\"g\" varchar(128) null , "+
				"\"h\" varchar(12) null , "+
				"\"i\" varchar(16) null , "+
				"\"MBODOCUMENTFK\" decimal(20,0) null , "+
				"\"j\" decimal(20,0) null , "+
				"primary key(\"j\"))");
			// Eight columns: a, then c to i, leaving out the binary b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_document_content\"(\"a\" ASC,\"c\" ASC,\"d\" ASC,\"e\""+
				" ASC,\"f\" ASC,\"g\" ASC,\"h\" ASC,\"i\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// h then c, the reverse of their order in the table. Lookups that start from h use
			// this index, and adding c narrows further.
			_list.Add("create  index  \"findByWSAPPLICATION_LISTIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_document_content\"(\"h\" ASC,\"c\" ASC) WITH M"+
				"AX HASH SIZE 4");
			// The index has the same name as the column it covers. It lets an equality lookup on
			// MBODOCUMENTFK find rows without scanning the table.
			_list.Add("create  index  \"MBODOCUMENTFK\" on \"cyvanix_1_5_0_0_welrano"+
				"_document_content\"(\"MBODOCUMENTFK\" ASC) WITH MAX HASH SIZE 4");
			// The smallest entity table: three business columns and key d, with the full
			// bookkeeping tail and the (d, pending) primary key of the larger entity tables.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_subtype\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(80) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"d\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"d\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers the two codes a and b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_incident_subtype\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH "+
				"SIZE 4");
			// The _os twin of incident_subtype, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_subtype_os\" "+
				"( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(8) null , "+
				"\"c\" varchar(80) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"d\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"d\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, b) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_incident_subtype_os\"(\"a\" ASC,\"b\" ASC) WITH MAX"+
				" HASH SIZE 4");
			// c is a plain integer rather than a decimal, and d is a 1020-wide text. The key is f,
			// the letter after e, and it is combined with pending in the primary key.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_text_descri"+
				"ption\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" integer null , "+
				"\"d\" varchar(1020) null , "+
				"\"e\" varchar(112) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"f\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"f\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// a then c, skipping b; c is the integer column.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_incident_text_description\"(\"a\" ASC,\"c\" ASC) WITH"+
				" MAX HASH SIZE 4");
			// The _os twin of incident_text_description, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_text_descri"+
				"ption_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" integer null , "+
				"\"d\" varchar(1020) null , "+
				"\"e\" varchar(112) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"f\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"f\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, c) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_incident_text_description_os\"(\"a\" ASC,\"c\" ASC)"+
				" WITH MAX HASH SIZE 4");
			// Exactly the same column layout as incident_text_description: a, b, integer c,
			// 1020-wide d, e and key f.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_text_product"+
				"\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" integer null , "+
				"\"d\" varchar(1020) null , "+
				"\"e\" varchar(112) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"f\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"f\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The same (a, c) index as on incident_text_description.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_incident_text_product\"(\"a\" ASC,\"c\" ASC) WITH MAX"+
				" HASH SIZE 4");
			// The _os twin of incident_text_product.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_text_product"+
				"_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" integer null , "+
				"\"d\" varchar(1020) null , "+
				"\"e\" varchar(112) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"f\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"f\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, c) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_incident_text_product_os\"(\"a\" ASC,\"c\" ASC) WIT"+
				"H MAX HASH SIZE 4");
			// Two business columns, a code a and an 80-wide name b, with key c under the entity
			// layout.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_type\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(80) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"c\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"c\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Only the code a is indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_incident_type\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of incident_type.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_type_os\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(80) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"c\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"c\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the single-column index on a.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_incident_type_os\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Reference table of amounts, codes and texts with key bu. Most of the columns from f
			// to bl are decimal(28,8), and br, bs and bt are dates at the end of the business
			// columns.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_item"+
				"\" ( "+
				"\"a\" varchar(36) null , "+
				"\"b\" varchar(24) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(40) null , "+
				"\"e\" varchar(200) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" decimal(28,8) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" decimal(28,8) null , "+
				"\"m\" decimal(28,8) null , "+
				"\"n\" decimal(28,8) null , "+
				"\"o\" decimal(28,8) null , "+
				"\"p\" varchar(40) null , "+
				"\"q\" decimal(28,8) null , "+
				"\"r\" decimal(28,8) null , "+
				"\"s\" decimal(28,8) null , "+
				"\"t\" varchar(32) null , "+
				"\"u\" varchar(12) null , "+
				"\"v\" varchar(160) null , "+
				"\"w\" varchar(400) null , "+
				"\"x\" varchar(40) null , "+
				"\"y\" decimal(28,8) null , "+
				"\"z\" varchar(72) null , "+
				"\"ba\" varchar(160) null , "+
				"\"bb\" varchar(8) null , "+
				"\"bc\" varchar(40) null , "+
				"\"bd\" decimal(28,8) null , "+
				"\"be\" decimal(28,8) null , "+
				"\"bf\" decimal(28,8) null , "+
				"\"bg\" decimal(28,8) null , "+
				"\"bh\" varchar(16) null , "+
				"\"bi\" decimal(28,8) null , "+
				"\"bj\" decimal(28,8) null , "+
				"\"bl\" decimal(28,8) null , "+
				"\"bm\" varchar(4) null , "+
				"\"bn\" varchar(16) null , "+
				"\"bo\" varchar(16) null , "+
				"\"bp\" varchar(8) null , "+
				"\"bq\" varchar(8) null , "+
				"\"br\" date null , "+
				"\"bs\" date null , "+
				"\"bt\" date null , "+
				"\"bu\" decimal(20,0) null , "+
				"primary key(\"bu\"))");
			// Covers a, b, c, bh, bo, bp and bq. The amounts are not included.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_invoice_document_item\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,"+
				"\"bh\" ASC,\"bo\" ASC,\"bp\" ASC,\"bq\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// bh then a. The same index name appears on invoice_document_transport with columns g
			// and a, so the name alone does not identify the columns.
			_list.Add("create  index  \"findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE"+
				"_DOCUMENTIndex\" on \"cyvanix_1_5_0_0_welrano_invoice_document_item"+
				"\"(\"bh\" ASC,\"a\" ASC) WITH MAX HASH SIZE 4");
			// Extends the previous index with x. A filter on bh, a and x narrows on all three, and
			// a filter on bh and a uses the leading part.
			_list.Add("create  index  \"findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE"+
				"_DOCUMENTandSALES_ORGIndex\" on \"cyvanix_1_5_0_0_welrano_invoice_"+
				"document_item\"(\"bh\" ASC,\"a\" ASC,\"x\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Reference table in which d holds up to 528 characters. The key is j.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_obs"+
				"\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(36) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(528) null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" varchar(4) null , "+
				"\"g\" varchar(16) null , "+
				"\"h\" varchar(8) null , "+
				"\"i\" varchar(8) null , "+
				"\"j\" decimal(20,0) null , "+
				"primary key(\"j\"))");
			// Seven columns, every business column except the 528-wide d and the 4-wide f.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_invoice_document_obs\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\""+
				"e\" ASC,\"g\" ASC,\"h\" ASC,\"i\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with two dates, e and f, and key m.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_tran"+
				"sport\" ( "+
				"\"a\" varchar(36) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(120) null , "+
				"\"e\" date null , "+
				"\"f\" date null , "+
				"\"g\" varchar(16) null , "+
				"\"h\" varchar(4) null , "+
				"\"i\" varchar(16) null , "+
				"\"j\" varchar(8) null , "+
				"\"l\" varchar(8) null , "+
				"\"m\" decimal(20,0) null , "+
				"primary key(\"m\"))");
			// Covers a, b, c, g, i, j and l, leaving out the two dates, the 120-wide d and the
			// 4-wide h.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_invoice_document_transport\"(\"a\" ASC,\"b\" ASC,\"c"+
				"\" ASC,\"g\" ASC,\"i\" ASC,\"j\" ASC,\"l\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// g then a. It has the same name as the index on invoice_document_item, which covers
			// bh and a instead.
			_list.Add("create  index  \"findByINVOICE_DOCUMENT_ID_with_ORDER_TYPE"+
				"_DOCUMENTIndex\" on \"cyvanix_1_5_0_0_welrano_invoice_document_tran"+
				"sport\"(\"g\" ASC,\"a\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with a 528-wide text d and key e.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_message_text\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(12) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(528) null , "+
				"\"e\" decimal(20,0) null , "+
				"primary key(\"e\"))");
			// Covers a, b and c; the long text d is not indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_message_text\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WITH MAX"+
				" HASH SIZE 4");
			// The narrowest table in the list: one 4-wide code a and the key b.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_operation\" ( "+
				"\"a\" varchar(4) null , "+
				"\"b\" decimal(20,0) null , "+
				"primary key(\"b\"))");
			// Indexes the single code column a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_operation\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Entity table with business columns a to cv and key cw. f, z, cb, cs and ct are
			// dates, and most of the other columns from j to cp are decimal(28,8) amounts. The
			// primary key is (cw, pending).
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_item\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(24) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(112) null , "+
				"\"e\" varchar(40) null , "+
				"\"f\" date null , "+
				"\"g\" varchar(36) null , "+
				"\"h\" varchar(72) null , "+
				"\"i\" varchar(160) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" decimal(28,8) null , "+
				"\"m\" decimal(28,8) null , "+
				"\"n\" decimal(28,8) null , "+
				"\"o\" decimal(28,8) null , "+
				"\"p\" varchar(8) null , "+
				"\"q\" varchar(120) null , "+
				"\"r\" varchar(28) null , "+
				"\"s\" varchar(8) null , "+
				"\"t\" varchar(8) null , "+
				"\"u\" decimal(28,8) null , "+
				"\"v\" decimal(28,8) null , "+
				"\"w\" decimal(28,8) null , "+
				"\"x\" decimal(28,8) null , "+
				"\"y\" decimal(28,8) null , "+
				"\"z\" date null , "+
				"\"ba\" decimal(28,8) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" decimal(28,8) null , "+
				"\"bd\" decimal(28,8) null , "+
				"\"be\" decimal(28,8) null , "+
				"\"bf\" decimal(28,8) null , "+
				"\"bg\" decimal(28,8) null , "+
				"\"bh\" decimal(28,8) null , "+
				"\"bi\" decimal(28,8) null , "+
				"\"bj\" decimal(28,8) null , "+
				"\"bl\" decimal(28,8) null , "+
				"\"bm\" decimal(28,8) null , "+
				"\"bn\" decimal(28,8) null , "+
				"\"bo\" decimal(28,8) null , "+
				"\"bp\" decimal(28,8) null , "+
				"\"bq\" varchar(8) null , "+
				"\"br\" decimal(28,8) null , "+
				"\"bs\" decimal(28,8) null , "+
				"\"bt\" decimal(28,8) null , "+
				"\"bu\" decimal(28,8) null , "+
				"\"bv\" decimal(28,8) null , "+
				"\"bw\" decimal(28,8) null , "+
				"\"bx\" decimal(28,8) null , "+
				"\"by\" varchar(400) null , "+
				"\"bz\" varchar(40) null , "+
				"\"ca\" varchar(4) null , "+
				"\"cb\" date null , "+
				"\"cc\" decimal(28,8) null , "+
				"\"cd\" decimal(28,8) null , "+
				"\"ce\" varchar(40) null , "+
				"\"cf\" varchar(16) null , "+
				"\"cg\" varchar(160) null , "+
				"\"ch\" varchar(16) null , "+
				"\"ci\" varchar(160) null , "+
				"\"cj\" varchar(4) null , "+
				"\"cl\" decimal(28,8) null , "+
				"\"cm\" decimal(28,8) null , "+
				"\"cn\" decimal(28,8) null , "+
				"\"co\" decimal(28,8) null , "+
				"\"cp\" decimal(28,8) null , "+
				"\"cq\" varchar(16) null , "+
				"\"cr\" varchar(8) null , "+
				"\"cs\" date null , "+
				"\"ct\" date null , "+
				"\"cu\" varchar(8) null , "+
				"\"cv\" varchar(16) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"cw\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"cw\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, b and c, the three leading columns.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_order_item\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WITH MAX H"+
				"ASH SIZE 4");
			// The first of seven single-column indexes on this table, on d, e, g, h, bq, cf and
			// ce. None is unique, and each serves equality lookups on its own column only.
			_list.Add("create  index  \"findByMOBILE_ID_INDEXIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_item\"(\"d\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on e, a varchar(40).
			_list.Add("create  index  \"findByBILLING_DOCUMENT_ID_INDEXIndex\" o"+
				"n \"cyvanix_1_5_0_0_welrano_order_item\"(\"e\" ASC) WITH MAX HASH "+
				"SIZE 4");
			// Single-column index on g, a varchar(36).
			_list.Add("create  index  \"findByINVOICE_DOCUMENT_ID_INDEXIndex\" o"+
				"n \"cyvanix_1_5_0_0_welrano_order_item\"(\"g\" ASC) WITH MAX HASH "+
				"SIZE 4");
			// Single-column index on h, a varchar(72).
			_list.Add("create  index  \"findByPRODUCT_ID_INDEXIndex\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_item\"(\"h\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on bq, a varchar(8) that sits among the decimal columns.
			_list.Add("create  index  \"findByBONUSIndex\" on \"cyvanix_1_5_0_0_"+
				"welrano_order_item\"(\"bq\" ASC) WITH MAX HASH SIZE 4");
			// Single-column index on cf, a varchar(16).
			_list.Add("create  index  \"findBySALES_ORGANIZATION_IDIndex\" on \""+
				"cyvanix_1_5_0_0_welrano_order_item\"(\"cf\" ASC) WITH MAX HASH SIZ"+
				"E 4");
			// Single-column index on ce, a varchar(40); it is the last index on order_item.
			_list.Add("create  index  \"findByCUSTOMER_IDIndex\" on \"cyvanix_1"+
				"_5_0_0_welrano_order_item\"(\"ce\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of order_item, copied column for column, including the (cw, pending)
			// key.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_item_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(24) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(112) null , "+
				"\"e\" varchar(40) null , "+
				"\"f\" date null , "+
				"\"g\" varchar(36) null , "+
				"\"h\" varchar(72) null , "+
				"\"i\" varchar(160) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" decimal(28,8) null , "+
				"\"m\" decimal(28,8) null , "+
				"\"n\" decimal(28,8) null , "+
				"\"o\" decimal(28,8) null , "+
				"\"p\" varchar(8) null , "+
				"\"q\" varchar(120) null , "+
				"\"r\" varchar(28) null , "+
				"\"s\" varchar(8) null , "+
				"\"t\" varchar(8) null , "+
				"\"u\" decimal(28,8) null , "+
				"\"v\" decimal(28,8) null , "+
				"\"w\" decimal(28,8) null , "+
				"\"x\" decimal(28,8) null , "+
				"\"y\" decimal(28,8) null , "+
				"\"z\" date null , "+
				"\"ba\" decimal(28,8) null , "+
				"\"bb\" decimal(28,8) null , "+
				"\"bc\" decimal(28,8) null , "+
				"\"bd\" decimal(28,8) null , "+
				"\"be\" decimal(28,8) null , "+
				"\"bf\" decimal(28,8) null , "+
				"\"bg\" decimal(28,8) null , "+
				"\"bh\" decimal(28,8) null , "+
				"\"bi\" decimal(28,8) null , "+
				"\"bj\" decimal(28,8) null , "+
				"\"bl\" decimal(28,8) null , "+
				"\"bm\" decimal(28,8) null , "+
				"\"bn\" decimal(28,8) null , "+
				"\"bo\" decimal(28,8) null , "+
				"\"bp\" decimal(28,8) null , "+
				"\"bq\" varchar(8) null , "+
				"\"br\" decimal(28,8) null , "+
				"\"bs\" decimal(28,8) null , "+
				"\"bt\" decimal(28,8) null , "+
				"\"bu\" decimal(28,8) null , "+
				"\"bv\" decimal(28,8) null , "+
				"\"bw\" decimal(28,8) null , "+
				"\"bx\" decimal(28,8) null , "+
				"\"by\" varchar(400) null , "+
				"\"bz\" varchar(40) null , "+
				"\"ca\" varchar(4) null , "+
				"\"cb\" date null , "+
				"\"cc\" decimal(28,8) null , "+
				"\"cd\" decimal(28,8) null , "+
				"\"ce\" varchar(40) null , "+
				"\"cf\" varchar(16) null , "+
				"\"cg\" varchar(160) null , "+
				"\"ch\" varchar(16) null , "+
				"\"ci\" varchar(160) null , "+
				"\"cj\" varchar(4) null , "+
				"\"cl\" decimal(28,8) null , "+
				"\"cm\" decimal(28,8) null , "+
				"\"cn\" decimal(28,8) null , "+
				"\"co\" decimal(28,8) null , "+
				"\"cp\" decimal(28,8) null , "+
				"\"cq\" varchar(16) null , "+
				"\"cr\" varchar(8) null , "+
				"\"cs\" date null , "+
				"\"ct\" date null , "+
				"\"cu\" varchar(8) null , "+
				"\"cv\" varchar(16) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"cw\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"cw\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, b, c) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_item_os\"(\"a\" ASC,\"b\" ASC,\"c\" ASC) WITH"+
				" MAX HASH SIZE 4");
			// The seven single-column indexes are repeated on the twin in the same order: d, e, g,
			// h, bq, cf and ce.
			_list.Add("create  index  \"findByMOBILE_ID_INDEXIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_item_os\"(\"d\" ASC) WITH MAX HASH SIZE "+
				"4");
			// Twin copy of the e index.
			_list.Add("create  index  \"findByBILLING_DOCUMENT_ID_INDEXIndex_os\""+
				" on \"cyvanix_1_5_0_0_welrano_order_item_os\"(\"e\" ASC) WITH MAX "+
				"HASH SIZE 4");
			// Twin copy of the g index.
			_list.Add("create  index  \"findByINVOICE_DOCUMENT_ID_INDEXIndex_os\""+
				" on \"cyvanix_1_5_0_0_welrano_order_item_os\"(\"g\" ASC) WITH MAX "+
				"HASH SIZE 4");
			// Twin copy of the h index.
			_list.Add("create  index  \"findByPRODUCT_ID_INDEXIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_item_os\"(\"h\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// Twin copy of the bq index.
			_list.Add("create  index  \"findByBONUSIndex_os\" on \"cyvanix_1_5_0"+
				"_0_welrano_order_item_os\"(\"bq\" ASC) WITH MAX HASH SIZE 4");
			// Twin copy of the cf index.
			_list.Add("create  index  \"findBySALES_ORGANIZATION_IDIndex_os\" on "+
				"\"cyvanix_1_5_0_0_welrano_order_item_os\"(\"cf\" ASC) WITH MAX HAS"+
				"H SIZE 4");
			// Twin copy of the ce index, which closes the order_item group.
			_list.Add("create  index  \"findByCUSTOMER_IDIndex_os\" on \"cyvanix"+
				"_1_5_0_0_welrano_order_item_os\"(\"ce\" ASC) WITH MAX HASH SIZE 4");
			// Entity table with business columns a to h, including the 528-wide text e, and key i.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_obs\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(12) null , "+
				"\"d\" varchar(40) null , "+
				"\"e\" varchar(528) null , "+
				"\"f\" varchar(112) null , "+
				"\"g\" varchar(16) null , "+
				"\"h\" varchar(4) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"i\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"i\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, b, c and d.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_order_obs\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC) W"+
				"ITH MAX HASH SIZE 4");
			// The _os twin of order_obs, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_obs_os\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(12) null , "+
				"\"d\" varchar(40) null , "+
				"\"e\" varchar(528) null , "+
				"\"f\" varchar(112) null , "+
				"\"g\" varchar(16) null , "+
				"\"h\" varchar(4) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"i\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"i\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the four-column index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_order_obs_os\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" "+
				"ASC) WITH MAX HASH SIZE 4");
			// Entity table of codes and texts with one decimal(28,8) value e. The key is l.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_partner_suggestion\" "+
				"( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(16) null , "+
				"\"e\" decimal(28,8) null , "+
				"\"f\" varchar(112) null , "+
				"\"g\" varchar(40) null , "+
				"\"h\" varchar(16) null , "+
				"\"i\" varchar(120) null , "+
				"\"j\" varchar(8) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a, b, c, d, h and j, skipping the amount e and the wider texts f, g and i.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_partner_suggestion\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d"+
				"\" ASC,\"h\" ASC,\"j\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of partner_suggestion; its name literal is split mid-word, which has no
			// effect on the name.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_partner_suggestion_o"+
				"s\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(8) null , "+
				"\"d\" varchar(16) null , "+
				"\"e\" decimal(28,8) null , "+
				"\"f\" varchar(112) null , "+
				"\"g\" varchar(40) null , "+
				"\"h\" varchar(16) null , "+
				"\"i\" varchar(120) null , "+
				"\"j\" varchar(8) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the six-column index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_partner_suggestion_os\"(\"a\" ASC,\"b\" ASC,\"c\" A"+
				"SC,\"d\" ASC,\"h\" ASC,\"j\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with a 48-wide a, a 40-wide b and the key c.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_partner_user\" ( "+
				"\"a\" varchar(48) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Covers both business columns, a and b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_partner_user\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// Reference table with a code a, a 200-wide text b, a 12-wide c and key d.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_payment_condition\" ("+
				" "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(200) null , "+
				"\"c\" varchar(12) null , "+
				"\"d\" decimal(20,0) null , "+
				"primary key(\"d\"))");
			// Only the code a is indexed.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_payment_condition\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Entity table with two time columns, e and f, and two decimal(28,8) values, d and g.
			// The key is n.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_performance_item_tes"+
				"t\" ( "+
				"\"a\" varchar(112) null , "+
				"\"b\" varchar(112) null , "+
				"\"c\" varchar(200) null , "+
				"\"d\" decimal(28,8) null , "+
				"\"e\" time null , "+
				"\"f\" time null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" varchar(4) null , "+
				"\"i\" varchar(400) null , "+
				"\"j\" varchar(112) null , "+
				"\"l\" varchar(400) null , "+
				"\"m\" varchar(40) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"n\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"n\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a and b, both varchar(112).
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_performance_item_test\"(\"a\" ASC,\"b\" ASC) WITH MAX"+
				" HASH SIZE 4");
			// The _os twin of performance_item_test, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_performance_item_tes"+
				"t_os\" ( "+
				"\"a\" varchar(112) null , "+
				"\"b\" varchar(112) null , "+
				"\"c\" varchar(200) null , "+
				"\"d\" decimal(28,8) null , "+
				"\"e\" time null , "+
				"\"f\" time null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" varchar(4) null , "+
				"\"i\" varchar(400) null , "+
				"\"j\" varchar(112) null , "+
				"\"l\" varchar(400) null , "+
				"\"m\" varchar(40) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"n\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"n\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (a, b) index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_performance_item_test_os\"(\"a\" ASC,\"b\" ASC) WIT"+
				"H MAX HASH SIZE 4");
			// Entity table whose only date is g. The key is l.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_performance_test\" ( "+
				"\"a\" varchar(112) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(200) null , "+
				"\"e\" varchar(200) null , "+
				"\"f\" varchar(200) null , "+
				"\"g\" date null , "+
				"\"h\" varchar(112) null , "+
				"\"i\" varchar(400) null , "+
				"\"j\" varchar(40) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Indexes only a, a varchar(112).
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_performance_test\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of performance_test.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_performance_test_os\""+
				" ( "+
				"\"a\" varchar(112) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" varchar(40) null , "+
				"\"d\" varchar(200) null , "+
				"\"e\" varchar(200) null , "+
				"\"f\" varchar(200) null , "+
				"\"g\" date null , "+
				"\"h\" varchar(112) null , "+
				"\"i\" varchar(400) null , "+
				"\"j\" varchar(40) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the index on a.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_performance_test_os\"(\"a\" ASC) WITH MAX HASH SIZ"+
				"E 4");
			// Same layout as price_group: a varchar(8) code a, a varchar(80) name b, and key c.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_price_list\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_price_list\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with two codes a (36) and b (16), a name c and key d.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_product_family\" ( "+
				"\"a\" varchar(36) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(80) null , "+
				"\"d\" decimal(20,0) null , "+
				"primary key(\"d\"))");
			// Covers both codes, a and b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_product_family\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Three-column reference shape, with b widened to 160.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_reason_refusal\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(160) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_reason_refusal\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Three-column reference shape with a 12-wide code a.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_region_uf\" ( "+
				"\"a\" varchar(12) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_region_uf\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Report filter table with eight business columns a to h and key i.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_abc_curve_fil"+
				"ter\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(80) null , "+
				"\"d\" varchar(40) null , "+
				"\"e\" varchar(160) null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(400) null , "+
				"\"h\" varchar(40) null , "+
				"\"i\" decimal(20,0) null , "+
				"primary key(\"i\"))");
			// Covers a, b, c and d.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_abc_curve_filter\"(\"a\" ASC,\"b\" ASC,\"c\" ASC"+
				",\"d\" ASC) WITH MAX HASH SIZE 4");
			// Report table made only of text columns, with key z. t and u are the widest at 964
			// characters each.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_customer_bloc"+
				"ked\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(16) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(160) null , "+
				"\"h\" varchar(240) null , "+
				"\"i\" varchar(40) null , "+
				"\"j\" varchar(240) null , "+
				"\"l\" varchar(160) null , "+
				"\"m\" varchar(12) null , "+
				"\"n\" varchar(120) null , "+
				"\"o\" varchar(400) null , "+
				"\"p\" varchar(40) null , "+
				"\"q\" varchar(56) null , "+
				"\"r\" varchar(16) null , "+
				"\"s\" varchar(140) null , "+
				"\"t\" varchar(964) null , "+
				"\"u\" varchar(964) null , "+
				"\"v\" varchar(140) null , "+
				"\"w\" varchar(4) null , "+
				"\"x\" varchar(8) null , "+
				"\"y\" varchar(8) null , "+
				"\"z\" decimal(20,0) null , "+
				"primary key(\"z\"))");
			// Covers b, c, d and e; a is not included, so a lookup by a alone scans the table.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_customer_blocked\"(\"b\" ASC,\"c\" ASC,\"d\" A"+
				"SC,\"e\" ASC) WITH MAX HASH SIZE 4");
			// Like report_customer_ranking, but with three extra codes f, g and h before the four
			// amounts, which therefore move to i, j, l and m. The key is q.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_customer_mont"+
				"h_ranking\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" varchar(16) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" varchar(24) null , "+
				"\"g\" varchar(8) null , "+
				"\"h\" varchar(16) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" decimal(28,8) null , "+
				"\"m\" decimal(28,8) null , "+
				"\"n\" varchar(160) null , "+
				"\"o\" varchar(400) null , "+
				"\"p\" varchar(40) null , "+
				"\"q\" decimal(20,0) null , "+
				"primary key(\"q\"))");
			// Eight columns a to h: the five columns of the ranking index plus the three extra
			// codes.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_customer_month_ranking\"(\"a\" ASC,\"b\" ASC,\""+
				"c\" ASC,\"d\" ASC,\"e\" ASC,\"f\" ASC,\"g\" ASC,\"h\" ASC) WITH "+
				"MAX HASH SIZE 4");
			// Product counterpart of the customer month ranking. The same letters carry the
			// amounts (i, j, l, m), but the texts are in a different order: n is 400 wide, o 40
			// and p 160.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_product_month_"+
				"ranking\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(72) null , "+
				"\"c\" varchar(16) null , "+
				"\"d\" varchar(8) null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" varchar(24) null , "+
				"\"g\" varchar(8) null , "+
				"\"h\" varchar(16) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" decimal(28,8) null , "+
				"\"m\" decimal(28,8) null , "+
				"\"n\" varchar(400) null , "+
				"\"o\" varchar(40) null , "+
				"\"p\" varchar(160) null , "+
				"\"q\" decimal(20,0) null , "+
				"primary key(\"q\"))");
			// The same eight-column index a to h as the customer month ranking.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_product_month_ranking\"(\"a\" ASC,\"b\" ASC,\""+
				"c\" ASC,\"d\" ASC,\"e\" ASC,\"f\" ASC,\"g\" ASC,\"h\" ASC) WITH "+
				"MAX HASH SIZE 4");
			// Report table with one date d and eight decimal(28,8) amounts from i to q (k is
			// skipped). The key is x.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_product_sales"+
				"_suggestion\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" varchar(72) null , "+
				"\"d\" date null , "+
				"\"e\" varchar(8) null , "+
				"\"f\" varchar(8) null , "+
				"\"g\" varchar(160) null , "+
				"\"h\" varchar(36) null , "+
				"\"i\" decimal(28,8) null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" decimal(28,8) null , "+
				"\"m\" decimal(28,8) null , "+
				"\"n\" decimal(28,8) null , "+
				"\"o\" decimal(28,8) null , "+
				"\"p\" decimal(28,8) null , "+
				"\"q\" decimal(28,8) null , "+
				"\"r\" varchar(80) null , "+
				"\"s\" varchar(400) null , "+
				"\"t\" varchar(40) null , "+
				"\"u\" varchar(16) null , "+
				"\"v\" varchar(120) null , "+
				"\"w\" varchar(8) null , "+
				"\"x\" decimal(20,0) null , "+
				"primary key(\"x\"))");
			// Covers b, c, d, u and w.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_report_product_sales_suggestion\"(\"b\" ASC,\"c\" ASC,"+
				"\"d\" ASC,\"u\" ASC,\"w\" ASC) WITH MAX HASH SIZE 4");
			// Entity table with an integer i, two 1020-wide texts h and j, a date c and an amount
			// f. The key is l.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_returns\" ( "+
				"\"a\" varchar(112) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" date null , "+
				"\"d\" varchar(240) null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" varchar(120) null , "+
				"\"h\" varchar(1020) null , "+
				"\"i\" integer null , "+
				"\"j\" varchar(1020) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Covers a to f, which includes the date c and the amount f.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_returns\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" ASC,\"e"+
				"\" ASC,\"f\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of returns, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_returns_os\" ( "+
				"\"a\" varchar(112) null , "+
				"\"b\" varchar(40) null , "+
				"\"c\" date null , "+
				"\"d\" varchar(240) null , "+
				"\"e\" varchar(16) null , "+
				"\"f\" decimal(28,8) null , "+
				"\"g\" varchar(120) null , "+
				"\"h\" varchar(1020) null , "+
				"\"i\" integer null , "+
				"\"j\" varchar(1020) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"l\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"l\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the six-column index.
			_list.Add("create  index  \"findByPrimaryKeyIndex_os\" on \"cyvanix_"+
				"1_5_0_0_welrano_returns_os\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"d\" AS"+
				"C,\"e\" ASC,\"f\" ASC) WITH MAX HASH SIZE 4");
			// Three-column reference shape: a code a, a name b and key c.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_group\" ( "+
				"\"a\" varchar(8) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_sales_group\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Three-column reference shape with a 16-wide code.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_office\" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_sales_office\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Three-column reference shape with a 16-wide code; the name literal is split before
			// the opening parenthesis.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_organization\""+
				" ( "+
				"\"a\" varchar(16) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_sales_organization\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Three-column reference shape with a 24-wide code.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_region\" ( "+
				"\"a\" varchar(24) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Indexes only the code a.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_sales_region\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// Reference table with a date c, two decimal(28,8) values d and e, and key i.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_suggestion\" ( "+
				"\"a\" varchar(40) null , "+
				"\"b\" varchar(16) null , "+
				"\"c\" date null , "+
				"\"d\" decimal(28,8) null , "+
				"\"e\" decimal(28,8) null , "+
				"\"f\" varchar(16) null , "+
				"\"g\" varchar(120) null , "+
				"\"h\" varchar(8) null , "+
				"\"i\" decimal(20,0) null , "+
				"primary key(\"i\"))");
			// Covers a, b, c, f and h, leaving out the two amounts and the 120-wide g.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_sales_suggestion\"(\"a\" ASC,\"b\" ASC,\"c\" ASC,\"f\""+
				" ASC,\"h\" ASC) WITH MAX HASH SIZE 4");
			// The same first four columns as the previous index, a, b, c and f, without h.
			_list.Add("create  index  \"findByPARTNER_SALES_PERIOD_BRANDIndex\" o"+
				"n \"cyvanix_1_5_0_0_welrano_sales_suggestion\"(\"a\" ASC,\"b\" ASC,"+
				"\"c\" ASC,\"f\" ASC) WITH MAX HASH SIZE 4");
			// Three-column reference shape with a 12-wide code.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_team\" ( "+
				"\"a\" varchar(12) null , "+
				"\"b\" varchar(80) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_sales_team\"(\"a\" ASC) WITH MAX HASH SIZE 4");
			// a (80 wide) and b (480 wide) with key c; both business columns are in the index
			// below.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_setup\" ( "+
				"\"a\" varchar(80) null , "+
				"\"b\" varchar(480) null , "+
				"\"c\" decimal(20,0) null , "+
				"primary key(\"c\"))");
			// Covers a and b, including the 480-wide b.
			_list.Add("create  index  \"findByPrimaryKeyIndex\" on \"cyvanix_1_5"+
				"_0_0_welrano_setup\"(\"a\" ASC,\"b\" ASC) WITH MAX HASH SIZE 4");
			// Log table whose layout differs from the entity tables. e and f are integers, h holds
			// up to 2000 characters, and n (together with its twin's n) is the only datetime
			// column in the list. The key d comes after the bookkeeping columns, and there are no
			// cvp_operation or _length columns. The primary key is still (d, pending) with
			// SYNCHRONIZE DOWNLOAD.
			_list.Add("create table  \"cyvanix_1_5_0_0_logrecordimpl\" ( "+
				"\"e\" integer null , "+
				"\"f\" integer null , "+
				"\"g\" varchar(10) null , "+
				"\"h\" varchar(2000) null , "+
				"\"i\" varchar(200) null , "+
				"\"j\" varchar(256) null , "+
				"\"l\" varchar(100) null , "+
				"\"m\" varchar(100) null , "+
				"\"n\" datetime null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"d\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"primary key(\"d\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Starts with the key column d and then i. It serves lookups that give d, or d and i
			// together; a lookup by i alone cannot use it.
			_list.Add("create  index  \"findByEntityTypeIndex\" on \"cyvanix_1_5"+
				"_0_0_logrecordimpl\"(\"d\" ASC,\"i\" ASC) WITH MAX HASH SIZE 4");
			// The _os twin of logrecordimpl, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_logrecordimpl_os\" ( "+
				"\"e\" integer null , "+
				"\"f\" integer null , "+
				"\"g\" varchar(10) null , "+
				"\"h\" varchar(2000) null , "+
				"\"i\" varchar(200) null , "+
				"\"j\" varchar(256) null , "+
				"\"l\" varchar(100) null , "+
				"\"m\" varchar(100) null , "+
				"\"n\" datetime null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"d\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"primary key(\"d\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Twin copy of the (d, i) index.
			_list.Add("create  index  \"findByEntityTypeIndex_os\" on \"cyvanix_"+
				"1_5_0_0_logrecordimpl_os\"(\"d\" ASC,\"i\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// The key b is declared last even though its letter is second. e, g, h and i are LONG
			// VARCHAR, and j is a tinyint, whose range is 0 to 255. There is no pending column or
			// SYNCHRONIZE clause, so the primary key is b alone. The table is added to every
			// publication below except initialSync.
			_list.Add("create table  \"cyvanix_1_5_0_0_operationreplay\" ( "+
				"\"a\" varchar(100) null , "+
				"\"c\" varchar(200) null , "+
				"\"d\" varchar(256) null , "+
				"\"e\" LONG VARCHAR null , "+
				"\"f\" varchar(100) null , "+
				"\"g\" LONG VARCHAR null , "+
				"\"h\" LONG VARCHAR null , "+
				"\"i\" LONG VARCHAR null , "+
				"\"j\" tinyint null , "+
				"\"b\" decimal(20,0) null , "+
				"primary key(\"b\"))");
			// The only table here with no cvyanix-style prefix and with mostly readable column
			// names. Its primary key spans four varchar columns, domain, pkg, sync_group and cid,
			// so a row is identified only by all four values together. There is no surrogate key,
			// and the table is added to every publication except operationReplay and initialSync.
			_list.Add("create table  \"sup_sis_subscription\" ( "+
				"\"device_id\" varchar(200) null , "+
				"\"user_name\" varchar(100) null , "+
				"\"h\" varchar(100) null , "+
				"\"i\" tinyint null , "+
				"\"admin_lock\" tinyint null , "+
				"\"l\" integer null , "+
				"\"m\" varchar(100) null , "+
				"\"n\" varchar(300) null , "+
				"\"domain\" varchar(100) null , "+
				"\"pkg\" varchar(100) null , "+
				"\"sync_group\" varchar(100) null , "+
				"\"cid\" varchar(100) null , "+
				"primary key(\"domain\",\"pkg\",\"sync_group\",\"cid\"))");
			// Key a, a varchar(300), combined with pending, plus a value column b of the same
			// width. The bookkeeping columns are present, but the cvp_operation and _length
			// columns are not. The table belongs to every publication except operationReplay.
			_list.Add("create table  \"cyvanix_1_5_0_0_packageproperties\" ( "+
				"\"b\" varchar(300) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"a\" varchar(300) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"primary key(\"a\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The _os twin of packageproperties, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_packageproperties_os\" ("+
				" "+
				"\"b\" varchar(300) null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"a\" varchar(300) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"primary key(\"a\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The primary key is (a, b), an integer and a decimal(20,0), so the same a can repeat
			// with different b values. c is a single char, d an integer and e a decimal(20,0). The
			// table has no pending column and belongs to every Sync publication but to none of
			// unsubscribe, system, operationReplay or initialSync.
			_list.Add("create table  \"cyvanix_1_5_0_0_changelogimpl\" ( "+
				"\"c\" char(1) null , "+
				"\"d\" integer null , "+
				"\"e\" decimal(20,0) null , "+
				"\"a\" integer null , "+
				"\"b\" decimal(20,0) null , "+
				"primary key(\"a\",\"b\"))");
			// The first of the co_ tables. Every co_ table here ends with SYNCHRONIZE OFF, which
			// keeps it out of synchronization, and none is named in a publication below. The key a
			// is a varchar(300) and b is an integer.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_offlineauthentication"+
				"\" ( "+
				"\"b\" integer null , "+
				"\"a\" varchar(300) null , "+
				"primary key(\"a\"),"+
				"SYNCHRONIZE OFF)");
			// Parameter table with the four-column sp shape: a parameter column PARTNER_ID
			// (varchar(40)), a tinyint PARTNER_IDUserDefined beside it, an integer size_sp, and
			// user_sp (varchar(300)) as the only primary-key column, so there is at most one row
			// per user_sp. Its parameter column matches PARTNER_IDParam of hierarchy_pull_pq in
			// name stem and width.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_hierarchysp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// username and remoteId are varchar(300), the same width as user_sp in the sp table,
			// and PARTNER_IDParam keeps the width 40 of PARTNER_ID. The key id is decimal(20,0).
			// Unlike its sp table, this pull_pq table has no SYNCHRONIZE clause, and it is added
			// to SyncHierarchy and unsubscribe.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_hierarchy_pull_pq\" ("+
				" "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// Every pull_pq table gets an index named remoteId on its remoteId column, so the same
			// index name repeats on each of them.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_hier"+
				"archy_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// param_pull_index lists the table's Param columns in their declared order. Here there
			// is one column, and tables with two or three parameters index all of them.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_hierarchy_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HASH "+
				"SIZE 4");
			// Same sp shape as hierarchysp, with the single PARTNER_ID parameter.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_incidentsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching incidentsp; PARTNER_IDParam is 40 wide, like PARTNER_ID.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the incident pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_inci"+
				"dent_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam alone.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_incident_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Two parameters, TYPE_SYNC (varchar(4)) before PARTNER_ID (varchar(40)), each
			// followed by its own UserDefined flag. The matching pull table lists TYPE_SYNCParam
			// and PARTNER_IDParam in the same order and with the same widths.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_invoice_documents"+
				"p\" ( "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with two Param columns, matching invoice_documentsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_pull"+
				"_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the invoice_document pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_invo"+
				"ice_document_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Two-column param index in the order TYPE_SYNCParam, PARTNER_IDParam, the same order
			// as the columns of the sp and pull tables. A lookup on PARTNER_IDParam alone cannot
			// use it.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_invoice_document_pull_pq\"(\"TYPE_SYNCParam\" ASC,\"PARTNER"+
				"_IDParam\" ASC) WITH MAX HASH SIZE 4");
			// Single-parameter sp table for messages, shaped like hierarchysp.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_messagesp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching messagesp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_message_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the message pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_mess"+
				"age_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_message_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HASH SI"+
				"ZE 4");
			// Two-parameter sp table with TYPE_SYNC then PARTNER_ID, the same shape as
			// invoice_documentsp.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_ordersp\" ( "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with TYPE_SYNCParam and PARTNER_IDParam, matching ordersp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the order pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_orde"+
				"r_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Two-column param index in sp column order.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_order_pull_pq\"(\"TYPE_SYNCParam\" ASC,\"PARTNER_IDParam\" A"+
				"SC) WITH MAX HASH SIZE 4");
			// The parameter here is SALES_ORGANIZATION_ID, a varchar(16), and product_pull_pq
			// keeps that width for SALES_ORGANIZATION_IDParam. documentsp, document_contentsp and
			// sales_suggestionsp use the same parameter.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_productsp\" ( "+
				"\"SALES_ORGANIZATION_ID\" varchar(16) null , "+
				"\"SALES_ORGANIZATION_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with a single 16-wide SALES_ORGANIZATION_IDParam.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_product_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"SALES_ORGANIZATION_IDParam\" varchar(16) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the product pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_prod"+
				"uct_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on SALES_ORGANIZATION_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_product_pull_pq\"(\"SALES_ORGANIZATION_IDParam\" ASC) WITH "+
				"MAX HASH SIZE 4");
			// Two parameters, TYPE_SYNC and PARTNER_ID. The filter report's sp table further below
			// has only PARTNER_ID.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_abc_curves"+
				"p\" ( "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with two Param columns, matching report_abc_curvesp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_abc_curve_pul"+
				"l_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the ABC curve pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_abc_curve_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Two-column param index in sp column order.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_abc_curve_pull_pq\"(\"TYPE_SYNCParam\" ASC,\"PARTNER_"+
				"IDParam\" ASC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_customer_r"+
				"ankingsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching report_customer_rankingsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_customer_rank"+
				"ing_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the customer ranking pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_customer_ranking_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_customer_ranking_pull_pq\"(\"PARTNER_IDParam\" ASC) "+
				"WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_product_ra"+
				"nkingsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching report_product_rankingsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_product_ranki"+
				"ng_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the product ranking pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_product_ranking_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SI"+
				"ZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_product_ranking_pull_pq\"(\"PARTNER_IDParam\" ASC) W"+
				"ITH MAX HASH SIZE 4");
			// The parameter is named PARTNER, not PARTNER_ID, with the flag PARTNERUserDefined
			// beside it. authorization_pull_pq follows that naming with PARTNERParam, still 40
			// wide.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_authorizationsp\" "+
				"( "+
				"\"PARTNER\" varchar(40) null , "+
				"\"PARTNERUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with PARTNERParam, matching authorizationsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_authorization_pull_p"+
				"q\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNERParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the authorization pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_auth"+
				"orization_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNERParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_authorization_pull_pq\"(\"PARTNERParam\" ASC) WITH MAX HASH"+
				" SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_billing_documents"+
				"p\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching billing_documentsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_billing_document_pul"+
				"l_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the billing document pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_bill"+
				"ing_document_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_billing_document_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MA"+
				"X HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_customersp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching customersp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the customer pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_cust"+
				"omer_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_customer_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_customer_contacts"+
				"p\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching customer_contactsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_contact_pul"+
				"l_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the customer contact pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_cust"+
				"omer_contact_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_customer_contact_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MA"+
				"X HASH SIZE 4");
			// Single 16-wide SALES_ORGANIZATION_ID parameter, like productsp.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_documentsp\" ( "+
				"\"SALES_ORGANIZATION_ID\" varchar(16) null , "+
				"\"SALES_ORGANIZATION_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with SALES_ORGANIZATION_IDParam.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_document_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"SALES_ORGANIZATION_IDParam\" varchar(16) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the document pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_docu"+
				"ment_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on SALES_ORGANIZATION_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_document_pull_pq\"(\"SALES_ORGANIZATION_IDParam\" ASC) WITH"+
				" MAX HASH SIZE 4");
			// Same parameter as documentsp, for the document content table.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_document_contents"+
				"p\" ( "+
				"\"SALES_ORGANIZATION_ID\" varchar(16) null , "+
				"\"SALES_ORGANIZATION_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with SALES_ORGANIZATION_IDParam.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_document_content_pul"+
				"l_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"SALES_ORGANIZATION_IDParam\" varchar(16) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the document content pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_docu"+
				"ment_content_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on SALES_ORGANIZATION_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_document_content_pull_pq\"(\"SALES_ORGANIZATION_IDParam\" A"+
				"SC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_incident_text_desc"+
				"riptionsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching incident_text_descriptionsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_text_descri"+
				"ption_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the incident text description pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_inci"+
				"dent_text_description_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH"+
				" SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_incident_text_description_pull_pq\"(\"PARTNER_IDParam\" ASC"+
				") WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_incident_text_prod"+
				"uctsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching incident_text_productsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_incident_text_produc"+
				"t_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the incident text product pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_inci"+
				"dent_text_product_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZ"+
				"E 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_incident_text_product_pull_pq\"(\"PARTNER_IDParam\" ASC) WI"+
				"TH MAX HASH SIZE 4");
			// Three parameters, BUSINESS_SECTOR_ID (8), TYPE_SYNC (4) and PARTNER_ID (40), each
			// with its own UserDefined flag. order_itemsp further below has the same three in the
			// same order.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_invoice_document"+
				"_itemsp\" ( "+
				"\"BUSINESS_SECTOR_ID\" varchar(8) null , "+
				"\"BUSINESS_SECTOR_IDUserDefined\" tinyint null , "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with three Param columns in the same order and widths as the sp table.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_ite"+
				"m_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"BUSINESS_SECTOR_IDParam\" varchar(8) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the invoice document item pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_invo"+
				"ice_document_item_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZ"+
				"E 4");
			// Three-column param index in sp column order. A lookup must give
			// BUSINESS_SECTOR_IDParam to narrow through it.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_invoice_document_item_pull_pq\"(\"BUSINESS_SECTOR_IDParam\""+
				" ASC,\"TYPE_SYNCParam\" ASC,\"PARTNER_IDParam\" ASC) WITH MAX HA"+
				"SH SIZE 4");
			// Two parameters, TYPE_SYNC and PARTNER_ID.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_invoice_document"+
				"_obssp\" ( "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with TYPE_SYNCParam and PARTNER_IDParam.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_obs"+
				"_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the invoice document observation pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_invo"+
				"ice_document_obs_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE"+
				" 4");
			// Two-column param index in sp column order.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_invoice_document_obs_pull_pq\"(\"TYPE_SYNCParam\" ASC,\"PAR"+
				"TNER_IDParam\" ASC) WITH MAX HASH SIZE 4");
			// Two parameters, TYPE_SYNC and PARTNER_ID.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_invoice_document"+
				"_transportsp\" ( "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with TYPE_SYNCParam and PARTNER_IDParam.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_invoice_document_tra"+
				"nsport_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the invoice document transport pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_invo"+
				"ice_document_transport_pull_pq\"(\"remoteId\" ASC) WITH MAX HAS"+
				"H SIZE 4");
			// Two-column param index in sp column order.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_invoice_document_transport_pull_pq\"(\"TYPE_SYNCParam\" ASC"+
				",\"PARTNER_IDParam\" ASC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_message_textsp\" "+
				"( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching message_textsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_message_text_pull_pq"+
				"\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the message text pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_mess"+
				"age_text_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_message_text_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HA"+
				"SH SIZE 4");
			// Three parameters, BUSINESS_SECTOR_ID, TYPE_SYNC and PARTNER_ID, the same set as
			// invoice_document_itemsp.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_order_itemsp\" ( "+
				"\"BUSINESS_SECTOR_ID\" varchar(8) null , "+
				"\"BUSINESS_SECTOR_IDUserDefined\" tinyint null , "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with three Param columns in sp order.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_item_pull_pq\""+
				" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"BUSINESS_SECTOR_IDParam\" varchar(8) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the order item pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_orde"+
				"r_item_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Three-column param index in sp column order.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_order_item_pull_pq\"(\"BUSINESS_SECTOR_IDParam\" ASC,\"TYPE"+
				"_SYNCParam\" ASC,\"PARTNER_IDParam\" ASC) WITH MAX HASH SIZE 4");
			// Two parameters, TYPE_SYNC and PARTNER_ID.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_order_obssp\" ( "+
				"\"TYPE_SYNC\" varchar(4) null , "+
				"\"TYPE_SYNCUserDefined\" tinyint null , "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with TYPE_SYNCParam and PARTNER_IDParam.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_order_obs_pull_pq\" ("+
				" "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"TYPE_SYNCParam\" varchar(4) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the order observation pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_orde"+
				"r_obs_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Two-column param index in sp column order.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_order_obs_pull_pq\"(\"TYPE_SYNCParam\" ASC,\"PARTNER_IDParam"+
				"\" ASC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter. It is the only sp table for the partner group; partner
			// itself has no sp or pull table.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_partner_suggestio"+
				"nsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching partner_suggestionsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_partner_suggestion_p"+
				"ull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the partner suggestion pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_part"+
				"ner_suggestion_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_partner_suggestion_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH "+
				"MAX HASH SIZE 4");
			// Only PARTNER_ID, whereas report_abc_curvesp also has TYPE_SYNC.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_abc_curve_"+
				"filtersp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with PARTNER_IDParam only.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_abc_curve_fil"+
				"ter_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the ABC curve filter pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_abc_curve_filter_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_abc_curve_filter_pull_pq\"(\"PARTNER_IDParam\" ASC) "+
				"WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_customer_b"+
				"lockedsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching report_customer_blockedsp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_customer_bloc"+
				"ked_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the blocked customer report pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_customer_blocked_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH S"+
				"IZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_customer_blocked_pull_pq\"(\"PARTNER_IDParam\" ASC) "+
				"WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_customer_m"+
				"onth_rankingsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching the customer month ranking sp table.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_customer_mon"+
				"th_ranking_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the customer month ranking pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_customer_month_ranking_pull_pq\"(\"remoteId\" ASC) WITH MAX"+
				" HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_customer_month_ranking_pull_pq\"(\"PARTNER_IDParam\""+
				" ASC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_product_mo"+
				"nth_rankingsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching the product month ranking sp table.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_product_month"+
				"_ranking_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the product month ranking pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_product_month_ranking_pull_pq\"(\"remoteId\" ASC) WITH MAX H"+
				"ASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_product_month_ranking_pull_pq\"(\"PARTNER_IDParam\" "+
				"ASC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_report_product_sa"+
				"les_suggestionsp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching the product sales suggestion sp table.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_report_product_sale"+
				"s_suggestion_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the product sales suggestion pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_repo"+
				"rt_product_sales_suggestion_pull_pq\"(\"remoteId\" ASC) WITH MA"+
				"X HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_report_product_sales_suggestion_pull_pq\"(\"PARTNER_IDParam"+
				"\" ASC) WITH MAX HASH SIZE 4");
			// Single PARTNER_ID parameter in the usual sp shape.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_returnssp\" ( "+
				"\"PARTNER_ID\" varchar(40) null , "+
				"\"PARTNER_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table matching returnssp.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_returns_pull_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"PARTNER_IDParam\" varchar(40) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the returns pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_retu"+
				"rns_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on PARTNER_IDParam.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_returns_pull_pq\"(\"PARTNER_IDParam\" ASC) WITH MAX HASH SI"+
				"ZE 4");
			// 16-wide SALES_ORGANIZATION_ID parameter, like productsp and documentsp.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_welrano_sales_suggestions"+
				"p\" ( "+
				"\"SALES_ORGANIZATION_ID\" varchar(16) null , "+
				"\"SALES_ORGANIZATION_IDUserDefined\" tinyint null , "+
				"\"size_sp\" integer null , "+
				"\"user_sp\" varchar(300) null , "+
				"primary key(\"user_sp\"),"+
				"SYNCHRONIZE OFF)");
			// Pull table with SALES_ORGANIZATION_IDParam; it is the last pull table created.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_sales_suggestion_pull"+
				"_pq\" ( "+
				"\"username\" varchar(300) null , "+
				"\"remoteId\" varchar(300) null , "+
				"\"SALES_ORGANIZATION_IDParam\" varchar(16) null , "+
				"\"id\" decimal(20,0) null , "+
				"primary key(\"id\"))");
			// remoteId index for the sales suggestion pull table.
			_list.Add("create  index  \"remoteId\" on \"cyvanix_1_5_0_0_welrano_sale"+
				"s_suggestion_pull_pq\"(\"remoteId\" ASC) WITH MAX HASH SIZE 4");
			// Param index on SALES_ORGANIZATION_IDParam, which is the last index statement in the
			// list.
			_list.Add("create  index  \"param_pull_index\" on \"cyvanix_1_5_0_0_"+
				"welrano_sales_suggestion_pull_pq\"(\"SALES_ORGANIZATION_IDParam\" A"+
				"SC) WITH MAX HASH SIZE 4");
			// Entity-layout table whose business columns are mostly LONG VARCHAR. a, g, j, o, r, t
			// and v are decimal(28,8), and x and bb are dates. The key is bm, and the primary key
			// is (bm, pending). No index is created for it or for any other otheroperation table.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_orderotheroperation"+
				"\" ( "+
				"\"a\" decimal(28,8) null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"c\" LONG VARCHAR null , "+
				"\"d\" LONG VARCHAR null , "+
				"\"e\" LONG VARCHAR null , "+
				"\"f\" LONG VARCHAR null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" LONG VARCHAR null , "+
				"\"i\" LONG VARCHAR null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" LONG VARCHAR null , "+
				"\"m\" LONG VARCHAR null , "+
				"\"n\" LONG VARCHAR null , "+
				"\"o\" decimal(28,8) null , "+
				"\"p\" LONG VARCHAR null , "+
				"\"q\" LONG VARCHAR null , "+
				"\"r\" decimal(28,8) null , "+
				"\"s\" LONG VARCHAR null , "+
				"\"t\" decimal(28,8) null , "+
				"\"u\" LONG VARCHAR null , "+
				"\"v\" decimal(28,8) null , "+
				"\"w\" LONG VARCHAR null , "+
				"\"x\" date null , "+
				"\"y\" LONG VARCHAR null , "+
				"\"z\" LONG VARCHAR null , "+
				"\"ba\" LONG VARCHAR null , "+
				"\"bb\" date null , "+
				"\"bc\" LONG VARCHAR null , "+
				"\"bd\" LONG VARCHAR null , "+
				"\"be\" LONG VARCHAR null , "+
				"\"bf\" LONG VARCHAR null , "+
				"\"bg\" LONG VARCHAR null , "+
				"\"bh\" LONG VARCHAR null , "+
				"\"bi\" LONG VARCHAR null , "+
				"\"bj\" LONG VARCHAR null , "+
				"\"bl\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"bm\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"bm\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The _os twin of orderotheroperation, identical column for column.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_orderotheroperation_"+
				"os\" ( "+
				"\"a\" decimal(28,8) null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"c\" LONG VARCHAR null , "+
				"\"d\" LONG VARCHAR null , "+
				"\"e\" LONG VARCHAR null , "+
				"\"f\" LONG VARCHAR null , "+
				"\"g\" decimal(28,8) null , "+
				"\"h\" LONG VARCHAR null , "+
				"\"i\" LONG VARCHAR null , "+
				"\"j\" decimal(28,8) null , "+
				"\"l\" LONG VARCHAR null , "+
				"\"m\" LONG VARCHAR null , "+
				"\"n\" LONG VARCHAR null , "+
				"\"o\" decimal(28,8) null , "+
				"\"p\" LONG VARCHAR null , "+
				"\"q\" LONG VARCHAR null , "+
				"\"r\" decimal(28,8) null , "+
				"\"s\" LONG VARCHAR null , "+
				"\"t\" decimal(28,8) null , "+
				"\"u\" LONG VARCHAR null , "+
				"\"v\" decimal(28,8) null , "+
				"\"w\" LONG VARCHAR null , "+
				"\"x\" date null , "+
				"\"y\" LONG VARCHAR null , "+
				"\"z\" LONG VARCHAR null , "+
				"\"ba\" LONG VARCHAR null , "+
				"\"bb\" date null , "+
				"\"bc\" LONG VARCHAR null , "+
				"\"bd\" LONG VARCHAR null , "+
				"\"be\" LONG VARCHAR null , "+
				"\"bf\" LONG VARCHAR null , "+
				"\"bg\" LONG VARCHAR null , "+
				"\"bh\" LONG VARCHAR null , "+
				"\"bi\" LONG VARCHAR null , "+
				"\"bj\" LONG VARCHAR null , "+
				"\"bl\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"bm\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"bm\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// All eighteen business columns, a to s without k, are LONG VARCHAR. The key is t,
			// with the usual entity tail.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customerotheroperati"+
				"on\" ( "+
				"\"a\" LONG VARCHAR null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"c\" LONG VARCHAR null , "+
				"\"d\" LONG VARCHAR null , "+
				"\"e\" LONG VARCHAR null , "+
				"\"f\" LONG VARCHAR null , "+
				"\"g\" LONG VARCHAR null , "+
				"\"h\" LONG VARCHAR null , "+
				"\"i\" LONG VARCHAR null , "+
				"\"j\" LONG VARCHAR null , "+
				"\"l\" LONG VARCHAR null , "+
				"\"m\" LONG VARCHAR null , "+
				"\"n\" LONG VARCHAR null , "+
				"\"o\" LONG VARCHAR null , "+
				"\"p\" LONG VARCHAR null , "+
				"\"q\" LONG VARCHAR null , "+
				"\"r\" LONG VARCHAR null , "+
				"\"s\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"t\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"t\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The _os twin of customerotheroperation.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customerotheroperati"+
				"on_os\" ( "+
				"\"a\" LONG VARCHAR null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"c\" LONG VARCHAR null , "+
				"\"d\" LONG VARCHAR null , "+
				"\"e\" LONG VARCHAR null , "+
				"\"f\" LONG VARCHAR null , "+
				"\"g\" LONG VARCHAR null , "+
				"\"h\" LONG VARCHAR null , "+
				"\"i\" LONG VARCHAR null , "+
				"\"j\" LONG VARCHAR null , "+
				"\"l\" LONG VARCHAR null , "+
				"\"m\" LONG VARCHAR null , "+
				"\"n\" LONG VARCHAR null , "+
				"\"o\" LONG VARCHAR null , "+
				"\"p\" LONG VARCHAR null , "+
				"\"q\" LONG VARCHAR null , "+
				"\"r\" LONG VARCHAR null , "+
				"\"s\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"t\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"t\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Two LONG VARCHAR columns, a and b, and key c.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_contactoth"+
				"eroperation\" ( "+
				"\"a\" LONG VARCHAR null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"c\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"c\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The _os twin of customer_contactotheroperation.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_customer_contactoth"+
				"eroperation_os\" ( "+
				"\"a\" LONG VARCHAR null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"c\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"c\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// Four LONG VARCHAR columns, a to d, and key e.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_operationotheroperat"+
				"ion\" ( "+
				"\"a\" LONG VARCHAR null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"c\" LONG VARCHAR null , "+
				"\"d\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"e\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"e\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// The _os twin of operationotheroperation.
			_list.Add("create table  \"cyvanix_1_5_0_0_welrano_operationotheroperat"+
				"ion_os\" ( "+
				"\"a\" LONG VARCHAR null , "+
				"\"b\" LONG VARCHAR null , "+
				"\"c\" LONG VARCHAR null , "+
				"\"d\" LONG VARCHAR null , "+
				"\"pending\" tinyint null default 'N', "+
				"\"_pc\" char(1) null , "+
				"\"_rp\" decimal(20,0) null , "+
				"\"_rf\" decimal(20,0) null , "+
				"\"cvp_operation_header\" long varchar null , "+
				"\"cvp_operation_lobs\" long varchar null , "+
				"\"e\" decimal(20,0) null , "+
				"\"_rc\" decimal(20,0) null , "+
				"\"_ds\" tinyint null , "+
				"\"cvpOperation_length\" decimal(20,0) null , "+
				"\"cvpOperationLobs_length\" decimal(20,0) null , "+
				"primary key(\"e\", \"pending\"),"+
				"SYNCHRONIZE DOWNLOAD)");
			// first_id, last_id and next_id are decimal(20,0), the same type as every surrogate
			// key here. The primary key (remote_id, batch_id) allows several batch rows for one
			// remote_id, for example batch 1 and batch 2 under the same remote_id. The table
			// belongs to every publication except operationReplay.
			_list.Add("create table  \"cyvanix_1_5_0_0_keygenerator\" ( "+
				"\"first_id\" decimal(20,0) null , "+
				"\"last_id\" decimal(20,0) null , "+
				"\"next_id\" decimal(20,0) null , "+
				"\"remote_id\" varchar(300) null , "+
				"\"batch_id\" decimal(20,0) null , "+
				"primary key(\"remote_id\",\"batch_id\"))");
			// Same five columns and the same (remote_id, batch_id) key as keygenerator, but
			// co_-named and SYNCHRONIZE OFF, so it stays out of synchronization and out of every
			// publication.
			_list.Add("create table  \"co_cyvanix_1_5_0_0_localkeygenerator\" ( "+
				"\"first_id\" decimal(20,0) null , "+
				"\"last_id\" decimal(20,0) null , "+
				"\"next_id\" decimal(20,0) null , "+
				"\"remote_id\" varchar(300) null , "+
				"\"batch_id\" decimal(20,0) null , "+
				"primary key(\"remote_id\",\"batch_id\"),"+
				"SYNCHRONIZE OFF)");
			// Name/value store: var_name (up to 32 characters) is the primary key, so each name
			// maps to at most one var_value of up to 128 characters. SYNCHRONIZE OFF keeps it
			// local.
			_list.Add("create table  \"co_localstorage\" ( "+
				"\"var_value\" varchar(128) null , "+
				"\"var_name\" varchar(32) null , "+
				"primary key(\"var_name\"),"+
				"SYNCHRONIZE OFF)");
			// The only table whose columns are declared not null, so the database rejects a row
			// that lacks either a key or a value. The primary key is the 255-wide key column. The
			// table has no prefix and no SYNCHRONIZE clause, and no publication names it.
			_list.Add("create table  \"client_props\" ( "+
				"\"key\" varchar(255) not null , "+
				"\"value\" varchar(255) not null , "+
				"primary key(\"key\"))");
			// Publications begin here, after every table has been created. Each one is created
			// with its first one or two tables and then grown by one alter publication per extra
			// table. The create must come before its alters, because an alter names a publication
			// that must already exist. SyncOrder opens with order and its _os twin.
			_list.Add("create publication \"SyncOrder\" (table \"cyvanix_1_5_0_"+
				"0_welrano_order\",table \"cyvanix_1_5_0_0_welrano_order_os\")");
			// Order items join the publication, followed by their _os twin on the next line.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_item\"");
			// Twin of order_item, added right after the base table.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_item_os\"");
			// Order observations and, next, their twin.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_obs\"");
			// Twin of order_obs.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_obs_os\"");
			// reason_refusal, a reference table, is part of SyncOrder as well.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_reason_refusal\"");
			// The LONG VARCHAR order table joins the publication.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_orderotheroperation\"");
			// From here on, each Sync publication ends with the same shared group: changelogimpl,
			// logrecordimpl, operationreplay, sup_sis_subscription and packageproperties, then any
			// pull tables of its own, and keygenerator last. These shared tables therefore belong
			// to many publications at once.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_changelogimpl\"");
			// logrecordimpl, the second member of the shared group.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_logrecordimpl\"");
			// operationreplay, the third member of the shared group.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_operationreplay\"");
			// sup_sis_subscription, the only unprefixed table in the shared group.
			_list.Add("alter publication \"SyncOrder\" add table \"sup_sis_subsc"+
				"ription\"");
			// packageproperties, the last shared table before the pull tables.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_packageproperties\"");
			// The pull tables for order, order_item and order_obs join SyncOrder. Each also
			// appears in the unsubscribe publication further below.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_pull_pq\"");
			// Pull table for order items.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_item_pull_pq\"");
			// Pull table for order observations.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_welrano_order_obs_pull_pq\"");
			// keygenerator closes SyncOrder, as it closes every Sync publication.
			_list.Add("alter publication \"SyncOrder\" add table \"cyvanix_1_5_"+
				"0_0_keygenerator\"");
			// Report publication built on the ABC curve table, with its filter table added next.
			_list.Add("create publication \"SyncReportABC\" (table \"cyvanix_1_"+
				"5_0_0_welrano_report_abc_curve\")");
			// The filter table joins its report.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_abc_curve_filter\"");
			// Start of the shared group for SyncReportABC.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncReportABC.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncReportABC.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncReportABC.
			_list.Add("alter publication \"SyncReportABC\" add table \"sup_sis_s"+
				"ubscription\"");
			// packageproperties for SyncReportABC.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// Pull tables for the ABC curve and its filter, in that order.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_abc_curve_pull_pq\"");
			// Pull table for the ABC curve filter.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_abc_curve_filter_pull_pq\"");
			// keygenerator closes SyncReportABC.
			_list.Add("alter publication \"SyncReportABC\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on the month ranking table; the overall customer ranking table is added
			// next.
			_list.Add("create publication \"SyncRankingCustomer\" (table \"cyvanix_"+
				"1_5_0_0_welrano_report_customer_month_ranking\")");
			// The overall customer ranking table.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_customer_ranking\"");
			// Shared group for SyncRankingCustomer begins.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncRankingCustomer.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncRankingCustomer.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncRankingCustomer.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncRankingCustomer.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// Pull tables: the ranking table first, then the month ranking table, the reverse of
			// the data tables' order above.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_customer_ranking_pull_pq\"");
			// Month ranking pull table.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_customer_month_ranking_pull_pq\"");
			// keygenerator closes SyncRankingCustomer.
			_list.Add("alter publication \"SyncRankingCustomer\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Product counterpart of SyncRankingCustomer, also created on its month ranking table.
			_list.Add("create publication \"SyncRankingProduct\" (table \"cyvanix_"+
				"1_5_0_0_welrano_report_product_month_ranking\")");
			// The overall product ranking table.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_product_ranking\"");
			// Shared group for SyncRankingProduct begins.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncRankingProduct.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncRankingProduct.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncRankingProduct.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncRankingProduct.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// Product ranking pull table.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_product_ranking_pull_pq\"");
			// Product month ranking pull table.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_product_month_ranking_pull_pq\"");
			// keygenerator closes SyncRankingProduct.
			_list.Add("alter publication \"SyncRankingProduct\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on customer_contact and its _os twin together, in one create statement.
			_list.Add("create publication \"SyncCustomerContact\" (table \"cyvanix_"+
				"1_5_0_0_welrano_customer_contact\",table \"cyvanix_1_5_0_0_welrano_customer_contact_os"+
				"\")");
			// The LONG VARCHAR customer contact table joins.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_welrano_customer_contactotheroperation\"");
			// Shared group for SyncCustomerContact begins.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncCustomerContact.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncCustomerContact.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncCustomerContact.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncCustomerContact.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// The customer contact pull table.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_welrano_customer_contact_pull_pq\"");
			// keygenerator closes SyncCustomerContact.
			_list.Add("alter publication \"SyncCustomerContact\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on sales_suggestion; the product sales suggestion report joins next.
			_list.Add("create publication \"SyncSalesSuggestion\" (table \"cyvanix_"+
				"1_5_0_0_welrano_sales_suggestion\")");
			// The product sales suggestion report table.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_product_sales_suggestion\"");
			// Shared group for SyncSalesSuggestion begins.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncSalesSuggestion.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncSalesSuggestion.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncSalesSuggestion.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncSalesSuggestion.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// The report pull table is listed before the sales_suggestion pull table.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_product_sales_suggestion_pull_pq\"");
			// Pull table for sales_suggestion.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_welrano_sales_suggestion_pull_pq\"");
			// keygenerator closes SyncSalesSuggestion.
			_list.Add("alter publication \"SyncSalesSuggestion\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on product; product_family joins next.
			_list.Add("create publication \"SyncProduct\" (table \"cyvanix_1_5_"+
				"0_0_welrano_product\")");
			// The product_family reference table.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_welrano_product_family\"");
			// Shared group for SyncProduct begins.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_changelogimpl\"");
			// logrecordimpl for SyncProduct.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_logrecordimpl\"");
			// operationreplay for SyncProduct.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncProduct.
			_list.Add("alter publication \"SyncProduct\" add table \"sup_sis_sub"+
				"scription\"");
			// packageproperties for SyncProduct.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_packageproperties\"");
			// The product pull table; product_family has none.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_welrano_product_pull_pq\"");
			// keygenerator closes SyncProduct.
			_list.Add("alter publication \"SyncProduct\" add table \"cyvanix_1_"+
				"5_0_0_keygenerator\"");
			// Seven code-and-name reference tables: price_group here, then price_list,
			// sales_group, sales_office, sales_region, sales_team and region_uf. None has a pull
			// table, so the shared group follows them directly.
			_list.Add("create publication \"SyncOrganizationData\" (table \"cyvanix_"+
				"1_5_0_0_welrano_price_group\")");
			// price_list, the same layout as price_group.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"welrano_price_list\"");
			// sales_group.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"welrano_sales_group\"");
			// sales_office.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"welrano_sales_office\"");
			// sales_region.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"welrano_sales_region\"");
			// sales_team.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"welrano_sales_team\"");
			// region_uf, the last of the seven reference tables.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"welrano_region_uf\"");
			// Shared group for SyncOrganizationData begins.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"changelogimpl\"");
			// logrecordimpl for SyncOrganizationData.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"logrecordimpl\"");
			// operationreplay for SyncOrganizationData.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"operationreplay\"");
			// sup_sis_subscription for SyncOrganizationData.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"su"+
				"p_sis_subscription\"");
			// packageproperties for SyncOrganizationData; no pull table follows.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"packageproperties\"");
			// keygenerator closes SyncOrganizationData.
			_list.Add("alter publication \"SyncOrganizationData\" add table \"cyvanix_1_5_0_0_"+
				"keygenerator\"");
			// Created on setup; message and message_text join next.
			_list.Add("create publication \"SyncMessage\" (table \"cyvanix_1_5"+
				"_0_0_welrano_setup\")");
			// The message table with its separate date and time columns.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_welrano_message\"");
			// The message text table.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_welrano_message_text\"");
			// Shared group for SyncMessage begins.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_changelogimpl\"");
			// logrecordimpl for SyncMessage.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_logrecordimpl\"");
			// operationreplay for SyncMessage.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncMessage.
			_list.Add("alter publication \"SyncMessage\" add table \"sup_sis_sub"+
				"scription\"");
			// packageproperties for SyncMessage.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_packageproperties\"");
			// Message pull table; setup has none.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_welrano_message_pull_pq\"");
			// Message text pull table.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_welrano_message_text_pull_pq\"");
			// keygenerator closes SyncMessage.
			_list.Add("alter publication \"SyncMessage\" add table \"cyvanix_1_"+
				"5_0_0_keygenerator\"");
			// Created on incident and its twin. Subtype, text description, text product and type
			// follow, each immediately followed by its _os twin.
			_list.Add("create publication \"SyncIncident\" (table \"cyvanix_1_"+
				"5_0_0_welrano_incident\",table \"cyvanix_1_5_0_0_welrano_incident_os\")"+
				"");
			// incident_subtype.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_subtype\"");
			// Twin of incident_subtype.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_subtype_os\"");
			// incident_text_description.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_text_description\"");
			// Twin of incident_text_description.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_text_description_os\"");
			// incident_text_product.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_text_product\"");
			// Twin of incident_text_product.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_text_product_os\"");
			// incident_type.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_type\"");
			// Twin of incident_type.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_type_os\"");
			// Shared group for SyncIncident begins.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncIncident.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_logrecordimpl\"");
			// operationreplay for SyncIncident.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncIncident.
			_list.Add("alter publication \"SyncIncident\" add table \"sup_sis_su"+
				"bscription\"");
			// packageproperties for SyncIncident.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_packageproperties\"");
			// Three pull tables follow: incident, text description and text product. Subtype and
			// type have none.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_pull_pq\"");
			// Text description pull table.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_text_description_pull_pq\"");
			// Text product pull table.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_welrano_incident_text_product_pull_pq\"");
			// keygenerator closes SyncIncident.
			_list.Add("alter publication \"SyncIncident\" add table \"cyvanix_1"+
				"_5_0_0_keygenerator\"");
			// Five reference tables: center_supplier, payment_condition, contact_function,
			// contact_department and brand. None has a pull table.
			_list.Add("create publication \"SyncGenericOption\" (table \"cyvanix_"+
				"1_5_0_0_welrano_center_supplier\")");
			// payment_condition.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_welrano_payment_condition\"");
			// contact_function.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_welrano_contact_function\"");
			// contact_department.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_welrano_contact_department\"");
			// brand.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_welrano_brand\"");
			// Shared group for SyncGenericOption begins.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncGenericOption.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncGenericOption.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncGenericOption.
			_list.Add("alter publication \"SyncGenericOption\" add table \"sup_s"+
				"is_subscription\"");
			// packageproperties for SyncGenericOption.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// keygenerator closes SyncGenericOption.
			_list.Add("alter publication \"SyncGenericOption\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// A single data table, billing_document, followed by the shared group.
			_list.Add("create publication \"SyncBillingDocument\" (table \"cyvanix_"+
				"1_5_0_0_welrano_billing_document\")");
			// Shared group for SyncBillingDocument begins.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncBillingDocument.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncBillingDocument.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncBillingDocument.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncBillingDocument.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// The billing document pull table.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_billing_document_pull_pq\"");
			// keygenerator closes SyncBillingDocument.
			_list.Add("alter publication \"SyncBillingDocument\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on customer and its _os twin together.
			_list.Add("create publication \"SyncCustomer\" (table \"cyvanix_1_"+
				"5_0_0_welrano_customer\",table \"cyvanix_1_5_0_0_welrano_customer_os\")"+
				"");
			// The LONG VARCHAR customer table joins.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_welrano_customerotheroperation\"");
			// Shared group for SyncCustomer begins.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncCustomer.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_logrecordimpl\"");
			// operationreplay for SyncCustomer.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncCustomer.
			_list.Add("alter publication \"SyncCustomer\" add table \"sup_sis_su"+
				"bscription\"");
			// packageproperties for SyncCustomer.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_packageproperties\"");
			// The customer pull table.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_welrano_customer_pull_pq\"");
			// keygenerator closes SyncCustomer.
			_list.Add("alter publication \"SyncCustomer\" add table \"cyvanix_1"+
				"_5_0_0_keygenerator\"");
			// Created on document_content, the table with the binary column; document joins next.
			_list.Add("create publication \"SyncDocument\" (table \"cyvanix_1_"+
				"5_0_0_welrano_document_content\")");
			// The document table.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_welrano_document\"");
			// Shared group for SyncDocument begins.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncDocument.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_logrecordimpl\"");
			// operationreplay for SyncDocument.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncDocument.
			_list.Add("alter publication \"SyncDocument\" add table \"sup_sis_su"+
				"bscription\"");
			// packageproperties for SyncDocument.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_packageproperties\"");
			// The document pull table comes first, unlike the data tables, where document_content
			// came first.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_welrano_document_pull_pq\"");
			// The document content pull table.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_welrano_document_content_pull_pq\"");
			// keygenerator closes SyncDocument.
			_list.Add("alter publication \"SyncDocument\" add table \"cyvanix_1"+
				"_5_0_0_keygenerator\"");
			// A single report table, report_customer_blocked.
			_list.Add("create publication \"SyncCustomerBlock\" (table \"cyvanix_"+
				"1_5_0_0_welrano_report_customer_blocked\")");
			// Shared group for SyncCustomerBlock begins.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncCustomerBlock.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncCustomerBlock.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncCustomerBlock.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"sup_s"+
				"is_subscription\"");
			// packageproperties for SyncCustomerBlock.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// The blocked customer report pull table.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"cyvanix_"+
				"1_5_0_0_welrano_report_customer_blocked_pull_pq\"");
			// keygenerator closes SyncCustomerBlock.
			_list.Add("alter publication \"SyncCustomerBlock\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on performance_item_test and its twin. performance_test and its twin join
			// next, and there is no pull table.
			_list.Add("create publication \"SyncPerformanceTest\" (table \"cyvanix_"+
				"1_5_0_0_welrano_performance_item_test\",table \"cyvanix_1_5_0_"+
				"0_welrano_performance_item_test_os\")");
			// performance_test.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_welrano_performance_test\"");
			// Twin of performance_test.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_welrano_performance_test_os\"");
			// Shared group for SyncPerformanceTest begins.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncPerformanceTest.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncPerformanceTest.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncPerformanceTest.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncPerformanceTest.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// keygenerator closes SyncPerformanceTest.
			_list.Add("alter publication \"SyncPerformanceTest\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on partner and its twin. partner_user and partner_suggestion with its twin
			// join next, and only partner_suggestion has a pull table.
			_list.Add("create publication \"SyncPartner\" (table \"cyvanix_1_5"+
				"_0_0_welrano_partner\",table \"cyvanix_1_5_0_0_welrano_partner_os\")");
			// partner_user, a reference table.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_welrano_partner_user\"");
			// partner_suggestion.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_welrano_partner_suggestion\"");
			// Twin of partner_suggestion.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_welrano_partner_suggestion_os\"");
			// Shared group for SyncPartner begins.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_changelogimpl\"");
			// logrecordimpl for SyncPartner.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_logrecordimpl\"");
			// operationreplay for SyncPartner.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncPartner.
			_list.Add("alter publication \"SyncPartner\" add table \"sup_sis_sub"+
				"scription\"");
			// packageproperties for SyncPartner.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_packageproperties\"");
			// The partner suggestion pull table, the only pull table in this publication.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_welrano_partner_suggestion_pull_pq\"");
			// keygenerator closes SyncPartner.
			_list.Add("alter publication \"SyncPartner\" add table \"cyvanix_1_"+
				"5_0_0_keygenerator\"");
			// The six data_* tables: parameter_key here, then parameter, pricing, pricing_key,
			// tax_key and tax. None has a pull table.
			_list.Add("create publication \"SyncDynamicData\" (table \"cyvanix"+
				"_1_5_0_0_welrano_data_parameter_key\")");
			// data_parameter.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_welrano_data_parameter\"");
			// data_pricing.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_welrano_data_pricing\"");
			// data_pricing_key.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_welrano_data_pricing_key\"");
			// data_tax_key, added before data_tax.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_welrano_data_tax_key\"");
			// data_tax.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_welrano_data_tax\"");
			// Shared group for SyncDynamicData begins.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncDynamicData.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncDynamicData.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncDynamicData.
			_list.Add("alter publication \"SyncDynamicData\" add table \"sup_sis"+
				"_subscription\"");
			// packageproperties for SyncDynamicData.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// keygenerator closes SyncDynamicData.
			_list.Add("alter publication \"SyncDynamicData\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on hierarchy and its _os twin; sales_organization joins next.
			_list.Add("create publication \"SyncHierarchy\" (table \"cyvanix_1"+
				"_5_0_0_welrano_hierarchy\",table \"cyvanix_1_5_0_0_welrano_hierarchy_os"+
				"\")");
			// The sales_organization reference table.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_welrano_sales_organization\"");
			// Shared group for SyncHierarchy begins.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncHierarchy.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncHierarchy.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncHierarchy.
			_list.Add("alter publication \"SyncHierarchy\" add table \"sup_sis_s"+
				"ubscription\"");
			// packageproperties for SyncHierarchy.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// The hierarchy pull table.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_welrano_hierarchy_pull_pq\"");
			// keygenerator closes SyncHierarchy.
			_list.Add("alter publication \"SyncHierarchy\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on returns and its twin; operation and the LONG VARCHAR operation table join
			// next.
			_list.Add("create publication \"SyncReturn\" (table \"cyvanix_1_5_"+
				"0_0_welrano_returns\",table \"cyvanix_1_5_0_0_welrano_returns_os\")");
			// The operation reference table.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_welrano_operation\"");
			// The LONG VARCHAR operation table.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_welrano_operationotheroperation\"");
			// Shared group for SyncReturn begins.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_changelogimpl\"");
			// logrecordimpl for SyncReturn.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_logrecordimpl\"");
			// operationreplay for SyncReturn.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_operationreplay\"");
			// sup_sis_subscription for SyncReturn.
			_list.Add("alter publication \"SyncReturn\" add table \"sup_sis_subs"+
				"cription\"");
			// packageproperties for SyncReturn.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_packageproperties\"");
			// The returns pull table.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_welrano_returns_pull_pq\"");
			// keygenerator closes SyncReturn.
			_list.Add("alter publication \"SyncReturn\" add table \"cyvanix_1_5"+
				"_0_0_keygenerator\"");
			// Created on invoice_document; item, obs and transport join next, and each of the four
			// has a pull table.
			_list.Add("create publication \"SyncInvoiceDocument\" (table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document\")");
			// invoice_document_item.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_item\"");
			// invoice_document_obs.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_obs\"");
			// invoice_document_transport.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_transport\"");
			// Shared group for SyncInvoiceDocument begins.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncInvoiceDocument.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncInvoiceDocument.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncInvoiceDocument.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"sup"+
				"_sis_subscription\"");
			// packageproperties for SyncInvoiceDocument.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// Four pull tables, in the same order as the four data tables.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_pull_pq\"");
			// Item pull table.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_item_pull_pq\"");
			// Observation pull table.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_obs_pull_pq\"");
			// Transport pull table.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_welrano_invoice_document_transport_pull_pq\"");
			// keygenerator closes SyncInvoiceDocument.
			_list.Add("alter publication \"SyncInvoiceDocument\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Created on authorization and its twin, the last Sync publication.
			_list.Add("create publication \"SyncAuthorization\" (table \"cyvanix_"+
				"1_5_0_0_welrano_authorization\",table \"cyvanix_1_5_0_0_welrano_auth"+
				"orization_os\")");
			// Shared group for SyncAuthorization begins.
			_list.Add("alter publication \"SyncAuthorization\" add table \"cyvanix_"+
				"1_5_0_0_changelogimpl\"");
			// logrecordimpl for SyncAuthorization.
			_list.Add("alter publication \"SyncAuthorization\" add table \"cyvanix_"+
				"1_5_0_0_logrecordimpl\"");
			// operationreplay for SyncAuthorization.
			_list.Add("alter publication \"SyncAuthorization\" add table \"cyvanix_"+
				"1_5_0_0_operationreplay\"");
			// sup_sis_subscription for SyncAuthorization.
			_list.Add("alter publication \"SyncAuthorization\" add table \"sup_s"+
				"is_subscription\"");
			// packageproperties for SyncAuthorization.
			_list.Add("alter publication \"SyncAuthorization\" add table \"cyvanix_"+
				"1_5_0_0_packageproperties\"");
			// The authorization pull table.
			_list.Add("alter publication \"SyncAuthorization\" add table \"cyvanix_"+
				"1_5_0_0_welrano_authorization_pull_pq\"");
			// keygenerator closes SyncAuthorization.
			_list.Add("alter publication \"SyncAuthorization\" add table \"cyvanix_"+
				"1_5_0_0_keygenerator\"");
			// Gathers every pull_pq table in this list, in the order they were created, followed
			// by logrecordimpl, operationreplay, sup_sis_subscription, packageproperties and
			// keygenerator. It contains no entity, reference, _os or changelogimpl table.
			_list.Add("create publication \"unsubscribe\" (table \"cyvanix_1_5"+
				"_0_0_welrano_hierarchy_pull_pq\")");
			// Pull tables are added in creation order, starting with incident after hierarchy.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_incident_pull_pq\"");
			// Invoice document pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_invoice_document_pull_pq\"");
			// Message pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_message_pull_pq\"");
			// Order pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_order_pull_pq\"");
			// Product pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_product_pull_pq\"");
			// ABC curve pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_abc_curve_pull_pq\"");
			// Customer ranking pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_customer_ranking_pull_pq\"");
			// Product ranking pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_product_ranking_pull_pq\"");
			// Authorization pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_authorization_pull_pq\"");
			// Billing document pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_billing_document_pull_pq\"");
			// Customer pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_customer_pull_pq\"");
			// Customer contact pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_customer_contact_pull_pq\"");
			// Document pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_document_pull_pq\"");
			// Document content pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_document_content_pull_pq\"");
			// Incident text description pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_incident_text_description_pull_pq\"");
			// Incident text product pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_incident_text_product_pull_pq\"");
			// Invoice document item pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_invoice_document_item_pull_pq\"");
			// Invoice document observation pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_invoice_document_obs_pull_pq\"");
			// Invoice document transport pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_invoice_document_transport_pull_pq\"");
			// Message text pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_message_text_pull_pq\"");
			// Order item pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_order_item_pull_pq\"");
			// Order observation pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_order_obs_pull_pq\"");
			// Partner suggestion pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_partner_suggestion_pull_pq\"");
			// ABC curve filter pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_abc_curve_filter_pull_pq\"");
			// Blocked customer report pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_customer_blocked_pull_pq\"");
			// Customer month ranking pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_customer_month_ranking_pull_pq\"");
			// Product month ranking pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_product_month_ranking_pull_pq\"");
			// Product sales suggestion pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_report_product_sales_suggestion_pull_pq\"");
			// Returns pull table.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_returns_pull_pq\"");
			// Sales suggestion pull table, the last of the pull tables.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_welrano_sales_suggestion_pull_pq\"");
			// After the pull tables come the shared tables without changelogimpl, starting with
			// logrecordimpl.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_logrecordimpl\"");
			// operationreplay for unsubscribe.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_operationreplay\"");
			// sup_sis_subscription for unsubscribe.
			_list.Add("alter publication \"unsubscribe\" add table \"sup_sis_sub"+
				"scription\"");
			// packageproperties for unsubscribe.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_packageproperties\"");
			// keygenerator closes unsubscribe.
			_list.Add("alter publication \"unsubscribe\" add table \"cyvanix_1_"+
				"5_0_0_keygenerator\"");
			// Holds only the shared tables apart from changelogimpl: logrecordimpl,
			// operationreplay, sup_sis_subscription, packageproperties and keygenerator, with no
			// data table.
			_list.Add("create publication \"system\" (table \"cyvanix_1_5_0_0_"+
				"logrecordimpl\")");
			// operationreplay for system.
			_list.Add("alter publication \"system\" add table \"cyvanix_1_5_0_0"+
				"_operationreplay\"");
			// sup_sis_subscription for system.
			_list.Add("alter publication \"system\" add table \"sup_sis_subscrip"+
				"tion\"");
			// packageproperties for system.
			_list.Add("alter publication \"system\" add table \"cyvanix_1_5_0_0"+
				"_packageproperties\"");
			// keygenerator closes system.
			_list.Add("alter publication \"system\" add table \"cyvanix_1_5_0_0"+
				"_keygenerator\"");
			// A publication made of operationreplay alone. It is created and never altered, so it
			// stays a single-table publication.
			_list.Add("create publication \"operationReplay\" (table \"cyvanix_"+
				"1_5_0_0_operationreplay\")");
			// Created on packageproperties; keygenerator is added next.
			_list.Add("create publication \"initialSync\" (table \"cyvanix_1_5"+
				"_0_0_packageproperties\")");
			// The last statement appended: keygenerator joins initialSync.
			_list.Add("alter publication \"initialSync\" add table \"cyvanix_1_"+
				"5_0_0_keygenerator\"");
			// The list is returned exactly as built, with statements in the order they were
			// appended above.
			return _list;
		}
	}
}
