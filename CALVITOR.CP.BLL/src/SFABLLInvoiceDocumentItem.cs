/*
 * Fetches invoice items by document id, document type and sales organization, converts them to
 * InvoiceDocumentItem objects, and logs and rethrows any error.
 */
using CYVANIX;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using System;
using System.Collections.Generic;
using CALVITOR.Model;

namespace CALVITOR.CP.BLL
{
    public class SFABLLInvoiceDocumentItem : BaseBLL
    {
        public SFABLLInvoiceDocumentItem(CALVITORApplication app)
            : base(app)
        { }

        public virtual List<InvoiceDocumentItem> FindById(string id,  string type_document, string salesOrg)
        {
            try
            {
                // The finder takes the document type first and the id second, the reverse of this
                // method's parameter order.
                var welranoList = WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID_with_ORDER_TYPE_DOCUMENTandSALES_ORG(type_document,id, salesOrg);
                return ConvertClass<List<WELRANO_INVOICE_DOCUMENT_ITEM>, List<InvoiceDocumentItem>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
