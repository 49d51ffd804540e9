/*
 * Describes the WELRANO_REPORT_ABC_CURVE_FILTER entity to the persistence layer. The constructor
 * builds all of it: nine attributes, the finder and state operations with their parameters, the
 * entity name, the table and the synchronization group.
 */
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX_2.intrnl
{
	/// <summary>
	/// Metadata for CYVANIX_2.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER
	/// </summary>
	public class WELRANO_REPORT_ABC_CURVE_FILTERMetaData
		: EntityMetaData
	{
		/// <summary>
		/// Intializes a new instance of WELRANO_REPORT_ABC_CURVE_FILTERMetaData.
		/// </summary>
		public WELRANO_REPORT_ABC_CURVE_FILTERMetaData()
		{
			_init();
		}

        /// <summary>
        /// The lists and maps are set first, then attributes are added before
        /// InitAttributeMapFromAttributes and operations before InitOperationMapFromOperations. New
        /// attributes or operations should go before the matching Init call.
        /// </summary>
        protected void _init()
        {
            SetId( 4 );
            SetAttributes( new AttributeMetaDataList() );
            SetOperations( new OperationMetaDataList() );
            SetAttributeMap( new AttributeMap() );
            SetOperationMap( new OperationMap() );
            // Attribute indexes run from 0 to 8 in order, and the last argument is the quoted
            // column name.
            AddAttributeWithParams( 0, "PARTNER_ID", "string", 10, false, false, false, false, false, false, "\"a\"" );
            AddAttributeWithParams( 1, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false, "\"b\"" );
            AddAttributeWithParams( 2, "FILTER_TAG", "string", 20, false, false, false, false, false, false, "\"c\"" );
            AddAttributeWithParams( 3, "FILTER_ID", "string", 10, false, false, false, false, false, false, "\"d\"" );
            AddAttributeWithParams( 4, "FILTER_DESC", "string", 40, false, false, false, false, false, false, "\"e\"" );
            AddAttributeWithParams( 5, "PARTNER_TYPE", "string", 2, false, false, false, false, false, false, "\"f\"" );
            AddAttributeWithParams( 6, "FIELD_AUX_1", "string", 100, false, false, false, false, false, false, "\"g\"" );
            AddAttributeWithParams( 7, "FIELD_AUX_2", "string", 10, false, false, false, false, false, false, "\"h\"" );
            // surrogateKey is the only attribute of type long, and the only one whose second flag
            // is true.
            AddAttributeWithParams( 8, "surrogateKey", "long", -1, false, true, false, false, false, false, "\"i\"" );
            InitAttributeMapFromAttributes();
            AddOperationWithParams( 160, "findAll", "WELRANO_REPORT_ABC_CURVE_FILTER*", true );
            OperationMetaData findByPARTNER_ID = AddOperationWithParams( 162, "findByPARTNER_ID", "WELRANO_REPORT_ABC_CURVE_FILTER*", true );
            AddParameterForOperation( findByPARTNER_ID, "PARTNER_ID", "string" );
            OperationMetaData findBySALES_ORGANIZATION_ID = AddOperationWithParams( 165, "findBySALES_ORGANIZATION_ID", "WELRANO_REPORT_ABC_CURVE_FILTER*", true );
            AddParameterForOperation( findBySALES_ORGANIZATION_ID, "SALES_ORGANIZATION_ID", "string" );
            OperationMetaData findByFILTER_TAG = AddOperationWithParams( 168, "findByFILTER_TAG", "WELRANO_REPORT_ABC_CURVE_FILTER*", true );
            AddParameterForOperation( findByFILTER_TAG, "FILTER_TAG", "string" );
            OperationMetaData findByFILTER_ID = AddOperationWithParams( 171, "findByFILTER_ID", "WELRANO_REPORT_ABC_CURVE_FILTER*", true );
            AddParameterForOperation( findByFILTER_ID, "FILTER_ID", "string" );
            // Takes four string parameters in the order PARTNER_ID, SALES_ORGANIZATION_ID,
            // FILTER_TAG, FILTER_ID. Unlike the other finders, its return type has no '*'.
            OperationMetaData findByPrimaryKey = AddOperationWithParams( 174, "findByPrimaryKey", "WELRANO_REPORT_ABC_CURVE_FILTER", true );
            AddParameterForOperation( findByPrimaryKey, "PARTNER_ID", "string" );
            AddParameterForOperation( findByPrimaryKey, "SALES_ORGANIZATION_ID", "string" );
            AddParameterForOperation( findByPrimaryKey, "FILTER_TAG", "string" );
            AddParameterForOperation( findByPrimaryKey, "FILTER_ID", "string" );
            AddOperationWithParams( 949, "isNew", "boolean", false );
            AddOperationWithParams( 950, "isDirty", "boolean", false );
            AddOperationWithParams( 951, "isDeleted", "boolean", false );
            AddOperationWithParams( 952, "refresh", "void", false );
            AddOperationWithParams( 953, "_pk", "long?", false );
            // findWithQuery and getSize both take a Sybase.Persistence.Query parameter.
            OperationMetaData findWithQuery = AddOperationWithParams( 954, "findWithQuery", "WELRANO_REPORT_ABC_CURVE_FILTER*", true );
            AddParameterForOperation( findWithQuery, "query", "Sybase.Persistence.Query" );
        	OperationMetaData getSize = AddOperationWithParams( 956, "getSize", "int", true );
            AddParameterForOperation( getSize, "query", "Sybase.Persistence.Query" );
            InitOperationMapFromOperations();
            SetName( "WELRANO_REPORT_ABC_CURVE_FILTER" );
            // The table name is stored with its double quotes included.
            SetTable( "\"cyvanix_2_1_5_0_0_welrano_report_abc_curve_filter\"" );
			// Places this entity in the "SyncReportABC" synchronization group.
			SetSynchronizationGroup("SyncReportABC");
        }
	}
}
