namespace CYVANIX {

	using System;

	/// <summary>
	/// <para>The metadata of Mobile Business Object WELRANO_CUSTOMER_CONTACT_IN_L</para>
	/// <para> Class/Package: securityWELRANO.securityWELRANO/CustomerInformation </para>
	/// <para> Introjection/Status: InferredClass </para>
	/// <para> Datasource/Destination: 
	/// <table border="1">
	/// <thead><th>Name</th><th>Type</th></thead>
	/// <tr><td>calvitor_btpartner</td><td>DATASOURCE</td></tr>
	/// </table>
	/// </para>
	/// <para> Caching:   RuntimeCaching</para>
	/// <para> Operations: 
	/// <table border="1">
	/// <thead><th>Name</th><th>isQuery</th><th>isReadOnly</th></thead>
	/// <tr><td>read([Ljava/util/HashMap;)Lcom/sybase/welrano/api/SyncObject;</td><td>true</td><td>false</td></tr>
	/// </table>
	/// </para>
	/// <para> Properties: 
	/// <table border="1">
	/// <thead><th>Name</th><th>Type</th></thead>
	/// <tr><td>partnereMployeeid</td><td>VarChar</td></tr>
	/// <tr><td>customer</td><td>VarChar</td></tr>
	/// <tr><td>lastname</td><td>VarChar</td></tr>
	/// <tr><td>firstname</td><td>VarChar</td></tr>
	/// <tr><td>sex</td><td>VarChar</td></tr>
	/// <tr><td>tiTle_p</td><td>VarChar</td></tr>
	/// <tr><td>langu_p</td><td>VarChar</td></tr>
	/// <tr><td>languPiso</td><td>VarChar</td></tr>
	/// <tr><td>country</td><td>VarChar</td></tr>
	/// <tr><td>countryiso</td><td>VarChar</td></tr>
	/// <tr><td>city</td><td>VarChar</td></tr>
	/// <tr><td>pOsTl_COd1</td><td>VarChar</td></tr>
	/// <tr><td>region</td><td>VarChar</td></tr>
	/// <tr><td>street</td><td>VarChar</td></tr>
	/// <tr><td>tEl1_nUmbr</td><td>VarChar</td></tr>
	/// <tr><td>fax_number</td><td>VarChar</td></tr>
	/// <tr><td>sOrt1_p</td><td>VarChar</td></tr>
	/// <tr><td>address</td><td>VarChar</td></tr>
	/// <tr><td>pers_No</td><td>VarChar</td></tr>
	/// <tr><td>e_mail</td><td>VarChar</td></tr>
	/// <tr><td>birth_Date</td><td>Timestamp</td></tr>
	/// <tr><td>celular</td><td>VarChar</td></tr>
	/// <tr><td>abtnr</td><td>VarChar</td></tr>
	/// <tr><td>dept</td><td>VarChar</td></tr>
	/// <tr><td>pafkt</td><td>VarChar</td></tr>
	/// <tr><td>funct</td><td>VarChar</td></tr>
	/// <tr><td>lifnr</td><td>VarChar</td></tr>
	/// <tr><td>idmobile</td><td>VarChar</td></tr>
	/// <tr><td>customer_idmobile</td><td>VarChar</td></tr>
	/// <tr><td>sales_organization_id</td><td>VarChar</td></tr>
	/// <tr><td>distribution_channel_id</td><td>VarChar</td></tr>
	/// <tr><td>business_sector_id</td><td>VarChar</td></tr>
	/// </table>
	/// </para>
	///
	/// <para> Generated at Sat Oct 16 08:25:22 BOT 2021 by CodeGenerator</para>
	/// </summary>
	public class WELRANO_CUSTOMER_CONTACT_IN_L : Sybase.Reflection.IClassWithMetaData{

		/// <summary>
		/// One metadata instance is shared by every object of this class; the instance accessor and
		/// both static accessors return this same reference.
		/// </summary>
		private static CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_IN_LMetaData META_DATA = new CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_IN_LMetaData();

		/**
		 * Returns the WELRANO class' meta data.  This is needed for reflection on MBOs.
		 *
		 * return The WELRANO class' meta data.
		 **/
		public Sybase.Reflection.ClassMetaData GetClassMetaData() {
			return META_DATA;
		}

		public static Sybase.Reflection.ClassMetaData GetMetaData() {
			return META_DATA;
		}

		public static Sybase.Reflection.ClassMetaData MetaData {
			get {
				return META_DATA;
			}
		}

		private string __PARTNEREMPLOYEEID;
		private string __CUSTOMER;
		private string __LASTNAME;
		private string __FIRSTNAME;
		private string __SEX;
		private string __TITLE_P;
		private string __LANGU_P;
		private string __LANGUP_ISO;
		private string __COUNTRY;
		private string __COUNTRYISO;
		private string __CITY;
		private string __POSTL_COD1;
		private string __REGION;
		private string __STREET;
		private string __TEL1_NUMBR;
		private string __FAX_NUMBER;
		private string __SORT1_P;
		private string __ADDRESS;
		private string __PERS_NO;
		private string __E_MAIL;
		private System.Nullable<System.DateTime> __BIRTH_DATE;
		private string __CELULAR;
		private string __ABTNR;
		private string __DEPT;
		private string __PAFKT;
		private string __FUNCT;
		private string __LIFNR;
		private string __IDMOBILE;
		private string __CUSTOMER_IDMOBILE;
		private string __SALES_ORGANIZATION_ID;
		private string __DISTRIBUTION_CHANNEL_ID;
		private string __BUSINESS_SECTOR_ID;

		/// <summary>
		/// The constructor only calls _init, which sets nothing, so every field starts as null,
		/// including BIRTH_DATE.
		/// </summary>
		public WELRANO_CUSTOMER_CONTACT_IN_L() {
			_init();
		}

		/// <summary>
		/// Empty and protected, so a subclass can override nothing here but can still call it; it
		/// runs once per construction.
		/// </summary>
		protected void _init() {
		}

		/// <summary>
		/// Gets or Sets the partnereMployeeid.
		/// </summary>
		public string PARTNEREMPLOYEEID {
			get {
				return __PARTNEREMPLOYEEID;
			}
			set {
				__PARTNEREMPLOYEEID = value;
			}
		}
		/// <summary>
		/// Gets or Sets the customer.
		/// </summary>
		public string CUSTOMER {
			get {
				return __CUSTOMER;
			}
			set {
				__CUSTOMER = value;
			}
		}
		/// <summary>
		/// Gets or Sets the lastname.
		/// </summary>
		public string LASTNAME {
			get {
				return __LASTNAME;
			}
			set {
				__LASTNAME = value;
			}
		}
		/// <summary>
		/// Gets or Sets the firstname.
		/// </summary>
		public string FIRSTNAME {
			get {
				return __FIRSTNAME;
			}
			set {
				__FIRSTNAME = value;
			}
		}
		/// <summary>
		/// Gets or Sets the sex.
		/// </summary>
		public string SEX {
			get {
				return __SEX;
			}
			set {
				__SEX = value;
			}
		}
		/// <summary>
		/// Gets or Sets the tiTle_p.
		/// </summary>
		public string TITLE_P {
			get {
				return __TITLE_P;
			}
			set {
				__TITLE_P = value;
			}
		}
		/// <summary>
		/// Gets or Sets the langu_p.
		/// </summary>
		public string LANGU_P {
			get {
				return __LANGU_P;
			}
			set {
				__LANGU_P = value;
			}
		}
		/// <summary>
		/// Gets or Sets the languPiso.
		/// </summary>
		public string LANGUP_ISO {
			get {
				return __LANGUP_ISO;
			}
			set {
				__LANGUP_ISO = value;
			}
		}
		/// <summary>
		/// Gets or Sets the country.
		/// </summary>
		public string COUNTRY {
			get {
				return __COUNTRY;
			}
			set {
				__COUNTRY = value;
			}
		}
		/// <summary>
		/// Gets or Sets the countryiso.
		/// </summary>
		public string COUNTRYISO {
			get {
				return __COUNTRYISO;
			}
			set {
				__COUNTRYISO = value;
			}
		}
		/// <summary>
		/// Gets or Sets the city.
		/// </summary>
		public string CITY {
			get {
				return __CITY;
			}
			set {
				__CITY = value;
			}
		}
		/// <summary>
		/// Gets or Sets the pOsTl_COd1.
		/// </summary>
		public string POSTL_COD1 {
			get {
				return __POSTL_COD1;
			}
			set {
				__POSTL_COD1 = value;
			}
		}
		/// <summary>
		/// Gets or Sets the region.
		/// </summary>
		public string REGION {
			get {
				return __REGION;
			}
			set {
				__REGION = value;
			}
		}
		/// <summary>
		/// Gets or Sets the street.
		/// </summary>
		public string STREET {
			get {
				return __STREET;
			}
			set {
				__STREET = value;
			}
		}
		/// <summary>
		/// Gets or Sets the tEl1_nUmbr.
		/// </summary>
		public string TEL1_NUMBR {
			get {
				return __TEL1_NUMBR;
			}
			set {
				__TEL1_NUMBR = value;
			}
		}
		/// <summary>
		/// Gets or Sets the fax_number.
		/// </summary>
		public string FAX_NUMBER {
			get {
				return __FAX_NUMBER;
			}
			set {
				__FAX_NUMBER = value;
			}
		}
		/// <summary>
		/// Gets or Sets the sOrt1_p.
		/// </summary>
		public string SORT1_P {
			get {
				return __SORT1_P;
			}
			set {
				__SORT1_P = value;
			}
		}
		/// <summary>
		/// Gets or Sets the address.
		/// </summary>
		public string ADDRESS {
			get {
				return __ADDRESS;
			}
			set {
				__ADDRESS = value;
			}
		}
		/// <summary>
		/// Gets or Sets the pers_No.
		/// </summary>
		public string PERS_NO {
			get {
				return __PERS_NO;
			}
			set {
				__PERS_NO = value;
			}
		}
		/// <summary>
		/// Gets or Sets the e_mail.
		/// </summary>
		public string E_MAIL {
			get {
				return __E_MAIL;
			}
			set {
				__E_MAIL = value;
			}
		}
		/// <summary>
		/// Gets or Sets the birth_Date.
		/// </summary>
		public System.Nullable<System.DateTime> BIRTH_DATE {
			get {
				return __BIRTH_DATE;
			}
			set {
				__BIRTH_DATE = value;
			}
		}
		/// <summary>
		/// Gets or Sets the celular.
		/// </summary>
		public string CELULAR {
			get {
				return __CELULAR;
			}
			set {
				__CELULAR = value;
			}
		}
		/// <summary>
		/// Gets or Sets the abtnr.
		/// </summary>
		public string ABTNR {
			get {
				return __ABTNR;
			}
			set {
				__ABTNR = value;
			}
		}
		/// <summary>
		/// Gets or Sets the dept.
		/// </summary>
		public string DEPT {
			get {
				return __DEPT;
			}
			set {
				__DEPT = value;
			}
		}
		/// <summary>
		/// Gets or Sets the pafkt.
		/// </summary>
		public string PAFKT {
			get {
				return __PAFKT;
			}
			set {
				__PAFKT = value;
			}
		}
		/// <summary>
		/// Gets or Sets the funct.
		/// </summary>
		public string FUNCT {
			get {
				return __FUNCT;
			}
			set {
				__FUNCT = value;
			}
		}
		/// <summary>
		/// Gets or Sets the lifnr.
		/// </summary>
		public string LIFNR {
			get {
				return __LIFNR;
			}
			set {
				__LIFNR = value;
			}
		}
		/// <summary>
		/// Gets or Sets the idmobile.
		/// </summary>
		public string IDMOBILE {
			get {
				return __IDMOBILE;
			}
			set {
				__IDMOBILE = value;
			}
		}
		/// <summary>
		/// Gets or Sets the customer_idmobile.
		/// </summary>
		public string CUSTOMER_IDMOBILE {
			get {
				return __CUSTOMER_IDMOBILE;
			}
			set {
				__CUSTOMER_IDMOBILE = value;
			}
		}
		/// <summary>
		/// Gets or Sets the sales_organization_id.
		/// </summary>
		public string SALES_ORGANIZATION_ID {
			get {
				return __SALES_ORGANIZATION_ID;
			}
			set {
				__SALES_ORGANIZATION_ID = value;
			}
		}
		/// <summary>
		/// Gets or Sets the distribution_channel_id.
		/// </summary>
		public string DISTRIBUTION_CHANNEL_ID {
			get {
				return __DISTRIBUTION_CHANNEL_ID;
			}
			set {
				__DISTRIBUTION_CHANNEL_ID = value;
			}
		}
		/// <summary>
		/// Gets or Sets the business_sector_id.
		/// </summary>
		public string BUSINESS_SECTOR_ID {
			get {
				return __BUSINESS_SECTOR_ID;
			}
			set {
				__BUSINESS_SECTOR_ID = value;
			}
		}

		/// <summary>
		/// Public wrapper over FromJSON; null in gives null out.
		/// </summary>
		public static WELRANO_CUSTOMER_CONTACT_IN_L __fromJSON(object _json) {
			return FromJSON(_json);
		}

		/*package*/ internal static CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L FromJSON(object _json) {
			// A null input yields null instead of an empty object, so callers must check the
			// result.
			if (_json == null) {
				return null;
			}
			CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object = new CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L();
			// The cast throws InvalidCastException when the argument is anything other than a
			// JsonObject.
			_object._fromJSON((com.sybase.afx.json.JsonObject) _json);
			return _object;
		}

		/*package*/ internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
			// Fields are read by the exact upper-case keys that _toJSON writes, so a key renamed
			// on one side only loses that value in a round trip.
			__PARTNEREMPLOYEEID = (string) _json.GetString("PARTNEREMPLOYEEID");
			__CUSTOMER = (string) _json.GetString("CUSTOMER");
			__LASTNAME = (string) _json.GetString("LASTNAME");
			__FIRSTNAME = (string) _json.GetString("FIRSTNAME");
			__SEX = (string) _json.GetString("SEX");
			__TITLE_P = (string) _json.GetString("TITLE_P");
			__LANGU_P = (string) _json.GetString("LANGU_P");
			__LANGUP_ISO = (string) _json.GetString("LANGUP_ISO");
			__COUNTRY = (string) _json.GetString("COUNTRY");
			__COUNTRYISO = (string) _json.GetString("COUNTRYISO");
			__CITY = (string) _json.GetString("CITY");
			__POSTL_COD1 = (string) _json.GetString("POSTL_COD1");
			__REGION = (string) _json.GetString("REGION");
			__STREET = (string) _json.GetString("STREET");
			__TEL1_NUMBR = (string) _json.GetString("TEL1_NUMBR");
			__FAX_NUMBER = (string) _json.GetString("FAX_NUMBER");
			__SORT1_P = (string) _json.GetString("SORT1_P");
			__ADDRESS = (string) _json.GetString("ADDRESS");
			__PERS_NO = (string) _json.GetString("PERS_NO");
			__E_MAIL = (string) _json.GetString("E_MAIL");
			// Birth date is the only non-string field; it is read as a nullable date so a missing
			// value stays null instead of a default DateTime.
			__BIRTH_DATE = (System.DateTime?) _json.GetNullableDate("BIRTH_DATE");
			__CELULAR = (string) _json.GetString("CELULAR");
			__ABTNR = (string) _json.GetString("ABTNR");
			__DEPT = (string) _json.GetString("DEPT");
			__PAFKT = (string) _json.GetString("PAFKT");
			__FUNCT = (string) _json.GetString("FUNCT");
			__LIFNR = (string) _json.GetString("LIFNR");
			__IDMOBILE = (string) _json.GetString("IDMOBILE");
			__CUSTOMER_IDMOBILE = (string) _json.GetString("CUSTOMER_IDMOBILE");
			__SALES_ORGANIZATION_ID = (string) _json.GetString("SALES_ORGANIZATION_ID");
			__DISTRIBUTION_CHANNEL_ID = (string) _json.GetString("DISTRIBUTION_CHANNEL_ID");
			__BUSINESS_SECTOR_ID = (string) _json.GetString("BUSINESS_SECTOR_ID");
		}

		/**
		 * Java API for converting to JSON
		 **/
		public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object) {
			return ToJSON(_object);
		}

		/*package*/ internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object) {
			// Turns off graph building and big attributes and drops user attributes; the other
			// overloads keep user attributes on.
			return ToJSON(_object, false, false, false);
		}

		/// <summary>
		/// True gives the same result as ToJSON(_object); false leaves out big attributes but keeps
		/// user attributes.
		/// </summary>
		public static com.sybase.afx.json.JsonObject __toJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object, bool _includeBigAttribute) {
			if(_includeBigAttribute)
				return ToJSON(_object);

			return ToJSONWithoutBigAttribute(_object);
		}

		/*package*/ internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object) {
			return ToJSON(_object, false, false, true);
		}

		/*package*/ internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object) {
			// Default flags: no graph, big attributes included, user attributes included.
			return ToJSON(_object, false, true, true);
		}

		/*package*/ internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object, bool __buildGraph) {
			return ToJSON(_object, __buildGraph, true, true);
		}

		/*package*/ internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object, bool __buildGraph, bool _includeBigAttribute) {
			return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
		}

		/*package*/ internal static com.sybase.afx.json.JsonObject ToJSON(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
			// Null input gives null, which list conversion puts into the array as a null entry.
			if (_object == null) {
				return null;
			}
			// The flags are passed on, but the shown _toJSON writes every field whatever they are
			// set to.
			return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
		}

		/*package*/ internal com.sybase.afx.json.JsonObject _toJSON() { return _toJSON(false, true, true) ;}

		/*package*/ internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) { return _toJSON(__buildGraph, true, true) ;}

		/*package*/ internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) { return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false) ;}

		/*package*/ internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
			com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
			// Values are written through the properties rather than the fields, so an overriding
			// getter in a subclass would change what is sent.
			_json.Put("PARTNEREMPLOYEEID", (object) PARTNEREMPLOYEEID);
			_json.Put("CUSTOMER", (object) CUSTOMER);
			_json.Put("LASTNAME", (object) LASTNAME);
			_json.Put("FIRSTNAME", (object) FIRSTNAME);
			_json.Put("SEX", (object) SEX);
			_json.Put("TITLE_P", (object) TITLE_P);
			_json.Put("LANGU_P", (object) LANGU_P);
			_json.Put("LANGUP_ISO", (object) LANGUP_ISO);
			_json.Put("COUNTRY", (object) COUNTRY);
			_json.Put("COUNTRYISO", (object) COUNTRYISO);
			_json.Put("CITY", (object) CITY);
			_json.Put("POSTL_COD1", (object) POSTL_COD1);
			_json.Put("REGION", (object) REGION);
			_json.Put("STREET", (object) STREET);
			_json.Put("TEL1_NUMBR", (object) TEL1_NUMBR);
			_json.Put("FAX_NUMBER", (object) FAX_NUMBER);
			_json.Put("SORT1_P", (object) SORT1_P);
			_json.Put("ADDRESS", (object) ADDRESS);
			_json.Put("PERS_NO", (object) PERS_NO);
			_json.Put("E_MAIL", (object) E_MAIL);
			// The date is turned into text with DateUtil so it reads back through GetNullableDate;
			// a null BIRTH_DATE is passed to DateUtil as it stands.
			_json.Put("BIRTH_DATE", (object) com.sybase.afx.util.DateUtil.ToString(BIRTH_DATE));
			_json.Put("CELULAR", (object) CELULAR);
			_json.Put("ABTNR", (object) ABTNR);
			_json.Put("DEPT", (object) DEPT);
			_json.Put("PAFKT", (object) PAFKT);
			_json.Put("FUNCT", (object) FUNCT);
			_json.Put("LIFNR", (object) LIFNR);
			_json.Put("IDMOBILE", (object) IDMOBILE);
			_json.Put("CUSTOMER_IDMOBILE", (object) CUSTOMER_IDMOBILE);
			_json.Put("SALES_ORGANIZATION_ID", (object) SALES_ORGANIZATION_ID);
			_json.Put("DISTRIBUTION_CHANNEL_ID", (object) DISTRIBUTION_CHANNEL_ID);
			_json.Put("BUSINESS_SECTOR_ID", (object) BUSINESS_SECTOR_ID);
			return _json;
		}

		/**
		 * Java API for converting JSONArray to List of WELRANO
		 **/
		public static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> __fromJSONList(object __array) {
			return FromJSONList(__array);
		}

		/**
		 * Java API for converting List of WELRANO to JSONArray
		 **/
		public static com.sybase.afx.json.JsonArray __toJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> __array) {
			return ToJSONList(__array);
		}

		/*package*/ internal static Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> FromJSONList(object __array) {
			// The direct cast throws when the argument is not a JsonArray; a null argument passes
			// the cast and gives a null list, not an empty one.
			com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray) __array;
			Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> _list = null;
			if(_array!=null) {
				// The list starts with room for _array.Count items, so it does not grow while
				// filling.
				_list = new Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L>(_array.Count);
				foreach(object _item in _array) {
					// Each item must be a JsonObject or the cast throws and ends the whole
					// conversion; a null item adds a null entry, so the list keeps the same length
					// and order as the array.
					_list.Add(FromJSON((com.sybase.afx.json.JsonObject) _item ));
				}
			}
			return _list;
		}

		/*package*/ internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> _list) {
			// The default list conversion builds no graph but includes big attributes.
			return  ToJSONList(_list, false);
		}

		/*package*/ internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> _list) {
			// Big attributes are left out of every element; graph building is off.
			return  ToJSONList(_list, false, false);
		}

		/*package*/ internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> _list, bool __buildGraph) {
			return  ToJSONList(_list, __buildGraph, true);
		}

		/*package*/ internal static com.sybase.afx.json.JsonArray ToJSONList(Sybase.Collections.GenericList<CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L> _list, bool __buildGraph, bool __includeBig) {
			// A null list gives a null array, not an empty one, so callers can tell the two apart.
			com.sybase.afx.json.JsonArray _array = null;
			if(_list != null) {
				_array = new com.sybase.afx.json.JsonArray(_list.Count);
				foreach(CYVANIX.WELRANO_CUSTOMER_CONTACT_IN_L _object in _list) {
					// Each element uses the three-flag ToJSON, so user attributes are always
					// included for list output.
					_array.Add( ToJSON(_object, __buildGraph, __includeBig) );
				}
			}
			return _array;
		}
	}
}
