/*
 * Describes a metadata class named ChangeLogKey with an int entityType and a long surrogateKey
 * attribute, built once by the constructor through _init. It reports itself as neither an entity
 * nor a service.
 */
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.db;
using Sybase.Collections;
using com.sybase.afx.json;
using com.sybase.afx.util;

namespace CYVANIX_2.intrnl {
	public class ChangeLogKeyMetaData : ClassMetaData {
    	public ChangeLogKeyMetaData() {
    		_init();
    	}
    	
    	protected void _init() {
    		SetId( 17 );
    		SetAttributes( new AttributeMetaDataList() );
			SetOperations( new OperationMetaDataList() );
	    	SetAttributeMap( new AttributeMap() );
    		SetOperationMap( new OperationMap() );
    		
            AddAttributeWithParams(0, "entityType", "int", -1, false, false, false, false, false, false);
            AddAttributeWithParams(1, "surrogateKey", "long", -1, false, false, false, false, false, false);

			// The map is built from the list filled above, so a new attribute must be added before
			// this call.
			InitAttributeMapFromAttributes();



    		SetName( "ChangeLogKey" );
    	}
		
		
		public override bool IsEntity() {
			return false;
		}
		
		public override bool IsService() {
			return false;
		}
	}
}
