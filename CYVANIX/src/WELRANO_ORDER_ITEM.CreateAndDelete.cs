using System;
using System.Data;
using Sybase.Persistence;
using Sybase.Collections;
using com.sybase.afx.db;
using com.sybase.afx.util;
using Sybase.Reflection;
namespace CYVANIX{
	public partial class WELRANO_ORDER_ITEM : AbstractEntity, IMobileBusinessObject ,IClassWithMetaData
	{
		/// <summary>
		/// Binds every persisted field of __theObject, then the bookkeeping fields from Pending
		/// through CvpOperationLobsLength, to the command built from sql, and runs it once. Create
		/// uses it for both the main table and the "_os" table, so both insert statements must list
		/// their columns in the same order as the Set calls here. The placeholders are unnamed "?",
		/// so values line up with the column list by the order they are added. A new field needs a
		/// Set call here and a matching column in both statements.
		/// </summary>
		private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_ORDER_ITEM __theObject)
		{
			// The command comes from the write connection the caller passed in, so the insert runs
			// on the caller's connection. This method neither acquires nor releases one.
			using(IDbCommand dbCommand = CommandUtil.CreateCommand(_conn,sql)){
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"ORDER_ID", __theObject.ORDER_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"POSITION", __theObject.POSITION); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"PARTNER_ID", __theObject.PARTNER_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"MOBILE_ID", __theObject.MOBILE_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"BILLING_DOCUMENT_ID", __theObject.BILLING_DOCUMENT_ID); 
				// Dates and TYPE_SYNC go through the Nullable setters, so a missing value becomes
				// a database null. The other fields use the plain setters.
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), dbCommand, "BILLING_DOCUMENT_DATE", __theObject.BILLING_DOCUMENT_DATE);
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"INVOICE_DOCUMENT_ID", __theObject.INVOICE_DOCUMENT_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"PRODUCT_ID", __theObject.PRODUCT_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"PRODUCT_NAME", __theObject.PRODUCT_NAME); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE",__theObject.VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_GROSS",__theObject.VALUE_GROSS); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_TOTAL",__theObject.VALUE_TOTAL); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"QUANTITY_BILLED",__theObject.QUANTITY_BILLED); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"QUANTITY_PURCHASED",__theObject.QUANTITY_PURCHASED); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"STATUS_BILLING", __theObject.STATUS_BILLING); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"STATUS_BILLING_DESC", __theObject.STATUS_BILLING_DESC); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"STATUS_BILLING_COLOR_HEX", __theObject.STATUS_BILLING_COLOR_HEX); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"REASON_REFUSAL_ID", __theObject.REASON_REFUSAL_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"UNIT_MEASUREMENT", __theObject.UNIT_MEASUREMENT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"CUBAGE",__theObject.CUBAGE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VOLUME",__theObject.VOLUME); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"DISCOUNT",__theObject.DISCOUNT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"COMISSION",__theObject.COMISSION); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"RECOMPENSE",__theObject.RECOMPENSE); 
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), dbCommand, "DATE_ESTIMATE_BILLING", __theObject.DATE_ESTIMATE_BILLING);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"COMISSION_RECOMPENSE",__theObject.COMISSION_RECOMPENSE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"PRODUCT_MULTIPLE",__theObject.PRODUCT_MULTIPLE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"QUANTITY_VOLUME",__theObject.QUANTITY_VOLUME); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"PRODUCT_WEIGHT_GROSS",__theObject.PRODUCT_WEIGHT_GROSS); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ICMS_BASE",__theObject.ICMS_BASE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ICMS_ALIQUOT",__theObject.ICMS_ALIQUOT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ICMS_ALIQUOT_PRECISION",__theObject.ICMS_ALIQUOT_PRECISION); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ICMS_VALUE",__theObject.ICMS_VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ST_BASE",__theObject.ST_BASE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ST_ALIQUOT",__theObject.ST_ALIQUOT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ST_VALUE",__theObject.ST_VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"IPI_ALIQUOT",__theObject.IPI_ALIQUOT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"IPI_VALUE",__theObject.IPI_VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"REDUCTION_VALUE",__theObject.REDUCTION_VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"ADDITIONAL",__theObject.ADDITIONAL); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"BONUS", __theObject.BONUS); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"PIS_ALIQUOT",__theObject.PIS_ALIQUOT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"PIS_ALIQUOT_PRECISION",__theObject.PIS_ALIQUOT_PRECISION); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"PIS_VALUE",__theObject.PIS_VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"COFINS_ALIQUOT",__theObject.COFINS_ALIQUOT); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"COFINS_ALIQUOT_PRECISION",__theObject.COFINS_ALIQUOT_PRECISION); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"COFINS_VALUE",__theObject.COFINS_VALUE); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_NEGOTIATED",__theObject.VALUE_NEGOTIATED); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"FIELD_AUX_1", __theObject.FIELD_AUX_1); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"FIELD_AUX_2", __theObject.FIELD_AUX_2); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"ITEM_FIRST_TIME", __theObject.ITEM_FIRST_TIME); 
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), dbCommand, "DATE_CANCELED", __theObject.DATE_CANCELED);
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_CANCELED",__theObject.VALUE_CANCELED); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"QUANTITY_CANCELED",__theObject.QUANTITY_CANCELED); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"CUSTOMER_ID", __theObject.CUSTOMER_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"NAME_COMPANY", __theObject.NAME_COMPANY); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"ORDER_TYPE", __theObject.ORDER_TYPE); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"REASON_REFUSAL_DESC", __theObject.REASON_REFUSAL_DESC); 
				CommandUtil.SetNullableString(_conn.GetConnectionProfile(), dbCommand, @"TYPE_SYNC", __theObject.TYPE_SYNC); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_WITHOUT_BONUS",__theObject.VALUE_WITHOUT_BONUS); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_AUX_1",__theObject.VALUE_AUX_1); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_AUX_2",__theObject.VALUE_AUX_2); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"VALUE_AUX_3",__theObject.VALUE_AUX_3); 
				CommandUtil.SetDecimal(_conn.GetConnectionProfile(),dbCommand,@"SHIPPING_VALUE",__theObject.SHIPPING_VALUE); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"BRAND_ID", __theObject.BRAND_ID); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID); 
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), dbCommand, "DATE_CREATION", __theObject.DATE_CREATION);
				CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), dbCommand, "PERIOD", __theObject.PERIOD);
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"STATUS_ORDER", __theObject.STATUS_ORDER); 
				CommandUtil.SetString(_conn.GetConnectionProfile(), dbCommand, @"TYPE_DOCUMENT", __theObject.TYPE_DOCUMENT); 
				// The fields from here down are stored in the columns whose names begin with
				// "pending" and "_" and in the "cw" and length columns of the statement. The
				// surrogateKey value goes into "cw", which is the column that Delete and
				// CopyBigString use to find the row.
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(),dbCommand,@"pending",__theObject.Pending); 
				CommandUtil.SetChar((_conn.GetConnectionProfile()),dbCommand,@"pendingChange",__theObject.PendingChange); 
				CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"replayPending",__theObject.ReplayPending); 
				CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"replayFailure",__theObject.ReplayFailure); 
				CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"surrogateKey",__theObject.SurrogateKey); 
				CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"replayCounter",__theObject.ReplayCounter); 
				CommandUtil.SetBoolean(_conn.GetConnectionProfile(),dbCommand,@"disableSubmit",__theObject.DisableSubmit); 
				CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"cvpOperationLength",__theObject.CvpOperationLength); 
				CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"cvpOperationLobsLength",__theObject.CvpOperationLobsLength); 
				// Runs as a non-query. The affected-row count is not checked, so any failure
				// arrives only as an exception from the driver.
				dbCommand.ExecuteNonQuery();
				dbCommand.Dispose();
			}
		}

 		/// <summary>
 		/// Writes this object as a new row, then resets its state flags. When _pending is true, it
 		/// also stores the original state in the "_os" table. The whole sequence runs on one write
 		/// connection, which the finally block always releases.
 		/// </summary>
 		internal void Create(Boolean _pending)
		{
			// Stored before any SQL runs, so the flag keeps the new value even if the insert below
			// throws.
			__pending = _pending;
 			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
 			try
 			{
				// Zero means no key has been assigned yet. An existing key is kept, so a second
				// Create of the same object (for example, as a pending row) reuses it. That shared
				// key is how CopyBigString pairs the pending=0 row with the pending=1 row.
				if(__surrogateKey == 0)
				{
					__surrogateKey = KeyGenerator.GenerateId();
				}
				// Inserts this object's own values into the main table through CreateBySQL.
				CreateBySQL(_conn,"insert "+@"cyvanix_1_5_0_0_welrano_order_item"+" (\""+@"a"+"\",\""+@"b"+"\",\""+@"c"+"\",\""+@"d"+"\",\""+@"e"+"\",\""+@"f"+"\",\""+@"g"+"\",\""+@"h"+"\",\""+@"i"+"\",\""+@"j"+"\",\""+@"l"+"\",\""+@"m"+"\",\""+@"n"+"\",\""+@"o"+"\",\""+@"p"+"\",\""+@"q"+"\",\""+@"r"+"\",\""+@"s"+"\",\""+@"t"+"\",\""+@"u"+"\",\""+@"v"+"\",\""+@"w"+"\",\""+@"x"+"\",\""+@"y"+"\",\""+@"z"+"\",\""+@"ba"+"\",\""+@"bb"+"\",\""+@"bc"+"\",\""+@"bd"+"\",\""+@"be"+"\",\""+@"bf"+"\",\""+@"bg"+"\",\""+@"bh"+"\",\""+@"bi"+"\",\""+@"bj"+"\",\""+@"bl"+"\",\""+@"bm"+"\",\""+@"bn"+"\",\""+@"bo"+"\",\""+@"bp"+"\",\""+@"bq"+"\",\""+@"br"+"\",\""+@"bs"+"\",\""+@"bt"+"\",\""+@"bu"+"\",\""+@"bv"+"\",\""+@"bw"+"\",\""+@"bx"+"\",\""+@"by"+"\",\""+@"bz"+"\",\""+@"ca"+"\",\""+@"cb"+"\",\""+@"cc"+"\",\""+@"cd"+"\",\""+@"ce"+"\",\""+@"cf"+"\",\""+@"cg"+"\",\""+@"ch"+"\",\""+@"ci"+"\",\""+@"cj"+"\",\""+@"cl"+"\",\""+@"cm"+"\",\""+@"cn"+"\",\""+@"co"+"\",\""+@"cp"+"\",\""+@"cq"+"\",\""+@"cr"+"\",\""+@"cs"+"\",\""+@"ct"+"\",\""+@"cu"+"\",\""+@"cv"+"\",\""+@"pending"+"\",\""+@"_pc"+"\",\""+@"_rp"+"\",\""+@"_rf"+"\",\""+@"cw"+"\",\""+@"_rc"+"\",\""+@"_ds"+"\",\""+@"cvpOperation_length"+"\",\""+@"cvpOperationLobs_length"+"\""+")"+" values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",this);		
				//and also copy BigString object values		
				string fromSql = null;
				string toSql = null;
				// Only runs for an object that is neither new nor created, which is when a
				// committed pending=0 row with the same key can exist. The two large text columns
				// are not part of the insert above, so they are copied separately from that row
				// into the pending=1 row just written.
				if(!this.IsNew && !this.IsCreated){
					fromSql = "select "+@"cvp_operation_header"+", "+@"cvpOperation_length"+" from "+@"cyvanix_1_5_0_0_welrano_order_item"+" where pending=0 and \""+@"cw"+"\" =? ";
					toSql = "select "+@"cvp_operation_header"+", "+@"cvpOperation_length"+" from "+@"cyvanix_1_5_0_0_welrano_order_item"+" where pending=1 and \""+@"cw"+"\" =? ";
					// Copies cvp_operation_header together with its length column. The second call
					// does the same for cvp_operation_lobs.
					CopyBigString(_conn, fromSql, toSql);
					fromSql = "select "+@"cvp_operation_lobs"+", "+@"cvpOperationLobs_length"+" from "+@"cyvanix_1_5_0_0_welrano_order_item"+" where pending=0 and \""+@"cw"+"\" =? ";
					toSql = "select "+@"cvp_operation_lobs"+", "+@"cvpOperationLobs_length"+" from "+@"cyvanix_1_5_0_0_welrano_order_item"+" where pending=1 and \""+@"cw"+"\" =? ";
					CopyBigString(_conn, fromSql, toSql);
				}
				// These flags are cleared only after the inserts succeed. If an exception is
				// thrown earlier, they keep their old values.
				_isNew = false;
				_isDeleted = false;
				_isDirty = false;
				// Only a pending create saves the original values into the "_os" table. A
				// non-pending create writes just the main row.
				if(_pending){
				//copy original state into shadow table
				WELRANO_ORDER_ITEM originalValues = GetOriginalState();
				// GetOriginalState can return null. In that case no "_os" row is written, and
				// Delete later finds no original state to remove either.
				if(null != originalValues){
					CreateBySQL(_conn,"insert "+@"cyvanix_1_5_0_0_welrano_order_item_os"+" (\""+@"a"+"\",\""+@"b"+"\",\""+@"c"+"\",\""+@"d"+"\",\""+@"e"+"\",\""+@"f"+"\",\""+@"g"+"\",\""+@"h"+"\",\""+@"i"+"\",\""+@"j"+"\",\""+@"l"+"\",\""+@"m"+"\",\""+@"n"+"\",\""+@"o"+"\",\""+@"p"+"\",\""+@"q"+"\",\""+@"r"+"\",\""+@"s"+"\",\""+@"t"+"\",\""+@"u"+"\",\""+@"v"+"\",\""+@"w"+"\",\""+@"x"+"\",\""+@"y"+"\",\""+@"z"+"\",\""+@"ba"+"\",\""+@"bb"+"\",\""+@"bc"+"\",\""+@"bd"+"\",\""+@"be"+"\",\""+@"bf"+"\",\""+@"bg"+"\",\""+@"bh"+"\",\""+@"bi"+"\",\""+@"bj"+"\",\""+@"bl"+"\",\""+@"bm"+"\",\""+@"bn"+"\",\""+@"bo"+"\",\""+@"bp"+"\",\""+@"bq"+"\",\""+@"br"+"\",\""+@"bs"+"\",\""+@"bt"+"\",\""+@"bu"+"\",\""+@"bv"+"\",\""+@"bw"+"\",\""+@"bx"+"\",\""+@"by"+"\",\""+@"bz"+"\",\""+@"ca"+"\",\""+@"cb"+"\",\""+@"cc"+"\",\""+@"cd"+"\",\""+@"ce"+"\",\""+@"cf"+"\",\""+@"cg"+"\",\""+@"ch"+"\",\""+@"ci"+"\",\""+@"cj"+"\",\""+@"cl"+"\",\""+@"cm"+"\",\""+@"cn"+"\",\""+@"co"+"\",\""+@"cp"+"\",\""+@"cq"+"\",\""+@"cr"+"\",\""+@"cs"+"\",\""+@"ct"+"\",\""+@"cu"+"\",\""+@"cv"+"\",\""+@"pending"+"\",\""+@"_pc"+"\",\""+@"_rp"+"\",\""+@"_rf"+"\",\""+@"cw"+"\",\""+@"_rc"+"\",\""+@"_ds"+"\",\""+@"cvpOperation_length"+"\",\""+@"cvpOperationLobs_length"+"\""+")"+" values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",originalValues);
				}
				// The cached large-text values are dropped only on the pending path, after their
				// content has been copied into the database row.
				__cvpOperation = null;
				__cvpOperationLobs = null;
				}
 			}
 			catch(PersistenceException){
 				// A PersistenceException, including one thrown by the insert or copy steps, passes
 				// through unchanged, so it is not wrapped a second time below.
 				throw; 
 			}
 			catch (DataException _r) 
 			{
 				// A DataException is wrapped as PersistenceException code 21012, with the original
 				// exception kept as the inner exception. Other exception types propagate
 				// unwrapped.
 				throw new PersistenceException(21012, _r.ToString(),_r);  
 			}
 			finally
 			{
 				// Runs on success and on every exception, so each AcquireDBWriteConnection above
 				// is matched by exactly one release.
 				CYVANIXDB.ReleaseDBConnection();
 			}	
		}

		/// <summary>
		/// Streams one large text column from the row selected by fromSql into the row selected by
		/// toSql. Both queries take a single "?" bound to this object's SurrogateKey, so the key
		/// must already be set. The _conn argument is not used; access goes through the lock
		/// manager instead.
		/// </summary>
		protected void CopyBigString(ConnectionWrapper _conn, string fromSql, string toSql)
		{
			GenericList<string> _paramNames = new GenericList<string>();
			GenericList<object> _paramValues = new GenericList<object>();
			GenericList<string> _paramTypes = new GenericList<string>();
			_paramNames.Add("surrogateKey");
			_paramTypes.Add("long");
			_paramValues.Add(SurrogateKey);
			// Both handles share the same parameter lists, so fromSql and toSql must each contain
			// exactly one placeholder of type long.
			BigString from = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, fromSql, _paramTypes, _paramValues, _paramNames, true);
			BigString to = new ULBigStringImpl(CYVANIXDB.GetLockManager(), null, toSql, _paramTypes, _paramValues, _paramNames, true);
			from.OpenForRead();		
			// A null source makes the target null directly, without opening it for write. An empty
			// but non-null source still opens the target with length 0.
			if(from.IsNull){
				from.Close();
				to.Value = null;
				return;
			}
			// The total length is passed to OpenForWrite up front, before any chunk is written.
			long len = from.Length;
			to.OpenForWrite(len);
			while(true)	{
				// Reads at most 51200 characters per call. For example, a 120000-character value
				// takes three reads of 51200, 51200 and 17600 characters, and the fourth read
				// returns empty, which ends the loop.
				string str = from.Read(51200);
				if((null == str) || (str.Length == 0)) {
					break;
				}
				to.Write(str);
			}
			// Closing the target after the last Write completes the copy. The source is closed
			// first.
			from.Close();
			to.Close();
		}

		/// <summary>
		/// Does the same chunked copy as CopyBigString, but for binary columns, with byte arrays of
		/// up to 51200 bytes per read. Unlike the string version, the handles are constructed
		/// without the trailing true argument.
		/// </summary>
		protected void CopyBigBinary(ConnectionWrapper _conn, string fromSql, string toSql)
		{
			GenericList<string> _paramNames = new GenericList<string>();
			GenericList<object> _paramValues = new GenericList<object>();
			GenericList<string> _paramTypes = new GenericList<string>();
			_paramNames.Add("surrogateKey");
			_paramTypes.Add("long");
			_paramValues.Add(SurrogateKey);
			BigBinary from = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, fromSql, _paramTypes, _paramValues, _paramNames);
			BigBinary to = new ULBigBinaryImpl(CYVANIXDB.GetLockManager(), null, toSql, _paramTypes, _paramValues, _paramNames);
			from.OpenForRead();		
			// A null source makes the target null without opening it, the same as in the string
			// version.
			if(from.IsNull){
				from.Close();
				to.Value = null;
				return;
			}
			long len = from.Length;
			to.OpenForWrite(len);
			while(true)	{
				byte[] str = from.Read(51200);
				if((null == str) || (str.Length == 0)) {
					break;
				}
				to.Write(str);
			}
			from.Close();
			to.Close();
		}

 		/// <summary>
 		/// Removes this object's row from the main table. For a pending delete, it also removes the
 		/// matching "_os" row. Both statements run on one write connection, which is released in
 		/// finally.
 		/// </summary>
 		internal void Delete(Boolean _pending)
		{
			__pending = _pending;
 			ConnectionWrapper _conn = CYVANIXDB.AcquireDBWriteConnection();
 			try
 			{	
 				// Matches on both the pending column and "cw", so only the row whose pending state
 				// equals this.Pending is removed. For example, deleting a pending=1 copy leaves
 				// the pending=0 row with the same surrogate key in place.
 				using(IDbCommand dbCommand = CommandUtil.CreateCommand(_conn,"delete "+@"cyvanix_1_5_0_0_welrano_order_item"+" where \""+@"pending"+"\"=?"+" and \""+@"cw"+"\"=?")){
					CommandUtil.SetBoolean(_conn.GetConnectionProfile(),dbCommand,@"pending",this.Pending);
					CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"surrogateKey",this.SurrogateKey);
					dbCommand.ExecuteNonQuery();
					dbCommand.Dispose();
				}
				// Uses the OriginalState property here, while Create calls GetOriginalState(). The
				// "_os" row is matched by the original's own Pending and SurrogateKey values.
				if(_pending){
					WELRANO_ORDER_ITEM originalValues = OriginalState;
					if(null != originalValues){
						using(IDbCommand dbCommand = CommandUtil.CreateCommand(_conn,"delete "+@"cyvanix_1_5_0_0_welrano_order_item_os"+" where \""+@"pending"+"\"=?"+" and \""+@"cw"+"\"=?")){
							CommandUtil.SetBoolean(_conn.GetConnectionProfile(),dbCommand,@"pending",originalValues.Pending);
							CommandUtil.SetLong(_conn.GetConnectionProfile(),dbCommand,@"surrogateKey",originalValues.SurrogateKey);
							dbCommand.ExecuteNonQuery();
							dbCommand.Dispose();
						}
					}
				}
				// _isDirty is not reset here, unlike in Create.
				_isNew = false;
				_isDeleted = true;
			}
 			catch (DataException _r) 
 			{
 				// Only DataException is caught and wrapped, as code 21012. A PersistenceException
 				// or any other exception propagates as thrown, after the connection is released.
 				throw new PersistenceException(21012, _r.ToString(),_r);  
 			}
 			finally
 			{
 				CYVANIXDB.ReleaseDBConnection();
 			}	
		}

		/// <summary>
		/// Forwards to Update with the same pending flag, so callers outside the class can trigger
		/// an update.
		/// </summary>
		public void __update(Boolean _pending){
			Update(_pending);
		}
	}
}
