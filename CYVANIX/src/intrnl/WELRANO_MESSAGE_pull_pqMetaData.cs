/*
 * Registers reflection metadata for WELRANO_MESSAGE_pull_pq with entity id 48 and places it in the
 * "unsubscribe" synchronization group. Its operations are two static finders, marked by a true
 * last flag, and six instance operations; the map for each kind is built after its items are
 * added.
 */
namespace CYVANIX.intrnl
{

	/// <summary>
	/// Class meta data for global::CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.
	/// </summary>
	public class WELRANO_MESSAGE_pull_pqMetaData : global::Sybase.Reflection.EntityMetaData
	{
		public WELRANO_MESSAGE_pull_pqMetaData()
		{
			_init();
		}
		/// <summary>
		/// Metadata for the WELRANO_MESSAGE_pull_pq type. Its attributes hold a username, remote id and
		/// partner parameter, and id is the key column.
		/// </summary>
		protected void _init()
		{
			SetId(48);
			
			SetAttributes(new global::Sybase.Reflection.AttributeMetaDataList());
			SetOperations(new global::Sybase.Reflection.OperationMetaDataList());
			SetAttributeMap(new global::Sybase.Reflection.AttributeMap());
			SetOperationMap(new global::Sybase.Reflection.OperationMap());
			{
				AddAttributeWithParams(0, "username", "string?", 300, false, false, true, false, false, false, "\"username\"");
				AddAttributeWithParams(1, "remoteId", "string?", 300, false, false, true, false, false, false, "\"remoteId\"");
				AddAttributeWithParams(2, "PARTNER_IDParam", "string?", 10, false, false, true, false, false, false, "\"PARTNER_IDParam\"");
				AddAttributeWithParams(3, "id", "long", -1, false, true, true, false, false, false, "\"id\"");
			}
			InitAttributeMapFromAttributes();
			
			{
				AddOperationWithParams(8718, "findAll", "WELRANO_MESSAGE_pull_pq*", true);
				// findSub's parameters are attached to the OperationMetaData that
				// AddOperationWithParams returns, in the order they are called. Its return type
				// ends in ?, so it yields one nullable item, unlike findAll whose * marks a
				// collection.
				global::Sybase.Reflection.OperationMetaData _findSubOMDID = AddOperationWithParams(8720, "findSub", "WELRANO_MESSAGE_pull_pq?", true);
				AddParameterForOperation(_findSubOMDID, "_username", "string?");
				AddParameterForOperation(_findSubOMDID, "PARTNER_ID", "string?");
				AddOperationWithParams(14608, "isNew", "boolean", false);
				AddOperationWithParams(14609, "isDirty", "boolean", false);
				AddOperationWithParams(14610, "isDeleted", "boolean", false);
				AddOperationWithParams(14611, "refresh", "void", false);
				// _pk is declared long?, which fits the long type of id, the one attribute with
				// the sixth flag set.
				AddOperationWithParams(14612, "_pk", "long?", false);
				AddOperationWithParams(14613, "save", "void", false);
			}
			InitOperationMapFromOperations();
			
			SetName("WELRANO_MESSAGE_pull_pq");
			SetTable("\"cyvanix_1_5_0_0_welrano_message_pull_pq\"");
			SetSynchronizationGroup("unsubscribe");
		}
	}
}
