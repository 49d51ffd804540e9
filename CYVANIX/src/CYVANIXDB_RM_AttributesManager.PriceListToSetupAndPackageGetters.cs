/*
 * Reads one attribute of a typed object by its numeric attribute id. There is one GetValue
 * overload per entity, log, subscription, change-log, authentication and synchronization-parameter
 * type, and C# picks the overload from the static type of the first argument. Each overload reads
 * attribute.GetId() once, switches on it and returns the matching property as object, so
 * value-typed properties come back boxed. Ids are numbered separately for each type and start at
 * 0, so the same id names different fields on different types. Any id that an overload does not
 * list throws Sybase.Reflection.NoSuchClassException with code 33000. No overload reads or writes
 * a field of this class.
 */
using System;

/*====================================================================*\
    Attribute value getter and setter methods. 
\*====================================================================*/
namespace CYVANIX
{
	#region SYBASE_REFLECTION_IS_USED

    
	public partial class CYVANIXDB_RM_AttributesManager 
	{
    #region WELRANO_PRICE_LIST    
		/// <summary>
		/// Attribute ids for price lists run from 0 to 2. Ids 0 and 1 are the two data columns and
		/// id 2 is the surrogate key. For example, GetId() returning 2 yields SurrogateKey, while 3
		/// matches no case and throws. The ids in the attribute metadata must follow this same
		/// numbering, or a caller gets a different field than it asked for.
		/// </summary>
		public object GetValue( WELRANO_PRICE_LIST __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				// GetId() is evaluated before __theObject is touched, and the default branch never
				// reads the object. A null object with an unknown id therefore throws
				// NoSuchClassException, and a null-reference failure can only come from one of the
				// matched cases.
				switch ( attribute.GetId() ) 
				{
					case 0 /*PRICE_LIST_ID*/: 
					
						return __theObject.PRICE_LIST_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					// The surrogate-key id equals the number of data attributes listed before it:
					// two data ids, 0 and 1, put the key at 2. Every WELRANO entity overload
					// except the returns overload keeps the key directly after its last data id.
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						// Every overload in this class throws this same exception with the same
						// code 33000 for an id it does not list.
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_PRODUCT_FAMILY    
		/// <summary>
		/// Product families have three data ids, 0 to 2, and the surrogate key at 3.
		/// SALES_ORGANIZATION_ID is id 1 here but id 0 on sales organizations, so an id taken from
		/// one type cannot be reused on another.
		/// </summary>
		public object GetValue( WELRANO_PRODUCT_FAMILY __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PRODUCT_FAMILY_ID*/: 
					
						return __theObject.PRODUCT_FAMILY_ID;

					
					case 1 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 2 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 3 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REASON_REFUSAL    
		/// <summary>
		/// Reasons for refusal use the same two-column shape as price lists: ids 0 and 1 for data,
		/// 2 for SurrogateKey, and any other id throws.
		/// </summary>
		public object GetValue( WELRANO_REASON_REFUSAL __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*REASON_REFUSAL_ID*/: 
					
						return __theObject.REASON_REFUSAL_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REGION_UF    
		/// <summary>
		/// UF is at 0 and UF_DESC at 1, with the surrogate key at 2. An id of 2 on this type
		/// returns SurrogateKey, not a description.
		/// </summary>
		public object GetValue( WELRANO_REGION_UF __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*UF*/: 
					
						return __theObject.UF;

					
					case 1 /*UF_DESC*/: 
					
						return __theObject.UF_DESC;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_ABC_CURVE_FILTER    
		/// <summary>
		/// The ABC-curve filter has eight data ids, 0 to 7, and the surrogate key at 8. FIELD_AUX_1
		/// and FIELD_AUX_2 are at 6 and 7 here, but at 13 and 14 on the blocked-customer report and
		/// at 17 and 18 on the product sales suggestion. Auxiliary fields therefore have no fixed
		/// id across types.
		/// </summary>
		public object GetValue( WELRANO_REPORT_ABC_CURVE_FILTER __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 2 /*FILTER_TAG*/: 
					
						return __theObject.FILTER_TAG;

					
					case 3 /*FILTER_ID*/: 
					
						return __theObject.FILTER_ID;

					
					case 4 /*FILTER_DESC*/: 
					
						return __theObject.FILTER_DESC;

					
					case 5 /*PARTNER_TYPE*/: 
					
						return __theObject.PARTNER_TYPE;

					
					case 6 /*FIELD_AUX_1*/: 
					
						return __theObject.FIELD_AUX_1;

					
					case 7 /*FIELD_AUX_2*/: 
					
						return __theObject.FIELD_AUX_2;

					
					// Id 8 equals the count of the data ids 0 to 7 above, which keeps the
					// surrogate key right after FIELD_AUX_2.
					case 8 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_CUSTOMER_BLOCKED    
		/// <summary>
		/// This overload has the highest numbered ids in the class: data ids 0 to 23 and the
		/// surrogate key at 24. For example, GetId() returning 11 yields ADDRESS_REGION_UF, 15
		/// yields CNPJ, 24 yields SurrogateKey, and 25 throws. PARTNER_ID, SALES_ORGANIZATION_ID
		/// and PARTNER_TYPE sit at 0, 2 and 5 here, which differs from the ABC-curve filter.
		/// </summary>
		public object GetValue( WELRANO_REPORT_CUSTOMER_BLOCKED __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*CUSTOMER_ID*/: 
					
						return __theObject.CUSTOMER_ID;

					
					case 2 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 3 /*DISTRIBUTION_CHANNEL_ID*/: 
					
						return __theObject.DISTRIBUTION_CHANNEL_ID;

					
					case 4 /*BUSINESS_SECTOR_ID*/: 
					
						return __theObject.BUSINESS_SECTOR_ID;

					
					case 5 /*PARTNER_TYPE*/: 
					
						return __theObject.PARTNER_TYPE;

					
					case 6 /*CUSTOMER_NAME*/: 
					
						return __theObject.CUSTOMER_NAME;

					
					case 7 /*ADDRESS_STREET*/: 
					
						return __theObject.ADDRESS_STREET;

					
					// ADDRESS_STREET, ADDRESS_NUMBER and ADDRESS_STREET_NUMBER are three separate
					// properties at ids 7, 8 and 9. Each id returns only its own property, and
					// nothing here joins street and number.
					case 8 /*ADDRESS_NUMBER*/: 
					
						return __theObject.ADDRESS_NUMBER;

					
					case 9 /*ADDRESS_STREET_NUMBER*/: 
					
						return __theObject.ADDRESS_STREET_NUMBER;

					
					case 10 /*ADDRESS_CITY*/: 
					
						return __theObject.ADDRESS_CITY;

					
					case 11 /*ADDRESS_REGION_UF*/: 
					
						return __theObject.ADDRESS_REGION_UF;

					
					case 12 /*PHONE*/: 
					
						return __theObject.PHONE;

					
					case 13 /*FIELD_AUX_1*/: 
					
						return __theObject.FIELD_AUX_1;

					
					case 14 /*FIELD_AUX_2*/: 
					
						return __theObject.FIELD_AUX_2;

					
					case 15 /*CNPJ*/: 
					
						return __theObject.CNPJ;

					
					case 16 /*CENTER_SUPPLIER_ID*/: 
					
						return __theObject.CENTER_SUPPLIER_ID;

					
					case 17 /*NAME_BRAND*/: 
					
						return __theObject.NAME_BRAND;

					
					case 18 /*EMAIL_PRINCIPAL*/: 
					
						return __theObject.EMAIL_PRINCIPAL;

					
					case 19 /*EMAIL_XML*/: 
					
						return __theObject.EMAIL_XML;

					
					case 20 /*CONTACT_NAME*/: 
					
						return __theObject.CONTACT_NAME;

					
					case 21 /*CONTRACT*/: 
					
						return __theObject.CONTRACT;

					
					case 22 /*CONTRACT_LEVEL*/: 
					
						return __theObject.CONTRACT_LEVEL;

					
					case 23 /*GROUP_PRICE_ID*/: 
					
						return __theObject.GROUP_PRICE_ID;

					
					// The surrogate key takes id 24, one past GROUP_PRICE_ID at 23.
					case 24 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_CUSTOMER_MONTH_RANKING    
		/// <summary>
		/// Customer-month ranking maps data ids 0 to 14 and puts the surrogate key at 15. Ids 0 and
		/// 2 to 11 carry the same property names as the product-month ranking overload. Id 1,
		/// however, is CUSTOMER_ID here and PRODUCT_ID there, and ids 12 to 14 are ordered
		/// differently: CUSTOMER_NAME comes first at 12, while PRODUCT_NAME is last at 14 in the
		/// product version.
		/// </summary>
		public object GetValue( WELRANO_REPORT_CUSTOMER_MONTH_RANKING __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*CUSTOMER_ID*/: 
					
						return __theObject.CUSTOMER_ID;

					
					case 2 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 3 /*DISTRIBUTION_CHANNEL_ID*/: 
					
						return __theObject.DISTRIBUTION_CHANNEL_ID;

					
					case 4 /*BUSINESS_SECTOR_ID*/: 
					
						return __theObject.BUSINESS_SECTOR_ID;

					
					// MONTH_INDEX, MONTH and YEAR (ids 5, 6 and 7) are returned as three
					// independent properties; nothing here derives one from another.
					case 5 /*MONTH_INDEX*/: 
					
						return __theObject.MONTH_INDEX;

					
					case 6 /*MONTH*/: 
					
						return __theObject.MONTH;

					
					case 7 /*YEAR*/: 
					
						return __theObject.YEAR;

					
					case 8 /*QUANTITY_PURCHASED*/: 
					
						return __theObject.QUANTITY_PURCHASED;

					
					case 9 /*QUANTITY_BILLED*/: 
					
						return __theObject.QUANTITY_BILLED;

					
					case 10 /*VALUE_PURCHASED*/: 
					
						return __theObject.VALUE_PURCHASED;

					
					case 11 /*VALUE_BILLED*/: 
					
						return __theObject.VALUE_BILLED;

					
					case 12 /*CUSTOMER_NAME*/: 
					
						return __theObject.CUSTOMER_NAME;

					
					case 13 /*FIELD_AUX_1*/: 
					
						return __theObject.FIELD_AUX_1;

					
					case 14 /*FIELD_AUX_2*/: 
					
						return __theObject.FIELD_AUX_2;

					
					// The surrogate key sits at 15, directly after FIELD_AUX_2 at 14.
					case 15 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_PRODUCT_MONTH_RANKING    
		/// <summary>
		/// Product-month ranking has data ids 0 to 14 and the surrogate key at 15, the same total
		/// as the customer-month ranking. Because PRODUCT_NAME follows the auxiliary fields, a
		/// caller asking for id 12 gets FIELD_AUX_1 here but CUSTOMER_NAME on the customer version.
		/// </summary>
		public object GetValue( WELRANO_REPORT_PRODUCT_MONTH_RANKING __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PRODUCT_ID*/: 
					
						return __theObject.PRODUCT_ID;

					
					case 2 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 3 /*DISTRIBUTION_CHANNEL_ID*/: 
					
						return __theObject.DISTRIBUTION_CHANNEL_ID;

					
					case 4 /*BUSINESS_SECTOR_ID*/: 
					
						return __theObject.BUSINESS_SECTOR_ID;

					
					case 5 /*MONTH_INDEX*/: 
					
						return __theObject.MONTH_INDEX;

					
					case 6 /*MONTH*/: 
					
						return __theObject.MONTH;

					
					case 7 /*YEAR*/: 
					
						return __theObject.YEAR;

					
					case 8 /*QUANTITY_PURCHASED*/: 
					
						return __theObject.QUANTITY_PURCHASED;

					
					case 9 /*QUANTITY_BILLED*/: 
					
						return __theObject.QUANTITY_BILLED;

					
					case 10 /*VALUE_PURCHASED*/: 
					
						return __theObject.VALUE_PURCHASED;

					
					case 11 /*VALUE_BILLED*/: 
					
						return __theObject.VALUE_BILLED;

					
					case 12 /*FIELD_AUX_1*/: 
					
						return __theObject.FIELD_AUX_1;

					
					case 13 /*FIELD_AUX_2*/: 
					
						return __theObject.FIELD_AUX_2;

					
					case 14 /*PRODUCT_NAME*/: 
					
						return __theObject.PRODUCT_NAME;

					
					// The surrogate key at 15 comes after PRODUCT_NAME, the last data id.
					case 15 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_PRODUCT_SALES_SUGGESTION    
		/// <summary>
		/// The product sales suggestion has data ids 0 to 22 and the surrogate key at 22 plus one.
		/// PARTNER_ID, SALES_ORGANIZATION_ID and PRODUCT_ID open the list at 0 to 2, followed by
		/// the period fields, product naming, and then two parallel blocks of billing and sales
		/// figures.
		/// </summary>
		public object GetValue( WELRANO_REPORT_PRODUCT_SALES_SUGGESTION __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 2 /*PRODUCT_ID*/: 
					
						return __theObject.PRODUCT_ID;

					
					case 3 /*PERIOD*/: 
					
						return __theObject.PERIOD;

					
					case 4 /*MONTH*/: 
					
						return __theObject.MONTH;

					
					case 5 /*PARTNER_TYPE*/: 
					
						return __theObject.PARTNER_TYPE;

					
					case 6 /*PRODUCT_NAME*/: 
					
						return __theObject.PRODUCT_NAME;

					
					case 7 /*PRODUCT_GROUP_ID*/: 
					
						return __theObject.PRODUCT_GROUP_ID;

					
					// Billing values occupy ids 8 to 11 in the order suggestion, completed,
					// pending quantity, percent completed. Sales values repeat that order at 12 to
					// 15, so adding 4 moves from a billing value to its sales counterpart. For
					// example, 10 (BILLING_PENDING_QUANTITY) + 4 = 14 (SALES_PENDING_QUANTITY).
					// Each value is read as stored; no percentage or pending amount is computed
					// here.
					case 8 /*BILLING_SUGGESTION*/: 
					
						return __theObject.BILLING_SUGGESTION;

					
					case 9 /*BILLING_COMPLETED*/: 
					
						return __theObject.BILLING_COMPLETED;

					
					case 10 /*BILLING_PENDING_QUANTITY*/: 
					
						return __theObject.BILLING_PENDING_QUANTITY;

					
					case 11 /*BILLING_PERCENT_COMPLETED*/: 
					
						return __theObject.BILLING_PERCENT_COMPLETED;

					
					case 12 /*SALES_SUGGESTION*/: 
					
						return __theObject.SALES_SUGGESTION;

					
					case 13 /*SALES_COMPLETED*/: 
					
						return __theObject.SALES_COMPLETED;

					
					case 14 /*SALES_PENDING_QUANTITY*/: 
					
						return __theObject.SALES_PENDING_QUANTITY;

					
					case 15 /*SALES_PERCENT_COMPLETED*/: 
					
						return __theObject.SALES_PERCENT_COMPLETED;

					
					case 16 /*PRODUCT_GROUP_DESC*/: 
					
						return __theObject.PRODUCT_GROUP_DESC;

					
					case 17 /*FIELD_AUX_1*/: 
					
						return __theObject.FIELD_AUX_1;

					
					case 18 /*FIELD_AUX_2*/: 
					
						return __theObject.FIELD_AUX_2;

					
					case 19 /*BRAND_ID*/: 
					
						return __theObject.BRAND_ID;

					
					case 20 /*BRAND_DESC*/: 
					
						return __theObject.BRAND_DESC;

					
					// BUSINESS_SECTOR_ID is id 21 here, but id 4 in the ranking and
					// blocked-customer overloads and id 7 in the sales-suggestion overload.
					case 21 /*BUSINESS_SECTOR_ID*/: 
					
						return __theObject.BUSINESS_SECTOR_ID;

					
					// The surrogate key at 22 follows BUSINESS_SECTOR_ID at 21.
					case 22 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_RETURNS    
		/// <summary>
		/// The returns overload differs from the other WELRANO entity overloads in two ways. It
		/// also answers the reserved ids from Sybase.Reflection.BOReservedAttributeId: pending,
		/// pending change, replay pending, replay failure, replay counter and disable submit. It
		/// also exposes CVP operation columns. Its numbered ids run from 0 to 14, with data at 0 to
		/// 9 and the surrogate key at 12, between the CVP ids rather than last.
		/// </summary>
		public object GetValue( WELRANO_RETURNS __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*MOBILE_ID*/: 
					
						return __theObject.MOBILE_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 2 /*DATE_RETURN*/: 
					
						return __theObject.DATE_RETURN;

					
					case 3 /*ENTITY*/: 
					
						return __theObject.ENTITY;

					
					case 4 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 5 /*RETURN_SEQUENCE*/: 
					
						return __theObject.RETURN_SEQUENCE;

					
					case 6 /*ENTITY_VALUE*/: 
					
						return __theObject.ENTITY_VALUE;

					
					case 7 /*MESSAGE_TEXT*/: 
					
						return __theObject.MESSAGE_TEXT;

					
					case 8 /*MESSAGE_CODE*/: 
					
						return __theObject.MESSAGE_CODE;

					
					case 9 /*ENTITY_TITLE*/: 
					
						return __theObject.ENTITY_TITLE;

					
					// Reserved ids are ordinary switch labels, so C# requires them to be constants
					// that are distinct from each other and from the numbered labels 0 to 14. A
					// clash would fail to compile rather than return the wrong field.
					case Sybase.Reflection.BOReservedAttributeId.PENDING:
						return __theObject.Pending;
				
					case Sybase.Reflection.BOReservedAttributeId.PENDING_CHANGE:
						return __theObject.PendingChange;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_PENDING:
						return __theObject.ReplayPending;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_FAILURE:
						return __theObject.ReplayFailure;
				
					// The order of cases in the text does not affect dispatch: the switch jumps
					// straight to the label equal to GetId(). CvpOperation at 10 is therefore
					// found even though reserved cases appear before it.
					case 10 /*CVP_OPERATION*/: 
					
						return __theObject.CvpOperation;

					
					case 11 /*CVP_OPERATION_LOBS*/: 
					
						return __theObject.CvpOperationLobs;

					
					// Here the surrogate key is id 12. It comes after the CVP operation ids 10 and
					// 11 and before their length ids 13 and 14, so for this type the key id is not
					// the count of the preceding attributes.
					case 12 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_COUNTER:
						return __theObject.ReplayCounter;
				
					case Sybase.Reflection.BOReservedAttributeId.DISABLE_SUBMIT:
						return __theObject.DisableSubmit;
				
					// CvpOperationLength (13) and CvpOperationLobsLength (14) are returned as
					// their own properties; this method does not measure CvpOperation or
					// CvpOperationLobs.
					case 13 /*CVP_OPERATION_LENGTH*/: 
					
						return __theObject.CvpOperationLength;

					
					case 14 /*CVP_OPERATION_LOBS_LENGTH*/: 
					
						return __theObject.CvpOperationLobsLength;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SALES_GROUP    
		/// <summary>
		/// Sales groups use the two-column layout: SALES_GROUP_ID at 0, NAME at 1 and SurrogateKey
		/// at 2.
		/// </summary>
		public object GetValue( WELRANO_SALES_GROUP __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_GROUP_ID*/: 
					
						return __theObject.SALES_GROUP_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SALES_OFFICE    
		/// <summary>
		/// Sales offices use the same two-column layout: ids 0 and 1 for data and 2 for the
		/// surrogate key; 3 and above throw.
		/// </summary>
		public object GetValue( WELRANO_SALES_OFFICE __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_OFFICE_ID*/: 
					
						return __theObject.SALES_OFFICE_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SALES_ORGANIZATION    
		/// <summary>
		/// On sales organizations, SALES_ORGANIZATION_ID is id 0. Product families, the reports,
		/// suggestions and returns carry a property of that name at id 1, 2 or 4 instead.
		/// </summary>
		public object GetValue( WELRANO_SALES_ORGANIZATION __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SALES_REGION    
		/// <summary>
		/// Sales regions follow the two-column layout, with the surrogate key at 2.
		/// </summary>
		public object GetValue( WELRANO_SALES_REGION __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_REGION_ID*/: 
					
						return __theObject.SALES_REGION_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SALES_SUGGESTION    
		/// <summary>
		/// Sales suggestions have eight data ids, 0 to 7, and the surrogate key at 8. The order
		/// differs from the product-level suggestion: SALES_SUGGESTION comes before
		/// BILLING_SUGGESTION here (3 and 4), while there billing comes first (8 versus 12).
		/// </summary>
		public object GetValue( WELRANO_SALES_SUGGESTION __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 2 /*PERIOD*/: 
					
						return __theObject.PERIOD;

					
					case 3 /*SALES_SUGGESTION*/: 
					
						return __theObject.SALES_SUGGESTION;

					
					case 4 /*BILLING_SUGGESTION*/: 
					
						return __theObject.BILLING_SUGGESTION;

					
					case 5 /*BRAND_ID*/: 
					
						return __theObject.BRAND_ID;

					
					case 6 /*BRAND_DESC*/: 
					
						return __theObject.BRAND_DESC;

					
					case 7 /*BUSINESS_SECTOR_ID*/: 
					
						return __theObject.BUSINESS_SECTOR_ID;

					
					case 8 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SALES_TEAM    
		/// <summary>
		/// Sales teams follow the two-column layout: SALES_TEAM_ID at 0, NAME at 1 and SurrogateKey
		/// at 2.
		/// </summary>
		public object GetValue( WELRANO_SALES_TEAM __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_TEAM_ID*/: 
					
						return __theObject.SALES_TEAM_ID;

					
					case 1 /*NAME*/: 
					
						return __theObject.NAME;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_SETUP    
		/// <summary>
		/// TYPE is at 0 and VALUE at 1, with the surrogate key at 2. VALUE is returned as stored;
		/// nothing looks it up by TYPE.
		/// </summary>
		public object GetValue( WELRANO_SETUP __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*TYPE*/: 
					
						return __theObject.TYPE;

					
					case 1 /*VALUE*/: 
					
						return __theObject.VALUE;

					
					case 2 /*__SURROGATE_KEY__*/:
						return __theObject.SurrogateKey;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region LogRecordImpl    
		/// <summary>
		/// Log records use numbered ids 0 to 9 plus the six reserved ids. They have no
		/// surrogate-key case, so no id on this type returns a SurrogateKey. MessageId is at 9 even
		/// though it appears in the text after the reserved cases.
		/// </summary>
		public object GetValue( LogRecordImpl __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*Level*/: 
					
						return __theObject.Level;

					
					case 1 /*Code*/: 
					
						return __theObject.Code;

					
					case 2 /*EisCode*/: 
					
						return __theObject.EisCode;

					
					case 3 /*Message*/: 
					
						return __theObject.Message;

					
					case 4 /*Component*/: 
					
						return __theObject.Component;

					
					case 5 /*EntityKey*/: 
					
						return __theObject.EntityKey;

					
					case 6 /*Operation*/: 
					
						return __theObject.Operation;

					
					case 7 /*RequestId*/: 
					
						return __theObject.RequestId;

					
					case 8 /*Timestamp*/: 
					
						return __theObject.Timestamp;

					
					// The reserved cases here are the same six labels handled by the returns
					// overload, and each returns the property of the same name, so one reserved id
					// reads the matching flag or counter on either type.
					case Sybase.Reflection.BOReservedAttributeId.PENDING:
						return __theObject.Pending;
				
					case Sybase.Reflection.BOReservedAttributeId.PENDING_CHANGE:
						return __theObject.PendingChange;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_PENDING:
						return __theObject.ReplayPending;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_FAILURE:
						return __theObject.ReplayFailure;
				
					case 9 /*MessageId*/: 
					
						return __theObject.MessageId;

					
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_COUNTER:
						return __theObject.ReplayCounter;
				
					case Sybase.Reflection.BOReservedAttributeId.DISABLE_SUBMIT:
						return __theObject.DisableSubmit;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_OperationReplay    
		/// <summary>
		/// Operation replays have ids 0 to 9 and no reserved or surrogate-key cases. RequestId is
		/// last here at 9, while the log-record overload places RequestId at 7, and Component and
		/// EntityKey are at 1 and 2 here but at 4 and 5 there.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.OperationReplay __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 1 /*Component*/: 
					
						return __theObject.Component;

					
					case 2 /*EntityKey*/: 
					
						return __theObject.EntityKey;

					
					case 3 /*Attributes*/: 
					
						return __theObject.Attributes;

					
					case 4 /*Operation*/: 
					
						return __theObject.Operation;

					
					case 5 /*Parameters*/: 
					
						return __theObject.Parameters;

					
					case 6 /*ReplayLog*/: 
					
						return __theObject.ReplayLog;

					
					case 7 /*Exception*/: 
					
						return __theObject.Exception;

					
					case 8 /*Completed*/: 
					
						return __theObject.Completed;

					
					case 9 /*RequestId*/: 
					
						return __theObject.RequestId;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_SISSubscriptionKey    
		/// <summary>
		/// Subscription keys have four ids, 0 to 3: Domain, Package, SyncGroup and ClientId. The
		/// SISSubscription overload uses the same four names at 8 to 11, so a key id plus 8 gives
		/// the matching subscription id. For example, SyncGroup 2 maps to 10.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.SISSubscriptionKey __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*Domain*/: 
					
						return __theObject.Domain;

					
					case 1 /*Package*/: 
					
						return __theObject.Package;

					
					case 2 /*SyncGroup*/: 
					
						return __theObject.SyncGroup;

					
					case 3 /*ClientId*/: 
					
						return __theObject.ClientId;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_SISSubscription    
		/// <summary>
		/// Ids 0 to 7 return DeviceId through Address, and ids 8 to 11 repeat the four
		/// subscription-key properties. Nothing outside 0 to 11 is accepted, and there are no
		/// reserved or surrogate-key cases.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.SISSubscription __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*DeviceId*/: 
					
						return __theObject.DeviceId;

					
					case 1 /*Username*/: 
					
						return __theObject.Username;

					
					case 2 /*Appname*/: 
					
						return __theObject.Appname;

					
					case 3 /*Enable*/: 
					
						return __theObject.Enable;

					
					case 4 /*AdminLock*/: 
					
						return __theObject.AdminLock;

					
					case 5 /*Interval*/: 
					
						return __theObject.Interval;

					
					case 6 /*Protocol*/: 
					
						return __theObject.Protocol;

					
					case 7 /*Address*/: 
					
						return __theObject.Address;

					
					case 8 /*Domain*/: 
					
						return __theObject.Domain;

					
					case 9 /*Package*/: 
					
						return __theObject.Package;

					
					case 10 /*SyncGroup*/: 
					
						return __theObject.SyncGroup;

					
					case 11 /*ClientId*/: 
					
						return __theObject.ClientId;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region PackageProperties    
		/// <summary>
		/// Package properties have only two numbered ids, Value at 0 and Key at 1. The remaining
		/// cases are the six reserved ids, also handled by log records and returns.
		/// </summary>
		public object GetValue( PackageProperties __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*Value*/: 
					
						return __theObject.Value;

					
					case Sybase.Reflection.BOReservedAttributeId.PENDING:
						return __theObject.Pending;
				
					case Sybase.Reflection.BOReservedAttributeId.PENDING_CHANGE:
						return __theObject.PendingChange;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_PENDING:
						return __theObject.ReplayPending;
				
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_FAILURE:
						return __theObject.ReplayFailure;
				
					case 1 /*Key*/: 
					
						return __theObject.Key;

					
					case Sybase.Reflection.BOReservedAttributeId.REPLAY_COUNTER:
						return __theObject.ReplayCounter;
				
					case Sybase.Reflection.BOReservedAttributeId.DISABLE_SUBMIT:
						return __theObject.DisableSubmit;
				
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region ChangeLogKey    
		/// <summary>
		/// Here SurrogateKey is an ordinary attribute with id 1, not the __SURROGATE_KEY__ slot
		/// used by the WELRANO types.
		/// </summary>
		public object GetValue( ChangeLogKey __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				// ChangeLogImpl uses the same two property names at ids 3 and 4, so an id valid
				// here is offset by 3 there.
				switch ( attribute.GetId() ) 
				{
					case 0 /*EntityType*/: 
					
						return __theObject.EntityType;

					
					case 1 /*SurrogateKey*/: 
					
						return __theObject.SurrogateKey;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region ChangeLogImpl    
		/// <summary>
		/// Change logs have ids 0 to 4: OperationType at 0, the root entity type and root surrogate
		/// key at 1 and 2, then the entity type and surrogate key at 3 and 4. There is no reserved
		/// case, so any other id throws.
		/// </summary>
		public object GetValue( ChangeLogImpl __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*OperationType*/: 
					
						return __theObject.OperationType;

					
					case 1 /*RootEntityType*/: 
					
						return __theObject.RootEntityType;

					
					case 2 /*RootSurrogateKey*/: 
					
						return __theObject.RootSurrogateKey;

					
					case 3 /*EntityType*/: 
					
						return __theObject.EntityType;

					
					case 4 /*SurrogateKey*/: 
					
						return __theObject.SurrogateKey;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region OfflineAuthentication    
		/// <summary>
		/// PasswordHash (0) and User (1) are returned as stored; no hashing or comparison happens
		/// in this method.
		/// </summary>
		public object GetValue( OfflineAuthentication __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PasswordHash*/: 
					
						return __theObject.PasswordHash;

					
					case 1 /*User*/: 
					
						return __theObject.User;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_HIERARCHYSynchronizationParameters    
		/// <summary>
		/// Each synchronization parameter takes two consecutive ids whose labels share its name.
		/// The even id returns the parameter value and the odd id returns its UserDefined companion
		/// property. The last id, labeled size, returns Size_sp. With one parameter this gives ids
		/// 0, 1 and 2.
		/// </summary>
		public object GetValue( WELRANO_HIERARCHYSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					// Id 1 returns PARTNER_IDUserDefined, not PARTNER_ID, even though its label
					// repeats the parameter name.
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_HIERARCHY_pull_pq    
		/// <summary>
		/// Pull entries begin with Username at 0 and RemoteId at 1. Each parameter then has one id
		/// returning its Param property, and Id comes last. With one parameter that is ids 0 to 3,
		/// and id 2 holds the value whose name matches id 0 of the hierarchy parameters.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					// The label __Username__ maps to the plain Username property.
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_INCIDENTSynchronizationParameters    
		/// <summary>
		/// Incident parameters use the one-parameter layout: PARTNER_ID at 0, PARTNER_IDUserDefined
		/// at 1 and Size_sp at 2.
		/// </summary>
		public object GetValue( WELRANO_INCIDENTSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_INCIDENT_pull_pq    
		/// <summary>
		/// The one-parameter pull layout: Username, RemoteId, PARTNER_IDParam and Id at ids 0 to 3.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_INVOICE_DOCUMENTSynchronizationParameters    
		/// <summary>
		/// Two parameters give five ids: TYPE_SYNC at 0 and 1, PARTNER_ID at 2 and 3, and size at
		/// 4. In general, parameter n (counting from 0) takes ids 2n and 2n+1, and size follows at
		/// twice the parameter count, here 2 × 2 = 4.
		/// </summary>
		public object GetValue( WELRANO_INVOICE_DOCUMENTSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNC;

					
					case 1 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNCUserDefined;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 3 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 4 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_INVOICE_DOCUMENT_pull_pq    
		/// <summary>
		/// Parameters follow Username and RemoteId in the same order as in the parameters overload,
		/// so parameter n (from 0) is at id 2 + n. TYPE_SYNCParam is at 2, PARTNER_IDParam at 3,
		/// and Id at 4, which is 2 plus the parameter count.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNCParam;

					
					case 3 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 4 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_MESSAGESynchronizationParameters    
		/// <summary>
		/// Message parameters use the one-parameter layout keyed on PARTNER_ID, with size at 2.
		/// </summary>
		public object GetValue( WELRANO_MESSAGESynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_MESSAGE_pull_pq    
		/// <summary>
		/// Message pull entries have ids 0 to 3, with PARTNER_IDParam at 2 and Id at 3.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_ORDERSynchronizationParameters    
		/// <summary>
		/// Order parameters use the same two-parameter layout as invoice documents: TYPE_SYNC at 0
		/// and 1, PARTNER_ID at 2 and 3, and size at 4.
		/// </summary>
		public object GetValue( WELRANO_ORDERSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNC;

					
					case 1 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNCUserDefined;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 3 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 4 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_ORDER_pull_pq    
		/// <summary>
		/// Order pull entries put TYPE_SYNCParam at 2 and PARTNER_IDParam at 3, so Id lands at 2 +
		/// 2 = 4.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_ORDER_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNCParam;

					
					case 3 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 4 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_PRODUCTSynchronizationParameters    
		/// <summary>
		/// The single parameter here is SALES_ORGANIZATION_ID rather than a partner id: the value
		/// is at 0, the UserDefined companion at 1, and size at 2.
		/// </summary>
		public object GetValue( WELRANO_PRODUCTSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 1 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_PRODUCT_pull_pq    
		/// <summary>
		/// Id 2 returns SALES_ORGANIZATION_IDParam, which matches the sales-organization parameter
		/// of WELRANO_PRODUCTSynchronizationParameters.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				// Username, RemoteId, the one parameter and Id give ids 0 to 3; any other id
				// throws.
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_ABC_CURVESynchronizationParameters    
		/// <summary>
		/// ABC-curve parameters are TYPE_SYNC then PARTNER_ID, each taking two ids, so size lands
		/// at 4 as in the order and invoice-document overloads.
		/// </summary>
		public object GetValue( WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNC;

					
					case 1 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNCUserDefined;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 3 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 4 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_REPORT_ABC_CURVE_pull_pq    
		/// <summary>
		/// ABC-curve pull entries follow the two-parameter pull layout, ending with Id at 4.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*TYPE_SYNC*/: 
					
						return __theObject.TYPE_SYNCParam;

					
					case 3 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 4 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters    
		/// <summary>
		/// Customer-ranking parameters use the one-parameter partner layout, with ids 0, 1 and 2.
		/// </summary>
		public object GetValue( WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_REPORT_CUSTOMER_RANKING_pull_pq    
		/// <summary>
		/// Customer-ranking pull entries have ids 0 to 3, with PARTNER_IDParam at 2.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters    
		/// <summary>
		/// Product-ranking parameters use the one-parameter partner layout, with size at 2.
		/// </summary>
		public object GetValue( WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_REPORT_PRODUCT_RANKING_pull_pq    
		/// <summary>
		/// Product-ranking pull entries have ids 0 to 3; any id of 4 or more throws.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_AUTHORIZATIONSynchronizationParameters    
		/// <summary>
		/// This parameter is named PARTNER, not PARTNER_ID, so id 0 returns PARTNER, id 1 returns
		/// PARTNERUserDefined, and id 2 returns Size_sp.
		/// </summary>
		public object GetValue( WELRANO_AUTHORIZATIONSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER*/: 
					
						return __theObject.PARTNER;

					
					case 1 /*PARTNER*/: 
					
						return __theObject.PARTNERUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_AUTHORIZATION_pull_pq    
		/// <summary>
		/// PARTNERParam at id 2 carries the same name as PARTNER in the authorization parameters;
		/// Id follows at 3.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER*/: 
					
						return __theObject.PARTNERParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_BILLING_DOCUMENTSynchronizationParameters    
		/// <summary>
		/// Billing-document parameters use the one-parameter partner layout: ids 0, 1 and 2.
		/// </summary>
		public object GetValue( WELRANO_BILLING_DOCUMENTSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_BILLING_DOCUMENT_pull_pq    
		/// <summary>
		/// Billing-document pull entries have ids 0 to 3, ending with Id.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_CUSTOMERSynchronizationParameters    
		/// <summary>
		/// Customer parameters use the one-parameter partner layout, with size at 2.
		/// </summary>
		public object GetValue( WELRANO_CUSTOMERSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_CUSTOMER_pull_pq    
		/// <summary>
		/// Customer pull entries have ids 0 to 3, with PARTNER_IDParam at 2.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_CUSTOMER_CONTACTSynchronizationParameters    
		/// <summary>
		/// Customer-contact parameters use the one-parameter partner layout: value at 0,
		/// UserDefined companion at 1, and size at 2.
		/// </summary>
		public object GetValue( WELRANO_CUSTOMER_CONTACTSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_ID;

					
					case 1 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_CUSTOMER_CONTACT_pull_pq    
		/// <summary>
		/// Customer-contact pull entries have ids 0 to 3; other ids throw.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*PARTNER_ID*/: 
					
						return __theObject.PARTNER_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region WELRANO_DOCUMENTSynchronizationParameters    
		/// <summary>
		/// Like the product parameters, document parameters are keyed on SALES_ORGANIZATION_ID
		/// rather than a partner id, with size at 2.
		/// </summary>
		public object GetValue( WELRANO_DOCUMENTSynchronizationParameters __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_ID;

					
					case 1 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_IDUserDefined;

					
					case 2 /*size*/: 
					
						return __theObject.Size_sp;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
    #region intrnl_WELRANO_DOCUMENT_pull_pq    
		/// <summary>
		/// SALES_ORGANIZATION_IDParam is at 2 and Id at 3, the last id that document pull entries
		/// accept.
		/// </summary>
		public object GetValue( CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq __theObject, Sybase.Reflection.AttributeMetaData attribute ) 
		{
		
				switch ( attribute.GetId() ) 
				{
					case 0 /*__Username__*/: 
					
						return __theObject.Username;

					
					case 1 /*RemoteId*/: 
					
						return __theObject.RemoteId;

					
					case 2 /*SALES_ORGANIZATION_ID*/: 
					
						return __theObject.SALES_ORGANIZATION_IDParam;

					
					case 3 /*Id*/: 
					
						return __theObject.Id;

					
					default:
						throw new Sybase.Reflection.NoSuchClassException(33000);
				}
			
		}
    #endregion
		
		
	}
	#endregion
}
