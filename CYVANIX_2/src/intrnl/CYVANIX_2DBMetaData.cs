/*
 * Builds the metadata catalog of the CYVANIX_2DB database when the class is constructed. The _init
 * method first registers the database-level operations with their ids, return types and
 * parameters. It then creates one metadata object per class and reuses each instance across the
 * class list, the entity list and the per-group entity lists. Finally it names the synchronization
 * groups, sets the database file and name, and passes the group-to-entities map to the base class.
 * Each list or map is handed to its setter before anything is added to it, and each map is
 * initialized from its list only after that list is filled.
 */
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;

namespace CYVANIX_2.intrnl
{
	/// <summary>
	/// This is a generated class, please do not modify.
	/// </summary>
	public class CYVANIX_2DBMetaData : DatabaseMetaData
	{
		public CYVANIX_2DBMetaData()
		{
			// Runs all setup in the constructor, so a newly constructed instance already holds the
			// complete catalog.
			_init();
		}

		protected void _init()
		{
			SetId(15);
			// Empty attribute and operation containers are installed before any Add call. The
			// database declares no attributes of its own, so InitAttributeMapFromAttributes works
			// from an empty list.
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			InitAttributeMapFromAttributes();
			// Ids are unique but names are not: cleanAllData appears under 9 and 11, synchronize
			// under 25, 27, 30 and 42, and submitPendingOperations under 41 and 43. Each overload
			// differs only in its parameter list, so it is identified by id and parameters rather
			// than by name.
			AddOperationWithParams(8, "createDatabase", "void", true);
			// AddOperationWithParams returns the new operation, which is kept in a variable only
			// where parameters must be attached to it; parameters are named p0, p1 in call order.
			OperationMetaData cleanAllData = AddOperationWithParams(9, "cleanAllData", "void", true);
			AddParameterForOperation(cleanAllData, "p0", "boolean");
			AddOperationWithParams(11, "cleanAllData", "void", true);
			AddOperationWithParams(12, "getSyncUsername", "string", true);
			OperationMetaData loginToSync = AddOperationWithParams(15, "loginToSync", "void", true);
			AddParameterForOperation(loginToSync, "p0", "string");
			AddParameterForOperation(loginToSync, "p1", "string");
			OperationMetaData onlineLogin = AddOperationWithParams(18, "onlineLogin", "void", true);
			AddParameterForOperation(onlineLogin, "p0", "string");
			AddParameterForOperation(onlineLogin, "p1", "string");
			OperationMetaData offlineLogin = AddOperationWithParams(21, "offlineLogin", "boolean", true);
			AddParameterForOperation(offlineLogin, "p0", "string");
			AddParameterForOperation(offlineLogin, "p1", "string");
			AddOperationWithParams(24, "initialSync", "void", true);
			OperationMetaData synchronize = AddOperationWithParams(25, "synchronize", "void", true);
			AddParameterForOperation(synchronize, "p0", "string");
			OperationMetaData synchronize2 = AddOperationWithParams(27, "synchronize", "void", true);
			// Non-primitive parameter and return types are given as fully qualified type-name
			// strings, while simple types use lower-case names such as string and boolean.
			AddParameterForOperation(synchronize2, "p0", "Sybase.Persistence.SyncStatusListener");
			AddOperationWithParams(29, "getSynchronizationProfile", "Sybase.Persistence.ConnectionProfile", true);
			OperationMetaData synchronize3 = AddOperationWithParams(30, "synchronize", "void", true);
			AddParameterForOperation(synchronize3, "p0", "string");
			AddParameterForOperation(synchronize3, "p1", "Sybase.Persistence.SyncStatusListener");
			OperationMetaData getSynchronizationGroup = AddOperationWithParams(33, "getSynchronizationGroup", "Sybase.Persistence.ISynchronizationGroup", true);
			AddParameterForOperation(getSynchronizationGroup, "p0", "string");
			OperationMetaData registerCallbackHandler = AddOperationWithParams(35, "registerCallbackHandler", "void", true);
			AddParameterForOperation(registerCallbackHandler, "p0", "Sybase.Persistence.ICallbackHandler");
			AddOperationWithParams(37, "getAllSynchronizationGroups", "Sybase.Collections.GenericList<Sybase.Persistence.ISynchronizationGroup>", true);
			OperationMetaData beginSynchronize = AddOperationWithParams(38, "beginSynchronize", "void", true);
			AddParameterForOperation(beginSynchronize, "p0", "Sybase.Collections.GenericList<Sybase.Persistence.ISynchronizationGroup>");
			AddParameterForOperation(beginSynchronize, "p1", "Object");
			AddOperationWithParams(41, "submitPendingOperations", "void", true);
			AddOperationWithParams(42, "synchronize", "void", true);
			OperationMetaData submitPendingOperations = AddOperationWithParams(43, "submitPendingOperations", "void", true);
			AddParameterForOperation(submitPendingOperations, "p0", "string");
			AddOperationWithParams(45, "cancelPendingOperations", "void", true);
			OperationMetaData getLogRecords = AddOperationWithParams(46, "getLogRecords", "object", true);
			AddParameterForOperation(getLogRecords, "p0", "Sybase.Persistence.Query");
			AddOperationWithParams(48, "getLogger", "Sybase.Persistence.ILogger", true);
			AddOperationWithParams(49, "submitLogRecords", "void", true);
			AddOperationWithParams(50, "deleteDatabase", "void", true);
			OperationMetaData isSynchronized = AddOperationWithParams(51, "isSynchronized", "boolean", true);
			AddParameterForOperation(isSynchronized, "p0", "string");
			OperationMetaData getLastSynchronizationTime = AddOperationWithParams(53, "getLastSynchronizationTime", "dateTime", true);
			AddParameterForOperation(getLastSynchronizationTime, "p0", "string");
			// The return type PersonalizationParameters is registered further down as a class but
			// not as an entity.
			AddOperationWithParams(484, "getPersonalizationParameters", "PersonalizationParameters", true);
			// Follows the last AddOperationWithParams call, so the map is initialized after all 27
			// operations are in the list.
			InitOperationMapFromOperations();
			SetName("CYVANIX_2DB");
			// Twenty-two class metadata objects are added below; every object added to classes is
			// also keyed by its name in classMap, and the two must stay in step.
			ClassMetaDataList classes = new ClassMetaDataList(20);
			ClassMap classMap = new ClassMap();
			SetClassList(classes);
			SetClassMap(classMap);
			// Each metadata object is created once, and the same instance is added again to the
			// entity list and the group lists below.
			WELRANO_REPORT_ABC_CURVEMetaData cls = new WELRANO_REPORT_ABC_CURVEMetaData();
			classes.Add(cls);
			classMap.Add("WELRANO_REPORT_ABC_CURVE", cls);
			WELRANO_REPORT_ABC_CURVE_FILTERMetaData cls2 = new WELRANO_REPORT_ABC_CURVE_FILTERMetaData();
			classes.Add(cls2);
			classMap.Add("WELRANO_REPORT_ABC_CURVE_FILTER", cls2);
			LogRecordImplMetaData cls3 = new LogRecordImplMetaData();
			classes.Add(cls3);
			classMap.Add("LogRecordImpl", cls3);
			OperationReplayMetaData cls4 = new OperationReplayMetaData();
			classes.Add(cls4);
			classMap.Add("OperationReplay", cls4);
			SISSubscriptionKeyMetaData cls5 = new SISSubscriptionKeyMetaData();
			classes.Add(cls5);
			classMap.Add("SISSubscriptionKey", cls5);
			SISSubscriptionMetaData cls6 = new SISSubscriptionMetaData();
			classes.Add(cls6);
			classMap.Add("SISSubscription", cls6);
			PackagePropertiesMetaData cls7 = new PackagePropertiesMetaData();
			classes.Add(cls7);
			classMap.Add("PackageProperties", cls7);
			ChangeLogKeyMetaData cls8 = new ChangeLogKeyMetaData();
			classes.Add(cls8);
			classMap.Add("ChangeLogKey", cls8);
			ChangeLogImplMetaData cls9 = new ChangeLogImplMetaData();
			classes.Add(cls9);
			classMap.Add("ChangeLogImpl", cls9);
			OfflineAuthenticationMetaData cls10 = new OfflineAuthenticationMetaData();
			classes.Add(cls10);
			classMap.Add("OfflineAuthentication", cls10);
			WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData cls11 = new WELRANO_REPORT_ABC_CURVESynchronizationParametersMetaData();
			classes.Add(cls11);
			classMap.Add("WELRANO_REPORT_ABC_CURVESynchronizationParameters", cls11);
			WELRANO_REPORT_ABC_CURVE_pull_pqMetaData cls12 = new WELRANO_REPORT_ABC_CURVE_pull_pqMetaData();
			classes.Add(cls12);
			classMap.Add("WELRANO_REPORT_ABC_CURVE_pull_pq", cls12);
			WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData cls13 = new WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParametersMetaData();
			classes.Add(cls13);
			classMap.Add("WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters", cls13);
			WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData cls14 = new WELRANO_REPORT_ABC_CURVE_FILTER_pull_pqMetaData();
			classes.Add(cls14);
			classMap.Add("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq", cls14);
			KeyPackageNameMetaData cls15 = new KeyPackageNameMetaData();
			classes.Add(cls15);
			classMap.Add("KeyPackageName", cls15);
			PersonalizationParametersMetaData cls16 = new PersonalizationParametersMetaData();
			classes.Add(cls16);
			classMap.Add("PersonalizationParameters", cls16);
			SessionPersonalizationMetaData cls17 = new SessionPersonalizationMetaData();
			classes.Add(cls17);
			classMap.Add("SessionPersonalization", cls17);
			KeyGeneratorMetaData cls18 = new KeyGeneratorMetaData();
			classes.Add(cls18);
			classMap.Add("KeyGenerator", cls18);
			KeyGeneratorPKMetaData cls19 = new KeyGeneratorPKMetaData();
			classes.Add(cls19);
			classMap.Add("KeyGeneratorPK", cls19);
			LocalKeyGeneratorMetaData cls20 = new LocalKeyGeneratorMetaData();
			classes.Add(cls20);
			classMap.Add("LocalKeyGenerator", cls20);
			LocalKeyGeneratorPKMetaData cls21 = new LocalKeyGeneratorPKMetaData();
			classes.Add(cls21);
			classMap.Add("LocalKeyGeneratorPK", cls21);
			LocalStorageMetaData cls22 = new LocalStorageMetaData();
			classes.Add(cls22);
			classMap.Add("LocalStorage", cls22);
			// Only 15 of the 22 classes become entities. SISSubscriptionKey, ChangeLogKey,
			// KeyPackageName, PersonalizationParameters, SessionPersonalization, KeyGeneratorPK
			// and LocalKeyGeneratorPK are left out, as is LocalKeyGeneratorPKMetaData, whose
			// IsEntity returns false.
			EntityMetaDataList entities = new EntityMetaDataList(20);
			EntityMap entityMap = new EntityMap();
			SetEntityList(entities);
			SetEntityMap(entityMap);
			entities.Add(cls);
			entityMap.Add("WELRANO_REPORT_ABC_CURVE", cls);
			entities.Add(cls2);
			entityMap.Add("WELRANO_REPORT_ABC_CURVE_FILTER", cls2);
			entities.Add(cls3);
			entityMap.Add("LogRecordImpl", cls3);
			entities.Add(cls4);
			entityMap.Add("OperationReplay", cls4);
			entities.Add(cls6);
			entityMap.Add("SISSubscription", cls6);
			entities.Add(cls7);
			entityMap.Add("PackageProperties", cls7);
			entities.Add(cls9);
			entityMap.Add("ChangeLogImpl", cls9);
			entities.Add(cls10);
			entityMap.Add("OfflineAuthentication", cls10);
			entities.Add(cls11);
			entityMap.Add("WELRANO_REPORT_ABC_CURVESynchronizationParameters", cls11);
			entities.Add(cls12);
			entityMap.Add("WELRANO_REPORT_ABC_CURVE_pull_pq", cls12);
			entities.Add(cls13);
			entityMap.Add("WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters", cls13);
			entities.Add(cls14);
			entityMap.Add("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq", cls14);
			entities.Add(cls18);
			entityMap.Add("KeyGenerator", cls18);
			entities.Add(cls20);
			entityMap.Add("LocalKeyGenerator", cls20);
			entities.Add(cls22);
			entityMap.Add("LocalStorage", cls22);
			// synchroGroups receives three names (SyncReportABC, system and initialSync), while
			// synchoGroupEntityMap gets five keys. unsubscribe and operationReplay have entity
			// lists but are not in the group name list.
			StringList synchroGroups = new StringList(20);
			EntityListMap synchoGroupEntityMap = new EntityListMap();
			synchroGroups.Add("SyncReportABC");
			EntityMetaDataList synchroEntities = new EntityMetaDataList(20);
			// SyncReportABC holds the two report entities and ChangeLogImpl, plus all seven
			// entities of the unsubscribe list. OfflineAuthentication, LocalKeyGenerator,
			// LocalStorage and both SynchronizationParameters entities appear in no group.
			synchroEntities.Add(cls);
			synchroEntities.Add(cls2);
			synchroEntities.Add(cls9);
			synchroEntities.Add(cls3);
			synchroEntities.Add(cls4);
			synchroEntities.Add(cls6);
			synchroEntities.Add(cls7);
			synchroEntities.Add(cls12);
			synchroEntities.Add(cls14);
			synchroEntities.Add(cls18);
			synchoGroupEntityMap.Add("SyncReportABC", synchroEntities);
			EntityMetaDataList synchroEntities2 = new EntityMetaDataList(20);
			synchroEntities2.Add(cls12);
			synchroEntities2.Add(cls14);
			synchroEntities2.Add(cls3);
			synchroEntities2.Add(cls4);
			synchroEntities2.Add(cls6);
			synchroEntities2.Add(cls7);
			synchroEntities2.Add(cls18);
			synchoGroupEntityMap.Add("unsubscribe", synchroEntities2);
			synchroGroups.Add("system");
			// system is the unsubscribe list without the two pull_pq entities; operationReplay
			// holds only OperationReplay; initialSync narrows to PackageProperties and
			// KeyGenerator.
			EntityMetaDataList synchroEntities3 = new EntityMetaDataList(20);
			synchroEntities3.Add(cls3);
			synchroEntities3.Add(cls4);
			synchroEntities3.Add(cls6);
			synchroEntities3.Add(cls7);
			synchroEntities3.Add(cls18);
			synchoGroupEntityMap.Add("system", synchroEntities3);
			EntityMetaDataList synchroEntities4 = new EntityMetaDataList(20);
			synchroEntities4.Add(cls4);
			synchoGroupEntityMap.Add("operationReplay", synchroEntities4);
			synchroGroups.Add("initialSync");
			EntityMetaDataList synchroEntities5 = new EntityMetaDataList(20);
			synchroEntities5.Add(cls7);
			synchroEntities5.Add(cls18);
			synchoGroupEntityMap.Add("initialSync", synchroEntities5);
			// The file name is the database name plus a .udb extension. Both are set before the
			// group data is handed over.
			SetDatabaseFile("CYVANIX_21_5_0_0.udb");
			SetDatabaseName("CYVANIX_21_5_0_0");
			// InitEntityListMap receives the map with all five keys, whereas
			// SetSynchronizationGroups receives only the three names in synchroGroups.
			InitEntityListMap(synchoGroupEntityMap);
			SetSynchronizationGroups(synchroGroups);
		}

		/// <summary>
		/// The database metadata describes neither an entity nor a service, so both type checks
		/// return false.
		/// </summary>
		public override bool IsEntity()
		{
			return false;
		}

		public override bool IsService()
		{
			return false;
		}
	}
}
