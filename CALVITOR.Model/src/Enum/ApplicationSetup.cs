/*
 * Enumerates setup keys, each tagged with a Description attribute whose text matches the member
 * name, so the key string can be read through reflection.
 */
using System.ComponentModel;

namespace CALVITOR.Model.Enum
{
    /// <summary>
    /// With no explicit values, members number from 0 in declaration order, so ORDER_DOC_TYPE is 0
    /// and SYNC_WAIT_CLR is 15; inserting or reordering members shifts every later number.
    /// </summary>
    public enum ApplicationSetup
    {
        [Description("ORDER_DOC_TYPE")]
        ORDER_DOC_TYPE,
        [Description("ORDER_PARTN_ROLE")]
        ORDER_PARTN_ROLE,
        [Description("ORDER_SHIPPING")]
        ORDER_SHIPPING,
        [Description("ORDER_TEXT_LATLNG")]
        ORDER_TEXT_LATLNG,
        [Description("ORDER_LANGU")]
        ORDER_LANGU,

        // CORES
        [Description("CLR_MAIN")]
        CLR_MAIN,
        [Description("CLR_MAIN_LIGHT")]
        CLR_MAIN_LIGHT,
        [Description("CLR_FONT")]
        CLR_FONT,
        [Description("CLR_CONTRAST")]
        CLR_CONTRAST,
        [Description("DOCUMENT_TYPE_IMG")]
        DOCUMENT_TYPE_IMG,

        // MENSAGEM DE EDIÇÃO
        [Description("SYNC_EDIT")]
        SYNC_EDIT,
        [Description("SYNC_EDIT_DESC")]
        SYNC_EDIT_DESC,
        [Description("SYNC_WAIT")]
        SYNC_WAIT,
        [Description("SYNC_WAIT_DESC")]
        SYNC_WAIT_DESC,
        [Description("SYNC_EDIT_CLR")]
        SYNC_EDIT_CLR,
        [Description("SYNC_WAIT_CLR")]
        SYNC_WAIT_CLR,
    }
}
