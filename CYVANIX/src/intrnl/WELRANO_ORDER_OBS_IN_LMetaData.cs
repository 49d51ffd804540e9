/*
 * Describes a plain class, not an entity, to the Sybase.Reflection metadata layer. The constructor
 * runs _init, which sets the id, installs empty lists and maps, registers eight string attributes
 * and builds the attribute map from them. No operations, table or synchronization group are set,
 * and IsEntity and IsService both return false.
 */
namespace CYVANIX.intrnl
{
    using Sybase.Reflection;

    /// <summary>
    /// Meta data class for the WELRANO_ORDER_OBS_IN_L entity.
    /// </summary>
    public class WELRANO_ORDER_OBS_IN_LMetaData : Sybase.Reflection.ClassMetaData
    {
        public WELRANO_ORDER_OBS_IN_LMetaData()
        {
            this._init();
        }

        protected void _init()
        {
            this.SetId(170);
            this.SetAttributes(new Sybase.Reflection.AttributeMetaDataList());
            this.SetOperations(new Sybase.Reflection.OperationMetaDataList());
            this.SetAttributeMap(new Sybase.Reflection.AttributeMap());
            this.SetOperationMap(new Sybase.Reflection.OperationMap());
            // Unlike the entity metadata, these attributes pass no quoted identifier. Lengths
            // range from 1 for TYPE_SYNC to 132 for OBSERVATION.
            this.AddAttributeWithParams(0, "ORDER_ID", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(1, "PARTNER_ID", "string", 10, false, false, false, false, false, false);
            this.AddAttributeWithParams(2, "ID", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(3, "OBSERVATION", "string", 132, false, false, false, false, false, false);
            this.AddAttributeWithParams(4, "MOBILE_ID", "string", 28, false, false, false, false, false, false);
            this.AddAttributeWithParams(5, "SEQUENCE_OBS", "string", 3, false, false, false, false, false, false);
            this.AddAttributeWithParams(6, "SALES_ORGANIZATION_ID", "string", 4, false, false, false, false, false, false);
            this.AddAttributeWithParams(7, "TYPE_SYNC", "string", 1, false, false, false, false, false, false);
            this.InitAttributeMapFromAttributes();
            this.SetName("WELRANO_ORDER_OBS_IN_L");
        }

        /// <summary>
        /// Returns false, in line with this class extending ClassMetaData rather than
        /// EntityMetaData.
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
}
