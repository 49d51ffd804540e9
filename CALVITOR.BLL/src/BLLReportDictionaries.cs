/*
 * Builds the placeholder dictionaries that report templates fill in, with keys written as
 * "#NAME#". There is one for a sales order, one for a customer map card and one for an invoice
 * (NF). Each builder reads model objects, formats numbers and dates with the current culture, and
 * adds one entry per key. Because Dictionary.Add throws on a repeated key, each key must be added
 * exactly once per call. The three builders catch any exception, log it and return null, so
 * callers must null-check the result. The two export-method lists pair a TemplateType with the
 * label that is offered to the user.
 */
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Helpers.Converters;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Stateless apart from the three public htmlStyle strings, which the order and invoice
    /// builders splice into every table cell they emit.
    /// </summary>
    public static class BLLReportDictionaries
    {
        /// <summary>
        /// Builds a new list on every call. PDF and Excel each appear twice, once for e-mail and
        /// once for save, so an entry can only be told apart by its label and not by its
        /// TemplateType.
        /// </summary>
        public static List<Tuple<TemplateType, String>> RetrieveExportMethods()
        {
            List<Tuple<TemplateType, String>> methods = new List<Tuple<TemplateType, String>>() {
                    new Tuple<TemplateType, String>(TemplateType.PDF,"E-MAIL PDF"),
                    new Tuple<TemplateType, String>(TemplateType.Excel,"E-MAIL EXCEL"),
                    new Tuple<TemplateType, String>(TemplateType.PDF,"SALVAR PDF"),
                    new Tuple<TemplateType, String>(TemplateType.Excel,"SALVAR EXCEL")
                };

            return methods;
        }

        /// <summary>
        /// Invoices are offered only the two PDF choices. The order in which the e-mail and save
        /// entries appear matches RetrieveExportMethods.
        /// </summary>
        public static List<Tuple<TemplateType, String>> RetrieveExportInvoiceMethods()
        {
            List<Tuple<TemplateType, String>> methods = new List<Tuple<TemplateType, String>>() {
                    new Tuple<TemplateType, String>(TemplateType.PDF,"E-MAIL PDF"),
                    new Tuple<TemplateType, String>(TemplateType.PDF,"SALVAR PDF")
                };

            return methods;
        }

        //constantes auxiliares
        public static string htmlStyleCenter = "style=\"text-align:center;\"";
        /// <summary>
        /// Right alignment is used for the money columns and center alignment for codes and
        /// quantities. These are assignable static fields, so changing one changes the markup of
        /// every row built after the change.
        /// </summary>
        public static string htmlStyleRight = "style=\"text-align:right;\"";
        public static string htmlStyleLeft = "style=\"text-align:left;\"";

        /// <summary>
        /// OrderReportDictionary renders items only for HTML, PDF and Excel. The other members are
        /// not handled by the builders in this class.
        /// </summary>
        public enum TemplateType
        {
            HTML, Excel, PDF, PDF_Simulator, EXCEL_Simulator, EXCEL_Invoice_Analytc, EXCEL_Order_Analytc, EXCEL_Cutting, EXCEL_Sales_Billing_Position
            , EXCEL_Complete_Position, EXCEL_ABC_period_comp, EXCEL_ABC_12_months
        }

        /// <summary>
        /// Builds the order report dictionary. showDiscountAdditional adds the Additional and
        /// Discount columns, and EnableFields set to true removes the IPI, ST, ICMS and
        /// billing-status columns. The template header must be built with the same flags, or the
        /// columns will not line up. Any failure returns null after it is logged.
        /// </summary>
        public static Dictionary<string, Object> OrderReportDictionary(CALVITORApplication CALVITORApp, Order order, TemplateType templateType, bool showDiscountAdditional, string imgLogoPath, bool EnableFields)
        {
            try
            {
                var culture = CultureInfo.CurrentCulture;
                var dictionary = new Dictionary<string, Object>();

                var stringHTML = new StringBuilder();

                // These are running totals filled by the item loop. orderTotalGros and
                // totalWeightNet are multiplied by the purchased quantity, but totalGross adds
                // Product_Weight_Gross as it is.
                Decimal totalGross = 0, totalWeightNet = 0, totalQtdBoni = 0, totalValueBoni = 0, orderTotalGros = 0;

                //constantes
                dictionary.Add("#DalbevoLogoImg#", Path.Combine(imgLogoPath, "launchImage.png"));
                dictionary.Add("#SAP_ORDER#", IdConverter.ConvertId(order.Order_Id));
                // GetValueOrDefault turns a null date into DateTime's default value, so a missing
                // date prints as that default short date and not as an empty text.
                dictionary.Add("#ISSUANCE_DATE#", order.Date_Creation.GetValueOrDefault().ToShortDateString());
                dictionary.Add("#FORECAST#", order.Date_Estimate_Billing.GetValueOrDefault().ToShortDateString());
                dictionary.Add("#ADRESS#", order.Customer.Address_Street + ", " + order.Customer.Address_Street_Number);
                dictionary.Add("#NEIGHBORHOOD#", order.Customer.Address_Neighborhood);
                dictionary.Add("#CITY#", order.Customer.Address_City);
                dictionary.Add("#UF#", order.Customer.Address_Region_UF);
                dictionary.Add("#CEP#", order.Customer.Address_Zip_Code);
                dictionary.Add("#CNPJ#", NumberFormatter.RebuildMask(order.Customer.CNPJ, "99.999.999/9999-99"));
                // More than ten digits selects the five-digit mask. For example, the 11 digits
                // 11987654321 use "(99) 99999-9999", and a 10-digit number uses "(99) 9999-9999".
                // A null Phone throws here, and the whole method then returns null.
                dictionary.Add("#PHONE#", order.Customer.Phone.Length > 10 ? NumberFormatter.RebuildMask(order.Customer.Phone, @"(99) 99999-9999") : NumberFormatter.RebuildMask(order.Customer.Phone, @"(99) 9999-9999"));
                dictionary.Add("#OPERATION#", order.Type_Document);
                dictionary.Add("#CORPORATE#", order.Customer.Name_Company);
                dictionary.Add("#COD_CUSTOMER#", IdConverter.ConvertId(order.Customer_Id));
                dictionary.Add("#PAYMENT_TERMS#", order.PaymentCondition.Name);
                dictionary.Add("#COD_SUFRAMA#", order.Customer.Suframa);
                // PriceList is read only when Price_List_Id is set, so an order with no price list
                // gets an empty text.
                dictionary.Add("#LIST_PRICE#", string.IsNullOrEmpty(order.Price_List_Id) ? "" : order.PriceList.Name);
                dictionary.Add("#BILLING_ADRESS#", order.Address_Billing);
                dictionary.Add("#PURCHASE_ORDER#", order.Order_Internal_Number);
                dictionary.Add("#SHIPPING_ADRESS#", order.Address_Delivery);
                dictionary.Add("#ENTERPRISE#", order.Center_Description);

                var partner = order.Customer.Partner;
                // A partner id starting with "PR" is swapped for the partner that
                // FindRepresentativeClass returns, and #REP_SALES# shows that partner's id and
                // name.
                if (partner.Partner_Id.StartsWith("PR"))
                    partner = new BLLPartner(CALVITORApp).FindRepresentativeClass(partner.Partner_Id);

                dictionary.Add("#REP_SALES#", IdConverter.ConvertId(partner.Partner_Id) + " - " + partner.Name);

                //itens
                var LIST_EXCEL_ITENS_LINES = new List<EXCEL_ITENS_LINES>();

                // For each item, the loop recomputes the negotiated value, emits one row in the
                // format the template needs, and then adds the item to the totals.
                foreach (var item in order.OrderItems)
                {
                    // The recomputed value is written back onto the item, which changes the
                    // order's item objects for any later reader. The row and the bonus total below
                    // both use this new value.
                    item.Value_Negotiated = BLLOrderItems.CalculateNegotiatedValue(order, item);

                    switch (templateType)
                    {
                        case TemplateType.HTML:
                        case TemplateType.PDF:

                            // Column order here must match the template header. The two optional
                            // groups make the row 11 to 15 cells wide, depending on the flags.
                            stringHTML.Append("<tr>");

                            stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Position + "</td>");
                            stringHTML.Append("<td " + htmlStyleCenter + ">" + IdConverter.ConvertId(item.Product_Id) + "</td>");
                            stringHTML.Append("<td>" + item.Product_Name + "</td>");
                            stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Unit_Measurement + "</td>");
                            stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Product_Multiple.ToString("N0") + "</td>");
                            stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Quantity_Billed.ToString("N0") + "/" + item.Quantity_Purchased.ToString("N0") + "</td>");
                            stringHTML.Append("<td " + htmlStyleRight + ">" + item.Value_Gross.ToString("C") + "</td>");

                            if (showDiscountAdditional)
                            {
                                stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Additional.ToString("N2") + "</td>");
                                stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Discount.ToString("N2") + "</td>");
                            }

                            // Lowercase "c" formats the same as "C", as local currency.
                            stringHTML.Append("<td " + htmlStyleRight + ">" + item.Value_Negotiated.ToString("c") + "</td>");
                            stringHTML.Append("<td " + htmlStyleRight + ">" + item.Value.ToString("c") + "</td>");

                            if (!EnableFields)
                            {
                                stringHTML.Append("<td " + htmlStyleCenter + ">" + item.IPI_Aliquot.ToString("N2") + "</td>");
                                stringHTML.Append("<td " + htmlStyleCenter + ">" + item.ST_Aliquot.ToString("N2") + "</td>");
                                stringHTML.Append("<td " + htmlStyleCenter + ">" + item.ICMS_Aliquot.ToString("N2") + "</td>");
                                stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Status_Billing_Desc + "</td>");
                            }
                            // The HTML row shows the item total with "N2" and no currency symbol,
                            // while the Excel line uses "c".
                            stringHTML.Append("<td " + htmlStyleRight + ">" + item.Value_Total.ToString("N2") + "</td>");

                            stringHTML.Append("</tr>");
                            break;
                        case TemplateType.Excel:
                            // Each Excel cell is a text paired with an alignment word. The cells
                            // are added in the same order and under the same flags as the HTML
                            // columns.
                            var excelLine = new EXCEL_ITENS_LINES();

                            excelLine.AddItem(item.Position ?? "", "Center");
                            excelLine.AddItem(IdConverter.ConvertId(item.Product_Id) ?? "", "Center");
                            excelLine.AddItem(item.Product_Name ?? "", "LEFT");
                            excelLine.AddItem(item.Unit_Measurement ?? "", "Center");
                            excelLine.AddItem(item.Product_Multiple.ToString("N0") ?? "", "Center");
                            excelLine.AddItem(item.Quantity_Billed.ToString("N0") + "/" + item.Quantity_Purchased.ToString("N0"), "Center");
                            excelLine.AddItem(item.Value_Gross.ToString("c") ?? "", "RIGHT");

                            if (showDiscountAdditional)
                            {
                                excelLine.AddItem(item.Additional.ToString("N2") ?? "", "Center");
                                excelLine.AddItem(item.Discount.ToString("N2") ?? "", "Center");
                            }

                            excelLine.AddItem(item.Value_Negotiated.ToString("c") ?? "", "RIGHT");
                            excelLine.AddItem(item.Value.ToString("c") ?? "", "RIGHT");

                            if (!EnableFields)
                            {
                                excelLine.AddItem(item.IPI_Aliquot.ToString("N2") ?? "", "Center");
                                excelLine.AddItem(item.ST_Aliquot.ToString("N2") ?? "", "Center");
                                excelLine.AddItem(item.ICMS_Aliquot.ToString("N2") ?? "", "Center");
                                excelLine.AddItem(item.Status_Billing_Desc ?? "", "Center");
                            }

                            excelLine.AddItem(item.Value_Total.ToString("c") ?? "", "RIGHT");

                            LIST_EXCEL_ITENS_LINES.Add(excelLine);

                            // Only the HTML and PDF cases write to the builder, so in the Excel
                            // case it stays empty.
                            stringHTML.Clear();
                            break;
                        default:
                            // Any other template type throws on the first item, and the catch then
                            // returns null. An order with no items never reaches this line, so no
                            // exception is raised for it.
                            throw new Exception("Tipo de template não definido.");
                    }

                    // The gross total is the unit gross value times the purchased quantity, so
                    // 10.00 with a quantity of 3 adds 30.00.
                    orderTotalGros += item.Value_Gross * item.Quantity_Purchased;
                    totalGross += item.Product_Weight_Gross;
                    // An item without a loaded Product adds nothing to the net weight.
                    totalWeightNet += item.Product == null ? 0 : item.Product.Weight_Net * item.Quantity_Purchased;

                    // Items with any Bonus text count as bonus items. A quantity of 5 at a
                    // negotiated value of 2.50 adds 5 to #QTD_BONI# and 12.50 to #TOTAL_BONI#.
                    if (!String.IsNullOrEmpty(item.Bonus))
                    {
                        totalQtdBoni += item.Quantity_Purchased;
                        totalValueBoni += item.Value_Negotiated * item.Quantity_Purchased;
                    }

                }

                // For HTML and PDF the StringBuilder itself is stored, not its string, and for
                // Excel the list of lines is stored. For any other type, which is reachable only
                // with no items, #ITENS_LINES# is never added.
                if (templateType == TemplateType.HTML || templateType == TemplateType.PDF)
                {
                    dictionary.Add("#ITENS_LINES#", stringHTML);
                }
                else if (templateType == TemplateType.Excel)
                {
                    dictionary.Add("#ITENS_LINES#", LIST_EXCEL_ITENS_LINES);
                }

                dictionary.Add("#TEXT_NOTA#", order.InvoiceObs);

                //discounts
                dictionary.Add("#DISCONT_1#", order.Discount_Price_List.ToString("N2") + "%");
                // Each discount is shown with two decimals and a literal percent sign, and the
                // decimal separator comes from the current culture.
                dictionary.Add("#DISCONT_2#", order.Discount_Pay_Cond.ToString("N2") + "%");
                dictionary.Add("#DISCONT_3#", order.Discount_Price_Group.ToString("N2") + "%");
                dictionary.Add("#DISCONT_4#", order.Discount_Free.ToString("N2") + "%");
                dictionary.Add("#DISCONT_5#", order.Discount_Customer.ToString("N2") + "%");
                dictionary.Add("#DISCONT_6#", order.Discount_Bonus.ToString("N2") + "%");

                //selo
                dictionary.Add("#DELIVERY_TYPE#", order.Shipping);
                // Most of the stamp values come straight from the order. The weights and the gross
                // total come from the totals summed in the item loop.
                dictionary.Add("#DELIVERY_VALUE#", order.Shipping_Value.ToString("c"));
                dictionary.Add("#CARRIER#", order.Carrier_Name);
                // Weights and cubage use three decimals, and the volume count uses none.
                dictionary.Add("#GROSS_WEIGHT#", totalGross.ToString("N3"));
                dictionary.Add("#TOTAL_GROSS#", orderTotalGros.ToString("c"));
                dictionary.Add("#CITY_DELIVERY#", order.Carrier_City);
                dictionary.Add("#WEIGHT_LIQ#", totalWeightNet.ToString("N3"));
                dictionary.Add("#TOTAL_LIQ#", order.Value_Net.ToString("c"));
                dictionary.Add("#REDISPATCHING#", order.Redispatching_Name);
                dictionary.Add("#CUBAGE#", order.Cubage.ToString("N3"));
                dictionary.Add("#TOTAL_IPI#", order.IPI_Value.ToString("c"));
                dictionary.Add("#REDISPATCHING_TWO#", order.Redispatching_Name_2);
                dictionary.Add("#SUFRAMA#", order.Reduction_Value.ToString("c"));
                dictionary.Add("#TOTAL_SUBS#", order.ST_Value.ToString("c"));
                dictionary.Add("#QTD_VOL#", order.Volume.ToString("N0"));
                dictionary.Add("#TOTAL_ORDER#", order.Value_Total.ToString("c"));
                dictionary.Add("#QTD_BONI#", totalQtdBoni.ToString("N0"));
                dictionary.Add("#TOTAL_BONI#", totalValueBoni.ToString("c"));
                // This key is always filled with an empty text so that its placeholder is cleared
                // in the template.
                dictionary.Add("#DELIVERY_TYPE_TWO#", "");
                return dictionary;
            }
            catch (Exception ex)
            {
                // The exception is logged, and null tells the caller that no report can be built.
                BaseLogger.Instance.Error("Erro ao gerar o dicionário de Ordem de Vendas", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the customer map card. It shows the last contact in the CustomerContacts
        /// collection's order, the street address and the last order summary. Failures are logged
        /// and return null.
        /// </summary>
        public static Dictionary<string, Object> MapDictionary(Customer customer)
        {
            try
            {
                var dictionary = new Dictionary<string, Object>();
                CustomerContact lastContact = null;

                // A null contact collection and an empty one both leave lastContact null, which
                // selects the "SEM CONTATO" label.
                if (customer.CustomerContacts != null)
                    lastContact = customer.CustomerContacts.LastOrDefault();

                string numberInt = "";
                // The street number is parsed as a long and regrouped, so "1234" becomes "1,234"
                // or "1.234" depending on the culture. Text that is not numeric throws, and the
                // method then returns null.
                if (!string.IsNullOrEmpty(customer.Address_Street_Number))
                    numberInt = long.Parse(customer.Address_Street_Number).ToString("N0");

                string address = customer.Address_Street + ", " + numberInt;
                string contactLabel = "SEM CONTATO";
                // With no contact, the phone value is a single space.
                string contactPhones = " ";

                if (lastContact != null)
                {
                    contactLabel = lastContact.Name;
                    contactPhones = lastContact.Phone + " | " + lastContact.Phone_Mobile;
                }

                // The customer id is stored raw, unlike the order and invoice builders, which pass
                // ids through IdConverter.
                dictionary.Add("#customerId#", customer.Customer_Id);
                dictionary.Add("#NameCompany#", customer.Name_Company);
                dictionary.Add("#Address#", address);
                dictionary.Add("#ContactLabel#", contactLabel);
                dictionary.Add("#Phone#", contactPhones);

                // Only the id is checked. If an id is present but Last_Order_Date is null, .Value
                // throws, and the method returns null.
                if (string.IsNullOrEmpty(customer.Last_Order_Id))
                {
                    dictionary.Add("#LastOrder#", "SEM ÚLTIMA ORDEM DE VENDA");
                }
                else
                {
                    dictionary.Add("#LastOrder#", customer.Last_Order_Date.Value.ToShortDateString() + " - " + customer.Last_Order_Value.ToString("C"));
                }

                return dictionary;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error("Erro ao gerar o dicionário do Mapa", ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the invoice (NF) dictionary. CALVITORApp is used only for the representative
        /// lookup, and calvitorApplication is used for the order, billing, item and logo data. The
        /// header, up to six installment slots, the item rows, the tax totals and the transport
        /// data are added in that order.
        /// </summary>
        public static Dictionary<string, Object> NFReportDictionary(CALVITORApplication CALVITORApp, InvoiceDocument invoice, CALVITORApplication calvitorApplication, string imgLogoPath)
        {
            try
            {
                var culture = CultureInfo.CurrentCulture;
                var dictionary = new Dictionary<string, Object>();

                // The linked order is used only for the shipping type, which falls back to an
                // empty text when the order is not found.
                Order order = new BLL.BLLOrder(calvitorApplication).FindById(invoice.Order_Id);

                //constantes
                dictionary.Add("#DalbevoLogoImg#", Path.Combine(imgLogoPath, "launchImage.png"));
                dictionary.Add("#LogoImg#", Path.Combine(imgLogoPath, "logo_" + calvitorApplication.SelectedSalesOrganization + "@2x.png"));
                dictionary.Add("#OPERATION_INVOICE#", invoice.Field_Aux_1);

                //DADOS DA NOTA

                dictionary.Add("#NFE_NUMBER#", IdConverter.ConvertId(invoice.Invoice_Document_Id));
                // The CNPJ mask is applied only when a CNPJ is present. The customer phone below
                // has no such guard and throws on null.
                dictionary.Add("#CNPJ_PROVIDER#", string.IsNullOrEmpty(invoice.Supplier_CNPJ) ? "" : NumberFormatter.RebuildMask(invoice.Supplier_CNPJ, "99.999.999/9999-99"));
                dictionary.Add("#IE_PROVIDER#", invoice.Supplier_State_Registration);
                dictionary.Add("#UF_PROVIDER#", invoice.Supplier_UF);
                dictionary.Add("#COD_CUSTOMER#", IdConverter.ConvertId(invoice.Customer.Customer_Id));
                dictionary.Add("#CORPORATE#", invoice.Customer.Name_Company);
                dictionary.Add("#ADRESS#", invoice.Customer.Address_Street + " " + invoice.Customer.Address_Street_Number);
                dictionary.Add("#NEIGHBORHOOD#", invoice.Customer.Address_Neighborhood);
                dictionary.Add("#CEP#", invoice.Customer.Address_Zip_Code);
                dictionary.Add("#CITY#", invoice.Customer.Address_City);
                dictionary.Add("#UF#", invoice.Customer.Address_Region_UF);
                dictionary.Add("#CNPJ#", string.IsNullOrEmpty(invoice.Customer.CNPJ) ? "" : NumberFormatter.RebuildMask(invoice.Customer.CNPJ, "99.999.999/9999-99"));
                dictionary.Add("#PHONE#", invoice.Customer.Phone.Length > 10 ? NumberFormatter.RebuildMask(invoice.Customer.Phone, @"(99) 99999-9999") : NumberFormatter.RebuildMask(invoice.Customer.Phone, @"(99) 9999-9999"));
                dictionary.Add("#IE#", invoice.Customer.State_Inscription);
                dictionary.Add("#DELIVERY_ADDRESS#", invoice.Delivery_Address);
                dictionary.Add("#DELIVERY_NEIGHBORHOOD#", invoice.Delivery_Neighborhood);
                dictionary.Add("#DELIVERY_CEP#", invoice.Delivery_Zipcode);
                dictionary.Add("#DELIVERY_CITY#", invoice.Delivery_City);
                dictionary.Add("#DELIVERY_UF#", invoice.Delivery_UF);
                dictionary.Add("#ORDER_SAP#", IdConverter.ConvertId(invoice.Order_Id));
                dictionary.Add("#ORDER_INTERNAL#", invoice.Order_Internal_Number);
                // A missing emission date prints as an empty text.
                dictionary.Add("#DATE_ISSUANCE#", invoice.Date_Emission?.ToShortDateString() ?? "");
                dictionary.Add("#OPERATION#", invoice.Order_Type_Document);
                dictionary.Add("#OPERATION_DESC#", invoice.Order_Type_Document_Desc ?? "");
                dictionary.Add("#PAYMENT#", string.IsNullOrEmpty(invoice.Payment_Condition_Id) ? "" : invoice.Payment_Condition_Id);
                dictionary.Add("#PAYMENT_DESC#", invoice.PaymentCondition != null ? invoice.PaymentCondition.Name : "");
                dictionary.Add("#SHIPPING_TYPE#", (order != null && order.Shipping != null ? order.Shipping : ""));
                dictionary.Add("#ADDRESS_BILLING#", invoice.Billing_Address ?? "");

                // The installments are sorted by Part_Number as text, which matches numeric order
                // only when the numbers are zero-padded to the same width.
                var billingDocuments = new BLLInvoiceDocument(calvitorApplication).BillingForInvoice(invoice, calvitorApplication.Settings.PartnerId).OrderBy(x => x.Part_Number).ToList();

                var index = 1;

                foreach (var b in billingDocuments)
                {
                    // Leading zeros are dropped, so parts "002" of "003" show as "2/3". A value
                    // made only of zeros becomes empty.
                    var partNumber = b.Part_Number.TrimStart('0');
                    var partTotal = b.Part_Total.TrimStart('0');

                    // Slot keys are numbered from 1. Each slot carries three values and three
                    // titles, so the template shows the labels only for slots that are filled.
                    dictionary.Add(string.Format("#DUP_PARCEL_{0}#", index), partNumber + "/" + partTotal);
                    dictionary.Add(string.Format("#DUP_VALUE_{0}#", index), b.Value_Total.ToString("c"));
                    // A null due date stores a null value and not an empty text.
                    dictionary.Add(string.Format("#DUP_DUEDATE_{0}#", index), b.Date_Due?.ToShortDateString());
                    dictionary.Add(string.Format("#DUP_PARCEL_TITLE_{0}#", index), "Parcela");
                    dictionary.Add(string.Format("#DUP_VALUE_TITLE_{0}#", index), "Valor");
                    dictionary.Add(string.Format("#DUP_DUEDATE_TITLE_{0}#", index), "Vencimento");
                    index++;
                }

                // Unused slots up to six get empty values and titles so that their placeholders
                // are cleared. With more than six installments this loop is skipped, and the keys
                // beyond 6 are still added.
                while (index <= 6)
                {
                    dictionary.Add(string.Format("#DUP_PARCEL_{0}#", index), "");
                    dictionary.Add(string.Format("#DUP_VALUE_{0}#", index), "");
                    dictionary.Add(string.Format("#DUP_DUEDATE_{0}#", index), "");
                    dictionary.Add(string.Format("#DUP_PARCEL_TITLE_{0}#", index), "");
                    dictionary.Add(string.Format("#DUP_VALUE_TITLE_{0}#", index), "");
                    dictionary.Add(string.Format("#DUP_DUEDATE_TITLE_{0}#", index), "");
                    index++;
                }

                var stringHTML = new StringBuilder();

                decimal totalProducts = 0;

                BLLInvoiceDocumentItemExtensions.LoadInfo(invoice, calvitorApplication);

                // The items are fetched by document id, document type and sales organization. Each
                // item becomes one 17-cell HTML row.
                foreach (var item in new BLLInvoiceDocumentItem(calvitorApplication).FindById(invoice.Invoice_Document_Id, invoice.Order_Type_Document, invoice.Sales_Organization_Id))
                {
                    stringHTML.Append("<tr>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Item_Position + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + IdConverter.ConvertId(item.Product_Id) + "</td>");
                    stringHTML.Append("<td>" + item.Product_Desc + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Ncm_Sh + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Cst_Code + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Cfop_Code + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Unit_Measurement + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.Quantity_Billed.ToString("N0") + "</td>");
                    stringHTML.Append("<td " + htmlStyleRight + ">" + item.Value_Unit.ToString("c") + "</td>");
                    stringHTML.Append("<td " + htmlStyleRight + ">" + item.Value_Total.ToString("c") + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.ICMS_Aliquot.ToString("N2") + "</td>");
                    stringHTML.Append("<td " + htmlStyleRight + ">" + item.ICMS_Value.ToString("c") + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.IPI_Aliquot.ToString("N2") + "</td>");
                    stringHTML.Append("<td " + htmlStyleRight + ">" + item.IPI_Value.ToString("c") + "</td>");
                    stringHTML.Append("<td " + htmlStyleCenter + ">" + item.ST_Aliquot.ToString("N2") + "</td>");
                    stringHTML.Append("<td " + htmlStyleRight + ">" + item.ST_Value.ToString("c") + "</td>");
                    // The last column is the NF total minus the reduction value, so 110.00 with a
                    // reduction of 10.00 shows 100.00.
                    decimal total = item.Value_Total_Nf - item.Reduction_Value;
                    stringHTML.Append("<td " + htmlStyleRight + ">" + total.ToString("c") + "</td>");
                    stringHTML.Append("</tr>");

                    // The products total sums Value_Total, not the adjusted last column, so it can
                    // differ from the column it sits under.
                    totalProducts += item.Value_Total;
                }

                // As in the order report, the StringBuilder itself is stored, not its string.
                dictionary.Add("#ITENS_LINES#", stringHTML);

                dictionary.Add("#ICMS_BASE#", invoice.ICMS_Base.ToString("c"));
                dictionary.Add("#ICMS_VALUE#", invoice.ICMS_Value.ToString("c"));
                dictionary.Add("#IPI_VALUE#", invoice.IPI_Value.ToString("c"));
                dictionary.Add("#DISCOUNT#", invoice.Discount.ToString("c"));
                dictionary.Add("#ICMS_ST_BASE#", invoice.ST_Base.ToString("c"));
                dictionary.Add("#ICMS_ST_VALUE#", invoice.ST_Value.ToString("c"));
                dictionary.Add("#OTHER_VALUES#", invoice.Other_Expenses.ToString("c"));
                dictionary.Add("#SHIPPING_VALUE#", invoice.Shipping_Value.ToString("c"));
                dictionary.Add("#VALUE_TOTAL_PRODUCTS#", totalProducts.ToString("c"));
                dictionary.Add("#VALUE_TOTAL_INVOICE#", invoice.Value_Total.ToString("c"));

                // The result is used without a null check. If no representative is found, the next
                // partner line throws, and the method returns null.
                var representativeCustomer = new BLLPartner(CALVITORApp).FindRepresentativeClass(invoice.Partner_Id);

                // Only the first transport entry is shown, and an empty list gives an empty text.
                dictionary.Add("#CARRIER_NAME#", (invoice.Transport.FirstOrDefault()?.Transport_Desc ?? ""));
                dictionary.Add("#ID_PARTNER#", IdConverter.ConvertId(representativeCustomer.Partner_Id));

                dictionary.Add("#CUBAGE#", invoice.Cubage.ToString("N3"));
                dictionary.Add("#SHIPPING#", invoice.Shipping_Aux);
                dictionary.Add("#OBSERVATIONS#", invoice.Observation);
                return dictionary;
            }
            catch (Exception ex)
            {
                // The exception is logged, and null tells the caller that the invoice report
                // cannot be built.
                BaseLogger.Instance.Error("Erro ao gerar o dicionário da NF", ex);
                return null;
            }
        }
    }
}
