/*
 * Builds the metadata for the LocalKeyGenerator entity: five attributes, each given a quoted
 * column name, and six operations, registered under a quoted table name and an empty
 * synchronization group. _init fills the attribute and operation lists first and only then derives
 * each map from its list, so a new attribute or operation must be added before the matching
 * Init...From call or the map will miss it.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.db;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX_2.intrnl {
	public class LocalKeyGeneratorMetaData : EntityMetaData {
    	public LocalKeyGeneratorMetaData() {
    		_init();
    	}
    	
    	protected void _init() {
    		SetId( 13 );
    		SetAttributes( new AttributeMetaDataList() );
			SetOperations( new OperationMetaDataList() );
	    	SetAttributeMap( new AttributeMap() );
    		SetOperationMap( new OperationMap() );
    		
            AddAttributeWithParams(0, "firstId", "long", -1, false, false, true, false, false, false, "\"first_id\"");
            AddAttributeWithParams(1, "lastId", "long", -1, false, false, true, false, false, false, "\"last_id\"");
            AddAttributeWithParams(2, "nextId", "long", -1, false, false, true, false, false, false, "\"next_id\"");
            // remoteId is the only string attribute and the only one given a length, 300; the long
            // attributes pass -1 in that place.
            AddAttributeWithParams(3, "remoteId", "string", 300, false, true, true, false, false, false, "\"remote_id\"");
            AddAttributeWithParams(4, "batchId", "long", -1, false, true, true, false, false, false, "\"batch_id\"");



			InitAttributeMapFromAttributes();



			AddOperationWithParams( 922, "findAll", "LocalKeyGenerator*", true);

			AddOperationWithParams( 1063, "isNew", "boolean", false);



			AddOperationWithParams( 1064, "isDirty", "boolean", false);



			AddOperationWithParams( 1065, "isDeleted", "boolean", false);



			AddOperationWithParams( 1066, "refresh", "void", false);



			AddOperationWithParams( 1067, "save", "void", false);


			InitOperationMapFromOperations();
			
			

    		SetName( "LocalKeyGenerator" );
		    SetTable( "\"co_cyvanix_2_1_5_0_0_localkeygenerator\"" );

    		SetSynchronizationGroup( "" );
    	}
	}
}
