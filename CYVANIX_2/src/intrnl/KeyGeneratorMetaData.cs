/*
 * Registers KeyGenerator with the reflection layer. It declares five long or string attributes
 * whose column names match their own names, findAll plus the per-object isNew, isDirty, isDeleted,
 * refresh and save operations, and a table in the "system" sync group.
 */
namespace CYVANIX_2.intrnl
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
			// All five attributes have the third flag set, unlike every ChangeLogImpl attribute.
			// remoteId and batchId also have the second flag set.
			AddAttributeWithParams ( 0, "firstId", "long", -1, false, false, true, false, false, false, "\"first_id\"");
			AddAttributeWithParams ( 1, "lastId", "long", -1, false, false, true, false, false, false, "\"last_id\"");
			AddAttributeWithParams ( 2, "nextId", "long", -1, false, false, true, false, false, false, "\"next_id\"");
			AddAttributeWithParams ( 3, "remoteId", "string", 300, false, true, true, false, false, false, "\"remote_id\"");
			AddAttributeWithParams ( 4, "batchId", "long", -1, false, true, true, false, false, false, "\"batch_id\"");
			InitAttributeMapFromAttributes ();
			// findAll is the only operation here with the last flag set; the per-object ones leave
			// it false.
			AddOperationWithParams(885, "findAll", "KeyGenerator*", true);
			AddOperationWithParams(1057, "isNew", "boolean", false);
			AddOperationWithParams(1058, "isDirty", "boolean", false);
			AddOperationWithParams(1059, "isDeleted", "boolean", false);
			AddOperationWithParams(1060, "refresh", "void", false);
			AddOperationWithParams(1061, "save", "void", false);
			InitOperationMapFromOperations ();
			SetName ("KeyGenerator");
			SetTable ("\"cyvanix_2_1_5_0_0_keygenerator\"");
			SetSynchronizationGroup ("system");
		}

		#endregion
	}
}
