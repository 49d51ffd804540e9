/*
 * Describes the KeyPackageName class to the Sybase reflection layer. The constructor runs _init,
 * which assigns id 229, creates empty attribute and operation containers, adds four string
 * attributes and sets the name. No operations are added, so the operation list and map stay empty.
 */
namespace CYVANIX.intrnl {
using Sybase.Collections;
using Sybase.Reflection;
using Sybase.Persistence;
using com.sybase.afx.json;

public class KeyPackageNameMetaData : ClassMetaData
{
    
	
	public KeyPackageNameMetaData ()
	{
		_init();
	}
    
	protected void _init()
	{
	
        SetId(229);
        SetAttributes(new AttributeMetaDataList());
        SetOperations(new OperationMetaDataList());
        SetAttributeMap(new AttributeMap());
        SetOperationMap(new OperationMap());
        
        // Arguments are index, name, type and length, then six flags. The lengths here are 255,
        // 100, 255 and 100, and only the third flag is true.
        AddAttributeWithParams(0, "key_name", "string", 255, false,
            false, true, false, false, false);
        AddAttributeWithParams(1, "package_name", "string", 100, false,
            false, true, false, false, false);
        AddAttributeWithParams(2, "user_name", "string", 255, false,
            false, true, false, false, false);
        AddAttributeWithParams(3, "domain_name", "string", 100, false,
            false, true, false, false, false);
        
        InitAttributeMapFromAttributes();

        SetName("KeyPackageName");
	}

    /// <summary>
    /// Returns if its an entity.
    /// </summary>
    public override bool IsEntity()
    {
        return false;
    }
    /// <summary>
    /// Returns if its a service.
    /// </summary>
    public override bool IsService()
    {
        return false;
    }
}
}
