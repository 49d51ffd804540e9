/*
 * Invoice document extended with its customer, payment condition, transports and items, plus
 * totals derived from InvoiceItems on every read. Each total iterates InvoiceItems, so that list
 * must be assigned before any total is read. The setters of the derived values discard input.
 * Order exposes the same kinds of totals over its own items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.Model;
using CALVITOR.CP.Controls.Helpers.Converters;

namespace CALVITOR.Model
{
    [Serializable]
    [System.ComponentModel.Description("WELRANO_INVOICE_DOCUMENT")]
    public class InvoiceDocument : CALVITORInvoiceDocument
    {
        public Customer Customer { get; set; }
        public PaymentCondition PaymentCondition { get; set; }
        public List<InvoiceDocumentTransport> Transport { get; set; }
        public List<InvoiceDocumentItem> InvoiceItems { get; set; }

        public decimal VM_Products_Total_Value
        {
            get
            {
                // Sums Value_Total over every item, including items whose total is zero or
                // negative.
                return InvoiceItems.Sum(x => x.Value_Total);
            }
            set
            {

            }
        }

        public decimal VM_Products_Items_Qtd
        {
            get
            {
                return InvoiceItems.Count;
            }
            set
            {

            }
        }

        public decimal VM_Products_Gross_Weight
        {
            get
            {
                decimal weightProducts = 0;

                foreach (InvoiceDocumentItem item in InvoiceItems)
                {
                    // Only items with a positive Value_Total add weight. For example, items with
                    // totals 10, 0 and -5 and gross weights 2, 3 and 4 give 2.
                    if (!(item.Value_Total <= 0))
                    {
                        weightProducts += item.Weight_Gross;
                    }
                }
                return weightProducts;
            }
            set
            {

            }
        }

        public decimal VM_Products_Cubage
        {
            get
            {
                decimal cubProducts = 0;
                foreach (InvoiceDocumentItem item in InvoiceItems)
                {
                    // Same filter as the gross weight: items with a total of zero or less add no
                    // cubage.
                    if (!(item.Value_Total <= 0))
                    {
                        cubProducts += item.Cubage;
                    }
                }
                return cubProducts;
            }
            set
            {

            }
        }

        public double SalesNumberFontSize
        {
            get
            {
                // A null number counts as empty. When the trimmed number is longer than 15
                // characters the size is 12; otherwise it is 16.
                return (string.IsNullOrEmpty(this.Order_Internal_Number) ? "" : this.Order_Internal_Number.Trim()).Length > 15 ? 12 : 16;
            }
            set { }
        }

        public int Order_Id_Sort
        {
            get
            {
                try
                {

                // Any failure in converting the id to an integer yields 0, so such documents sort
                // together before all positive ids.
                return Convert.ToInt32(IdConverter.ConvertId(this.Order_Id));
                    
                }
                catch
                {
                    return 0;
                }
            }
            set { }
        }
    }

}
