/*
 * Seeds the shared test database with the rows one customer's ordering reads, and replays the
 * application's steps for starting a new order on them. The constructor starts the application
 * held in Application and resets the static AutoMapper configuration to two-way table and model
 * maps. It then writes setup, master, condition, pricing, tax, history, invoice and authorization
 * rows in turn. Parameter, Pricing and Tax each call Keys first, which writes one key row per
 * field naming its table and column, and then write value rows whose KEY_VALUE joins those parts
 * with ';'. NewOrder builds the customer's active order from BLL lookups, each reading fields set
 * before it, and ends with FillDiscounts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using AutoMapper;
using CALVITOR.BLL.Tests.DataLayer;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.Model;
using CYVANIX;
using Sybase.Persistence;
using Sybase.Reflection;

namespace CALVITOR.BLL.Tests.OrderJobs
{
    /// <summary>
    /// After the first start, the rows a sync brings for selling to customer Cust of the
    /// representative: three products of two families with their prices (a fourth, blocked), the
    /// price lists, payment conditions and supply center, and the rules the catalogue and the order
    /// read: which lists, conditions, document types and centers apply, the cart limit, suggested
    /// materials, the six order discounts with their beacons and limits, the item discount, the
    /// taxes (ICMS 18 %, IPI 5 % on family F1, PIS 1.65 %, COFINS 7.6 %) and the commission; the
    /// customer's two orders of the past, with an invoice. Also the maps the program registers at start.
    /// </summary>
    public class OrderRows : DataLayerFixture
    {
        /// <summary>
        /// The customer id is used in the customer row, the ZU22 sector key, the ZD_CUSTOMER
        /// pricing key, the bonus customer parameter, both past orders and the invoice, so changing
        /// it here moves all of them together.
        /// </summary>
        public const string Cust = "0000100001";
        /// <summary>
        /// Field initializers run before the constructor body, so the application exists when Start
        /// receives it; NewOrder and FillDiscounts both work on this same instance, which the tests
        /// of a class share through the fixture.
        /// </summary>
        public readonly CALVITORApplication Application = App();

        public OrderRows()
        {
            // The first start; LoginView's check of the partners subscribes them, which brings the id ranges new rows take.
            Start(Application).VerifyNewPartners();
            // AutoMapper's static configuration is process-wide and OrderDatabaseFixture resets
            // and fills it too, so it is cleared before the maps below are registered.
            Mapper.Reset();
            Mapper.Initialize(cfg =>
            {
                cfg.SkipConstrainedExtensionMethods();
                // As App.ConfigureAutoMapper: each model named after a table maps to and from it.
                foreach (Type model in typeof(Order).Assembly.GetTypes())
                {
                    // The table type is looked up by name in the assembly holding WELRANO_ORDER,
                    // within namespace CYVANIX, and GetType gives null when no type has that name;
                    // a model whose description is WELRANO_ORDER maps to CYVANIX.WELRANO_ORDER.
                    Type table = typeof(WELRANO_ORDER).Assembly.GetType("CYVANIX." + model.GetDescription());
                    // Both conditions must hold: a model whose description lacks the WELRANO_
                    // prefix gets no map, even if a CYVANIX type of that name exists.
                    if (table != null && model.GetDescription().StartsWith("WELRANO_"))
                    {
                        cfg.CreateMap(table, model);
                        cfg.CreateMap(model, table);
                    }
                }
            });
            // A later download: the representative's recompense factor.
            Update<WELRANO_PARTNER>("RECOMPENSE_FACTOR", "4", "PARTNER_ID", Partner);
            // The flat array is read as TYPE, VALUE pairs, so its length must stay even or the
            // last chunk has no second element and s[1] throws; ORDER_SHIPPING appears twice,
            // writing two rows of one type, CIF and FOB.
            foreach (string[] s in new[] { "DOCUMENT_TYPE_IMG", "JPG", "ORDER_SHIPPING", "CIF", "ORDER_SHIPPING", "FOB", "ORDER_SHIPPING_PERC", "ZFRP",
                "ORDER_SHIPPING_VAL", "ZFRV", "ORDER_DISCOUNT", "ZVMI;", "ORDER_COMISSION", "ZVMI;", "SYNC_WAIT", "97", "SYNC_WAIT_DESC", "AGUARDANDO",
                "SYNC_EDIT_DESC", "EDITADA", "ORDER_DOC_TYPE_EDIT", "ZVMI", "ORDER_LANGU", "PT", "ORDER_TEXT_LATLNG", "Z010", "ORDER_RECVR_ROLE", "WE", "ORDER_PARTN_ROLE", "AG",
                "ORDER_TEXT_OBSCOM", "Z001", "ORDER_TEXT_OBSINV", "Z002", "ORDER_TEXT_OBSTRA", "Z003" }.Chunk(2))
                Write<WELRANO_SETUP>(new { TYPE = s[0], VALUE = s[1] });
            // Each discount's condition types (suggestion, beacon) as the setup names them.
            foreach (string d in new[] { "PRICE_LIST", "PAY_COND", "PRICE_GROU", "FREE", "CUSTOMER", "BONIFIC", "ITEM" })
            {
                // With d = PRICE_LIST this writes DATA_DISC_PRICE_LIST = ZD_PRICE_LIST and
                // DATA_BALI_PRICE_LIST = ZB_PRICE_LIST, the condition types the Pricing calls
                // below fill; ZD_PRICE_GROU, ZD_FREE, ZD_BONIFIC, ZB_PRICE_GROU, ZB_CUSTOMER and
                // ZB_BONIFIC get no pricing rows here.
                Write<WELRANO_SETUP>(new { TYPE = "DATA_DISC_" + d, VALUE = "ZD_" + d });
                Write<WELRANO_SETUP>(new { TYPE = "DATA_BALI_" + d, VALUE = "ZB_" + d });
            }
            // The additional beacon has no DATA_DISC_ counterpart, so it is written apart from the
            // loop; ZB_ADDITIONAL has no pricing rows here.
            Write<WELRANO_SETUP>(new { TYPE = "DATA_BALI_ADDITIONAL", VALUE = "ZB_ADDITIONAL" });

            // Price list 01, payment condition Z030, center 1001 and region SP are the values the
            // parameter, discount and ICMS keys below are written for, so they must change
            // together.
            Write<WELRANO_CUSTOMER>(new { CUSTOMER_ID = Cust, NAME_COMPANY = "MERCADO BOM PRECO", CNPJ = "12345678000199", SALES_ORGANIZATION_ID = SalesOrg,
                DISTRIBUTION_CHANNEL_ID = "10", BUSINESS_SECTOR_ID = "01", PAYMENT_CONDITION_ID = "Z030", PRICE_LIST_ID = "01", CENTER_SUPPLIER_ID = "1001",
                PARTNER_ID = Partner, ADDRESS_REGION_UF = "SP", ADDRESS_CITY = "CAMPINAS", PHONE = "1933334444", STATUS = "1", LAST_INVOICE_ID = "0090000001" });
            // Only center 1001 is named by the customer, the products and DATA_CENTER_SUPP; its
            // region SP is the first part of the ICMS key.
            Write<WELRANO_CENTER_SUPPLIER>(new { CENTER_SUPPLIER_ID = "1001", SALES_ORGANIZATION_ID = SalesOrg, NAME = "FABRICA SP", REGION_UF = "SP" });
            // Center 1002 has no parameter, price or tax row.
            Write<WELRANO_CENTER_SUPPLIER>(new { CENTER_SUPPLIER_ID = "1002", SALES_ORGANIZATION_ID = SalesOrg, NAME = "FABRICA RJ", REGION_UF = "RJ" });
            // F1 products (10001, 10002) match the IPI row below; F2 products (10003, 10004) have
            // none.
            Write<WELRANO_PRODUCT_FAMILY>(new { PRODUCT_FAMILY_ID = "F1", SALES_ORGANIZATION_ID = SalesOrg, NAME = "BISCOITOS" });
            Write<WELRANO_PRODUCT_FAMILY>(new { PRODUCT_FAMILY_ID = "F2", SALES_ORGANIZATION_ID = SalesOrg, NAME = "SUCOS" });
            // Every product is supplied by center 1001 in packs of 6, and the past order
            // quantities 12, 18 and 6 keep to that multiple.
            foreach (var (id, name, family) in new[] { ("10001", "BISCOITO AGUA", "F1"), ("10002", "BISCOITO MAISENA", "F1"), ("10003", "SUCO UVA", "F2"), ("10004", "SUCO LARANJA", "F2") })
                Write<WELRANO_PRODUCT>(new { PRODUCT_ID = id, NAME = name, SALES_ORGANIZATION_ID = SalesOrg, BUSINESS_SECTOR_ID = "01", PRODUCT_FAMILY_ID = family,
                    CENTER_SUPPLIER_ID = "1001", MULTIPLE = 6m, CUBAGE = 500m, UNIT_MEASUREMENT = "CX", ORIGIN = "0", WEIGHT_GROSS = 2m, WEIGHT_NET = 1.5m });
            // Only list 01 is named by parameter and price rows.
            foreach (var (id, name) in new[] { ("01", "TABELA PADRAO"), ("02", "TABELA PROMOCIONAL") })
                Write<WELRANO_PRICE_LIST>(new { PRICE_LIST_ID = id, NAME = name });
            // MEDIUM_TERM is the field the commission key's Y.MEDIUM_TERM part reads: Z030 has 30
            // and so matches ZCOM's key 1000;30;10, and Z060 carries 45, the mean of 30 and 60.
            foreach (var (id, name, term) in new[] { ("Z000", "A VISTA", "0"), ("Z030", "30 DIAS", "30"), ("Z060", "30/60 DIAS", "45") })
                Write<WELRANO_PAYMENT_CONDITION>(new { PAYMENT_CONDITION_ID = id, NAME = name, MEDIUM_TERM = term });

            // The representative's sector for the customer (ZU22, keyed "org;partner;customer").
            Write<WELRANO_DATA_PARAMETER>(new { CONDITION_TYPE = "ZU22", CONDITION_PRIORITY = "10", KEY_VALUE = SalesOrg + ";" + Partner + ";" + Cust, PARAMETER_VALUE = "01" });
            // Arguments are key and value pairs: organization 1000 gets two document types, ZVMI
            // and ZBON, as two rows with the same key.
            Parameter("DATA_TYPE_DOC", "O.SALES_ORGANIZATION_ID", "1000", "ZVMI", "1000", "ZBON");
            Parameter("DATA_TYPE_DOC_SUGG", "O.SALES_ORGANIZATION_ID", "1000", "ZVMI");
            Parameter("DATA_PRICE_LIST", "O.CENTER_SUPPLIER_ID", "1001", "01");
            // These rows are keyed on the order's document type, which NewOrder therefore sets
            // before it looks up payment conditions.
            Parameter("DATA_PAYM_COND", "O.TYPE_DOCUMENT", "ZVMI", "Z060", "ZVMI", "Z030");
            Parameter("DATA_CENTER_SUPP", "O.SALES_ORGANIZATION_ID", "1000", "1001");
            // All four products are on list 01, though 10004 gets no price row in
            // DATA_PRICING_VALUE.
            Parameter("DATA_PROD_PRICE_LIST", "O.PRICE_LIST_ID", "01", "10001", "01", "10002", "01", "10003", "01", "10004");
            // Each document type blocks a different product: a ZVMI order cannot take 10004 and a
            // ZBON order cannot take 10003.
            Parameter("DATA_PROD_BLOCK", "O.TYPE_DOCUMENT", "ZVMI", "10004", "ZBON", "10003");
            // With a limit of 4, a cart holding three items can take one more but not two, which
            // is what the catalogue test checks.
            Parameter("DATA_LIMIT_PRODUCT", "O.SALES_ORGANIZATION_ID", "1000", "4");
            // The suggestions are listed as 10004, 10003, 10002; the catalogue test expects 10003
            // then 10002 beside 10001 once the blocked 10004 is left out.
            Parameter("DATA_SUG_MAT", "P.PRODUCT_ID", "10001", "10004;10003;10002");
            Parameter("DATA_CUSTOMER_BONIF", "O.SALES_ORGANIZATION_ID", "1000", Cust);
            Parameter("DATA_PROJ_SUGGEST", "O.SALES_ORGANIZATION_ID", "1000", "10");
            // Key parts follow the field order, product then price list, so 10001;01 is product
            // 10001 on list 01; each value must be a decimal literal because Pricing unboxes it
            // with a decimal cast. 10004 has no price.
            Pricing("DATA_PRICING_VALUE", "P.PRODUCT_ID O.PRICE_LIST_ID", "10001;01", 10m, "10002;01", 12.5m, "10003;01", 8m);
            // Discounts: price list 10 % (beacon 10 ± 5), payment condition 30 days 5 % (beacon 5,
            // limit 0: up to the beacon), price group none (0..99.99), free none with beacon 8 ± 10
            // (kept above 0), customer 2 % stored negative, item 3 % on product 10001 (3 ± 2).
            Pricing("ZD_PRICE_LIST", "O.PRICE_LIST_ID", "01", 10m);
            // Each ZD_ suggestion has a ZB_ beacon with the same key, except for customer, which
            // has only a suggestion, and free, which has only a beacon.
            Pricing("ZB_PRICE_LIST", "O.PRICE_LIST_ID", "01", 10m);
            Pricing("ZD_PAY_COND", "O.PAYMENT_CONDITION_ID", "Z030", 5m);
            Pricing("ZB_PAY_COND", "O.PAYMENT_CONDITION_ID", "Z030", 5m);
            Pricing("ZB_FREE", "O.SALES_ORGANIZATION_ID", "1000", 8m);
            Pricing("ZD_CUSTOMER", "C.CUSTOMER_ID", Cust, -2m);
            Pricing("ZD_ITEM", "P.PRODUCT_ID", "10001", 3m);
            Pricing("ZB_ITEM", "P.PRODUCT_ID", "10001", 3m);
            // The keys are the ZB_ condition type names themselves (field R.DATA_BALI), so a
            // beacon renamed in the setup rows must be renamed here too.
            Parameter("DATA_BALI_LIMITE", "R.DATA_BALI", "ZB_PRICE_LIST", "5", "ZB_PAY_COND", "0", "ZB_FREE", "10", "ZB_ITEM", "2");
            // Taxes: tax group T1 for the organization; T1 charges ICMS, IPI, PIS and COFINS (no ST).
            Parameter("DATA_GROUP_ST", "O.SALES_ORGANIZATION_ID", "1000", "T1");
            Parameter("DATA_ORDER_TAX", "D.M_TAX_CODE", "T1", "1;X;X;;X;X");
            Pricing("DPIS", "O.SALES_ORGANIZATION_ID", "1000", 100m);
            Pricing("DCOF", "O.SALES_ORGANIZATION_ID", "1000", 100m);
            // Key parts are the supplying center's region, then the customer's, so SP;SP matches
            // center 1001 and customer Cust, which are both in SP.
            Tax("DATA_TAX_ICMS", "S.REGION_UF C.ADDRESS_REGION_UF", "SP;SP", 18m);
            Tax("DATA_TAX_IPI", "P.PRODUCT_FAMILY_ID", "F1", 5m);
            Tax("DATA_TAX_PIS", "O.SALES_ORGANIZATION_ID", "1000", 1.65m);
            Tax("DATA_TAX_COFINS", "O.SALES_ORGANIZATION_ID", "1000", 7.6m);
            // Two orders of the customer that the sync brought back: 10002 twice, 10001 once.
            foreach (var (id, date, status) in new[] { ("0000000501", -60, "02"), ("0000000502", -10, "03") })
                Write<WELRANO_ORDER>(new { ORDER_ID = id, MOBILE_ID = "M" + id, CUSTOMER_ID = Cust, CUSTOMER_NAME = "MERCADO BOM PRECO", PARTNER_ID = Partner,
                    SALES_ORGANIZATION_ID = SalesOrg, TYPE_DOCUMENT = "ZVMI", TYPE_ORDER = "VENDA", CENTER_SUPPLIER_ID = "1001", PAYMENT_CONDITION_ID = "Z030",
                    PRICE_LIST_ID = "01", SHIPPING = "CIF", STATUS_SYNC = "02", STATUS_ORDER = status, DATE_CREATION = DateTime.Today.AddDays(date),
                    DISCOUNT_PRICE_LIST = 10m, DISCOUNT_PAY_COND = 5m, VALUE_TOTAL = 100m });
            // Item values are the gross prices less the order's 10 % and 5 %: 12.5 × 0.9 × 0.95 =
            // 10.6875 → 10.69 and 10 × 0.9 × 0.95 = 8.55. VALUE_TOTAL is quantity × value, e.g. 18
            // × 10.69 = 192.42.
            foreach (var (order, pos, product, qty, value) in new[] { ("0000000501", "000010", "10002", 12m, 10.69m), ("0000000502", "000010", "10002", 18m, 10.69m),
                ("0000000502", "000020", "10001", 6m, 8.55m) })
                Write<WELRANO_ORDER_ITEM>(new { ORDER_ID = order, MOBILE_ID = "M" + order, POSITION = pos, PARTNER_ID = Partner, PRODUCT_ID = product, UNIT_MEASUREMENT = "CX",
                    PRODUCT_NAME = product == "10001" ? "BISCOITO AGUA" : "BISCOITO MAISENA",
                    QUANTITY_PURCHASED = qty, VALUE = value, VALUE_GROSS = product == "10001" ? 10m : 12.5m, VALUE_TOTAL = qty * value, PRODUCT_MULTIPLE = 6m });
            // The invoice of the second order, its note, carrier and items; who may send edited orders.
            Write<WELRANO_INVOICE_DOCUMENT>(new { INVOICE_DOCUMENT_ID = "0090000002", ORDER_ID = "0000000502", PARTNER_ID = Partner, CUSTOMER_ID = Cust,
                SALES_ORGANIZATION_ID = SalesOrg, ORDER_TYPE_DOCUMENT = "ZVMI", PAYMENT_CONDITION_ID = "Z030", DATE_EMISSION = DateTime.Today.AddDays(-8) });
            // The observation and transport rows carry the same invoice id, partner and document
            // type as the invoice row above.
            Write<WELRANO_INVOICE_DOCUMENT_OBS>(new { INVOICE_DOCUMENT_ID = "0090000002", PARTNER_ID = Partner, ORDER_TYPE_DOCUMENT = "ZVMI", OBSERVATION = "PEDIDO 502" });
            Write<WELRANO_INVOICE_DOCUMENT_TRANSPORT>(new { INVOICE_DOCUMENT_ID = "0090000002", PARTNER_ID = Partner, ORDER_TYPE_DOCUMENT = "ZVMI", TRANSPORT_ID = "T1", TRANSPORT_DESC = "TRANSPORTES RAPIDO" });
            // Billed totals repeat the order items' totals (6 × 8.55 = 51.3, 18 × 10.69 = 192.42),
            // and VALUE_TOTAL_NF adds 5 %, e.g. 51.3 × 1.05 = 53.865.
            foreach (var (pos, product, qty, total) in new[] { ("000020", "10001", 6m, 51.3m), ("000010", "10002", 18m, 192.42m) })
                Write<WELRANO_INVOICE_DOCUMENT_ITEM>(new { INVOICE_DOCUMENT_ID = "0090000002", ITEM_POSITION = pos, PARTNER_ID = Partner, ORDER_TYPE_DOCUMENT = "ZVMI",
                    FIELD_AUX_2 = SalesOrg, PRODUCT_ID = product, QUANTITY_BILLED = qty, VALUE_TOTAL = total, VALUE_TOTAL_NF = total * 1.05m });
            foreach (var (id, code, action) in new[] { ("1", "AUTH_OBCO_ORDER", "SEND"), ("2", "AUTH_OBCO_RETURN", "VIEW") })
                Write<WELRANO_AUTHORIZATION>(new { AUTHORIZATION_ID = id, PARTNER = Partner, AUTH_OBJECT_CODE = code, AUTH_ACTION_CODE = action, SALES_ORGANIZATION_ID = SalesOrg });
            // Commission: 5 % up to 30 days and 10 % below the price, else 2 % at any term ('#') up to 99 %.
            Pricing("ZCOM", "O.SALES_ORGANIZATION_ID Y.MEDIUM_TERM R.M_DESC_MAX", "1000;30;10", 5m);
            // The @02 suffix makes Keys write this as condition type ZCOM at priority 02, so both
            // rules share one type and the key rows are written again for priority 02.
            Pricing("ZCOM@02", "O.SALES_ORGANIZATION_ID Y.MEDIUM_TERM R.M_DESC_MAX", "1000;#;99", 2m);
        }

        /// <summary>
        /// The customer picked on CustomerView (RetrieveCustomerDetails) with the new order that
        /// OrderView.OrderClear builds for him when he has no draft: its BLL calls, in order (the
        /// view is WPF; origin "PRODUCT" is the catalogue's).
        /// </summary>
        public Customer NewOrder(string origin = "")
        {
            CALVITORApplication app = Application;
            // The details are retrieved from a Customer holding only the id and are set as the
            // application's selected customer as well as returned.
            Customer customer = app.SelectedCustomer = new BLLCustomer(app).RetrieveCustomerDetails(new Customer { Customer_Id = Cust });
            // No draft left: OrderView's LIMPAR, which OrderClear repeats when it finds none.
            new BLLOrder(app).ForceClearAllTemps(customer.Customer_Id);
            Assert.Null(new BLLOrder(app).FindTempByCustomer(customer, true));
            // The order starts with an empty item collection and takes its organization, center,
            // price list, channel and sector from the customer; type VENDA and freight CIF are
            // picked by id from the lists returned.
            Order order = customer.ActiveOrder = new Order
            {
                Mobile_Id = MobileIdHelper.NewIdMobile(customer.Customer_Id), OrderItems = new ObservableCollection<OrderItem>(), Sales_Organization_Id = customer.Sales_Organization_Id,
                Customer = customer, Customer_Id = customer.Customer_Id, Partner_Id = app.Settings.PartnerId, Partner = new BLLPartner(app).FindById(app.Settings.PartnerId),
                Center_Supplier_Id = customer.CenterSupplier.Center_Supplier_Id, Price_List_Id = customer.Price_List_Id, Type_Order = "VENDA",
                OrderType = OrderType.FindAll().Find(x => x.Order_Type_Id == "VENDA"), OrderFreight = new BLLOrderFreight(app).FindAll().Find(x => x.Order_Freight_Id == "CIF"),
                Created_By = app.Settings.PartnerId, Date_Creation = DateTime.Now, Date_Estimate_Billing = DateTime.Now,
                Distribution_Channel_Id = customer.Distribution_Channel_Id, Business_Sector_Id = customer.Business_Sector_Id,
            };
            // The center object is picked by id among the organization's centers; with these rows
            // that is 1001, FABRICA SP.
            order.CenterSupplier = new BLLCenterSupplier(app).FindSalesOrg(order.Sales_Organization_Id).Find(x => x.Center_Supplier_Id == order.Center_Supplier_Id);
            customer.PriceList = new BLLPriceList(app).FindByParams(order).Find(x => x.Price_List_Id == order.Price_List_Id);
            // When the customer's list is not among those FindByParams offers for the order, the
            // order keeps an empty price list id; here DATA_PRICE_LIST offers 01 for center 1001,
            // the customer's own list.
            if (customer.PriceList == null)
                order.Price_List_Id = "";
            // These lines read the freight picked above, which must have been found.
            order.Shipping_Type = order.OrderFreight.Type;
            order.Shipping = order.OrderFreight.Order_Freight_Id;
            // ZVMI is picked among the document types allowed for the order, which DATA_TYPE_DOC
            // gives as ZVMI and ZBON for organization 1000.
            order.DocumentType = new BLLDocumentType(app).FindByParams(order, app.Settings).Find(x => x.Document_Type_Id == "ZVMI");
            // This must be set before the payment condition lookup, whose parameter rows are keyed
            // on O.TYPE_DOCUMENT.
            order.Type_Document = order.DocumentType.Document_Type_Id;
            order.Payment_Condition_Id = customer.Payment_Condition_Id;
            order.PaymentCondition = new BLLPaymentCondition(app).FindByParams(order).Find(x => x.Payment_Condition_Id == order.Payment_Condition_Id);
            // Discounts are read last, after the price list and payment condition named by their
            // ZD_ and ZB_ keys are set on the order.
            FillDiscounts(customer);
            // Field_Aux_2 is X for the default empty origin and empty for any other origin, such
            // as the catalogue's PRODUCT.
            order.Field_Aux_2 = origin == "" ? "X" : "";
            order.CalculateImpactsConfig = app.CalculateImpacts;
            order.ResetCalculateImpacts();
            return customer;
        }

        /// <summary>
        /// OrderView's ResetDiscounts and LoadAndFillDicounts: the six discounts read anew, each at
        /// its suggestion.
        /// </summary>
        public void FillDiscounts(Customer customer)
        {
            // A local copy is needed because each Retrieve call takes the application by ref, and
            // a readonly field cannot be passed by ref outside a constructor.
            CALVITORApplication app = Application;
            Order order = customer.ActiveOrder;
            // All six are cleared first, so if a Retrieve call throws, it and the ones after it
            // stay null rather than keeping earlier values.
            order.Discount01 = order.Discount02 = order.Discount03 = order.Discount04 = order.Discount05 = order.Discount06 = null;
            order.Discount01 = BLLDiscount.RetrieveDiscount01(ref app, customer);
            order.Discount02 = BLLDiscount.RetrieveDiscount02(ref app, customer);
            order.Discount03 = BLLDiscount.RetrieveDiscount03(ref app, customer);
            order.Discount04 = BLLDiscount.RetrieveDiscount04(ref app, customer);
            order.Discount05 = BLLDiscount.RetrieveDiscount05(ref app, customer);
            order.Discount06 = BLLDiscount.RetrieveDiscount06(ref app, customer);
            // Each Value is set through the loop variable, so every discount must be non-null; the
            // order's own Discount01 to Discount06 see the change.
            foreach (Discount d in new[] { order.Discount01, order.Discount02, order.Discount03, order.Discount04, order.Discount05, order.Discount06 })
                d.Value = d.Suggestion;
            // The flat fields are copied after the loop, so each one holds its discount's
            // suggestion.
            order.Discount_Price_List = order.Discount01.Value;
            order.Discount_Pay_Cond = order.Discount02.Value;
            order.Discount_Price_Group = order.Discount03.Value;
            order.Discount_Free = order.Discount04.Value;
            order.Discount_Customer = order.Discount05.Value;
            order.Discount_Bonus = order.Discount06.Value;
        }

        /// <summary>
        /// Maps the letter before the dot in a key field to its table, e.g. O.PRICE_LIST_ID to
        /// WELRANO_ORDER; a letter missing from this map makes Keys throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<char, string> Tables = new Dictionary<char, string> { { 'O', "WELRANO_ORDER" }, { 'C', "WELRANO_CUSTOMER" },
            { 'P', "WELRANO_PRODUCT" }, { 'S', "WELRANO_CENTER_SUPPLIER" }, { 'D', "WELRANO_DATA_PARAMETER" }, { 'R', "WELRANO_DATA_PRICING" }, { 'Y', "WELRANO_PAYMENT_CONDITION" } };

        /// <summary>
        /// The key rows of a condition type: fields "O.FIELD P.FIELD ..."; the type "T@02" is type T
        /// at priority 02 (else 01).
        /// </summary>
        private static (string, string) Keys<T>(string type, string fields)
        {
            // Appending @01 gives every type a priority: ZCOM splits into ZCOM and 01, while
            // ZCOM@02 becomes ZCOM@02@01 and splits into ZCOM, 02 and 01, and the third part is
            // ignored.
            string[] t = (type + "@01").Split('@'), f = fields.Split(' ');
            // One key row is written per field, numbered 01, 02 and so on in the order written;
            // Substring(2) drops the letter and dot, so P.PRODUCT_ID gives PRODUCT_ID and each
            // field needs exactly one letter and a dot.
            for (int i = 0; i < f.Length; i++)
                Write<T>(new { CONDITION_TYPE = t[0], CONDITION_PRIORITY = t[1], KEY_PRIORITY = (i + 1).ToString("D2"), KEY_TABLE = Tables[f[i][0]], KEY_FIELD = f[i].Substring(2) });
            return (t[0], t[1]);
        }

        /// <summary>
        /// Value rows always take priority 01 and the type as given, so only Pricing honours the
        /// T@02 form; keyValues alternate key and value, and an odd count throws on the last value.
        /// </summary>
        public static void Parameter(string type, string fields, params string[] keyValues)
        {
            Keys<WELRANO_DATA_PARAMETER_KEY>(type, fields);
            for (int i = 0; i < keyValues.Length; i += 2)
                Write<WELRANO_DATA_PARAMETER>(new { CONDITION_TYPE = type, CONDITION_PRIORITY = "01", KEY_VALUE = keyValues[i], PARAMETER_VALUE = keyValues[i + 1] });
        }

        /// <summary>
        /// keyValues alternate string keys and boxed decimals; the decimal cast is an unboxing, so
        /// a value written as an int literal such as 10 throws InvalidCastException, which is why
        /// every call passes 10m.
        /// </summary>
        public static void Pricing(string type, string fields, params object[] keyValues)
        {
            // The value rows use the split type and priority, so the rows of ZCOM@02 land under
            // ZCOM at priority 02.
            var (t, priority) = Keys<WELRANO_DATA_PRICING_KEY>(type, fields);
            for (int i = 0; i < keyValues.Length; i += 2)
                Write<WELRANO_DATA_PRICING>(new { CONDITION_TYPE = t, CONDITION_PRIORITY = priority, KEY_VALUE = (string)keyValues[i], PRICING_VALUE = (decimal)keyValues[i + 1] });
        }

        /// <summary>
        /// Each call takes one key, at priority 01 with an empty ST_VALUE and a base of 100.
        /// </summary>
        public static void Tax(string type, string fields, string key, decimal tax)
        {
            Keys<WELRANO_DATA_TAX_KEY>(type, fields);
            Write<WELRANO_DATA_TAX>(new { CONDITION_TYPE = type, CONDITION_PRIORITY = "01", KEY_VALUE = key, ST_VALUE = "", TAX = tax, BASE = 100m });
        }

        /// <summary>Sets one attribute of the entity's rows whose other attribute has the given value.</summary>
        private static void Update<T>(string attribute, string value, string whereAttribute, string whereValue)
        {
            // Table and column names come from the entity's metadata rather than from the
            // attribute names given.
            EntityMetaData meta = CYVANIXDB.Metadata.GetEntity(typeof(T).Name);
            // The connection is released in the finally block, so a failing command does not keep
            // it held.
            ConnectionWrapper conn = CYVANIXDB.AcquireDBWriteConnection();
            try
            {
                using (IDbCommand command = ((IDbConnection)conn.GetConnection()).CreateCommand())
                {
                    // Only table and column names are concatenated; both values go in as
                    // positional ? parameters, value first and then whereValue, matching their
                    // order in the statement.
                    command.CommandText = "update " + meta.GetTable() + " set " + meta.GetAttribute(attribute).Column + " = ? where " + meta.GetAttribute(whereAttribute).Column + " = ?";
                    foreach (string v in new[] { value, whereValue })
                    {
                        IDbDataParameter parameter = command.CreateParameter();
                        parameter.Value = v;
                        command.Parameters.Add(parameter);
                    }
                    // Every row matching whereValue is updated; no match updates nothing and
                    // raises no error.
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                CYVANIXDB.ReleaseDBConnection();
            }
        }
    }
}
