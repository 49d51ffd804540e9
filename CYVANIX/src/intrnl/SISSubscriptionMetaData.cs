/*
 * Builds reflection metadata for the SISSubscription entity, id 100, stored in the
 * sup_sis_subscription table within the system synchronization group. _init works in a fixed
 * order: it installs empty lists and maps, adds twelve attributes and then builds their map, adds
 * six operations and then builds their map, and finally sets the name, table and group.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class SISSubscriptionMetaData : EntityMetaData
	{
		public SISSubscriptionMetaData()
		{
			_init();
		}

		protected void _init()
		{
			SetId(100);
			SetAttributes(new AttributeMetaDataList());
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
			// String attributes carry a maximum length such as 200, while boolean and int
			// attributes pass -1; the final argument is the column name, passed already wrapped in
			// double quotes.
			AddAttributeWithParams(0, "deviceId", "string", 200, false, false, false, false, false, false, "\"device_id\"");
			AddAttributeWithParams(1, "username", "string", 100, false, false, false, false, false, false, "\"user_name\"");
			AddAttributeWithParams(2, "appname", "string", 100, false, false, false, false, false, false, "\"h\"");
			AddAttributeWithParams(3, "enable", "boolean", -1, false, false, false, false, false, false, "\"i\"");
			AddAttributeWithParams(4, "adminLock", "boolean", -1, false, false, false, false, false, false, "\"admin_lock\"");
			AddAttributeWithParams(5, "interval", "int", -1, false, false, false, false, false, false, "\"l\"");
			AddAttributeWithParams(6, "protocol", "string", 100, false, false, false, false, false, false, "\"m\"");
			// address is the only attribute here whose type carries the ? suffix.
			AddAttributeWithParams(7, "address", "string?", 300, false, false, false, false, false, false, "\"n\"");
			// domain, package, syncGroup and clientId are the only attributes with the sixth flag
			// set to true, and their names match the four attributes of
			// SISSubscriptionKeyMetaData.
			AddAttributeWithParams(8, "domain", "string", 100, false, true, false, false, false, false, "\"domain\"");
			AddAttributeWithParams(9, "package", "string", 100, false, true, false, false, false, false, "\"pkg\"");
			AddAttributeWithParams(10, "syncGroup", "string", 100, false, true, false, false, false, false, "\"sync_group\"");
			AddAttributeWithParams(11, "clientId", "string", 100, false, true, false, false, false, false, "\"cid\"");
			InitAttributeMapFromAttributes();
			// findAll is the only operation whose fourth argument is true, and it returns
			// SISSubscription* where the others return boolean or void.
			AddOperationWithParams(8495, "findAll", "SISSubscription*", true);
			AddOperationWithParams(14516, "isNew", "boolean", false);
			AddOperationWithParams(14517, "isDirty", "boolean", false);
			AddOperationWithParams(14518, "isDeleted", "boolean", false);
			AddOperationWithParams(14519, "refresh", "void", false);
			AddOperationWithParams(14520, "save", "void", false);
			InitOperationMapFromOperations();
			SetName("SISSubscription");
			SetTable("\"sup_sis_subscription\"");
			SetSynchronizationGroup("system");
		}
	}
}
