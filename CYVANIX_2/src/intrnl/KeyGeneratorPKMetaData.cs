namespace CYVANIX_2.intrnl
{
    using Sybase.Collections;
    using Sybase.Persistence;
    using Sybase.Reflection;
    
    /**
     * Meta information for KeyGeneratorPK
     * @generateor
     * 
     */
    public class KeyGeneratorPKMetaData : ClassMetaData
    {
        public KeyGeneratorPKMetaData()
        {
            _init();
        }

        protected void _init() {
            SetId(25); 
            SetAttributes(new AttributeMetaDataList());
            SetOperations(new OperationMetaDataList());
            SetAttributeMap(new AttributeMap());
            SetOperationMap(new OperationMap());

            AddAttributeWithParams(0, "remoteId", "string", -1, false, false, true, false, false, false);
            AddAttributeWithParams(1, "batchId", "long", -1, false, false, true, false, false, false);
            InitAttributeMapFromAttributes(); 
            

            SetName("KeyGeneratorPK");
        }

        /** @generated */
        public override bool IsEntity()
        {
            return false;
        }

        /** @generated */
        public override bool IsService()
        {
            return false;
        }

    }
}//package CYVANIX_2.intrnl
