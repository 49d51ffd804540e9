using Sybase.Collections ;
using Sybase.Reflection;

namespace CYVANIX.intrnl {
/// <summary>
/// Metadata for WELRANO_INCIDENT_IN_L, a plain data class rather than an entity. It has no table, sync
/// group or operations, and its attributes carry no column names.
/// </summary>
public class WELRANO_INCIDENT_IN_LMetaData: Sybase.Reflection.ClassMetaData {
	#region "Constructors"
	/// <summary>
	/// Constructor of the metadata for the business object WELRANO_INCIDENT_IN_L.
	/// </summary>
	public  WELRANO_INCIDENT_IN_LMetaData()
	{
		_init();
	}

	protected void _init()
	{
	     /* Set the id*/
	     SetId(157);

		/* Set our attributes.*/
		SetAttributes(new AttributeMetaDataList());
		SetOperations(new OperationMetaDataList());
		SetAttributeMap(new AttributeMap());
		SetOperationMap(new OperationMap());


		/* Set each attribute. The @link .Attributes is a list of the attribute metadata, while
			the @link .#mapAttributes is a hash by attribute name. When parsing an entity
			or a dataObject, the parsers are accessing the metadata by attribute id. The dao
			find methods use the attribute name, so we can both maps */

		AddAttributeWithParams(0,	/* m_id */
				"INCIDENT_ID",
				"string",
				10,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(1,	/* m_id */
				"PARTNER_ID",
				"string",
				10,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(2,	/* m_id */
				"CUSTOMER_ID",
				"string",
				10,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(3,	/* m_id */
				"SALES_ORGANIZATION_ID",
				"string",
				4,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(4,	/* m_id */
				"SALES_OFFICE_ID",
				"string",
				4,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(5,	/* m_id */
				"SALES_TEAM_ID",
				"string",
				3,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(6,	/* m_id */
				"DATE_INSERT",
				"date?",
				-1,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(7,	/* m_id */
				"DATE_UPDATE",
				"date?",
				-1,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(8,	/* m_id */
				"TYPE",
				"string",
				2,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(9,	/* m_id */
				"SUBTYPE",
				"string",
				2,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(10,	/* m_id */
				"INVOICE_DOCUMENT",
				"string",
				9,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(11,	/* m_id */
				"INVOICE_RETURN",
				"string",
				9,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(12,	/* m_id */
				"SOLUTION",
				"string",
				60,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(13,	/* m_id */
				"MOBILE_ID",
				"string",
				28,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(14,	/* m_id */
				"STATUS",
				"string",
				30,
				false,
				false,
				false,
				false,
				false,
				false);

		AddAttributeWithParams(15,	/* m_id */
				"SUBJECT",
				"string",
				100,
				false,
				false,
				false,
				false,
				false,
				false);

		InitAttributeMapFromAttributes();

		SetName("WELRANO_INCIDENT_IN_L");
		
	}
	#endregion

	/// <summary>
	/// Returning false keeps persistence code from treating this type as a stored entity.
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
} // End of namespace
