/*
 * Turns a reflective operation request into a concrete call on one entity type. Each Invoke
 * overload here handles one type, and C# picks the overload from the compile-time type of its
 * first argument. Every overload validates the parameter list, reads the operation id, and tests
 * it against a fixed list of ids. On a match it unboxes arguments by position from the ObjectList
 * and returns one of these: a finder result, a status value, a key, or null for actions that
 * return nothing. Any id with no match ends in NoSuchOperationException(34000). The first group of
 * overloads matches no ids at all. Of the rest, only the WELRANO_HIERARCHY, WELRANO_INCIDENT and
 * WELRANO_ORDER overloads route create, update, delete, pending-change and save operations.
 */
using System;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;


namespace CYVANIX
{
    public partial class CYVANIXDB_RM : IObjectManager, IReflectionManager
    {
        /// <summary>
        /// No id is compared here, so after validation every call throws
        /// NoSuchOperationException(34000). This holds for any operation and any instance passed.
        /// </summary>
        public object Invoke(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_PARTNERS __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Validation comes first. Any exception ValidateParameters raises for these arguments
            // is therefore seen before the generic 34000 error.
            operation.ValidateParameters(parameters);
            // The id is read but never tested in this method, so the result does not depend on it.
            int operationId = operation.GetId();
            // 34000 is the same code that every overload in this file throws for an id it does not
            // match.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Same three steps as the overload above: validate, read the id, throw. No operation
        /// reaches this type.
        /// </summary>
        public object Invoke(S_SOLTAVO_ZAPI_SALESORDER_CREATE_ORDER_ITEMS_INX __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Behaves exactly like the other overloads in this group. Only the parameter type differs,
        /// which gives this type its own Invoke entry point.
        /// </summary>
        public object Invoke(WELRANO_AUTHORIZATION_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_INCIDENT_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_INCIDENT_SUBTYPE_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_INCIDENT_TYPE_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_INCIDENT_TEXT_DESCRIPTION_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_INCIDENT_TEXT_PRODUCT_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// The operation-param and operation-table types below also match no ids, so any call for
        /// them fails after validation.
        /// </summary>
        public object Invoke(WELRANO_OPERATION_PARAM_IN __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_OPERATION_TABLE_IN __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// WELRANO_PARTNER_IN has its own overload, separate from the _L list types. Its behaviour
        /// is identical: validate, then throw.
        /// </summary>
        public object Invoke(WELRANO_PARTNER_IN __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// WELRANO_CUSTOMER_CONTACT_IN and WELRANO_CUSTOMER_CONTACT_IN_L are distinct parameter
        /// types, so each needs its own overload. Both always throw.
        /// </summary>
        public object Invoke(WELRANO_CUSTOMER_CONTACT_IN __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_CUSTOMER_CONTACT_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// WELRANO_HIERARCHY_IN throws for every id, while WELRANO_HIERARCHY further down matches a
        /// full set of operations. Don't confuse the two overloads.
        /// </summary>
        public object Invoke(WELRANO_HIERARCHY_IN __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_CUSTOMER_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_ORDER_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_ORDER_OBS_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        public object Invoke(WELRANO_PARTNER_SUGGESTION_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Last of the overloads that match no ids. Its body is identical to the others.
        /// </summary>
        public object Invoke(WELRANO_ORDER_ITEMS_IN_L __theObject, OperationMetaData operation, ObjectList parameters)
        {
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Maps operation ids to the finders and status checks of WELRANO_CONTACT_FUNCTION. It offers
        /// only lookups, status flags, Refresh and key access, with no create, update, delete or
        /// pending-change ids, so those requests fall through to the final throw.
        /// </summary>
        public object Invoke(WELRANO_CONTACT_FUNCTION __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Must run before the casts below. Each branch reads parameters by position and does
            // not check the count or the types itself.
            operation.ValidateParameters(parameters);
            // The id is tested against each constant in turn, and the first equal one returns.
            // Only the exact ids listed here do anything.
            int operationId = operation.GetId();
            if ((operationId == 2395))
            {
                // Static finder that never reads __theObject. The same id gives the same result
                // whatever instance was passed.
                return WELRANO_CONTACT_FUNCTION.FindAll();
            }
            if ((operationId == 2397))
            {
                // Item(0) is cast to string. A non-string item throws InvalidCastException here,
                // while a null item passes the cast as null and reaches the finder.
                return WELRANO_CONTACT_FUNCTION.FindByCONTACT_FUNCTION_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2400))
            {
                return WELRANO_CONTACT_FUNCTION.FindByNAME(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2403))
            {
                // The key is two strings taken from Item(0) then Item(1). Swapping their order
                // gives a different lookup.
                return WELRANO_CONTACT_FUNCTION.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))));
            }
            if ((operationId == 2407))
            {
                // Has its own id, separate from FindAll at 2395. Both take no parameters and
                // ignore the instance.
                return WELRANO_CONTACT_FUNCTION.FindByALL();
            }
            if ((operationId == 13681))
            {
                // From here the branches act on the passed instance, not on the type. The flag is
                // returned boxed as object.
                return __theObject.IsNew;
            }
            if ((operationId == 13682))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13683))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13684))
            {
                // Refresh returns nothing, so the branch returns null. A caller cannot tell a
                // finished void action from a null result by the return value alone.
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13685))
            {
                // Returns whatever _pk() yields for this instance, boxed as object.
                return __theObject._pk();
            }
            if ((operationId == 13686))
            {
                // Item(0) is cast to Query. GetSize at 13688 takes the same single Query argument.
                return WELRANO_CONTACT_FUNCTION.FindWithQuery(((Query)(parameters.Item(0))));
            }
            // The ids are not contiguous here, since 13687 is not matched. A new branch needs the
            // exact id from the metadata, not the next free number.
            if ((operationId == 13688))
            {
                return WELRANO_CONTACT_FUNCTION.GetSize(((Query)(parameters.Item(0))));
            }
            // Any id not matched above ends here, including create, update or delete requests for
            // this type.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_DATA_PARAMETER: finders, status flags, Refresh, key access and
        /// query-based search, with no write operations.
        /// </summary>
        public object Invoke(WELRANO_DATA_PARAMETER __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // The same validate-then-dispatch order as the other overloads, because every cast
            // below trusts the positions of the parameter items.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2430))
            {
                // Static lookup that does not touch __theObject.
                return WELRANO_DATA_PARAMETER.FindAll();
            }
            if ((operationId == 2432))
            {
                // Single-string finders follow at ids three apart: 2432, 2435, 2438, 2441. Each
                // reads only Item(0).
                return WELRANO_DATA_PARAMETER.FindByCONDITION_TYPE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2435))
            {
                return WELRANO_DATA_PARAMETER.FindByCONDITION_PRIORITY(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2438))
            {
                return WELRANO_DATA_PARAMETER.FindByKEY_VALUE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2441))
            {
                return WELRANO_DATA_PARAMETER.FindByPARAMETER_VALUE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2444))
            {
                // The key has four parts, all strings, read from Item(0) through Item(3) in that
                // order.
                return WELRANO_DATA_PARAMETER.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))), ((System.String)(parameters.Item(3))));
            }
            if ((operationId == 13691))
            {
                // The instance flags use ids 13691 to 13693, next to the Refresh and key ids that
                // follow.
                return __theObject.IsNew;
            }
            if ((operationId == 13692))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13693))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13694))
            {
                // Refresh acts on this instance, and null is returned as the result.
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13695))
            {
                return __theObject._pk();
            }
            if ((operationId == 13696))
            {
                // The query argument is cast to Query. Anything else in Item(0) throws
                // InvalidCastException.
                return WELRANO_DATA_PARAMETER.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13698))
            {
                return WELRANO_DATA_PARAMETER.GetSize(((Query)(parameters.Item(0))));
            }
            // Unmatched ids, including any write operation, fall through to this throw.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_DATA_PRICING, shaped like WELRANO_DATA_PARAMETER except that the value
        /// column is a decimal.
        /// </summary>
        public object Invoke(WELRANO_DATA_PRICING __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Validation precedes every positional cast below, including the decimal ones.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2471))
            {
                return WELRANO_DATA_PRICING.FindAll();
            }
            if ((operationId == 2473))
            {
                // String finders here match those of WELRANO_DATA_PARAMETER, under this type's own
                // ids.
                return WELRANO_DATA_PRICING.FindByCONDITION_TYPE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2476))
            {
                return WELRANO_DATA_PRICING.FindByCONDITION_PRIORITY(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2479))
            {
                return WELRANO_DATA_PRICING.FindByKEY_VALUE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2482))
            {
                // Item(0) is unboxed to decimal, and unboxing requires the exact boxed type. A
                // boxed int or double throws InvalidCastException, and a null item throws
                // NullReferenceException.
                return WELRANO_DATA_PRICING.FindByPRICING_VALUE(((System.Decimal)(parameters.Item(0))));
            }
            if ((operationId == 2485))
            {
                // The key mixes three strings with a decimal as its fourth part. In
                // WELRANO_DATA_PARAMETER all four parts are strings.
                return WELRANO_DATA_PRICING.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))), ((System.Decimal)(parameters.Item(3))));
            }
            if ((operationId == 13701))
            {
                // Status flags, Refresh and key access act on __theObject, as in the other
                // read-only types.
                return __theObject.IsNew;
            }
            if ((operationId == 13702))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13703))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13704))
            {
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13705))
            {
                return __theObject._pk();
            }
            if ((operationId == 13706))
            {
                // The query search and its size count at 13708 both take one Query from Item(0).
                return WELRANO_DATA_PRICING.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13708))
            {
                return WELRANO_DATA_PRICING.GetSize(((Query)(parameters.Item(0))));
            }
            // Any other id, write requests included, throws the shared 34000 error.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_DATA_TAX: finders, status flags and query search; its primary key has
        /// three string parts.
        /// </summary>
        public object Invoke(WELRANO_DATA_TAX __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Parameter checks run before any branch reads an item.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2514))
            {
                return WELRANO_DATA_TAX.FindAll();
            }
            if ((operationId == 2516))
            {
                return WELRANO_DATA_TAX.FindByCONDITION_TYPE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2519))
            {
                return WELRANO_DATA_TAX.FindByCONDITION_PRIORITY(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2522))
            {
                // The KEY_VALUE finder is the last single-value finder for this type. There is no
                // value-column finder like the ones the parameter and pricing types have.
                return WELRANO_DATA_TAX.FindByKEY_VALUE(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2525))
            {
                // The key is three strings, Item(0) to Item(2). A fourth item is not read here.
                return WELRANO_DATA_TAX.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))));
            }
            if ((operationId == 13711))
            {
                return __theObject.IsNew;
            }
            if ((operationId == 13712))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13713))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13714))
            {
                // The instance is refreshed in place, and the caller gets null back.
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13715))
            {
                return __theObject._pk();
            }
            if ((operationId == 13716))
            {
                return WELRANO_DATA_TAX.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13718))
            {
                return WELRANO_DATA_TAX.GetSize(((Query)(parameters.Item(0))));
            }
            // Ids for other types do not match here, even when the operation name is the same, so
            // they also reach this throw.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_HIERARCHY, one of the writable types: along with finders it routes
        /// Create, Update, Delete, the pending-change actions and Save.
        /// </summary>
        public object Invoke(WELRANO_HIERARCHY __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Arguments are validated before dispatch, because the key lookup below reads six
            // items by position.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2555))
            {
                return WELRANO_HIERARCHY.FindAll();
            }
            if ((operationId == 2557))
            {
                // Each single-column finder takes one string from Item(0) and ignores the
                // instance.
                return WELRANO_HIERARCHY.FindByPARTNER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2560))
            {
                return WELRANO_HIERARCHY.FindBySALES_ORGANIZATION_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2563))
            {
                return WELRANO_HIERARCHY.FindByDISTR_CHANNEL(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2566))
            {
                return WELRANO_HIERARCHY.FindByDIVISION(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2569))
            {
                return WELRANO_HIERARCHY.FindByPARTNER_PARENT_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2572))
            {
                return WELRANO_HIERARCHY.FindByPARTNER_CHILDREN_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2575))
            {
                // The six-part key is read from Item(0) through Item(5), all as strings, in that
                // order.
                return WELRANO_HIERARCHY.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))), ((System.String)(parameters.Item(3))), ((System.String)(parameters.Item(4))), ((System.String)(parameters.Item(5))));
            }
            if ((operationId == 2583))
            {
                // This _INDEX finder has its own id, separate from FindByPARTNER_ID at 2557,
                // though both take one string.
                return WELRANO_HIERARCHY.FindByPARTNER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2587))
            {
                // Create, Update and Delete act on __theObject and return null. Their ids (2587,
                // 2602, 2617) are spaced apart, so match them exactly.
                __theObject.Create();
                return null;
            }
            if ((operationId == 2602))
            {
                __theObject.Update();
                return null;
            }
            if ((operationId == 2617))
            {
                __theObject.Delete();
                return null;
            }
            if ((operationId == 10224))
            {
                // The pending-object queries are static and do not read __theObject.
                return WELRANO_HIERARCHY.GetPendingObjects();
            }
            if ((operationId == 10226))
            {
                // Item(0) is unboxed to char. A one-character string in that slot still throws
                // InvalidCastException, because a string is not a boxed char.
                return WELRANO_HIERARCHY.GetPendingObjects(((System.Char)(parameters.Item(0))));
            }
            if ((operationId == 10229))
            {
                // The replay variant takes no arguments and has its own id after the two
                // GetPendingObjects overloads.
                return WELRANO_HIERARCHY.GetReplayPendingObjects();
            }
            if ((operationId == 13723))
            {
                return __theObject.IsNew;
            }
            if ((operationId == 13724))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13725))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13726))
            {
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13727))
            {
                return __theObject._pk();
            }
            if ((operationId == 13728))
            {
                // IsPending, IsCreated and IsUpdated are matched only in the three writable
                // overloads in this file.
                return __theObject.IsPending;
            }
            if ((operationId == 13729))
            {
                return __theObject.IsCreated;
            }
            if ((operationId == 13730))
            {
                return __theObject.IsUpdated;
            }
            if ((operationId == 13731))
            {
                // Acts on this one instance. Compare the type-wide static call at 13733.
                __theObject.SubmitPending();
                return null;
            }
            if ((operationId == 13732))
            {
                // Instance-level cancel, the counterpart of SubmitPending just above. Null is
                // returned.
                __theObject.CancelPending();
                return null;
            }
            if ((operationId == 13733))
            {
                // Static call on WELRANO_HIERARCHY, so it is not limited to __theObject.
                WELRANO_HIERARCHY.SubmitPendingOperations();
                return null;
            }
            if ((operationId == 13734))
            {
                // Type-wide cancel through the static method. The passed instance is not read.
                WELRANO_HIERARCHY.CancelPendingOperations();
                return null;
            }
            if ((operationId == 13735))
            {
                // Save acts on the instance and returns null, like the other void actions.
                __theObject.Save();
                return null;
            }
            if ((operationId == 13736))
            {
                return WELRANO_HIERARCHY.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13738))
            {
                // Counts by the same Query argument that FindWithQuery at 13736 takes.
                return WELRANO_HIERARCHY.GetSize(((Query)(parameters.Item(0))));
            }
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_INCIDENT, which has the same writable set of operations as
        /// WELRANO_HIERARCHY: finders, Create, Update, Delete, pending-change actions and Save.
        /// </summary>
        public object Invoke(WELRANO_INCIDENT __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // The three-string key lookup and the char-based pending query below rely on this
            // check running first.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2669))
            {
                return WELRANO_INCIDENT.FindAll();
            }
            if ((operationId == 2671))
            {
                // Single-string finders take Item(0) and leave the instance untouched.
                return WELRANO_INCIDENT.FindByINCIDENT_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2674))
            {
                return WELRANO_INCIDENT.FindByCUSTOMER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2677))
            {
                return WELRANO_INCIDENT.FindBySALES_ORGANIZATION_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2680))
            {
                // The key is three strings from Item(0), Item(1) and Item(2).
                return WELRANO_INCIDENT.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))));
            }
            if ((operationId == 2686))
            {
                // Write ids for this type are 2686, 2710 and 2734. Each branch acts on __theObject
                // and returns null.
                __theObject.Create();
                return null;
            }
            if ((operationId == 2710))
            {
                __theObject.Update();
                return null;
            }
            if ((operationId == 2734))
            {
                __theObject.Delete();
                return null;
            }
            if ((operationId == 10270))
            {
                return WELRANO_INCIDENT.GetPendingObjects();
            }
            if ((operationId == 10272))
            {
                // As in WELRANO_HIERARCHY, Item(0) must be a boxed char. A null item throws
                // NullReferenceException when unboxed.
                return WELRANO_INCIDENT.GetPendingObjects(((System.Char)(parameters.Item(0))));
            }
            if ((operationId == 10275))
            {
                return WELRANO_INCIDENT.GetReplayPendingObjects();
            }
            if ((operationId == 13745))
            {
                return __theObject.IsNew;
            }
            if ((operationId == 13746))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13747))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13748))
            {
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13749))
            {
                return __theObject._pk();
            }
            if ((operationId == 13750))
            {
                // Pending-state flags are read from the instance and returned boxed.
                return __theObject.IsPending;
            }
            if ((operationId == 13751))
            {
                return __theObject.IsCreated;
            }
            if ((operationId == 13752))
            {
                return __theObject.IsUpdated;
            }
            if ((operationId == 13753))
            {
                // Submits only this instance. The static form at 13755 covers the whole type.
                __theObject.SubmitPending();
                return null;
            }
            if ((operationId == 13754))
            {
                __theObject.CancelPending();
                return null;
            }
            if ((operationId == 13755))
            {
                // The type-wide submit is a static call, so __theObject is not involved.
                WELRANO_INCIDENT.SubmitPendingOperations();
                return null;
            }
            if ((operationId == 13756))
            {
                WELRANO_INCIDENT.CancelPendingOperations();
                return null;
            }
            if ((operationId == 13757))
            {
                // Save has its own id, separate from Create and Update at 2686 and 2710.
                __theObject.Save();
                return null;
            }
            if ((operationId == 13758))
            {
                return WELRANO_INCIDENT.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13760))
            {
                return WELRANO_INCIDENT.GetSize(((Query)(parameters.Item(0))));
            }
            // Any id outside the list above, such as one from another type's range, throws here.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_INVOICE_DOCUMENT, which is read-only here: finders, status flags,
        /// Refresh, key access and query search, but no writes.
        /// </summary>
        public object Invoke(WELRANO_INVOICE_DOCUMENT __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Validation comes before the seven-item key read below.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2835))
            {
                return WELRANO_INVOICE_DOCUMENT.FindAll();
            }
            if ((operationId == 2837))
            {
                // Each finder passes one string from Item(0) to a static method. No instance state
                // is used.
                return WELRANO_INVOICE_DOCUMENT.FindByINVOICE_DOCUMENT_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2840))
            {
                return WELRANO_INVOICE_DOCUMENT.FindByORDER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2843))
            {
                return WELRANO_INVOICE_DOCUMENT.FindByPARTNER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2846))
            {
                return WELRANO_INVOICE_DOCUMENT.FindBySALES_ORGANIZATION_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2849))
            {
                return WELRANO_INVOICE_DOCUMENT.FindByDISTRIBUTION_CHANNEL_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2852))
            {
                return WELRANO_INVOICE_DOCUMENT.FindByBUSINESS_SECTOR_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2855))
            {
                return WELRANO_INVOICE_DOCUMENT.FindByORDER_TYPE_DOCUMENT(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2858))
            {
                // The seven-part key is all strings, read from Item(0) through Item(6) in order.
                return WELRANO_INVOICE_DOCUMENT.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))), ((System.String)(parameters.Item(3))), ((System.String)(parameters.Item(4))), ((System.String)(parameters.Item(5))), ((System.String)(parameters.Item(6))));
            }
            if ((operationId == 2867))
            {
                // This index finder has its own id, separate from FindByPARTNER_ID at 2843.
                return WELRANO_INVOICE_DOCUMENT.FindByPARTNER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 13765))
            {
                return __theObject.IsNew;
            }
            if ((operationId == 13766))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13767))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13768))
            {
                // Refresh updates the passed instance, and the branch returns null.
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13769))
            {
                return __theObject._pk();
            }
            if ((operationId == 13770))
            {
                return WELRANO_INVOICE_DOCUMENT.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13772))
            {
                return WELRANO_INVOICE_DOCUMENT.GetSize(((Query)(parameters.Item(0))));
            }
            // No create, update or delete id is matched for this type, so such requests end here.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_MESSAGE, read-only like the invoice documents, with date and time
        /// values passed as nullable DateTime.
        /// </summary>
        public object Invoke(WELRANO_MESSAGE __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Checked before dispatch, since the date finders below read and unwrap nullable
            // items.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 2896))
            {
                return WELRANO_MESSAGE.FindAll();
            }
            if ((operationId == 2898))
            {
                // String finders cast Item(0) to string and ignore __theObject.
                return WELRANO_MESSAGE.FindByMESSAGE_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2901))
            {
                return WELRANO_MESSAGE.FindBySALES_ORGANIZATION_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2904))
            {
                return WELRANO_MESSAGE.FindByPARTNER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 2907))
            {
                // The nullable cast lets a null item through, and then .Value throws
                // InvalidOperationException. A boxed DateTime unboxes to Nullable<DateTime>
                // without error.
                return WELRANO_MESSAGE.FindByMESSAGE_DATE(((System.Nullable<System.DateTime>)(parameters.Item(0))).Value);
            }
            if ((operationId == 2910))
            {
                // The hour finder takes a full DateTime as well, unwrapped the same way as the
                // date.
                return WELRANO_MESSAGE.FindByMESSAGE_HOUR(((System.Nullable<System.DateTime>)(parameters.Item(0))).Value);
            }
            if ((operationId == 2913))
            {
                // The fourth and fifth key parts are DateTime values, and each follows the null
                // rule above. The first three are strings.
                return WELRANO_MESSAGE.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))), ((System.Nullable<System.DateTime>)(parameters.Item(3))).Value, ((System.Nullable<System.DateTime>)(parameters.Item(4))).Value);
            }
            if ((operationId == 13775))
            {
                return __theObject.IsNew;
            }
            if ((operationId == 13776))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13777))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13778))
            {
                // The instance is refreshed in place, and null is returned.
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13779))
            {
                return __theObject._pk();
            }
            if ((operationId == 13780))
            {
                return WELRANO_MESSAGE.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13782))
            {
                return WELRANO_MESSAGE.GetSize(((Query)(parameters.Item(0))));
            }
            // Any id not listed for this type, writes included, throws the 34000 error.
            throw new NoSuchOperationException(34000);
        }
        
        /// <summary>
        /// Dispatch for WELRANO_ORDER, which routes finders, index lookups, Create, Update, Delete,
        /// pending-change actions and Save; unlike the other types it has no FindAll id here.
        /// </summary>
        public object Invoke(WELRANO_ORDER __theObject, OperationMetaData operation, ObjectList parameters)
        {
            // Runs first because several branches below read one or two string items by position.
            operation.ValidateParameters(parameters);
            int operationId = operation.GetId();
            if ((operationId == 3020))
            {
                // Each single-string finder reads Item(0) only and does not touch the instance.
                return WELRANO_ORDER.FindByCUSTOMER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3023))
            {
                return WELRANO_ORDER.FindByORDER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3026))
            {
                return WELRANO_ORDER.FindBySALES_ORGANIZATION_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3029))
            {
                return WELRANO_ORDER.FindByDISTRIBUTION_CHANNEL_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3032))
            {
                return WELRANO_ORDER.FindByBUSINESS_SECTOR_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3035))
            {
                return WELRANO_ORDER.FindByPARTNER_ID(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3038))
            {
                // The six-part key is read from Item(0) through Item(5), all strings.
                return WELRANO_ORDER.FindByPrimaryKey(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))), ((System.String)(parameters.Item(2))), ((System.String)(parameters.Item(3))), ((System.String)(parameters.Item(4))), ((System.String)(parameters.Item(5))));
            }
            if ((operationId == 3046))
            {
                // The _INDEX finders use their own ids, 3046 to 3071, separate from the plain
                // column finders above them.
                return WELRANO_ORDER.FindByCUSTOMER_RECEIVER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3049))
            {
                return WELRANO_ORDER.FindByCUSTOMER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3052))
            {
                // Two strings, Item(0) then Item(1), for the combined customer and partner index.
                return WELRANO_ORDER.FindByCUSTOMER_IDandPARTNER_ID_INDEX(((System.String)(parameters.Item(0))), ((System.String)(parameters.Item(1))));
            }
            if ((operationId == 3056))
            {
                return WELRANO_ORDER.FindByORDER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3059))
            {
                return WELRANO_ORDER.FindBySALES_ORGANIZATION_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3062))
            {
                return WELRANO_ORDER.FindByDISTRIBUTION_CHANNEL_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3065))
            {
                return WELRANO_ORDER.FindByCENTER_SUPPLIER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3068))
            {
                return WELRANO_ORDER.FindByPARTNER_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3071))
            {
                return WELRANO_ORDER.FindByMOBILE_ID_INDEX(((System.String)(parameters.Item(0))));
            }
            if ((operationId == 3997))
            {
                // Create, Update and Delete use ids 3997, 4152 and 4307. They act on __theObject
                // and return null.
                __theObject.Create();
                return null;
            }
            if ((operationId == 4152))
            {
                __theObject.Update();
                return null;
            }
            if ((operationId == 4307))
            {
                __theObject.Delete();
                return null;
            }
            if ((operationId == 10368))
            {
                return WELRANO_ORDER.GetPendingObjects();
            }
            if ((operationId == 10370))
            {
                // Item(0) must be a boxed char. Any other boxed type throws InvalidCastException.
                return WELRANO_ORDER.GetPendingObjects(((System.Char)(parameters.Item(0))));
            }
            if ((operationId == 10373))
            {
                // The replay query is static and takes no parameters.
                return WELRANO_ORDER.GetReplayPendingObjects();
            }
            if ((operationId == 13787))
            {
                // The status flags start at 13787 and run in the same order as in the other
                // writable types.
                return __theObject.IsNew;
            }
            if ((operationId == 13788))
            {
                return __theObject.IsDirty;
            }
            if ((operationId == 13789))
            {
                return __theObject.IsDeleted;
            }
            if ((operationId == 13790))
            {
                __theObject.Refresh();
                return null;
            }
            if ((operationId == 13791))
            {
                return __theObject._pk();
            }
            if ((operationId == 13792))
            {
                // Pending-state flags are read from the passed instance.
                return __theObject.IsPending;
            }
            if ((operationId == 13793))
            {
                return __theObject.IsCreated;
            }
            if ((operationId == 13794))
            {
                return __theObject.IsUpdated;
            }
            if ((operationId == 13795))
            {
                // Submits this instance only, in contrast to the static call at 13797.
                __theObject.SubmitPending();
                return null;
            }
            if ((operationId == 13796))
            {
                // Instance-level cancel. Null is returned.
                __theObject.CancelPending();
                return null;
            }
            if ((operationId == 13797))
            {
                // Submits every pending WELRANO_ORDER row, not only __theObject.
                WELRANO_ORDER.SubmitPendingOperations();
                return null;
            }
            if ((operationId == 13798))
            {
                // Static cancel for the whole type, the counterpart of the submit just above.
                WELRANO_ORDER.CancelPendingOperations();
                return null;
            }
            if ((operationId == 13799))
            {
                // Save acts on __theObject, and the caller gets null back.
                __theObject.Save();
                return null;
            }
            if ((operationId == 13800))
            {
                // Item(0) is cast to Query, and GetSize at 13802 takes the same argument.
                return WELRANO_ORDER.FindWithQuery(((Query)(parameters.Item(0))));
            }
            if ((operationId == 13802))
            {
                return WELRANO_ORDER.GetSize(((Query)(parameters.Item(0))));
            }
            // Any unmatched id throws here, including a FindAll request for this type.
            throw new NoSuchOperationException(34000);
        }
    }
}
