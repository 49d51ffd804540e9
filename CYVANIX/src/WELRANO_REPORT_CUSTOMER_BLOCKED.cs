using System;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;
using Sybase.Collections;
using System.Data;
using com.sybase.afx.db;
using com.sybase.afx.json;
using System.Collections.Generic;
namespace CYVANIX {
    /**
     * Generated class for AnywhereEntity WELRANO_REPORT_CUSTOMER_BLOCKED
     */
    public class WELRANO_REPORT_CUSTOMER_BLOCKED :IBusinessObject,IClassWithMetaData
    {
        
            /**
             * Getter for the MetaData Object
             * @return ClassMetaData MetaData Object that contains all the meta-
             * Information about the class WELRANO_REPORT_CUSTOMER_BLOCKED .
             */
            public ClassMetaData GetClassMetaData( ) {
                return META_DATA;
            }

            /**
             * Getter for the MetaData Object
             * @return EntityMetaData MetaData Object that contains all the meta-
             * Information about the class WELRANO_REPORT_CUSTOMER_BLOCKED .
             */
            public static EntityMetaData GetMetaData( ) {
                return META_DATA;
            }

            /**
             * Getter for the EntityClass Object which contains the MetaData associated to this
             * business object and a reference to the ReflectionManager.
             * @return EntityClass the hosting class for WELRANO_REPORT_CUSTOMER_BLOCKED.
             */
            public static EntityClass GetMetaClass() {
                // The EntityClass is built from the shared static META_DATA together with the
                // package's reflection manager.
                return EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
            }
             //Attribute field 
            private string __PARTNER_ID;

            //Attribute field 
            private string __CUSTOMER_ID;

            //Attribute field 
            private string __SALES_ORGANIZATION_ID;

            //Attribute field 
            private string __DISTRIBUTION_CHANNEL_ID;

            //Attribute field 
            private string __BUSINESS_SECTOR_ID;

            //Attribute field 
            private string __PARTNER_TYPE;

            //Attribute field 
            private string __CUSTOMER_NAME;

            //Attribute field 
            private string __ADDRESS_STREET;

            //Attribute field 
            private string __ADDRESS_NUMBER;

            //Attribute field 
            private string __ADDRESS_STREET_NUMBER;

            //Attribute field 
            private string __ADDRESS_CITY;

            //Attribute field 
            private string __ADDRESS_REGION_UF;

            //Attribute field 
            private string __PHONE;

            //Attribute field 
            private string __FIELD_AUX_1;

            //Attribute field 
            private string __FIELD_AUX_2;

            //Attribute field 
            private string __CNPJ;

            //Attribute field 
            private string __CENTER_SUPPLIER_ID;

            //Attribute field 
            private string __NAME_BRAND;

            //Attribute field 
            private string __EMAIL_PRINCIPAL;

            //Attribute field 
            private string __EMAIL_XML;

            //Attribute field 
            private string __CONTACT_NAME;

            //Attribute field 
            private string __CONTRACT;

            //Attribute field 
            private string __CONTRACT_LEVEL;

            //Attribute field 
            private string __GROUP_PRICE_ID;

            //Attribute field 
            private long __surrogateKey;

            /**
             * Getter for attribute __PARTNER_ID
             * @return System.String the attribute __PARTNER_ID of this class
             */
            public string PARTNER_ID
            {
                get {
                    return __PARTNER_ID; }
                set{
                    // Setting a value equal to the current one leaves _isDirty unchanged. The
                    // string != operator compares contents, not references.
                    if (( ( __PARTNER_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __PARTNER_ID = value; }
            }       
            
            /**
             * Getter for attribute __CUSTOMER_ID
             * @return System.String the attribute __CUSTOMER_ID of this class
             */
            public string CUSTOMER_ID
            {
                get {
                    return __CUSTOMER_ID; }
                set{
                    if (( ( __CUSTOMER_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CUSTOMER_ID = value; }
            }       
            
            /**
             * Getter for attribute __SALES_ORGANIZATION_ID
             * @return System.String the attribute __SALES_ORGANIZATION_ID of this class
             */
            public string SALES_ORGANIZATION_ID
            {
                get {
                    return __SALES_ORGANIZATION_ID; }
                set{
                    if (( ( __SALES_ORGANIZATION_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __SALES_ORGANIZATION_ID = value; }
            }       
            
            /**
             * Getter for attribute __DISTRIBUTION_CHANNEL_ID
             * @return System.String the attribute __DISTRIBUTION_CHANNEL_ID of this class
             */
            public string DISTRIBUTION_CHANNEL_ID
            {
                get {
                    return __DISTRIBUTION_CHANNEL_ID; }
                set{
                    if (( ( __DISTRIBUTION_CHANNEL_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __DISTRIBUTION_CHANNEL_ID = value; }
            }       
            
            /**
             * Getter for attribute __BUSINESS_SECTOR_ID
             * @return System.String the attribute __BUSINESS_SECTOR_ID of this class
             */
            public string BUSINESS_SECTOR_ID
            {
                get {
                    return __BUSINESS_SECTOR_ID; }
                set{
                    if (( ( __BUSINESS_SECTOR_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __BUSINESS_SECTOR_ID = value; }
            }       
            
            /**
             * Getter for attribute __PARTNER_TYPE
             * @return System.String the attribute __PARTNER_TYPE of this class
             */
            public string PARTNER_TYPE
            {
                get {
                    return __PARTNER_TYPE; }
                set{
                    if (( ( __PARTNER_TYPE ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __PARTNER_TYPE = value; }
            }       
            
            /**
             * Getter for attribute __CUSTOMER_NAME
             * @return System.String the attribute __CUSTOMER_NAME of this class
             */
            public string CUSTOMER_NAME
            {
                get {
                    return __CUSTOMER_NAME; }
                set{
                    if (( ( __CUSTOMER_NAME ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CUSTOMER_NAME = value; }
            }       
            
            /**
             * Getter for attribute __ADDRESS_STREET
             * @return System.String the attribute __ADDRESS_STREET of this class
             */
            public string ADDRESS_STREET
            {
                get {
                    return __ADDRESS_STREET; }
                set{
                    if (( ( __ADDRESS_STREET ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __ADDRESS_STREET = value; }
            }       
            
            /**
             * Getter for attribute __ADDRESS_NUMBER
             * @return System.String the attribute __ADDRESS_NUMBER of this class
             */
            public string ADDRESS_NUMBER
            {
                get {
                    return __ADDRESS_NUMBER; }
                set{
                    if (( ( __ADDRESS_NUMBER ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __ADDRESS_NUMBER = value; }
            }       
            
            /**
             * Getter for attribute __ADDRESS_STREET_NUMBER
             * @return System.String the attribute __ADDRESS_STREET_NUMBER of this class
             */
            public string ADDRESS_STREET_NUMBER
            {
                get {
                    return __ADDRESS_STREET_NUMBER; }
                set{
                    if (( ( __ADDRESS_STREET_NUMBER ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __ADDRESS_STREET_NUMBER = value; }
            }       
            
            /**
             * Getter for attribute __ADDRESS_CITY
             * @return System.String the attribute __ADDRESS_CITY of this class
             */
            public string ADDRESS_CITY
            {
                get {
                    return __ADDRESS_CITY; }
                set{
                    if (( ( __ADDRESS_CITY ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __ADDRESS_CITY = value; }
            }       
            
            /**
             * Getter for attribute __ADDRESS_REGION_UF
             * @return System.String the attribute __ADDRESS_REGION_UF of this class
             */
            public string ADDRESS_REGION_UF
            {
                get {
                    return __ADDRESS_REGION_UF; }
                set{
                    if (( ( __ADDRESS_REGION_UF ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __ADDRESS_REGION_UF = value; }
            }       
            
            /**
             * Getter for attribute __PHONE
             * @return System.String the attribute __PHONE of this class
             */
            public string PHONE
            {
                get {
                    return __PHONE; }
                set{
                    if (( ( __PHONE ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __PHONE = value; }
            }       
            
            /**
             * Getter for attribute __FIELD_AUX_1
             * @return System.String the attribute __FIELD_AUX_1 of this class
             */
            public string FIELD_AUX_1
            {
                get {
                    return __FIELD_AUX_1; }
                set{
                    if (( ( __FIELD_AUX_1 ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __FIELD_AUX_1 = value; }
            }       
            
            /**
             * Getter for attribute __FIELD_AUX_2
             * @return System.String the attribute __FIELD_AUX_2 of this class
             */
            public string FIELD_AUX_2
            {
                get {
                    return __FIELD_AUX_2; }
                set{
                    if (( ( __FIELD_AUX_2 ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __FIELD_AUX_2 = value; }
            }       
            
            /**
             * Getter for attribute __CNPJ
             * @return System.String the attribute __CNPJ of this class
             */
            public string CNPJ
            {
                get {
                    return __CNPJ; }
                set{
                    if (( ( __CNPJ ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CNPJ = value; }
            }       
            
            /**
             * Getter for attribute __CENTER_SUPPLIER_ID
             * @return System.String the attribute __CENTER_SUPPLIER_ID of this class
             */
            public string CENTER_SUPPLIER_ID
            {
                get {
                    return __CENTER_SUPPLIER_ID; }
                set{
                    if (( ( __CENTER_SUPPLIER_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CENTER_SUPPLIER_ID = value; }
            }       
            
            /**
             * Getter for attribute __NAME_BRAND
             * @return System.String the attribute __NAME_BRAND of this class
             */
            public string NAME_BRAND
            {
                get {
                    return __NAME_BRAND; }
                set{
                    if (( ( __NAME_BRAND ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __NAME_BRAND = value; }
            }       
            
            /**
             * Getter for attribute __EMAIL_PRINCIPAL
             * @return System.String the attribute __EMAIL_PRINCIPAL of this class
             */
            public string EMAIL_PRINCIPAL
            {
                get {
                    return __EMAIL_PRINCIPAL; }
                set{
                    if (( ( __EMAIL_PRINCIPAL ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __EMAIL_PRINCIPAL = value; }
            }       
            
            /**
             * Getter for attribute __EMAIL_XML
             * @return System.String the attribute __EMAIL_XML of this class
             */
            public string EMAIL_XML
            {
                get {
                    return __EMAIL_XML; }
                set{
                    if (( ( __EMAIL_XML ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __EMAIL_XML = value; }
            }       
            
            /**
             * Getter for attribute __CONTACT_NAME
             * @return System.String the attribute __CONTACT_NAME of this class
             */
            public string CONTACT_NAME
            {
                get {
                    return __CONTACT_NAME; }
                set{
                    if (( ( __CONTACT_NAME ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CONTACT_NAME = value; }
            }       
            
            /**
             * Getter for attribute __CONTRACT
             * @return System.String the attribute __CONTRACT of this class
             */
            public string CONTRACT
            {
                get {
                    return __CONTRACT; }
                set{
                    if (( ( __CONTRACT ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CONTRACT = value; }
            }       
            
            /**
             * Getter for attribute __CONTRACT_LEVEL
             * @return System.String the attribute __CONTRACT_LEVEL of this class
             */
            public string CONTRACT_LEVEL
            {
                get {
                    return __CONTRACT_LEVEL; }
                set{
                    if (( ( __CONTRACT_LEVEL ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __CONTRACT_LEVEL = value; }
            }       
            
            /**
             * Getter for attribute __GROUP_PRICE_ID
             * @return System.String the attribute __GROUP_PRICE_ID of this class
             */
            public string GROUP_PRICE_ID
            {
                get {
                    return __GROUP_PRICE_ID; }
                set{
                    if (( ( __GROUP_PRICE_ID ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __GROUP_PRICE_ID = value; }
            }       
            
            /**
             * Getter for attribute __surrogateKey
             * @return System.Int64 the attribute __surrogateKey of this class
             */
            public long SurrogateKey
            {
                get {
                    return __surrogateKey; }
                set{
                    // Changing the key through this setter marks the object dirty, but CopyFlags
                    // and Bind assign the field directly without setting the flag.
                    if (( ( __surrogateKey ) != (value) ) ){
                        ( _isDirty )  = true; }
                    __surrogateKey = value; }
            }       
            
    /**
      * Is this business object dirty? Has any attribute been modified since it was
      * loaded?
      */
    protected bool _isDirty = false;

    /**
     * Is this business object new? New objects are transient. They will be created
     * as new rows in the database when persisted the first time.
     */
    protected bool _isNew = true;


    /**
     * Is true of the object has been deleted.
     */
    protected bool _isDeleted = false; 
    
    /**
      * The callback handler for business objects of the class WELRANO_REPORT_CUSTOMER_BLOCKED
      */
    private static ICallbackHandler _callbackHandler = null;

    /**
      * Constructor. Creates a new business object instance and initializes all attributes.
      */
    public WELRANO_REPORT_CUSTOMER_BLOCKED( ) {
        // _init is empty, so a new object starts with null strings, key 0, _isNew true and the
        // other flags false.
        _init();
    }

    /**
     * Initializes all attributes
     */
    protected void _init( ) {
    }

    /**
      * Getters for flags
      */
    public bool IsDirty{
        // The setter lets callers clear or force the dirty flag directly, without any attribute
        // having changed.
        get { return _isDirty;}
        set { _isDirty = value;}
    } 
    public bool IsNew{ 
        get{ return _isNew;}
    }
    public bool IsDeleted{ 
        get{ return _isDeleted;}
    }

    /**
      * Get this business object's primary key. If the primary key is a surrogate key and does not
      * exist yet, a new key will be generated and assigned to this business object.
      *
      * @return the primary key or <b>null</b> if no primary key could be assigned
      */
    public long? _pk() {
        // A key of 0 is treated as "not assigned yet". Calling _pk therefore writes a new
        // generated id into the object. This also happens from Equals, GetHashCode and Merge, and
        // it does not set _isDirty.
        if ((__surrogateKey == 0 )){
            ( __surrogateKey )  = (KeyGenerator.GenerateId()); }
        return ( __surrogateKey ); }

    /**
      * Get this object's key as a string value. The string contains a concatenated value of
      * all primary keys.
      * 
      * @return the key as string
      */
    public string KeyToString( ) { 
        // This uses the raw field and does not call _pk, so an unkeyed object gives "0" and no key
        // is generated.
        return Convert.ToString( __surrogateKey); }

    /**
      * Compare this object with another object. Two business objects are considered equal
      * if they actually represent the same object instance or if their primary keys 
      * are identical.
      *
      * @return true if both objects are identical, false otherwise
      */
    public override bool Equals(object that) {
        WELRANO_REPORT_CUSTOMER_BLOCKED that2=that as  WELRANO_REPORT_CUSTOMER_BLOCKED;
        if ((that2 == null )){
            return false; }
        // Both sides call _pk, so comparing two unsaved objects gives each of them its own new
        // key, and they compare unequal. The null checks never fire, because _pk always returns a
        // value.
        long? pk = _pk();
        long? pk2 = that2._pk();
        if ((pk == null ) || (pk2 == null )){
            return false; }
        return pk.Equals(pk2);
    }

	/**
	 * Compute this object's hashcode value based on the hashcode(s) values of its primary key(s).
 	 *
	 * @return the computed hashcode
	 */
   public override int GetHashCode() {
            // GetHashCode can change an object's key the first time it is called on an unkeyed
            // object. That call generates the key, so the hash is stable from then on. If key
            // generation throws, the catch falls back to hashing the current raw value.
            try{
                long? pk= _pk();
                return pk.GetHashCode();
                }catch(Exception){
                    return __surrogateKey.GetHashCode();
                }
 	
	}
    /**
     * Copies all attributes from another object to this one.
     * 
     * @param entity the object that is the copy source
     */
    public void CopyAll( WELRANO_REPORT_CUSTOMER_BLOCKED entity) {
        ( __PARTNER_ID )  = (entity.__PARTNER_ID);
        ( __CUSTOMER_ID )  = (entity.__CUSTOMER_ID);
        ( __SALES_ORGANIZATION_ID )  = (entity.__SALES_ORGANIZATION_ID);
        ( __DISTRIBUTION_CHANNEL_ID )  = (entity.__DISTRIBUTION_CHANNEL_ID);
        ( __BUSINESS_SECTOR_ID )  = (entity.__BUSINESS_SECTOR_ID);
        ( __PARTNER_TYPE )  = (entity.__PARTNER_TYPE);
        ( __CUSTOMER_NAME )  = (entity.__CUSTOMER_NAME);
        ( __ADDRESS_STREET )  = (entity.__ADDRESS_STREET);
        ( __ADDRESS_NUMBER )  = (entity.__ADDRESS_NUMBER);
        ( __ADDRESS_STREET_NUMBER )  = (entity.__ADDRESS_STREET_NUMBER);
        ( __ADDRESS_CITY )  = (entity.__ADDRESS_CITY);
        ( __ADDRESS_REGION_UF )  = (entity.__ADDRESS_REGION_UF);
        ( __PHONE )  = (entity.__PHONE);
        ( __FIELD_AUX_1 )  = (entity.__FIELD_AUX_1);
        ( __FIELD_AUX_2 )  = (entity.__FIELD_AUX_2);
        ( __CNPJ )  = (entity.__CNPJ);
        ( __CENTER_SUPPLIER_ID )  = (entity.__CENTER_SUPPLIER_ID);
        ( __NAME_BRAND )  = (entity.__NAME_BRAND);
        ( __EMAIL_PRINCIPAL )  = (entity.__EMAIL_PRINCIPAL);
        ( __EMAIL_XML )  = (entity.__EMAIL_XML);
        ( __CONTACT_NAME )  = (entity.__CONTACT_NAME);
        ( __CONTRACT )  = (entity.__CONTRACT);
        ( __CONTRACT_LEVEL )  = (entity.__CONTRACT_LEVEL);
        ( __GROUP_PRICE_ID )  = (entity.__GROUP_PRICE_ID);
    }

    /**
     * Copies all flags from another object to this one.
     *
     * @param entity the object that is the copy source
     */
    public void CopyFlags( WELRANO_REPORT_CUSTOMER_BLOCKED entity) {
        ( _isNew )  = (entity._isNew);
        ( _isDirty )  = (entity._isDirty);
        ( _isDeleted )  = (entity._isDeleted);
        ( __surrogateKey )  = ( entity.SurrogateKey);
    }
    
    // identifier is surrogate
    
    /**
      * Set this class' callback handler. This handler will receive callback events 
      * like the onLoad() event.
      *
      * @param handler the instance of the callback handler or <b>null</b> if no
      * handler has been registered.
      */
    public static void RegisterCallbackHandler( ICallbackHandler handler) {
            ( _callbackHandler )  = (handler); }

    /**
      * Returns the handler that is registered for the WELRANO_REPORT_CUSTOMER_BLOCKED class.
      */
    public static ICallbackHandler GetCallbackHandler() {
		// The first call installs a DefaultCallbackHandler, so this method never returns null.
		// Registering null later makes the next call install a default handler again.
		if ((_callbackHandler == null ))
		{
			RegisterCallbackHandler (new DefaultCallbackHandler());
}
        return _callbackHandler; }
    



    //- ------ -// 
    //  Refresh //
    //- ------ -// 
    /**
      * Refreshes this business object with the latest data values. This method will discard
      * all intermediate changes to this object that might have been done so far.
      */
     public void Refresh() { 
        if ((! ( _isNew ) )){
            // Refresh replaces every attribute, the flags and the key with the stored row, then
            // clears _isNew and _isDirty. If the row is gone, Load throws ObjectNotFoundException.
            // An object that is still new is left untouched.
            WELRANO_REPORT_CUSTOMER_BLOCKED refreshed = Load( _pk());
            CopyAll( refreshed);
            CopyFlags( refreshed);
            ( _isNew )  = (false);
            ( _isDirty )  = (false); }
    }

    //-------------//
    //  FIND_BY    //
    //-------------//
       /**
     * Finds a business object by its identifier.
     *
     * @param id the identifier
     * @return the found business object or <b>null</b> if no object could be found
     */
    private static WELRANO_REPORT_CUSTOMER_BLOCKED _find( long id, string sql, bool findOs, bool findNonPending) {
        #pragma warning disable 219
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
        IDataReader rs = null;
        int rowcount = 0;
        #pragma warning restore 219
        try {
            WELRANO_REPORT_CUSTOMER_BLOCKED result = null;
            using (IDbCommand stmt = CommandUtil.CreateCommand(_conn, sql)){
                // The id is bound to the single ? in the caller's SQL. In Find, that marker
                // filters on column z, which Bind reads at position 24 as surrogateKey.
                CommandUtil.SetLong(_conn.GetConnectionProfile(), stmt, "surrogateKey", id);
                using( rs = stmt.ExecuteReader() ){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        // Each row read replaces the result, so a duplicate key would return the
                        // last row read. rowcount tracks how many rows were read and is passed to
                        // ReaderUtil.Close.
                        result = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        result.Bind( _profile, rs);
                        rowcount++;
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcount );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            return result;
        }
        catch( DataException _ex ) {
            // Only DataException is wrapped as PersistenceException 21012. Other exceptions pass
            // through unchanged, and the finally block still releases the read connection.
            throw new PersistenceException(21012, _ex.ToString(), _ex);
        }
        finally {
            // Every Acquire must be paired with exactly one Release. The finally block guarantees
            // this even when the reader throws.
            CYVANIXDB.ReleaseDBConnection();
        }
    }

/**
         * Execute the PK find 
         */
        public static WELRANO_REPORT_CUSTOMER_BLOCKED Find(long id) {
            if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_REPORT_CUSTOMER_BLOCKED CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED"
                		 + " -- find(long id) with parameters [" + id + "]");
            }
            // Bind reads the selected columns by position 0 to 24, so the order of this column
            // list must match the field order in Bind.
            WELRANO_REPORT_CUSTOMER_BLOCKED _result = _find(id, "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\" from cyvanix_1_5_0_0_welrano_report_customer_blocked where \"z\"=?", false, false);
            if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_REPORT_CUSTOMER_BLOCKED CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED"
                		 + " -- find(long id) with parameters [" + id + "]" + " with result [" + 
                        _result + "]");
            }
            return _result;
        }
        
            /**
     * Binds an object to the current row of the specified DataRow.
     *
     * @param rs the data result set
     */
    protected void Bind( ConnectionProfile profile, IDataReader rs) {
         //Attribute field __PARTNER_ID 
           ( __PARTNER_ID ) = ReaderUtil.GetString( profile,rs, "PARTNER_ID",0); 
         //Attribute field __CUSTOMER_ID 
           ( __CUSTOMER_ID ) = ReaderUtil.GetString( profile,rs, "CUSTOMER_ID",1); 
         //Attribute field __SALES_ORGANIZATION_ID 
           ( __SALES_ORGANIZATION_ID ) = ReaderUtil.GetString( profile,rs, "SALES_ORGANIZATION_ID",2); 
         //Attribute field __DISTRIBUTION_CHANNEL_ID 
           ( __DISTRIBUTION_CHANNEL_ID ) = ReaderUtil.GetString( profile,rs, "DISTRIBUTION_CHANNEL_ID",3); 
         //Attribute field __BUSINESS_SECTOR_ID 
           ( __BUSINESS_SECTOR_ID ) = ReaderUtil.GetString( profile,rs, "BUSINESS_SECTOR_ID",4); 
         //Attribute field __PARTNER_TYPE 
           ( __PARTNER_TYPE ) = ReaderUtil.GetString( profile,rs, "PARTNER_TYPE",5); 
         //Attribute field __CUSTOMER_NAME 
           ( __CUSTOMER_NAME ) = ReaderUtil.GetString( profile,rs, "CUSTOMER_NAME",6); 
         //Attribute field __ADDRESS_STREET 
           ( __ADDRESS_STREET ) = ReaderUtil.GetString( profile,rs, "ADDRESS_STREET",7); 
         //Attribute field __ADDRESS_NUMBER 
           ( __ADDRESS_NUMBER ) = ReaderUtil.GetString( profile,rs, "ADDRESS_NUMBER",8); 
         //Attribute field __ADDRESS_STREET_NUMBER 
           ( __ADDRESS_STREET_NUMBER ) = ReaderUtil.GetString( profile,rs, "ADDRESS_STREET_NUMBER",9); 
         //Attribute field __ADDRESS_CITY 
           ( __ADDRESS_CITY ) = ReaderUtil.GetString( profile,rs, "ADDRESS_CITY",10); 
         //Attribute field __ADDRESS_REGION_UF 
           ( __ADDRESS_REGION_UF ) = ReaderUtil.GetString( profile,rs, "ADDRESS_REGION_UF",11); 
         //Attribute field __PHONE 
           ( __PHONE ) = ReaderUtil.GetString( profile,rs, "PHONE",12); 
         //Attribute field __FIELD_AUX_1 
           ( __FIELD_AUX_1 ) = ReaderUtil.GetString( profile,rs, "FIELD_AUX_1",13); 
         //Attribute field __FIELD_AUX_2 
           ( __FIELD_AUX_2 ) = ReaderUtil.GetString( profile,rs, "FIELD_AUX_2",14); 
         //Attribute field __CNPJ 
           ( __CNPJ ) = ReaderUtil.GetString( profile,rs, "CNPJ",15); 
         //Attribute field __CENTER_SUPPLIER_ID 
           ( __CENTER_SUPPLIER_ID ) = ReaderUtil.GetString( profile,rs, "CENTER_SUPPLIER_ID",16); 
         //Attribute field __NAME_BRAND 
           ( __NAME_BRAND ) = ReaderUtil.GetString( profile,rs, "NAME_BRAND",17); 
         //Attribute field __EMAIL_PRINCIPAL 
           ( __EMAIL_PRINCIPAL ) = ReaderUtil.GetString( profile,rs, "EMAIL_PRINCIPAL",18); 
         //Attribute field __EMAIL_XML 
           ( __EMAIL_XML ) = ReaderUtil.GetString( profile,rs, "EMAIL_XML",19); 
         //Attribute field __CONTACT_NAME 
           ( __CONTACT_NAME ) = ReaderUtil.GetString( profile,rs, "CONTACT_NAME",20); 
         //Attribute field __CONTRACT 
           ( __CONTRACT ) = ReaderUtil.GetString( profile,rs, "CONTRACT",21); 
         //Attribute field __CONTRACT_LEVEL 
           ( __CONTRACT_LEVEL ) = ReaderUtil.GetString( profile,rs, "CONTRACT_LEVEL",22); 
         //Attribute field __GROUP_PRICE_ID 
           ( __GROUP_PRICE_ID ) = ReaderUtil.GetString( profile,rs, "GROUP_PRICE_ID",23); 
         //Attribute field __surrogateKey 
           ( __surrogateKey ) = ReaderUtil.GetLong( profile,rs, "surrogateKey",24); 
         ( _isNew )  = (false);
         ( _isDirty )  = (false); 
    }

    //******************************************************************** 
    //     SECTION: LOAD  
    //******************************************************************** 

    /**
     * Load an object from the database. Loads an object with a matching primary key from the database.
     * If no matching object can be found in the database a <code>ObjectNotFoundException</code> is thrown.
     *
     * @param id primary key value
     * @return the matching object loaded from the database
     * @throws ObjectNotFoundException if no matching object can be found in database
     */
    public static WELRANO_REPORT_CUSTOMER_BLOCKED Load(long id) {
           // Load is Find with a null result turned into ObjectNotFoundException 22400.
           WELRANO_REPORT_CUSTOMER_BLOCKED _result = Find(id);
           if ( _result == null ){
                throw new ObjectNotFoundException(22400);
           }
           return _result;
    }

    public static WELRANO_REPORT_CUSTOMER_BLOCKED Find( long? _id)
    {
    	long? _temp = _id;
    	// A null id makes .Value throw InvalidOperationException before any database access.
    	return Find( _temp.Value);
    }
    public static WELRANO_REPORT_CUSTOMER_BLOCKED Load( long? _id)
    {
    	long? _temp = _id;
    	return Load( _temp.Value);
    }

    //******************************************************************** 
    //     SECTION: PUSH  
    //******************************************************************** 
    /** 
     * Saves an instance of this business object to the database. If this db operation corresponds to a pull
     * synchronization group, add a new sync operation to the client's outbox queue so that it could be pushed 
     * to the master database when the next push synchronization is performed.
     */
    public void Save() {
        // Both branches are empty, so Save never writes anything for this entity. Create, Update
        // and Delete below all throw NoSuchOperationException 22300.
        if (( _isNew )){
        }else if (( _isDirty )){
        }
    }

    /**
     * Merges the object's current state into the database. If the object has no peer in the database then create it. If it exists
     * then update it
     *
     * @param entity object to merge
     * @return the merged object (and it's peer)
     */

    public static WELRANO_REPORT_CUSTOMER_BLOCKED Merge( WELRANO_REPORT_CUSTOMER_BLOCKED entity) {
        // Merge always ends in Save, and Save has empty branches, so nothing is written to the
        // database. The returned object only holds the copied values and flags.
        WELRANO_REPORT_CUSTOMER_BLOCKED resultMerge = Find( entity._pk());
        if ( resultMerge == null ){
            resultMerge = new WELRANO_REPORT_CUSTOMER_BLOCKED();
        }
        resultMerge.CopyAll( entity);
        resultMerge.CopyFlags( entity);
        resultMerge.Save();
        return resultMerge;
    }


//******************************************************************** 
    //     SECTION: Synchronization Group Methods 
    //******************************************************************** 

    public static ISynchronizationGroup GetSynchronizationGroup(){
        // "SyncCustomerBlock" is the same group name that Subscribe_pull synchronizes. Both must
        // be changed together.
        return CYVANIXDB.GetSynchronizationGroup( "SyncCustomerBlock");
    }

//******************************************************************** 
// All finder methods ...
//******************************************************************** 

     /**
     * Get count of records for given query
     */
    public static int GetSize( Query query) {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
         
        try {
            // The entity and database metadata must be set on the query before the command is
            // built, because DynamicQuery builds its SQL from them.
            query.SetEntity( META_DATA);
            query.SetDatabaseMetaData( CYVANIXDB.Metadata);
            var rowcountQ=0;
            // Passing true asks DynamicQuery for a count statement instead of a row select.
            using ( IDbCommand stmt = new DynamicQuery().CreateCommand(_conn, query, true)){
                using( IDataReader rs = stmt.ExecuteReader()){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    // The count query is expected to return exactly one row. The result of Read is
                    // not checked before column 0 is read.
                    ReaderUtil.Read(_profile, rs);
                    rowcountQ = ReaderUtil.GetInt( _profile, rs, "count",0);
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountQ );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
             return  rowcountQ;
        }
        catch( PersistenceException ) {
            throw;
        }
        
        finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }
    
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindWithQuery( Query query)
    {
        ConnectionWrapper _conn = CYVANIXDB.AcquireDBReadConnection();
         
        try {
            query.SetEntity( META_DATA);
            query.SetDatabaseMetaData( CYVANIXDB.Metadata);
            var rowcountQ=0;
            GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> resultQ = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>();
            // A Take of 0 returns an empty list without opening a command. The read connection is
            // still acquired and is then released by the finally block.
            if ( query.Take == 0 ){
                return resultQ;
            }
            using ( IDbCommand stmt = new DynamicQuery().CreateCommand(_conn, query)){
                using( IDataReader rs = stmt.ExecuteReader()){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED fuObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        fuObj.Bind( _profile, rs);
                        resultQ.Add( fuObj);
                        rowcountQ++;
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountQ );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
             return  resultQ;
        }
        catch( PersistenceException ) {
            throw ;
        }
        
        finally {
            CYVANIXDB.ReleaseDBConnection();
        }
    }

        /**
     * Finder of FindAll
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindAll(int skip, int take) {
        
        // The caller's skip counts rows to jump over, but "start at" counts from 1, so one is
        // added. For example, skip 0 and take 50 gives "select top 50 start at 1", which returns
        // rows 1 to 50.
        skip++;
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> resultAll = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>();
        IDataReader rs = null;       
        var rowcountA = 0;
        ConnectionWrapper _conn =null;
        try {
            string sqlAll = "";
            _conn = CYVANIXDB.AcquireDBReadConnection();
            sqlAll = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_blocked\" x";
            // take and skip are put into the SQL text as numbers rather than bound as parameters.
            // Both are ints, so only digits and a possible minus sign can appear in the statement.
            sqlAll = "select top " + take.ToString() + " start at " + skip.ToString() + " "+sqlAll;
            using ( IDbCommand stmt = CommandUtil.CreateCommand( _conn, sqlAll) ){
                using( rs = stmt.ExecuteReader() ){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED fuObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        fuObj.Bind( _profile, rs);
                        rowcountA++;
                        resultAll.Add( fuObj);
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountA );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            sqlAll=null;
        }catch( DataException _ex ){
        throw new PersistenceException(21012, _ex.ToString(), _ex);
        }finally {
        // Release is skipped when Acquire itself threw, because _conn was never assigned in that
        // case.
        if (_conn != null){ CYVANIXDB.ReleaseDBConnection();}
        }
        return resultAll;
    }
    
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindAll()
    {
    	// 1000000 rows is the cap for the no-argument form. Any rows past it are silently left out
    	// of the result.
    	return FindAll(0,1000000);
    }
    
     /**
     * Finder of FindByCUSTOMER_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindByCUSTOMER_ID(string CUSTOMER_ID, int skip, int take){
        
        skip++;
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> resultCUSTOMER_ID = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>();
        IDataReader rs = null;       
        var rowcountCUSTOMER_ID = 0;
        ConnectionWrapper _conn =null;
        try {
            string sqlCUSTOMER_ID = "";
            _conn = CYVANIXDB.AcquireDBReadConnection();
            sqlCUSTOMER_ID = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_blocked\" x WHERE x.\"b\" = ?";
            sqlCUSTOMER_ID = "select top " + take.ToString() + " start at " + skip.ToString() + " "+sqlCUSTOMER_ID;
            using ( IDbCommand stmt = CommandUtil.CreateCommand(_conn, sqlCUSTOMER_ID)){
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
                using( rs = stmt.ExecuteReader() ){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED fuObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        fuObj.Bind( _profile, rs);
                        rowcountCUSTOMER_ID++;
                        resultCUSTOMER_ID.Add( fuObj);
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountCUSTOMER_ID );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            sqlCUSTOMER_ID=null;
        }catch( DataException _ex ){
        throw new PersistenceException(21012, _ex.ToString(), _ex);
        }finally {
        if (_conn != null){ CYVANIXDB.ReleaseDBConnection();}
        }
        return resultCUSTOMER_ID;
    }
    
    /**
     * Finder of FindByCUSTOMER_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindByCUSTOMER_ID(string CUSTOMER_ID)
    {
    	return FindByCUSTOMER_ID(CUSTOMER_ID,0,1000000);
    }
     /**
     * Finder of FindBySALES_ORGANIZATION_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID, int skip, int take){
        
        skip++;
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> resultSALES_ORGANIZATION_ID = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>();
        IDataReader rs = null;       
        var rowcountSALES_ORGANIZATION_ID = 0;
        ConnectionWrapper _conn =null;
        try {
            string sqlSALES_ORGANIZATION_ID = "";
            _conn = CYVANIXDB.AcquireDBReadConnection();
            sqlSALES_ORGANIZATION_ID = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_blocked\" x WHERE x.\"c\" = ?";
            sqlSALES_ORGANIZATION_ID = "select top " + take.ToString() + " start at " + skip.ToString() + " "+sqlSALES_ORGANIZATION_ID;
            using ( IDbCommand stmt = CommandUtil.CreateCommand(_conn, sqlSALES_ORGANIZATION_ID)){
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                using( rs = stmt.ExecuteReader() ){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED fuObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        fuObj.Bind( _profile, rs);
                        rowcountSALES_ORGANIZATION_ID++;
                        resultSALES_ORGANIZATION_ID.Add( fuObj);
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountSALES_ORGANIZATION_ID );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            sqlSALES_ORGANIZATION_ID=null;
        }catch( DataException _ex ){
        throw new PersistenceException(21012, _ex.ToString(), _ex);
        }finally {
        if (_conn != null){ CYVANIXDB.ReleaseDBConnection();}
        }
        return resultSALES_ORGANIZATION_ID;
    }
    
    /**
     * Finder of FindBySALES_ORGANIZATION_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindBySALES_ORGANIZATION_ID(string SALES_ORGANIZATION_ID)
    {
    	return FindBySALES_ORGANIZATION_ID(SALES_ORGANIZATION_ID,0,1000000);
    }
     /**
     * Finder of FindByDISTRIBUTION_CHANNEL_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID, int skip, int take){
        
        skip++;
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> resultDISTRIBUTION_CHANNEL_ID = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>();
        IDataReader rs = null;       
        var rowcountDISTRIBUTION_CHANNEL_ID = 0;
        ConnectionWrapper _conn =null;
        try {
            string sqlDISTRIBUTION_CHANNEL_ID = "";
            _conn = CYVANIXDB.AcquireDBReadConnection();
            sqlDISTRIBUTION_CHANNEL_ID = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_blocked\" x WHERE x.\"d\" = ?";
            sqlDISTRIBUTION_CHANNEL_ID = "select top " + take.ToString() + " start at " + skip.ToString() + " "+sqlDISTRIBUTION_CHANNEL_ID;
            using ( IDbCommand stmt = CommandUtil.CreateCommand(_conn, sqlDISTRIBUTION_CHANNEL_ID)){
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                using( rs = stmt.ExecuteReader() ){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED fuObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        fuObj.Bind( _profile, rs);
                        rowcountDISTRIBUTION_CHANNEL_ID++;
                        resultDISTRIBUTION_CHANNEL_ID.Add( fuObj);
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountDISTRIBUTION_CHANNEL_ID );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            sqlDISTRIBUTION_CHANNEL_ID=null;
        }catch( DataException _ex ){
        throw new PersistenceException(21012, _ex.ToString(), _ex);
        }finally {
        if (_conn != null){ CYVANIXDB.ReleaseDBConnection();}
        }
        return resultDISTRIBUTION_CHANNEL_ID;
    }
    
    /**
     * Finder of FindByDISTRIBUTION_CHANNEL_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindByDISTRIBUTION_CHANNEL_ID(string DISTRIBUTION_CHANNEL_ID)
    {
    	return FindByDISTRIBUTION_CHANNEL_ID(DISTRIBUTION_CHANNEL_ID,0,1000000);
    }
     /**
     * Finder of FindByBUSINESS_SECTOR_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID, int skip, int take){
        
        skip++;
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> resultBUSINESS_SECTOR_ID = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>();
        IDataReader rs = null;       
        var rowcountBUSINESS_SECTOR_ID = 0;
        ConnectionWrapper _conn =null;
        try {
            string sqlBUSINESS_SECTOR_ID = "";
            _conn = CYVANIXDB.AcquireDBReadConnection();
            sqlBUSINESS_SECTOR_ID = " x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_blocked\" x WHERE x.\"e\" = ?";
            sqlBUSINESS_SECTOR_ID = "select top " + take.ToString() + " start at " + skip.ToString() + " "+sqlBUSINESS_SECTOR_ID;
            using ( IDbCommand stmt = CommandUtil.CreateCommand(_conn, sqlBUSINESS_SECTOR_ID)){
                CommandUtil.SetString(_conn.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                using( rs = stmt.ExecuteReader() ){
                    ConnectionProfile _profile = _conn.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED fuObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        fuObj.Bind( _profile, rs);
                        rowcountBUSINESS_SECTOR_ID++;
                        resultBUSINESS_SECTOR_ID.Add( fuObj);
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountBUSINESS_SECTOR_ID );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            sqlBUSINESS_SECTOR_ID=null;
        }catch( DataException _ex ){
        throw new PersistenceException(21012, _ex.ToString(), _ex);
        }finally {
        if (_conn != null){ CYVANIXDB.ReleaseDBConnection();}
        }
        return resultBUSINESS_SECTOR_ID;
    }
    
    /**
     * Finder of FindByBUSINESS_SECTOR_ID
     * @return List
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FindByBUSINESS_SECTOR_ID(string BUSINESS_SECTOR_ID)
    {
    	return FindByBUSINESS_SECTOR_ID(BUSINESS_SECTOR_ID,0,1000000);
    }

    public static WELRANO_REPORT_CUSTOMER_BLOCKED FindByPrimaryKey(string CUSTOMER_ID, string SALES_ORGANIZATION_ID, string DISTRIBUTION_CHANNEL_ID, string BUSINESS_SECTOR_ID)
    {
        
        WELRANO_REPORT_CUSTOMER_BLOCKED resultFindByPrimaryKey = null;
        
        IDataReader rs = null;
        var rowcountFindByPrimaryKey = 0;
        ConnectionWrapper _connFindByPrimaryKey = null;
        string sqlFindByPrimaryKey = "";
        try {
            _connFindByPrimaryKey = CYVANIXDB.AcquireDBReadConnection();
            // The four bound values match, in order, the four ? markers on columns b, c, d and e.
            // They are the same columns the single-field finders filter on.
            sqlFindByPrimaryKey = "SELECT x.\"a\",x.\"b\",x.\"c\",x.\"d\",x.\"e\",x.\"f\",x.\"g\",x.\"h\",x.\"i\",x.\"j\",x.\"l\",x.\"m\",x.\"n\",x.\"o\",x.\"p\",x.\"q\",x.\"r\",x.\"s\",x.\"t\",x.\"u\",x.\"v\",x.\"w\",x.\"x\",x.\"y\",x.\"z\" FROM \"cyvanix_1_5_0_0_welrano_report_customer_blocked\" x WHERE x.\"b\" = ? AND x.\"c\" = ? AND x.\"d\" = ? AND x.\"e\" = ?";
            using ( IDbCommand stmt = CommandUtil.CreateCommand(_connFindByPrimaryKey, sqlFindByPrimaryKey)){
                CommandUtil.SetString(_connFindByPrimaryKey.GetConnectionProfile(), stmt, "CUSTOMER_ID", CUSTOMER_ID);
                CommandUtil.SetString(_connFindByPrimaryKey.GetConnectionProfile(), stmt, "SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
                CommandUtil.SetString(_connFindByPrimaryKey.GetConnectionProfile(), stmt, "DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
                CommandUtil.SetString(_connFindByPrimaryKey.GetConnectionProfile(), stmt, "BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID);
                using( rs = stmt.ExecuteReader()){
                    ConnectionProfile _profile = _connFindByPrimaryKey.GetConnectionProfile();
                    while( ReaderUtil.Read(_profile, rs) ){
                        WELRANO_REPORT_CUSTOMER_BLOCKED firstObj = new WELRANO_REPORT_CUSTOMER_BLOCKED();
                        firstObj.Bind( _profile, rs);
                        rowcountFindByPrimaryKey++;
                        // If several rows match, each one overwrites the last, so the last row
                        // read is returned. No match returns null.
                        resultFindByPrimaryKey = firstObj; // There is only one or less than one
                    }
                    if ( rs != null ){
                        ReaderUtil.Close( _profile, rs, rowcountFindByPrimaryKey );
                    }
                    if ( stmt != null ){
                        stmt.Dispose( );
                    }
                }
            }
            sqlFindByPrimaryKey = null;
        }catch( DataException _ex ){
            throw new PersistenceException(21012, _ex.ToString(), _ex);
        }finally {
            if ( _connFindByPrimaryKey != null ){
                CYVANIXDB.ReleaseDBConnection();
            }
        }
     
        return resultFindByPrimaryKey;
    }

    //******************************************************************** 
    //    SECTION: SUBSCRIPTION
    //******************************************************************** 


    
    /**
     * Subscribes to the pulling of Entity WELRANO_REPORT_CUSTOMER_BLOCKED with the given user and/or parameters
     *
     * @param _username the username of the subscription 
     * @param assignedParam the assigned record container parameter
     */
    internal static void Subscribe_pull( string _username, string assignedParam) {
        Subscribe_pull( false, _username, assignedParam);
    }

    /**
     * Subscribes to the pulling of Entity WELRANO_REPORT_CUSTOMER_BLOCKED with the given user and/or parameters
     *
     * @param _username the username of the subscription 
     * @param assignedParam the assigned record container parameter
     * @param _sync <code>true</code> if the subscription has effect immediately after returning from this method;
     *              <code>false</code> if the subscription will have effect after the next synchronization
     */
    private static void Subscribe_pull( bool _sync, string _username, string assignedParam) {
            CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq entity = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq.FindSub( _username, assignedParam);
            // A subscription row marked deleted is not reused. A fresh one is created in its
            // place, so that saving re-inserts it instead of updating a pending delete.
            if (( ( entity == null ) || ( entity.IsDeleted ) )){
                entity = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq();
                entity.Username = _username;
            }
            // PARTNER_IDParam is assigned here. Username is set only on a newly created row,
            // as in AddSubscription.
            entity.PARTNER_IDParam = assignedParam;
            // The row is saved only when the parameter actually changed or the row is new.
            // Re-subscribing with the same PARTNER_ID and an existing row writes nothing.
            if (( ( entity.IsDirty ) || ( entity.IsNew ) )){
                entity.Save();
                if ( _sync ){
                    CYVANIXDB.Synchronize( "SyncCustomerBlock");
                    // The subscription is looked up again after the synchronize so that RemoteId
                    // reflects the server's reply, not the copy saved before the sync.
                    entity= CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq.FindSub( _username, assignedParam);
                }
            }

            // With _sync set, RemoteId is read from the subscription row found again after the
            // synchronize. A null RemoteId means the server has not yet assigned keys for this
            // device.
            if (( ( _sync ) && ( entity.RemoteId == null ) )){
                throw new SynchronizeRequiredException(23501, "Illegal key generator status: the key generator must be populated first.");
            }
    }

    /**
     * Unsubscribes Entity WELRANO_REPORT_CUSTOMER_BLOCKED for all previous subscriptions in this device
     * 
     */
    internal static void Unsubscribe_all_pull() {
            // This deletes every stored pull subscription row on the device, for all users.
            GenericList<CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq> result = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq.FindAll();
            foreach( CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq entity in  result){
                entity.Delete();
            }
    }

    /**
     * Get all subscriptions from the current user
     * @return list of WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscriptions with attributes assigned with values from the subscription
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription> GetSubscriptions() {
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription> subs = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription>();
        GenericList<CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq> result = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq.FindAll();
        foreach ( CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq  entity in  result){
            WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription sub = new WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription();
            // Only PARTNER_ID is copied. The returned subscriptions carry no username and cover
            // every stored row, whatever user each row belongs to.
            sub.PARTNER_ID = entity.PARTNER_IDParam;
            subs.Add(sub);
        }
        return subs;
    }

    /**
     * Add all subscriptions from the current user
     * @param WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription param containing the attributes assigned with the values to add subscription 
     */
    public static void AddSubscription(WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription){
        // The username comes from the current sync login, not from the subscription argument. The
        // subscription argument supplies only PARTNER_ID.
        string _username = CYVANIXDB.GetSyncUsername();
        if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED -- void AddSubscription("
            + "CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_BLOCKED"
             + "|username=" + _username + "|PARTNER_ID=" + subscription.PARTNER_ID
             + "]");
        }
        // A subscription is keyed by sync username plus PARTNER_ID. Adding a pair that already
        // exists does nothing except log "already exists".
        CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq sub = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq.FindSub(_username, subscription.PARTNER_ID);
        if ( sub == null ){
            sub = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq();
            sub.Username = _username ;
            sub.PARTNER_IDParam = subscription.PARTNER_ID; 
            sub.Save();
            if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) "
                + "[subscription=WELRANO_REPORT_CUSTOMER_BLOCKED|username=" + _username 
                + " result [success]");
            }
        } else if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
            Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED -- void AddSubscription(CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) "
            + "[subscription=WELRANO_REPORT_CUSTOMER_BLOCKED|username=" + _username + " result [subscription already exists]");
        }
    }

     /**
     * RemoveSubscription from the current user
     * @param WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription param containing the attributes to remove subscription 
     */
    public static void RemoveSubscription(WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) {
        string _username = CYVANIXDB.GetSyncUsername();
        if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
            Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED -- void RemoveSubscription("
            + "CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_BLOCKED"
             + "|username=" + _username + "|PARTNER_ID=" + subscription.PARTNER_ID
             + "]");
        }
        // Removing a pair that has no row is not an error; it only logs "subscription not found".
        CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq sub = CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq.FindSub(_username, subscription.PARTNER_ID);
        if ( sub != null ){
            sub.Delete();
            if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
                Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED -- void RemoveSubscription("
                + "CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_BLOCKED"
                + "|username=" + _username + " result [success]");
            }
        } else if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled){
            Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKED -- void RemoveSubscription("
            + "CYVANIX.WELRANO_REPORT_CUSTOMER_BLOCKEDSubscription subscription) [subscription=WELRANO_REPORT_CUSTOMER_BLOCKED"
            + "|username=" + _username + " result [subscription not found]");
        }
    }

    

    //********************************************************************
    //    SECTION Synchronization Parameters 
    //********************************************************************

    
    [Obsolete("The method is obsolete.")]
    internal static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters GetSynchronizationParameters()
    {
        // The type lock makes the check and the replacement of the static _sp cache happen as one
        // step across threads. The return reads _sp after the lock is released.
        lock( typeof(WELRANO_REPORT_CUSTOMER_BLOCKED)) {
            // The cached parameters are reloaded when the sync user differs from the user they
            // were loaded for. A cache whose User_sp is null is kept as it is.
            if ( _sp == null || (_sp.User_sp != null && !CYVANIXDB.GetSyncUsername().Equals( _sp.User_sp) ) ) {
                _sp = WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters.Find( CYVANIXDB.GetSyncUsername());
            }
            // If nothing is stored, or the stored row is deleted, a new unsaved parameters object
            // is cached and returned.
            if ( _sp == null || (_sp.IsDeleted) ) {
                _sp = new WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters();
            }
        }

        return _sp;
    }
    
	/**
     * Gets the Sync Parameters business object for current user.
     * 
     * @return Sync Parameters
     */
    public static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters SynchronizationParameters{ 
        get{ return GetSynchronizationParameters();}
    }
    public GenericList<ILogRecord> GetLogRecords() {
        // Log records are found by entity name plus KeyToString, which is the surrogate key. An
        // unkeyed object searches for key "0".
        return LogRecordImpl.FindByEntity("WELRANO_REPORT_CUSTOMER_BLOCKED", KeyToString());
    }
    /// <summary>
    /// Create, Update and Delete always throw NoSuchOperationException 22300, so rows of this
    /// entity cannot be created, changed or removed from the client.
    /// </summary>
    public void Create() {
        throw new NoSuchOperationException(22300); 
    }
    public void Update() {
        throw new NoSuchOperationException(22300); 
    }
    public void Delete() {
        throw new NoSuchOperationException(22300); 
    }

   //******************************************************************** 
   // Classes for supporting isolated entity: NONE
   //******************************************************************** 


     private static CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKEDMetaData META_DATA = new CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_BLOCKEDMetaData();

	/**
 	  * cache for synchronization parameters
 	  */
	internal static WELRANO_REPORT_CUSTOMER_BLOCKEDSynchronizationParameters _sp = null;

/**
     * Static method for creating instance from json object
     * 
     * @return WELRANO_REPORT_CUSTOMER_BLOCKED
     */
    public static WELRANO_REPORT_CUSTOMER_BLOCKED __fromJSON(object _json) {
        return FromJSON(_json);
    }

     /**
     * Static method for creating instance from json object
     * 
     * @return WELRANO_REPORT_CUSTOMER_BLOCKED
     */
    internal static WELRANO_REPORT_CUSTOMER_BLOCKED FromJSON(object _json) {
        // A null input gives a null object, not an empty one.
        if ( _json == null ){
            return null;
        }
        WELRANO_REPORT_CUSTOMER_BLOCKED _object = new WELRANO_REPORT_CUSTOMER_BLOCKED();
        // A non-null argument that is not a JsonObject makes this cast throw InvalidCastException.
        _object._fromJSON( (JsonObject) _json );
        return _object;
    }
    
	/**
     * Initializes object from JSON
     * 
     * @param _json the JSON
     */
    internal void _fromJSON( JsonObject _json){
         //Attribute field __PARTNER_ID 
         ( __PARTNER_ID ) = _json.GetString("PARTNER_ID"); 
         //Attribute field __CUSTOMER_ID 
         ( __CUSTOMER_ID ) = _json.GetString("CUSTOMER_ID"); 
         //Attribute field __SALES_ORGANIZATION_ID 
         ( __SALES_ORGANIZATION_ID ) = _json.GetString("SALES_ORGANIZATION_ID"); 
         //Attribute field __DISTRIBUTION_CHANNEL_ID 
         ( __DISTRIBUTION_CHANNEL_ID ) = _json.GetString("DISTRIBUTION_CHANNEL_ID"); 
         //Attribute field __BUSINESS_SECTOR_ID 
         ( __BUSINESS_SECTOR_ID ) = _json.GetString("BUSINESS_SECTOR_ID"); 
         //Attribute field __PARTNER_TYPE 
         ( __PARTNER_TYPE ) = _json.GetString("PARTNER_TYPE"); 
         //Attribute field __CUSTOMER_NAME 
         ( __CUSTOMER_NAME ) = _json.GetString("CUSTOMER_NAME"); 
         //Attribute field __ADDRESS_STREET 
         ( __ADDRESS_STREET ) = _json.GetString("ADDRESS_STREET"); 
         //Attribute field __ADDRESS_NUMBER 
         ( __ADDRESS_NUMBER ) = _json.GetString("ADDRESS_NUMBER"); 
         //Attribute field __ADDRESS_STREET_NUMBER 
         ( __ADDRESS_STREET_NUMBER ) = _json.GetString("ADDRESS_STREET_NUMBER"); 
         //Attribute field __ADDRESS_CITY 
         ( __ADDRESS_CITY ) = _json.GetString("ADDRESS_CITY"); 
         //Attribute field __ADDRESS_REGION_UF 
         ( __ADDRESS_REGION_UF ) = _json.GetString("ADDRESS_REGION_UF"); 
         //Attribute field __PHONE 
         ( __PHONE ) = _json.GetString("PHONE"); 
         //Attribute field __FIELD_AUX_1 
         ( __FIELD_AUX_1 ) = _json.GetString("FIELD_AUX_1"); 
         //Attribute field __FIELD_AUX_2 
         ( __FIELD_AUX_2 ) = _json.GetString("FIELD_AUX_2"); 
         //Attribute field __CNPJ 
         ( __CNPJ ) = _json.GetString("CNPJ"); 
         //Attribute field __CENTER_SUPPLIER_ID 
         ( __CENTER_SUPPLIER_ID ) = _json.GetString("CENTER_SUPPLIER_ID"); 
         //Attribute field __NAME_BRAND 
         ( __NAME_BRAND ) = _json.GetString("NAME_BRAND"); 
         //Attribute field __EMAIL_PRINCIPAL 
         ( __EMAIL_PRINCIPAL ) = _json.GetString("EMAIL_PRINCIPAL"); 
         //Attribute field __EMAIL_XML 
         ( __EMAIL_XML ) = _json.GetString("EMAIL_XML"); 
         //Attribute field __CONTACT_NAME 
         ( __CONTACT_NAME ) = _json.GetString("CONTACT_NAME"); 
         //Attribute field __CONTRACT 
         ( __CONTRACT ) = _json.GetString("CONTRACT"); 
         //Attribute field __CONTRACT_LEVEL 
         ( __CONTRACT_LEVEL ) = _json.GetString("CONTRACT_LEVEL"); 
         //Attribute field __GROUP_PRICE_ID 
         ( __GROUP_PRICE_ID ) = _json.GetString("GROUP_PRICE_ID"); 
         //Attribute field __surrogateKey 
         ( __surrogateKey ) = _json.GetLong("surrogateKey"); 
         // The "_op" flag maps back onto the state flags: 'C' makes the object new, 'U' makes it
         // dirty and 'D' marks it deleted. Any other value, including the 'N' that _toJSON writes
         // for an unchanged object, leaves all three flags false. That includes _isNew, even
         // though a freshly constructed object starts with _isNew true.
         char op = _json.GetChar("_op");
         _isNew = (op == 'C' );
         _isDirty = (op == 'U' );
         _isDeleted = (op == 'D' );
    }
    
    /**
     * Static method for creating json object from peristent object
     */
    public static JsonObject __toJSON( WELRANO_REPORT_CUSTOMER_BLOCKED _object) {
        return ToJSON(_object);
    }
    
    /**
     * Create a json from a persistent object 
     * 
     */
    public static JsonObject __toJSON( WELRANO_REPORT_CUSTOMER_BLOCKED _object, bool _includeBigAttribute) {
        if ( _includeBigAttribute ){
            return ToJSON(_object);
        }else{
            // This gives the same JSON as ToJSON, since there is no big attribute to leave out.
            return ToJSONWithoutBigAttribute(_object);
        }
    }
    
    /**
     * Create a json from a persistent object: no user attributes
     */
    internal static JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_CUSTOMER_BLOCKED _object) {
        // The include flags are all false, but the output still contains every field.
        return ToJSON(_object, false, false, false );
    }
    
    /**
     * Create a json from a persistent object without big attribute
     */
    internal static JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_CUSTOMER_BLOCKED _object) {
        return ToJSON(_object, false, false);
    }

    /**
     * Create a json from a persistent object: default
     */
    internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKED _object) {
        return ToJSON(_object, false);
    }

    /**
     * Create a json from a persistent object
     * @param __buildGraph true if it is to build entire graph
     */
    internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKED _object, bool __buildGraph) {
    	return ToJSON(_object, __buildGraph, true);
    }
    
    internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKED _object, bool __buildGraph, bool _includeBigAttribute) {
    	return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }
    
    /// <summary>
    /// Only _object being null is handled here. The three flags are passed through to _toJSON,
    /// which produces the same fields whatever they are set to.
    /// </summary>
    internal static JsonObject ToJSON(WELRANO_REPORT_CUSTOMER_BLOCKED _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        if (_object == null) {
            return null;
        } else {
            // This entity has no related objects or big attributes, so __buildGraph,
            // _includeBigAttribute and _includeUserAttributes do not change the JSON produced.
            return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
        }
    }
    
    /**
     * Create a json from this object
     */
    internal JsonObject _toJSON(){
        return _toJSON(false);
    }
    
    /**
     * Create a json from this object
     */
    internal JsonObject _toJSON(bool __buildGraph) {
        return _toJSON(__buildGraph, true, true);
    }

    /**
     * Create a json from this object
     */
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
        return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    
    /**
     * Create a json from this object
     */
    internal JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
        JsonObject _json = new JsonObject();
        // The flags are checked in order new, dirty, deleted, and the first one set wins. A
        // deleted object that is also dirty is written as 'U', not 'D'. 'N' means none of the
        // flags is set.
        char op = 'N';
        if ( IsNew ){
            op = 'C';
        }else if ( IsDirty ){
            op = 'U';
        }else if ( IsDeleted ){
            op = 'D';
        }
        // "_op" is written first, and _fromJSON reads it back with GetChar to restore the flags.
        _json.Put("_op",op);
         //Attribute field __PARTNER_ID 
         _json.Put("PARTNER_ID", PARTNER_ID );
         //Attribute field __CUSTOMER_ID 
         _json.Put("CUSTOMER_ID", CUSTOMER_ID );
         //Attribute field __SALES_ORGANIZATION_ID 
         _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID );
         //Attribute field __DISTRIBUTION_CHANNEL_ID 
         _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID );
         //Attribute field __BUSINESS_SECTOR_ID 
         _json.Put("BUSINESS_SECTOR_ID", BUSINESS_SECTOR_ID );
         //Attribute field __PARTNER_TYPE 
         _json.Put("PARTNER_TYPE", PARTNER_TYPE );
         //Attribute field __CUSTOMER_NAME 
         _json.Put("CUSTOMER_NAME", CUSTOMER_NAME );
         //Attribute field __ADDRESS_STREET 
         _json.Put("ADDRESS_STREET", ADDRESS_STREET );
         //Attribute field __ADDRESS_NUMBER 
         _json.Put("ADDRESS_NUMBER", ADDRESS_NUMBER );
         //Attribute field __ADDRESS_STREET_NUMBER 
         _json.Put("ADDRESS_STREET_NUMBER", ADDRESS_STREET_NUMBER );
         //Attribute field __ADDRESS_CITY 
         _json.Put("ADDRESS_CITY", ADDRESS_CITY );
         //Attribute field __ADDRESS_REGION_UF 
         _json.Put("ADDRESS_REGION_UF", ADDRESS_REGION_UF );
         //Attribute field __PHONE 
         _json.Put("PHONE", PHONE );
         //Attribute field __FIELD_AUX_1 
         _json.Put("FIELD_AUX_1", FIELD_AUX_1 );
         //Attribute field __FIELD_AUX_2 
         _json.Put("FIELD_AUX_2", FIELD_AUX_2 );
         //Attribute field __CNPJ 
         _json.Put("CNPJ", CNPJ );
         //Attribute field __CENTER_SUPPLIER_ID 
         _json.Put("CENTER_SUPPLIER_ID", CENTER_SUPPLIER_ID );
         //Attribute field __NAME_BRAND 
         _json.Put("NAME_BRAND", NAME_BRAND );
         //Attribute field __EMAIL_PRINCIPAL 
         _json.Put("EMAIL_PRINCIPAL", EMAIL_PRINCIPAL );
         //Attribute field __EMAIL_XML 
         _json.Put("EMAIL_XML", EMAIL_XML );
         //Attribute field __CONTACT_NAME 
         _json.Put("CONTACT_NAME", CONTACT_NAME );
         //Attribute field __CONTRACT 
         _json.Put("CONTRACT", CONTRACT );
         //Attribute field __CONTRACT_LEVEL 
         _json.Put("CONTRACT_LEVEL", CONTRACT_LEVEL );
         //Attribute field __GROUP_PRICE_ID 
         _json.Put("GROUP_PRICE_ID", GROUP_PRICE_ID );
         //Attribute field __surrogateKey 
         _json.Put("surrogateKey", SurrogateKey );

        // The JSON holds all 24 string attributes plus surrogateKey. _fromJSON reads exactly the
        // same keys back.
        return _json;
    }

    /**
     * Static method for creating instance from json object
     * @param __array the array 
     * @return GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>
     */
    public static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> __fromJSONList(object __array) {
        return FromJSONList(__array);
    }

    /**
     * Static method for creating instance from a list
     * @param __list the list 
     * @return JsonArray
     */
    public static JsonArray __toJSONList(GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> __array) {
        return ToJSONList(__array);
    }


     /**
     * Static method for creating instance from json object
     * 
     * @param _json the json 
     * @return GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>
     */
    internal static GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> FromJSONList(object __array) {
        // A null input gives a null list. Any item in the array that is not a JsonObject fails the
        // foreach cast.
        JsonArray _list = ( JsonArray ) __array;
        if ( _list == null ){
            return null;
        }
        GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> _array = new GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED>(_list.Count);
        foreach( JsonObject _item in _list){
            _array.Add(FromJSON(_item));
        }
        return _array;
    }
    
    /**
     * Static method for creating instance from a list: entire graph is sent by default
     * @param GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> the List
     * @return JsonArray
     */
    internal static JsonArray ToJSONList( GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> _list) {
        return ToJSONList( _list, false);
    }
    
    internal static JsonArray ToJSONListWithoutBigAttribute( GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> _list) {
        return ToJSONList( _list, false, false);
    }

    /**
     * Static method for creating instance from a list
     * @param GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> the List
     * @return JsonArray
     */
    internal static JsonArray ToJSONList( GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> _list, bool __buildGraph) {
        return ToJSONList( _list, __buildGraph, true);
    }
    
    /**
     * Static method for creating instance from a list: include Big aattribute
     * @param GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> the List
     * @return JsonArray
     */
    internal static JsonArray ToJSONList( GenericList<WELRANO_REPORT_CUSTOMER_BLOCKED> _list, bool __buildGraph, bool __includeBig) {
        // A null list gives null rather than an empty JsonArray. Null items in the list become
        // null entries, because ToJSON returns null for them.
        if (_list== null ){
            return null;
        }
        JsonArray _array = new JsonArray(_list.Count);
        foreach( WELRANO_REPORT_CUSTOMER_BLOCKED _item in _list){
            _array.Add( ToJSON(_item, __buildGraph, __includeBig));
        }
        return _array;
    }
    
 
}
}
