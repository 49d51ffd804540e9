using System;
using System.Data;
using Sybase.Persistence;
using com.sybase.afx.db;
using Sybase.Mobile.Util;
using Sybase.Mobile.Util.APITrace;
using Sybase.Collections;
using Sybase.Reflection;

namespace CYVANIX
{
  /// <summary>
  /// Representation of the rows in the table(s):
  ///   'WELRANO_CUSTOMER' (482)
  ///   'WELRANO_CUSTOMER_OS' (14)
  ///
  /// This class is used in the synchronization of the Mobile Business Object: "WELRANO_CUSTOMER"
  /// The modifiers used in the WELRANO Model are {none}
  /// 
  /// @sample <code>
  ///            CYVANIXDB database = new CYVANIXDB();
  ///            database.CreateDatabase(Sybase.Mobile.DB.SQLAnywhereDatabase.DefaultDatabaseFilename);
  ///            database.Connect();
  ///            database.Connection.BeginTransaction();
  /// 
  ///            WELRANO_CUSTOMER WELRANO_CUSTOMERInstance = new WELRANO_CUSTOMER();
  ///            WELRANO_CUSTOMERInstance.Save();
  ///
  ///            database.Connection.CommitTransaction();
  ///         </code>
  ///
  /// </summary>
  public partial class WELRANO_CUSTOMER : AbstractEntity, IMobileBusinessObject, IBusinessObject, IClassWithMetaData
  {

    /// <summary>
    /// This method performs a find using a query constructed from the parameter list
    /// </summary>
    /// <param name="id"></param>
    /// <param name="sql"></param>
    /// <param name="findOs"></param>
    /// <param name="findNonPending"></param>
    /// <returns>a WELRANO_CUSTOMER</returns>
    private static WELRANO_CUSTOMER _find(long id, string sql, Boolean findOs, Boolean findNonPending) 
    {
      // Every read takes a connection here; the finally block releases it on every path, including
      // when the query throws.
      ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();

      IDataReader rs = null;
      // Counts the rows bound so far; it is passed to ReaderUtil.Close when the reader is closed.
      int counter = 0;

      try 
      {
        WELRANO_CUSTOMER __theObject = null;

        using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql))
        {
          // The "cj" column in the WHERE clause is bound through the "surrogateKey" parameter. In
          // the select list "cj" is at position 63, which is the ordinal Bind reads surrogateKey
          // from.
          CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "surrogateKey", id);
          using (rs = _cmd.ExecuteReader())
          {
            ConnectionProfile _connProfile = _conn.GetConnectionProfile();

            // Several rows can share one key: a non-pending row and a pending one. Because of
            // "order by pending", the non-pending row comes first, and the loop relies on that
            // order.
            while (ReaderUtil.Read(_connProfile, rs))
            {
              __theObject = new WELRANO_CUSTOMER();
              __theObject.Bind(_connProfile, rs);
              counter ++;
              // Rows from the OS table describe state that is not a local pending change, so they
              // are flagged as OS entities and forced to non-pending after binding.
              if (findOs)
              {
                __theObject.__isOsEntity = true;
                __theObject.__pending = false;
              }

              // rows are ordered by pending: a pending row, if any, follows the non-pending one
              if (!findNonPending)
              {
                // When looking for the current state, a pending row wins. If no pending row
                // follows, the loop ends with the last non-pending row still held, and that row is
                // returned. If there are no rows at all, the result is null.
                if (__theObject.IsPending)
                {
                  // hit a pending row, this row is what we want
                  break;
                }
                else
                {
                  // hit a non-pending row, see if there is a pending row coming
                  continue;
                }
              }

              // otherwise (looking for non-pending entity):
              if (!__theObject.IsPending)
              {
                // hit a non-pending row, stop looking. this row is what we want
                break;
              }
              else
              {
                // hit a pending row, no entity found
                __theObject = null;
              }
            }

            if (rs != null)
            {
              // Closed explicitly with the row count before the using block disposes the reader.
              ReaderUtil.Close(_connProfile, rs, counter);
            }

            _cmd.Dispose();
          }
        }

        // Null means no row matched the rules above, not an error.
        return __theObject;
      } 
      catch(System.Data.DataException dEx)
      {
        // Only DataException is wrapped, as PersistenceException 21012 with the original as inner
        // exception. Other exceptions pass through unchanged, but the connection is still
        // released.
        throw new PersistenceException(21012,
                                        dEx.ToString(),
                                        dEx);
      }
      finally 
      {
        CYVANIXDB.ReleaseDBConnection();
      }
    }
    
    /// <summary>
    /// This method performs a find using a query constructed from the parameter list
    /// The found instance is enlisted in change detection
    /// </summary>
    /// <param name="id"></param>
    /// <returns>a WELRANO_CUSTOMER</returns>
    public static WELRANO_CUSTOMER Find(long id)
    {
      if (APITrace.IsEnabled)
      {
        APITrace.Log("Begin WELRANO_CUSTOMER CYVANIX.WELRANO_CUSTOMER -- find(long id) with parameters [" +  ((id).ToString()) + "]");
      }
      // Returns the pending version of the row if one exists, otherwise the non-pending one. The
      // trace lines before and after this call run only when APITrace is enabled.
      WELRANO_CUSTOMER __resultObject = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"cj\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customer where \"cj\"=? order by \"pending\"", false, false);
      if (APITrace.IsEnabled)
        APITrace.Log("End WELRANO_CUSTOMER CYVANIX.WELRANO_CUSTOMER -- find(long id) with parameters [" +  ((id).ToString()) + "] with result [" + (__resultObject==null?"":__resultObject.ToString()) + "]");
      return __resultObject;
    }
    
    /// <summary>
    /// This method performs a find on the OS table using a query constructed from 
    /// the parameter list.  The recordstate from the OS table is populated after executing the query.
    /// The found instance is NOT enlisted in change detection to optimize synchronization performance
    /// </summary>
    /// <param name="id"></param>
    /// <returns>a WELRANO_CUSTOMER</returns>
    private static WELRANO_CUSTOMER Find_os(long id){
      // The same column list as Find, read from the OS table, so Bind's ordinals apply to it
      // unchanged.
      return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"cj\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customer_os where \"cj\"=? order by \"pending\"", true, false);
    }
    
    /// <summary>
    /// This method performs a find using a query constructed from the parameter list
    /// </summary>
    /// <param name="id"></param>
    /// <returns>a WELRANO_CUSTOMER</returns>
    private static WELRANO_CUSTOMER GetDownloadState(long id) 
    {
      // findNonPending is true here, so only the downloaded, non-pending row is accepted. A key
      // that has only a pending row yields null.
      return _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\",\"bz\",\"ca\",\"cb\",\"cc\",\"cd\",\"ce\",\"cf\",\"cg\",\"ch\",\"ci\",\"pending\",\"_pc\",\"_rp\",\"_rf\",\"cj\",\"_rc\",\"_ds\",\"cvpOperation_length\",\"cvpOperationLobs_length\" from cyvanix_1_5_0_0_welrano_customer where \"cj\"=? order by \"pending\"", false, true);
    }


    /// <summary>
    /// Retrieve information on the download state of a WELRANO. Returns null if WELRANO_CUSTOMER is not downloaded.
    /// </summary>
    /// <returns>Information on the download state of a WELRANO.</returns>
    private static WELRANO_CUSTOMER GetDownloadState(System.Nullable<long> _id)
    {
      // .Value throws InvalidOperationException when _id has no value, so a null key never reaches
      // the query.
      System.Nullable<long> _temp_tpl_id = _id;
      return GetDownloadState(
          _temp_tpl_id.Value
      );
    }


    /// <summary>
    /// Retrieve information on the download state of this WELRANO. Returns null if this WELRANO_CUSTOMER is not downloaded.
    /// This instance is not enlisted in change detection.
    /// </summary>
    /// <returns>Information on the download state of this WELRANO</returns>
    public WELRANO_CUSTOMER DownloadState{
      get{
        // Looks the row up again by this instance's primary key on every get, so the result
        // reflects the database, not this instance's fields.
        return GetDownloadState(
          _pk()
        );
      }
    }

    /// <summary>
    /// Bind an System.Data.IDataReader to a WELRANO_CUSTOMER instance. Read the column with the
    /// same name as this instance's field members. Does not advance the result cursor.
    /// This instance is enlisted in change detection.
    /// </summary>
    /// <param name="profile">DBMS connection profile</param>
    /// <param name="rs">result set to bind</param>
    protected override void Bind(ConnectionProfile profile, IDataReader rs) 
    {
      // Populate the instance with the fields from the SQL SELECT result set
      __CUSTOMER_ID = ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 0);
      // Every ordinal here must match the position of its column in the select lists of Find,
      // Find_os and GetDownloadState. The reader is read by position, so reordering either side
      // silently shifts the values.
      __NAME_COMPANY = ReaderUtil.GetNullableStringUL(profile, rs, "NAME_COMPANY", 1);
      __CNPJ = ReaderUtil.GetNullableStringUL(profile, rs, "CNPJ", 2);
      __ADDRESS_COUNTRY = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_COUNTRY", 3);
      __ADDRESS_CITY = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_CITY", 4);
      __ADDRESS_ZIP_CODE = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_ZIP_CODE", 5);
      __ADDRESS_REGION_UF = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_REGION_UF", 6);
      __ADDRESS_STREET = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_STREET", 7);
      __ADDRESS_STREET_NUMBER = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_STREET_NUMBER", 8);
      __GROUP_ID = ReaderUtil.GetNullableStringUL(profile, rs, "GROUP_ID", 9);
      __PAYMENT_CONDITION_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PAYMENT_CONDITION_ID", 10);
      __SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 11);
      __DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 12);
      __BUSINESS_SECTOR_ID = ReaderUtil.GetString(profile, rs, "BUSINESS_SECTOR_ID", 13);
      __ICMS_TAX_PAY = ReaderUtil.GetNullableStringUL(profile, rs, "ICMS_TAX_PAY", 14);
      __CUSTOMER_RECEIVER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "CUSTOMER_RECEIVER_ID", 15);
      __PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 16);
      __INDUSTRY_SECTOR = ReaderUtil.GetNullableStringUL(profile, rs, "INDUSTRY_SECTOR", 17);
      __CREDIT_LIMIT = ReaderUtil.GetNullableDecimal(profile, rs, "CREDIT_LIMIT", 18);
      __CREDIT_USED = ReaderUtil.GetNullableDecimal(profile, rs, "CREDIT_USED", 19);
      __CENTER_SUPPLIER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "CENTER_SUPPLIER_ID", 20);
      __LAST_ORDER_ID = ReaderUtil.GetNullableStringUL(profile, rs, "LAST_ORDER_ID", 21);
      __LAST_ORDER_DATE = ReaderUtil.GetNullableDate(profile, rs, "LAST_ORDER_DATE", 22);
      __LAST_ORDER_VALUE = ReaderUtil.GetNullableDecimal(profile, rs, "LAST_ORDER_VALUE", 23);
      __LAST_INVOICE_DATE = ReaderUtil.GetNullableDate(profile, rs, "LAST_INVOICE_DATE", 24);
      __LAST_INVOICE_ID = ReaderUtil.GetNullableStringUL(profile, rs, "LAST_INVOICE_ID", 25);
      __LAST_INVOICE_VALUE = ReaderUtil.GetNullableDecimal(profile, rs, "LAST_INVOICE_VALUE", 26);
      __ST_GROUP = ReaderUtil.GetNullableStringUL(profile, rs, "ST_GROUP", 27);
      __SALES_OFFICE_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_OFFICE_ID", 28);
      __SALES_REGION_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_REGION_ID", 29);
      __SALES_GROUP_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_GROUP_ID", 30);
      __PHONE = ReaderUtil.GetNullableStringUL(profile, rs, "PHONE", 31);
      __EMAIL_PRINCIPAL = ReaderUtil.GetNullableStringUL(profile, rs, "EMAIL_PRINCIPAL", 32);
      __GROUP_PRICE_ID = ReaderUtil.GetNullableStringUL(profile, rs, "GROUP_PRICE_ID", 33);
      __PRICE_LIST_ID = ReaderUtil.GetNullableStringUL(profile, rs, "PRICE_LIST_ID", 34);
      __STATE_INSCRIPTION = ReaderUtil.GetNullableStringUL(profile, rs, "STATE_INSCRIPTION", 35);
      __ADDRESS_NEIGHBORHOOD = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_NEIGHBORHOOD", 36);
      __ADDRESS_LATITUDE = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_LATITUDE", 37);
      __ADDRESS_LONGITUDE = ReaderUtil.GetNullableStringUL(profile, rs, "ADDRESS_LONGITUDE", 38);
      __STATUS = ReaderUtil.GetNullableStringUL(profile, rs, "STATUS", 39);
      __FINANCIAL_BALANCE = ReaderUtil.GetNullableDecimal(profile, rs, "FINANCIAL_BALANCE", 40);
      __HEADER_TEXT = ReaderUtil.GetNullableStringUL(profile, rs, "HEADER_TEXT", 41);
      __STATUS_DESC = ReaderUtil.GetNullableStringUL(profile, rs, "STATUS_DESC", 42);
      __STATUS_COLOR_HEX = ReaderUtil.GetNullableStringUL(profile, rs, "STATUS_COLOR_HEX", 43);
      __SALES_TEAM_ID = ReaderUtil.GetNullableStringUL(profile, rs, "SALES_TEAM_ID", 44);
      __CONTACT_ID = ReaderUtil.GetNullableStringUL(profile, rs, "CONTACT_ID", 45);
      __EMAIL_XML = ReaderUtil.GetNullableStringUL(profile, rs, "EMAIL_XML", 46);
      __NAME_BRAND = ReaderUtil.GetNullableStringUL(profile, rs, "NAME_BRAND", 47);
      __SUFRAMA = ReaderUtil.GetNullableStringUL(profile, rs, "SUFRAMA", 48);
      __SUFRAMA_VALIDITY = ReaderUtil.GetNullableDate(profile, rs, "SUFRAMA_VALIDITY", 49);
      __ST_ESPECIAL_VALIDITY = ReaderUtil.GetNullableDate(profile, rs, "ST_ESPECIAL_VALIDITY", 50);
      __IS_CONTRACT = ReaderUtil.GetNullableStringUL(profile, rs, "IS_CONTRACT", 51);
      __OBS_COMMERCIAL = ReaderUtil.GetNullableStringUL(profile, rs, "OBS_COMMERCIAL", 52);
      __MOBILE_ID = ReaderUtil.GetNullableStringUL(profile, rs, "MOBILE_ID", 53);
      __CONTRACT_LEVEL = ReaderUtil.GetNullableStringUL(profile, rs, "CONTRACT_LEVEL", 54);
      __PARTNER_RECOMPENSE_FACTOR = ReaderUtil.GetNullableStringUL(profile, rs, "PARTNER_RECOMPENSE_FACTOR", 55);
      __FIELD_AUX_1 = ReaderUtil.GetNullableStringUL(profile, rs, "FIELD_AUX_1", 56);
      __FIELD_AUX_2 = ReaderUtil.GetNullableStringUL(profile, rs, "FIELD_AUX_2", 57);
      __CLAS_CONTAB = ReaderUtil.GetNullableStringUL(profile, rs, "CLAS_CONTAB", 58);
      // From ordinal 59 on, the columns are sync bookkeeping rather than customer data. Ordinals
      // 59 to 67 map to "pending", "_pc", "_rp", "_rf", "cj", "_rc", "_ds" and the two length
      // columns, in that order.
      __pending = ReaderUtil.GetBoolean(profile, rs, "pending", 59);
      __pendingChange = ReaderUtil.GetChar(profile, rs, "pendingChange", 60);
      __replayPending = ReaderUtil.GetLong(profile, rs, "replayPending", 61);
      __replayFailure = ReaderUtil.GetLong(profile, rs, "replayFailure", 62);
      __surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 63);
      __replayCounter = ReaderUtil.GetLong(profile, rs, "replayCounter", 64);
      __disableSubmit = ReaderUtil.GetBoolean(profile, rs, "disableSubmit", 65);
      __cvpOperationLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLength", 66);
      __cvpOperationLobsLength = ReaderUtil.GetLong(profile, rs, "cvpOperationLobsLength", 67);

      // Re-set the instance to a previous lifecycle state, since the Bind is not initiated by the
      // lifecycle model
      _isNew = false;
      // Binding loads persisted state, so the instance starts neither new nor dirty, and a Save
      // right after Bind does nothing.
      _isDirty = false;
      if (IsPending)
      {
        // A pending row already carries local changes, so it keeps no original-state snapshot and
        // that state is marked invalid.
        SetOriginalState(null);
        __originalStateValid =  false;
      }
      else
      {
        // For a non-pending row, a full copy of values and flags is kept as the original state for
        // later change comparison.
        WELRANO_CUSTOMER __originalState = new WELRANO_CUSTOMER();
        __originalState.CopyAll(this);
        __originalState.CopyFlags(this);
        SetOriginalState(__originalState);
      }
    }


    /// <summary>
    /// Construct a new instance, populated with the data of a row identified by the given key
    /// The found instance is enlisted in change detection.
    /// </summary>
    /// <param name="id"> key to a row in table "WELRANO_CUSTOMER"</param>
    /// <returns>constructed instance, populated with persistent data</returns>
    /// <exception cref="Sybase.Persistence.ObjectNotFoundException" />
    public static WELRANO_CUSTOMER Load(long id) 
    {
      // Find returns the pending version when one exists, so Load does too.
      WELRANO_CUSTOMER __theObject = Find(id);
      
      //Object not found in database
      if(__theObject == null)
        throw new ObjectNotFoundException(
          22400);

      return __theObject;
    }

    /// <summary>
    /// Find a WELRANO_CUSTOMER object. Does <b>not</b> enlist the found object in change detection.
    /// </summary>
    /// <param name="_id">key to find the object</param>
    /// <returns>a WELRANO_CUSTOMER if found, null otherwise</returns>
    public static WELRANO_CUSTOMER Find(System.Nullable<long> _id)
    {
      // .Value throws InvalidOperationException when _id is null.
      System.Nullable<long> _temp_tpl_id = _id;
      return Find(
              _temp_tpl_id.Value
      );
    }

    /// <summary>
    /// Find a OS WELRANO_CUSTOMER object. Does <b>not</b> enlist the found object in change detection.
    /// </summary>
    /// <param name="_id">key to find the object</param>
    /// <returns>a WELRANO_CUSTOMER if found, null otherwise</returns>
    private static WELRANO_CUSTOMER Find_os(System.Nullable<long> _id)
    {
      // .Value throws InvalidOperationException when _id is null.
      System.Nullable<long> _temp_tpl_id = _id;
      return Find_os(
              _temp_tpl_id.Value
      );
    }

    /// <summary>
    /// Construct a new instance, populated with the data of a row identified by the given key.
    /// The found instance is enlisted in change detection.
    /// </summary>
    /// <param name="_id"> key to a row in table "WELRANO_CUSTOMER"</param>
    /// <returns>constructed instance, populated with persistent data</returns>
    public static WELRANO_CUSTOMER Load(System.Nullable<long> _id)
    {
      // .Value throws InvalidOperationException when _id is null. A missing row then throws from
      // Load(long).
      System.Nullable<long> _temp_tpl_id = _id;
      return Load(
              _temp_tpl_id.Value
      );
    }
    
    /// <summary>
    /// Saves the instance. If the instance is new (not existing in a persistent store), it
    /// will be inserted. If it already exists in the persistent store it will be updated instead.
    /// </summary>
    public void Save() 
    {
      // An instance that is neither new nor dirty is left untouched, and no database call is made.
      if(_isNew)
        Create();
      else if(_isDirty)
        Update();
    }

    /// <summary>
    /// Updates or creates a WELRANO_CUSTOMER instance. If the object exists in the persistent store, it is
    /// updated with the entity. If it does not exist, it will be created.
    /// </summary>
    /// <param name="entity">Instance to merge</param>
    /// <returns>A WELRANO_CUSTOMER instance that represents the object in the persistent storage after merge</returns>
    public static WELRANO_CUSTOMER Merge(WELRANO_CUSTOMER entity)
    {
      // The lookup goes through Find, so an existing pending version of the key is the one that
      // gets overwritten.
      WELRANO_CUSTOMER _tmp = Find(entity._pk());

      if(_tmp == null)
        _tmp = new WELRANO_CUSTOMER();

      // Both field values and flags come from entity. Whether Save below inserts, updates or does
      // nothing depends on the flags left after these copies.
      _tmp.CopyAll(entity);
      _tmp.CopyFlags(entity);

      _tmp.Save();

      return _tmp;
    }

    /// <summary>
    /// Create this instance in the database.
    /// </summary>
    private void CreateBySQL(ConnectionWrapper _conn, string sql, WELRANO_CUSTOMER __theObject) {

      // Each parameter name set below must match a named placeholder in sql. The list covers all
      // 59 customer columns plus the nine sync columns.
      using (IDbCommand _cmd = CommandUtil.CreateCommand(_conn, sql))
      {
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "CUSTOMER_ID", __theObject.CUSTOMER_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "NAME_COMPANY", __theObject.NAME_COMPANY);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "CNPJ", __theObject.CNPJ);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_COUNTRY", __theObject.ADDRESS_COUNTRY);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_CITY", __theObject.ADDRESS_CITY);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_ZIP_CODE", __theObject.ADDRESS_ZIP_CODE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_REGION_UF", __theObject.ADDRESS_REGION_UF);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_STREET", __theObject.ADDRESS_STREET);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_STREET_NUMBER", __theObject.ADDRESS_STREET_NUMBER);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "GROUP_ID", __theObject.GROUP_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PAYMENT_CONDITION_ID", __theObject.PAYMENT_CONDITION_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "SALES_ORGANIZATION_ID", __theObject.SALES_ORGANIZATION_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "DISTRIBUTION_CHANNEL_ID", __theObject.DISTRIBUTION_CHANNEL_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "BUSINESS_SECTOR_ID", __theObject.BUSINESS_SECTOR_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ICMS_TAX_PAY", __theObject.ICMS_TAX_PAY);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "CUSTOMER_RECEIVER_ID", __theObject.CUSTOMER_RECEIVER_ID);
            CommandUtil.SetString(_conn.GetConnectionProfile(), _cmd, "PARTNER_ID", __theObject.PARTNER_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "INDUSTRY_SECTOR", __theObject.INDUSTRY_SECTOR);
            CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), _cmd, "CREDIT_LIMIT", __theObject.CREDIT_LIMIT);
            CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), _cmd, "CREDIT_USED", __theObject.CREDIT_USED);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "CENTER_SUPPLIER_ID", __theObject.CENTER_SUPPLIER_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "LAST_ORDER_ID", __theObject.LAST_ORDER_ID);
            CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "LAST_ORDER_DATE", __theObject.LAST_ORDER_DATE);
            CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), _cmd, "LAST_ORDER_VALUE", __theObject.LAST_ORDER_VALUE);
            CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "LAST_INVOICE_DATE", __theObject.LAST_INVOICE_DATE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "LAST_INVOICE_ID", __theObject.LAST_INVOICE_ID);
            CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), _cmd, "LAST_INVOICE_VALUE", __theObject.LAST_INVOICE_VALUE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ST_GROUP", __theObject.ST_GROUP);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SALES_OFFICE_ID", __theObject.SALES_OFFICE_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SALES_REGION_ID", __theObject.SALES_REGION_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SALES_GROUP_ID", __theObject.SALES_GROUP_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PHONE", __theObject.PHONE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "EMAIL_PRINCIPAL", __theObject.EMAIL_PRINCIPAL);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "GROUP_PRICE_ID", __theObject.GROUP_PRICE_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PRICE_LIST_ID", __theObject.PRICE_LIST_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "STATE_INSCRIPTION", __theObject.STATE_INSCRIPTION);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_NEIGHBORHOOD", __theObject.ADDRESS_NEIGHBORHOOD);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_LATITUDE", __theObject.ADDRESS_LATITUDE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "ADDRESS_LONGITUDE", __theObject.ADDRESS_LONGITUDE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "STATUS", __theObject.STATUS);
            CommandUtil.SetNullableDecimal(_conn.GetConnectionProfile(), _cmd, "FINANCIAL_BALANCE", __theObject.FINANCIAL_BALANCE);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "HEADER_TEXT", __theObject.HEADER_TEXT);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "STATUS_DESC", __theObject.STATUS_DESC);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "STATUS_COLOR_HEX", __theObject.STATUS_COLOR_HEX);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SALES_TEAM_ID", __theObject.SALES_TEAM_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "CONTACT_ID", __theObject.CONTACT_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "EMAIL_XML", __theObject.EMAIL_XML);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "NAME_BRAND", __theObject.NAME_BRAND);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "SUFRAMA", __theObject.SUFRAMA);
            CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "SUFRAMA_VALIDITY", __theObject.SUFRAMA_VALIDITY);
            CommandUtil.SetNullableDate(_conn.GetConnectionProfile(), _cmd, "ST_ESPECIAL_VALIDITY", __theObject.ST_ESPECIAL_VALIDITY);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "IS_CONTRACT", __theObject.IS_CONTRACT);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "OBS_COMMERCIAL", __theObject.OBS_COMMERCIAL);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "MOBILE_ID", __theObject.MOBILE_ID);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "CONTRACT_LEVEL", __theObject.CONTRACT_LEVEL);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "PARTNER_RECOMPENSE_FACTOR", __theObject.PARTNER_RECOMPENSE_FACTOR);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "FIELD_AUX_1", __theObject.FIELD_AUX_1);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "FIELD_AUX_2", __theObject.FIELD_AUX_2);
            CommandUtil.SetNullableString(_conn.GetConnectionProfile(), _cmd, "CLAS_CONTAB", __theObject.CLAS_CONTAB);
            // The sync bookkeeping (pending flag, change code, replay counters, surrogate key) is
            // written together with the data, so an inserted row keeps its pending state and key.
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "pending", __theObject.Pending);
            CommandUtil.SetChar(_conn.GetConnectionProfile(), _cmd, "pendingChange", __theObject.PendingChange);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayPending", __theObject.ReplayPending);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayFailure", __theObject.ReplayFailure);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "surrogateKey", __theObject.SurrogateKey);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "replayCounter", __theObject.ReplayCounter);
            CommandUtil.SetBoolean(_conn.GetConnectionProfile(), _cmd, "disableSubmit", __theObject.DisableSubmit);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "cvpOperationLength", __theObject.CvpOperationLength);
            CommandUtil.SetLong(_conn.GetConnectionProfile(), _cmd, "cvpOperationLobsLength", __theObject.CvpOperationLobsLength);
        // Runs inside whatever transaction _conn currently has. This method does not commit.
        _cmd.ExecuteNonQuery();
        _cmd.Dispose();
      }
    }
  } // End entity class
} // End namespace
