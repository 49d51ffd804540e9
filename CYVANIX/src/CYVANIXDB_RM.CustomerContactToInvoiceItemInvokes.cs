/*
 * Routes reflective operation calls to entity types. Each Invoke overload receives one entity
 * instance, an operation descriptor and a positional parameter list, validates the list, then
 * picks a branch by the operation's numeric id. Finder, count and pending-list branches call
 * static methods on the entity type and never read the instance, while state checks, refresh, key
 * reads and change operations act on the passed instance. Parameters are read by position and cast
 * to the types each target method expects, so callers must supply them in that order. Branches
 * with no result return null, and any id an overload does not list ends in
 * NoSuchOperationException.
 */
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;
using Sybase.Collections;
using Sybase.Persistence;

using System;
using System.IO;

using iAnywhere.Data.UltraLite;

namespace CYVANIX
{
	public partial class CYVANIXDB_RM : IObjectManager, IReflectionManager
	{
		/// <summary>
		/// Handles WELRANO_CUSTOMER_CONTACT with the broadest case set in this file: single-field
		/// finders, a four-part key, create, update and delete, pending handling, Save, and query
		/// find and count.
		/// </summary>
		public Object Invoke(WELRANO_CUSTOMER_CONTACT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			// Validation runs before the switch, so whatever it checks on the parameter list
			// happens before any Item call or cast. If it throws, no entity method is reached.
			operation.ValidateParameters(parameters);
		  // Ids are matched exactly, and the id sets of the overloads in this file do not overlap.
		  // An id that is valid for one entity type therefore reaches the default branch in any
		  // other overload.
		  switch (operation.GetId())
		  {
		  	case 5872:
				// Static finder. Neither this branch nor the other static ones read __theObject,
				// so a null instance works for them. Instance branches such as Create would throw
				// NullReferenceException on a null instance.
				return WELRANO_CUSTOMER_CONTACT.FindAll();

			case 5874:
				return WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_CONTACT_ID((String)parameters.Item(0));

			case 5877:
				return WELRANO_CUSTOMER_CONTACT.FindByCUSTOMER_ID((String)parameters.Item(0));

			case 5880:
				return WELRANO_CUSTOMER_CONTACT.FindByPARTNER_ID((String)parameters.Item(0));

			case 5883:
				return WELRANO_CUSTOMER_CONTACT.FindBySALES_ORGANIZATION_ID((String)parameters.Item(0));

			case 5886:
				// The four key parts are read from positions 0 to 3 in order, so the list
				// ("a","b","c","d") becomes FindByPrimaryKey("a","b","c","d"). A null item cast to
				// String stays null, while a non-string item throws InvalidCastException.
				return WELRANO_CUSTOMER_CONTACT.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2), (String)parameters.Item(3));

			case 5892:
				// The month is cast to Int32? and passed on unchanged. A null item therefore
				// reaches FindByBirthdayMonth as null instead of failing here.
				return WELRANO_CUSTOMER_CONTACT.FindByBirthdayMonth((Int32?)parameters.Item(0));

			case 5895:
				return WELRANO_CUSTOMER_CONTACT.FindByMobileID((String)parameters.Item(0));

			case 5898:
				return WELRANO_CUSTOMER_CONTACT.FindByCustomerMobileID((String)parameters.Item(0));

			case 5931:
				// Create has no result, so the branch returns null. Update, Delete, Refresh, the
				// pending submits and cancels, and Save are handled the same way.
				__theObject.Create();
				return null;

			case 5971:
				__theObject.Update();
				return null;

			case 6011:
				__theObject.Delete();
				return null;

			case 10791:
				// Pending objects are fetched through two overloads. This one takes no parameter,
				// and 10793 reads a Char at position 0.
				return WELRANO_CUSTOMER_CONTACT.GetPendingObjects();

			case 10793:
				// Char is a non-nullable value type, so a null item throws NullReferenceException
				// when unboxed. A boxed value of another type, such as a one-letter string, throws
				// InvalidCastException.
				return WELRANO_CUSTOMER_CONTACT.GetPendingObjects((Char)parameters.Item(0));

			case 10796:
				return WELRANO_CUSTOMER_CONTACT.GetReplayPendingObjects();

			case 13965:
				// State flags are returned boxed as Object, and the caller must unbox them to
				// bool.
				return __theObject.IsNew;

			case 13966:
				return __theObject.IsDirty;

			case 13967:
				return __theObject.IsDeleted;

			case 13968:
				__theObject.Refresh();
				return null;

			case 13969:
				// Returns whatever _pk yields for this instance, unchanged.
				return __theObject._pk();

			case 13970:
				return __theObject.IsPending;

			case 13971:
				return __theObject.IsCreated;

			case 13972:
				return __theObject.IsUpdated;

			case 13973:
				// SubmitPending and CancelPending act on this one instance. Cases 13975 and 13976
				// instead call the type-wide SubmitPendingOperations and CancelPendingOperations,
				// which need no instance.
				__theObject.SubmitPending();
				return null;

			case 13974:
				__theObject.CancelPending();
				return null;

			case 13975:
				WELRANO_CUSTOMER_CONTACT.SubmitPendingOperations();
				return null;

			case 13976:
				WELRANO_CUSTOMER_CONTACT.CancelPendingOperations();
				return null;

			case 13977:
				__theObject.Save();
				return null;

			case  13978: 
				// Query find and query count share one layout: a Query at position 0. Any other
				// type at that position throws InvalidCastException.
				return WELRANO_CUSTOMER_CONTACT.FindWithQuery((Query)parameters.Item(0));

			case  13980: 
				return WELRANO_CUSTOMER_CONTACT.GetSize((Query)parameters.Item(0));

			default:
				// Reached for any id without a case in this overload. Every overload in this file
				// throws the same code, 34000, so the exception alone does not show which entity
				// type was asked.
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// The parameter, pricing and tax key overloads share one shape: three single-field
		/// finders, a three-part key, state flags, refresh, key read, and query find and count.
		/// They have no create, update, delete or pending cases, so those operations end in the
		/// default throw.
		/// </summary>
		public Object Invoke(WELRANO_DATA_PARAMETER_KEY __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6094:
				return WELRANO_DATA_PARAMETER_KEY.FindAll();

			case 6096:
				return WELRANO_DATA_PARAMETER_KEY.FindByCONDITION_TYPE((String)parameters.Item(0));

			case 6099:
				return WELRANO_DATA_PARAMETER_KEY.FindByCONDITION_PRIORITY((String)parameters.Item(0));

			case 6102:
				return WELRANO_DATA_PARAMETER_KEY.FindByKEY_PRIORITY((String)parameters.Item(0));

			case 6105:
				// Three string parts from positions 0, 1 and 2, passed in that order.
				return WELRANO_DATA_PARAMETER_KEY.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2));

			case  13985: 
				return __theObject.IsNew;

			case  13986: 
				return __theObject.IsDirty;

			case  13987: 
				return __theObject.IsDeleted;

			case  13988: 
				__theObject.Refresh();
				return null;

			case  13989: 
				return __theObject._pk();

			case  13990: 
				return WELRANO_DATA_PARAMETER_KEY.FindWithQuery((Query)parameters.Item(0));

			case  13992: 
				return WELRANO_DATA_PARAMETER_KEY.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Same case layout as the parameter-key overload, with its own ids and
		/// WELRANO_DATA_PRICING_KEY as the target.
		/// </summary>
		public Object Invoke(WELRANO_DATA_PRICING_KEY __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6126:
				return WELRANO_DATA_PRICING_KEY.FindAll();

			case 6128:
				return WELRANO_DATA_PRICING_KEY.FindByCONDITION_TYPE((String)parameters.Item(0));

			case 6131:
				return WELRANO_DATA_PRICING_KEY.FindByCONDITION_PRIORITY((String)parameters.Item(0));

			case 6134:
				return WELRANO_DATA_PRICING_KEY.FindByKEY_PRIORITY((String)parameters.Item(0));

			case 6137:
				// Three string key parts, read from positions 0 to 2 in order.
				return WELRANO_DATA_PRICING_KEY.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2));

			case  13995: 
				return __theObject.IsNew;

			case  13996: 
				return __theObject.IsDirty;

			case  13997: 
				return __theObject.IsDeleted;

			case  13998: 
				__theObject.Refresh();
				return null;

			case  13999: 
				return __theObject._pk();

			case  14000: 
				return WELRANO_DATA_PRICING_KEY.FindWithQuery((Query)parameters.Item(0));

			case  14002: 
				return WELRANO_DATA_PRICING_KEY.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Same layout again, targeting WELRANO_DATA_TAX_KEY with its own id set.
		/// </summary>
		public Object Invoke(WELRANO_DATA_TAX_KEY __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6158:
				return WELRANO_DATA_TAX_KEY.FindAll();

			case 6160:
				return WELRANO_DATA_TAX_KEY.FindByCONDITION_TYPE((String)parameters.Item(0));

			case 6163:
				return WELRANO_DATA_TAX_KEY.FindByCONDITION_PRIORITY((String)parameters.Item(0));

			case 6166:
				return WELRANO_DATA_TAX_KEY.FindByKEY_PRIORITY((String)parameters.Item(0));

			case 6169:
				// Three string key parts, read from positions 0 to 2 in order.
				return WELRANO_DATA_TAX_KEY.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2));

			case  14005: 
				return __theObject.IsNew;

			case  14006: 
				return __theObject.IsDirty;

			case  14007: 
				return __theObject.IsDeleted;

			case  14008: 
				__theObject.Refresh();
				return null;

			case  14009: 
				return __theObject._pk();

			case  14010: 
				return WELRANO_DATA_TAX_KEY.FindWithQuery((Query)parameters.Item(0));

			case  14012: 
				return WELRANO_DATA_TAX_KEY.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Besides finders, state flags and query branches, this overload has two instance branches
		/// that work on content records tied to the passed document.
		/// </summary>
		public Object Invoke(WELRANO_DOCUMENT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6193:
				return WELRANO_DOCUMENT.FindAll();

			case 6195:
				return WELRANO_DOCUMENT.FindByTYPE_DOCUMENT((String)parameters.Item(0));

			case 6198:
				return WELRANO_DOCUMENT.FindByDOCUMENT_ID((String)parameters.Item(0));

			case 6201:
				return WELRANO_DOCUMENT.FindByVERSION((String)parameters.Item(0));

			case 6204:
				return WELRANO_DOCUMENT.FindByPART((String)parameters.Item(0));

			case 6207:
				return WELRANO_DOCUMENT.FindByFILE_ID((String)parameters.Item(0));

			case 6210:
				return WELRANO_DOCUMENT.FindByTYPE_FILE((String)parameters.Item(0));

			case 6213:
				return WELRANO_DOCUMENT.FindBySALES_ORGANIZATION_ID((String)parameters.Item(0));

			case 6216:
				// Seven-part key, read from items 0 through 6 in order. A list with fewer items
				// fails at the first missing position unless ValidateParameters has already
				// rejected it.
				return WELRANO_DOCUMENT.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2), (String)parameters.Item(3), (String)parameters.Item(4), (String)parameters.Item(5), (String)parameters.Item(6));

			case  14015: 
				return __theObject.IsNew;

			case  14016: 
				return __theObject.IsDirty;

			case  14017: 
				return __theObject.IsDeleted;

			case  14018: 
				__theObject.Refresh();
				return null;

			case  14019: 
				return __theObject._pk();

			case  14020: 
				return WELRANO_DOCUMENT.FindWithQuery((Query)parameters.Item(0));

			case  14022: 
				return WELRANO_DOCUMENT.GetSize((Query)parameters.Item(0));

			case  14025: 
				// Calls the instance's GetMBODOCUMENTCONTENTsFilterBy with the Query at position
				// 0. Unlike FindWithQuery, the result depends on which document was passed, and a
				// null instance throws.
				return __theObject.GetMBODOCUMENTCONTENTsFilterBy((Query)parameters.Item(0));

			case  14027: 
				// Counts through the same instance with a Query at position 0, so it needs a
				// non-null document just like 14025.
				return __theObject.GetMBODOCUMENTCONTENTsSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// This overload has no FindAll case. FindByAll_LIST takes no parameters and fills that
		/// role here, and the overload also has no change or pending branches.
		/// </summary>
		public Object Invoke(WELRANO_DOCUMENT_CONTENT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6257:
				return WELRANO_DOCUMENT_CONTENT.FindByCONTENT_SEQUENCE((String)parameters.Item(0));

			case 6260:
				return WELRANO_DOCUMENT_CONTENT.FindByDOCUMENTNUMBER((String)parameters.Item(0));

			case 6263:
				return WELRANO_DOCUMENT_CONTENT.FindByDOCUMENTTYPE((String)parameters.Item(0));

			case 6266:
				return WELRANO_DOCUMENT_CONTENT.FindByDOCUMENTVERSION((String)parameters.Item(0));

			case 6269:
				return WELRANO_DOCUMENT_CONTENT.FindByDOCUMENTPART((String)parameters.Item(0));

			case 6272:
				return WELRANO_DOCUMENT_CONTENT.FindByFILE_ID((String)parameters.Item(0));

			case 6275:
				return WELRANO_DOCUMENT_CONTENT.FindByWSAPPLICATION((String)parameters.Item(0));

			case 6278:
				return WELRANO_DOCUMENT_CONTENT.FindBySALES_ORGANIZATION_ID((String)parameters.Item(0));

			case 6281:
				// Eight-part key, read from items 0 through 7 in order. It is the longest key
				// among the overloads in this file.
				return WELRANO_DOCUMENT_CONTENT.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2), (String)parameters.Item(3), (String)parameters.Item(4), (String)parameters.Item(5), (String)parameters.Item(6), (String)parameters.Item(7));

			case 6291:
				return WELRANO_DOCUMENT_CONTENT.FindByDOCUMENTNUMBERIndex((String)parameters.Item(0));

			case 6294:
				// Takes no parameters, so the parameter list is never read in this branch.
				return WELRANO_DOCUMENT_CONTENT.FindByAll_LIST();

			case 6296:
				// Two strings from positions 0 and 1, passed in order.
				return WELRANO_DOCUMENT_CONTENT.FindByWSAPPLICATION_LIST((String)parameters.Item(0), (String)parameters.Item(1));

			case 10927:
				// Cast to Int64? without .Value, so a null item is passed on as null. A boxed
				// Int32 would throw InvalidCastException, because unboxing needs the exact type.
				return WELRANO_DOCUMENT_CONTENT.GetMBODOCUMENTCONTENTs_for_WELRANO_DOCUMENT((Int64?)parameters.Item(0));

			case  14029: 
				return __theObject.IsNew;

			case  14030: 
				return __theObject.IsDirty;

			case  14031: 
				return __theObject.IsDeleted;

			case  14032: 
				__theObject.Refresh();
				return null;

			case  14033: 
				return __theObject._pk();

			case  14034: 
				return WELRANO_DOCUMENT_CONTENT.FindWithQuery((Query)parameters.Item(0));

			case  14036: 
				return WELRANO_DOCUMENT_CONTENT.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Has the same change and pending branches as the customer-contact overload, with a
		/// two-part string key.
		/// </summary>
		public Object Invoke(WELRANO_INCIDENT_SUBTYPE __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6334:
				return WELRANO_INCIDENT_SUBTYPE.FindAll();

			case 6336:
				return WELRANO_INCIDENT_SUBTYPE.FindByINCIDENT_SUBTYPE_ID((String)parameters.Item(0));

			case 6339:
				return WELRANO_INCIDENT_SUBTYPE.FindByINCIDENT_TYPE_ID((String)parameters.Item(0));

			case 6342:
				// Two string key parts, read from positions 0 and 1.
				return WELRANO_INCIDENT_SUBTYPE.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1));

			case 6347:
				__theObject.Create();
				return null;

			case 6358:
				__theObject.Update();
				return null;

			case 6369:
				__theObject.Delete();
				return null;

			case 10978:
				return WELRANO_INCIDENT_SUBTYPE.GetPendingObjects();

			case 10980:
				return WELRANO_INCIDENT_SUBTYPE.GetPendingObjects((Char)parameters.Item(0));

			case 10983:
				return WELRANO_INCIDENT_SUBTYPE.GetReplayPendingObjects();

			case  14041: 
				return __theObject.IsNew;

			case  14042: 
				return __theObject.IsDirty;

			case  14043: 
				return __theObject.IsDeleted;

			case  14044: 
				__theObject.Refresh();
				return null;

			case  14045: 
				return __theObject._pk();

			case  14046: 
				return __theObject.IsPending;

			case  14047: 
				return __theObject.IsCreated;

			case  14048: 
				return __theObject.IsUpdated;

			case  14049: 
				__theObject.SubmitPending();
				return null;

			case  14050: 
				__theObject.CancelPending();
				return null;

			case  14051: 
				WELRANO_INCIDENT_SUBTYPE.SubmitPendingOperations();
				return null;

			case  14052: 
				WELRANO_INCIDENT_SUBTYPE.CancelPendingOperations();
				return null;

			case  14053: 
				__theObject.Save();
				return null;

			case  14054: 
				return WELRANO_INCIDENT_SUBTYPE.FindWithQuery((Query)parameters.Item(0));

			case  14056: 
				return WELRANO_INCIDENT_SUBTYPE.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Same change and pending branches, but the SEQUENCE lookup and the key take an integer
		/// part.
		/// </summary>
		public Object Invoke(WELRANO_INCIDENT_TEXT_DESCRIPTION __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6397:
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.FindAll();

			case 6399:
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.FindByINCIDENT_ID((String)parameters.Item(0));

			case 6402:
				// Unlike the birthday-month lookup, the nullable is unwrapped with .Value. A null
				// item throws InvalidOperationException here before the finder runs.
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.FindBySEQUENCE(((Int32?)parameters.Item(0)).Value);

			case 6405:
				// Mixed key: a string at position 0 and an int at position 1, unwrapped the same
				// way, so a null second item throws InvalidOperationException.
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.FindByPrimaryKey((String)parameters.Item(0), ((Int32?)parameters.Item(1)).Value);

			case 6410:
				__theObject.Create();
				return null;

			case 6423:
				__theObject.Update();
				return null;

			case 6436:
				__theObject.Delete();
				return null;

			case 11025:
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.GetPendingObjects();

			case 11027:
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.GetPendingObjects((Char)parameters.Item(0));

			case 11030:
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.GetReplayPendingObjects();

			case  14063: 
				return __theObject.IsNew;

			case  14064: 
				return __theObject.IsDirty;

			case  14065: 
				return __theObject.IsDeleted;

			case  14066: 
				__theObject.Refresh();
				return null;

			case  14067: 
				return __theObject._pk();

			case  14068: 
				return __theObject.IsPending;

			case  14069: 
				return __theObject.IsCreated;

			case  14070: 
				return __theObject.IsUpdated;

			case  14071: 
				__theObject.SubmitPending();
				return null;

			case  14072: 
				__theObject.CancelPending();
				return null;

			case  14073: 
				WELRANO_INCIDENT_TEXT_DESCRIPTION.SubmitPendingOperations();
				return null;

			case  14074: 
				WELRANO_INCIDENT_TEXT_DESCRIPTION.CancelPendingOperations();
				return null;

			case  14075: 
				__theObject.Save();
				return null;

			case  14076: 
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.FindWithQuery((Query)parameters.Item(0));

			case  14078: 
				return WELRANO_INCIDENT_TEXT_DESCRIPTION.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Same layout as the text-description overload, including the .Value unwrapping of the
		/// integer items.
		/// </summary>
		public Object Invoke(WELRANO_INCIDENT_TEXT_PRODUCT __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6469:
				return WELRANO_INCIDENT_TEXT_PRODUCT.FindAll();

			case 6471:
				return WELRANO_INCIDENT_TEXT_PRODUCT.FindByINCIDENT_ID((String)parameters.Item(0));

			case 6474:
				// A null item at position 0 throws InvalidOperationException from .Value before
				// FindBySEQUENCE is called.
				return WELRANO_INCIDENT_TEXT_PRODUCT.FindBySEQUENCE(((Int32?)parameters.Item(0)).Value);

			case 6477:
				// A string at position 0 and a non-null int at position 1 are required. A boxed
				// Int64 at position 1 would throw InvalidCastException.
				return WELRANO_INCIDENT_TEXT_PRODUCT.FindByPrimaryKey((String)parameters.Item(0), ((Int32?)parameters.Item(1)).Value);

			case 6482:
				__theObject.Create();
				return null;

			case 6495:
				__theObject.Update();
				return null;

			case 6508:
				__theObject.Delete();
				return null;

			case 11071:
				return WELRANO_INCIDENT_TEXT_PRODUCT.GetPendingObjects();

			case 11073:
				return WELRANO_INCIDENT_TEXT_PRODUCT.GetPendingObjects((Char)parameters.Item(0));

			case 11076:
				return WELRANO_INCIDENT_TEXT_PRODUCT.GetReplayPendingObjects();

			case  14085: 
				return __theObject.IsNew;

			case  14086: 
				return __theObject.IsDirty;

			case  14087: 
				return __theObject.IsDeleted;

			case  14088: 
				__theObject.Refresh();
				return null;

			case  14089: 
				return __theObject._pk();

			case  14090: 
				return __theObject.IsPending;

			case  14091: 
				return __theObject.IsCreated;

			case  14092: 
				return __theObject.IsUpdated;

			case  14093: 
				__theObject.SubmitPending();
				return null;

			case  14094: 
				__theObject.CancelPending();
				return null;

			case  14095: 
				WELRANO_INCIDENT_TEXT_PRODUCT.SubmitPendingOperations();
				return null;

			case  14096: 
				WELRANO_INCIDENT_TEXT_PRODUCT.CancelPendingOperations();
				return null;

			case  14097: 
				__theObject.Save();
				return null;

			case  14098: 
				return WELRANO_INCIDENT_TEXT_PRODUCT.FindWithQuery((Query)parameters.Item(0));

			case  14100: 
				return WELRANO_INCIDENT_TEXT_PRODUCT.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Single-part key, but with the full set of change, pending and Save branches.
		/// </summary>
		public Object Invoke(WELRANO_INCIDENT_TYPE __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6538:
				return WELRANO_INCIDENT_TYPE.FindAll();

			case 6540:
				// The key is a single string at position 0. Any further items in the list are
				// ignored by this branch.
				return WELRANO_INCIDENT_TYPE.FindByPrimaryKey((String)parameters.Item(0));

			case 6544:
				__theObject.Create();
				return null;

			case 6554:
				__theObject.Update();
				return null;

			case 6564:
				__theObject.Delete();
				return null;

			case 11117:
				return WELRANO_INCIDENT_TYPE.GetPendingObjects();

			case 11119:
				return WELRANO_INCIDENT_TYPE.GetPendingObjects((Char)parameters.Item(0));

			case 11122:
				return WELRANO_INCIDENT_TYPE.GetReplayPendingObjects();

			case  14107: 
				return __theObject.IsNew;

			case  14108: 
				return __theObject.IsDirty;

			case  14109: 
				return __theObject.IsDeleted;

			case  14110: 
				__theObject.Refresh();
				return null;

			case  14111: 
				return __theObject._pk();

			case  14112: 
				return __theObject.IsPending;

			case  14113: 
				return __theObject.IsCreated;

			case  14114: 
				return __theObject.IsUpdated;

			case  14115: 
				__theObject.SubmitPending();
				return null;

			case  14116: 
				__theObject.CancelPending();
				return null;

			case  14117: 
				WELRANO_INCIDENT_TYPE.SubmitPendingOperations();
				return null;

			case  14118: 
				WELRANO_INCIDENT_TYPE.CancelPendingOperations();
				return null;

			case  14119: 
				__theObject.Save();
				return null;

			case  14120: 
				return WELRANO_INCIDENT_TYPE.FindWithQuery((Query)parameters.Item(0));

			case  14122: 
				return WELRANO_INCIDENT_TYPE.GetSize((Query)parameters.Item(0));

			default:
				throw new NoSuchOperationException(34000);
		  }
		}


		/// <summary>
		/// Read-only like the key overloads: finders, state flags, refresh, key read and query
		/// branches, with no change or pending cases.
		/// </summary>
		public Object Invoke(WELRANO_INVOICE_DOCUMENT_ITEM __theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
		  switch (operation.GetId())
		  {
		  	case 6629:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindAll();

			case 6631:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID((String)parameters.Item(0));

			case 6634:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByITEM_POSITION((String)parameters.Item(0));

			case 6637:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByPARTNER_ID((String)parameters.Item(0));

			case 6640:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByORDER_TYPE_DOCUMENT((String)parameters.Item(0));

			case 6643:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindBySALES_ORGANIZATION_ID((String)parameters.Item(0));

			case 6646:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByDISTRIBUTION_CHANNEL_ID((String)parameters.Item(0));

			case 6649:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByBUSINESS_SECTOR_ID((String)parameters.Item(0));

			case 6652:
				// Seven string key parts, read from items 0 through 6 in order.
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByPrimaryKey((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2), (String)parameters.Item(3), (String)parameters.Item(4), (String)parameters.Item(5), (String)parameters.Item(6));

			case 6661:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByPARTNER_ID_INDEX((String)parameters.Item(0));

			case 6664:
				// Two strings from positions 0 and 1, passed in order. Case 6668 adds a third
				// string at position 2.
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENT((String)parameters.Item(0), (String)parameters.Item(1));

			case 6668:
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG((String)parameters.Item(0), (String)parameters.Item(1), (String)parameters.Item(2));

			case  14127: 
				return __theObject.IsNew;

			case  14128: 
				return __theObject.IsDirty;

			case  14129: 
				return __theObject.IsDeleted;

			case  14130: 
				__theObject.Refresh();
				return null;

			case  14131: 
				return __theObject._pk();

			case  14132: 
				return WELRANO_INVOICE_DOCUMENT_ITEM.FindWithQuery((Query)parameters.Item(0));

			case  14134: 
				return WELRANO_INVOICE_DOCUMENT_ITEM.GetSize((Query)parameters.Item(0));

			default:
				// As in every overload here, any other id throws NoSuchOperationException with
				// code 34000.
				throw new NoSuchOperationException(34000);
		  }
		}

    
    
  }

}
