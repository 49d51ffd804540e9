/*
 * Fills an invoice document with its related data: payment condition, customer, observation text,
 * transports and items. The instance LoadInfo and the extension LoadInfo do the same steps. The
 * extension builds its own BLLInvoiceDocumentItem, so callers only need the application. Each
 * detail loader fetches rows by invoice document id and keeps those whose partner and order type
 * document match the invoice. Items must also match the invoice's sales organization and come back
 * ordered by ITEM_POSITION.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;


namespace CALVITOR.BLL
{
    public class BLLInvoiceDocumentItem : SFABLLInvoiceDocumentItem
    {
        public BLLInvoiceDocumentItem(Model.CALVITORApplication app) : base(app)
        {

        }

        /// <summary>
        /// Changes invoiceDoc in place and returns that same instance.
        /// </summary>
        public InvoiceDocument LoadInfo(InvoiceDocument invoiceDoc, Order order)
        {
            try
            {
                var bllPaymentCondition = new BLLPaymentCondition(CALVITORApp);
                invoiceDoc.PaymentCondition = bllPaymentCondition.FindById(invoiceDoc.Payment_Condition_Id);
                var bllPartner = new BLLCustomer(CALVITORApp);
                invoiceDoc.Customer = bllPartner.FindById(invoiceDoc.Customer_Id);
                invoiceDoc.Observation = FindInvoiceDocument(invoiceDoc);
                invoiceDoc.Transport = FindTransports(invoiceDoc);
                invoiceDoc.InvoiceItems = FindInvoiceItens(invoiceDoc);
                return invoiceDoc;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public string FindInvoiceDocument(InvoiceDocument invoiceDoc)
        {
            try
            {
                // Observation rows of other partners or order type documents that share this
                // invoice id are left out.
                var invoiceDocumentObs = WELRANO_INVOICE_DOCUMENT_OBS.FindByINVOICE_DOCUMENT_ID(invoiceDoc.Invoice_Document_Id).FindAll(x => { return x.PARTNER_ID == invoiceDoc.Partner_Id && x.ORDER_TYPE_DOCUMENT == invoiceDoc.Order_Type_Document; });
              
                string observation = "";
                // Observations are joined with no separator, so "ABC" and "DEF" become "ABCDEF".
                // The result is an empty string when no rows match.
                invoiceDocumentObs.ForEach( x => { observation += x.OBSERVATION; });

                 return observation;   

            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        public List<InvoiceDocumentTransport> FindTransports(InvoiceDocument invoiceDoc)
        {
            try
            {
                List<WELRANO_INVOICE_DOCUMENT_TRANSPORT> listTempTransport = WELRANO_INVOICE_DOCUMENT_TRANSPORT.FindByINVOICE_DOCUMENT_ID(invoiceDoc.Invoice_Document_Id);
                // Filters on the same partner and order type document as the observation lookup
                // before converting rows to the model type.
                listTempTransport = listTempTransport.FindAll(x => { return x.PARTNER_ID == invoiceDoc.Partner_Id && x.ORDER_TYPE_DOCUMENT == invoiceDoc.Order_Type_Document; });
                return ConvertClass<List<WELRANO_INVOICE_DOCUMENT_TRANSPORT>, List<InvoiceDocumentTransport>>(listTempTransport);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        public List<InvoiceDocumentItem> FindInvoiceItens(InvoiceDocument invoiceDoc)
        {
            try
            {
                List<WELRANO_INVOICE_DOCUMENT_ITEM> listInvoiceDocumentItem = WELRANO_INVOICE_DOCUMENT_ITEM.FindByINVOICE_DOCUMENT_ID(invoiceDoc.Invoice_Document_Id);
                // FIELD_AUX_2 holds the sales organization here. Items whose FIELD_AUX_2 differs
                // from the invoice's Sales_Organization_Id are dropped.
                listInvoiceDocumentItem = listInvoiceDocumentItem.FindAll(x => { return x.PARTNER_ID == invoiceDoc.Partner_Id && x.ORDER_TYPE_DOCUMENT == invoiceDoc.Order_Type_Document && x.FIELD_AUX_2 == invoiceDoc.Sales_Organization_Id; }).OrderBy( x => x.ITEM_POSITION).ToList();
                return ConvertClass<List<WELRANO_INVOICE_DOCUMENT_ITEM>, List<InvoiceDocumentItem>>(listInvoiceDocumentItem);
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }

    /// <summary>
    /// Lets callers write invoiceDoc.LoadInfo(app) without creating a business object first.
    /// </summary>
    public static class BLLInvoiceDocumentItemExtensions
    {
        public static InvoiceDocument LoadInfo(this InvoiceDocument invoiceDoc, CALVITORApplication app)
        {
            try
            {
                var bllPaymentCondition = new BLLPaymentCondition(app);
                invoiceDoc.PaymentCondition = bllPaymentCondition.FindById(invoiceDoc.Payment_Condition_Id);
                var bllPartner = new BLLCustomer(app);
                invoiceDoc.Customer = bllPartner.FindById(invoiceDoc.Customer_Id);
                var bllInvDocItem = new BLLInvoiceDocumentItem(app);
                invoiceDoc.Observation = bllInvDocItem.FindInvoiceDocument(invoiceDoc);
                invoiceDoc.Transport = bllInvDocItem.FindTransports(invoiceDoc);
                invoiceDoc.InvoiceItems = bllInvDocItem.FindInvoiceItens(invoiceDoc);
                return invoiceDoc;
            }
            catch (Exception ex)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
    }
}
