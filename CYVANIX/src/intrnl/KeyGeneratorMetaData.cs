/*
 * Describes the KeyGenerator entity to the Sybase reflection layer. The constructor runs _init,
 * which assigns id 1 and creates empty attribute and operation lists and maps. It then registers
 * five attributes with their quoted column names and six operations, and finally sets the entity
 * name, the table and the "system" synchronization group.
 */
namespace CYVANIX.intrnl
{
	/// <summary>
	/// Metadata describing the KeyGenerator class.
	/// </summary>
	public class KeyGeneratorMetaData : Sybase.Reflection.EntityMetaData
	{
		public KeyGeneratorMetaData()
		{
			_init ();
		}
		
		#region Private Methods
		protected void _init()
		{
			SetId (1);
			SetAttributes (new Sybase.Reflection.AttributeMetaDataList ());
			SetOperations (new Sybase.Reflection.OperationMetaDataList ());
			SetAttributeMap (new Sybase.Reflection.AttributeMap ());
			SetOperationMap (new Sybase.Reflection.OperationMap ());
			AddAttributeWithParams ( 0, "firstId", "long", -1, false, false, true, false, false, false, "\"first_id\"");
			AddAttributeWithParams ( 1, "lastId", "long", -1, false, false, true, false, false, false, "\"last_id\"");
			AddAttributeWithParams ( 2, "nextId", "long", -1, false, false, true, false, false, false, "\"next_id\"");
			AddAttributeWithParams ( 3, "remoteId", "string", 300, false, true, true, false, false, false, "\"remote_id\"");
			AddAttributeWithParams ( 4, "batchId", "long", -1, false, true, true, false, false, false, "\"batch_id\"");
			// Runs after all five attributes are added, so the map is initialized from the
			// complete list; the operation map below follows the same order.
			InitAttributeMapFromAttributes ();
			AddOperationWithParams(13627, "findAll", "KeyGenerator*", true);
			AddOperationWithParams(15065, "isNew", "boolean", false);
			AddOperationWithParams(15066, "isDirty", "boolean", false);
			AddOperationWithParams(15067, "isDeleted", "boolean", false);
			AddOperationWithParams(15068, "refresh", "void", false);
			AddOperationWithParams(15069, "save", "void", false);
			InitOperationMapFromOperations ();
			SetName ("KeyGenerator");
			// The table name carries its own double quotes, as do the column names passed above.
			SetTable ("\"cyvanix_1_5_0_0_keygenerator\"");
			SetSynchronizationGroup ("system");
		}

		#endregion

		#region Default instance
		#endregion
	}
}
