/*
 * Holds one static metadata object shared by all KeyPackageName instances.
 */
namespace CYVANIX
{
    using Sybase.Collections;
    using com.sybase.afx.util;
    
    using MetaData = intrnl.KeyPackageNameMetaData;
    
    public partial class KeyPackageName
    {
        static MetaData META_DATA = new MetaData();
    }
} 
