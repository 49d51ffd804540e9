/*
 * Describes the WELRANO_PARTNER_SUGGESTIONSynchronizationParameters entity. _init registers four
 * attributes, each with the third flag true, then six instance operations and no finders. It binds
 * the descriptor to its table with an empty synchronization group. Unlike the other entities, its
 * quoted column names equal the attribute names.
 */
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	public class WELRANO_PARTNER_SUGGESTIONSynchronizationParametersMetaData : EntityMetaData
	{
		public WELRANO_PARTNER_SUGGESTIONSynchronizationParametersMetaData()
		{
			_init();
		}
		protected void _init()
		{
			base.SetId(125);
			base.SetAttributes(new AttributeMetaDataList());
			base.SetOperations(new OperationMetaDataList());
			base.SetAttributeMap(new AttributeMap());
			base.SetOperationMap(new OperationMap());
			base.AddAttributeWithParams(0, "PARTNER_ID", "string?", 10, false, false, true, false, false, false, "\"PARTNER_ID\"");
			base.AddAttributeWithParams(1, "PARTNER_IDUserDefined", "boolean", -1, false, false, true, false, false, false, "\"PARTNER_IDUserDefined\"");
			base.AddAttributeWithParams(2, "size_sp", "int", -1, false, false, true, false, false, false, "\"size_sp\"");
			// user_sp is the only attribute here with the second flag true, the flag that
			// surrogateKey sets in the other entities. It is sized 300, and _pk here returns
			// string? rather than long?.
			base.AddAttributeWithParams(3, "user_sp", "string", 300, false, true, true, false, false, false, "\"user_sp\"");
			base.InitAttributeMapFromAttributes();
			base.AddOperationWithParams(14881, "isNew", "boolean", false);
			base.AddOperationWithParams(14882, "isDirty", "boolean", false);
			base.AddOperationWithParams(14883, "isDeleted", "boolean", false);
			base.AddOperationWithParams(14884, "refresh", "void", false);
			base.AddOperationWithParams(14885, "_pk", "string?", false);
			base.AddOperationWithParams(14886, "save", "void", false);
			base.InitOperationMapFromOperations();
			base.SetName("WELRANO_PARTNER_SUGGESTIONSynchronizationParameters");
			base.SetTable("\"co_cyvanix_1_5_0_0_welrano_partner_suggestionsp\"");
			base.SetSynchronizationGroup("");
		}
	}
}
