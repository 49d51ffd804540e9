/*
 * Builds a plain-text report with Portuguese labels covering customers, contacts, incidents and
 * released orders. BuildBackup first calls Search, which loads each entity list into instance
 * fields through Sybase queries and, only when any of those lists is non-empty, also loads the
 * lookup tables. The Build* methods then read those fields and turn IDs into names, falling back
 * to the raw ID when no lookup row matches. Sections are appended in a fixed order (customers,
 * contacts, incidents, orders), each only when its list has rows, so every Build* method depends
 * on Search having run first on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CYVANIX;
using CALVITOR.Model.Enum;
using System.Xml.Linq;
using CALVITOR.Model;
using Sybase.Persistence;
using Sybase.Reflection;
using CALVITOR.CP.BLL;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Holds the query results in instance fields, so the Build* methods read exactly what Search
    /// stored on the same object.
    /// </summary>
    public class BLLBackupData : CALVITOR.CP.BLL.BaseBLL
    {
        /// <summary>
        /// Operator codes handed to SuppQuery, SupQueryParam, CompositeTest and AttributeTest; the
        /// same codes serve the entity queries and the hand-built join in Search.
        /// </summary>
        private const int AndOperator = 20;
        private const int OrOperator = 21;
        private const int EqualOperator = 3;
        /// <summary>
        /// Passed as the second argument of every SuppQuery call in this class.
        /// </summary>
        private const int QueryOption = 128;

        /// <summary>
        /// Primary rows for the four report sections, filled by Search; contacts is also filtered
        /// there to rows that carry a CUSTOMER_ID.
        /// </summary>
        private List<WELRANO_CUSTOMER> customers = new List<WELRANO_CUSTOMER>();
        private List<WELRANO_CUSTOMER_CONTACT> contacts = new List<WELRANO_CUSTOMER_CONTACT>();
        private List<WELRANO_INCIDENT> incidents = new List<WELRANO_INCIDENT>();
        private List<WELRANO_ORDER> orders = new List<WELRANO_ORDER>();
        /// <summary>
        /// Order items from the join in Search, split later by BONUS into a normal and a bonus
        /// product table per order.
        /// </summary>
        private List<WELRANO_ORDER_ITEM> items = new List<WELRANO_ORDER_ITEM>();
        /// <summary>
        /// Lookup tables used only to turn IDs into display names; Search loads them only when at
        /// least one section list is non-empty, otherwise they stay as the empty lists created
        /// here.
        /// </summary>
        private List<WELRANO_SALES_ORGANIZATION> salesOrgs = new List<WELRANO_SALES_ORGANIZATION>();
        private List<WELRANO_PARTNER> partners = new List<WELRANO_PARTNER>();
        private List<WELRANO_CENTER_SUPPLIER> centers = new List<WELRANO_CENTER_SUPPLIER>();
        private List<WELRANO_PRICE_GROUP> priceGroups = new List<WELRANO_PRICE_GROUP>();
        private List<WELRANO_PRICE_LIST> priceLists = new List<WELRANO_PRICE_LIST>();
        private List<WELRANO_CONTACT_DEPARTMENT> departaments = new List<WELRANO_CONTACT_DEPARTMENT>();
        private List<WELRANO_CONTACT_FUNCTION> functions = new List<WELRANO_CONTACT_FUNCTION>();
        private List<WELRANO_PAYMENT_CONDITION> paymentConds = new List<WELRANO_PAYMENT_CONDITION>();

        /// <summary>
        /// Passes the application object to BaseBLL; BuildCustomers and BuildOrders read
        /// CALVITORApp from it.
        /// </summary>
        public BLLBackupData(CALVITORApplication CALVITORApp)
            : base(CALVITORApp)
        {
        }

        /// <summary>
        /// Loads every list the Build* methods read. An exception from any query is logged and
        /// rethrown, so BuildBackup receives it and returns no partial text.
        /// </summary>
        private void Search()
        {
            try
            {
                #region Customers
                // Selects customers whose CUSTOMER_ID matches either null or string.Empty, the two
                // tests combined with the OrOperator code.
                Query queryCustomer = SuppQuery<WELRANO_CUSTOMER>(OrOperator, QueryOption,
                        new SupQueryParam("CUSTOMER_ID", null, EqualOperator),
                        new SupQueryParam("CUSTOMER_ID", string.Empty, EqualOperator));

                customers = WELRANO_CUSTOMER.FindWithQuery(queryCustomer);
                #endregion

                #region Contacts
                Query queryContacts = SuppQuery<WELRANO_CUSTOMER_CONTACT>(OrOperator, QueryOption,
                        new SupQueryParam("CUSTOMER_CONTACT_ID", null, EqualOperator),
                        new SupQueryParam("CUSTOMER_CONTACT_ID", string.Empty, EqualOperator));

                contacts = WELRANO_CUSTOMER_CONTACT.FindWithQuery(queryContacts);

                // Drops contacts with a null or empty CUSTOMER_ID, so every contact printed by
                // BuildContacts has a customer code to convert.
                contacts = contacts.FindAll(x => !string.IsNullOrEmpty(x.CUSTOMER_ID));
                #endregion

                #region Incidents
                Query queryIncidents = SuppQuery<WELRANO_INCIDENT>(OrOperator, QueryOption,
                        new SupQueryParam("INCIDENT_ID", null, EqualOperator),
                        new SupQueryParam("INCIDENT_ID", string.Empty, EqualOperator));

                incidents = WELRANO_INCIDENT.FindWithQuery(queryIncidents);
                #endregion

                #region Orders
                // Only orders whose STATUS_SYNC equals OrderStatus.Released are reported.
                Query queryOrders = SuppQuery<WELRANO_ORDER>(AndOperator, QueryOption,
                        new SupQueryParam("STATUS_SYNC", OrderStatus.Released, EqualOperator));

                #region Orders Items

                orders = WELRANO_ORDER.FindWithQuery(queryOrders);
                // The item join is skipped when no released order exists, and BuildOrders is then
                // never called.
                if (orders.Count > 0)
                {
                    // Hand-built join that returns item columns for every item whose ORDER_ID
                    // matches a released order; the column order in Select fixes the DVL indexes 0
                    // to 6 read below.
                    Query i = new Query();
                    i.Select("i.MOBILE_ID, i.ORDER_ID, i.PRODUCT_ID, i.QUANTITY_PURCHASED, i.ADDITIONAL, i.DISCOUNT, i.BONUS");
                    i.From("WELRANO_ORDER", "o");
                    i.Join("WELRANO_ORDER_ITEM", "i", "o.ORDER_ID", "i.ORDER_ID");

                    CompositeTest DescTest = new CompositeTest();
                    DescTest.SetOperator(AndOperator);
                    DescTest.Add(new AttributeTest("o.STATUS_SYNC", OrderStatus.Released, EqualOperator));
                    i.Where(DescTest);

                    QueryResultSet QRS = CYVANIXDB.ExecuteQuery(i);

                    // Each result row becomes one item; changing the Select list means changing
                    // these indexes too.
                    for (int j = 0; j < QRS.Count; j++)
                    {
                        DataValueList DVL = QRS[j];
                        WELRANO_ORDER_ITEM item = new WELRANO_ORDER_ITEM()
                        {
                            MOBILE_ID = DataValue.GetString(DVL[0]),
                            ORDER_ID = DataValue.GetString(DVL[1]),
                            PRODUCT_ID = DataValue.GetString(DVL[2]),
                            QUANTITY_PURCHASED = DataValue.GetDecimal(DVL[3]),
                            ADDITIONAL = DataValue.GetDecimal(DVL[4]),
                            DISCOUNT = DataValue.GetDecimal(DVL[5]),
                            BONUS = DataValue.GetString(DVL[6])
                        };

                        items.Add(item);
                    }

                    // The join yields one row per matching order row, so an item whose ORDER_ID
                    // matches several released orders is repeated; grouping by MOBILE_ID,
                    // PRODUCT_ID and BONUS keeps the first row of each group. Example: two rows
                    // (M1, P7, null) and one row (M1, P7, "X") leave two items, one normal and one
                    // bonus.
                    items = items.GroupBy(x => new { x.MOBILE_ID, x.PRODUCT_ID, x.BONUS })
                                 .Select(x => x.First())
                                 .ToList();
                }

                #endregion
                #endregion

                // Lookups are fetched only when at least one section has something to print.
                if (customers.Count > 0 || contacts.Count > 0
                        || incidents.Count > 0 || orders.Count > 0)
                {
                    salesOrgs = WELRANO_SALES_ORGANIZATION.FindAll();
                    partners = WELRANO_PARTNER.FindAll();
                    centers = WELRANO_CENTER_SUPPLIER.FindAll();
                    priceGroups = WELRANO_PRICE_GROUP.FindAll();
                    priceLists = WELRANO_PRICE_LIST.FindAll();
                    departaments = WELRANO_CONTACT_DEPARTMENT.FindAll();
                    functions = WELRANO_CONTACT_FUNCTION.FindAll();
                    paymentConds = WELRANO_PAYMENT_CONDITION.FindAll();
                }
            }
            catch (Exception e)
            {
                // Logs the exception, then rethrows it to the caller.
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns the whole report as one string, or an empty string when Search finds no
        /// customers, contacts, incidents or released orders. Each section starts with its header
        /// line and \r\n, followed by the entries built by the matching method.
        /// </summary>
        public string BuildBackup()
        {
            try
            {
                // Must run before the Build* calls, because they read only the fields Search
                // fills.
                Search();
                string retorno = "";

                if (customers.Count > 0)
                {
                    retorno += "CLIENTES \r\n" + BuildCustomers();
                }

                if (contacts.Count > 0)
                {
                    retorno += "CONTATOS \r\n" + BuildContacts();
                }

                if (incidents.Count > 0)
                {
                    retorno += "OCORRÊNCIAS \r\n" + BuildIncidents();
                }

                if (orders.Count > 0)
                {
                    retorno += "VENDAS \r\n" + BuildOrders();
                }

                return retorno;
            }
            catch (Exception e)
            {
                CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Writes one tab-indented block per customer, closed by two empty lines. Each ID is
        /// matched against its lookup list, and when no row matches, the raw ID is printed in place
        /// of NAME.
        /// </summary>
        private string BuildCustomers()
        {
            string retorno = "";
            foreach (WELRANO_CUSTOMER customer in customers)
            {
                var salesOrg = salesOrgs.Find(x => x.SALES_ORGANIZATION_ID.Equals(customer.SALES_ORGANIZATION_ID));
                var partner = partners.Find(x => x.PARTNER_ID.Equals(customer.PARTNER_ID));
                var center = centers.Find(x => x.CENTER_SUPPLIER_ID.Equals(customer.CENTER_SUPPLIER_ID));
                var priceGroup = priceGroups.Find(x => x.PRICE_GROUP_ID.Equals(customer.GROUP_PRICE_ID));

                retorno += "\tORGANIZAÇÃO DE VENDAS: " + ((salesOrg != null) ? salesOrg.NAME : customer.SALES_ORGANIZATION_ID) + " \r\n";
                retorno += "\tCÓDIGO TEMPORÁRIO: " + customer.MOBILE_ID + " \r\n";
                retorno += "\tRAZÃO SOCIAL: " + customer.NAME_COMPANY + " \r\n";
                // The CNPJ is passed to RebuildMask with a pattern of 14 digit slots.
                retorno += "\tCNPJ: " + CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(customer.CNPJ, "99.999.999/9999-99") + " \r\n";
                // IS_CONTRACT prints SIM only for the exact value "X"; null or any other value
                // prints NÃO.
                retorno += "\tCONTRATO: " + ("X".Equals(customer.IS_CONTRACT) ? "SIM" : "NÃO") + " \r\n";
                retorno += "\tCENTRO: " + ((center != null) ? center.NAME : customer.CENTER_SUPPLIER_ID) + " \r\n";
                retorno += "\tRAMO DE ATIVIDADE: " + ((priceGroup != null) ? priceGroup.PRICE_GROUP_ID : customer.GROUP_PRICE_ID) + " \r\n";
                retorno += "\tNOME DA REDE: " + customer.NAME_BRAND + " \r\n";
                // A null or empty phone prints the label alone. Otherwise the length picks the
                // mask: an 11-character value uses the pattern with five digits before the dash,
                // while a 10-character or shorter value uses the one with four.
                if (string.IsNullOrEmpty(customer.PHONE))
                {
                    retorno += "\tTELEFONE PRINCIPAL: \r\n";
                }
                else
                {
                    retorno += "\tTELEFONE PRINCIPAL: " + ((customer.PHONE.Length > 10) ?
                                            CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(customer.PHONE, "(99) 99999-9999")
                                            : CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(customer.PHONE, "(99) 9999-9999")) + " \r\n";
                }
                retorno += "\tE-MAIL PRINCIPAL: " + customer.EMAIL_PRINCIPAL + " \r\n";
                retorno += "\tE-MAIL XML: " + customer.EMAIL_XML + " \r\n";
                retorno += "\tESTADO: " + customer.ADDRESS_REGION_UF + " \r\n";
                // A partner ID beginning with "PR" prints PREPOSTO. Otherwise REPRESENTANTE is
                // printed, but only when the settings PartnerId itself does not start with "PR".
                // When the partner lookup finds nothing, the raw PARTNER_ID is printed instead.
                if (partner != null && partner.PARTNER_ID.StartsWith("PR"))
                {
                    retorno += "\tPREPOSTO: " + partner.NAME + " \r\n";
                }
                else if (!CALVITORApp.Settings.PartnerId.StartsWith("PR"))
                {
                    retorno += "\tREPRESENTANTE: " + ((partner != null) ? partner.NAME : customer.PARTNER_ID) + " \r\n";
                }

                retorno += "\r\n\r\n";
            }
            return retorno;
        }

        /// <summary>
        /// Writes one block per contact kept by Search. The phone and mobile fields follow the same
        /// length rule as the customer phone.
        /// </summary>
        private string BuildContacts()
        {
            string retorno = "";
            foreach (WELRANO_CUSTOMER_CONTACT contact in contacts)
            {
                var department = departaments.Find(x => x.CONTACT_DEPARTMENT_ID.Equals(contact.DEPARTMENT_ID));
                var function = functions.Find(x => x.CONTACT_FUNCTION_ID.Equals(contact.FUNCTION_ID));

                retorno += "\tCÓDIGO CLIENTE: " + CALVITOR.CP.Controls.Helpers.Converters.IdConverter.ConvertId(contact.CUSTOMER_ID) + " \r\n";
                retorno += "\tNOME: " + contact.NAME_FIRST + " \r\n";
                retorno += "\tSOBRENOME: " + contact.NAME_LAST + " \r\n";
                if (string.IsNullOrEmpty(contact.PHONE))
                {
                    retorno += "\tTELEFONE: \r\n";
                }
                else
                {
                    retorno += "\tTELEFONE: " + ((contact.PHONE.Length > 10) ?
                                            CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(contact.PHONE, "(99) 99999-9999")
                                            : CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(contact.PHONE, "(99) 9999-9999")) + " \r\n";
                }
                retorno += "\tE-MAIL: " + contact.EMAIL + " \r\n";
                if (string.IsNullOrEmpty(contact.PHONE_MOBILE))
                {
                    retorno += "\tCELULAR: \r\n";
                }
                else
                {
                    retorno += "\tCELULAR: " + ((contact.PHONE_MOBILE.Length > 10) ?
                                            CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(contact.PHONE_MOBILE, "(99) 99999-9999")
                                            : CALVITOR.CP.Controls.Helpers.Converters.NumberFormatter.RebuildMask(contact.PHONE_MOBILE, "(99) 9999-9999")) + " \r\n";
                }
                // A null BIRTHDAY prints an empty value; otherwise the date uses the current
                // culture's short date pattern.
                retorno += "\tANIVERSÁRIO: " + ((contact.BIRTHDAY.HasValue) ? contact.BIRTHDAY.Value.ToShortDateString() : "") + " \r\n";
                retorno += "\tDEPTO: " + ((department != null) ? department.NAME : contact.DEPARTMENT_ID) + " \r\n";
                retorno += "\tFUNÇÃO: " + ((function != null) ? function.NAME : contact.FUNCTION_ID) + " \r\n";

                retorno += "\r\n\r\n";
            }
            return retorno;
        }

        /// <summary>
        /// Writes one block per incident. Each incident costs two extra queries, which fetch the
        /// product and description text rows.
        /// </summary>
        private string BuildIncidents()
        {
            string retorno = "";
            foreach (WELRANO_INCIDENT incident in incidents)
            {
                var salesOrg = salesOrgs.Find(x => x.SALES_ORGANIZATION_ID.Equals(incident.SALES_ORGANIZATION_ID));

                retorno += "\tCÓDIGO CLIENTE: " + CALVITOR.CP.Controls.Helpers.Converters.IdConverter.ConvertId(incident.CUSTOMER_ID) + " \r\n";
                retorno += "\tORGANIZAÇÃO DE VENDAS: " + ((salesOrg != null) ? salesOrg.NAME : incident.SALES_ORGANIZATION_ID) + " \r\n";
                // BLLOccurrence is built with a null application object only to call
                // GetTypeDescription.
                retorno += "\tTIPO: " + new BLLOccurrence(null).GetTypeDescription(incident.TYPE) + " \r\n";
                retorno += "\tASSUNTO: " + incident.SUBJECT + " \r\n";
                retorno += "\tNOTA FISCAL: " + incident.INVOICE_DOCUMENT + " \r\n";

                // Product text is stored in pieces keyed by the incident MOBILE_ID; ordering by
                // SEQUENCE and joining with no separator rebuilds it. Example: rows (2, "B") and
                // (1, "A") give "AB". With no rows, an empty value is printed.
                Query i = SuppQuery<WELRANO_INCIDENT_TEXT_PRODUCT>(AndOperator, QueryOption,
                        new SupQueryParam("MOBILE_ID", incident.MOBILE_ID, EqualOperator));
                string produtos = string.Join("", WELRANO_INCIDENT_TEXT_PRODUCT.FindWithQuery(i).OrderBy(x => x.SEQUENCE).Select(x => x.TEXT).ToList());
                retorno += "\tPRODUTO / QTD: " + produtos + " \r\n";

                i = SuppQuery<WELRANO_INCIDENT_TEXT_DESCRIPTION>(AndOperator, QueryOption,
                        new SupQueryParam("MOBILE_ID", incident.MOBILE_ID, EqualOperator));
                // The description is rebuilt the same way from its own text rows.
                string desc = string.Join("", WELRANO_INCIDENT_TEXT_DESCRIPTION.FindWithQuery(i).OrderBy(x => x.SEQUENCE).Select(x => x.TEXT).ToList());
                retorno += "\tDESCRIÇÃO: " + desc + " \r\n";

                retorno += "\r\n\r\n";
            }
            return retorno;
        }

        /// <summary>
        /// Writes one block per released order: header fields, freight, billing date, observations,
        /// header discounts, then the normal and bonus product tables.
        /// </summary>
        private string BuildOrders()
        {
            string retorno = "";

            // Freight options are loaded once per call and searched again for every order.
            List<OrderFreight> listFreights = new BLLOrderFreight(CALVITORApp).FindAll();

            foreach (WELRANO_ORDER order in orders)
            {
                var salesOrg = salesOrgs.Find(x => x.SALES_ORGANIZATION_ID.Equals(order.SALES_ORGANIZATION_ID));
                var center = centers.Find(x => x.CENTER_SUPPLIER_ID.Equals(order.CENTER_SUPPLIER_ID));
                var priceList = priceLists.Find(x => x.PRICE_LIST_ID.Equals(order.PRICE_LIST_ID));
                var paymentCond = paymentConds.Find(x => x.PAYMENT_CONDITION_ID.Equals(order.PAYMENT_CONDITION_ID));

                retorno += "\tCÓDIGO CLIENTE: " + CALVITOR.CP.Controls.Helpers.Converters.IdConverter.ConvertId(order.CUSTOMER_ID) + " \r\n";
                retorno += "\tORGANIZAÇÃO DE VENDAS: " + ((salesOrg != null) ? salesOrg.NAME : order.SALES_ORGANIZATION_ID) + " \r\n";
                retorno += "\tTIPO DOCUMENTO: " + order.TYPE_DOCUMENT + " \r\n";
                retorno += "\tLISTA DE PREÇO: " + ((priceList != null) ? priceList.NAME : order.PRICE_LIST_ID) + " \r\n";
                retorno += "\tORDEM DE COMPRA: " + order.ORDER_INTERNAL_NUMBER + " \r\n";
                retorno += "\tCOND.PAGAMENTO: " + ((paymentCond != null) ? paymentCond.NAME : order.PAYMENT_CONDITION_ID) + " \r\n";
                retorno += "\tTIPO DE ORDEM: " + order.TYPE_ORDER + " \r\n";
                retorno += "\tCENTRO: " + ((center != null) ? center.NAME : order.CENTER_SUPPLIER_ID) + " \r\n";

                // The default freight name comes from matching SHIPPING against Order_Freight_Id.
                OrderFreight freight = listFreights.Find(x => x.Order_Freight_Id.Equals(order.SHIPPING));

                // For the two shipping types below, the freight is instead looked up by Type, and
                // SHIPPING_VALUE is appended: ZFRV as currency with "C", ZFRP as a two-decimal
                // number followed by %. Example: SHIPPING_VALUE 12.5 under ZFRP prints 12.50% with
                // the current culture's decimal separator.
                if (order.SHIPPING_TYPE.Equals("ZFRV"))
                {
                    freight = listFreights.Find(x => x.Type.Equals("ORDER_SHIPPING_VAL"));
                    retorno += "\tFRETE: " + ((freight != null) ? freight.Name : order.SHIPPING) + " - " + order.SHIPPING_VALUE.ToString("C") + " \r\n";
                }
                else if (order.SHIPPING_TYPE.Equals("ZFRP"))
                {
                    freight = listFreights.Find(x => x.Type.Equals("ORDER_SHIPPING_PERC"));
                    retorno += "\tFRETE: " + ((freight != null) ? freight.Name : order.SHIPPING) + " - " + order.SHIPPING_VALUE.ToString("N2") + "% \r\n";
                }
                else
                {
                    retorno += "\tFRETE: " + ((freight != null) ? freight.Name : order.SHIPPING) + " \r\n";
                }

                retorno += "\tPREVISÃO DE FATURAMENTO: " + order.DATE_ESTIMATE_BILLING.Value.ToShortDateString() + " \r\n";
                // The receiver line is left out when CUSTOMER_RECEIVER_ID is null or empty.
                if (!string.IsNullOrEmpty(order.CUSTOMER_RECEIVER_ID))
                {
                    retorno += "\tRECEBEDOR DE MERCADORIA: " + order.CUSTOMER_RECEIVER_ID + " \r\n";
                }

                // FindObsByKey receives an Order that carries only Mobile_Id. Each of the three
                // observation kinds is fetched by its key, and its OBSERVATION pieces are
                // concatenated with no separator.
                CALVITOR.Model.Order or = new Order() { Mobile_Id = order.MOBILE_ID };

                string comercialObs = "";
                new BLLOrderObs(null).FindObsByKey(or, "ORDER_TEXT_OBSCOM").ForEach(x =>
                {
                    comercialObs += x.OBSERVATION;
                });
                retorno += "\tOBSERVAÇÃO COMERCIAL: " + comercialObs + " \r\n";

                string shippingObs = "";
                new BLLOrderObs(null).FindObsByKey(or, "ORDER_TEXT_OBSTRA").ForEach(x =>
                {
                    shippingObs += x.OBSERVATION;
                });
                retorno += "\tOBSERVAÇÃO DE TRANSPORTE: " + shippingObs + " \r\n";
                string invoiceObs = "";
                new BLLOrderObs(null).FindObsByKey(or, "ORDER_TEXT_OBSINV").ForEach(x =>
                {
                    invoiceObs += x.OBSERVATION;
                });
                retorno += "\tOBSERVAÇÃO DA NOTA FISCAL: " + invoiceObs + " \r\n";

                retorno += "\r\n\tDESCONTOS DE CABEÇALHO: \r\n";

                // Header discounts D1 to D6 print with two decimals and a % sign; for example, 3
                // prints 3.00% in a culture that uses a period.
                retorno += "\t\tD1: " + order.DISCOUNT_PRICE_LIST.ToString("N2") + "% \r\n";
                retorno += "\t\tD2: " + order.DISCOUNT_PAY_COND.ToString("N2") + "% \r\n";
                retorno += "\t\tD3: " + order.DISCOUNT_PRICE_GROUP.ToString("N2") + "% \r\n";
                retorno += "\t\tD4: " + order.DISCOUNT_FREE.ToString("N2") + "% \r\n";
                retorno += "\t\tD5: " + order.DISCOUNT_CUSTOMER.ToString("N2") + "% \r\n";
                retorno += "\t\tD6: " + order.DISCOUNT_BONUS.ToString("N2") + "% \r\n";

                // Normal products are the items whose MOBILE_ID matches this order's and whose
                // BONUS is empty; bonus items are listed separately below.
                List<WELRANO_ORDER_ITEM> itens = items.FindAll(x => x.MOBILE_ID.Equals(order.MOBILE_ID) && string.IsNullOrEmpty(x.BONUS));
                retorno += "\r\n\r\n\tPRODUTOS\r\n";
                int refColumnWidth = 20;
                string iFormat = "\t\t{0}\t{1}\t{2}\t{3} \r\n";
                // The header pads "REF." (4 characters) with 16 spaces up to the 20-character id
                // width, so the header columns line up with the rows.
                retorno += string.Format(iFormat, "REF." + new string(' ', refColumnWidth - 4), "QUANTIDADE", "% ACRES", "% DESC");
                foreach (var item in itens)
                {
                    string id = CALVITOR.CP.Controls.Helpers.Converters.IdConverter.ConvertId(item.PRODUCT_ID);
                    // Pads each cell to a fixed width: id to 20, quantity to 10, add-on to 7,
                    // discount to 6. For id, quantity and add-on, a value longer than its width
                    // makes the padding count negative, and new string throws.
                    id += new string(' ', refColumnWidth - id.Length);
                    // Example: 1234.6 with N0 gives 1,235 in a culture that groups with commas;
                    // those 5 characters are padded with 5 spaces to reach 10.
                    string qty = item.QUANTITY_PURCHASED.ToString("N0");
                    qty += new string(' ', 10 - qty.Length);
                    // Example: an ADDITIONAL of 5 gives "5.00%", 5 characters, padded with 2
                    // spaces to reach 7.
                    string ad = item.ADDITIONAL.ToString("N2") + "%";
                    ad += new string(' ', 7 - ad.Length);
                    string ds = item.DISCOUNT.ToString("N2") + "%";
                    ds = ds.PadRight(6);

                    retorno += string.Format(iFormat, id, qty, ad, ds);
                }

                // Bonus items have a non-empty BONUS; this section and its header appear only when
                // the order has at least one.
                var bitens = items.FindAll(x => x.MOBILE_ID.Equals(order.MOBILE_ID) && !string.IsNullOrEmpty(x.BONUS));
                if (bitens.Count > 0)
                {
                    retorno += "\r\n\r\n\tPRODUTOS BONIFICADOS\r\n";
                    iFormat = "\t\t{0}\t{1} \r\n";
                    retorno += string.Format(iFormat, "REF." + new string(' ', refColumnWidth - 4), "QUANTIDADE");
                    foreach (var item in bitens)
                    {
                        string id = CALVITOR.CP.Controls.Helpers.Converters.IdConverter.ConvertId(item.PRODUCT_ID);
                        id += new string(' ', refColumnWidth - id.Length);
                        string qty = item.QUANTITY_PURCHASED.ToString("N0");
                        qty += new string(' ', 10 - qty.Length);

                        retorno += string.Format(iFormat, id, qty);
                    }
                }


                // Two line breaks separate consecutive order blocks.
                retorno += "\r\n\r\n";
            }
            return retorno;
        }
    }
}
