/*
 * Builds the metadata for the OfflineAuthentication entity: two attributes, user and passwordHash,
 * each mapped to a short quoted column name, and eight operations, registered under a quoted table
 * name. login and store are kept in op so that their two string parameters, user and password, can
 * be attached right after each is added; the other six take no parameters. Both maps are derived
 * from the lists only after those lists are complete.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.db;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX_2.intrnl {
	public class OfflineAuthenticationMetaData : EntityMetaData {
    	public OfflineAuthenticationMetaData() {
    		_init();
    	}
    	
    	protected void _init() {
    		SetId( 10 );
    		SetAttributes( new AttributeMetaDataList() );
			SetOperations( new OperationMetaDataList() );
	    	SetAttributeMap( new AttributeMap() );
    		SetOperationMap( new OperationMap() );
    		
            AddAttributeWithParams(0, "passwordHash", "int", -1, false, false, false, false, false, false, "\"b\"");
            AddAttributeWithParams(1, "user", "string", 300, false, true, false, false, false, false, "\"a\"");


			InitAttributeMapFromAttributes();



			OperationMetaData op;
			op = AddOperationWithParams( 361, "login", "boolean", true);
			// Each parameter is attached to the operation most recently stored in op, so these
			// calls must follow their own AddOperationWithParams and come before op is reassigned.
			AddParameterForOperation( op, "user", "string" );
			AddParameterForOperation( op, "password", "string" );

			op = AddOperationWithParams( 366, "store", "void", true);
			AddParameterForOperation( op, "user", "string" );
			AddParameterForOperation( op, "password", "string" );

			AddOperationWithParams( 1022, "isNew", "boolean", false);



			AddOperationWithParams( 1023, "isDirty", "boolean", false);



			AddOperationWithParams( 1024, "isDeleted", "boolean", false);



			AddOperationWithParams( 1025, "refresh", "void", false);



			AddOperationWithParams( 1026, "_pk", "string?", false);



			AddOperationWithParams( 1027, "save", "void", false);


			InitOperationMapFromOperations();
			
			

    		SetName( "OfflineAuthentication" );
		    SetTable( "\"co_cyvanix_2_1_5_0_0_offlineauthentication\"" );

    		SetSynchronizationGroup( "" );
    	}
	}
}
