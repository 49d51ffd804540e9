/*
 * Routes reflective operation calls to concrete model methods. Each Invoke overload takes an
 * instance of one entity type, the operation's metadata and a positional argument list. It
 * validates the arguments, then switches on the operation's numeric id. Finder and size cases call
 * static members and unpack arguments by position with casts, while the other cases read flags
 * from, or run lifecycle methods on, the passed instance. Operations without a result return null
 * and boolean flags come back boxed. An id missing from an overload's switch raises
 * NoSuchOperationException with code 34000; no state is kept between calls.
 */
namespace CYVANIX
{
	using System;
	using Sybase.Collections;
	using Sybase.Persistence;
	using Sybase.Reflection;
	using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;

	/// <summary>
	/// Data Model: CYVANIX
	/// </summary>
	public partial class CYVANIXDB_RM : global::Sybase.Reflection.IObjectManager, global::Sybase.Reflection.IReflectionManager
	{
		/// <summary>
		/// Dispatcher for WELRANO_REASON_REFUSAL. The operation's metadata must carry one of the
		/// ids below, or the call falls through to the default throw. The object argument is
		/// dereferenced only by the instance cases; the finder and size cases call static members
		/// and never read it.
		/// </summary>
		public object Invoke(WELRANO_REASON_REFUSAL __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			// Runs before the switch, so whatever checks it makes on the argument list happen
			// before any parameters.Item(n) below is read and cast.
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 7739:
					// Static lookups hand their result back typed as object, so the caller must
					// cast it to the type the finder actually returns.
					return WELRANO_REASON_REFUSAL.FindAll();
				
				case 7741:
					// The single key part is read from position 0 with a reference cast. A boxed
					// non-string value there throws InvalidCastException instead of being
					// converted, and a null item becomes a null string key.
					return WELRANO_REASON_REFUSAL.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14327:
					// The state flags IsNew, IsDirty and IsDeleted are returned as boxed bool
					// values.
					return __theObject.IsNew;
				
				case 14328:
					return __theObject.IsDirty;
				
				case 14329:
					return __theObject.IsDeleted;
				
				case 14330:
					// Refresh has no result, so null is returned; by value alone this cannot be
					// told apart from a finder that returned null.
					__theObject.Refresh();
					return null;
				
				case 14331:
					// Returns whatever _pk() yields for this instance, typed as object.
					return __theObject._pk();
				
				case 14332:
					// Expects a Query at position 0; an item of any other type throws
					// InvalidCastException at the cast.
					return WELRANO_REASON_REFUSAL.FindWithQuery((Query)parameters.Item(0));
				
				case 14334:
					return WELRANO_REASON_REFUSAL.GetSize((Query)parameters.Item(0));
				
				default: 
					// For example, id 7740 is not listed here and lands in this case. Every
					// overload throws the same code 34000, so the exception alone does not tell
					// which entity's dispatcher rejected the id.
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REASON_REFUSAL __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Same shape as the WELRANO_REASON_REFUSAL overload, but with its own ids. An id from
		/// another overload, such as 7739, is not listed here and throws.
		/// </summary>
		public object Invoke(WELRANO_REGION_UF __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 7757:
					return WELRANO_REGION_UF.FindAll();
				
				case 7759:
					// Single-string key at position 0, cast the same way as the other single-part
					// keys.
					return WELRANO_REGION_UF.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14337:
					return __theObject.IsNew;
				
				case 14338:
					return __theObject.IsDirty;
				
				case 14339:
					return __theObject.IsDeleted;
				
				case 14340:
					__theObject.Refresh();
					return null;
				
				case 14341:
					return __theObject._pk();
				
				case 14342:
					return WELRANO_REGION_UF.FindWithQuery((Query)parameters.Item(0));
				
				case 14344:
					return WELRANO_REGION_UF.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REGION_UF __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Offers four single-column string finders besides FindAll and a four-part primary key
		/// lookup.
		/// </summary>
		public object Invoke(WELRANO_REPORT_ABC_CURVE_FILTER __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 7781:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindAll();
				
				case 7783:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByPARTNER_ID((string)parameters.Item(0));
				
				case 7786:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 7789:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByFILTER_TAG((string)parameters.Item(0));
				
				case 7792:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByFILTER_ID((string)parameters.Item(0));
				
				case 7795:
					// Reads the key parts from positions 0 to 3 in order and passes them
					// positionally. For example, a list A, B, C, D becomes FindByPrimaryKey("A",
					// "B", "C", "D"), so the caller must order them as the finder declares its
					// parameters.
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3));
				
				case 14347:
					return __theObject.IsNew;
				
				case 14348:
					return __theObject.IsDirty;
				
				case 14349:
					return __theObject.IsDeleted;
				
				case 14350:
					__theObject.Refresh();
					return null;
				
				case 14351:
					return __theObject._pk();
				
				case 14352:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindWithQuery((Query)parameters.Item(0));
				
				case 14354:
					return WELRANO_REPORT_ABC_CURVE_FILTER.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REPORT_ABC_CURVE_FILTER __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_REPORT_CUSTOMER_BLOCKED: four column finders, a four-part key,
		/// and the same instance-state and query cases as the other overloads.
		/// </summary>
		public object Invoke(WELRANO_REPORT_CUSTOMER_BLOCKED __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 7839:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindAll();
				
				case 7841:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindByCUSTOMER_ID((string)parameters.Item(0));
				
				case 7844:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 7847:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				
				case 7850:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				
				case 7853:
					// All four key parts are cast to string and must appear at positions 0 to 3 in
					// the finder's declared order.
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3));
				
				case 14357:
					return __theObject.IsNew;
				
				case 14358:
					return __theObject.IsDirty;
				
				case 14359:
					return __theObject.IsDeleted;
				
				case 14360:
					__theObject.Refresh();
					return null;
				
				case 14361:
					return __theObject._pk();
				
				case 14362:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.FindWithQuery((Query)parameters.Item(0));
				
				case 14364:
					return WELRANO_REPORT_CUSTOMER_BLOCKED.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REPORT_CUSTOMER_BLOCKED __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_REPORT_CUSTOMER_MONTH_RANKING, which has eight single-column
		/// finders and an eight-part key.
		/// </summary>
		public object Invoke(WELRANO_REPORT_CUSTOMER_MONTH_RANKING __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 7893:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindAll();
				
				case 7895:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByPARTNER_ID((string)parameters.Item(0));
				
				case 7898:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByCUSTOMER_ID((string)parameters.Item(0));
				
				case 7901:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 7904:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				
				case 7907:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				
				case 7910:
					// The month index, month and year finders here each take a string, so a boxed
					// number at position 0 fails the cast rather than matching.
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByMONTH_INDEX((string)parameters.Item(0));
				
				case 7913:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByMONTH((string)parameters.Item(0));
				
				case 7916:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByYEAR((string)parameters.Item(0));
				
				case 7919:
					// Reads items 0 through 7 in order, so the list must hold eight values in the
					// finder's declared order. All eight are cast to string, including the month
					// and year parts.
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4), (string)parameters.Item(5), (string)parameters.Item(6), (string)parameters.Item(7));
				
				case 14367:
					return __theObject.IsNew;
				
				case 14368:
					return __theObject.IsDirty;
				
				case 14369:
					return __theObject.IsDeleted;
				
				case 14370:
					__theObject.Refresh();
					return null;
				
				case 14371:
					return __theObject._pk();
				
				case 14372:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.FindWithQuery((Query)parameters.Item(0));
				
				case 14374:
					return WELRANO_REPORT_CUSTOMER_MONTH_RANKING.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REPORT_CUSTOMER_MONTH_RANKING __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_REPORT_PRODUCT_MONTH_RANKING; it has the same layout as the
		/// customer ranking overload, with a PRODUCT_ID finder in place of CUSTOMER_ID.
		/// </summary>
		public object Invoke(WELRANO_REPORT_PRODUCT_MONTH_RANKING __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 7958:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindAll();
				
				case 7960:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByPARTNER_ID((string)parameters.Item(0));
				
				case 7963:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByPRODUCT_ID((string)parameters.Item(0));
				
				case 7966:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 7969:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByDISTRIBUTION_CHANNEL_ID((string)parameters.Item(0));
				
				case 7972:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				
				case 7975:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByMONTH_INDEX((string)parameters.Item(0));
				
				case 7978:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByMONTH((string)parameters.Item(0));
				
				case 7981:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByYEAR((string)parameters.Item(0));
				
				case 7984:
					// The eight-part key is again read positionally as strings from items 0
					// through 7.
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2), (string)parameters.Item(3), (string)parameters.Item(4), (string)parameters.Item(5), (string)parameters.Item(6), (string)parameters.Item(7));
				
				case 14377:
					return __theObject.IsNew;
				
				case 14378:
					return __theObject.IsDirty;
				
				case 14379:
					return __theObject.IsDeleted;
				
				case 14380:
					__theObject.Refresh();
					return null;
				
				case 14381:
					return __theObject._pk();
				
				case 14382:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.FindWithQuery((Query)parameters.Item(0));
				
				case 14384:
					return WELRANO_REPORT_PRODUCT_MONTH_RANKING.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REPORT_PRODUCT_MONTH_RANKING __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_REPORT_PRODUCT_SALES_SUGGESTION; its keys and finders mix string
		/// and DateTime arguments.
		/// </summary>
		public object Invoke(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8030:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindAll();
				
				case 8032:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 8035:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindByPRODUCT_ID((string)parameters.Item(0));
				
				case 8038:
					// The item is unboxed to DateTime? and then .Value is read. A null item gives
					// an empty nullable whose .Value throws InvalidOperationException, so a
					// missing date fails here instead of querying with a default date.
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindByPERIOD(((DateTime?)parameters.Item(0)).Value);
				
				case 8041:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindByBRAND_ID((string)parameters.Item(0));
				
				case 8044:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				
				case 8047:
					// Five-part key with the DateTime at position 2 and strings at the others.
					// Swapping the date with a string position makes one of the casts throw.
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), ((DateTime?)parameters.Item(2)).Value, (string)parameters.Item(3), (string)parameters.Item(4));
				
				case 14387:
					return __theObject.IsNew;
				
				case 14388:
					return __theObject.IsDirty;
				
				case 14389:
					return __theObject.IsDeleted;
				
				case 14390:
					__theObject.Refresh();
					return null;
				
				case 14391:
					return __theObject._pk();
				
				case 14392:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.FindWithQuery((Query)parameters.Item(0));
				
				case 14394:
					return WELRANO_REPORT_PRODUCT_SALES_SUGGESTION.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_REPORT_PRODUCT_SALES_SUGGESTION __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_RETURNS. Besides the finders, it routes create, update, delete,
		/// save and pending-change operations to the instance or the type.
		/// </summary>
		public object Invoke(WELRANO_RETURNS __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8084:
					return WELRANO_RETURNS.FindAll();
				
				case 8086:
					return WELRANO_RETURNS.FindByMOBILE_ID((string)parameters.Item(0));
				
				case 8089:
					return WELRANO_RETURNS.FindByPARTNER_ID((string)parameters.Item(0));
				
				case 8092:
					// The date argument follows the same DateTime? rule: a null item throws at
					// .Value.
					return WELRANO_RETURNS.FindByDATE_RETURN(((DateTime?)parameters.Item(0)).Value);
				
				case 8095:
					return WELRANO_RETURNS.FindByENTITY((string)parameters.Item(0));
				
				case 8098:
					return WELRANO_RETURNS.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 8101:
					// This is an unboxing cast, so the item must be a boxed decimal. For example,
					// 5m succeeds, but a boxed int 5 or a double throws InvalidCastException.
					return WELRANO_RETURNS.FindByRETURN_SEQUENCE((decimal)parameters.Item(0));
				
				case 8104:
					// Six-part key of mixed types: strings at positions 0, 1, 3 and 4, a DateTime
					// at 2 and a decimal at 5. Each position must hold exactly that type.
					return WELRANO_RETURNS.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), ((DateTime?)parameters.Item(2)).Value, (string)parameters.Item(3), (string)parameters.Item(4), (decimal)parameters.Item(5));
				
				case 8113:
					// Create, Update and Delete act on the passed instance and return null, so a
					// null instance fails here rather than being ignored.
					__theObject.Create();
					return null;
				
				case 8136:
					__theObject.Update();
					return null;
				
				case 8152:
					__theObject.Delete();
					return null;
				
				case 11819:
					return WELRANO_RETURNS.GetPendingObjects();
				
				case 11821:
					// The filter is unboxed to char, so a one-character string in position 0
					// throws InvalidCastException instead of being used.
					return WELRANO_RETURNS.GetPendingObjects((char)parameters.Item(0));
				
				case 11824:
					// A static call that takes no arguments and ignores the instance.
					return WELRANO_RETURNS.GetReplayPendingObjects();
				
				case 14399:
					return __theObject.IsNew;
				
				case 14400:
					return __theObject.IsDirty;
				
				case 14401:
					return __theObject.IsDeleted;
				
				case 14402:
					__theObject.Refresh();
					return null;
				
				case 14403:
					return __theObject._pk();
				
				case 14404:
					// IsPending, IsCreated and IsUpdated are returned as boxed bool values, like
					// the other state flags.
					return __theObject.IsPending;
				
				case 14405:
					return __theObject.IsCreated;
				
				case 14406:
					return __theObject.IsUpdated;
				
				case 14407:
					// The per-instance submit and cancel act on __theObject, while the two cases
					// after them call the static type-level versions.
					__theObject.SubmitPending();
					return null;
				
				case 14408:
					__theObject.CancelPending();
					return null;
				
				case 14409:
					// Called on the WELRANO_RETURNS type, not on the instance, and returns null.
					WELRANO_RETURNS.SubmitPendingOperations();
					return null;
				
				case 14410:
					WELRANO_RETURNS.CancelPendingOperations();
					return null;
				
				case 14411:
					// Save on the instance, again returning null.
					__theObject.Save();
					return null;
				
				case 14412:
					return WELRANO_RETURNS.FindWithQuery((Query)parameters.Item(0));
				
				case 14414:
					return WELRANO_RETURNS.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_RETURNS __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SALES_GROUP, which has only lookups and state reads: FindAll, a
		/// single-string key, the flags, Refresh, _pk and the query cases.
		/// </summary>
		public object Invoke(WELRANO_SALES_GROUP __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8177:
					return WELRANO_SALES_GROUP.FindAll();
				
				case 8179:
					return WELRANO_SALES_GROUP.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14419:
					return __theObject.IsNew;
				
				case 14420:
					return __theObject.IsDirty;
				
				case 14421:
					return __theObject.IsDeleted;
				
				case 14422:
					__theObject.Refresh();
					return null;
				
				case 14423:
					return __theObject._pk();
				
				case 14424:
					return WELRANO_SALES_GROUP.FindWithQuery((Query)parameters.Item(0));
				
				case 14426:
					return WELRANO_SALES_GROUP.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SALES_GROUP __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SALES_OFFICE, with the same lookup-only layout and a
		/// single-string key.
		/// </summary>
		public object Invoke(WELRANO_SALES_OFFICE __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8195:
					return WELRANO_SALES_OFFICE.FindAll();
				
				case 8197:
					return WELRANO_SALES_OFFICE.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14429:
					return __theObject.IsNew;
				
				case 14430:
					return __theObject.IsDirty;
				
				case 14431:
					return __theObject.IsDeleted;
				
				case 14432:
					__theObject.Refresh();
					return null;
				
				case 14433:
					return __theObject._pk();
				
				case 14434:
					return WELRANO_SALES_OFFICE.FindWithQuery((Query)parameters.Item(0));
				
				case 14436:
					return WELRANO_SALES_OFFICE.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SALES_OFFICE __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SALES_ORGANIZATION, with the same lookup-only layout.
		/// </summary>
		public object Invoke(WELRANO_SALES_ORGANIZATION __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8213:
					return WELRANO_SALES_ORGANIZATION.FindAll();
				
				case 8215:
					return WELRANO_SALES_ORGANIZATION.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14439:
					return __theObject.IsNew;
				
				case 14440:
					return __theObject.IsDirty;
				
				case 14441:
					return __theObject.IsDeleted;
				
				case 14442:
					__theObject.Refresh();
					return null;
				
				case 14443:
					return __theObject._pk();
				
				case 14444:
					return WELRANO_SALES_ORGANIZATION.FindWithQuery((Query)parameters.Item(0));
				
				case 14446:
					return WELRANO_SALES_ORGANIZATION.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SALES_ORGANIZATION __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SALES_REGION, with the same lookup-only layout.
		/// </summary>
		public object Invoke(WELRANO_SALES_REGION __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8231:
					return WELRANO_SALES_REGION.FindAll();
				
				case 8233:
					return WELRANO_SALES_REGION.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14449:
					return __theObject.IsNew;
				
				case 14450:
					return __theObject.IsDirty;
				
				case 14451:
					return __theObject.IsDeleted;
				
				case 14452:
					__theObject.Refresh();
					return null;
				
				case 14453:
					return __theObject._pk();
				
				case 14454:
					return WELRANO_SALES_REGION.FindWithQuery((Query)parameters.Item(0));
				
				case 14456:
					return WELRANO_SALES_REGION.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SALES_REGION __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SALES_SUGGESTION. Alongside the five-part key, it has an extra
		/// four-argument composite finder.
		/// </summary>
		public object Invoke(WELRANO_SALES_SUGGESTION __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8255:
					return WELRANO_SALES_SUGGESTION.FindAll();
				
				case 8257:
					return WELRANO_SALES_SUGGESTION.FindByPARTNER_ID((string)parameters.Item(0));
				
				case 8260:
					return WELRANO_SALES_SUGGESTION.FindBySALES_ORGANIZATION_ID((string)parameters.Item(0));
				
				case 8263:
					return WELRANO_SALES_SUGGESTION.FindByPERIOD(((DateTime?)parameters.Item(0)).Value);
				
				case 8266:
					return WELRANO_SALES_SUGGESTION.FindByBRAND_ID((string)parameters.Item(0));
				
				case 8269:
					return WELRANO_SALES_SUGGESTION.FindByBUSINESS_SECTOR_ID((string)parameters.Item(0));
				
				case 8272:
					// Five-part key with the DateTime at position 2, unwrapped through DateTime?
					// as elsewhere.
					return WELRANO_SALES_SUGGESTION.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1), ((DateTime?)parameters.Item(2)).Value, (string)parameters.Item(3), (string)parameters.Item(4));
				
				case 8279:
					// Four arguments: strings at positions 0, 1 and 3 and a DateTime at 2. A null
					// date throws InvalidOperationException at .Value.
					return WELRANO_SALES_SUGGESTION.FindByPARTNER_SALES_PERIOD_BRAND((string)parameters.Item(0), (string)parameters.Item(1), ((DateTime?)parameters.Item(2)).Value, (string)parameters.Item(3));
				
				case 14459:
					return __theObject.IsNew;
				
				case 14460:
					return __theObject.IsDirty;
				
				case 14461:
					return __theObject.IsDeleted;
				
				case 14462:
					__theObject.Refresh();
					return null;
				
				case 14463:
					return __theObject._pk();
				
				case 14464:
					return WELRANO_SALES_SUGGESTION.FindWithQuery((Query)parameters.Item(0));
				
				case 14466:
					return WELRANO_SALES_SUGGESTION.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SALES_SUGGESTION __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SALES_TEAM, with the same lookup-only layout and a single-string
		/// key.
		/// </summary>
		public object Invoke(WELRANO_SALES_TEAM __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8307:
					return WELRANO_SALES_TEAM.FindAll();
				
				case 8309:
					return WELRANO_SALES_TEAM.FindByPrimaryKey((string)parameters.Item(0));
				
				case 14469:
					return __theObject.IsNew;
				
				case 14470:
					return __theObject.IsDirty;
				
				case 14471:
					return __theObject.IsDeleted;
				
				case 14472:
					__theObject.Refresh();
					return null;
				
				case 14473:
					return __theObject._pk();
				
				case 14474:
					return WELRANO_SALES_TEAM.FindWithQuery((Query)parameters.Item(0));
				
				case 14476:
					return WELRANO_SALES_TEAM.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SALES_TEAM __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for WELRANO_SETUP: column finders, a two-part string key, and a further
		/// single-string finder.
		/// </summary>
		public object Invoke(WELRANO_SETUP __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8325:
					return WELRANO_SETUP.FindAll();
				
				case 8327:
					return WELRANO_SETUP.FindByTYPE((string)parameters.Item(0));
				
				case 8330:
					return WELRANO_SETUP.FindByVALUE((string)parameters.Item(0));
				
				case 8333:
					// Two string key parts read from positions 0 and 1 in order.
					return WELRANO_SETUP.FindByPrimaryKey((string)parameters.Item(0), (string)parameters.Item(1));
				
				case 8337:
					// Takes one string at position 0, cast like the other single-string finders.
					return WELRANO_SETUP.FindByVariavel((string)parameters.Item(0));
				
				case 14479:
					return __theObject.IsNew;
				
				case 14480:
					return __theObject.IsDirty;
				
				case 14481:
					return __theObject.IsDeleted;
				
				case 14482:
					__theObject.Refresh();
					return null;
				
				case 14483:
					return __theObject._pk();
				
				case 14484:
					return WELRANO_SETUP.FindWithQuery((Query)parameters.Item(0));
				
				case 14486:
					return WELRANO_SETUP.GetSize((Query)parameters.Item(0));
				
				default: 
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(WELRANO_SETUP __theObject, OperationMetaData operation, ObjectList parameters)
		
		/// <summary>
		/// Dispatcher for LogRecordImpl. It has the write and pending-change cases of
		/// WELRANO_RETURNS but no FindAll or primary-key case, so records are reached here only
		/// through FindWithQuery or GetSize.
		/// </summary>
		public object Invoke(LogRecordImpl __theObject, OperationMetaData operation, ObjectList parameters)
  		{
			operation.ValidateParameters(parameters);

			switch(operation.GetId())
			{
				case 8407:
					// Create, Update and Delete run on the passed instance and return null.
					__theObject.Create();
					return null;
				
				case 8408:
					__theObject.Update();
					return null;
				
				case 8409:
					__theObject.Delete();
					return null;
				
				case 12051:
					return LogRecordImpl.GetPendingObjects();
				
				case 12053:
					// The filter must be a boxed char; any other item type throws at the unboxing
					// cast.
					return LogRecordImpl.GetPendingObjects((char)parameters.Item(0));
				
				case 12056:
					return LogRecordImpl.GetReplayPendingObjects();
				
				case 14491:
					return __theObject.IsNew;
				
				case 14492:
					return __theObject.IsDirty;
				
				case 14493:
					return __theObject.IsDeleted;
				
				case 14494:
					__theObject.Refresh();
					return null;
				
				case 14495:
					return __theObject._pk();
				
				case 14496:
					return __theObject.IsPending;
				
				case 14497:
					return __theObject.IsCreated;
				
				case 14498:
					return __theObject.IsUpdated;
				
				case 14499:
					__theObject.SubmitPending();
					return null;
				
				case 14500:
					__theObject.CancelPending();
					return null;
				
				case 14501:
					// Type-level submit on LogRecordImpl that ignores the instance and returns
					// null.
					LogRecordImpl.SubmitPendingOperations();
					return null;
				
				case 14502:
					LogRecordImpl.CancelPendingOperations();
					return null;
				
				case 14503:
					// Save on the instance, returning null like the other void operations.
					__theObject.Save();
					return null;
				
				case 14504:
					return LogRecordImpl.FindWithQuery((Query)parameters.Item(0));
				
				case 14506:
					return LogRecordImpl.GetSize((Query)parameters.Item(0));
				
				default: 
					// Ids not listed for LogRecordImpl, including the finder ids used by other
					// overloads, end here with code 34000.
					throw new NoSuchOperationException(34000);
			}
  		} // end of Invoke(LogRecordImpl __theObject, OperationMetaData operation, ObjectList parameters)
		
	} // end of CYVANIXDB_RM

} // end of namespace CYVANIX
