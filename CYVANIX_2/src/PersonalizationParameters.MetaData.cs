/*
 * Creates the one static metadata object that the PersonalizationParameters metadata accessors
 * return.
 */
namespace CYVANIX_2
{
    using Sybase.Collections;
    using com.sybase.afx.util;
    
    using MetaData = intrnl.PersonalizationParametersMetaData;
    
    public partial class PersonalizationParameters
    {
        static MetaData META_DATA = new MetaData();
    }
} 
