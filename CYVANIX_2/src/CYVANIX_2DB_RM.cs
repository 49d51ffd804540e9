/*
 * Maps the numeric class and operation ids from the Sybase persistence metadata onto concrete
 * CYVANIX_2 types and calls, so a metadata-driven caller can create objects, read and write
 * attributes, and run operations without knowing the types at compile time. NewObject switches on
 * the class id to build an instance. GetValue and SetValue forward to one shared attributes
 * manager. Invoke first works out the class id, either from a ClassMetaData passed in place of an
 * object for static calls or from the object's own metadata, then casts the object and hands off
 * to a per-type overload. Each overload validates the parameter list, switches on the operation
 * id, casts list items to the argument types and returns any result boxed as Object.
 */
using System;
using System.IO;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using NoSuchOperationException = Sybase.Reflection.NoSuchOperationException;
using CYVANIX_2;
using CYVANIX_2.intrnl;
namespace CYVANIX_2
{
	/// <summary>
	/// Serves as both the object manager (construction and attribute access) and the reflection
	/// manager (operation dispatch) for every class id listed below. The class ids in NewObject and
	/// Invoke are the same set, so a type added to one switch must be added to the other or one
	/// path will throw.
	/// </summary>
	public class CYVANIX_2DB_RM : IObjectManager, IReflectionManager
	{
		/// <summary>
		/// Shared instance exposed to callers that need an IObjectManager or IReflectionManager. It
		/// holds no per-instance state; all attribute work goes through the static _am.
		/// </summary>
		public static CYVANIX_2DB_RM Instance = new CYVANIX_2DB_RM();
		/// <summary>
		/// Static, so every CYVANIX_2DB_RM instance, including Instance, uses the same attributes
		/// manager. It is created when the type is initialised, before any GetValue or SetValue
		/// call.
		/// </summary>
		private static CYVANIX_2DB_RM_AttributesManager _am = new
			CYVANIX_2DB_RM_AttributesManager();
		/// <summary>
		/// Builds an empty object for a class id and leaves it to the caller to fill. For example,
		/// a ClassMetaData whose GetId returns 3 yields a new WELRANO_REPORT_ABC_CURVE.
		/// </summary>
		public Object NewObject(ClassMetaData cmd)
		{
			switch(cmd.GetId())
			{
				// Id 15 returns null here, yet it is still accepted by Invoke, where its
				// operations are all called statically.
				case 15 /*CYVANIX_2DB*/:
					return null;
				case 3 /*WELRANO_REPORT_ABC_CURVE*/:
					return new WELRANO_REPORT_ABC_CURVE();
				case 4 /*WELRANO_REPORT_ABC_CURVE_FILTER*/:
					return new WELRANO_REPORT_ABC_CURVE_FILTER();
				case 2 /*LogRecordImpl*/:
					return new LogRecordImpl();
				case 7 /*OperationReplay*/:
					return new OperationReplay();
				case 16 /*SISSubscriptionKey*/:
					return new SISSubscriptionKey();
				case 9 /*SISSubscription*/:
					return new SISSubscription();
				case 8 /*PackageProperties*/:
					return new PackageProperties();
				case 17 /*ChangeLogKey*/:
					return new ChangeLogKey();
				case 0 /*ChangeLogImpl*/:
					return new ChangeLogImpl();
				case 10 /*OfflineAuthentication*/:
					return new OfflineAuthentication();
				case 11 /*WELRANO_REPORT_ABC_CURVESynchronizationParameters*/:
					return new WELRANO_REPORT_ABC_CURVESynchronizationParameters();
				case 6 /*WELRANO_REPORT_ABC_CURVE_pull_pq*/:
					return new WELRANO_REPORT_ABC_CURVE_pull_pq();
				case 12 /*WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters*/:
					return new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters();
				case 5 /*WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq*/:
					return new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq();
				case 22 /*KeyPackageName*/:
					return new KeyPackageName();
				// Unlike the other cases, id 23 does not construct an object. It returns whatever
				// CYVANIX_2DB.GetPersonalizationParameters returns.
				case 23 /*PersonalizationParameters*/:
					return CYVANIX_2DB.GetPersonalizationParameters();
				case 24 /*SessionPersonalization*/:
					return new SessionPersonalization();
				case 1 /*KeyGenerator*/:
					return new KeyGenerator();
				case 25 /*KeyGeneratorPK*/:
					return new KeyGeneratorPK();
				case 13 /*LocalKeyGenerator*/:
					return new LocalKeyGenerator();
				case 26 /*LocalKeyGeneratorPK*/:
					return new LocalKeyGeneratorPK();
				case 14 /*LocalStorage*/:
					return new LocalStorage();
				// Any id not listed, such as 18 through 21 or anything above 26, throws
				// NoSuchClassException with the fixed code 33000. No object is returned.
				default:
					throw new NoSuchClassException(33000);
			}
		}
		/// <summary>
		/// Attribute reads are not switched here. The object and the attribute metadata go
		/// unchanged to the shared _am, which decides how to read the value.
		/// </summary>
		public object GetValue(Object __theObject, AttributeMetaData attribute)
		{
			return _am.GetValue(__theObject, attribute);
		}
		/// <summary>
		/// Attribute writes go through the same shared _am as reads, so both directions use the
		/// same mapping from attribute metadata to members.
		/// </summary>
		public void SetValue(Object __theObject, AttributeMetaData attribute, Object value)
		{
			_am.SetValue(__theObject, attribute, value);
		}
		/// <summary>
		/// Entry point for reflective calls. __theObject is either an entity instance, for instance
		/// operations, or a ClassMetaData, for static operations such as FindAll. The typed
		/// overload chosen by the switch then runs the operation id.
		/// </summary>
		public Object Invoke(Object __theObject, OperationMetaData operation, ObjectList
			 parameters)
		{
			ClassMetaData __theCMD;
			// When a ClassMetaData is passed, it supplies the class id and the object is nulled,
			// so the typed overload sees null. In that case only static operations can run; an
			// instance case such as get_IsNew would dereference null. Otherwise the object must
			// implement IClassWithMetaData, or the cast throws InvalidCastException.
			if (__theObject is ClassMetaData)
			{
				__theCMD = (ClassMetaData)__theObject;
				__theObject = null;
			}
			else
				__theCMD = ((IClassWithMetaData)__theObject).GetClassMetaData();
			// The cast in each case selects the matching overload at compile time. A null object
			// casts to any of these classes without error. A non-null object whose metadata id
			// does not match its real type throws InvalidCastException.
			switch(__theCMD.GetId())
			{
				case 15 /*CYVANIX_2DB*/:
					return Invoke((CYVANIX_2DB)__theObject, operation, parameters);
				case 3 /*WELRANO_REPORT_ABC_CURVE*/:
					return Invoke((WELRANO_REPORT_ABC_CURVE)__theObject, operation, parameters);
				case 4 /*WELRANO_REPORT_ABC_CURVE_FILTER*/:
					return Invoke((WELRANO_REPORT_ABC_CURVE_FILTER)__theObject, operation, parameters);
				case 2 /*LogRecordImpl*/:
					return Invoke((LogRecordImpl)__theObject, operation, parameters);
				case 7 /*OperationReplay*/:
					return Invoke((OperationReplay)__theObject, operation, parameters);
				case 16 /*SISSubscriptionKey*/:
					return Invoke((SISSubscriptionKey)__theObject, operation, parameters);
				case 9 /*SISSubscription*/:
					return Invoke((SISSubscription)__theObject, operation, parameters);
				case 8 /*PackageProperties*/:
					return Invoke((PackageProperties)__theObject, operation, parameters);
				case 17 /*ChangeLogKey*/:
					return Invoke((ChangeLogKey)__theObject, operation, parameters);
				case 0 /*ChangeLogImpl*/:
					return Invoke((ChangeLogImpl)__theObject, operation, parameters);
				case 10 /*OfflineAuthentication*/:
					return Invoke((OfflineAuthentication)__theObject, operation, parameters);
				case 11 /*WELRANO_REPORT_ABC_CURVESynchronizationParameters*/:
					return Invoke((WELRANO_REPORT_ABC_CURVESynchronizationParameters)__theObject, operation, parameters);
				case 6 /*WELRANO_REPORT_ABC_CURVE_pull_pq*/:
					return Invoke((WELRANO_REPORT_ABC_CURVE_pull_pq)__theObject, operation, parameters);
				case 12 /*WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters*/:
					return Invoke((WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters)__theObject, operation, parameters);
				case 5 /*WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq*/:
					return Invoke((WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq)__theObject, operation, parameters);
				case 22 /*KeyPackageName*/:
					return Invoke((KeyPackageName)__theObject, operation, parameters);
				case 23 /*PersonalizationParameters*/:
					return Invoke((PersonalizationParameters)__theObject, operation, parameters);
				case 24 /*SessionPersonalization*/:
					return Invoke((SessionPersonalization)__theObject, operation, parameters);
				case 1 /*KeyGenerator*/:
					return Invoke((KeyGenerator)__theObject, operation, parameters);
				case 25 /*KeyGeneratorPK*/:
					return Invoke((KeyGeneratorPK)__theObject, operation, parameters);
				case 13 /*LocalKeyGenerator*/:
					return Invoke((LocalKeyGenerator)__theObject, operation, parameters);
				case 26 /*LocalKeyGeneratorPK*/:
					return Invoke((LocalKeyGeneratorPK)__theObject, operation, parameters);
				case 14 /*LocalStorage*/:
					return Invoke((LocalStorage)__theObject, operation, parameters);
				default:
					// An unknown class id fails here with the same exception and code as in
					// NewObject, before any parameter validation takes place.
					throw new NoSuchClassException(33000);
			}
		}
		/// <summary>
		/// Database-level operations. Every case calls a static member of CYVANIX_2DB and ignores
		/// __theObject, which is null when the call arrives through a ClassMetaData.
		/// </summary>
		public Object Invoke(CYVANIX_2DB __theObject, OperationMetaData operation, 
			ObjectList parameters)
		{
			// Runs before any parameters.Item cast, so the parameter list is checked against the
			// operation metadata first. Each overload below starts with the same call for the same
			// reason.
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 8 /*CreateDatabase*/:
					CYVANIX_2DB.CreateDatabase();
					return null;
				// Overloads of one method carry separate operation ids; the metadata names add
				// suffixes to tell them apart. Id 9 passes a bool, unboxed from Item(0), and id 11
				// takes no arguments.
				case 9 /*CleanAllData*/:
					CYVANIX_2DB.CleanAllData((bool)parameters.Item(0));
					return null;
				case 11 /*CleanAllData_1*/:
					CYVANIX_2DB.CleanAllData();
					return null;
				case 12 /*GetSyncUsername*/:
					return CYVANIX_2DB.GetSyncUsername();
				// LoginToSync and OnlineLogin both take user name then password as Item(0) and
				// Item(1), and return nothing. OfflineLogin, just below, takes the same two
				// strings and passes its result back boxed.
				case 15 /*LoginToSync*/:
					CYVANIX_2DB.LoginToSync((String)parameters.Item(0), (String)parameters.Item(1));
					return null;
				case 18 /*OnlineLogin*/:
					CYVANIX_2DB.OnlineLogin((String)parameters.Item(0), (String)parameters.Item(1));
					return null;
				case 21 /*OfflineLogin*/:
					return CYVANIX_2DB.OfflineLogin((String)parameters.Item(0), (String)parameters.Item(1));
				case 24 /*InitialSync*/:
					CYVANIX_2DB.InitialSync();
					return null;
				// Four Synchronize overloads are routed by id. Id 25 passes a String, id 27 a
				// SyncStatusListener, id 30 both in that order, and id 42 none.
				case 25 /*Synchronize*/:
					CYVANIX_2DB.Synchronize((String)parameters.Item(0));
					return null;
				case 27 /*Synchronize_1*/:
					CYVANIX_2DB.Synchronize((SyncStatusListener)parameters.Item(0));
					return null;
				case 29 /*GetSynchronizationProfile*/:
					return CYVANIX_2DB.GetSynchronizationProfile();
				case 30 /*Synchronize_2*/:
					CYVANIX_2DB.Synchronize((String)parameters.Item(0), (SyncStatusListener)parameters.Item(1)
						);
					return null;
				case 33 /*GetSynchronizationGroup*/:
					return CYVANIX_2DB.GetSynchronizationGroup((String)parameters.Item(0));
				case 35 /*RegisterCallbackHandler*/:
					CYVANIX_2DB.RegisterCallbackHandler((ICallbackHandler)parameters.Item(0));
					return null;
				case 37 /*GetAllSynchronizationGroups*/:
					return CYVANIX_2DB.GetAllSynchronizationGroups();
				// Item(0) must be a GenericList of ISynchronizationGroup and Item(1) may be any
				// object. Item(1) is passed through without further checks.
				case 38 /*BeginSynchronize*/:
					CYVANIX_2DB.BeginSynchronize((GenericList<ISynchronizationGroup>)parameters.Item(0),
						 (Object)parameters.Item(1));
					return null;
				case 41 /*SubmitPendingOperations*/:
					CYVANIX_2DB.SubmitPendingOperations();
					return null;
				case 42 /*Synchronize_3*/:
					CYVANIX_2DB.Synchronize();
					return null;
				case 43 /*SubmitPendingOperations_1*/:
					CYVANIX_2DB.SubmitPendingOperations((String)parameters.Item(0));
					return null;
				case 45 /*CancelPendingOperations*/:
					CYVANIX_2DB.CancelPendingOperations();
					return null;
				// GetLogRecords takes a Query and returns the result as an Object, so the caller
				// must cast it back to the collection type it expects.
				case 46 /*GetLogRecords*/:
					return CYVANIX_2DB.GetLogRecords((Query)parameters.Item(0));
				case 48 /*GetLogger*/:
					return CYVANIX_2DB.GetLogger();
				case 49 /*SubmitLogRecords*/:
					CYVANIX_2DB.SubmitLogRecords();
					return null;
				case 50 /*DeleteDatabase*/:
					CYVANIX_2DB.DeleteDatabase();
					return null;
				case 51 /*IsSynchronized*/:
					return CYVANIX_2DB.IsSynchronized((String)parameters.Item(0));
				case 53 /*GetLastSynchronizationTime*/:
					return CYVANIX_2DB.GetLastSynchronizationTime((String)parameters.Item(0));
				// Id 484 lies outside the 8 to 53 range of the other database operations. It is
				// matched only by its exact value, so the range of the ids does not matter to the
				// dispatch.
				case 484 /*GetPersonalizationParameters*/:
					return CYVANIX_2DB.GetPersonalizationParameters();
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Handles the report entity. Its finder operations are static and ignore the object, while
		/// the state and refresh operations need a real instance.
		/// </summary>
		public Object Invoke(WELRANO_REPORT_ABC_CURVE __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				// Each finder takes one String key as Item(0) and returns the result of that
				// finder unchanged.
				case 112 /*FindAll*/:
					return WELRANO_REPORT_ABC_CURVE.FindAll();
				case 114 /*FindByPARTNER_ID*/:
					return WELRANO_REPORT_ABC_CURVE.FindByPARTNER_ID((String)parameters.Item(0));
				case 117 /*FindByORDER_ID*/:
					return WELRANO_REPORT_ABC_CURVE.FindByORDER_ID((String)parameters.Item(0));
				case 120 /*FindByITEM_INDEX*/:
					return WELRANO_REPORT_ABC_CURVE.FindByITEM_INDEX((String)parameters.Item(0));
				case 123 /*FindByITEM_NUMBER*/:
					return WELRANO_REPORT_ABC_CURVE.FindByITEM_NUMBER((String)parameters.Item(0));
				case 126 /*FindByPRODUCT_ID*/:
					return WELRANO_REPORT_ABC_CURVE.FindByPRODUCT_ID((String)parameters.Item(0));
				// The primary-key finder needs five String arguments in order Item(0) to Item(4).
				// A shorter list is expected to be caught by ValidateParameters before these casts
				// run.
				case 129 /*FindByPrimaryKey*/:
					return WELRANO_REPORT_ABC_CURVE.FindByPrimaryKey((String)parameters.Item(0), (String)parameters
						.Item(1), (String)parameters.Item(2), (String)parameters.Item(3), (String)parameters.Item(4));
				// Instance operations: the bool properties are boxed on return. With a null object
				// from a static-style call they would throw instead.
				case 939 /*get_IsNew*/:
					return __theObject.IsNew;
				case 940 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 941 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 942 /*Refresh*/:
					__theObject.Refresh();
					return null;
				// get_PK returns whatever _pk produces for this object, boxed as Object.
				case 943 /*get_PK()*/:
					return __theObject._pk();
				case 944 /*FindWithQuery*/:
					return WELRANO_REPORT_ABC_CURVE.FindWithQuery((Query)parameters.Item(0));
				// GetSize and FindWithQuery both take a Query as Item(0). GetSize returns only the
				// size, boxed as Object.
				case 946 /*GetSize*/:
					return WELRANO_REPORT_ABC_CURVE.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Operation ids are unique per class. get_IsNew is 939 for the report entity but 949 here,
		/// so passing another class's OperationMetaData lands in default and throws.
		/// </summary>
		public Object Invoke(WELRANO_REPORT_ABC_CURVE_FILTER __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 160 /*FindAll*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindAll();
				case 162 /*FindByPARTNER_ID*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByPARTNER_ID((String)parameters.Item(0));
				case 165 /*FindBySALES_ORGANIZATION_ID*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindBySALES_ORGANIZATION_ID((String)parameters
						.Item(0));
				case 168 /*FindByFILTER_TAG*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByFILTER_TAG((String)parameters.Item(0));
				case 171 /*FindByFILTER_ID*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByFILTER_ID((String)parameters.Item(0));
				// The primary key of the filter entity has four String parts, against five for the
				// report entity.
				case 174 /*FindByPrimaryKey*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindByPrimaryKey((String)parameters.Item(0), (String
						)parameters.Item(1), (String)parameters.Item(2), (String)parameters.Item(3));
				case 949 /*get_IsNew*/:
					return __theObject.IsNew;
				case 950 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 951 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 952 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 953 /*get_PK()*/:
					return __theObject._pk();
				case 954 /*FindWithQuery*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.FindWithQuery((Query)parameters.Item(0));
				case 956 /*GetSize*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Log records support local create, update and delete plus pending-change handling, at
		/// both the record level and the static class level.
		/// </summary>
		public Object Invoke(LogRecordImpl __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 221 /*Create*/:
					__theObject.Create();
					return null;
				case 222 /*Update*/:
					__theObject.Update();
					return null;
				case 223 /*Delete*/:
					__theObject.Delete();
					return null;
				// Id 622 takes no argument. Id 624 unboxes Item(0) as a char, so a boxed value of
				// any other type throws InvalidCastException.
				case 622 /*GetPendingObjects*/:
					return LogRecordImpl.GetPendingObjects();
				case 624 /*GetPendingObjects_1*/:
					return LogRecordImpl.GetPendingObjects((char)parameters.Item(0));
				case 627 /*GetReplayPendingObjects*/:
					return LogRecordImpl.GetReplayPendingObjects();
				case 961 /*get_IsNew*/:
					return __theObject.IsNew;
				case 962 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 963 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 964 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 965 /*get_PK()*/:
					return __theObject._pk();
				// IsPending, IsCreated and IsUpdated are read from the given instance and returned
				// boxed.
				case 966 /*get_IsPending*/:
					return __theObject.IsPending;
				case 967 /*get_IsCreated*/:
					return __theObject.IsCreated;
				case 968 /*get_IsUpdated*/:
					return __theObject.IsUpdated;
				case 969 /*SubmitPending*/:
					__theObject.SubmitPending();
					return null;
				case 970 /*CancelPending*/:
					__theObject.CancelPending();
					return null;
				// Static submit and cancel act through LogRecordImpl itself rather than the given
				// record, so they work with a null object. SubmitPending and CancelPending above
				// need an instance.
				case 971 /*SubmitPendingOperations*/:
					LogRecordImpl.SubmitPendingOperations();
					return null;
				case 972 /*CancelPendingOperations*/:
					LogRecordImpl.CancelPendingOperations();
					return null;
				case 973 /*Save*/:
					__theObject.Save();
					return null;
				case 974 /*FindWithQuery*/:
					return LogRecordImpl.FindWithQuery((Query)parameters.Item(0));
				case 976 /*GetSize*/:
					return LogRecordImpl.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Apart from the common state operations, only SaveErrorInfo, which acts on an instance,
		/// and the static FindReadyToFinish are routed.
		/// </summary>
		public Object Invoke(OperationReplay __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 253 /*SaveErrorInfo*/:
					__theObject.SaveErrorInfo();
					return null;
				case 261 /*FindReadyToFinish*/:
					return OperationReplay.FindReadyToFinish();
				case 979 /*get_IsNew*/:
					return __theObject.IsNew;
				case 980 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 981 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 982 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 983 /*get_PK()*/:
					return __theObject._pk();
				case 984 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// The switch has no cases, so after validation every operation id for this key type throws
		/// NoSuchOperationException.
		/// </summary>
		public Object Invoke(SISSubscriptionKey __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Subscriptions route FindAll and the instance state and save operations. There is no
		/// get_PK case, so that request ends in default.
		/// </summary>
		public Object Invoke(SISSubscription __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 309 /*FindAll*/:
					return SISSubscription.FindAll();
				case 986 /*get_IsNew*/:
					return __theObject.IsNew;
				case 987 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 988 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 989 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 990 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Follows the same pending-object pattern as LogRecordImpl under its own ids.
		/// GetPendingObjects_1 likewise unboxes a char from Item(0).
		/// </summary>
		public Object Invoke(PackageProperties __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 714 /*GetPendingObjects*/:
					return PackageProperties.GetPendingObjects();
				case 716 /*GetPendingObjects_1*/:
					return PackageProperties.GetPendingObjects((char)parameters.Item(0));
				case 719 /*GetReplayPendingObjects*/:
					return PackageProperties.GetReplayPendingObjects();
				case 994 /*get_IsNew*/:
					return __theObject.IsNew;
				case 995 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 996 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 997 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 998 /*get_PK()*/:
					return __theObject._pk();
				case 999 /*get_IsPending*/:
					return __theObject.IsPending;
				case 1000 /*get_IsCreated*/:
					return __theObject.IsCreated;
				case 1001 /*get_IsUpdated*/:
					return __theObject.IsUpdated;
				case 1002 /*SubmitPending*/:
					__theObject.SubmitPending();
					return null;
				case 1003 /*CancelPending*/:
					__theObject.CancelPending();
					return null;
				case 1004 /*SubmitPendingOperations*/:
					PackageProperties.SubmitPendingOperations();
					return null;
				case 1005 /*CancelPendingOperations*/:
					PackageProperties.CancelPendingOperations();
					return null;
				case 1006 /*Save*/:
					__theObject.Save();
					return null;
				case 1007 /*FindWithQuery*/:
					return PackageProperties.FindWithQuery((Query)parameters.Item(0));
				case 1009 /*GetSize*/:
					return PackageProperties.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// No cases, so every operation on a change-log key throws once the parameters pass
		/// validation.
		/// </summary>
		public Object Invoke(ChangeLogKey __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Change-log entries expose state, Refresh, Save, FindWithQuery and GetSize. Without a
		/// get_PK case, a primary-key request here throws.
		/// </summary>
		public Object Invoke(ChangeLogImpl __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 1012 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1013 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1014 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1015 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1016 /*Save*/:
					__theObject.Save();
					return null;
				case 1017 /*FindWithQuery*/:
					return ChangeLogImpl.FindWithQuery((Query)parameters.Item(0));
				case 1019 /*GetSize*/:
					return ChangeLogImpl.GetSize((Query)parameters.Item(0));
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Login and Store are static and take user name and password as two Strings. Login returns
		/// its result boxed. Store returns null.
		/// </summary>
		public Object Invoke(OfflineAuthentication __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 361 /*Login*/:
					return OfflineAuthentication.Login((String)parameters.Item(0), (String)parameters.Item(1));
				case 366 /*Store*/:
					OfflineAuthentication.Store((String)parameters.Item(0), (String)parameters.Item(1));
					return null;
				case 1022 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1023 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1024 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1025 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1026 /*get_PK()*/:
					return __theObject._pk();
				case 1027 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// The synchronization parameter classes route only the common instance operations. Each
		/// needs a non-null object.
		/// </summary>
		public Object Invoke(WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject
			, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 1029 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1030 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1031 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1032 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1033 /*get_PK()*/:
					return __theObject._pk();
				case 1034 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// FindSub takes four String arguments, Item(0) to Item(3), and returns the finder's result
		/// unchanged.
		/// </summary>
		public Object Invoke(WELRANO_REPORT_ABC_CURVE_pull_pq __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 421 /*FindAll*/:
					return WELRANO_REPORT_ABC_CURVE_pull_pq.FindAll();
				case 423 /*FindSub*/:
					return WELRANO_REPORT_ABC_CURVE_pull_pq.FindSub((String)parameters.Item(0), (String)parameters
						.Item(1), (String)parameters.Item(2), (String)parameters.Item(3));
				case 1036 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1037 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1038 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1039 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1040 /*get_PK()*/:
					return __theObject._pk();
				case 1041 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Same instance-only operation set as the report's synchronization parameters, under ids
		/// 1043 to 1048.
		/// </summary>
		public Object Invoke(WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters 
			__theObject, OperationMetaData operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 1043 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1044 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1045 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1046 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1047 /*get_PK()*/:
					return __theObject._pk();
				case 1048 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		public Object Invoke(WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 462 /*FindAll*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindAll();
				// This FindSub takes two Strings, unlike the four of the report's pull class, so
				// the argument count depends on the operation id.
				case 464 /*FindSub*/:
					return WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq.FindSub((String)parameters.Item(0), (String
						)parameters.Item(1));
				case 1050 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1051 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1052 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1053 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1054 /*get_PK()*/:
					return __theObject._pk();
				case 1055 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Only validation runs before every operation id falls to the default throw.
		/// </summary>
		public Object Invoke(KeyPackageName __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Load, Save and SaveUserNamePassword are all instance calls. The object usually reaches
		/// here from NewObject, which for this class takes it from
		/// CYVANIX_2DB.GetPersonalizationParameters.
		/// </summary>
		public Object Invoke(PersonalizationParameters __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 541 /*Load*/:
					__theObject.Load();
					return null;
				case 545 /*Save*/:
					__theObject.Save();
					return null;
				case 549 /*SaveUserNamePassword*/:
					__theObject.SaveUserNamePassword();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Only the static FindAll is routed, so a null object is enough for the single supported
		/// operation.
		/// </summary>
		public Object Invoke(SessionPersonalization __theObject, OperationMetaData
			 operation, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 530 /*FindAll*/:
					return SessionPersonalization.FindAll();
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// FindAll is static, and the remaining cases act on the given key generator instance.
		/// </summary>
		public Object Invoke(KeyGenerator __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 885 /*FindAll*/:
					return KeyGenerator.FindAll();
				case 1057 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1058 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1059 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1060 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1061 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// No operations are routed for this primary-key type, so any id throws after validation.
		/// </summary>
		public Object Invoke(KeyGeneratorPK __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Mirrors KeyGenerator under its own ids, 922 and 1063 to 1067.
		/// </summary>
		public Object Invoke(LocalKeyGenerator __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 922 /*FindAll*/:
					return LocalKeyGenerator.FindAll();
				case 1063 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1064 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1065 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1066 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1067 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// As with the other key types, the empty switch means every operation id throws after
		/// validation.
		/// </summary>
		public Object Invoke(LocalKeyGeneratorPK __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				default:
					throw new NoSuchOperationException(34000);
			}
		}
		/// <summary>
		/// Local storage supports only the instance state, refresh, primary-key and save
		/// operations, so each routed case needs a non-null object.
		/// </summary>
		public Object Invoke(LocalStorage __theObject, OperationMetaData operation
			, ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			switch(operation.GetId())
			{
				case 1069 /*get_IsNew*/:
					return __theObject.IsNew;
				case 1070 /*get_IsDirty*/:
					return __theObject.IsDirty;
				case 1071 /*get_IsDeleted*/:
					return __theObject.IsDeleted;
				case 1072 /*Refresh*/:
					__theObject.Refresh();
					return null;
				case 1073 /*get_PK()*/:
					return __theObject._pk();
				case 1074 /*Save*/:
					__theObject.Save();
					return null;
				default:
					throw new NoSuchOperationException(34000);
			}
		}
	}
}
