/*
 * Reads WELRANO_INVOICE_DOCUMENT rows and converts them to InvoiceDocument lists: by document id,
 * by order id, or all at once. Each method logs any exception through BaseLogger and then rethrows
 * it, so callers still see the failure.
 */
using CYVANIX;
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using CALVITOR.CP.Model;

namespace CALVITOR.CP.BLL
{
    public class SFABLLInvoiceDocument : BaseBLL
    {
        public SFABLLInvoiceDocument(CALVITORApplication app)
            : base(app)
        { }

        public virtual List<InvoiceDocument> FindById(string id)
        {
            try
            {
                // The lookup returns a list, which may be empty, so the result is a list even for
                // a single id.
                var welranoList = WELRANO_INVOICE_DOCUMENT.FindByINVOICE_DOCUMENT_ID(id);
                return ConvertClass<List<WELRANO_INVOICE_DOCUMENT>, List<InvoiceDocument>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<InvoiceDocument> FindByOrder_ID(string id)
        {
            try
            {
                var welranoList = WELRANO_INVOICE_DOCUMENT.FindByORDER_ID(id);

                // Header totals are recomputed from the items before conversion. VALUE_TOTAL
                // becomes the sum of the items' VALUE_TOTAL_NF, and QUANTITY_VOLUME becomes the
                // sum of theirs, so items of 10 and 15 give 25. A document without items gets
                // zero.
                foreach (var welrano in welranoList.ToList())
                {
                    var welranoItem = WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID(welrano.INVOICE_DOCUMENT_ID);
                    welrano.VALUE_TOTAL = welranoItem.Sum(x => x.VALUE_TOTAL_NF);
                    welrano.QUANTITY_VOLUME = welranoItem.Sum(x => x.QUANTITY_VOLUME);
                }

                return ConvertClass<List<WELRANO_INVOICE_DOCUMENT>, List<InvoiceDocument>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public virtual List<InvoiceDocument> FindAll()
        {
            try
            {
                var welranoList = WELRANO_INVOICE_DOCUMENT.FindAll();
                return ConvertClass<List<WELRANO_INVOICE_DOCUMENT>, List<InvoiceDocument>>(welranoList);
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
