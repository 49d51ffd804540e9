/*
 * Represents one report row of the local table cyvanix_1_5_0_0_welrano_report_abc_curve. It
 * supports loading rows, tracking the row's state and converting it to and from JSON, but
 * creating, updating or deleting it through this class throws. Every finder takes a read
 * connection from CYVANIXDB, turns each result row into an entity through Bind and releases the
 * connection in a finally block. The _isNew, _isDirty and _isDeleted flags are shared state. Bind
 * clears them, the property setters raise _isDirty, CopyFlags copies them, and the JSON "_op"
 * character carries them. Subscription records of type WELRANO_REPORT_ABC_CURVE_pull_pq are keyed
 * by sync username, TYPE_SYNC and PARTNER_ID and belong to the "SyncReportABC" synchronization
 * group.
 */
namespace CYVANIX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Data;
    using System.Text;
    using System.Collections.Generic;
    using System.Data.Common;

    using Sybase.Collections;
    using Sybase.Persistence;
    using Sybase.Mobile;
    using Sybase.Reflection;
    using NoSuchOperationException = Sybase.Persistence.NoSuchOperationException;

    using com.sybase.afx.db;

    using global::CYVANIX.intrnl;
    
    /// <summary>
    /// Each instance holds 48 attribute values plus a long surrogate key. Identity, equality,
    /// hashing and log lookup depend only on that key, never on the attribute values.
    /// </summary>
    public class WELRANO_REPORT_ABC_CURVE : IBusinessObject, IClassWithMetaData
    {
		/// <summary>
		/// The one metadata object for the class. GetClassMetaData and GetMetaData return it,
		/// GetMetaClass wraps it, and GetSize and FindWithQuery attach it to the caller's Query
		/// through SetEntity.
		/// </summary>
		private static readonly WELRANO_REPORT_ABC_CURVEMetaData META_DATA = new WELRANO_REPORT_ABC_CURVEMetaData();

		public ClassMetaData GetClassMetaData() {
			return META_DATA;
		}
		public static EntityMetaData GetMetaData() {
			return META_DATA;
		}

		/// <summary>
		/// Pairs this class's metadata with the CYVANIXDB_RM.Instance object, giving the
		/// persistence layer a handle to the entity class.
		/// </summary>
		public static Sybase.Persistence.EntityClass GetMetaClass() {
			return Sybase.Persistence.EntityClass.GetInstance(META_DATA, CYVANIXDB_RM.Instance);
		}

    	/// <summary>
    	/// The backing fields are written directly by Bind, CopyAll and _fromJSON. Those writes
    	/// skip the setters, so loading or copying data never sets _isDirty by itself.
    	/// </summary>
    	private System.String __PARTNER_ID;
    
    	private System.String __ORDER_ID;
    
    	private System.String __ITEM_INDEX;
    
    	private System.String __ITEM_NUMBER;
    
    	private System.String __PRODUCT_ID;
    
    	private System.String __PARTNER_TYPE;
    
    	private System.String __PARTNER_NAME;
    
    	/// <summary>
    	/// Nullable so a missing date can be held. DATE_ABC and PERIOD are the only nullable date
    	/// fields. Bind fills them with GetNullableDate, and JSON writes them as strings through
    	/// DateUtil.ToString.
    	/// </summary>
    	private System.Nullable<System.DateTime> __DATE_ABC;
    
    	private System.String __SALES_ORGANIZATION_ID;
    
    	private System.String __CUSTOMER_ID;
    
    	private System.String __CUSTOMER_NAME;
    
    	private System.String __ADDRESS_REGION_UF;
    
    	private System.String __ADDRESS_CITY;
    
    	private System.String __GROUP_PRICE_ID;
    
    	private System.String __GROUP_PRICE_DESC;
    
    	private System.String __PRICE_LIST_ID;
    
    	private System.String __PRICE_LIST_DESC;
    
    	private System.String __PRODUCT_NAME;
    
    	private System.String __PRODUCT_FAMILY_ID;
    
    	private System.String __PRODUCT_FAMILY_DESC;
    
    	private System.String __ORDER_TYPE_DOCUMENT;
    
    	private System.String __SALES_OFFICE_ID;
    
    	private System.String __SALES_OFFICE_DESC;
    
    	/// <summary>
    	/// The decimal fields are not nullable, so a new instance starts each of them at 0. Bind
    	/// and _fromJSON always assign a decimal value.
    	/// </summary>
    	private System.Decimal __SALES_VALUE;
    
    	private System.Decimal __SALES_QUANTITY;
    
    	private System.Decimal __BILLING_VALUE;
    
    	private System.Decimal __BILLING_QUANTITY;
    
    	private System.String __MEDIUM_TERM;
    
    	private System.Decimal __BONUS;
    
    	private System.String __CUSTOMER_PARENT_ID;
    
    	private System.String __CUSTOMER_PARENT_NAME;
    
    	private System.String __FIELD_AUX_1;
    
    	private System.String __FIELD_AUX_2;
    
    	private System.Nullable<System.DateTime> __PERIOD;
    
    	private System.String __PRODUCT_HIERARCHY_1;
    
    	private System.String __PRODUCT_HIERARCHY_2;
    
    	private System.String __PRODUCT_HIERARCHY_3;
    
    	private System.String __ADDRESS_NEIGHBORHOOD;
    
    	private System.String __CUSTOMER_STATUS;
    
    	private System.String __DISTRIBUTION_CHANNEL_ID;
    
    	private System.String __IS_BONUS;
    
    	private System.String __TYPE_CURVE;
    
    	/// <summary>
    	/// TYPE_SYNC is the one text field read with the nullable reader variants:
    	/// GetNullableStringUL in Bind and GetNullableString in _fromJSON. It also shares its name
    	/// with a parameter of the pull subscription.
    	/// </summary>
    	private System.String __TYPE_SYNC;
    
    	private System.String __PARTNER_PARENT_ID;
    
    	private System.String __PARTNER_PARENT_DESC;
    
    	private System.String __PRODUCT_HIERARCHY_1_DESC;
    
    	private System.String __PRODUCT_HIERARCHY_2_DESC;
    
    	private System.String __PRODUCT_HIERARCHY_3_DESC;
    
    
    
    
    
    	/// <summary>
    	/// Zero means no key has been assigned yet. _pk replaces zero with a generated id the first
    	/// time it is called. KeyToString and the SurrogateKey getter read the field as it is and
    	/// do not generate.
    	/// </summary>
    	private System.Int64 __surrogateKey;
    

    	/// <summary>
    	/// Every setter in this class follows this pattern. It raises _isDirty only when the new
    	/// value differs, compared with string value equality, and it never lowers it. Example: set
    	/// PARTNER_ID from "A" to "B", then back to "A". The value ends as "A", but IsDirty stays
    	/// true.
    	/// </summary>
    	public System.String PARTNER_ID
    	{
    		get { return __PARTNER_ID; }
    		set
    		{
    			if(__PARTNER_ID != value)_isDirty = true;
    			__PARTNER_ID = value;
    		}
    	}
    
    	public System.String ORDER_ID
    	{
    		get { return __ORDER_ID; }
    		set
    		{
    			if(__ORDER_ID != value)_isDirty = true;
    			__ORDER_ID = value;
    		}
    	}
    
    	public System.String ITEM_INDEX
    	{
    		get { return __ITEM_INDEX; }
    		set
    		{
    			if(__ITEM_INDEX != value)_isDirty = true;
    			__ITEM_INDEX = value;
    		}
    	}
    
    	public System.String ITEM_NUMBER
    	{
    		get { return __ITEM_NUMBER; }
    		set
    		{
    			if(__ITEM_NUMBER != value)_isDirty = true;
    			__ITEM_NUMBER = value;
    		}
    	}
    
    	public System.String PRODUCT_ID
    	{
    		get { return __PRODUCT_ID; }
    		set
    		{
    			if(__PRODUCT_ID != value)_isDirty = true;
    			__PRODUCT_ID = value;
    		}
    	}
    
    	public System.String PARTNER_TYPE
    	{
    		get { return __PARTNER_TYPE; }
    		set
    		{
    			if(__PARTNER_TYPE != value)_isDirty = true;
    			__PARTNER_TYPE = value;
    		}
    	}
    
    	public System.String PARTNER_NAME
    	{
    		get { return __PARTNER_NAME; }
    		set
    		{
    			if(__PARTNER_NAME != value)_isDirty = true;
    			__PARTNER_NAME = value;
    		}
    	}
    
    	/// <summary>
    	/// The != here is the lifted Nullable comparison. Null versus a date counts as a change and
    	/// marks the entity dirty. Null versus null, or two equal dates, does not.
    	/// </summary>
    	public System.Nullable<System.DateTime> DATE_ABC
    	{
    		get { return __DATE_ABC; }
    		set
    		{
    			if(__DATE_ABC != value)_isDirty = true;
    			__DATE_ABC = value;
    		}
    	}
    
    	public System.String SALES_ORGANIZATION_ID
    	{
    		get { return __SALES_ORGANIZATION_ID; }
    		set
    		{
    			if(__SALES_ORGANIZATION_ID != value)_isDirty = true;
    			__SALES_ORGANIZATION_ID = value;
    		}
    	}
    
    	public System.String CUSTOMER_ID
    	{
    		get { return __CUSTOMER_ID; }
    		set
    		{
    			if(__CUSTOMER_ID != value)_isDirty = true;
    			__CUSTOMER_ID = value;
    		}
    	}
    
    	public System.String CUSTOMER_NAME
    	{
    		get { return __CUSTOMER_NAME; }
    		set
    		{
    			if(__CUSTOMER_NAME != value)_isDirty = true;
    			__CUSTOMER_NAME = value;
    		}
    	}
    
    	public System.String ADDRESS_REGION_UF
    	{
    		get { return __ADDRESS_REGION_UF; }
    		set
    		{
    			if(__ADDRESS_REGION_UF != value)_isDirty = true;
    			__ADDRESS_REGION_UF = value;
    		}
    	}
    
    	public System.String ADDRESS_CITY
    	{
    		get { return __ADDRESS_CITY; }
    		set
    		{
    			if(__ADDRESS_CITY != value)_isDirty = true;
    			__ADDRESS_CITY = value;
    		}
    	}
    
    	public System.String GROUP_PRICE_ID
    	{
    		get { return __GROUP_PRICE_ID; }
    		set
    		{
    			if(__GROUP_PRICE_ID != value)_isDirty = true;
    			__GROUP_PRICE_ID = value;
    		}
    	}
    
    	public System.String GROUP_PRICE_DESC
    	{
    		get { return __GROUP_PRICE_DESC; }
    		set
    		{
    			if(__GROUP_PRICE_DESC != value)_isDirty = true;
    			__GROUP_PRICE_DESC = value;
    		}
    	}
    
    	public System.String PRICE_LIST_ID
    	{
    		get { return __PRICE_LIST_ID; }
    		set
    		{
    			if(__PRICE_LIST_ID != value)_isDirty = true;
    			__PRICE_LIST_ID = value;
    		}
    	}
    
    	public System.String PRICE_LIST_DESC
    	{
    		get { return __PRICE_LIST_DESC; }
    		set
    		{
    			if(__PRICE_LIST_DESC != value)_isDirty = true;
    			__PRICE_LIST_DESC = value;
    		}
    	}
    
    	public System.String PRODUCT_NAME
    	{
    		get { return __PRODUCT_NAME; }
    		set
    		{
    			if(__PRODUCT_NAME != value)_isDirty = true;
    			__PRODUCT_NAME = value;
    		}
    	}
    
    	public System.String PRODUCT_FAMILY_ID
    	{
    		get { return __PRODUCT_FAMILY_ID; }
    		set
    		{
    			if(__PRODUCT_FAMILY_ID != value)_isDirty = true;
    			__PRODUCT_FAMILY_ID = value;
    		}
    	}
    
    	public System.String PRODUCT_FAMILY_DESC
    	{
    		get { return __PRODUCT_FAMILY_DESC; }
    		set
    		{
    			if(__PRODUCT_FAMILY_DESC != value)_isDirty = true;
    			__PRODUCT_FAMILY_DESC = value;
    		}
    	}
    
    	public System.String ORDER_TYPE_DOCUMENT
    	{
    		get { return __ORDER_TYPE_DOCUMENT; }
    		set
    		{
    			if(__ORDER_TYPE_DOCUMENT != value)_isDirty = true;
    			__ORDER_TYPE_DOCUMENT = value;
    		}
    	}
    
    	public System.String SALES_OFFICE_ID
    	{
    		get { return __SALES_OFFICE_ID; }
    		set
    		{
    			if(__SALES_OFFICE_ID != value)_isDirty = true;
    			__SALES_OFFICE_ID = value;
    		}
    	}
    
    	public System.String SALES_OFFICE_DESC
    	{
    		get { return __SALES_OFFICE_DESC; }
    		set
    		{
    			if(__SALES_OFFICE_DESC != value)_isDirty = true;
    			__SALES_OFFICE_DESC = value;
    		}
    	}

    	/// <summary>
    	/// Decimal comparison ignores scale. Setting 1.00m over a stored 1.0m counts as no change,
    	/// so the entity does not become dirty and the stored value takes the new scale.
    	/// </summary>
    	public System.Decimal SALES_VALUE
    	{
    		get { return __SALES_VALUE; }
    		set
    		{
    			if(__SALES_VALUE != value)_isDirty = true;
    			__SALES_VALUE = value;
    		}
    	}

    	public System.Decimal SALES_QUANTITY
    	{
    		get { return __SALES_QUANTITY; }
    		set
    		{
    			if(__SALES_QUANTITY != value)_isDirty = true;
    			__SALES_QUANTITY = value;
    		}
    	}

    	public System.Decimal BILLING_VALUE
    	{
    		get { return __BILLING_VALUE; }
    		set
    		{
    			if(__BILLING_VALUE != value)_isDirty = true;
    			__BILLING_VALUE = value;
    		}
    	}

    	public System.Decimal BILLING_QUANTITY
    	{
    		get { return __BILLING_QUANTITY; }
    		set
    		{
    			if(__BILLING_QUANTITY != value)_isDirty = true;
    			__BILLING_QUANTITY = value;
    		}
    	}
    
    	public System.String MEDIUM_TERM
    	{
    		get { return __MEDIUM_TERM; }
    		set
    		{
    			if(__MEDIUM_TERM != value)_isDirty = true;
    			__MEDIUM_TERM = value;
    		}
    	}

    	public System.Decimal BONUS
    	{
    		get { return __BONUS; }
    		set
    		{
    			if(__BONUS != value)_isDirty = true;
    			__BONUS = value;
    		}
    	}
    
    	public System.String CUSTOMER_PARENT_ID
    	{
    		get { return __CUSTOMER_PARENT_ID; }
    		set
    		{
    			if(__CUSTOMER_PARENT_ID != value)_isDirty = true;
    			__CUSTOMER_PARENT_ID = value;
    		}
    	}
    
    	public System.String CUSTOMER_PARENT_NAME
    	{
    		get { return __CUSTOMER_PARENT_NAME; }
    		set
    		{
    			if(__CUSTOMER_PARENT_NAME != value)_isDirty = true;
    			__CUSTOMER_PARENT_NAME = value;
    		}
    	}
    
    	public System.String FIELD_AUX_1
    	{
    		get { return __FIELD_AUX_1; }
    		set
    		{
    			if(__FIELD_AUX_1 != value)_isDirty = true;
    			__FIELD_AUX_1 = value;
    		}
    	}
    
    	public System.String FIELD_AUX_2
    	{
    		get { return __FIELD_AUX_2; }
    		set
    		{
    			if(__FIELD_AUX_2 != value)_isDirty = true;
    			__FIELD_AUX_2 = value;
    		}
    	}
    
    	public System.Nullable<System.DateTime> PERIOD
    	{
    		get { return __PERIOD; }
    		set
    		{
    			if(__PERIOD != value)_isDirty = true;
    			__PERIOD = value;
    		}
    	}
    
    	public System.String PRODUCT_HIERARCHY_1
    	{
    		get { return __PRODUCT_HIERARCHY_1; }
    		set
    		{
    			if(__PRODUCT_HIERARCHY_1 != value)_isDirty = true;
    			__PRODUCT_HIERARCHY_1 = value;
    		}
    	}
    
    	public System.String PRODUCT_HIERARCHY_2
    	{
    		get { return __PRODUCT_HIERARCHY_2; }
    		set
    		{
    			if(__PRODUCT_HIERARCHY_2 != value)_isDirty = true;
    			__PRODUCT_HIERARCHY_2 = value;
    		}
    	}
    
    	public System.String PRODUCT_HIERARCHY_3
    	{
    		get { return __PRODUCT_HIERARCHY_3; }
    		set
    		{
    			if(__PRODUCT_HIERARCHY_3 != value)_isDirty = true;
    			__PRODUCT_HIERARCHY_3 = value;
    		}
    	}
    
    	public System.String ADDRESS_NEIGHBORHOOD
    	{
    		get { return __ADDRESS_NEIGHBORHOOD; }
    		set
    		{
    			if(__ADDRESS_NEIGHBORHOOD != value)_isDirty = true;
    			__ADDRESS_NEIGHBORHOOD = value;
    		}
    	}
    
    	public System.String CUSTOMER_STATUS
    	{
    		get { return __CUSTOMER_STATUS; }
    		set
    		{
    			if(__CUSTOMER_STATUS != value)_isDirty = true;
    			__CUSTOMER_STATUS = value;
    		}
    	}
    
    	public System.String DISTRIBUTION_CHANNEL_ID
    	{
    		get { return __DISTRIBUTION_CHANNEL_ID; }
    		set
    		{
    			if(__DISTRIBUTION_CHANNEL_ID != value)_isDirty = true;
    			__DISTRIBUTION_CHANNEL_ID = value;
    		}
    	}
    
    	public System.String IS_BONUS
    	{
    		get { return __IS_BONUS; }
    		set
    		{
    			if(__IS_BONUS != value)_isDirty = true;
    			__IS_BONUS = value;
    		}
    	}
    
    	public System.String TYPE_CURVE
    	{
    		get { return __TYPE_CURVE; }
    		set
    		{
    			if(__TYPE_CURVE != value)_isDirty = true;
    			__TYPE_CURVE = value;
    		}
    	}
    
    	public System.String TYPE_SYNC
    	{
    		get { return __TYPE_SYNC; }
    		set
    		{
    			if(__TYPE_SYNC != value)_isDirty = true;
    			__TYPE_SYNC = value;
    		}
    	}
    
    	public System.String PARTNER_PARENT_ID
    	{
    		get { return __PARTNER_PARENT_ID; }
    		set
    		{
    			if(__PARTNER_PARENT_ID != value)_isDirty = true;
    			__PARTNER_PARENT_ID = value;
    		}
    	}
    
    	public System.String PARTNER_PARENT_DESC
    	{
    		get { return __PARTNER_PARENT_DESC; }
    		set
    		{
    			if(__PARTNER_PARENT_DESC != value)_isDirty = true;
    			__PARTNER_PARENT_DESC = value;
    		}
    	}
    
    	public System.String PRODUCT_HIERARCHY_1_DESC
    	{
    		get { return __PRODUCT_HIERARCHY_1_DESC; }
    		set
    		{
    			if(__PRODUCT_HIERARCHY_1_DESC != value)_isDirty = true;
    			__PRODUCT_HIERARCHY_1_DESC = value;
    		}
    	}
    
    	public System.String PRODUCT_HIERARCHY_2_DESC
    	{
    		get { return __PRODUCT_HIERARCHY_2_DESC; }
    		set
    		{
    			if(__PRODUCT_HIERARCHY_2_DESC != value)_isDirty = true;
    			__PRODUCT_HIERARCHY_2_DESC = value;
    		}
    	}
    
    	public System.String PRODUCT_HIERARCHY_3_DESC
    	{
    		get { return __PRODUCT_HIERARCHY_3_DESC; }
    		set
    		{
    			if(__PRODUCT_HIERARCHY_3_DESC != value)_isDirty = true;
    			__PRODUCT_HIERARCHY_3_DESC = value;
    		}
    	}
    
    	/// <summary>
    	/// Setting the key also marks the entity dirty when the value changes. CopyFlags, Bind and
    	/// _fromJSON write __surrogateKey directly instead and leave the flag alone.
    	/// </summary>
    	public System.Int64 SurrogateKey
    	{
		    get { return __surrogateKey; }
		    set
		    {
    			if(__surrogateKey != value)_isDirty = true;
		    	__surrogateKey = value;
		    }
    	}
    
		/// <summary>
		/// Cleared by Bind and by Refresh, raised by any setter that changes a value, and set from
		/// the "_op" character in _fromJSON. The IsDirty setter lets callers clear or raise it by
		/// hand.
		/// </summary>
		protected bool _isDirty = false;
		/// <summary>
		/// Gets or sets a value indicating whether the entity is changed. For example: an entity retrieved by a find operation has IsDirty = false;
		/// if the entity gets updated through the update operation, its IsDirty will be set to true.
		/// </summary>
		/// <value><c>true</c> if the entity has changed since it is new or loaded; otherwise, <c>false</c>.</value>
		public bool IsDirty
		{
			get { return _isDirty; }
			set { _isDirty = value; }
		}

    	/// <summary>
    	/// Starts true, so a constructed entity counts as never persisted. Bind clears it,
    	/// CopyFlags copies it, and _fromJSON sets it only when "_op" is 'C'. Refresh does nothing
    	/// while it is true.
    	/// </summary>
    	protected bool _isNew = true;

		/// <summary>
		/// Gets a value indicating whether the entity is new, that is, never been persisted.
		/// </summary>
		/// <value><c>true</c> if the entity that's never been persisted; otherwise, <c>false</c>.</value>
		public bool IsNew
		{
			get { return _isNew; }
		}

		/// <summary>
		/// No public setter. In this class it changes only through CopyFlags and through "_op"
		/// being 'D' in _fromJSON.
		/// </summary>
		protected bool _isDeleted = false;

		/// <summary>
		/// Gets a value indicating whether the entity is deleted.
		/// </summary>
		/// <value><c>true</c> if the entity is deleted; otherwise, <c>false</c>.</value>
		public bool IsDeleted
		{
			get { return _isDeleted; }
		}

		/// <summary>
		/// The parameterless constructor leaves every field at its default, with a surrogate key of
		/// 0 and IsNew true. Finders create entities this way and then fill them with Bind.
		/// </summary>
		public WELRANO_REPORT_ABC_CURVE() {
			_init();
		}

		protected void _init() {
		}

		/// <summary>
		/// Has a side effect. When the key is 0 it draws a new id from KeyGenerator and stores it,
		/// so later calls return that same id. Equals, GetHashCode and Merge call this, and so can
		/// give an unsaved entity its key. The return value is never null.
		/// </summary>
		public Nullable<System.Int64> _pk() {
		    if (__surrogateKey == 0)
		        __surrogateKey = KeyGenerator.GenerateId();
		    return __surrogateKey;
		}

		/// <summary>
		/// Reads the field without generating a key, so an entity whose key was never set gives
		/// "0".
		/// </summary>
		public String KeyToString(){
			return Convert.ToString(__surrogateKey);
		}

		/// <summary>
		/// Two entities are equal when their keys match, whatever their other fields hold. Two
		/// copies of the same row are equal even if one was modified. Because _pk runs on both
		/// sides, comparing a fresh entity stores a generated key in it.
		/// </summary>
		public override bool Equals(object that)
		{
		    if ((that == null) || (!(that is WELRANO_REPORT_ABC_CURVE))) {
		        return false;
		    }

			WELRANO_REPORT_ABC_CURVE thatEntity = (WELRANO_REPORT_ABC_CURVE)that;
			Nullable<System.Int64> thisKey = _pk();
			Nullable<System.Int64> thatKey = thatEntity._pk();
			if ((thisKey != null) && (thatKey != null))
				return thisKey.Equals(thatKey);
			return false;
		}
		
		/// <summary>
		/// Uses the same key as Equals, so an entity in a hash set keeps its hash once the key
		/// exists. If _pk throws, the hash falls back to the current field, which is 0 when no key
		/// was ever stored.
		/// </summary>
		public override int GetHashCode() {
		    try {
		        Nullable<System.Int64> k = _pk();
		        return k.GetHashCode();
		    } catch (Exception) {
		        return __surrogateKey.GetHashCode();
		    }
		}

		/// <summary>
		/// Copies the 48 attribute fields straight from the other entity, skipping the setters. The
		/// key and the state flags are not copied, so a full clone needs CopyFlags as well, as in
		/// Refresh and Merge. A null entity throws a NullReferenceException at the first line.
		/// </summary>
		public	void CopyAll(WELRANO_REPORT_ABC_CURVE entity) 
		{
    		__PARTNER_ID = entity.__PARTNER_ID;
    		__ORDER_ID = entity.__ORDER_ID;
    		__ITEM_INDEX = entity.__ITEM_INDEX;
    		__ITEM_NUMBER = entity.__ITEM_NUMBER;
    		__PRODUCT_ID = entity.__PRODUCT_ID;
    		__PARTNER_TYPE = entity.__PARTNER_TYPE;
    		__PARTNER_NAME = entity.__PARTNER_NAME;
    		__DATE_ABC = entity.__DATE_ABC;
    		__SALES_ORGANIZATION_ID = entity.__SALES_ORGANIZATION_ID;
    		__CUSTOMER_ID = entity.__CUSTOMER_ID;
    		__CUSTOMER_NAME = entity.__CUSTOMER_NAME;
    		__ADDRESS_REGION_UF = entity.__ADDRESS_REGION_UF;
    		__ADDRESS_CITY = entity.__ADDRESS_CITY;
    		__GROUP_PRICE_ID = entity.__GROUP_PRICE_ID;
    		__GROUP_PRICE_DESC = entity.__GROUP_PRICE_DESC;
    		__PRICE_LIST_ID = entity.__PRICE_LIST_ID;
    		__PRICE_LIST_DESC = entity.__PRICE_LIST_DESC;
    		__PRODUCT_NAME = entity.__PRODUCT_NAME;
    		__PRODUCT_FAMILY_ID = entity.__PRODUCT_FAMILY_ID;
    		__PRODUCT_FAMILY_DESC = entity.__PRODUCT_FAMILY_DESC;
    		__ORDER_TYPE_DOCUMENT = entity.__ORDER_TYPE_DOCUMENT;
    		__SALES_OFFICE_ID = entity.__SALES_OFFICE_ID;
    		__SALES_OFFICE_DESC = entity.__SALES_OFFICE_DESC;
    		__SALES_VALUE = entity.__SALES_VALUE;
    		__SALES_QUANTITY = entity.__SALES_QUANTITY;
    		__BILLING_VALUE = entity.__BILLING_VALUE;
    		__BILLING_QUANTITY = entity.__BILLING_QUANTITY;
    		__MEDIUM_TERM = entity.__MEDIUM_TERM;
    		__BONUS = entity.__BONUS;
    		__CUSTOMER_PARENT_ID = entity.__CUSTOMER_PARENT_ID;
    		__CUSTOMER_PARENT_NAME = entity.__CUSTOMER_PARENT_NAME;
    		__FIELD_AUX_1 = entity.__FIELD_AUX_1;
    		__FIELD_AUX_2 = entity.__FIELD_AUX_2;
    		__PERIOD = entity.__PERIOD;
    		__PRODUCT_HIERARCHY_1 = entity.__PRODUCT_HIERARCHY_1;
    		__PRODUCT_HIERARCHY_2 = entity.__PRODUCT_HIERARCHY_2;
    		__PRODUCT_HIERARCHY_3 = entity.__PRODUCT_HIERARCHY_3;
    		__ADDRESS_NEIGHBORHOOD = entity.__ADDRESS_NEIGHBORHOOD;
    		__CUSTOMER_STATUS = entity.__CUSTOMER_STATUS;
    		__DISTRIBUTION_CHANNEL_ID = entity.__DISTRIBUTION_CHANNEL_ID;
    		__IS_BONUS = entity.__IS_BONUS;
    		__TYPE_CURVE = entity.__TYPE_CURVE;
    		__TYPE_SYNC = entity.__TYPE_SYNC;
    		__PARTNER_PARENT_ID = entity.__PARTNER_PARENT_ID;
    		__PARTNER_PARENT_DESC = entity.__PARTNER_PARENT_DESC;
    		__PRODUCT_HIERARCHY_1_DESC = entity.__PRODUCT_HIERARCHY_1_DESC;
    		__PRODUCT_HIERARCHY_2_DESC = entity.__PRODUCT_HIERARCHY_2_DESC;
    		__PRODUCT_HIERARCHY_3_DESC = entity.__PRODUCT_HIERARCHY_3_DESC;
		}

		/// <summary>
		/// Copies the three state flags and the surrogate key. The key is read through the
		/// SurrogateKey getter but written to the field, so this entity's _isDirty is not changed
		/// by the key assignment itself.
		/// </summary>
		public	void CopyFlags(WELRANO_REPORT_ABC_CURVE entity) 
		{
			_isNew = entity._isNew;
			_isDirty = entity._isDirty;
			_isDeleted = entity._isDeleted;
			__surrogateKey = entity.SurrogateKey;
		}
	
		/// <summary>
		/// Static, so one handler serves every instance of the class. RegisterCallbackHandler
		/// replaces it with no check, and passing null causes the next GetCallbackHandler call to
		/// install a new default.
		/// </summary>
		private static ICallbackHandler _callbackHandler = null;

		/// <summary>
		/// Register a callbackHandler with this business object class. The callbackHandler intercepts events occurring on the class, such as domain constraint validation.
		/// </summary>
		/// <param name="handler">the instance of the callback handler class</param>
		public static void RegisterCallbackHandler(ICallbackHandler handler)
		{
			_callbackHandler = handler;
		}

		/// <summary>
		/// Installs a DefaultCallbackHandler on first use when none was registered, so callers
		/// always get a non-null handler.
		/// </summary>
		public static ICallbackHandler GetCallbackHandler()
		{
			if(_callbackHandler == null) {
				RegisterCallbackHandler( new DefaultCallbackHandler());	
			}
			return _callbackHandler;
		}

		/// <summary>
		/// Only acts on entities that are not new. It reloads the row by this entity's key, copies
		/// the fields and then the flags, and finally forces the entity to not-new and clean. A
		/// deleted flag from the loaded copy is kept. If the row is gone, Load throws
		/// ObjectNotFoundException 22400 and the entity is left unchanged.
		/// </summary>
		public void Refresh()
		{
			if (!_isNew) {
				WELRANO_REPORT_ABC_CURVE entity = Load(_pk());
				CopyAll(entity);
				CopyFlags(entity);
				_isNew = false;
				_isDirty = false;
			}
		}

		/// <summary>
		/// Selects 49 columns, matching Bind's positions 0 to 48, and has one placeholder that
		/// _find binds to the requested id.
		/// </summary>
		private const string FIND_STATEMENT = "select \"a\",\"b\",\"c\",\"d\",\"e\",\"f\",\"g\",\"h\",\"i\",\"j\",\"l\",\"m\",\"n\",\"o\",\"p\",\"q\",\"r\",\"s\",\"t\",\"u\",\"v\",\"w\",\"x\",\"y\",\"z\",\"ba\",\"bb\",\"bc\",\"bd\",\"be\",\"bf\",\"bg\",\"bh\",\"bi\",\"bj\",\"bl\",\"bm\",\"bn\",\"bo\",\"bp\",\"bq\",\"br\",\"bs\",\"bt\",\"bu\",\"bv\",\"bw\",\"bx\",\"by\" from cyvanix_1_5_0_0_welrano_report_abc_curve where \"by\"=?";

		/// <summary>
		/// Keeps only the last row read, so several matches return the last one and no match
		/// returns null. A DataException is wrapped as PersistenceException 21012. The connection
		/// is taken before the try block, so a failed acquisition never reaches the release in
		/// finally.
		/// </summary>
		private static WELRANO_REPORT_ABC_CURVE _find(Int64 id, string sql, bool findOs, bool findNonPending)
		{
			ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
			IDataReader rs = null;
	        int rowNum = 0;
		    
		    try
		    {                
		    	WELRANO_REPORT_ABC_CURVE entity = null;
		        using(IDbCommand cmd = CommandUtil.CreateCommand(connWrapper, sql))
 				{
			        // The id is bound under the parameter name "surrogateKey" to the statement's
			        // only placeholder.
			        CommandUtil.SetLong(connWrapper.GetConnectionProfile(), cmd, "surrogateKey", id);
					using (rs = cmd.ExecuteReader()) {
				        ConnectionProfile connProfile = connWrapper.GetConnectionProfile();						
						while (ReaderUtil.Read(connProfile, rs) ) {
	                        entity = new WELRANO_REPORT_ABC_CURVE();
	                        entity.Bind(connProfile, rs);
							rowNum++;
	                    }

					    // rowNum, the number of rows read, is passed to ReaderUtil.Close. Setting
					    // rs to null afterwards marks the reader as already handled before the
					    // using block disposes it.
					    if (rs != null) {
				           ReaderUtil.Close(connProfile, rs, rowNum);
				   		   rs = null;
				        }
					    
				        if (cmd != null) {
				           cmd.Dispose();
				        }
					}		
				}
		        return entity;
		    }
		    catch (DataException ex)
		    {
				throw new PersistenceException(21012, ex.ToString(), ex);
	        }
	        finally
	        {
			   // Runs after every exit from the try block, including the wrapped exception, so
			   // each connection taken inside _find is given back.
			   CYVANIXDB.ReleaseDBConnection();
	        }
		}

		/// <summary>
		/// When APITrace is enabled, it logs entry and exit with the id. A null result is
		/// concatenated as an empty string, so a miss logs "with result []".
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE Find(Int64 id) {
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin WELRANO_REPORT_ABC_CURVE CYVANIX.WELRANO_REPORT_ABC_CURVE -- find(long id) with parameters [" + id + "]");
			}
			WELRANO_REPORT_ABC_CURVE result = _find(id, FIND_STATEMENT, false, false);
			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("End WELRANO_REPORT_ABC_CURVE CYVANIX.WELRANO_REPORT_ABC_CURVE -- find(long id) with parameters [" + id + "] with result [" + result + "]");
			}
			return result;
		}

		/// <summary>
		/// Index arguments 0 to 48 line up in order with the 49 columns that each hand-written
		/// SELECT in this class lists. Adding a column means changing every column list as well as
		/// this method. Finishing with both flags false marks an entity just read as persisted and
		/// unchanged.
		/// </summary>
		protected void Bind(ConnectionProfile profile, IDataReader rs)
		{
			__PARTNER_ID = ReaderUtil.GetString(profile, rs, "PARTNER_ID", 0);
			__ORDER_ID = ReaderUtil.GetString(profile, rs, "ORDER_ID", 1);
			__ITEM_INDEX = ReaderUtil.GetString(profile, rs, "ITEM_INDEX", 2);
			__ITEM_NUMBER = ReaderUtil.GetString(profile, rs, "ITEM_NUMBER", 3);
			__PRODUCT_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_ID", 4);
			__PARTNER_TYPE = ReaderUtil.GetString(profile, rs, "PARTNER_TYPE", 5);
			__PARTNER_NAME = ReaderUtil.GetString(profile, rs, "PARTNER_NAME", 6);
			__DATE_ABC = ReaderUtil.GetNullableDate(profile, rs, "DATE_ABC", 7);
			__SALES_ORGANIZATION_ID = ReaderUtil.GetString(profile, rs, "SALES_ORGANIZATION_ID", 8);
			__CUSTOMER_ID = ReaderUtil.GetString(profile, rs, "CUSTOMER_ID", 9);
			__CUSTOMER_NAME = ReaderUtil.GetString(profile, rs, "CUSTOMER_NAME", 10);
			__ADDRESS_REGION_UF = ReaderUtil.GetString(profile, rs, "ADDRESS_REGION_UF", 11);
			__ADDRESS_CITY = ReaderUtil.GetString(profile, rs, "ADDRESS_CITY", 12);
			__GROUP_PRICE_ID = ReaderUtil.GetString(profile, rs, "GROUP_PRICE_ID", 13);
			__GROUP_PRICE_DESC = ReaderUtil.GetString(profile, rs, "GROUP_PRICE_DESC", 14);
			__PRICE_LIST_ID = ReaderUtil.GetString(profile, rs, "PRICE_LIST_ID", 15);
			__PRICE_LIST_DESC = ReaderUtil.GetString(profile, rs, "PRICE_LIST_DESC", 16);
			__PRODUCT_NAME = ReaderUtil.GetString(profile, rs, "PRODUCT_NAME", 17);
			__PRODUCT_FAMILY_ID = ReaderUtil.GetString(profile, rs, "PRODUCT_FAMILY_ID", 18);
			__PRODUCT_FAMILY_DESC = ReaderUtil.GetString(profile, rs, "PRODUCT_FAMILY_DESC", 19);
			__ORDER_TYPE_DOCUMENT = ReaderUtil.GetString(profile, rs, "ORDER_TYPE_DOCUMENT", 20);
			__SALES_OFFICE_ID = ReaderUtil.GetString(profile, rs, "SALES_OFFICE_ID", 21);
			__SALES_OFFICE_DESC = ReaderUtil.GetString(profile, rs, "SALES_OFFICE_DESC", 22);
			__SALES_VALUE = ReaderUtil.GetDecimal(profile, rs, "SALES_VALUE", 23);
			__SALES_QUANTITY = ReaderUtil.GetDecimal(profile, rs, "SALES_QUANTITY", 24);
			__BILLING_VALUE = ReaderUtil.GetDecimal(profile, rs, "BILLING_VALUE", 25);
			__BILLING_QUANTITY = ReaderUtil.GetDecimal(profile, rs, "BILLING_QUANTITY", 26);
			__MEDIUM_TERM = ReaderUtil.GetString(profile, rs, "MEDIUM_TERM", 27);
			__BONUS = ReaderUtil.GetDecimal(profile, rs, "BONUS", 28);
			__CUSTOMER_PARENT_ID = ReaderUtil.GetString(profile, rs, "CUSTOMER_PARENT_ID", 29);
			__CUSTOMER_PARENT_NAME = ReaderUtil.GetString(profile, rs, "CUSTOMER_PARENT_NAME", 30);
			__FIELD_AUX_1 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_1", 31);
			__FIELD_AUX_2 = ReaderUtil.GetString(profile, rs, "FIELD_AUX_2", 32);
			__PERIOD = ReaderUtil.GetNullableDate(profile, rs, "PERIOD", 33);
			__PRODUCT_HIERARCHY_1 = ReaderUtil.GetString(profile, rs, "PRODUCT_HIERARCHY_1", 34);
			__PRODUCT_HIERARCHY_2 = ReaderUtil.GetString(profile, rs, "PRODUCT_HIERARCHY_2", 35);
			__PRODUCT_HIERARCHY_3 = ReaderUtil.GetString(profile, rs, "PRODUCT_HIERARCHY_3", 36);
			__ADDRESS_NEIGHBORHOOD = ReaderUtil.GetString(profile, rs, "ADDRESS_NEIGHBORHOOD", 37);
			__CUSTOMER_STATUS = ReaderUtil.GetString(profile, rs, "CUSTOMER_STATUS", 38);
			__DISTRIBUTION_CHANNEL_ID = ReaderUtil.GetString(profile, rs, "DISTRIBUTION_CHANNEL_ID", 39);
			__IS_BONUS = ReaderUtil.GetString(profile, rs, "IS_BONUS", 40);
			__TYPE_CURVE = ReaderUtil.GetString(profile, rs, "TYPE_CURVE", 41);
			// Uses the nullable "UL" reader for TYPE_SYNC, unlike the plain GetString used for the
			// other text columns.
			__TYPE_SYNC = ReaderUtil.GetNullableStringUL(profile, rs, "TYPE_SYNC", 42);
			__PARTNER_PARENT_ID = ReaderUtil.GetString(profile, rs, "PARTNER_PARENT_ID", 43);
			__PARTNER_PARENT_DESC = ReaderUtil.GetString(profile, rs, "PARTNER_PARENT_DESC", 44);
			__PRODUCT_HIERARCHY_1_DESC = ReaderUtil.GetString(profile, rs, "PRODUCT_HIERARCHY_1_DESC", 45);
			__PRODUCT_HIERARCHY_2_DESC = ReaderUtil.GetString(profile, rs, "PRODUCT_HIERARCHY_2_DESC", 46);
			__PRODUCT_HIERARCHY_3_DESC = ReaderUtil.GetString(profile, rs, "PRODUCT_HIERARCHY_3_DESC", 47);
			// Reads the key last, from position 48, which is the final column in each select list.
			__surrogateKey = ReaderUtil.GetLong(profile, rs, "surrogateKey", 48);

			_isNew = false;
			_isDirty = false;
		}		
		
		/// <summary>
		/// Differs from Find only on a miss: Find returns null, while Load throws
		/// ObjectNotFoundException 22400.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE Load(Int64 id) {
			WELRANO_REPORT_ABC_CURVE entity = Find(id);
			if (entity == null) {
				throw new ObjectNotFoundException(22400);
			}
			return entity;
		}
		
		/// <summary>
		/// Casting a null Nullable&lt;Int64&gt; to Int64 throws an InvalidOperationException, so a
		/// null id fails before any query runs. The same holds for the Load overload below.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE Find(Nullable<Int64> _id)
		{
			return Find((Int64) _id);
		}

		public static WELRANO_REPORT_ABC_CURVE Load(Nullable<Int64> _id)
		{
			return Load((Int64) _id);
		}
		public void Save()
		{
		    //NOP
		    if (!_isNew && !_isDirty) {
		        return;
		    }
		}

		/// <summary>
		/// Looks up the target by the incoming entity's key, and _pk generates and stores a key in
		/// the incoming entity if it had none. A miss gives a fresh instance. The target then
		/// receives all fields, the flags and the key from the incoming entity, so the returned
		/// object mirrors it.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE Merge(WELRANO_REPORT_ABC_CURVE entity) {
			WELRANO_REPORT_ABC_CURVE target = Find(entity._pk());
			if (target == null) {
				target = new WELRANO_REPORT_ABC_CURVE();
			}
			
			target.CopyAll(entity);
			target.CopyFlags(entity);
			target.Save();
			return target;
		}

		/// <summary>
		/// "SyncReportABC" is the same group name that Subscribe_pull passes to
		/// CYVANIXDB.Synchronize.
		/// </summary>
		public static ISynchronizationGroup GetSynchronizationGroup()
		{
			return CYVANIXDB.GetSynchronizationGroup("SyncReportABC");
		}
		
		/// <summary>
		/// Changes the caller's Query by attaching this entity's metadata and the database
		/// metadata. It then reads one row and returns its "count" column. PersistenceException is
		/// rethrown unchanged, and DataException is not wrapped here, unlike in the finders.
		/// </summary>
		public static int GetSize(Query query) {
			ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int count = 0;
				
				using (IDbCommand cmd = new DynamicQuery().CreateCommand(connWrapper, query, true)) {
					using (IDataReader rs = cmd.ExecuteReader()) {
						ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						ReaderUtil.Read(connProfile, rs);
						count = ReaderUtil.GetInt(connProfile, rs, "count", 0);
						if (rs != null) {
			  				ReaderUtil.Close(connProfile, rs, count);
						}
					
						if (cmd != null) {
							cmd.Dispose();
						}
					}
				}
				return count;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Changes the caller's Query in the same way as GetSize. The returned list follows the
		/// reader's row order.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE> FindWithQuery(Query query) {
			ConnectionWrapper connWrapper = CYVANIXDB.AcquireDBReadConnection();
			try
			{
				query.SetEntity(META_DATA);
				query.SetDatabaseMetaData(CYVANIXDB.Metadata);
				int rowNum = 0;
				
				GenericList<WELRANO_REPORT_ABC_CURVE> list = new GenericList<WELRANO_REPORT_ABC_CURVE>();
				// A Take of 0 returns the empty list without running a command. The connection has
				// already been acquired at this point and is still released by the finally block.
				if(query.Take == 0) return list;
				using (IDbCommand cmd = new DynamicQuery().CreateCommand(connWrapper, query)) {
					using (IDataReader rs = cmd.ExecuteReader()) {
						ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(connProfile, rs) ) {
							WELRANO_REPORT_ABC_CURVE item = new WELRANO_REPORT_ABC_CURVE();
					    	
						    item.Bind(connProfile, rs);
						    list.Add(item);
	    				    rowNum++;
						}

						if (rs != null) {
			  				ReaderUtil.Close(connProfile, rs, rowNum);
						}

				        if (cmd != null) {
							cmd.Dispose();
				        }
					}
				}
				        
				return list;
			}
			catch (PersistenceException)
			{
				throw;
			}
			finally
			{
				CYVANIXDB.ReleaseDBConnection();
			}
		}

		/// <summary>
		/// Pages through the whole table. skip and take are integers and are written into the SQL
		/// text directly.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVE> FindAll(int skip, int take) {
    // SQL Anywhere's START AT counts rows from 1, so the zero-based skip is moved up by one.
    // Example: skip 20, take 10 gives "select top 10 start at 21 ...", which returns rows 21 to 30
    // of the result.
    skip++;
    GenericList<WELRANO_REPORT_ABC_CURVE> resultList = new GenericList<WELRANO_REPORT_ABC_CURVE>();
    IDataReader rs = null;
    int rowNum = 0;
        ConnectionWrapper connWrapper = null ;

    try
    {
        // Holds the 49-column select list with the table alias x, followed by the FROM clause and
        // no filter. Together with the prefix on the next line it forms the complete statement.
        string FKeyWhereClause = " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" ;
string FSQLStatement = "select top " + @take + " start at " + @skip + " " + FKeyWhereClause ;
        
        connWrapper = CYVANIXDB.AcquireDBReadConnection();
        
        using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper, FSQLStatement)){
            using (rs = cmd.ExecuteReader()) {
                ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
                while (ReaderUtil.Read(connProfile, rs) ) { 	
                    WELRANO_REPORT_ABC_CURVE entity = new WELRANO_REPORT_ABC_CURVE();
                    entity.Bind(connProfile, rs);
                    rowNum++;
                    resultList.Add(entity);
                }

                if (rs != null) {
                   ReaderUtil.Close(connProfile, rs, rowNum);
                   rs = null;
                }
                
                if (cmd != null) {
                   cmd.Dispose();
                }
            }
        }
        return resultList;
    }
    catch (DataException ex)
    {
		throw new PersistenceException(21012, ex.ToString(), ex);
    }
    finally
    {
       // The connection is acquired inside the try block. connWrapper stays null if acquisition
       // throws, and this check then skips the release, so nothing is released that was never
       // taken.
       if (connWrapper != null) {
       	   CYVANIXDB.ReleaseDBConnection();
           connWrapper = null;
       }
    }
}

/// <summary>
/// With skip 0 and take 1000000 the statement becomes "select top 1000000 start at 1", so at most
/// one million rows come back.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindAll() {
  return FindAll(0, 1000000);
}

/// <summary>
/// Works like FindAll(skip, take) but adds a filter on the first selected column. Its single
/// placeholder is bound to PARTNER_ID under that parameter name.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByPARTNER_ID(System.String PARTNER_ID, int skip, int take) {
    skip++;
    GenericList<WELRANO_REPORT_ABC_CURVE> resultList = new GenericList<WELRANO_REPORT_ABC_CURVE>();
    IDataReader rs = null;
    int rowNum = 0;
        ConnectionWrapper connWrapper = null ;

    try
    {
            // Uses the same column list as FindAll, plus a WHERE clause on column "a" with one
            // placeholder.
            String FKeyWhereClause = " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" + " WHERE x."+"\"a\"" + " = ?";
string FSQLStatement = "select top " + @take + " start at " + @skip + " " + FKeyWhereClause ;
        
        connWrapper = CYVANIXDB.AcquireDBReadConnection();
        
					using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper,FSQLStatement)) {
					// The value is bound as a parameter, not concatenated into the SQL text.
					CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "PARTNER_ID", PARTNER_ID);
                        using (rs = cmd.ExecuteReader()) {
				        ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(connProfile, rs) ) { 	
    							WELRANO_REPORT_ABC_CURVE entity = new WELRANO_REPORT_ABC_CURVE();
        					   entity.Bind(connProfile, rs);
    							rowNum++;
								resultList.Add(entity);
						}

					    if (rs != null) {
				           ReaderUtil.Close(connProfile, rs, rowNum);
				   		   rs = null;
				        }
					    
				        if (cmd != null) {
				           cmd.Dispose();
				        }
					}		
				}
		        return resultList;
	     }
	     catch (DataException ex)
	     {
	     	throw new PersistenceException(21012, ex.ToString(), ex);
	     }
	     finally
	     {
	     if (connWrapper != null) {
	       	   CYVANIXDB.ReleaseDBConnection();
		           connWrapper = null;		  
		           } 
	     }
 	}		

/// <summary>
/// Applies the same one-million-row limit as FindAll(), with no offset.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByPARTNER_ID(System.String PARTNER_ID) {
  return FindByPARTNER_ID(PARTNER_ID, 0, 1000000);
}

/// <summary>
/// Same paging and connection handling as FindByPARTNER_ID, filtered on the second selected column
/// "b", with ORDER_ID bound to its placeholder.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByORDER_ID(System.String ORDER_ID, int skip, int take) {
    skip++;
    GenericList<WELRANO_REPORT_ABC_CURVE> resultList = new GenericList<WELRANO_REPORT_ABC_CURVE>();
    IDataReader rs = null;
    int rowNum = 0;
        ConnectionWrapper connWrapper = null ;

    try
    {
            String FKeyWhereClause = " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" + " WHERE x."+"\"b\"" + " = ?";
string FSQLStatement = "select top " + @take + " start at " + @skip + " " + FKeyWhereClause ;
        
        connWrapper = CYVANIXDB.AcquireDBReadConnection();
        
					using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper,FSQLStatement)) {
					CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID);
                        using (rs = cmd.ExecuteReader()) {
				        ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(connProfile, rs) ) { 	
    							WELRANO_REPORT_ABC_CURVE entity = new WELRANO_REPORT_ABC_CURVE();
        					   entity.Bind(connProfile, rs);
    							rowNum++;
								resultList.Add(entity);
						}

					    if (rs != null) {
				           ReaderUtil.Close(connProfile, rs, rowNum);
				   		   rs = null;
				        }
					    
				        if (cmd != null) {
				           cmd.Dispose();
				        }
					}		
				}
		        return resultList;
	     }
	     catch (DataException ex)
	     {
	     	throw new PersistenceException(21012, ex.ToString(), ex);
	     }
	     finally
	     {
	     if (connWrapper != null) {
	       	   CYVANIXDB.ReleaseDBConnection();
		           connWrapper = null;		  
		           } 
	     }
 	}		

/// <summary>
/// Default page: the first one million matches for the given ORDER_ID.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByORDER_ID(System.String ORDER_ID) {
  return FindByORDER_ID(ORDER_ID, 0, 1000000);
}

/// <summary>
/// Same paging and connection handling as the other finders, filtered on the third selected column
/// "c", with ITEM_INDEX bound to its placeholder.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByITEM_INDEX(System.String ITEM_INDEX, int skip, int take) {
    skip++;
    GenericList<WELRANO_REPORT_ABC_CURVE> resultList = new GenericList<WELRANO_REPORT_ABC_CURVE>();
    IDataReader rs = null;
    int rowNum = 0;
        ConnectionWrapper connWrapper = null ;

    try
    {
            String FKeyWhereClause = " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" + " WHERE x."+"\"c\"" + " = ?";
string FSQLStatement = "select top " + @take + " start at " + @skip + " " + FKeyWhereClause ;
        
        connWrapper = CYVANIXDB.AcquireDBReadConnection();
        
					using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper,FSQLStatement)) {
					CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "ITEM_INDEX", ITEM_INDEX);
                        using (rs = cmd.ExecuteReader()) {
				        ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(connProfile, rs) ) { 	
    							WELRANO_REPORT_ABC_CURVE entity = new WELRANO_REPORT_ABC_CURVE();
        					   entity.Bind(connProfile, rs);
    							rowNum++;
								resultList.Add(entity);
						}

					    if (rs != null) {
				           ReaderUtil.Close(connProfile, rs, rowNum);
				   		   rs = null;
				        }
					    
				        if (cmd != null) {
				           cmd.Dispose();
				        }
					}		
				}
		        return resultList;
	     }
	     catch (DataException ex)
	     {
	     	throw new PersistenceException(21012, ex.ToString(), ex);
	     }
	     finally
	     {
	     if (connWrapper != null) {
	       	   CYVANIXDB.ReleaseDBConnection();
		           connWrapper = null;		  
		           } 
	     }
 	}		

/// <summary>
/// Default page: the first one million matches for the given ITEM_INDEX.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByITEM_INDEX(System.String ITEM_INDEX) {
  return FindByITEM_INDEX(ITEM_INDEX, 0, 1000000);
}

/// <summary>
/// Same paging and connection handling as the other finders, filtered on the fourth selected column
/// "d", with ITEM_NUMBER bound to its placeholder.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByITEM_NUMBER(System.String ITEM_NUMBER, int skip, int take) {
    skip++;
    GenericList<WELRANO_REPORT_ABC_CURVE> resultList = new GenericList<WELRANO_REPORT_ABC_CURVE>();
    IDataReader rs = null;
    int rowNum = 0;
        ConnectionWrapper connWrapper = null ;

    try
    {
            String FKeyWhereClause = " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" + " WHERE x."+"\"d\"" + " = ?";
string FSQLStatement = "select top " + @take + " start at " + @skip + " " + FKeyWhereClause ;
        
        connWrapper = CYVANIXDB.AcquireDBReadConnection();
        
					using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper,FSQLStatement)) {
					CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "ITEM_NUMBER", ITEM_NUMBER);
                        using (rs = cmd.ExecuteReader()) {
				        ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(connProfile, rs) ) { 	
    							WELRANO_REPORT_ABC_CURVE entity = new WELRANO_REPORT_ABC_CURVE();
        					   entity.Bind(connProfile, rs);
    							rowNum++;
								resultList.Add(entity);
						}

					    if (rs != null) {
				           ReaderUtil.Close(connProfile, rs, rowNum);
				   		   rs = null;
				        }
					    
				        if (cmd != null) {
				           cmd.Dispose();
				        }
					}		
				}
		        return resultList;
	     }
	     catch (DataException ex)
	     {
	     	throw new PersistenceException(21012, ex.ToString(), ex);
	     }
	     finally
	     {
	     if (connWrapper != null) {
	       	   CYVANIXDB.ReleaseDBConnection();
		           connWrapper = null;		  
		           } 
	     }
 	}		

/// <summary>
/// Default page: the first one million matches for the given ITEM_NUMBER.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByITEM_NUMBER(System.String ITEM_NUMBER) {
  return FindByITEM_NUMBER(ITEM_NUMBER, 0, 1000000);
}

/// <summary>
/// Same paging and connection handling as the other finders, filtered on the fifth selected column
/// "e", with PRODUCT_ID bound to its placeholder.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByPRODUCT_ID(System.String PRODUCT_ID, int skip, int take) {
    skip++;
    GenericList<WELRANO_REPORT_ABC_CURVE> resultList = new GenericList<WELRANO_REPORT_ABC_CURVE>();
    IDataReader rs = null;
    int rowNum = 0;
        ConnectionWrapper connWrapper = null ;

    try
    {
            String FKeyWhereClause = " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" + " WHERE x."+"\"e\"" + " = ?";
string FSQLStatement = "select top " + @take + " start at " + @skip + " " + FKeyWhereClause ;
        
        connWrapper = CYVANIXDB.AcquireDBReadConnection();
        
					using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper,FSQLStatement)) {
					CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "PRODUCT_ID", PRODUCT_ID);
                        using (rs = cmd.ExecuteReader()) {
				        ConnectionProfile connProfile = connWrapper.GetConnectionProfile();
						while (ReaderUtil.Read(connProfile, rs) ) { 	
    							WELRANO_REPORT_ABC_CURVE entity = new WELRANO_REPORT_ABC_CURVE();
        					   entity.Bind(connProfile, rs);
    							rowNum++;
								resultList.Add(entity);
						}

					    if (rs != null) {
				           ReaderUtil.Close(connProfile, rs, rowNum);
				   		   rs = null;
				        }
					    
				        if (cmd != null) {
				           cmd.Dispose();
				        }
					}		
				}
		        return resultList;
	     }
	     catch (DataException ex)
	     {
	     	throw new PersistenceException(21012, ex.ToString(), ex);
	     }
	     finally
	     {
	     if (connWrapper != null) {
	       	   CYVANIXDB.ReleaseDBConnection();
		           connWrapper = null;		  
		           } 
	     }
 	}		

/// <summary>
/// Default page: the first one million matches for the given PRODUCT_ID.
/// </summary>
public static GenericList<WELRANO_REPORT_ABC_CURVE> FindByPRODUCT_ID(System.String PRODUCT_ID) {
  return FindByPRODUCT_ID(PRODUCT_ID, 0, 1000000);
}
		/// <summary>
		/// Looks up a row by all four business-key columns together. Returns null when nothing
		/// matches. If several rows match, the last one read is returned.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVE FindByPrimaryKey(System.String ORDER_ID, System.String ITEM_INDEX, System.String ITEM_NUMBER, System.String PRODUCT_ID)
		{

        	 // Stays null unless the reader returns at least one row. Each later row replaces the
        	 // previous entity.
        	 WELRANO_REPORT_ABC_CURVE entity = null;
	        IDataReader rs = null;
    	    int rowNum = 0;
        	ConnectionWrapper connWrapper = null ;
        
	        try
    	    {
        	    connWrapper = CYVANIXDB.AcquireDBReadConnection();
        	        // The four placeholders are, in order, the key columns b to e. The SetString
        	        // calls below must bind ORDER_ID, ITEM_INDEX, ITEM_NUMBER and PRODUCT_ID in
        	        // that same order.
        	        string FPKeyWhereClause = "SELECT" + " x."+"\"a\"" +","+ "x."+"\"b\"" +","+ "x."+"\"c\"" +","+ "x."+"\"d\"" +","+ "x."+"\"e\"" +","+ "x."+"\"f\"" +","+ "x."+"\"g\"" +","+ "x."+"\"h\"" +","+ "x."+"\"i\"" +","+ "x."+"\"j\"" +","+ "x."+"\"l\"" +","+ "x."+"\"m\"" +","+ "x."+"\"n\"" +","+ "x."+"\"o\"" +","+ "x."+"\"p\"" +","+ "x."+"\"q\"" +","+ "x."+"\"r\"" +","+ "x."+"\"s\"" +","+ "x."+"\"t\"" +","+ "x."+"\"u\"" +","+ "x."+"\"v\"" +","+ "x."+"\"w\"" +","+ "x."+"\"x\"" +","+ "x."+"\"y\"" +","+ "x."+"\"z\"" +","+ "x."+"\"ba\"" +","+ "x."+"\"bb\"" +","+ "x."+"\"bc\"" +","+ "x."+"\"bd\"" +","+ "x."+"\"be\"" +","+ "x."+"\"bf\"" +","+ "x."+"\"bg\"" +","+ "x."+"\"bh\"" +","+ "x."+"\"bi\"" +","+ "x."+"\"bj\"" +","+ "x."+"\"bl\"" +","+ "x."+"\"bm\"" +","+ "x."+"\"bn\"" +","+ "x."+"\"bo\"" +","+ "x."+"\"bp\"" +","+ "x."+"\"bq\"" +","+ "x."+"\"br\"" +","+ "x."+"\"bs\"" +","+ "x."+"\"bt\"" +","+ "x."+"\"bu\"" +","+ "x."+"\"bv\"" +","+ "x."+"\"bw\"" +","+ "x."+"\"bx\"" +","+ "x."+"\"by\"" +" FROM " + "\"cyvanix_1_5_0_0_welrano_report_abc_curve\"" + " x" + " WHERE x." + "\"b\"" + " = ? AND x."+ "\"c\"" + " = ? AND x."+ "\"d\"" + " = ? AND x."+ "\"e\"" + " = ?";
				using (IDbCommand cmd = CommandUtil.CreateCommand(connWrapper,FPKeyWhereClause)) {
		        		CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "ORDER_ID", ORDER_ID);
		        		CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "ITEM_INDEX", ITEM_INDEX);
		        		CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "ITEM_NUMBER", ITEM_NUMBER);
		        		CommandUtil.SetString(connWrapper.GetConnectionProfile(), cmd, "PRODUCT_ID", PRODUCT_ID);
				
					    using (rs = cmd.ExecuteReader()) {
				        	ConnectionProfile connProfile = connWrapper.GetConnectionProfile();						
    				    	while (ReaderUtil.Read(connProfile, rs)) { 	
	                            entity = new WELRANO_REPORT_ABC_CURVE();
   		                        entity.Bind(connProfile, rs);
      		                    rowNum++;
                            }
        				    

					        if (rs != null) {
				           	   ReaderUtil.Close(connProfile, rs, rowNum);
					   		   rs = null;
				        	}

					    
				        	if (cmd != null) {
				           	   cmd.Dispose();
				        	}
					}
				}
	    	    return entity;		
		    }
	    	catch (DataException ex)
	    	{
				throw new PersistenceException(21012, ex.ToString(), ex);
        	}
			finally
			{
		        if (connWrapper != null) {
		           CYVANIXDB.ReleaseDBConnection();
		           connWrapper = null;
		        }
			}
		}
		 

		/// <summary>
		/// Passes false for the sync flag. The subscription record is saved locally, no
		/// synchronization runs, and the RemoteId check is never reached.
		/// </summary>
		internal static void Subscribe_pull(System.String _username, System.String _TYPE_SYNC, System.String _PARTNER_ID)
		{
			Subscribe_pull(false, _username, _TYPE_SYNC, _PARTNER_ID);
		}

		/// <summary>
		/// Finds or creates the pull record for this user and parameter pair, then saves it only if
		/// something changed. When _sync is true, it also synchronizes "SyncReportABC" and requires
		/// the reloaded record to carry a RemoteId.
		/// </summary>
		private static void Subscribe_pull(bool _sync, System.String _username, System.String _TYPE_SYNC, System.String _PARTNER_ID)
		{
			WELRANO_REPORT_ABC_CURVE_pull_pq sub = WELRANO_REPORT_ABC_CURVE_pull_pq.FindSub(_username, _TYPE_SYNC, _PARTNER_ID);
			// A record found but marked deleted is not reused. A fresh record with the same
			// username replaces it.
			if (sub == null || sub.IsDeleted) {				
				sub = new WELRANO_REPORT_ABC_CURVE_pull_pq();
				sub.Username = _username;
			}
			// The parameters are assigned even on a found record. Saving happens only if the
			// record then reports IsDirty or IsNew.
			sub.TYPE_SYNCParam = _TYPE_SYNC;
			sub.PARTNER_IDParam = _PARTNER_ID;
			if (sub.IsDirty || sub.IsNew) {
				sub.Save();
				// Initial sync: we have to sync before we can
				// insert business object instances. This call
				// guarantees that a key has been reserved.
				if (_sync) {
					// After synchronizing, the record is looked up again, so the RemoteId check
					// below sees the state written by the sync.
					CYVANIXDB.Synchronize("SyncReportABC");
					sub = WELRANO_REPORT_ABC_CURVE_pull_pq.FindSub(
						_username, _TYPE_SYNC, _PARTNER_ID);
				}
			}

			// Applies only on the sync path. A record that still has no RemoteId raises
			// SynchronizeRequiredException 23501.
			if(_sync && sub.RemoteId == null) {
				throw new SynchronizeRequiredException(
					23501,
					"Illegal key generator status: the "+
					"key generator must be "+
					"populated first.");
			}

			return;
		}


		/// <summary>
		/// Deletes every pull record that FindAll returns, one Delete call at a time.
		/// </summary>
		internal static void Unsubscribe_all_pull()
		{
			IList<WELRANO_REPORT_ABC_CURVE_pull_pq> subs = WELRANO_REPORT_ABC_CURVE_pull_pq.FindAll();
			foreach (WELRANO_REPORT_ABC_CURVE_pull_pq sub in subs) {
				sub.Delete();
			}
			return;
		}

		/// <summary>
		/// Each pull record becomes one subscription object that carries only TYPE_SYNC and
		/// PARTNER_ID. The username is not copied. The list keeps FindAll's order.
		/// </summary>
		public static GenericList<WELRANO_REPORT_ABC_CURVESubscription> GetSubscriptions()
		{
			GenericList<WELRANO_REPORT_ABC_CURVESubscription> ret = new GenericList<WELRANO_REPORT_ABC_CURVESubscription>();
			
			IList<WELRANO_REPORT_ABC_CURVE_pull_pq> subs = WELRANO_REPORT_ABC_CURVE_pull_pq.FindAll();
			foreach (WELRANO_REPORT_ABC_CURVE_pull_pq sub in subs) {
				WELRANO_REPORT_ABC_CURVESubscription tmp = new WELRANO_REPORT_ABC_CURVESubscription();
				tmp.TYPE_SYNC = sub.TYPE_SYNCParam;
				tmp.PARTNER_ID = sub.PARTNER_IDParam;
				ret.Add(tmp);
			}
			return ret;
		}
   
   		/// <summary>
   		/// Subscriptions are keyed by the sync username together with the two parameters. Adding
   		/// an existing combination changes nothing and only logs "already exists".
   		/// </summary>
   		public static void AddSubscription(WELRANO_REPORT_ABC_CURVESubscription subscription)
		{
			// The username comes from CYVANIXDB.GetSyncUsername, not from the subscription object,
			// so the same subscription can map to different records for different sync users.
			String username = CYVANIXDB.GetSyncUsername();

			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_ABC_CURVE -- "
					+ "void AddSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVESubscription subscription)"
					+ " [subscription="+ "WELRANO_REPORT_ABC_CURVE|username=" + username
					+ "|TYPE_SYNC=" + subscription.TYPE_SYNC 
					+ "|PARTNER_ID=" + subscription.PARTNER_ID 
					+ "]");
			}

			// Looks up by username, TYPE_SYNC and PARTNER_ID, and saves a new record with exactly
			// that combination when none is found.
			WELRANO_REPORT_ABC_CURVE_pull_pq sub = WELRANO_REPORT_ABC_CURVE_pull_pq.FindSub(username,
				subscription.TYPE_SYNC, subscription.PARTNER_ID);
			if (sub == null) {
				sub = new global::CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq();
				sub.Username = username;
				sub.TYPE_SYNCParam = subscription.TYPE_SYNC;
				sub.PARTNER_IDParam = subscription.PARTNER_ID;
				sub.Save();
				
				if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE -- "
						+ "void AddSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVESubscription subscription)"
						+ " [subscription="+ "WELRANO_REPORT_ABC_CURVE|username=" + username
						+ " result [success]");
				}
			} else {
				if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE -- "
						+ "void AddSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVESubscription subscription)"
						+ " [subscription="+ "WELRANO_REPORT_ABC_CURVE|username=" + username
						+ " result [subscription already exists]");
				}
			}
		}
	   
		/// <summary>
		/// Deletes the pull record matching the current sync username and the two parameters. A
		/// missing record only logs "subscription not found" and does not throw.
		/// </summary>
		public static void RemoveSubscription(WELRANO_REPORT_ABC_CURVESubscription subscription)
		{
			String username = CYVANIXDB.GetSyncUsername();

			if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
				Sybase.Mobile.Util.APITrace.APITrace.Log("Begin CYVANIX.WELRANO_REPORT_ABC_CURVE -- "
					+ "void RemoveSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVESubscription subscription)"
					+ " [subscription="+ "WELRANO_REPORT_ABC_CURVE|username=" + username
					+ "|TYPE_SYNC=" + subscription.TYPE_SYNC 
					+ "|PARTNER_ID=" + subscription.PARTNER_ID 
					+ "]");
			}

			WELRANO_REPORT_ABC_CURVE_pull_pq sub = WELRANO_REPORT_ABC_CURVE_pull_pq.FindSub(username,
				subscription.TYPE_SYNC, subscription.PARTNER_ID);
			if (sub != null) {
				sub.Delete();
				
				if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE -- "
						+ "void RemoveSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVESubscription subscription)"
						+ " [subscription="+ "WELRANO_REPORT_ABC_CURVE|username=" + username
						+ " result [success]");
				}
			} else {
				if(Sybase.Mobile.Util.APITrace.APITrace.IsEnabled) {
					Sybase.Mobile.Util.APITrace.APITrace.Log("End CYVANIX.WELRANO_REPORT_ABC_CURVE -- "
						+ "void RemoveSubscription(CYVANIX.WELRANO_REPORT_ABC_CURVESubscription subscription)"
						+ " [subscription="+ "WELRANO_REPORT_ABC_CURVE|username=" + username
						+ " result [subscription not found]");
				}
			}
		}

		/// <summary>
		/// Caches one parameters object for the whole class. It is reloaded when the sync username
		/// no longer matches User_sp.
		/// </summary>
		internal static WELRANO_REPORT_ABC_CURVESynchronizationParameters _sp = null;
		[System.Obsolete("The method is obsolete.")]
        internal static WELRANO_REPORT_ABC_CURVESynchronizationParameters GetSynchronizationParameters() {
            // Locking on the type object lets only one thread at a time check or replace the
            // cached _sp.
            lock(typeof(WELRANO_REPORT_ABC_CURVE)) {
                // Reloads when nothing is cached, or when the cached User_sp is set and differs
                // from the current sync username. Example: cached for "u1", current user "u2", so
                // Find("u2") runs. A cached object whose User_sp is null is kept.
                if (_sp == null || (_sp.User_sp !=null && !CYVANIXDB.GetSyncUsername().Equals(_sp.User_sp))) {
                    _sp = WELRANO_REPORT_ABC_CURVESynchronizationParameters.Find(CYVANIXDB.GetSyncUsername());
                }
                // When the lookup finds nothing, or finds a deleted object, a new unsaved instance
                // is returned instead of null.
                if (_sp == null || _sp.IsDeleted) {
    	            _sp = new WELRANO_REPORT_ABC_CURVESynchronizationParameters(); 
                }
                return _sp;
            }
		}
	   
		/// <summary>
		/// Every read of this property goes through the locked cache logic in
		/// GetSynchronizationParameters.
		/// </summary>
		public static WELRANO_REPORT_ABC_CURVESynchronizationParameters SynchronizationParameters {
			get { return GetSynchronizationParameters(); }
		}

		/// <summary>
		/// Log records are keyed by the entity name and KeyToString. An entity with no stored key
		/// searches under "0".
		/// </summary>
		public GenericList<ILogRecord> GetLogRecords() {
			return LogRecordImpl.FindByEntity("WELRANO_REPORT_ABC_CURVE", KeyToString());
		}

		/// <summary>
		/// Create, Update and Delete all throw NoSuchOperationException 22300, so rows of this
		/// entity cannot be changed through these calls.
		/// </summary>
		public void Create()
		{
			throw new NoSuchOperationException(22300);
		}
		public void Update()
		{
			throw new NoSuchOperationException(22300);
		}
		public void Delete()
		{
			throw new NoSuchOperationException(22300);
		}

    public static WELRANO_REPORT_ABC_CURVE __fromJSON(object _json)
    {
      return FromJSON(_json);
    }

    /// <summary>
    /// A null argument gives null. A non-JsonObject argument throws at the cast. Otherwise a new
    /// entity is filled by _fromJSON.
    /// </summary>
    internal static WELRANO_REPORT_ABC_CURVE FromJSON(object _json)
    {
      if (_json == null)
        return null;
      WELRANO_REPORT_ABC_CURVE _entity = new WELRANO_REPORT_ABC_CURVE();
      _entity._fromJSON((com.sybase.afx.json.JsonObject)_json);
      return _entity;
    }

    /// <summary>
    /// Assigns the backing fields directly, so reading JSON never raises _isDirty through the
    /// setters. The flags come only from "_op" at the end.
    /// </summary>
    internal void _fromJSON(com.sybase.afx.json.JsonObject _json) {
      __PARTNER_ID = _json.GetString("PARTNER_ID");
      __ORDER_ID = _json.GetString("ORDER_ID");
      __ITEM_INDEX = _json.GetString("ITEM_INDEX");
      __ITEM_NUMBER = _json.GetString("ITEM_NUMBER");
      __PRODUCT_ID = _json.GetString("PRODUCT_ID");
      __PARTNER_TYPE = _json.GetString("PARTNER_TYPE");
      __PARTNER_NAME = _json.GetString("PARTNER_NAME");
      __DATE_ABC = _json.GetNullableDate("DATE_ABC");
      __SALES_ORGANIZATION_ID = _json.GetString("SALES_ORGANIZATION_ID");
      __CUSTOMER_ID = _json.GetString("CUSTOMER_ID");
      __CUSTOMER_NAME = _json.GetString("CUSTOMER_NAME");
      __ADDRESS_REGION_UF = _json.GetString("ADDRESS_REGION_UF");
      __ADDRESS_CITY = _json.GetString("ADDRESS_CITY");
      __GROUP_PRICE_ID = _json.GetString("GROUP_PRICE_ID");
      __GROUP_PRICE_DESC = _json.GetString("GROUP_PRICE_DESC");
      __PRICE_LIST_ID = _json.GetString("PRICE_LIST_ID");
      __PRICE_LIST_DESC = _json.GetString("PRICE_LIST_DESC");
      __PRODUCT_NAME = _json.GetString("PRODUCT_NAME");
      __PRODUCT_FAMILY_ID = _json.GetString("PRODUCT_FAMILY_ID");
      __PRODUCT_FAMILY_DESC = _json.GetString("PRODUCT_FAMILY_DESC");
      __ORDER_TYPE_DOCUMENT = _json.GetString("ORDER_TYPE_DOCUMENT");
      __SALES_OFFICE_ID = _json.GetString("SALES_OFFICE_ID");
      __SALES_OFFICE_DESC = _json.GetString("SALES_OFFICE_DESC");
      __SALES_VALUE = _json.GetDecimal("SALES_VALUE");
      __SALES_QUANTITY = _json.GetDecimal("SALES_QUANTITY");
      __BILLING_VALUE = _json.GetDecimal("BILLING_VALUE");
      __BILLING_QUANTITY = _json.GetDecimal("BILLING_QUANTITY");
      __MEDIUM_TERM = _json.GetString("MEDIUM_TERM");
      __BONUS = _json.GetDecimal("BONUS");
      __CUSTOMER_PARENT_ID = _json.GetString("CUSTOMER_PARENT_ID");
      __CUSTOMER_PARENT_NAME = _json.GetString("CUSTOMER_PARENT_NAME");
      __FIELD_AUX_1 = _json.GetString("FIELD_AUX_1");
      __FIELD_AUX_2 = _json.GetString("FIELD_AUX_2");
      __PERIOD = _json.GetNullableDate("PERIOD");
      __PRODUCT_HIERARCHY_1 = _json.GetString("PRODUCT_HIERARCHY_1");
      __PRODUCT_HIERARCHY_2 = _json.GetString("PRODUCT_HIERARCHY_2");
      __PRODUCT_HIERARCHY_3 = _json.GetString("PRODUCT_HIERARCHY_3");
      __ADDRESS_NEIGHBORHOOD = _json.GetString("ADDRESS_NEIGHBORHOOD");
      __CUSTOMER_STATUS = _json.GetString("CUSTOMER_STATUS");
      __DISTRIBUTION_CHANNEL_ID = _json.GetString("DISTRIBUTION_CHANNEL_ID");
      __IS_BONUS = _json.GetString("IS_BONUS");
      __TYPE_CURVE = _json.GetString("TYPE_CURVE");
      __TYPE_SYNC = _json.GetNullableString("TYPE_SYNC");
      __PARTNER_PARENT_ID = _json.GetString("PARTNER_PARENT_ID");
      __PARTNER_PARENT_DESC = _json.GetString("PARTNER_PARENT_DESC");
      __PRODUCT_HIERARCHY_1_DESC = _json.GetString("PRODUCT_HIERARCHY_1_DESC");
      __PRODUCT_HIERARCHY_2_DESC = _json.GetString("PRODUCT_HIERARCHY_2_DESC");
      __PRODUCT_HIERARCHY_3_DESC = _json.GetString("PRODUCT_HIERARCHY_3_DESC");
      // The key is taken as sent. A JSON key of 0 leaves the entity without a key until _pk
      // generates one.
      __surrogateKey = _json.GetLong("surrogateKey");
      // Exactly one flag is set when "_op" is 'C', 'U' or 'D'. Any other character, such as 'N',
      // clears all three.
      char _op = _json.GetChar("_op");
      _isNew = (_op == 'C');
      _isDirty = (_op == 'U');
      _isDeleted = (_op == 'D');
    }

    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE _object) {
      return ToJSON(_object);
    }
    
    /// <summary>
    /// true uses ToJSON, which means the flags (false, true, true). false uses
    /// ToJSONWithoutBigAttribute, which means (false, false, true).
    /// </summary>
    public static com.sybase.afx.json.JsonObject __toJSON(WELRANO_REPORT_ABC_CURVE _object, bool _includeBigAttribute) {
      if (_includeBigAttribute) {
        return ToJSON(_object);
      }
      return ToJSONWithoutBigAttribute(_object);
    }    

    /// <summary>
    /// Flags (false, false, false). ToJSONWithoutBigAttribute passes (false, false, true), and the
    /// one-argument ToJSON passes (false, true, true).
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutUserAttributes(WELRANO_REPORT_ABC_CURVE _object) {
      return ToJSON(_object, false, false, false);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSONWithoutBigAttribute(WELRANO_REPORT_ABC_CURVE _object) {
      return ToJSON(_object, false, false, true);
    }
    
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE _object) {
      return ToJSON(_object, false, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE _object, bool __buildGraph) {
      return ToJSON(_object, __buildGraph, true, true);
    }

    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE _object, bool __buildGraph, bool _includeBigAttribute) {
      return ToJSON(_object, __buildGraph, _includeBigAttribute, true);
    }

    /// <summary>
    /// A null entity gives null, which lets ToJSONList turn null elements into null entries.
    /// </summary>
    internal static com.sybase.afx.json.JsonObject ToJSON(WELRANO_REPORT_ABC_CURVE _object, bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      if (_object == null)
        return null;
      return _object._toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes);
    }

    internal com.sybase.afx.json.JsonObject _toJSON() {
      return _toJSON(false, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph) {
      return _toJSON(__buildGraph, true, true);
    }

    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes) {
      return _toJSON(__buildGraph, _includeBigAttribute, _includeUserAttributes, false);
    }
    
    /// <summary>
    /// Writes "_op" first, then every attribute and the key. Dates become strings through
    /// DateUtil.ToString, and _fromJSON reads them back with GetNullableDate.
    /// </summary>
    internal com.sybase.afx.json.JsonObject _toJSON(bool __buildGraph, bool _includeBigAttribute, bool _includeUserAttributes, bool _isOldJson) {
      com.sybase.afx.json.JsonObject _json = new com.sybase.afx.json.JsonObject();
      // The flags are checked in the order new, dirty, deleted, and 'N' means none is set.
      // Example: an entity that is new and dirty gets 'C'. Read back through _fromJSON, it comes
      // out new but not dirty.
      char _op = 'N';
      if (IsNew)
        _op = 'C';
      else if (IsDirty)
        _op = 'U';
      else if (IsDeleted)
        _op = 'D';
      _json.Put("_op", _op);
      _json.Put("PARTNER_ID", PARTNER_ID);
      _json.Put("ORDER_ID", ORDER_ID);
      _json.Put("ITEM_INDEX", ITEM_INDEX);
      _json.Put("ITEM_NUMBER", ITEM_NUMBER);
      _json.Put("PRODUCT_ID", PRODUCT_ID);
      _json.Put("PARTNER_TYPE", PARTNER_TYPE);
      _json.Put("PARTNER_NAME", PARTNER_NAME);
      _json.Put("DATE_ABC", com.sybase.afx.util.DateUtil.ToString(DATE_ABC));
      _json.Put("SALES_ORGANIZATION_ID", SALES_ORGANIZATION_ID);
      _json.Put("CUSTOMER_ID", CUSTOMER_ID);
      _json.Put("CUSTOMER_NAME", CUSTOMER_NAME);
      _json.Put("ADDRESS_REGION_UF", ADDRESS_REGION_UF);
      _json.Put("ADDRESS_CITY", ADDRESS_CITY);
      _json.Put("GROUP_PRICE_ID", GROUP_PRICE_ID);
      _json.Put("GROUP_PRICE_DESC", GROUP_PRICE_DESC);
      _json.Put("PRICE_LIST_ID", PRICE_LIST_ID);
      _json.Put("PRICE_LIST_DESC", PRICE_LIST_DESC);
      _json.Put("PRODUCT_NAME", PRODUCT_NAME);
      _json.Put("PRODUCT_FAMILY_ID", PRODUCT_FAMILY_ID);
      _json.Put("PRODUCT_FAMILY_DESC", PRODUCT_FAMILY_DESC);
      _json.Put("ORDER_TYPE_DOCUMENT", ORDER_TYPE_DOCUMENT);
      _json.Put("SALES_OFFICE_ID", SALES_OFFICE_ID);
      _json.Put("SALES_OFFICE_DESC", SALES_OFFICE_DESC);
      _json.Put("SALES_VALUE", SALES_VALUE);
      _json.Put("SALES_QUANTITY", SALES_QUANTITY);
      _json.Put("BILLING_VALUE", BILLING_VALUE);
      _json.Put("BILLING_QUANTITY", BILLING_QUANTITY);
      _json.Put("MEDIUM_TERM", MEDIUM_TERM);
      _json.Put("BONUS", BONUS);
      _json.Put("CUSTOMER_PARENT_ID", CUSTOMER_PARENT_ID);
      _json.Put("CUSTOMER_PARENT_NAME", CUSTOMER_PARENT_NAME);
      _json.Put("FIELD_AUX_1", FIELD_AUX_1);
      _json.Put("FIELD_AUX_2", FIELD_AUX_2);
      _json.Put("PERIOD", com.sybase.afx.util.DateUtil.ToString(PERIOD));
      _json.Put("PRODUCT_HIERARCHY_1", PRODUCT_HIERARCHY_1);
      _json.Put("PRODUCT_HIERARCHY_2", PRODUCT_HIERARCHY_2);
      _json.Put("PRODUCT_HIERARCHY_3", PRODUCT_HIERARCHY_3);
      _json.Put("ADDRESS_NEIGHBORHOOD", ADDRESS_NEIGHBORHOOD);
      _json.Put("CUSTOMER_STATUS", CUSTOMER_STATUS);
      _json.Put("DISTRIBUTION_CHANNEL_ID", DISTRIBUTION_CHANNEL_ID);
      _json.Put("IS_BONUS", IS_BONUS);
      _json.Put("TYPE_CURVE", TYPE_CURVE);
      _json.Put("TYPE_SYNC", TYPE_SYNC);
      _json.Put("PARTNER_PARENT_ID", PARTNER_PARENT_ID);
      _json.Put("PARTNER_PARENT_DESC", PARTNER_PARENT_DESC);
      _json.Put("PRODUCT_HIERARCHY_1_DESC", PRODUCT_HIERARCHY_1_DESC);
      _json.Put("PRODUCT_HIERARCHY_2_DESC", PRODUCT_HIERARCHY_2_DESC);
      _json.Put("PRODUCT_HIERARCHY_3_DESC", PRODUCT_HIERARCHY_3_DESC);
      // Written through the SurrogateKey property, not _pk, so an entity without a key sends 0 and
      // no key is generated here.
      _json.Put("surrogateKey", SurrogateKey);
      return _json;
    }
    
     public static GenericList<WELRANO_REPORT_ABC_CURVE> __fromJSONList(object __array)
    {
      return FromJSONList(__array);
    }
    
    public static com.sybase.afx.json.JsonArray __toJSONList(GenericList<WELRANO_REPORT_ABC_CURVE> __array)
    {
      return ToJSONList(__array);
    }
    
    /// <summary>
    /// A null array gives null. Each element is cast to JsonObject and converted by FromJSON, so a
    /// null element becomes a null entry. The list is presized to the array's Count.
    /// </summary>
    internal static GenericList<WELRANO_REPORT_ABC_CURVE> FromJSONList(object __array)
    {
      com.sybase.afx.json.JsonArray _array = (com.sybase.afx.json.JsonArray)__array;
      GenericList<WELRANO_REPORT_ABC_CURVE> _list;
      if (_array == null)
        _list = null;
      else
      {
        _list = new GenericList<WELRANO_REPORT_ABC_CURVE>(_array.Count);
        foreach (object _entity in _array)
        {
          _list.Add(FromJSON((com.sybase.afx.json.JsonObject)_entity));
        }
      }
      return _list;
    }

    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE> _list)
    {
      return ToJSONList(_list, false);
    }
    
    internal static com.sybase.afx.json.JsonArray ToJSONListWithoutBigAttribute(GenericList<WELRANO_REPORT_ABC_CURVE> _list)
    {
      return ToJSONList(_list, false, false);
    }
    
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE> _list, bool __buildGraph)
    {
      return ToJSONList(_list, __buildGraph, true);
    }

    /// <summary>
    /// A null list gives null. Each element goes through the three-argument ToJSON with user
    /// attributes included, and the output keeps the list's order.
    /// </summary>
    internal static com.sybase.afx.json.JsonArray ToJSONList(GenericList<WELRANO_REPORT_ABC_CURVE> _list, bool __buildGraph, bool __includeBig)
    {
      com.sybase.afx.json.JsonArray _array;
      if (_list == null)
        _array = null;
      else
      {
        _array = new com.sybase.afx.json.JsonArray(_list.Count);
        foreach (WELRANO_REPORT_ABC_CURVE _entity in _list)
        {
          _array.Add(ToJSON(_entity, __buildGraph, __includeBig));
        }
      }
      return _array;
    }

	}
}
