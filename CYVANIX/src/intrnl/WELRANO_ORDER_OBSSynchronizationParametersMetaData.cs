/*
 * Builds the reflection metadata for the WELRANO_ORDER_OBSSynchronizationParameters entity: its id
 * 124, six attributes, six operations, its name, its quoted table name and an empty
 * synchronization group. All of it is set once, in _init, when the object is constructed.
 */
using System;
using Sybase.Reflection;

namespace CYVANIX.intrnl
{
	/// <summary>
	/// Describes the attributes, operations and table of WELRANO_ORDER_OBSSynchronizationParameters for
	/// the reflection layer.
	/// </summary>
	public class WELRANO_ORDER_OBSSynchronizationParametersMetaData : EntityMetaData
	{
		public WELRANO_ORDER_OBSSynchronizationParametersMetaData()
		{
			_init();
		}

		protected void _init()
		{
			// # This is metadata for entity: WELRANO_ORDER_OBSSynchronizationParameters
			
			SetId(124);
			// attributes
			SetAttributes(new AttributeMetaDataList());
			// The lists and maps are installed before anything is added, and each map is filled
			// from its list only after that list is complete.
			SetOperations(new OperationMetaDataList());
			SetAttributeMap(new AttributeMap());
			SetOperationMap(new OperationMap());
	
			// #---attr-metadata-base---
			// Attribute declarations
			AddAttributeWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Attributes.TYPE_SYNC, 
				"TYPE_SYNC",
				"string?",
				1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"TYPE_SYNC\"");
	
			// Each attribute's id is the integer value of its member in the entity's Attributes
			// enumeration; the last argument is its quoted column name.
			AddAttributeWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Attributes.TYPE_SYNCUserDefined, 
				"TYPE_SYNCUserDefined",
				"boolean",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"TYPE_SYNCUserDefined\"");
	
			AddAttributeWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Attributes.PARTNER_ID, 
				"PARTNER_ID",
				"string?",
				10,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"PARTNER_ID\"");
	
			AddAttributeWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Attributes.PARTNER_IDUserDefined, 
				"PARTNER_IDUserDefined",
				"boolean",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"PARTNER_IDUserDefined\"");
	
			AddAttributeWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Attributes.size_sp, 
				"size_sp",
				"int",
				-1,
				false,
				false,
				true,
				false,
				false,
				false,
				"\"size_sp\"");
	
			// user_sp is declared as "string" rather than "string?", and its sixth argument is
			// true where the others have false.
			AddAttributeWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Attributes.user_sp, 
				"user_sp",
				"string",
				300,
				false,
				true,
				true,
				false,
				false,
				false,
				"\"user_sp\"");
			// This is called after the last attribute is added, so the map is built from all six.
			InitAttributeMapFromAttributes();
	
			// Operation declarations
			AddOperationWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Operations.isNew_, 
				"isNew",
				"boolean",
				false);
	
			AddOperationWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Operations.isDirty_, 
				"isDirty",
				"boolean",
				false);
	
			AddOperationWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Operations.isDeleted_, 
				"isDeleted",
				"boolean",
				false);
	
			AddOperationWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Operations.refresh_, 
				"refresh",
				"void",
				false);
	
			AddOperationWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Operations._pkstring, 
				"_pk",
				"string?",
				false);
	
			AddOperationWithParams((int)WELRANO_ORDER_OBSSynchronizationParameters.Operations.save_, 
				"save",
				"void",
				false);
			// This is called after the last operation is added, so the map is built from all six.
			InitOperationMapFromOperations();
			// #---attr-metadata-base---
			
			SetName("WELRANO_ORDER_OBSSynchronizationParameters");
			// The table name string includes the double quotes that quote it in SQL.
			SetTable("\"co_cyvanix_1_5_0_0_welrano_order_obssp\"");
			SetSynchronizationGroup("");
		}
	}
}
