/*
 * Routes reads and writes of entity attributes to the concrete classes of the CYVANIX_2 package,
 * selecting members by numeric id instead of by name. The two object-typed entry points read a
 * class id from ClassMetaData and cast the object to the matching concrete type, which makes C#
 * overload resolution bind to one typed overload. Each typed overload then switches on the
 * AttributeMetaData id and either returns one property boxed as object or assigns one property
 * after unboxing the incoming value. An unknown class id or attribute id ends in
 * NoSuchClassException(33000). The manager has no fields, so calls share no state through it and
 * need no set order.
 */
using Sybase.Reflection;

namespace CYVANIX_2
{
    /// <summary>
    /// A pure dispatch table. The class ids in the two entry points and the attribute ids in every
    /// typed overload must stay in step with the ClassMetaData and AttributeMetaData that callers
    /// pass in, because nothing here checks them against anything else.
    /// </summary>
    public class CYVANIX_2DB_RM_AttributesManager
    {
        /// <summary>
        /// Accepts either an entity that implements IClassWithMetaData or a ClassMetaData in its
        /// place, and returns the attribute boxed as object. For example, an entity whose metadata
        /// id is 3 with an attribute whose id is 7 goes through case 3 to the
        /// WELRANO_REPORT_ABC_CURVE overload and returns its DATE_ABC.
        /// </summary>
        public object GetValue(object __theObject, AttributeMetaData attribute) {
  		    ClassMetaData __cm;
  		    // A ClassMetaData given instead of an entity picks the class but supplies no instance,
  		    // so the object is set to null and the typed overload receives null. Only members that
  		    // never dereference the instance, such as the static
  		    // SessionPersonalization.ListSessionPK, can then be read without a
  		    // NullReferenceException.
  		    if (__theObject is ClassMetaData) {
  		        __cm = (ClassMetaData)__theObject;
  		        __theObject = null;
  		    }
  		    else
  			    __cm = ((IClassWithMetaData)__theObject).GetClassMetaData();
            // In the else branch, a null object passes the interface cast and then fails with
            // NullReferenceException on GetClassMetaData. An object that does not implement
            // IClassWithMetaData fails with InvalidCastException. Otherwise the id comes from the
            // entity's own metadata.
            switch(__cm.GetId()) {
                // The cast is what binds this call to the typed overload; without it the call
                // would resolve back to this object overload and recurse. If the runtime type does
                // not match the class id, the cast throws InvalidCastException. Case order is not
                // numeric, and that is harmless because a switch matches by value.
                case 15: /* CYVANIX_2.CYVANIX_2DB */
                    return this.GetValue((CYVANIX_2.CYVANIX_2DB)__theObject, attribute);
                case 3: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVE */
                    return this.GetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVE)__theObject, attribute);
                case 4: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER */
                    return this.GetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER)__theObject, attribute);
                case 2: /* CYVANIX_2.LogRecordImpl */
                    return this.GetValue((CYVANIX_2.LogRecordImpl)__theObject, attribute);
                case 7: /* CYVANIX_2.intrnl.OperationReplay */
                    return this.GetValue((CYVANIX_2.intrnl.OperationReplay)__theObject, attribute);
                case 16: /* CYVANIX_2.intrnl.SISSubscriptionKey */
                    return this.GetValue((CYVANIX_2.intrnl.SISSubscriptionKey)__theObject, attribute);
                case 9: /* CYVANIX_2.intrnl.SISSubscription */
                    return this.GetValue((CYVANIX_2.intrnl.SISSubscription)__theObject, attribute);
                case 8: /* CYVANIX_2.PackageProperties */
                    return this.GetValue((CYVANIX_2.PackageProperties)__theObject, attribute);
                case 17: /* CYVANIX_2.ChangeLogKey */
                    return this.GetValue((CYVANIX_2.ChangeLogKey)__theObject, attribute);
                case 0: /* CYVANIX_2.ChangeLogImpl */
                    return this.GetValue((CYVANIX_2.ChangeLogImpl)__theObject, attribute);
                case 10: /* CYVANIX_2.OfflineAuthentication */
                    return this.GetValue((CYVANIX_2.OfflineAuthentication)__theObject, attribute);
                case 11: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVESynchronizationParameters */
                    return this.GetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVESynchronizationParameters)__theObject, attribute);
                case 6: /* CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq */
                    return this.GetValue((CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq)__theObject, attribute);
                case 12: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters */
                    return this.GetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)__theObject, attribute);
                case 5: /* CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq */
                    return this.GetValue((CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq)__theObject, attribute);
                case 22: /* CYVANIX_2.KeyPackageName */
                    return this.GetValue((CYVANIX_2.KeyPackageName)__theObject, attribute);
                case 23: /* CYVANIX_2.PersonalizationParameters */
                    return this.GetValue((CYVANIX_2.PersonalizationParameters)__theObject, attribute);
                case 24: /* CYVANIX_2.SessionPersonalization */
                    return this.GetValue((CYVANIX_2.SessionPersonalization)__theObject, attribute);
                case 1: /* CYVANIX_2.KeyGenerator */
                    return this.GetValue((CYVANIX_2.KeyGenerator)__theObject, attribute);
                case 25: /* CYVANIX_2.KeyGeneratorPK */
                    return this.GetValue((CYVANIX_2.KeyGeneratorPK)__theObject, attribute);
                case 13: /* CYVANIX_2.LocalKeyGenerator */
                    return this.GetValue((CYVANIX_2.LocalKeyGenerator)__theObject, attribute);
                case 26: /* CYVANIX_2.LocalKeyGeneratorPK */
                    return this.GetValue((CYVANIX_2.LocalKeyGeneratorPK)__theObject, attribute);
                case 14: /* CYVANIX_2.intrnl.LocalStorage */
                    return this.GetValue((CYVANIX_2.intrnl.LocalStorage)__theObject, attribute);
                // Ids 0 to 17 and 22 to 26 are handled, 23 classes in all. Ids 18 to 21, negative
                // ids and ids above 26 fall here. The typed overloads throw the same 33000 code
                // for unknown attribute ids, so the exception alone cannot tell a caller which
                // lookup failed.
                default:
                    throw new NoSuchClassException(33000);
            }
        }

        /// <summary>
        /// Mirrors the object-typed GetValue: it uses the same class-id table, the same
        /// ClassMetaData shortcut and the same casts, but each case calls a typed SetValue and
        /// breaks instead of returning. The value is passed on unconverted; each typed overload
        /// unboxes it, so its boxed type must match the attribute exactly.
        /// </summary>
        public void SetValue(object __theObject, AttributeMetaData attribute, object value) {
  		    ClassMetaData __cm;
  		    // With metadata in place of an entity, the typed setter receives null. Apart from
  		    // cases that throw anyway, only SessionPersonalization attribute 3 completes, because
  		    // it assigns a static list and never touches the instance.
  		    if (__theObject is ClassMetaData) {
  		        __cm = (ClassMetaData)__theObject;
  		        __theObject = null;
  		    }
  		    else
  			    __cm = ((IClassWithMetaData)__theObject).GetClassMetaData();
            // The id comes either from the passed metadata or from the entity's GetClassMetaData.
            // A null object falls into the else branch above and fails there before any setter
            // runs.
            switch(__cm.GetId()) {
                // As on the read path, the cast is needed so that the compiler binds to the typed
                // SetValue rather than back to this method.
                case 15: /* CYVANIX_2.CYVANIX_2DB */
                    this.SetValue((CYVANIX_2.CYVANIX_2DB)__theObject, attribute, value);
                    break;
                case 3: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVE */
                    this.SetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVE)__theObject, attribute, value);
                    break;
                case 4: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER */
                    this.SetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER)__theObject, attribute, value);
                    break;
                case 2: /* CYVANIX_2.LogRecordImpl */
                    this.SetValue((CYVANIX_2.LogRecordImpl)__theObject, attribute, value);
                    break;
                case 7: /* CYVANIX_2.intrnl.OperationReplay */
                    this.SetValue((CYVANIX_2.intrnl.OperationReplay)__theObject, attribute, value);
                    break;
                case 16: /* CYVANIX_2.intrnl.SISSubscriptionKey */
                    this.SetValue((CYVANIX_2.intrnl.SISSubscriptionKey)__theObject, attribute, value);
                    break;
                case 9: /* CYVANIX_2.intrnl.SISSubscription */
                    this.SetValue((CYVANIX_2.intrnl.SISSubscription)__theObject, attribute, value);
                    break;
                case 8: /* CYVANIX_2.PackageProperties */
                    this.SetValue((CYVANIX_2.PackageProperties)__theObject, attribute, value);
                    break;
                case 17: /* CYVANIX_2.ChangeLogKey */
                    this.SetValue((CYVANIX_2.ChangeLogKey)__theObject, attribute, value);
                    break;
                case 0: /* CYVANIX_2.ChangeLogImpl */
                    this.SetValue((CYVANIX_2.ChangeLogImpl)__theObject, attribute, value);
                    break;
                case 10: /* CYVANIX_2.OfflineAuthentication */
                    this.SetValue((CYVANIX_2.OfflineAuthentication)__theObject, attribute, value);
                    break;
                case 11: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVESynchronizationParameters */
                    this.SetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVESynchronizationParameters)__theObject, attribute, value);
                    break;
                case 6: /* CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq */
                    this.SetValue((CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq)__theObject, attribute, value);
                    break;
                case 12: /* CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters */
                    this.SetValue((CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)__theObject, attribute, value);
                    break;
                case 5: /* CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq */
                    this.SetValue((CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq)__theObject, attribute, value);
                    break;
                case 22: /* CYVANIX_2.KeyPackageName */
                    this.SetValue((CYVANIX_2.KeyPackageName)__theObject, attribute, value);
                    break;
                case 23: /* CYVANIX_2.PersonalizationParameters */
                    this.SetValue((CYVANIX_2.PersonalizationParameters)__theObject, attribute, value);
                    break;
                case 24: /* CYVANIX_2.SessionPersonalization */
                    this.SetValue((CYVANIX_2.SessionPersonalization)__theObject, attribute, value);
                    break;
                case 1: /* CYVANIX_2.KeyGenerator */
                    this.SetValue((CYVANIX_2.KeyGenerator)__theObject, attribute, value);
                    break;
                case 25: /* CYVANIX_2.KeyGeneratorPK */
                    this.SetValue((CYVANIX_2.KeyGeneratorPK)__theObject, attribute, value);
                    break;
                case 13: /* CYVANIX_2.LocalKeyGenerator */
                    this.SetValue((CYVANIX_2.LocalKeyGenerator)__theObject, attribute, value);
                    break;
                case 26: /* CYVANIX_2.LocalKeyGeneratorPK */
                    this.SetValue((CYVANIX_2.LocalKeyGeneratorPK)__theObject, attribute, value);
                    break;
                case 14: /* CYVANIX_2.intrnl.LocalStorage */
                    this.SetValue((CYVANIX_2.intrnl.LocalStorage)__theObject, attribute, value);
                    break;
                // This is the same fallback as the read path. An unhandled class id such as 20
                // throws before any property is touched.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// CYVANIX_2DB exposes no attributes here, so every read through this overload throws.
        /// </summary>
        public object GetValue(CYVANIX_2.CYVANIX_2DB __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Maps attribute ids 0 to 52 one-to-one onto WELRANO_REPORT_ABC_CURVE properties, with 52
        /// being SurrogateKey. Value-type results come back boxed, so a caller must unbox them to
        /// the exact type. The matching SetValue writes ids 23 to 26 and 28 as decimal and ids 7
        /// and 33 as nullable DateTime.
        /// </summary>
        public object GetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVE __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // PARTNER_ID
                    return __theObject.PARTNER_ID;
                case 1: // ORDER_ID
                    return __theObject.ORDER_ID;
                case 2: // ITEM_INDEX
                    return __theObject.ITEM_INDEX;
                case 3: // ITEM_NUMBER
                    return __theObject.ITEM_NUMBER;
                case 4: // PRODUCT_ID
                    return __theObject.PRODUCT_ID;
                case 5: // PARTNER_TYPE
                    return __theObject.PARTNER_TYPE;
                case 6: // PARTNER_NAME
                    return __theObject.PARTNER_NAME;
                // The write path assigns DATE_ABC from a nullable DateTime, so a caller should
                // allow for a null result here.
                case 7: // DATE_ABC
                    return __theObject.DATE_ABC;
                case 8: // SALES_ORGANIZATION_ID
                    return __theObject.SALES_ORGANIZATION_ID;
                case 9: // CUSTOMER_ID
                    return __theObject.CUSTOMER_ID;
                case 10: // CUSTOMER_NAME
                    return __theObject.CUSTOMER_NAME;
                case 11: // ADDRESS_REGION_UF
                    return __theObject.ADDRESS_REGION_UF;
                case 12: // ADDRESS_CITY
                    return __theObject.ADDRESS_CITY;
                case 13: // GROUP_PRICE_ID
                    return __theObject.GROUP_PRICE_ID;
                case 14: // GROUP_PRICE_DESC
                    return __theObject.GROUP_PRICE_DESC;
                case 15: // PRICE_LIST_ID
                    return __theObject.PRICE_LIST_ID;
                case 16: // PRICE_LIST_DESC
                    return __theObject.PRICE_LIST_DESC;
                case 17: // PRODUCT_NAME
                    return __theObject.PRODUCT_NAME;
                case 18: // PRODUCT_FAMILY_ID
                    return __theObject.PRODUCT_FAMILY_ID;
                case 19: // PRODUCT_FAMILY_DESC
                    return __theObject.PRODUCT_FAMILY_DESC;
                case 20: // ORDER_TYPE_DOCUMENT
                    return __theObject.ORDER_TYPE_DOCUMENT;
                case 21: // SALES_OFFICE_ID
                    return __theObject.SALES_OFFICE_ID;
                case 22: // SALES_OFFICE_DESC
                    return __theObject.SALES_OFFICE_DESC;
                // Ids 23, 24, 25, 26 and 28 are the decimal attributes of this class. A caller
                // that wants a double must first unbox the result to decimal and then convert it,
                // because unboxing straight to double throws InvalidCastException.
                case 23: // SALES_VALUE
                    return __theObject.SALES_VALUE;
                case 24: // SALES_QUANTITY
                    return __theObject.SALES_QUANTITY;
                case 25: // BILLING_VALUE
                    return __theObject.BILLING_VALUE;
                case 26: // BILLING_QUANTITY
                    return __theObject.BILLING_QUANTITY;
                case 27: // MEDIUM_TERM
                    return __theObject.MEDIUM_TERM;
                case 28: // BONUS
                    return __theObject.BONUS;
                case 29: // CUSTOMER_PARENT_ID
                    return __theObject.CUSTOMER_PARENT_ID;
                case 30: // CUSTOMER_PARENT_NAME
                    return __theObject.CUSTOMER_PARENT_NAME;
                case 31: // FIELD_AUX_1
                    return __theObject.FIELD_AUX_1;
                case 32: // FIELD_AUX_2
                    return __theObject.FIELD_AUX_2;
                case 33: // PERIOD
                    return __theObject.PERIOD;
                case 34: // PRODUCT_HIERARCHY_1
                    return __theObject.PRODUCT_HIERARCHY_1;
                case 35: // PRODUCT_HIERARCHY_2
                    return __theObject.PRODUCT_HIERARCHY_2;
                case 36: // PRODUCT_HIERARCHY_3
                    return __theObject.PRODUCT_HIERARCHY_3;
                case 37: // ADDRESS_NEIGHBORHOOD
                    return __theObject.ADDRESS_NEIGHBORHOOD;
                case 38: // CUSTOMER_STATUS
                    return __theObject.CUSTOMER_STATUS;
                case 39: // DISTRIBUTION_CHANNEL_ID
                    return __theObject.DISTRIBUTION_CHANNEL_ID;
                case 40: // IS_BONUS
                    return __theObject.IS_BONUS;
                case 41: // TYPE_CURVE
                    return __theObject.TYPE_CURVE;
                case 42: // TYPE_SYNC
                    return __theObject.TYPE_SYNC;
                case 43: // PARTNER_PARENT_ID
                    return __theObject.PARTNER_PARENT_ID;
                case 44: // PARTNER_PARENT_DESC
                    return __theObject.PARTNER_PARENT_DESC;
                case 45: // PRODUCT_HIERARCHY_1_DESC
                    return __theObject.PRODUCT_HIERARCHY_1_DESC;
                case 46: // PRODUCT_HIERARCHY_2_DESC
                    return __theObject.PRODUCT_HIERARCHY_2_DESC;
                case 47: // PRODUCT_HIERARCHY_3_DESC
                    return __theObject.PRODUCT_HIERARCHY_3_DESC;
                case 48: // BRAND_ID
                    return __theObject.BRAND_ID;
                case 49: // PARTNER_CHILDREN_ID
                    return __theObject.PARTNER_CHILDREN_ID;
                case 50: // PARTNER_CHILDREN_DESC
                    return __theObject.PARTNER_CHILDREN_DESC;
                case 51: // BRAND_DESC
                    return __theObject.BRAND_DESC;
                // SurrogateKey is the highest id. Adding an attribute to this class means adding
                // the same id to this switch and to the matching SetValue; otherwise one direction
                // throws.
                case 52: // SurrogateKey
                    return __theObject.SurrogateKey;
                // Any attribute id outside 0 to 52 lands here, including ids that belong to other
                // classes.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Filter rows use their own id space. PARTNER_ID is 0 here, as it is in the curve class,
        /// but SALES_ORGANIZATION_ID is 1 here and 8 there, so an AttributeMetaData taken from one
        /// class must not be used with another.
        /// </summary>
        public object GetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // PARTNER_ID
                    return __theObject.PARTNER_ID;
                case 1: // SALES_ORGANIZATION_ID
                    return __theObject.SALES_ORGANIZATION_ID;
                case 2: // FILTER_TAG
                    return __theObject.FILTER_TAG;
                case 3: // FILTER_ID
                    return __theObject.FILTER_ID;
                case 4: // FILTER_DESC
                    return __theObject.FILTER_DESC;
                case 5: // PARTNER_TYPE
                    return __theObject.PARTNER_TYPE;
                case 6: // FIELD_AUX_1
                    return __theObject.FIELD_AUX_1;
                case 7: // FIELD_AUX_2
                    return __theObject.FIELD_AUX_2;
                // SurrogateKey sits at 8 here against 52 in the curve class, so the same attribute
                // name has different ids in different classes.
                case 8: // SurrogateKey
                    return __theObject.SurrogateKey;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Ids 0 to 9 are the record's own columns. Ids 20001 to 20006 are the pending-change and
        /// replay flags, which PackageProperties carries under the same ids. The cases interleave
        /// the two groups, and that does not affect matching.
        /// </summary>
        public object GetValue(CYVANIX_2.LogRecordImpl __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Level
                    return __theObject.Level;
                case 1: // Code
                    return __theObject.Code;
                case 2: // EisCode
                    return __theObject.EisCode;
                case 3: // Message
                    return __theObject.Message;
                case 4: // Component
                    return __theObject.Component;
                case 5: // EntityKey
                    return __theObject.EntityKey;
                case 6: // Operation
                    return __theObject.Operation;
                case 7: // RequestId
                    return __theObject.RequestId;
                case 8: // Timestamp
                    return __theObject.Timestamp;
                // Because the 2000x ids are the same in LogRecordImpl and PackageProperties, code
                // that handles Pending or ReplayCounter can use one id for either class.
                case 20001: // Pending
                    return __theObject.Pending;
                case 20002: // PendingChange
                    return __theObject.PendingChange;
                case 20005: // ReplayPending
                    return __theObject.ReplayPending;
                case 20006: // ReplayFailure
                    return __theObject.ReplayFailure;
                // MessageId is id 9 even though it is listed after part of the 2000x block. It is
                // written as a long.
                case 9: // MessageId
                    return __theObject.MessageId;
                case 20004: // ReplayCounter
                    return __theObject.ReplayCounter;
                case 20003: // DisableSubmit
                    return __theObject.DisableSubmit;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Ten attributes with ids 0 to 9. All are written as strings except Completed, which is a
        /// bool, and RequestId, which is a long here, whereas the RequestId of LogRecordImpl is
        /// written as a string.
        /// </summary>
        public object GetValue(CYVANIX_2.intrnl.OperationReplay __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // RemoteId
                    return __theObject.RemoteId;
                case 1: // Component
                    return __theObject.Component;
                case 2: // EntityKey
                    return __theObject.EntityKey;
                case 3: // Attributes
                    return __theObject.Attributes;
                case 4: // Operation
                    return __theObject.Operation;
                case 5: // Parameters
                    return __theObject.Parameters;
                case 6: // ReplayLog
                    return __theObject.ReplayLog;
                case 7: // Exception
                    return __theObject.Exception;
                case 8: // Completed
                    return __theObject.Completed;
                case 9: // RequestId
                    return __theObject.RequestId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Returns the four key parts. SISSubscription holds the same four names at ids 8 to 11, so
        /// moving values between key and subscription needs an id mapping, not a copy by equal id.
        /// </summary>
        public object GetValue(CYVANIX_2.intrnl.SISSubscriptionKey __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Domain
                    return __theObject.Domain;
                case 1: // Package
                    return __theObject.Package;
                case 2: // SyncGroup
                    return __theObject.SyncGroup;
                case 3: // ClientId
                    return __theObject.ClientId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Ids 0 to 11. Enable and AdminLock are written as bool and Interval as int, so reads of
        /// these return a boxed bool or a boxed int, and writes must supply exactly that boxed
        /// type.
        /// </summary>
        public object GetValue(CYVANIX_2.intrnl.SISSubscription __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // DeviceId
                    return __theObject.DeviceId;
                case 1: // Username
                    return __theObject.Username;
                case 2: // Appname
                    return __theObject.Appname;
                case 3: // Enable
                    return __theObject.Enable;
                case 4: // AdminLock
                    return __theObject.AdminLock;
                case 5: // Interval
                    return __theObject.Interval;
                case 6: // Protocol
                    return __theObject.Protocol;
                case 7: // Address
                    return __theObject.Address;
                case 8: // Domain
                    return __theObject.Domain;
                case 9: // Package
                    return __theObject.Package;
                case 10: // SyncGroup
                    return __theObject.SyncGroup;
                case 11: // ClientId
                    return __theObject.ClientId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Only Value (0) and Key (1) are this class's own data. The other six ids are the shared
        /// 2000x flags that also appear on LogRecordImpl.
        /// </summary>
        public object GetValue(CYVANIX_2.PackageProperties __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Value
                    return __theObject.Value;
                case 20001: // Pending
                    return __theObject.Pending;
                case 20002: // PendingChange
                    return __theObject.PendingChange;
                case 20005: // ReplayPending
                    return __theObject.ReplayPending;
                case 20006: // ReplayFailure
                    return __theObject.ReplayFailure;
                case 1: // Key
                    return __theObject.Key;
                case 20004: // ReplayCounter
                    return __theObject.ReplayCounter;
                case 20003: // DisableSubmit
                    return __theObject.DisableSubmit;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Two ids: EntityType is written as an int and SurrogateKey as a long. ChangeLogImpl holds
        /// the same pair at ids 3 and 4 and keeps its root entity type and key at ids 1 and 2.
        /// </summary>
        public object GetValue(CYVANIX_2.ChangeLogKey __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // EntityType
                    return __theObject.EntityType;
                case 1: // SurrogateKey
                    return __theObject.SurrogateKey;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Five ids. OperationType is a char, RootEntityType and EntityType are ints, and the two
        /// surrogate keys are longs, so each read returns a box of that type.
        /// </summary>
        public object GetValue(CYVANIX_2.ChangeLogImpl __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // OperationType
                    return __theObject.OperationType;
                case 1: // RootEntityType
                    return __theObject.RootEntityType;
                case 2: // RootSurrogateKey
                    return __theObject.RootSurrogateKey;
                case 3: // EntityType
                    return __theObject.EntityType;
                case 4: // SurrogateKey
                    return __theObject.SurrogateKey;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// PasswordHash is written from an int, so a read returns a boxed int rather than a string.
        /// User is the only string attribute here.
        /// </summary>
        public object GetValue(CYVANIX_2.OfflineAuthentication __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // PasswordHash
                    return __theObject.PasswordHash;
                case 1: // User
                    return __theObject.User;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Reads all seven ids, 0 to 6, but the matching SetValue accepts only 0, 2 and 4. The
        /// UserDefined values at 1, 3 and 5 and Size_sp at 6 are therefore read-only through this
        /// manager.
        /// </summary>
        public object GetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // FIELD_AUX_2
                    return __theObject.FIELD_AUX_2;
                case 1: // FIELD_AUX_2UserDefined
                    return __theObject.FIELD_AUX_2UserDefined;
                case 2: // TYPE_SYNC
                    return __theObject.TYPE_SYNC;
                case 3: // TYPE_SYNCUserDefined
                    return __theObject.TYPE_SYNCUserDefined;
                case 4: // PARTNER_ID
                    return __theObject.PARTNER_ID;
                case 5: // PARTNER_IDUserDefined
                    return __theObject.PARTNER_IDUserDefined;
                case 6: // Size_sp
                    return __theObject.Size_sp;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Carries the three curve synchronization parameters next to Username, RemoteId and Id.
        /// The setter writes Id as a long and the other five as strings, and all six ids are
        /// writable.
        /// </summary>
        public object GetValue(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Username
                    return __theObject.Username;
                case 1: // RemoteId
                    return __theObject.RemoteId;
                case 2: // FIELD_AUX_2Param
                    return __theObject.FIELD_AUX_2Param;
                case 3: // TYPE_SYNCParam
                    return __theObject.TYPE_SYNCParam;
                case 4: // PARTNER_IDParam
                    return __theObject.PARTNER_IDParam;
                case 5: // Id
                    return __theObject.Id;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Ids 0 to 2 can be read, but only PARTNER_ID (0) can be written. PARTNER_IDUserDefined
        /// and Size_sp throw NoSuchClassException(33000) on write.
        /// </summary>
        public object GetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // PARTNER_ID
                    return __theObject.PARTNER_ID;
                case 1: // PARTNER_IDUserDefined
                    return __theObject.PARTNER_IDUserDefined;
                case 2: // Size_sp
                    return __theObject.Size_sp;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Follows the same layout as the curve pull class, but with a single parameter, so Id
        /// moves from 5 to 3.
        /// </summary>
        public object GetValue(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Username
                    return __theObject.Username;
                case 1: // RemoteId
                    return __theObject.RemoteId;
                case 2: // PARTNER_IDParam
                    return __theObject.PARTNER_IDParam;
                case 3: // Id
                    return __theObject.Id;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Four attributes with ids 0 to 3. All four are written as strings, and every id read here
        /// can also be written.
        /// </summary>
        public object GetValue(CYVANIX_2.KeyPackageName __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Key_name
                    return __theObject.Key_name;
                case 1: // Package_name
                    return __theObject.Package_name;
                case 2: // User_name
                    return __theObject.User_name;
                case 3: // Domain_name
                    return __theObject.Domain_name;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Ids 0 to 4 can be read. The setter handles only 0, 1 and 3, so UsernameUserDefined (2)
        /// and PasswordUserDefined (4) cannot be written through this manager.
        /// </summary>
        public object GetValue(CYVANIX_2.PersonalizationParameters __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                // Unlike SessionPersonalization, this ListSessionPK is read through the instance,
                // so a null instance fails here.
                case 0: // ListSessionPK
                    return __theObject.ListSessionPK;
                case 1: // Username
                    return __theObject.Username;
                case 2: // UsernameUserDefined
                    return __theObject.UsernameUserDefined;
                case 3: // Password
                    return __theObject.Password;
                case 4: // PasswordUserDefined
                    return __theObject.PasswordUserDefined;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Key_name, Value and User_defined are read from the instance. ListSessionPK at id 3 is a
        /// static member of SessionPersonalization, so it is shared by every instance.
        /// </summary>
        public object GetValue(CYVANIX_2.SessionPersonalization __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // Key_name
                    return __theObject.Key_name;
                case 1: // Value
                    return __theObject.Value;
                case 2: // User_defined
                    return __theObject.User_defined;
                // Because nothing here dereferences __theObject, this case works even when the
                // dispatcher was given ClassMetaData and passed a null instance.
                case 3: // ListSessionPK
                    return CYVANIX_2.SessionPersonalization.ListSessionPK;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// FirstId, LastId, NextId and BatchId are written as long, and RemoteId is written as a
        /// string. LocalKeyGenerator uses the same ids, while both PK classes put RemoteId at 0 and
        /// BatchId at 1.
        /// </summary>
        public object GetValue(CYVANIX_2.KeyGenerator __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // FirstId
                    return __theObject.FirstId;
                case 1: // LastId
                    return __theObject.LastId;
                case 2: // NextId
                    return __theObject.NextId;
                case 3: // RemoteId
                    return __theObject.RemoteId;
                case 4: // BatchId
                    return __theObject.BatchId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// RemoteId and BatchId here are ids 0 and 1, against 3 and 4 on KeyGenerator, so ids from
        /// one class cannot be reused on the other.
        /// </summary>
        public object GetValue(CYVANIX_2.KeyGeneratorPK __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // RemoteId
                    return __theObject.RemoteId;
                case 1: // BatchId
                    return __theObject.BatchId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Has the same id layout as KeyGenerator. In the dispatcher the two are told apart only by
        /// class id, 1 for KeyGenerator and 13 for this class.
        /// </summary>
        public object GetValue(CYVANIX_2.LocalKeyGenerator __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // FirstId
                    return __theObject.FirstId;
                case 1: // LastId
                    return __theObject.LastId;
                case 2: // NextId
                    return __theObject.NextId;
                case 3: // RemoteId
                    return __theObject.RemoteId;
                case 4: // BatchId
                    return __theObject.BatchId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Mirrors KeyGeneratorPK attribute for attribute. The dispatcher tells them apart by class
        /// id, 25 for KeyGeneratorPK and 26 for this class.
        /// </summary>
        public object GetValue(CYVANIX_2.LocalKeyGeneratorPK __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // RemoteId
                    return __theObject.RemoteId;
                case 1: // BatchId
                    return __theObject.BatchId;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// VarValue is id 0 and VarName is id 1, so callers must not assume the name comes first.
        /// Both are written as strings.
        /// </summary>
        public object GetValue(CYVANIX_2.intrnl.LocalStorage __theObject, AttributeMetaData attribute) {
            switch(attribute.GetId()) {
                case 0: // VarValue
                    return __theObject.VarValue;
                case 1: // VarName
                    return __theObject.VarName;
                default:
                    throw new NoSuchClassException(33000);
            }
        }

        /// <summary>
        /// No attribute of CYVANIX_2DB can be written; every call throws.
        /// </summary>
        public void SetValue(CYVANIX_2.CYVANIX_2DB __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Unboxes value to the exact type of each attribute. String ids accept null. The decimal
        /// ids throw NullReferenceException on null and InvalidCastException on any other boxed
        /// type. The two nullable DateTime ids accept null. SurrogateKey needs a non-null boxed
        /// long.
        /// </summary>
        public void SetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVE __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // PARTNER_ID
                    // A reference cast to string, so null is stored and a non-string value such as
                    // a boxed int throws InvalidCastException.
                    __theObject.PARTNER_ID = (string)value;
                    break;
                case 1: // ORDER_ID
                    __theObject.ORDER_ID = (string)value;
                    break;
                case 2: // ITEM_INDEX
                    __theObject.ITEM_INDEX = (string)value;
                    break;
                case 3: // ITEM_NUMBER
                    __theObject.ITEM_NUMBER = (string)value;
                    break;
                case 4: // PRODUCT_ID
                    __theObject.PRODUCT_ID = (string)value;
                    break;
                case 5: // PARTNER_TYPE
                    __theObject.PARTNER_TYPE = (string)value;
                    break;
                case 6: // PARTNER_NAME
                    __theObject.PARTNER_NAME = (string)value;
                    break;
                // A nullable cast, so both a boxed DateTime and null are accepted, and null clears
                // the value.
                case 7: // DATE_ABC
                    __theObject.DATE_ABC = (global::System.DateTime?)value;
                    break;
                case 8: // SALES_ORGANIZATION_ID
                    __theObject.SALES_ORGANIZATION_ID = (string)value;
                    break;
                case 9: // CUSTOMER_ID
                    __theObject.CUSTOMER_ID = (string)value;
                    break;
                case 10: // CUSTOMER_NAME
                    __theObject.CUSTOMER_NAME = (string)value;
                    break;
                case 11: // ADDRESS_REGION_UF
                    __theObject.ADDRESS_REGION_UF = (string)value;
                    break;
                case 12: // ADDRESS_CITY
                    __theObject.ADDRESS_CITY = (string)value;
                    break;
                case 13: // GROUP_PRICE_ID
                    __theObject.GROUP_PRICE_ID = (string)value;
                    break;
                case 14: // GROUP_PRICE_DESC
                    __theObject.GROUP_PRICE_DESC = (string)value;
                    break;
                case 15: // PRICE_LIST_ID
                    __theObject.PRICE_LIST_ID = (string)value;
                    break;
                case 16: // PRICE_LIST_DESC
                    __theObject.PRICE_LIST_DESC = (string)value;
                    break;
                case 17: // PRODUCT_NAME
                    __theObject.PRODUCT_NAME = (string)value;
                    break;
                case 18: // PRODUCT_FAMILY_ID
                    __theObject.PRODUCT_FAMILY_ID = (string)value;
                    break;
                case 19: // PRODUCT_FAMILY_DESC
                    __theObject.PRODUCT_FAMILY_DESC = (string)value;
                    break;
                case 20: // ORDER_TYPE_DOCUMENT
                    __theObject.ORDER_TYPE_DOCUMENT = (string)value;
                    break;
                case 21: // SALES_OFFICE_ID
                    __theObject.SALES_OFFICE_ID = (string)value;
                    break;
                case 22: // SALES_OFFICE_DESC
                    __theObject.SALES_OFFICE_DESC = (string)value;
                    break;
                // An exact unbox: a boxed decimal such as 12.5m is stored, while a boxed int 3 or
                // a boxed double 12.5 throws InvalidCastException even though the number would
                // fit.
                case 23: // SALES_VALUE
                    __theObject.SALES_VALUE = (decimal)value;
                    break;
                case 24: // SALES_QUANTITY
                    __theObject.SALES_QUANTITY = (decimal)value;
                    break;
                case 25: // BILLING_VALUE
                    __theObject.BILLING_VALUE = (decimal)value;
                    break;
                case 26: // BILLING_QUANTITY
                    __theObject.BILLING_QUANTITY = (decimal)value;
                    break;
                case 27: // MEDIUM_TERM
                    __theObject.MEDIUM_TERM = (string)value;
                    break;
                // BONUS is a decimal, while IS_BONUS at id 40 is a string, so the two are not
                // interchangeable.
                case 28: // BONUS
                    __theObject.BONUS = (decimal)value;
                    break;
                case 29: // CUSTOMER_PARENT_ID
                    __theObject.CUSTOMER_PARENT_ID = (string)value;
                    break;
                case 30: // CUSTOMER_PARENT_NAME
                    __theObject.CUSTOMER_PARENT_NAME = (string)value;
                    break;
                case 31: // FIELD_AUX_1
                    __theObject.FIELD_AUX_1 = (string)value;
                    break;
                case 32: // FIELD_AUX_2
                    __theObject.FIELD_AUX_2 = (string)value;
                    break;
                // Like DATE_ABC, this takes a nullable DateTime, so null is allowed.
                case 33: // PERIOD
                    __theObject.PERIOD = (global::System.DateTime?)value;
                    break;
                case 34: // PRODUCT_HIERARCHY_1
                    __theObject.PRODUCT_HIERARCHY_1 = (string)value;
                    break;
                case 35: // PRODUCT_HIERARCHY_2
                    __theObject.PRODUCT_HIERARCHY_2 = (string)value;
                    break;
                case 36: // PRODUCT_HIERARCHY_3
                    __theObject.PRODUCT_HIERARCHY_3 = (string)value;
                    break;
                case 37: // ADDRESS_NEIGHBORHOOD
                    __theObject.ADDRESS_NEIGHBORHOOD = (string)value;
                    break;
                case 38: // CUSTOMER_STATUS
                    __theObject.CUSTOMER_STATUS = (string)value;
                    break;
                case 39: // DISTRIBUTION_CHANNEL_ID
                    __theObject.DISTRIBUTION_CHANNEL_ID = (string)value;
                    break;
                case 40: // IS_BONUS
                    __theObject.IS_BONUS = (string)value;
                    break;
                case 41: // TYPE_CURVE
                    __theObject.TYPE_CURVE = (string)value;
                    break;
                case 42: // TYPE_SYNC
                    __theObject.TYPE_SYNC = (string)value;
                    break;
                case 43: // PARTNER_PARENT_ID
                    __theObject.PARTNER_PARENT_ID = (string)value;
                    break;
                case 44: // PARTNER_PARENT_DESC
                    __theObject.PARTNER_PARENT_DESC = (string)value;
                    break;
                case 45: // PRODUCT_HIERARCHY_1_DESC
                    __theObject.PRODUCT_HIERARCHY_1_DESC = (string)value;
                    break;
                case 46: // PRODUCT_HIERARCHY_2_DESC
                    __theObject.PRODUCT_HIERARCHY_2_DESC = (string)value;
                    break;
                case 47: // PRODUCT_HIERARCHY_3_DESC
                    __theObject.PRODUCT_HIERARCHY_3_DESC = (string)value;
                    break;
                case 48: // BRAND_ID
                    __theObject.BRAND_ID = (string)value;
                    break;
                case 49: // PARTNER_CHILDREN_ID
                    __theObject.PARTNER_CHILDREN_ID = (string)value;
                    break;
                case 50: // PARTNER_CHILDREN_DESC
                    __theObject.PARTNER_CHILDREN_DESC = (string)value;
                    break;
                case 51: // BRAND_DESC
                    __theObject.BRAND_DESC = (string)value;
                    break;
                // The cast to long? followed by Value behaves as follows: a boxed long such as 42L
                // is stored, null throws InvalidOperationException at Value, and a boxed int
                // throws InvalidCastException before Value is reached.
                case 52: // SurrogateKey
                    __theObject.SurrogateKey = ((long?)value).Value;
                    break;
                // Besides unknown ids, any id with no setter case ends here, and the object is
                // left unchanged.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// All eight data attributes take strings and accept null. Only SurrogateKey at id 8 needs
        /// a boxed long.
        /// </summary>
        public void SetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTER __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // PARTNER_ID
                    __theObject.PARTNER_ID = (string)value;
                    break;
                case 1: // SALES_ORGANIZATION_ID
                    __theObject.SALES_ORGANIZATION_ID = (string)value;
                    break;
                case 2: // FILTER_TAG
                    __theObject.FILTER_TAG = (string)value;
                    break;
                case 3: // FILTER_ID
                    __theObject.FILTER_ID = (string)value;
                    break;
                case 4: // FILTER_DESC
                    __theObject.FILTER_DESC = (string)value;
                    break;
                case 5: // PARTNER_TYPE
                    __theObject.PARTNER_TYPE = (string)value;
                    break;
                case 6: // FIELD_AUX_1
                    __theObject.FIELD_AUX_1 = (string)value;
                    break;
                case 7: // FIELD_AUX_2
                    __theObject.FIELD_AUX_2 = (string)value;
                    break;
                // Takes the same long? path as the curve class: null throws
                // InvalidOperationException, and an int box throws InvalidCastException.
                case 8: // SurrogateKey
                    __theObject.SurrogateKey = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Level and Code go through int?, MessageId and the three replay counters through long?,
        /// Pending and DisableSubmit through bool, and PendingChange through char. Only Timestamp
        /// and the string attributes accept null.
        /// </summary>
        public void SetValue(CYVANIX_2.LogRecordImpl __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Level
                    // Taking Value rejects null with InvalidOperationException, so Level cannot be
                    // cleared through this path. A boxed long such as 3L also fails, because
                    // unboxing to int? needs an int.
                    __theObject.Level = ((int?)value).Value;
                    break;
                case 1: // Code
                    __theObject.Code = ((int?)value).Value;
                    break;
                case 2: // EisCode
                    __theObject.EisCode = (string)value;
                    break;
                case 3: // Message
                    __theObject.Message = (string)value;
                    break;
                case 4: // Component
                    __theObject.Component = (string)value;
                    break;
                case 5: // EntityKey
                    __theObject.EntityKey = (string)value;
                    break;
                case 6: // Operation
                    __theObject.Operation = (string)value;
                    break;
                case 7: // RequestId
                    __theObject.RequestId = (string)value;
                    break;
                case 8: // Timestamp
                    // Timestamp is the only non-string attribute of this class that accepts null.
                    __theObject.Timestamp = (global::System.DateTime?)value;
                    break;
                // A plain unbox to bool, so null throws NullReferenceException here rather than
                // the InvalidOperationException that the long? cases give.
                case 20001: // Pending
                    __theObject.Pending = (bool)value;
                    break;
                case 20002: // PendingChange
                    // Needs a boxed char. A one-letter string is a reference type and throws
                    // InvalidCastException.
                    __theObject.PendingChange = (char)value;
                    break;
                case 20005: // ReplayPending
                    // ReplayPending, ReplayFailure and ReplayCounter all require a non-null boxed
                    // long.
                    __theObject.ReplayPending = ((long?)value).Value;
                    break;
                case 20006: // ReplayFailure
                    __theObject.ReplayFailure = ((long?)value).Value;
                    break;
                case 9: // MessageId
                    __theObject.MessageId = ((long?)value).Value;
                    break;
                case 20004: // ReplayCounter
                    __theObject.ReplayCounter = ((long?)value).Value;
                    break;
                case 20003: // DisableSubmit
                    __theObject.DisableSubmit = (bool)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Eight string attributes, one bool (Completed) and one long (RequestId). Only the strings
        /// can be set to null.
        /// </summary>
        public void SetValue(CYVANIX_2.intrnl.OperationReplay __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 1: // Component
                    __theObject.Component = (string)value;
                    break;
                case 2: // EntityKey
                    __theObject.EntityKey = (string)value;
                    break;
                case 3: // Attributes
                    __theObject.Attributes = (string)value;
                    break;
                case 4: // Operation
                    __theObject.Operation = (string)value;
                    break;
                case 5: // Parameters
                    __theObject.Parameters = (string)value;
                    break;
                case 6: // ReplayLog
                    __theObject.ReplayLog = (string)value;
                    break;
                case 7: // Exception
                    __theObject.Exception = (string)value;
                    break;
                // A plain bool unbox, so null or a boxed int 1 throws instead of being read as
                // true.
                case 8: // Completed
                    __theObject.Completed = (bool)value;
                    break;
                // Needs a boxed long. The string-typed RequestId of LogRecordImpl cannot be copied
                // in unchanged.
                case 9: // RequestId
                    __theObject.RequestId = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// All four key parts are strings, so null is accepted for each.
        /// </summary>
        public void SetValue(CYVANIX_2.intrnl.SISSubscriptionKey __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Domain
                    __theObject.Domain = (string)value;
                    break;
                case 1: // Package
                    __theObject.Package = (string)value;
                    break;
                case 2: // SyncGroup
                    __theObject.SyncGroup = (string)value;
                    break;
                case 3: // ClientId
                    __theObject.ClientId = (string)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Strings accept null. Enable and AdminLock need a boxed bool, and Interval needs a
        /// non-null boxed int.
        /// </summary>
        public void SetValue(CYVANIX_2.intrnl.SISSubscription __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // DeviceId
                    __theObject.DeviceId = (string)value;
                    break;
                case 1: // Username
                    __theObject.Username = (string)value;
                    break;
                case 2: // Appname
                    __theObject.Appname = (string)value;
                    break;
                case 3: // Enable
                    __theObject.Enable = (bool)value;
                    break;
                case 4: // AdminLock
                    __theObject.AdminLock = (bool)value;
                    break;
                // A boxed int such as 30 is stored. A boxed long 30L throws InvalidCastException,
                // and null throws InvalidOperationException.
                case 5: // Interval
                    __theObject.Interval = ((int?)value).Value;
                    break;
                case 6: // Protocol
                    __theObject.Protocol = (string)value;
                    break;
                case 7: // Address
                    __theObject.Address = (string)value;
                    break;
                case 8: // Domain
                    __theObject.Domain = (string)value;
                    break;
                case 9: // Package
                    __theObject.Package = (string)value;
                    break;
                case 10: // SyncGroup
                    __theObject.SyncGroup = (string)value;
                    break;
                case 11: // ClientId
                    __theObject.ClientId = (string)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Value and Key are strings. The 2000x flags need the same boxed types as on
        /// LogRecordImpl: bool, char, or a non-null long.
        /// </summary>
        public void SetValue(CYVANIX_2.PackageProperties __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Value
                    __theObject.Value = (string)value;
                    break;
                case 20001: // Pending
                    __theObject.Pending = (bool)value;
                    break;
                case 20002: // PendingChange
                    __theObject.PendingChange = (char)value;
                    break;
                case 20005: // ReplayPending
                    __theObject.ReplayPending = ((long?)value).Value;
                    break;
                case 20006: // ReplayFailure
                    __theObject.ReplayFailure = ((long?)value).Value;
                    break;
                case 1: // Key
                    __theObject.Key = (string)value;
                    break;
                case 20004: // ReplayCounter
                    __theObject.ReplayCounter = ((long?)value).Value;
                    break;
                case 20003: // DisableSubmit
                    __theObject.DisableSubmit = (bool)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Both attributes take non-null boxes: an int for EntityType and a long for SurrogateKey.
        /// </summary>
        public void SetValue(CYVANIX_2.ChangeLogKey __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // EntityType
                    __theObject.EntityType = ((int?)value).Value;
                    break;
                case 1: // SurrogateKey
                    __theObject.SurrogateKey = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// None of these five attributes accept null. Each needs an exact box of char, int or long.
        /// </summary>
        public void SetValue(CYVANIX_2.ChangeLogImpl __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                // Needs a boxed char. A string such as "I" fails the unbox with
                // InvalidCastException.
                case 0: // OperationType
                    __theObject.OperationType = (char)value;
                    break;
                case 1: // RootEntityType
                    __theObject.RootEntityType = ((int?)value).Value;
                    break;
                case 2: // RootSurrogateKey
                    __theObject.RootSurrogateKey = ((long?)value).Value;
                    break;
                case 3: // EntityType
                    __theObject.EntityType = ((int?)value).Value;
                    break;
                case 4: // SurrogateKey
                    __theObject.SurrogateKey = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// PasswordHash needs a non-null boxed int, and User takes a string or null.
        /// </summary>
        public void SetValue(CYVANIX_2.OfflineAuthentication __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // PasswordHash
                    // Takes an int, not a string, so a hash held as text must be converted before
                    // it is passed in.
                    __theObject.PasswordHash = ((int?)value).Value;
                    break;
                case 1: // User
                    __theObject.User = (string)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Only FIELD_AUX_2, TYPE_SYNC and PARTNER_ID are writable here, and all three take
        /// strings.
        /// </summary>
        public void SetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // FIELD_AUX_2
                    __theObject.FIELD_AUX_2 = (string)value;
                    break;
                case 2: // TYPE_SYNC
                    __theObject.TYPE_SYNC = (string)value;
                    break;
                case 4: // PARTNER_ID
                    __theObject.PARTNER_ID = (string)value;
                    break;
                // Ids 1, 3, 5 and 6 land here even though GetValue reads them, so the object is
                // left unchanged and the call throws.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// All six ids that GetValue reads are writable. Id needs a non-null boxed long, and the
        /// other five take strings.
        /// </summary>
        public void SetValue(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Username
                    __theObject.Username = (string)value;
                    break;
                case 1: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 2: // FIELD_AUX_2Param
                    __theObject.FIELD_AUX_2Param = (string)value;
                    break;
                case 3: // TYPE_SYNCParam
                    __theObject.TYPE_SYNCParam = (string)value;
                    break;
                case 4: // PARTNER_IDParam
                    __theObject.PARTNER_IDParam = (string)value;
                    break;
                case 5: // Id
                    __theObject.Id = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Only id 0 is handled, so writing PARTNER_IDUserDefined or Size_sp throws.
        /// </summary>
        public void SetValue(CYVANIX_2.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // PARTNER_ID
                    __theObject.PARTNER_ID = (string)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Id at 3 needs a non-null boxed long, and the other three take strings.
        /// </summary>
        public void SetValue(CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Username
                    __theObject.Username = (string)value;
                    break;
                case 1: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 2: // PARTNER_IDParam
                    __theObject.PARTNER_IDParam = (string)value;
                    break;
                case 3: // Id
                    __theObject.Id = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Four string attributes, each of which accepts null.
        /// </summary>
        public void SetValue(CYVANIX_2.KeyPackageName __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Key_name
                    __theObject.Key_name = (string)value;
                    break;
                case 1: // Package_name
                    __theObject.Package_name = (string)value;
                    break;
                case 2: // User_name
                    __theObject.User_name = (string)value;
                    break;
                case 3: // Domain_name
                    __theObject.Domain_name = (string)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Username and Password take strings, and ListSessionPK takes a list or null. Ids 2 and 4
        /// can be read but not written here.
        /// </summary>
        public void SetValue(CYVANIX_2.PersonalizationParameters __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // ListSessionPK
                    // The value must be a GenericList of SessionPersonalization or null. Any other
                    // list type throws InvalidCastException.
                    __theObject.ListSessionPK = (global::Sybase.Collections.GenericList<CYVANIX_2.SessionPersonalization>)value;
                    break;
                case 1: // Username
                    __theObject.Username = (string)value;
                    break;
                case 3: // Password
                    __theObject.Password = (string)value;
                    break;
                // UsernameUserDefined (2) and PasswordUserDefined (4) end up here along with
                // unknown ids.
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Key_name and Value take strings, and User_defined needs a boxed bool. Id 3 writes static
        /// state rather than instance state.
        /// </summary>
        public void SetValue(CYVANIX_2.SessionPersonalization __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // Key_name
                    __theObject.Key_name = (string)value;
                    break;
                case 1: // Value
                    __theObject.Value = (string)value;
                    break;
                case 2: // User_defined
                    __theObject.User_defined = (bool)value;
                    break;
                // Assigns the static list, so the change is seen through every
                // SessionPersonalization. This is also the one case that completes when the
                // dispatcher passes a null instance.
                case 3: // ListSessionPK
                    CYVANIX_2.SessionPersonalization.ListSessionPK = (global::Sybase.Collections.GenericList<CYVANIX_2.SessionPersonalization>)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// The four id counters need non-null boxed longs, and RemoteId takes a string. Nothing
        /// here keeps FirstId, NextId and LastId in any order relative to each other.
        /// </summary>
        public void SetValue(CYVANIX_2.KeyGenerator __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // FirstId
                    __theObject.FirstId = ((long?)value).Value;
                    break;
                case 1: // LastId
                    __theObject.LastId = ((long?)value).Value;
                    break;
                case 2: // NextId
                    __theObject.NextId = ((long?)value).Value;
                    break;
                case 3: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 4: // BatchId
                    __theObject.BatchId = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// RemoteId takes a string, and BatchId needs a non-null boxed long.
        /// </summary>
        public void SetValue(CYVANIX_2.KeyGeneratorPK __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 1: // BatchId
                    __theObject.BatchId = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Uses the same id layout and unboxing rules as the KeyGenerator setter.
        /// </summary>
        public void SetValue(CYVANIX_2.LocalKeyGenerator __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // FirstId
                    __theObject.FirstId = ((long?)value).Value;
                    break;
                case 1: // LastId
                    __theObject.LastId = ((long?)value).Value;
                    break;
                case 2: // NextId
                    __theObject.NextId = ((long?)value).Value;
                    break;
                case 3: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 4: // BatchId
                    __theObject.BatchId = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Uses the same id layout and unboxing rules as the KeyGeneratorPK setter.
        /// </summary>
        public void SetValue(CYVANIX_2.LocalKeyGeneratorPK __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // RemoteId
                    __theObject.RemoteId = (string)value;
                    break;
                case 1: // BatchId
                    __theObject.BatchId = ((long?)value).Value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
        /// <summary>
        /// Both attributes take strings and accept null. Any other id throws and leaves the object
        /// unchanged.
        /// </summary>
        public void SetValue(CYVANIX_2.intrnl.LocalStorage __theObject, AttributeMetaData attribute, object value) {
            switch(attribute.GetId()) {
                case 0: // VarValue
                    __theObject.VarValue = (string)value;
                    break;
                case 1: // VarName
                    __theObject.VarName = (string)value;
                    break;
                default:
                    throw new NoSuchClassException(33000);
            }
        }
    }
}
