/*
 * Routes reflective operation calls to the CYVANIX entity classes, with one Invoke overload per
 * entity type. Each overload first has the OperationMetaData check the parameter list, then
 * switches on the operation's numeric id. Depending on the case, it calls a static finder, query
 * or batch method on the entity class, or it reads or changes the passed object __theObject.
 * Arguments arrive in order in an ObjectList that is cast to GenericList<Object> and read by
 * index. Operations that return nothing answer null, and an id with no case throws
 * NoSuchOperationException.
 */
using System;

using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;



namespace CYVANIX {
	public partial class CYVANIXDB_RM : IObjectManager, IReflectionManager {
		/// <summary>
		/// The compiler picks this overload from the static type of the first argument, so this
		/// overload is reached only with a WELRANO_INVOICE_DOCUMENT_OBS reference. This entity
		/// offers lookups, status reads, Refresh, key and query cases, but no Create, Update,
		/// Delete or pending cases.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS __theObject, OperationMetaData operation, ObjectList parameters) {
			// The check runs before the switch, so whatever it rejects stops the call before any
			// case casts or indexes the parameters or touches entity code. Every overload keeps
			// this same order.
			operation.ValidateParameters(parameters);
			// The case ids are fixed numbers that must match the ids in the operation metadata. An
			// id belonging to another entity's overload has no case here and falls through to
			// default.
			switch(operation.GetId()) {
				case 6700: //FindAll
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindAll();
				case 6702: //FindByORDER_ID
				// A single-key finder reads only Item(0). The GenericList<Object> cast throws
				// InvalidCastException if the ObjectList is some other implementation. The string
				// cast lets a null element through to the finder, but an element of any other type
				// throws InvalidCastException.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByORDER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6705: //FindByINVOICE_DOCUMENT_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByINVOICE_DOCUMENT_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6708: //FindByPARTNER_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6711: //FindByORDER_TYPE_DOCUMENT
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByORDER_TYPE_DOCUMENT((System.String)((GenericList<Object>)parameters).Item(0));
				case 6714: //FindBySALES_ORGANIZATION_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindBySALES_ORGANIZATION_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6717: //FindByDISTRIBUTION_CHANNEL_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByDISTRIBUTION_CHANNEL_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6720: //FindByBUSINESS_SECTOR_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByBUSINESS_SECTOR_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6723: //FindByPrimaryKey
				// The seven key parts are passed in order, so the parameter list must hold them in
				// the finder's signature order. For example, swapping Item(0) and Item(1) in the
				// caller silently looks up a different key instead of failing.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1), (System.String)((GenericList<Object>)parameters).Item(2), (System.String)((GenericList<Object>)parameters).Item(3), (System.String)((GenericList<Object>)parameters).Item(4), (System.String)((GenericList<Object>)parameters).Item(5), (System.String)((GenericList<Object>)parameters).Item(6));
				case 6732: //FindByPARTNER_ID_INDEX
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindByPARTNER_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 14137: //get_IsNew
				// This case reads from __theObject, so a null object throws NullReferenceException
				// here. The static cases above never touch __theObject and work with null. The
				// bool result is boxed to Object.
				return __theObject.IsNew;
				case 14138: //get_IsDirty
				return __theObject.IsDirty;
				case 14139: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14140: //Refresh
				// Refresh returns nothing, so the case answers null, which is the same value a
				// caller gets from every other void case.
				__theObject.Refresh();
				return null;
				case 14141: //_pk_
				// The key comes from the given instance, not from the parameter list, so
				// parameters may be empty for this case.
				return __theObject._pk();
				case 14142: //FindWithQuery
				// Item(0) must be a Sybase.Persistence.Query; any other type throws
				// InvalidCastException before the finder runs.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14144: //GetSize
				// This case takes the same Query argument as FindWithQuery but returns the size
				// result from GetSize instead of the rows.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_OBS.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				// Reached for any id not listed above. By this point ValidateParameters has
				// already run but no entity method has been called. The 34000 code is the same in
				// every overload.
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload follows the same pattern as the invoice-document overload, with a
		/// seven-part key and one two-argument finder. It also has no create, update, delete or
		/// pending cases.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 6761: //FindAll
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindAll();
				case 6763: //FindByINVOICE_DOCUMENT_ID
				// Like the other single-string finders, this reads only the first element; any
				// extra elements in the list are not read by this case.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByINVOICE_DOCUMENT_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6766: //FindByTRANSPORT_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByTRANSPORT_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6769: //FindByPARTNER_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6772: //FindByORDER_TYPE_DOCUMENT
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByORDER_TYPE_DOCUMENT((System.String)((GenericList<Object>)parameters).Item(0));
				case 6775: //FindBySALES_ORGANIZATION_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindBySALES_ORGANIZATION_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6778: //FindByDISTRIBUTION_CHANNEL_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByDISTRIBUTION_CHANNEL_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6781: //FindByBUSINESS_SECTOR_ID
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByBUSINESS_SECTOR_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6784: //FindByPrimaryKey
				// The seven key strings go to the finder in list order from Item(0) through
				// Item(6).
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1), (System.String)((GenericList<Object>)parameters).Item(2), (System.String)((GenericList<Object>)parameters).Item(3), (System.String)((GenericList<Object>)parameters).Item(4), (System.String)((GenericList<Object>)parameters).Item(5), (System.String)((GenericList<Object>)parameters).Item(6));
				case 6793: //FindByPARTNER_ID_INDEX
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByPARTNER_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 6796: //FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT
				// This is the only two-argument finder for this entity. Item(0) goes to the
				// INVOICE_DOCUMENT_ID parameter and Item(1) to the ORDER_TYPE_DOCUMENT parameter,
				// so reversing them in the caller changes the lookup.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1));
				case 14147: //get_IsNew
				// The instance cases from here on need a non-null __theObject, while the finders
				// above do not.
				return __theObject.IsNew;
				case 14148: //get_IsDirty
				return __theObject.IsDirty;
				case 14149: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14150: //Refresh
				__theObject.Refresh();
				return null;
				case 14151: //_pk_
				return __theObject._pk();
				case 14152: //FindWithQuery
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14154: //GetSize
				// GetSize takes the query alone and reads nothing from __theObject.
				return CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORT.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload handles message text entities through lookups, status, Refresh, key and
		/// query cases, and its composite key has three parts.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_MESSAGE_TEXT __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 6820: //FindAll
				return CYVANIX.WELRANO_MESSAGE_TEXT.FindAll();
				case 6822: //FindByMESSAGE_ID
				return CYVANIX.WELRANO_MESSAGE_TEXT.FindByMESSAGE_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6825: //FindBySEQUENCE
				// The sequence value is passed as a string like every other single-key argument
				// here; no numeric conversion happens in this method.
				return CYVANIX.WELRANO_MESSAGE_TEXT.FindBySEQUENCE((System.String)((GenericList<Object>)parameters).Item(0));
				case 6828: //FindByPARTNER_ID
				return CYVANIX.WELRANO_MESSAGE_TEXT.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6831: //FindByPrimaryKey
				// Three key strings are read in order from Item(0) to Item(2).
				return CYVANIX.WELRANO_MESSAGE_TEXT.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1), (System.String)((GenericList<Object>)parameters).Item(2));
				case 14157: //get_IsNew
				return __theObject.IsNew;
				case 14158: //get_IsDirty
				return __theObject.IsDirty;
				case 14159: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14160: //Refresh
				__theObject.Refresh();
				return null;
				case 14161: //_pk_
				return __theObject._pk();
				case 14162: //FindWithQuery
				return CYVANIX.WELRANO_MESSAGE_TEXT.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14164: //GetSize
				return CYVANIX.WELRANO_MESSAGE_TEXT.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This is the smallest overload. It has a FindAll, a single-string primary key lookup, and
		/// the shared status, Refresh, key and query cases.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_OPERATION __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 6851: //FindAll
				return CYVANIX.WELRANO_OPERATION.FindAll();
				case 6853: //FindByPrimaryKey
				// With a one-part key, FindByPrimaryKey reads Item(0) only.
				return CYVANIX.WELRANO_OPERATION.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0));
				case 14167: //get_IsNew
				return __theObject.IsNew;
				case 14168: //get_IsDirty
				return __theObject.IsDirty;
				case 14169: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14170: //Refresh
				__theObject.Refresh();
				return null;
				case 14171: //_pk_
				return __theObject._pk();
				case 14172: //FindWithQuery
				return CYVANIX.WELRANO_OPERATION.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14174: //GetSize
				return CYVANIX.WELRANO_OPERATION.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload is for an entity that can be changed, so beyond lookups it dispatches
		/// Create, Delete, Update, Save and the pending-change operations. It has no FindAll case,
		/// so listing all rows goes through FindWithQuery.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_ORDER_ITEM __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 6988: //FindByORDER_ID
				return CYVANIX.WELRANO_ORDER_ITEM.FindByORDER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6991: //FindByPOSITION
				return CYVANIX.WELRANO_ORDER_ITEM.FindByPOSITION((System.String)((GenericList<Object>)parameters).Item(0));
				case 6994: //FindByPARTNER_ID
				return CYVANIX.WELRANO_ORDER_ITEM.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 6997: //FindByPrimaryKey
				// The three-part key is read in list order, Item(0) to Item(2).
				return CYVANIX.WELRANO_ORDER_ITEM.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1), (System.String)((GenericList<Object>)parameters).Item(2));
				case 7002: //FindByORDER_ID_INDEX
				return CYVANIX.WELRANO_ORDER_ITEM.FindByORDER_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7005: //FindByPARTNER_ID_INDEX
				return CYVANIX.WELRANO_ORDER_ITEM.FindByPARTNER_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7008: //FindByMOBILE_ID_INDEX
				return CYVANIX.WELRANO_ORDER_ITEM.FindByMOBILE_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7011: //FindByBILLING_DOCUMENT_ID_INDEX
				return CYVANIX.WELRANO_ORDER_ITEM.FindByBILLING_DOCUMENT_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7014: //FindByINVOICE_DOCUMENT_ID_INDEX
				return CYVANIX.WELRANO_ORDER_ITEM.FindByINVOICE_DOCUMENT_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7017: //FindByPRODUCT_ID_INDEX
				return CYVANIX.WELRANO_ORDER_ITEM.FindByPRODUCT_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7020: //FindByBONUS
				return CYVANIX.WELRANO_ORDER_ITEM.FindByBONUS((System.String)((GenericList<Object>)parameters).Item(0));
				case 7023: //FindByQUANTITY_CANCELED
				// Unlike the other FindBy cases, this finder takes no argument and reads nothing
				// from parameters.
				return CYVANIX.WELRANO_ORDER_ITEM.FindByQUANTITY_CANCELED();
				case 7025: //FindBySALES_ORGANIZATION_ID
				return CYVANIX.WELRANO_ORDER_ITEM.FindBySALES_ORGANIZATION_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7028: //FindByCUSTOMER_ID
				return CYVANIX.WELRANO_ORDER_ITEM.FindByCUSTOMER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7039: //Create
				// Create, Delete and Update each act on __theObject and return null, so a null
				// object throws NullReferenceException in these cases.
				__theObject.Create();
				return null;
				case 7118: //Delete
				__theObject.Delete();
				return null;
				case 7198: //Update
				__theObject.Update();
				return null;
				case 11295: //GetPendingObjects
				// This overload takes no argument and returns the static result of
				// GetPendingObjects.
				return CYVANIX.WELRANO_ORDER_ITEM.GetPendingObjects();
				case 11297: //GetPendingObjects1
				// Item(0) is unboxed as System.Char. A null element throws NullReferenceException,
				// and a one-character string or any other boxed type throws InvalidCastException,
				// so the caller must pass a char.
				return CYVANIX.WELRANO_ORDER_ITEM.GetPendingObjects((System.Char)((GenericList<Object>)parameters).Item(0));
				case 11300: //GetReplayPendingObjects
				// Like GetPendingObjects without arguments, this is a static call that ignores
				// both __theObject and parameters.
				return CYVANIX.WELRANO_ORDER_ITEM.GetReplayPendingObjects();
				case 14179: //get_IsNew
				return __theObject.IsNew;
				case 14180: //get_IsDirty
				return __theObject.IsDirty;
				case 14181: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14182: //Refresh
				__theObject.Refresh();
				return null;
				case 14183: //_pk_
				return __theObject._pk();
				case 14184: //get_IsPending
				// IsPending, IsCreated and IsUpdated are read from the instance and boxed like the
				// other status flags.
				return __theObject.IsPending;
				case 14185: //get_IsCreated
				return __theObject.IsCreated;
				case 14186: //get_IsUpdated
				return __theObject.IsUpdated;
				case 14187: //SubmitPending
				// SubmitPending and CancelPending act on this one instance. The
				// SubmitPendingOperations and CancelPendingOperations cases below are static and
				// do not use __theObject.
				__theObject.SubmitPending();
				return null;
				case 14188: //CancelPending
				__theObject.CancelPending();
				return null;
				case 14189: //SubmitPendingOperations
				// Because this call is static, it runs even when __theObject is null.
				CYVANIX.WELRANO_ORDER_ITEM.SubmitPendingOperations();
				return null;
				case 14190: //CancelPendingOperations
				CYVANIX.WELRANO_ORDER_ITEM.CancelPendingOperations();
				return null;
				case 14191: //Save
				// Save is dispatched separately from Create and Update and also answers null.
				__theObject.Save();
				return null;
				case 14192: //FindWithQuery
				return CYVANIX.WELRANO_ORDER_ITEM.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14194: //GetSize
				return CYVANIX.WELRANO_ORDER_ITEM.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				// Ids of operations this entity has no case for, such as a FindAll id, end here.
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload has the same set of write and pending cases as the order item overload,
		/// plus FindAll, with a four-part primary key.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_ORDER_OBS __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7300: //FindAll
				return CYVANIX.WELRANO_ORDER_OBS.FindAll();
				case 7302: //FindByORDER_ID
				return CYVANIX.WELRANO_ORDER_OBS.FindByORDER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7305: //FindByORDER_OBS_ID
				return CYVANIX.WELRANO_ORDER_OBS.FindByORDER_OBS_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7308: //FindBySEQUENCE_OBS
				return CYVANIX.WELRANO_ORDER_OBS.FindBySEQUENCE_OBS((System.String)((GenericList<Object>)parameters).Item(0));
				case 7311: //FindByPARTNER_ID
				return CYVANIX.WELRANO_ORDER_OBS.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7314: //FindByPrimaryKey
				// The four key strings go to the finder in the order Item(0) to Item(3).
				return CYVANIX.WELRANO_ORDER_OBS.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1), (System.String)((GenericList<Object>)parameters).Item(2), (System.String)((GenericList<Object>)parameters).Item(3));
				case 7320: //FindByPARTNER_ID_INDEX
				return CYVANIX.WELRANO_ORDER_OBS.FindByPARTNER_ID_INDEX((System.String)((GenericList<Object>)parameters).Item(0));
				case 7324: //Create
				// Create, Update and Delete each need a non-null __theObject and return null.
				__theObject.Create();
				return null;
				case 7340: //Update
				__theObject.Update();
				return null;
				case 7356: //Delete
				__theObject.Delete();
				return null;
				case 11341: //GetPendingObjects
				return CYVANIX.WELRANO_ORDER_OBS.GetPendingObjects();
				case 11343: //GetPendingObjects1
				// The char argument follows the same unboxing rule as the other GetPendingObjects1
				// cases: it must be a boxed char, not null or a string.
				return CYVANIX.WELRANO_ORDER_OBS.GetPendingObjects((System.Char)((GenericList<Object>)parameters).Item(0));
				case 11346: //GetReplayPendingObjects
				return CYVANIX.WELRANO_ORDER_OBS.GetReplayPendingObjects();
				case 14201: //get_IsNew
				return __theObject.IsNew;
				case 14202: //get_IsDirty
				return __theObject.IsDirty;
				case 14203: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14204: //Refresh
				__theObject.Refresh();
				return null;
				case 14205: //_pk_
				return __theObject._pk();
				case 14206: //get_IsPending
				return __theObject.IsPending;
				case 14207: //get_IsCreated
				return __theObject.IsCreated;
				case 14208: //get_IsUpdated
				return __theObject.IsUpdated;
				case 14209: //SubmitPending
				__theObject.SubmitPending();
				return null;
				case 14210: //CancelPending
				__theObject.CancelPending();
				return null;
				case 14211: //SubmitPendingOperations
				// This static batch call does not read parameters or __theObject.
				CYVANIX.WELRANO_ORDER_OBS.SubmitPendingOperations();
				return null;
				case 14212: //CancelPendingOperations
				CYVANIX.WELRANO_ORDER_OBS.CancelPendingOperations();
				return null;
				case 14213: //Save
				// Save returns nothing, so the case answers null.
				__theObject.Save();
				return null;
				case 14214: //FindWithQuery
				return CYVANIX.WELRANO_ORDER_OBS.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14216: //GetSize
				return CYVANIX.WELRANO_ORDER_OBS.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload covers partner suggestions, with full write and pending support and a
		/// six-part primary key.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PARTNER_SUGGESTION __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7397: //FindAll
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindAll();
				case 7399: //FindByPARTNER_ID
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7402: //FindBySALES_ORGANIZATION_ID
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindBySALES_ORGANIZATION_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7405: //FindByMONTH
				// Month and year are passed as strings, exactly as stored in the list, with no
				// parsing in this method.
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindByMONTH((System.String)((GenericList<Object>)parameters).Item(0));
				case 7408: //FindByYEAR
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindByYEAR((System.String)((GenericList<Object>)parameters).Item(0));
				case 7411: //FindByBRAND_ID
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindByBRAND_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7414: //FindByBUSINESS_SECTOR_ID
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindByBUSINESS_SECTOR_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7417: //FindByPrimaryKey
				// Six key strings are read from Item(0) through Item(5), in the finder's parameter
				// order.
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1), (System.String)((GenericList<Object>)parameters).Item(2), (System.String)((GenericList<Object>)parameters).Item(3), (System.String)((GenericList<Object>)parameters).Item(4), (System.String)((GenericList<Object>)parameters).Item(5));
				case 7426: //Create
				// Create, Update and Delete act on __theObject and need it to be non-null.
				__theObject.Create();
				return null;
				case 7444: //Update
				__theObject.Update();
				return null;
				case 7462: //Delete
				__theObject.Delete();
				return null;
				case 11387: //GetPendingObjects
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.GetPendingObjects();
				case 11389: //GetPendingObjects1
				// Item(0) must be a boxed char, or the unboxing throws.
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.GetPendingObjects((System.Char)((GenericList<Object>)parameters).Item(0));
				case 11392: //GetReplayPendingObjects
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.GetReplayPendingObjects();
				case 14223: //get_IsNew
				return __theObject.IsNew;
				case 14224: //get_IsDirty
				return __theObject.IsDirty;
				case 14225: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14226: //Refresh
				__theObject.Refresh();
				return null;
				case 14227: //_pk_
				return __theObject._pk();
				case 14228: //get_IsPending
				return __theObject.IsPending;
				case 14229: //get_IsCreated
				return __theObject.IsCreated;
				case 14230: //get_IsUpdated
				return __theObject.IsUpdated;
				case 14231: //SubmitPending
				__theObject.SubmitPending();
				return null;
				case 14232: //CancelPending
				__theObject.CancelPending();
				return null;
				case 14233: //SubmitPendingOperations
				// SubmitPendingOperations and CancelPendingOperations are type-level calls that
				// are independent of the passed instance.
				CYVANIX.WELRANO_PARTNER_SUGGESTION.SubmitPendingOperations();
				return null;
				case 14234: //CancelPendingOperations
				CYVANIX.WELRANO_PARTNER_SUGGESTION.CancelPendingOperations();
				return null;
				case 14235: //Save
				__theObject.Save();
				return null;
				case 14236: //FindWithQuery
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14238: //GetSize
				return CYVANIX.WELRANO_PARTNER_SUGGESTION.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload offers lookups, status, Refresh, key and query cases only, and its primary
		/// key has two parts.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PARTNER_USER __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7501: //FindAll
				return CYVANIX.WELRANO_PARTNER_USER.FindAll();
				case 7503: //FindByUSER_LOGIN
				return CYVANIX.WELRANO_PARTNER_USER.FindByUSER_LOGIN((System.String)((GenericList<Object>)parameters).Item(0));
				case 7506: //FindByPARTNER_ID
				return CYVANIX.WELRANO_PARTNER_USER.FindByPARTNER_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7509: //FindByPrimaryKey
				// Item(0) and Item(1) go to the finder's first and second parameters, in that
				// order.
				return CYVANIX.WELRANO_PARTNER_USER.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1));
				case 14243: //get_IsNew
				return __theObject.IsNew;
				case 14244: //get_IsDirty
				return __theObject.IsDirty;
				case 14245: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14246: //Refresh
				__theObject.Refresh();
				return null;
				case 14247: //_pk_
				return __theObject._pk();
				case 14248: //FindWithQuery
				// The query argument must be a Sybase.Persistence.Query, as in every FindWithQuery
				// case.
				return CYVANIX.WELRANO_PARTNER_USER.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14250: //GetSize
				return CYVANIX.WELRANO_PARTNER_USER.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload handles payment conditions with a single-string key and no write or
		/// pending cases.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PAYMENT_CONDITION __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7527: //FindAll
				return CYVANIX.WELRANO_PAYMENT_CONDITION.FindAll();
				case 7529: //FindByPrimaryKey
				// FindByPrimaryKey reads Item(0) only.
				return CYVANIX.WELRANO_PAYMENT_CONDITION.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0));
				case 14253: //get_IsNew
				return __theObject.IsNew;
				case 14254: //get_IsDirty
				return __theObject.IsDirty;
				case 14255: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14256: //Refresh
				__theObject.Refresh();
				return null;
				case 14257: //_pk_
				return __theObject._pk();
				case 14258: //FindWithQuery
				return CYVANIX.WELRANO_PAYMENT_CONDITION.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14260: //GetSize
				return CYVANIX.WELRANO_PAYMENT_CONDITION.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload covers performance item tests, with write and pending cases and a two-part
		/// primary key.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7561: //FindAll
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.FindAll();
				case 7563: //FindByPERFORMANCE_TEST_ID
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.FindByPERFORMANCE_TEST_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7566: //FindByPERFORMANCE_ITEM_TEST_ID
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.FindByPERFORMANCE_ITEM_TEST_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7569: //FindByPrimaryKey
				// The two key strings are read in order from Item(0) and Item(1).
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1));
				case 7574: //Create
				// Create, Update and Delete each act on __theObject and return null.
				__theObject.Create();
				return null;
				case 7594: //Update
				__theObject.Update();
				return null;
				case 7612: //Delete
				__theObject.Delete();
				return null;
				case 11487: //GetPendingObjects
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.GetPendingObjects();
				case 11489: //GetPendingObjects1
				// Item(0) must be a boxed char, following the same unboxing rule as the other
				// GetPendingObjects1 cases.
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.GetPendingObjects((System.Char)((GenericList<Object>)parameters).Item(0));
				case 11492: //GetReplayPendingObjects
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.GetReplayPendingObjects();
				case 14265: //get_IsNew
				return __theObject.IsNew;
				case 14266: //get_IsDirty
				return __theObject.IsDirty;
				case 14267: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14268: //Refresh
				__theObject.Refresh();
				return null;
				case 14269: //_pk_
				return __theObject._pk();
				case 14270: //get_IsPending
				return __theObject.IsPending;
				case 14271: //get_IsCreated
				return __theObject.IsCreated;
				case 14272: //get_IsUpdated
				return __theObject.IsUpdated;
				case 14273: //SubmitPending
				// SubmitPending and CancelPending affect only this instance; the two static cases
				// that follow act on the whole type.
				__theObject.SubmitPending();
				return null;
				case 14274: //CancelPending
				__theObject.CancelPending();
				return null;
				case 14275: //SubmitPendingOperations
				CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.SubmitPendingOperations();
				return null;
				case 14276: //CancelPendingOperations
				CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.CancelPendingOperations();
				return null;
				case 14277: //Save
				__theObject.Save();
				return null;
				case 14278: //FindWithQuery
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14280: //GetSize
				return CYVANIX.WELRANO_PERFORMANCE_ITEM_TEST.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload covers performance tests, with write and pending cases and a single-string
		/// primary key.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PERFORMANCE_TEST __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7640: //FindAll
				return CYVANIX.WELRANO_PERFORMANCE_TEST.FindAll();
				case 7642: //FindByPrimaryKey
				// FindByPrimaryKey reads Item(0) only.
				return CYVANIX.WELRANO_PERFORMANCE_TEST.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0));
				case 7646: //Create
				__theObject.Create();
				return null;
				case 7663: //Update
				__theObject.Update();
				return null;
				case 7678: //Delete
				__theObject.Delete();
				return null;
				case 11534: //GetPendingObjects
				return CYVANIX.WELRANO_PERFORMANCE_TEST.GetPendingObjects();
				case 11536: //GetPendingObjects1
				// Item(0) must be a boxed char.
				return CYVANIX.WELRANO_PERFORMANCE_TEST.GetPendingObjects((System.Char)((GenericList<Object>)parameters).Item(0));
				case 11539: //GetReplayPendingObjects
				return CYVANIX.WELRANO_PERFORMANCE_TEST.GetReplayPendingObjects();
				case 14287: //get_IsNew
				return __theObject.IsNew;
				case 14288: //get_IsDirty
				return __theObject.IsDirty;
				case 14289: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14290: //Refresh
				__theObject.Refresh();
				return null;
				case 14291: //_pk_
				return __theObject._pk();
				case 14292: //get_IsPending
				return __theObject.IsPending;
				case 14293: //get_IsCreated
				return __theObject.IsCreated;
				case 14294: //get_IsUpdated
				return __theObject.IsUpdated;
				case 14295: //SubmitPending
				__theObject.SubmitPending();
				return null;
				case 14296: //CancelPending
				__theObject.CancelPending();
				return null;
				case 14297: //SubmitPendingOperations
				// This static call runs without touching __theObject.
				CYVANIX.WELRANO_PERFORMANCE_TEST.SubmitPendingOperations();
				return null;
				case 14298: //CancelPendingOperations
				CYVANIX.WELRANO_PERFORMANCE_TEST.CancelPendingOperations();
				return null;
				case 14299: //Save
				__theObject.Save();
				return null;
				case 14300: //FindWithQuery
				return CYVANIX.WELRANO_PERFORMANCE_TEST.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14302: //GetSize
				return CYVANIX.WELRANO_PERFORMANCE_TEST.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload handles price lists with FindAll, a single-string key lookup, and the
		/// shared status, Refresh, key and query cases.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PRICE_LIST __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7695: //FindAll
				return CYVANIX.WELRANO_PRICE_LIST.FindAll();
				case 7697: //FindByPrimaryKey
				// FindByPrimaryKey reads only Item(0), cast to string.
				return CYVANIX.WELRANO_PRICE_LIST.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0));
				case 14307: //get_IsNew
				return __theObject.IsNew;
				case 14308: //get_IsDirty
				return __theObject.IsDirty;
				case 14309: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14310: //Refresh
				__theObject.Refresh();
				return null;
				case 14311: //_pk_
				return __theObject._pk();
				case 14312: //FindWithQuery
				return CYVANIX.WELRANO_PRICE_LIST.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14314: //GetSize
				return CYVANIX.WELRANO_PRICE_LIST.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				default: throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// This overload handles product families through lookups only, with no write cases, using
		/// a two-part key and a sales organization finder.
		/// </summary>
		public Object Invoke(CYVANIX.WELRANO_PRODUCT_FAMILY __theObject, OperationMetaData operation, ObjectList parameters) {
			operation.ValidateParameters(parameters);
			switch(operation.GetId()) {
				case 7714: //FindAll
				return CYVANIX.WELRANO_PRODUCT_FAMILY.FindAll();
				case 7716: //FindByPRODUCT_FAMILY_ID
				return CYVANIX.WELRANO_PRODUCT_FAMILY.FindByPRODUCT_FAMILY_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7719: //FindBySALES_ORGANIZATION_ID
				return CYVANIX.WELRANO_PRODUCT_FAMILY.FindBySALES_ORGANIZATION_ID((System.String)((GenericList<Object>)parameters).Item(0));
				case 7722: //FindByPrimaryKey
				// Item(0) and Item(1) are passed to the finder in signature order.
				return CYVANIX.WELRANO_PRODUCT_FAMILY.FindByPrimaryKey((System.String)((GenericList<Object>)parameters).Item(0), (System.String)((GenericList<Object>)parameters).Item(1));
				case 14317: //get_IsNew
				return __theObject.IsNew;
				case 14318: //get_IsDirty
				return __theObject.IsDirty;
				case 14319: //get_IsDeleted
				return __theObject.IsDeleted;
				case 14320: //Refresh
				__theObject.Refresh();
				return null;
				case 14321: //_pk_
				// The key comes from the instance, so this case throws NullReferenceException if
				// __theObject is null.
				return __theObject._pk();
				case 14322: //FindWithQuery
				return CYVANIX.WELRANO_PRODUCT_FAMILY.FindWithQuery((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				case 14324: //GetSize
				return CYVANIX.WELRANO_PRODUCT_FAMILY.GetSize((Sybase.Persistence.Query)((GenericList<Object>)parameters).Item(0));
				// Any other id throws NoSuchOperationException with the same code used by every
				// overload.
				default: throw new NoSuchOperationException(34000);
			}
		}
	}
}
