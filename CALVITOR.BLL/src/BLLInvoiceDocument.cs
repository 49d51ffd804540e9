/*
 * Finds the billing documents of an invoice within the application's selected sales organization
 * and returns them as model objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.Model;
using CALVITOR.CP.CrossCutting.Log;
using CYVANIX;
using Sybase.Persistence;

namespace CALVITOR.BLL
{
    public class BLLInvoiceDocument : SFABLLInvoiceDocument
    {
        public BLLInvoiceDocument(Model.CALVITORApplication app) : base(app)
        {

        }

        /// <summary>
        /// Both conditions must hold, so the same invoice can return different billing rows after
        /// the selected sales organization changes.
        /// </summary>
        public List<BillingDocument> BillingForInvoice(InvoiceDocument invoice, string partnerID)
        {
            Query query = new Query();
            query.Select("t.*");
            query.From("WELRANO_BILLING_DOCUMENT", "t");
            CompositeTest test = new CompositeTest();
            test.SetOperator(CompositeTest.AND);
            test.Add(new AttributeTest("SALES_ORGANIZATION_ID", CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));
            test.Add(new AttributeTest("INVOICE_ID", invoice.Invoice_Document_Id, AttributeTest.EQUAL));
            query.Where(test);
            var WELRANOItems = WELRANO_BILLING_DOCUMENT.FindWithQuery(query);

            return ConvertClass<List<WELRANO_BILLING_DOCUMENT>, List<BillingDocument>>(WELRANOItems);
        }
    }
  }
