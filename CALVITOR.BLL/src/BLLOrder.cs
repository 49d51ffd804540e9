/*
 * Loads, labels, saves and submits sales orders on top of a base order class. Every finder
 * override passes what the base returns through the due check, which relabels overdue orders with
 * a fixed description and a color read from setup. LoadOrderDetails fills an order's related data.
 * SaveTemp writes the order's local WELRANO_ORDER record with totals and a status. SaveAndSubmit
 * first calls SaveTemp with send set, then builds header, item, schedule, condition, partner and
 * text records into one operation and submits it. Setup keys read through BLLSetup choose colors,
 * statuses and which document types get discount or commission conditions.
 */
using Sybase.Persistence;
using CYVANIX;
using CALVITOR.Model;
using CALVITOR.Model.Enum;
using CALVITOR.CP.BLL;
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CALVITOR.BLL
{
    /// <summary>
    /// Calls into the base class for the plain finders and uses ConvertClass, BeginTransaction,
    /// CompleteTransaction, FindWELRANOTemp… and CYVANIXDB for storage. Most public methods log any
    /// exception through BaseLogger and then rethrow it, so callers still see the failure.
    /// </summary>
    public class BLLOrder : SFABLLOrder
    {
        
        #region Properties and Contructor

        /// <summary>
        /// Color given to overdue orders by AjustOrderDue. It is set once per instance in the
        /// constructor. It stays empty if the setup lookup throws, and becomes null if the key
        /// exists but has no values, because FirstOrDefault on an empty list of strings yields
        /// null.
        /// </summary>
        private string Status_Billing_Color_Hex_Due = "";
        public BLLOrder(CALVITORApplication app) : base(app) {
            // A failing setup read is swallowed here so that building the class never fails.
            // Overdue orders then simply get an empty color.
            try
            {
                // Only the first value stored under ORDER_STATUS_CLR_VEN is used.
                Status_Billing_Color_Hex_Due = new BLLSetup().FindKey("ORDER_STATUS_CLR_VEN").FirstOrDefault();
            }
            catch (Exception) { }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// Changes the passed order in place, and only when IsOrderDue is true. The status
        /// description becomes the fixed literal and the billing color becomes the field read in
        /// the constructor. Every other status field is left as it was.
        /// </summary>
        public void AjustOrderDue(ref Order order)
        {
            //VERIFIICA SE O PEDIDO ESTÁ VENCIDO
            if (!order.IsOrderDue()) return;
            // Status_Order itself is not touched, so code that branches on the status code still
            // sees the original value. Only the text and the color change.
            order.Status_Order_Desc = "Vencida";
            // Takes whatever the constructor stored, including an empty string or null when setup
            // had no color.
            order.Status_Billing_Color_Hex = Status_Billing_Color_Hex_Due;
        }

        /// <summary>
        /// Applies the same rule as the single-order overload to each element. An empty list does
        /// nothing, and elements that are not due are left as they are.
        /// </summary>
        public void AjustOrderDue(ref List<Order> order)
        {
            // The objects inside the list are changed in place. The list itself is never replaced,
            // so the ref parameter only mirrors the other overload.
            foreach (Order item in order)
            {
                // The same due test as the single-order overload, repeated per element so that
                // each order in the list is judged on its own.
                if (item.IsOrderDue())
                {
                    item.Status_Order_Desc = "Vencida";
                    // Every due order in the list gets the same color, read once in the
                    // constructor.
                    item.Status_Billing_Color_Hex = Status_Billing_Color_Hex_Due;
                }
            }
        }

        /// <summary>
        /// The item discount and surcharge of every item of the active order take the percentages
        /// its DiscountItem and DiscountAdditional hold; with roundBonus they are first rounded to
        /// two places (banker's rounding).
        /// </summary>
        public void UpdateDiscountsInItems(ref Customer customer, bool roundBonus = false)
        {
            // Expects customer.ActiveOrder and its OrderItems to be set. It walks that collection
            // directly, and the customer reference is not reassigned.
            foreach (OrderItem item in customer.ActiveOrder.OrderItems)
            {
                // An item without a DiscountItem keeps whatever Discount it already has.
                if (item.DiscountItem != null)
                {
                    // Rounding is written back into DiscountItem.Value as well, so the discount
                    // object and the item field end up equal. For example, 12.345 becomes 12.34
                    // and 12.355 becomes 12.36 under round-half-to-even.
                    if (roundBonus)
                        item.DiscountItem.Value = Math.Round(item.DiscountItem.Value, 2, MidpointRounding.ToEven);
                    // Copied after any rounding, so Discount is always the value DiscountItem
                    // holds at the end of this step.
                    item.Discount = item.DiscountItem.Value;
                }

                // Same rule for the surcharge: an item without a DiscountAdditional keeps its
                // current Additional.
                if (item.DiscountAdditional != null)
                {
                    // Same rounding as above, written back into DiscountAdditional.Value before
                    // the copy.
                    if (roundBonus)
                        item.DiscountAdditional.Value = Math.Round(item.DiscountAdditional.Value, 2, MidpointRounding.ToEven);
                    // Copied after any rounding, so Additional always matches
                    // DiscountAdditional.Value.
                    item.Additional = item.DiscountAdditional.Value;
                }
            }
        }

        /// <summary>
        /// Loads one order through the base finder, then runs the due check on it so an overdue
        /// order comes back relabeled.
        /// </summary>
        public override Order FindById(string id)
        {
            try
            {
                // The base finder does the actual read; this override only adds the due relabel
                // and the logging.
                var order = base.FindById(id);
                // Runs on the result as returned by the base finder, with no null check before it.
                AjustOrderDue(ref order);
                return order;
            }
            catch (Exception e)
            {
                // Logs and rethrows, the pattern every finder in this class follows.
                BaseLogger.Instance.Error(e);
                throw e;
            }            
        }

        /// <summary>
        /// Same as FindById but keyed by the mobile id, the key that SaveTemp also uses to find an
        /// existing temporary record.
        /// </summary>
        public override Order FindByMobileId(string id)
        {
            try
            {
                // Base read by mobile id; the relabel follows directly.
                var order = base.FindByMobileId(id);
                // Applies the same due relabel to the order found by mobile id.
                AjustOrderDue(ref order);
                return order;
            }
            catch (Exception e)
            {
                // Logs the failure before rethrowing, as FindById does.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Clears temporary orders through BLLRemoveTemps before reading, so the list is taken
        /// after that cleanup. A null customer is passed straight to the base finder.
        /// </summary>
        public override List<Order> FindAll(Customer customer = null)
        {
            try
            {
                // Runs before the base read, not after, so temporary orders removed here cannot
                // appear in the result.
                new BLLRemoveTemps(CALVITORApp).ClearOrderTemps();
                // The optional customer goes to the base finder unchanged.
                var orders = base.FindAll(customer);
                // Each returned order is relabeled when due.
                AjustOrderDue(ref orders);
                return orders;
            }
            catch (Exception e)
            {
                // Any failure, in the cleanup or in the read, is logged and rethrown.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Orders of one customer from the base finder, each passed through the due check.
        /// </summary>
        public override List<Order> FindByCustomerId(string id)
        {
            try
            {
                // Base read for the customer id; the list is relabeled in place on the next line.
                var orders = base.FindByCustomerId(id);
                AjustOrderDue(ref orders);
                return orders;
            }
            catch (Exception e)
            {
                // Logs and rethrows, as the other finders do.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Orders of one business sector from the base finder, with the same due relabel.
        /// </summary>
        public override List<Order> FindByBusinessSectorID(string id)
        {
            try
            {
                // Base read for the sector id.
                var orders = base.FindByBusinessSectorID(id);
                AjustOrderDue(ref orders);
                return orders;
            }
            catch (Exception e)
            {
                // Logs and rethrows.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Orders of one sales organization from the base finder, with the same due relabel.
        /// </summary>
        public override List<Order> FindBySalesOrganizationId(string id)
        {
            try
            {
                // Base read for the sales organization id.
                var orders = base.FindBySalesOrganizationId(id);
                AjustOrderDue(ref orders);
                return orders;
            }
            catch (Exception e)
            {
                // Logs and rethrows.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Fills the order's related objects one section at a time, each through its own business
        /// class. The sections cover items, partner, payment condition, supplier center, price
        /// list, order type, freight, document type, observations, customer and item availability.
        /// It returns the object that the observation loader hands back.
        /// </summary>
        public Order LoadOrderDetails(Order order)
        {
            try
            {
                // Exits early without changes when the order or its Type_Order is null. Type_Order
                // is trimmed in the order-type lookup below, so a null value there would throw.
                if (order == null || order.Type_Order == null) return order;
                // Marks the order as opened for editing before any data is loaded.
                order.SalesWasOpen = true;

                #region DATA_ORDER_ITEM

                //ORDER ITENS
                order.OrderItems = new System.Collections.ObjectModel.ObservableCollection<OrderItem>(new BLLOrderItems(CALVITORApp).FindByOrder(order));

                #endregion


                #region DATA_GET_PARTNER

                //PARTNER
                CALVITOR.Model.Partner partner = new BLLPartner(CALVITORApp).FindById(order.Partner_Id);
                // When the order's partner is missing or is a supervisor, the partner shown is the
                // one above it in the hierarchy for the order's sales organization. Any other
                // partner is used directly.
                if (partner == null || partner.IsSupervisor())
                {
                    // The hierarchy lookup gets both the partner id and the sales organization, so
                    // the parent found depends on the order's organization.
                    order.Partner = new BLLHierarchy(CALVITORApp).FindFather(order.Partner_Id, order.Sales_Organization_Id);
                }
                else
                {
                    // A found partner that is not a supervisor is kept as loaded.
                    order.Partner = partner;
                }

                #endregion


                #region DATA_GET_PAYMENT_CONDITION

                //PAYMENT CONDITION
                order.PaymentCondition = new BLLPaymentCondition(CALVITORApp).FindById(order.Payment_Condition_Id);

                #endregion


                #region DATA_CENTER_SUPPLIER

                //CENTER SUPPLIER
                order.CenterSupplier = new BLLCenterSupplier(CALVITORApp).FindSalesOrg(order.Sales_Organization_Id).Where(x => x.Center_Supplier_Id == order.Center_Supplier_Id).FirstOrDefault();

                #endregion


                #region DATA_ORDER_PRICE_LIST

                //PRICE LIST
                if (!string.IsNullOrEmpty(order.Price_List_Id))
                    order.PriceList = new BLLPriceList(CALVITORApp).FindById(order.Price_List_Id);

                #endregion

                #region TYPE_ORDER

                // Loads all order types, then matches in memory.
                List<OrderType> listOrderType = OrderType.FindAll();
                // Matches when the id equals Type_Order, or when the trimmed, upper-cased names
                // are equal. For example, " abc " matches a type named "ABC". The first match in
                // the list wins, and the result is null when nothing matches.
                order.OrderType = listOrderType.Find(x => x.Order_Type_Id.Equals(order.Type_Order) || x.Name.Trim().ToUpper().Equals(order.Type_Order.Trim().ToUpper()));

                #endregion                


                #region SHIPPING

                //OBTEM O TIPO DE FRETE DE ACORDO COM O TIPO DE DOCUMENTO
                if (!string.IsNullOrEmpty(order.Shipping))
                {
                    // All freight entries are loaded, then searched in memory by Order_Freight_Id
                    // equal to the order's Shipping code.
                    var listShipping = new BLLOrderFreight(CALVITORApp).FindAll();
                    // Finds the freight entry whose Order_Freight_Id equals the order's Shipping
                    // code.
                    order.OrderFreight = listShipping.Find(x => x.Order_Freight_Id == order.Shipping);
                    // Type is set on the entry found by id. For the two special Shipping_Type
                    // codes tested next, that entry is then replaced by the one whose Type equals
                    // ORDER_SHIPPING_VAL or ORDER_SHIPPING_PERC. The order's Shipping_Value is
                    // written into whichever entry remains.
                    order.OrderFreight.Type = order.Shipping_Type;

                    //Obtendo o os dados o percentual e dados do frete personalizado
                    if (order.Shipping_Type.Equals("ZFRV"))
                        order.OrderFreight = listShipping.Find(x => x.Type.Equals("ORDER_SHIPPING_VAL"));//buscando os dados do freite sempre o que esta como personalizado
                    else if (order.Shipping_Type.Equals("ZFRP"))
                        order.OrderFreight = listShipping.Find(x => x.Type.Equals("ORDER_SHIPPING_PERC"));//buscando os dados do freite sempre o que esta como percentual

                    //atribui o valor do frete personalizado no obejeto do frete
                    order.OrderFreight.Value = order.Shipping_Value;
                }
                #endregion

                #region TYPE_DOCUMENT

                // Loads all document types and matches by id in memory.
                List<DocumentType> listDocumentTypeAll = DocumentType.FindAll();
                // Null when no document type has the order's Type_Document as its id.
                order.DocumentType = listDocumentTypeAll.Find(x => x.Document_Type_Id == order.Type_Document);

                #endregion


                #region DATA_ORDER_OBSERVATIONS

                //OBSERVAÇÂO DO PEDIDO
                Order orderWithObs = order;
                // The loader may replace the object through ref. The method returns orderWithObs,
                // while the later sections keep working on the original reference.
                new BLLOrderObs(CALVITORApp).FindOrderObs(ref orderWithObs);

                #endregion

                #region CUSTOMER

                //CLIENTE
                if (order.Customer == null)
                    order.Customer = new BLLCustomer(CALVITORApp).FindById(order.Customer_Id);

                if (order.Customer == null)
                    order.Customer = new CALVITOR.Model.Customer() { Customer_Id = order.Customer_Id, Name_Company = order.Customer_Name };

                // Links the customer back to this order before the customer is passed to the
                // availability check below.
                order.Customer.ActiveOrder = order;

                #endregion

                #region DATA_ORDER_PRODUCT_AVAILABLE

                // Asks for non-bonification products with onlyNecessary set and gets back distinct
                // product ids.
                var availableProducts = VerifyOrderProductAvailability(order.Customer, false, true);

                // Only items with an empty Bonus get IsAvailable recomputed. Bonus items keep
                // their earlier value.
                for (int i = 0; i < order.OrderItems.Count; i++)
                {
                    // Null and empty Bonus are treated alike here, so an item with no Bonus value
                    // is checked like a plain one.
                    if (string.IsNullOrEmpty(order.OrderItems[i].Bonus))
                        order.OrderItems[i].IsAvailable = availableProducts.Contains(order.OrderItems[i].Product_Id);
                }

                #endregion

                // Due relabel on the loaded order. It is the same object as the one returned
                // unless the observation loader swapped it.
                AjustOrderDue(ref order);
                // The return value comes from the observation step, so callers get whatever
                // instance FindOrderObs left in orderWithObs.
                return orderWithObs;
            }
            catch (Exception e)
            {
                // Logging is skipped when order is null, but the exception is rethrown either way.
                if (order != null) BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns ORDER_ID_REF for this customer's orders that have an empty order id and a
        /// reference: the orders whose change waits for approval.
        /// </summary>
        public List<String> FindAllWaittingAprovalTemp(CALVITOR.Model.Customer selectedCustomer)
        {
            // Builds and runs a raw query over WELRANO_ORDER and returns only the reference
            // column. No matching rows give an empty list.
            try
            {
                // Starts empty, so a customer with no matching rows gets an empty list.
                List<String> ordersWaiting = new List<String>();

                // The query reads the ORDER_ID_REF column of the order table.
                Query query = new Query();
                // A single column is selected, read back by position as column zero.
                query.Select("t.ORDER_ID_REF");
                query.From("WELRANO_ORDER", "t");
                // Excludes rows in the deleted and created states of the persistence layer.
                query.EntityFilter = (Sybase.Persistence.EntityFilter.NOT_DELETED | Sybase.Persistence.EntityFilter.NOT_CREATED);

                // All three tests must hold at once.
                CompositeTest condition = new CompositeTest();
                condition.SetOperator(Sybase.Persistence.CompositeTest.AND);
                // The condition uses the customer's Customer_Id, so selectedCustomer must not be
                // null.
                condition.Add(new AttributeTest("t.CUSTOMER_ID", selectedCustomer.Customer_Id, AttributeTest.EQUAL));
                // The null value is ignored by the NOT_NULL test. Only rows that carry a reference
                // pass.
                condition.Add(new AttributeTest("t.ORDER_ID_REF", null, AttributeTest.NOT_NULL));
                // An empty ORDER_ID is how the temporary copies made by CreateTempOrderEdit and
                // CreateTempOrderApproval are stored, with the source id kept in ORDER_ID_REF.
                condition.Add(new AttributeTest("t.ORDER_ID", "", AttributeTest.EQUAL));
                query.Where(condition);

                // Runs the query against the local store and returns the raw result rows.
                QueryResultSet results = CYVANIXDB.ExecuteQuery(query);
                for (int i = 0; i < results.Count; i++)
                {
                    Sybase.Reflection.DataValueList dataValues = results[i];

                    // Column zero is the ORDER_ID_REF selected above.
                    ordersWaiting.Add(Sybase.Reflection.DataValue.GetString(dataValues[0]));
                }
                // Duplicates are not removed, so two waiting copies of one order both appear.
                return ordersWaiting;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Finds the customer's temporary WELRANO_ORDER record and converts it to an Order. With
        /// loadDetails, the full related data is loaded as well. It returns null when the customer
        /// has no temporary record.
        /// </summary>
        public Order FindTempByCustomer(CALVITOR.Model.Customer customer, bool loadDetails = true)
        {
            try
            {
                // Base lookup of the customer's temporary record.
                var tempOrder = FindWELRANOTempByCustomer(customer);
                // Converts the storage record into the domain Order before any details are loaded.
                Order order = ConvertClass<WELRANO_ORDER, Order>(tempOrder);
                // LoadOrderDetails already applies the due relabel. The extra call below repeats
                // it, which sets the same values again, so it also covers loadDetails set to
                // false.
                if (order != null && loadDetails)
                    order = LoadOrderDetails(order);
                // Guarded, so a customer without a temporary order gets null back.
                if (order != null) AjustOrderDue(ref order);
                return order;
            }
            catch (Exception e)
            {
                // Logs and rethrows.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Attaches a Product to each item with one query that ORs one PRODUCT_ID test per item.
        /// Items whose product is not found get a null Product. It has no try/catch, so failures
        /// reach the caller unlogged.
        /// </summary>
        public Order LoadProductDetails(Order order)
        {
            //verifica se esta vazio 
            if (order.OrderItems == null || order.OrderItems.Count == 0) return order;

            #region Query SQLANYWHERE
            //CONSULTA
            Query query = new Query();
            // All product columns are selected so the rows can be converted to full Product
            // objects.
            query.Select("t.*");
            // Reads from the local WELRANO_PRODUCT table.
            query.From("WELRANO_PRODUCT", "t");

            //CONDIÇÔES
            CompositeTest testWhere = new CompositeTest();
            // Setting the operator inside the loop gives the same OR each time. Repeated product
            // ids just add repeated tests.
            foreach (var item in order.OrderItems)
            {
                // The operator is set to OR so a row matching any item's product is returned.
                testWhere.SetOperator(Sybase.Persistence.CompositeTest.OR);
                // One equality test per order item, on PRODUCT_ID.
                testWhere.Add(new AttributeTest("PRODUCT_ID", item.Product_Id, AttributeTest.EQUAL));
            }
            // The early return above guarantees at least one test here, so the condition is never
            // empty.
            query.Where(testWhere);

            //EXECUTANDO QUERY
            List<WELRANO_PRODUCT> dbProducts = WELRANO_PRODUCT.FindWithQuery(query);

            //CONVERTENDO PARA OBJETO GENERICO
            List<Product> resultProducts = ConvertClass<List<WELRANO_PRODUCT>, List<Product>>(dbProducts);

            //ITERANDO ITENS DO PEDIDO
            foreach (var item in order.OrderItems)
            {
                //ATRIBUINDO PRODUCTO
                item.Product = resultProducts.Where(w => w.Product_Id == item.Product_Id).FirstOrDefault();
            }

            #endregion

            // The same order object is returned, with its items' Product set.
            return order;
        }

        /// <summary>
        /// Builds one suggestion per available product the customer bought in the last 24 months. A
        /// suggestion holds the last order's quantity, date and price, average quantity per order
        /// over 6, 12 and 24 months, a projection from a generic parameter, and whether the product
        /// is already in the active order.
        /// </summary>
        public List<Suggestion> SuggestionsByCustomer(CALVITOR.Model.Customer customer, List<Product> availableProducts)
        {
            try
            {

                // Temporary orders are cleared first, the same way FindAll does it.
                new BLLRemoveTemps(CALVITORApp).ClearOrderTemps();

                // Filled in the order of availableProducts that have history.
                List<Suggestion> result = new List<Suggestion>();

                // Returns an empty list without querying when no products are available.
                if (availableProducts.Count == 0)
                    return result;

                // Ids of the available products, used to keep only history rows for those
                // products.
                List<string> availableProductsIds = availableProducts.Select(x => x.Product_Id).ToList();

                // The cutoffs count from today's date at midnight. AddMonths clamps the day, so
                // from the 31st a cutoff lands on the last day of a shorter month.
                DateTime dateNow = DateTime.Now.Date;
                // Six-month cutoff, used for Average6.
                DateTime month6 = dateNow.AddMonths(-6);
                // Twelve-month cutoff, used for Average12.
                DateTime month12 = dateNow.AddMonths(-12);
                // Twenty-four-month cutoff, used both in the query and for Average24.
                DateTime month24 = dateNow.AddMonths(-24);

                //CONSULTA
                Query query = new Query();
                // The five columns are read back by position in the loop below: id, creation date,
                // product, quantity, value.
                query.Select("o.ORDER_ID, o.DATE_CREATION, i.PRODUCT_ID, i.QUANTITY_PURCHASED, i.VALUE");
                // Order items are the base table, so each result row is one item.
                query.From("WELRANO_ORDER_ITEM", "i");

                // The join gives each item row its order's date, status and customer.
                query.Join("WELRANO_ORDER", "o", "i.ORDER_ID", "o.ORDER_ID");

                // Same entity filter as the other raw queries: deleted and created rows are left
                // out.
                query.EntityFilter = (EntityFilter.NOT_DELETED | EntityFilter.NOT_CREATED);
                // All tests added below must hold at once.
                CompositeTest testWhere = new CompositeTest();

                // AND applies to every test added to this condition.
                testWhere.SetOperator(CompositeTest.AND);

                // Leaves out temporary orders and canceled or refused orders.
                testWhere.Add(new AttributeTest("o.STATUS_SYNC", CALVITOR.Model.Enum.OrderStatus.Temp, AttributeTest.NOT_EQUAL));
                // Canceled orders are left out.
                testWhere.Add(new AttributeTest("o.STATUS_ORDER", CALVITOR.Model.Enum.OrderStatus.Canceled, AttributeTest.NOT_EQUAL));
                // Refused orders are left out.
                testWhere.Add(new AttributeTest("o.STATUS_ORDER", CALVITOR.Model.Enum.OrderStatus.Refused, AttributeTest.NOT_EQUAL));

                // Only this customer's orders are read.
                testWhere.Add(new AttributeTest("o.CUSTOMER_ID", customer.Customer_Id, AttributeTest.EQUAL));

                // Expects customer.ActiveOrder.SuggestionDocTypes to be set. Its document type ids
                // become the IN list.
                Sybase.Collections.ObjectList sibaseObj = new Sybase.Collections.ObjectList();
                // Each document type id is added to the list that the IN test reads.
                customer.ActiveOrder.SuggestionDocTypes.ForEach(type => sibaseObj.Add(type.Document_Type_Id));
                // Only orders whose document type is in that list are read.
                testWhere.Add(new AttributeTest("o.TYPE_DOCUMENT", sibaseObj, AttributeTest.IN)); ;

                // History is limited to the active order's supplier center and the customer's
                // sales organization.
                testWhere.Add(new AttributeTest("o.CENTER_SUPPLIER_ID", customer.ActiveOrder.Center_Supplier_Id, AttributeTest.EQUAL));
                // Only orders of the customer's sales organization are read.
                testWhere.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", customer.Sales_Organization_Id, AttributeTest.EQUAL));
                // Only orders from the last 24 months are loaded, so every row passes the 24-month
                // test below.
                testWhere.Add(new AttributeTest("o.DATE_CREATION", month24, AttributeTest.GREATER_EQUAL));

                query.Where(testWhere);

                // Runs the raw query against the local store.
                QueryResultSet results = CYVANIXDB.ExecuteQuery(query);

                // One entry per order item row. An order appears once per item it holds.
                List<Order_OrderItem_Sugg> dados = new List<Order_OrderItem_Sugg>();
                // Each result row becomes one history entry, read by column position.
                for (int i = 0; i < results.Count; i++)
                {
                    Sybase.Reflection.DataValueList dataValues = results[i];
                    dados.Add(new Order_OrderItem_Sugg()
                    {
                        ORDER_ID = Sybase.Reflection.DataValue.GetString(dataValues[0]),
                        DATE_CREATION = Sybase.Reflection.DataValue.GetDate(dataValues[1]),
                        PRODUCT_ID = Sybase.Reflection.DataValue.GetString(dataValues[2]),
                        QUANTITY_PURCHASED = Convert.ToInt32(Sybase.Reflection.DataValue.GetDecimal(dataValues[3])),
                        VALUE = Sybase.Reflection.DataValue.GetDecimal(dataValues[4])
                    });
                }

                // Distinct ids of products that have history and are available.
                List<string> prodIds = dados.FindAll(x => availableProductsIds.Contains(x.PRODUCT_ID)).GroupBy(x => x.PRODUCT_ID).Select(x => x.First().PRODUCT_ID).ToList();

                // Walks availableProducts in their own order, keeping only products found in the
                // history.
                foreach (Product product in availableProducts.FindAll(x => prodIds.Contains(x.Product_Id)).ToList())
                {
                    if (product.Product_Id.Contains("406/15"))
                        Console.WriteLine("");
                    // Each product with history gets one suggestion, even if its windows end up at
                    // zero.
                    Suggestion suggestion = new Suggestion() { Product = product };

                    //IDs DOS PEDIDOS COM VALORES
                    var orders = dados.FindAll(x => x.PRODUCT_ID == product.Product_Id);
                    // The last order is the one with the highest ORDER_ID text, not the latest
                    // DATE_CREATION. The comparison is on the id strings.
                    string lastOrderId = orders.OrderByDescending(x => x.ORDER_ID).FirstOrDefault().ORDER_ID;
                    // Takes the first row of that order, whatever product it holds. Only its date
                    // is used, and all rows of an order share one date.
                    Order_OrderItem_Sugg lastBought = dados.Find(x => x.ORDER_ID == lastOrderId);
                    // All rows of this product in that last order.
                    var filterLastOrderItens = dados.FindAll(x => x.PRODUCT_ID == product.Product_Id && x.ORDER_ID == lastBought.ORDER_ID);

                    // Accumulators for the last order's quantity and price.
                    int qtd = 0;
                    // Ends up holding the value of the last row read for the last order.
                    decimal value = 0;

                    // ÚLTIMA ORDEM DE COMPRA POR PRODUTO
                    foreach (var lastOrderItem in filterLastOrderItens)
                    {
                        // Quantities add up across rows, while the value is overwritten. Rows of 3
                        // and 5 units at 10 and 12 give quantity 8 and price 12.
                        qtd += Convert.ToInt32(lastOrderItem.QUANTITY_PURCHASED);
                        // Overwritten on each row, so the last row's value is kept.
                        value = lastOrderItem.VALUE;
                    }

                    // Total quantity of this product in the last order.
                    suggestion.LastOrderQuantity = qtd;
                    // Date of the last order, taken from its first row.
                    suggestion.LastOrderDate = (DateTime)lastBought.DATE_CREATION;
                    // Price of the last row read for the last order.
                    suggestion.LastOrderPrice = value;

                    //RANGES
                    decimal range6 = 0;
                    // Quantity sum for the 12-month window.
                    decimal range12 = 0;
                    // Quantity sum for the 24-month window.
                    decimal range24 = 0;
                    // Order ids that fall in the 6-month window; duplicates are removed below.
                    var orderIds6 = new List<string>();
                    // Order ids in the 12-month window.
                    var orderIds12 = new List<string>();
                    // Order ids in the 24-month window.
                    var orderIds24 = new List<string>();
                    // Each history row of this product is checked against all three windows.
                    foreach (var item in dados.FindAll(x => x.PRODUCT_ID == product.Product_Id).ToList())
                    {
                        // The order's date is taken from the first row with the same ORDER_ID.
                        Order_OrderItem_Sugg order = dados.Find(x => x.ORDER_ID == item.ORDER_ID);
                        // The windows nest, so a row inside six months also counts toward 12 and
                        // 24.
                        if (order.DATE_CREATION >= month6)
                        {
                            // Order ids are collected per window and made distinct afterward.
                            orderIds6.Add(item.ORDER_ID);
                            // Quantity counts toward the 6-month sum.
                            range6 += Convert.ToInt32(item.QUANTITY_PURCHASED);
                        }
                        // Twelve-month window: same tests as the 6-month one.
                        if (order.DATE_CREATION >= month12)
                        {
                            // Id goes into the 12-month list.
                            orderIds12.Add(item.ORDER_ID);
                            // Quantity counts toward the 12-month sum.
                            range12 += Convert.ToInt32(item.QUANTITY_PURCHASED);
                        }
                        // Twenty-four-month window; the query already enforces this cutoff.
                        if (order.DATE_CREATION >= month24)
                        {
                            // Id goes into the 24-month list.
                            orderIds24.Add(item.ORDER_ID);
                            // Quantity counts toward the 24-month sum.
                            range24 += Convert.ToInt32(item.QUANTITY_PURCHASED);
                        }
                    }

                    // Each order is counted once, so the averages are quantity per order that held
                    // the product. Rows of 4 and 6 in one order plus 2 in another give 12 over 2
                    // orders, which is 6.
                    orderIds6 = orderIds6.GroupBy(x => x).Select(x => x.First()).ToList();
                    // Twelve-month ids made distinct.
                    orderIds12 = orderIds12.GroupBy(x => x).Select(x => x.First()).ToList();
                    // Twenty-four-month ids made distinct.
                    orderIds24 = orderIds24.GroupBy(x => x).Select(x => x.First()).ToList();

                    // Decimal division, rounded to a whole number with halves going up, so 2.5
                    // gives 3. A window with no orders gives 0 instead of dividing by zero.
                    suggestion.Average6 = Math.Round(orderIds6.Count > 0 ? range6 / orderIds6.Count : 0, 0, MidpointRounding.AwayFromZero);
                    // Twelve-month average, rounded the same way.
                    suggestion.Average12 = Math.Round(orderIds12.Count > 0 ? range12 / orderIds12.Count : 0, 0, MidpointRounding.AwayFromZero);
                    // Twenty-four-month average, rounded the same way.
                    suggestion.Average24 = Math.Round(orderIds24.Count > 0 ? range24 / orderIds24.Count : 0, 0, MidpointRounding.AwayFromZero);

                    // A dynamic object with Order and Product properties is the parameter context
                    // for the DATA_PROJ_SUGGEST lookup.
                    dynamic propModel = new System.Dynamic.ExpandoObject();
                    // The active order supplies the order-side values for the lookup.
                    propModel.Order = customer.ActiveOrder;
                    // The suggestion's product supplies the product-side values.
                    propModel.Product = suggestion.Product;
                    // Returns the values the generic parameter holds for this context.
                    List<string> defaultProjection = new BLLGenericParameter(CALVITORApp).Find("DATA_PROJ_SUGGEST", propModel);

                    // The first value is converted with Convert.ToDecimal, which uses the current
                    // culture. No value gives 0.
                    suggestion.DefaultProjection = defaultProjection.Count > 0 ? Convert.ToDecimal(defaultProjection.First()) : 0;

                    // True when the active order already has an item for this product.
                    suggestion.IsInOrder = customer.ActiveOrder.OrderItems.ToList().Exists(x => x.Product_Id == suggestion.Product.Product_Id);

                    // Suggestions are added in the order of availableProducts.
                    result.Add(suggestion);
                }
                // Holds one suggestion per available product with history in the last 24 months.
                return result;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Logs and rethrows.
                throw e;
            }
        }

        /// <summary>
        /// Deletes every temporary order of this customer in the app's selected sales organization,
        /// together with the order items sharing each order's MOBILE_ID, inside one local
        /// transaction.
        /// </summary>
        public void ForceClearAllTemps(string customer_Id)
        {
            try
            {
                
                #region Pedidos e itens de pedidos ASA

                // Raw query over the order table; the matches are loaded as full entities below.
                Query query = new Query();
                query.Select("o.*");
                // The table name comes from the entity type name in upper case.
                query.From(typeof(WELRANO_ORDER).Name.ToUpper(), "o");


                // All three tests must hold.
                CompositeTest testWhere = new CompositeTest();
                testWhere.SetOperator(CompositeTest.AND);
                // Temporary orders only.
                testWhere.Add(new AttributeTest("o.STATUS_SYNC", OrderStatus.Temp, AttributeTest.EQUAL));
                // Only this customer's orders.
                testWhere.Add(new AttributeTest("o.CUSTOMER_ID", customer_Id, AttributeTest.EQUAL));
                // Restricted to the sales organization selected in the app, not the customer's
                // own.
                testWhere.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", this.CALVITORApp.SelectedSalesOrganization, AttributeTest.EQUAL));

                // Deleted and created rows are left out, as in the other raw queries.
                query.EntityFilter = (Sybase.Persistence.EntityFilter.NOT_DELETED | Sybase.Persistence.EntityFilter.NOT_CREATED);
                query.Where(testWhere);

                // Loads the matching orders as full entities so they can be deleted.
                var ordersTmp = WELRANO_ORDER.FindWithQuery(query);

                // No transaction is opened when nothing matches.
                if (ordersTmp.Count > 0)
                {

                    // Opens the local transaction that covers all the deletes below.
                    var beginOrderTrans = BeginTransaction();

                    try
                    {
                        // Each temporary order is removed together with its items.
                        foreach (var orderTmp in ordersTmp)
                        {
                            // Items are found by the order's MOBILE_ID and deleted before the
                            // order itself.
                            WELRANO_ORDER_ITEM.FindWithQuery(SuppQuery<WELRANO_ORDER_ITEM>(CompositeTest.AND, (EntityFilter.NOT_DELETED | EntityFilter.NOT_CREATED), new SupQueryParam("MOBILE_ID", orderTmp.MOBILE_ID, AttributeTest.EQUAL))).ForEach(x => x.Delete());
                            // The order record goes after its items.
                            orderTmp.Delete();
                        }
                    }
                    catch (Exception e)
                    {
                        // Logged here and again by the outer catch after the rethrow.
                        CALVITOR.CP.CrossCutting.Log.BaseLogger.Instance.Error(e);
                        throw e;
                    }
                    finally
                    {
                        // Runs whether or not a delete failed, so the transaction is always
                        // completed.
                        CompleteTransaction(beginOrderTrans);
                    }
                }

                #endregion
            }
            catch (Exception e)
            {
                // Logs and rethrows.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Turns a report view model into an Order by converting it to the storage record and then
        /// to the domain type. The customer is taken from the view model.
        /// </summary>
        public Order RetrieveOrderByVM(VM_OrderAnalyticReport selected)
        {
            // First conversion: view model to storage record.
            WELRANO_ORDER dbOrder = ConvertClass<CALVITOR.Model.ViewModels.VM_OrderAnalyticReport, WELRANO_ORDER>(selected);

            // Second conversion: storage record to the domain Order.
            Order order = ConvertClass<WELRANO_ORDER, Order>(dbOrder);

            // The customer comes from the view model, not from a lookup.
            order.Customer = selected.Customer;

            // The due relabel runs only when the conversion produced an order.
            if (order != null) AjustOrderDue(ref order);

            return order;
        }

        /// <summary>
        /// Distinct product ids from this customer's orders that have an ORDER_ID and belong to the
        /// customer's sales organization. The order must also have one of three statuses and a
        /// document type listed under setup key ORDER_DOC_TYPE_VEND.
        /// </summary>
        public List<string> FindProductsBoughtByCustomer(Customer customer)
        {
            try
            {
                // Empty when nothing matches.
                List<string> productsIds = new List<string>();

                //CONSULTA
                Query query = new Query();
                // Only the product id column is read.
                query.Select("i.PRODUCT_ID");
                // Orders are the base table; items and payment conditions are joined below.
                query.From("WELRANO_ORDER", "o");


                // Items joined on ORDER_ID give the products of each order.
                query.Join("WELRANO_ORDER_ITEM", "i", "o.ORDER_ID", "i.ORDER_ID");
                // Joined to the payment condition table on the order's condition id.
                query.Join("WELRANO_PAYMENT_CONDITION", "p", "o.PAYMENT_CONDITION_ID", "p.PAYMENT_CONDITION_ID");


                // Fixed tests on id, customer and organization, joined by AND.
                CompositeTest condition = new CompositeTest { Operator = CompositeTest.AND };

                // Orders with an empty ORDER_ID, the temporary copies, are left out.
                condition.Add(new AttributeTest("o.ORDER_ID", "", AttributeTest.NOT_EQUAL));
                // Only this customer's orders.
                condition.Add(new AttributeTest("o.CUSTOMER_ID", customer.Customer_Id, AttributeTest.EQUAL));
                // Only the customer's own sales organization.
                condition.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", customer.Sales_Organization_Id, AttributeTest.EQUAL));

                // Every value listed under this setup key is accepted as a document type.
                var documentTypes = new BLLSetup().FindKey("ORDER_DOC_TYPE_VEND");
                // Any one listed document type is enough.
                CompositeTest joinDocType = new CompositeTest() { Operator = CompositeTest.OR };
                // One equality test per document type, combined with OR.
                documentTypes.ForEach(x => joinDocType.Add(new AttributeTest("o.TYPE_DOCUMENT", x, AttributeTest.EQUAL)));

                // OR group for the accepted statuses.
                CompositeTest joinPartners = new CompositeTest() { Operator = CompositeTest.OR };

                // Released, Financial or Commercial, any one of them.
                joinPartners.Add(new AttributeTest("o.STATUS_ORDER", OrderStatus.Released, AttributeTest.EQUAL));
                // Financial status accepted.
                joinPartners.Add(new AttributeTest("o.STATUS_ORDER", OrderStatus.Financial, AttributeTest.EQUAL));
                // Commercial status accepted.
                joinPartners.Add(new AttributeTest("o.STATUS_ORDER", OrderStatus.Commercial, AttributeTest.EQUAL));

                // The fixed tests, the status group and the document type group must all hold.
                CompositeTest testOrder = new CompositeTest() { Operator = CompositeTest.AND };
                // Fixed tests first.
                testOrder.Add(condition);
                // Then the status group.
                testOrder.Add(joinPartners);
                // Then the document type group.
                testOrder.Add(joinDocType);

                // The combined condition becomes the query's WHERE clause.
                query.Where(testOrder);

                // Distinct, so a product bought in several orders appears once.
                query.Distinct = true;
                // Runs the query against the local store.
                QueryResultSet results = CYVANIXDB.ExecuteQuery(query);
                for (int i = 0; i < results.Count; i++)
                {
                    Sybase.Reflection.DataValueList dataValues = results[i];
                    // Column zero is PRODUCT_ID.
                    productsIds.Add(Sybase.Reflection.DataValue.GetString(dataValues[0]));
                }

                // Holds each matching product id once.
                return productsIds;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Logs and rethrows.
                throw e;
            }
        }
       
        /// <summary>
        /// Deletes the order's observations, its items and then the customer's temporary order
        /// record, all in one transaction. The record is found through order.Customer, not through
        /// the order's own mobile id.
        /// </summary>
        public void Delete(Order order)
        {
            // Opened before the try, so CompleteTransaction in finally always has a transaction to
            // close.
            Sybase.Persistence.LocalTransaction orderTrans = BeginTransaction();
            try
            {
                //DELEÇÂO DOS COMENTARIOS DO PEDIDO
                new BLLOrderObs(CALVITORApp).DeleteAll(order);

                //DELEÇÂO DOS ITENS DO PEDIDO
                new BLLOrderItems(CALVITORApp).Delete(order);

                //DELEÇÂO DO PEDIDO
                WELRANO_ORDER tempOrder = FindWELRANOTempByCustomer(order.Customer);
                // The record is deleted only if the customer has one.
                if (tempOrder != null) tempOrder.Delete();


            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Logs and rethrows; the finally block still completes the transaction.
                throw e;
            }
            finally
            {
                // Completes the transaction after success or failure.
                CompleteTransaction(orderTrans);
            }
        }

        /// <summary>
        /// Recomputes cubage and volume, then writes the order into its temporary record, found by
        /// mobile id or created new. It sets sync and order status according to isEdit, send and
        /// the current status, saves, then saves the order's observations. Items are not saved
        /// here; callers save them separately.
        /// </summary>
        public Order SaveTemp(Order order, bool send = false, bool isEdit = false)
        {
            try
            {

                // Marks the order as opened, as LoadOrderDetails does.
                order.SalesWasOpen = true;
                //TOTAIS
                order.Cubage = 0;
                // Both totals are reset, so repeated saves never add up.
                order.Volume = 0;
                // Totals are summed over every item.
                foreach (var item in order.OrderItems)
                {
                    // Cubage is a plain sum of the items' cubage.
                    order.Cubage += item.Cubage;
                    // Quantity divided by the product multiple, so 24 units in multiples of 6
                    // count as 4. A zero multiple counts the raw quantity and avoids dividing by
                    // zero.
                    order.Volume += item.Product_Multiple == 0 ? item.Quantity_Purchased : item.Quantity_Purchased / item.Product_Multiple;
                }

                // Looks up an existing temporary record by the order's mobile id.
                WELRANO_ORDER tempOrder = FindWELRANOTempByMobileId(order.Mobile_Id);
                // No record yet, so a new one is built from the order.
                if (tempOrder == null)
                {
                    // A new record converted from the order.
                    tempOrder = ConvertClass<Order, WELRANO_ORDER>(order);
                }
                else
                {
                    // An existing record receives the converted values through CopyPropertyValues,
                    // so the stored entity is the one that gets saved.
                    BaseBLL.CopyPropertyValues(ConvertClass<Order, WELRANO_ORDER>(order), tempOrder);
                }

                // Requires order.Customer to be set.
                tempOrder.CUSTOMER_NAME = order.Customer.Name_Company;

                // Default sync status. Only the send path below changes it.
                tempOrder.STATUS_SYNC = OrderStatus.Temp;

                // The edit path runs when isEdit is passed or the record is already InEdit. Status
                // becomes Created with items or Temp without, and the texts and colors come from
                // SYNC_EDIT_DESC and SYNC_EDIT_COLOR, empty when unset. In this path the send flag
                // has no effect.
                if (isEdit || tempOrder.STATUS_ORDER == OrderStatus.InEdit)
                {
                    // Created when the order has items, Temp when it has none.
                    tempOrder.STATUS_ORDER = order.OrderItems.Count > 0 ? OrderStatus.Created : OrderStatus.Temp;
                    // Edit description from setup; an empty list gives empty texts below.
                    var desc = new BLLSetup().FindKey("SYNC_EDIT_DESC");
                    // Edit color from setup; an empty list gives empty colors below.
                    var color = new BLLSetup().FindKey("SYNC_EDIT_COLOR");
                    // First setup value, or empty when the key has none.
                    tempOrder.STATUS_ORDER_DESC = desc.Count > 0 ? desc.First() : "";
                    // First color value, or empty when the key has none.
                    tempOrder.STATUS_ORDER_COLOR_HEX = color.Count > 0 ? color.First() : "";
                    // The billing description mirrors the order description.
                    tempOrder.STATUS_BILLING_DESC = desc.Count > 0 ? desc.First() : "";
                    // The billing color mirrors the order color.
                    tempOrder.STATUS_BILLING_COLOR_HEX = color.Count > 0 ? color.First() : "";
                }
                else
                {
                    // A plain save leaves a WaitingForApproval record untouched. Otherwise the
                    // status is re-derived, and a Temp status gets the description from
                    // OrderStatusDesc.
                    if (tempOrder.STATUS_ORDER != OrderStatus.WaitingForApproval && !send)
                    {
                        // Created with items, Temp without, as in the edit path.
                        tempOrder.STATUS_ORDER = order.OrderItems.Count > 0 ? OrderStatus.Created : OrderStatus.Temp;
                        // Edit description from setup, used only when the status is not Temp.
                        var desc = new BLLSetup().FindKey("SYNC_EDIT_DESC");
                        // Edit color from setup, used for both statuses.
                        var color = new BLLSetup().FindKey("SYNC_EDIT_COLOR");
                        // A Temp status takes its text from OrderStatusDesc instead of the setup
                        // value.
                        tempOrder.STATUS_ORDER_DESC = tempOrder.STATUS_ORDER == OrderStatus.Temp ? OrderStatus.OrderStatusDesc(OrderStatus.Temp) : (desc.Count > 0 ? desc.First() : "");
                        // The color comes from SYNC_EDIT_COLOR for both Temp and Created.
                        tempOrder.STATUS_ORDER_COLOR_HEX = color.Count > 0 ? color.First() : "";
                        // Billing description follows the same rule as the order description.
                        tempOrder.STATUS_BILLING_DESC = tempOrder.STATUS_ORDER == OrderStatus.Temp ? OrderStatus.OrderStatusDesc(OrderStatus.Temp) : (desc.Count > 0 ? desc.First() : "");
                        // Billing color follows the same rule as the order color.
                        tempOrder.STATUS_BILLING_COLOR_HEX = color.Count > 0 ? color.First() : "";
                    }

                    // The send path marks the record Released for sync and sets a waiting status.
                    if (send)
                    {
                        // The only place where the sync status leaves Temp.
                        tempOrder.STATUS_SYNC = OrderStatus.Released;

                        // The order counts as a customer order when the customer is temporary or
                        // IsCNPJCustomerId is set.
                        bool isCustomerOrder = order.Customer.IsCustomerTemp || order.Customer.IsCNPJCustomerId;

                        // A customer order waits with status WaitingForCustomer. Other orders take
                        // their status from setup key SYNC_WAIT.
                        var status = isCustomerOrder ? new List<string>() { OrderStatus.WaitingForCustomer } : new BLLSetup().FindKey("SYNC_WAIT");
                        // Customer orders take texts from the SYNC_WAITCUST_ keys, others from the
                        // SYNC_WAIT_ keys.
                        var desc = isCustomerOrder ? new BLLSetup().FindKey("SYNC_WAITCUST_DESC") : new BLLSetup().FindKey("SYNC_WAIT_DESC");
                        // Colors follow the same split as the descriptions.
                        var color = isCustomerOrder ? new BLLSetup().FindKey("SYNC_WAITCUST_COLOR") : new BLLSetup().FindKey("SYNC_WAIT_COLOR");

                        // The strict check applies to customer orders only.
                        if (isCustomerOrder)
                        {
                            // A customer order with any of these setup values missing fails with
                            // the message key order_wait_customer.
                            if (status.Count < 1 || desc.Count < 1 || color.Count < 1) throw new Exception("order_wait_customer");
                        }

                        // For other orders, an empty SYNC_WAIT list makes First throw here.
                        tempOrder.STATUS_ORDER = status.First();
                        // Description, or empty when the key has none.
                        tempOrder.STATUS_ORDER_DESC = desc.Count > 0 ? desc.First() : "";
                        // Color, or empty when the key has none.
                        tempOrder.STATUS_ORDER_COLOR_HEX = color.Count > 0 ? color.First() : "";
                        // Billing description mirrors the order description.
                        tempOrder.STATUS_BILLING_DESC = desc.Count > 0 ? desc.First() : "";
                        // Billing color mirrors the order color.
                        tempOrder.STATUS_BILLING_COLOR_HEX = color.Count > 0 ? color.First() : "";

                    }
                }

                // The record is saved after every status and text field is set.
                tempOrder.Save();


                #region SAVE ORDER OBSERVATIONS

                // Observations are saved after the order record.
                new BLLOrderObs(CALVITORApp).SaveOrderObservations(order);

                #endregion


                // The order passed in is returned with Cubage, Volume and SalesWasOpen updated.
                return order;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Logs and rethrows.
                throw e;
            }
        }

        /// <summary>
        /// Saves the active order as sent, then builds one WELRANO_ORDEROtherOperation. It holds a
        /// header, and per item a line, a schedule and conditions, plus header conditions, partners
        /// and text lines. It then saves and submits the operation. Any failure is logged and
        /// replaced by an exception with the message order_generic_error.
        /// </summary>
        public void SaveAndSubmit(CALVITOR.Model.Settings settings, CALVITOR.Model.Customer customer, string reason = "")
        {
            try
            {
                // All setup keys are read once; the seven used below come from here.
                var setup = new BLLSetup().FindAll();

                //SALVANDO PEDIDO
                Order order = SaveTemp(customer.ActiveOrder, true);

                // From here on, the order is the one returned by AjustPosition, whose item
                // Position values become the item numbers below.
                order = new BLLOrderItems(CALVITORApp).AjustPosition(customer);

                // The first value of each setup key is used; an absent value leaves null.
                string order_langu = setup["ORDER_LANGU"].FirstOrDefault();
                // Text id for the coordinate line.
                string order_text_latlng = setup["ORDER_TEXT_LATLNG"].FirstOrDefault();
                // Read here; the receiver role below is fetched again through FindKey.
                string order_recvr_role = setup["ORDER_RECVR_ROLE"].FirstOrDefault();
                // Role sent with the customer partner.
                string order_partn_role = setup["ORDER_PARTN_ROLE"].FirstOrDefault();
                // Text id for the commercial observation lines.
                string order_text_obscom = setup["ORDER_TEXT_OBSCOM"].FirstOrDefault();
                // Text id for the invoice observation lines.
                string order_text_obsinv = setup["ORDER_TEXT_OBSINV"].FirstOrDefault();
                // Text id for the carrier observation lines.
                string order_text_obstra = setup["ORDER_TEXT_OBSTRA"].FirstOrDefault();



                // The one operation object that all the records built below are attached to before
                // it is saved and submitted.
                WELRANO_ORDEROtherOperation supWelranoOtherOp = new WELRANO_ORDEROtherOperation();
                // Text list created first, because text lines are appended to it directly.
                supWelranoOtherOp.ORDER_TEXT = new Sybase.Collections.GenericList<WELRANO_ORDER_TEXT_IN>();

                // The header record that carries the values.
                WELRANO_ORDER_HEADER_IN orderHeaderIn = new WELRANO_ORDER_HEADER_IN();
                // In every IN and INX pair built below, each field set on the IN record gets "X"
                // in the same field of the INX record. Item numbers and condition types are copied
                // instead.
                WELRANO_ORDER_HEADER_INX orderHeaderInX = new WELRANO_ORDER_HEADER_INX();

                //ITENS DO PEDIDO
                Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN> orderItemsIn = new Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_IN>();
                // Item lines, filled one per order item.
                Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_INX> orderItemsInX = new Sybase.Collections.GenericList<WELRANO_ORDER_ITEMS_INX>();

                //CRONOGRAMA
                Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_IN> orderSchedulesIn = new Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_IN>();
                // One schedule per item, filled in the item loop.
                Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX> orderSchedulesInX = new Sybase.Collections.GenericList<WELRANO_ORDER_SCHEDULES_INX>();

                //CONDIÇÕES
                Sybase.Collections.GenericList<WELRANO_ORDER_CONDITIONS_IN> orderConditionsIn = new Sybase.Collections.GenericList<WELRANO_ORDER_CONDITIONS_IN>();
                // Conditions: per item inside the loop, then header and freight conditions after
                // it.
                Sybase.Collections.GenericList<WELRANO_ORDER_CONDITIONS_INX> orderConditionsInX = new Sybase.Collections.GenericList<WELRANO_ORDER_CONDITIONS_INX>();

                // PR00 price conditions are added only for these four document types.
                bool canSetValues = new List<string>() { "ZBRI", "ZREE", "ZVPO", "ZMOS" }.Exists(x => x.Equals(order.Type_Document));
                
                // Discount and commission conditions depend on whether setup keys ORDER_DISCOUNT
                // and ORDER_COMISSION list the document type; see VerifyTypeDocument.
                bool haveDiscount = VerifyTypeDocument("ORDER_DISCOUNT", order.Type_Document);
                // Also checked once, then applied to every item.
                var canCalculateComission = CanCalculateCommission(order.Type_Document);

                //CABEÇALHO               
                orderHeaderIn.DOC_TYPE = order.Type_Document;
                // Marks the document type field as set.
                orderHeaderInX.DOC_TYPE = "X";

                orderHeaderIn.SALES_ORG = order.Sales_Organization_Id;
                // Marks the sales organization field as set.
                orderHeaderInX.SALES_ORG = "X";

                // The customer's Partner_Id is saved first and restored at the end of this step.
                string partnerCustomerId = order.Customer.Partner_Id;
                // A partner id starting with "PR" is swapped for its representative, so the two
                // generic parameter lookups below see the representative.
                if (order.Customer.Partner_Id.StartsWith("PR"))
                {
                    // The swap writes the representative's id into the customer record until it is
                    // restored.
                    order.Customer.Partner_Id = new BLLPartner(CALVITORApp).FindRepresentative(order.Customer.Partner_Id);
                }

                // Reads DATA_ORDER_REASON for this order while the representative id is in place.
                string reasonId = new BLLGenericParameter(CALVITORApp).Find("DATA_ORDER_REASON", order).FirstOrDefault();
                // A null result is sent as empty.
                orderHeaderIn.ORD_REASON = reasonId == null ? "" : reasonId;
                // The reason field is always marked as set, even when it is empty.
                orderHeaderInX.ORD_REASON = "X";

                // Reads DATA_CHANNEL_DOC for this order while the representative id is in place.
                var channelId = new BLLGenericParameter(CALVITORApp).Find("DATA_CHANNEL_DOC", order).FirstOrDefault();
                // The channel from the parameter wins; if there is none, the customer's own
                // distribution channel is used.
                orderHeaderIn.DISTR_CHAN = string.IsNullOrEmpty(channelId) ? customer.Distribution_Channel_Id : channelId;
                // Marks the channel field as set.
                orderHeaderInX.DISTR_CHAN = "X";

                // Puts the customer's original partner id back.
                order.Customer.Partner_Id = partnerCustomerId;

                // The division is the customer's business sector.
                orderHeaderIn.DIVISION = customer.Business_Sector_Id;
                // Marks the division field as set.
                orderHeaderInX.DIVISION = "X";

                // Requested date is the estimated billing date.
                orderHeaderIn.REQ_DATE_H = order.Date_Estimate_Billing;
                // Marks the requested date as set.
                orderHeaderInX.REQ_DATE_H = "X";

                // Purchase date is the order's creation date.
                orderHeaderIn.PURCH_DATE = order.Date_Creation;
                // Marks the purchase date as set.
                orderHeaderInX.PURCH_DATE = "X";


                // The price list id is kept when FindByParams returns any list for the active
                // order. Otherwise it is blanked on the order itself before it is sent.
                if (!string.IsNullOrEmpty(order.Price_List_Id))
                {
                    // The lookup uses the customer's active order.
                    List<PriceList> priceLists = new BLLPriceList(CALVITORApp).FindByParams(customer.ActiveOrder);
                    // Kept or blanked; the order object is changed in place.
                    order.Price_List_Id = priceLists.Count > 0 ? order.Price_List_Id : "";
                }
                // Sent even when empty.
                orderHeaderIn.PRICE_LIST = order.Price_List_Id;
                // Marks the price list field as set.
                orderHeaderInX.PRICE_LIST = "X";

                // Setup values of the two special freight codes, also used for the freight
                // condition further down.
                string orderShippingPerc = new BLLSetup().FindKey("ORDER_SHIPPING_PERC").FirstOrDefault();
                // Value-based freight code.
                string orderShippingVal = new BLLSetup().FindKey("ORDER_SHIPPING_VAL").FirstOrDefault();

                // The default sent is the order's own Shipping code.
                var orderShipping = order.Shipping;
                // Either special code is sent as the literal CIF; any other code is sent
                // unchanged. The same value fills both INCOTERMS fields.
                if (order.Shipping.Equals(orderShippingPerc) || order.Shipping.Equals(orderShippingVal))
                    orderShipping = "CIF";

                // First incoterms field.
                orderHeaderIn.INCOTERMS1 = orderShipping;
                // Marks the first incoterms field as set.
                orderHeaderInX.INCOTERMS1 = "X";

                // The second field gets the same value as the first.
                orderHeaderIn.INCOTERMS2 = orderShipping;
                // Marks the second incoterms field as set.
                orderHeaderInX.INCOTERMS2 = "X";

                // A null internal number is sent as empty.
                orderHeaderIn.PURCH_NO_C = string.IsNullOrEmpty(order.Order_Internal_Number) ? "" : order.Order_Internal_Number;
                // Marks the customer purchase number field as set.
                orderHeaderInX.PURCH_NO_C = "X";

                // The update flag exists on the INX header only.
                orderHeaderInX.UPDATEFLAG = "X";

                // The creator is the settings partner; there is no matching INX flag.
                orderHeaderIn.CREATED_BY = settings.PartnerId;

                // Payment terms come from the order's payment condition id.
                orderHeaderIn.PMNTTRMS = order.Payment_Condition_Id;
                // Marks the payment terms field as set.
                orderHeaderInX.PMNTTRMS = "X";

                // Each item adds one line, one schedule, and its PR00, discount and commission
                // conditions as their flags allow.
                foreach (OrderItem item in order.OrderItems)
                {
                    //ITENS DO PEDIDO
                    WELRANO_ORDER_ITEMS_IN ordItemIn = new WELRANO_ORDER_ITEMS_IN();
                    // The INX line that flags the fields set on ordItemIn.
                    WELRANO_ORDER_ITEMS_INX ordItemInX = new WELRANO_ORDER_ITEMS_INX();

                    // Group 1 is always "01".
                    ordItemIn.CSTCNDGRP1 = "01";
                    // Marks group 1 as set.
                    ordItemInX.CSTCNDGRP1 = "X";

                    // Group 2 is set only when the customer has a contract level to send.
                    if (!string.IsNullOrEmpty(customer.Contract_Level_ToSend))
                    {
                        // Group 2 takes the customer's contract level.
                        ordItemIn.CSTCNDGRP2 = customer.Contract_Level_ToSend;
                        // Marks group 2 as set.
                        ordItemInX.CSTCNDGRP2 = "X";
                    }

                    // A customer with no last invoice is new.
                    var newCustomer = string.IsNullOrEmpty(customer.Last_Invoice_Id);
                    // The document type check upper-cases the type before looking it up in the
                    // four literal codes.
                    var withBilling = (new List<string>() { "ZVMI", "ZVTD", "ZCOF", "ZVFC" }).Contains(order.Type_Document.ToUpper());
                    // A new customer gets "10" in group 5. Otherwise, "20" is set when the
                    // customer's Status is "0" and the document type is in that list. In every
                    // other case group 5 stays unset.
                    if (newCustomer)
                    {
                        // Group 5 value for a new customer.
                        ordItemIn.CSTCNDGRP5 = "10";
                        // Marks group 5 as set.
                        ordItemInX.CSTCNDGRP5 = "X";
                    }
                    else if (customer.Status.Equals("0") & withBilling)
                    {
                        // Group 5 value for a status "0" customer with a listed document type.
                        ordItemIn.CSTCNDGRP5 = "20";
                        // Marks group 5 as set.
                        ordItemInX.CSTCNDGRP5 = "X";
                    }

                    // Bonus items, with Bonus equal to "X", get "30" in group 3. Bonus must not be
                    // null here.
                    if (item.Bonus.Equals("X"))
                    {
                        // Group 3 value for bonus items.
                        ordItemIn.CSTCNDGRP3 = "30";
                        // Marks group 3 as set.
                        ordItemInX.CSTCNDGRP3 = "X";
                    }

                    // Update flag on the INX item line.
                    ordItemInX.UPDATEFLAG = "X";

                    // The position from AjustPosition numbers the line. The INX record carries the
                    // same number instead of "X".
                    ordItemIn.ITM_NUMBER = item.Position;
                    // Same position on the INX line, not a flag.
                    ordItemInX.ITM_NUMBER = item.Position;

                    // The material is the product id.
                    ordItemIn.MATERIAL = item.Product_Id;
                    // Marks the material field as set.
                    ordItemInX.MATERIAL = "X";

                    // The plant is the order's supplier center, or the customer's when the order
                    // has none.
                    ordItemIn.PLANT = string.IsNullOrEmpty(order.Center_Supplier_Id) ? order.Customer.Center_Supplier_Id : order.Center_Supplier_Id;
                    // Marks the plant field as set.
                    ordItemInX.PLANT = "X";

                    // Target quantity is the purchased quantity.
                    ordItemIn.TARGET_QTY = item.Quantity_Purchased;
                    // Marks the target quantity as set.
                    ordItemInX.TARGET_QTY = "X";

                    // The line and its INX record are added as a pair.
                    orderItemsIn.Add(ordItemIn);
                    // Paired INX line.
                    orderItemsInX.Add(ordItemInX);


                    //CRONOGRAMA
                    WELRANO_ORDER_SCHEDULES_IN ordSchedulesIn = new WELRANO_ORDER_SCHEDULES_IN();
                    // The INX schedule that pairs with ordSchedulesIn.
                    WELRANO_ORDER_SCHEDULES_INX ordSchedulesInX = new WELRANO_ORDER_SCHEDULES_INX();

                    // One schedule line, "0001", per item, for the estimated billing date and the
                    // full purchased quantity.
                    ordSchedulesIn.SCHED_LINE = "0001";
                    // Ties the schedule to its item line.
                    ordSchedulesIn.ITM_NUMBER = item.Position;
                    // Same date as the header's requested date.
                    ordSchedulesIn.REQ_DATE = order.Date_Estimate_Billing;
                    // The full purchased quantity on the single line.
                    ordSchedulesIn.REQ_QTY = item.Quantity_Purchased;

                    // The INX schedule copies the line number instead of flagging it.
                    ordSchedulesInX.SCHED_LINE = ordSchedulesIn.SCHED_LINE;
                    // Update flag on the INX schedule.
                    ordSchedulesInX.UPDATEFLAG = "X";
                    // Item number copied, not flagged.
                    ordSchedulesInX.ITM_NUMBER = item.Position;
                    // Marks the schedule date as set.
                    ordSchedulesInX.REQ_DATE = "X";
                    // Marks the schedule quantity as set.
                    ordSchedulesInX.REQ_QTY = "X";

                    // The schedule and its INX record are added as a pair.
                    orderSchedulesIn.Add(ordSchedulesIn);
                    // Paired INX schedule.
                    orderSchedulesInX.Add(ordSchedulesInX);

                    // Adds the PR00 price condition for the four listed document types.
                    if (canSetValues)
                    {
                        //CONDIÇÔES PR00
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn = new WELRANO_ORDER_CONDITIONS_IN();
                        // The INX condition that pairs with the PR00 record.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX = new WELRANO_ORDER_CONDITIONS_INX();

                        // Ties the condition to its item line.
                        ordConditionsIn.ITM_NUMBER = item.Position;
                        // Condition type PR00.
                        ordConditionsIn.COND_TYPE = "PR00";
                        // Every condition value in this method except the freight one is the
                        // source value times ten, so 12.5 is sent as 125.
                        ordConditionsIn.COND_VALUE = (item.Value * 10);
                        // Currency is fixed for every priced condition here.
                        ordConditionsIn.CURRENCY = "BRL";
                        // Update marker on the condition record.
                        ordConditionsIn.COND_UPDAT = "X"; ;

                        // Item number copied on the INX record.
                        ordConditionsInX.ITM_NUMBER = item.Position;
                        // For PR00 the INX condition type is "X"; the discount conditions below
                        // copy their code instead.
                        ordConditionsInX.COND_TYPE = "X";
                        // Marks the condition value as set.
                        ordConditionsInX.COND_VALUE = "X";
                        // Condition INX records use "U" as their update flag.
                        ordConditionsInX.UPDATEFLAG = "U";

                        // The PR00 pair is added.
                        orderConditionsIn.Add(ordConditionsIn);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX);
                    }

                    // Six item-level discount conditions. ZD01, ZD02, ZD03 and ZDCL repeat the
                    // order-level discounts on every item; ZD05 and ZA01 take the item's own
                    // Discount and Additional.
                    if (haveDiscount)
                    {
                        //CONDIÇÕES -ZD01- Desconto (LP)
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZD01 to the item line.
                        ordConditionsIn.ITM_NUMBER = item.Position;
                        // ZD01 code.
                        ordConditionsIn.COND_TYPE = "ZD01";
                        // An order-level discount of 3 is sent as 30 on each item.
                        ordConditionsIn.COND_VALUE = (order.Discount_Price_List * 10);
                        // Fixed currency.
                        ordConditionsIn.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsIn.COND_UPDAT = "X";

                        // INX record for ZD01.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInX.ITM_NUMBER = item.Position;
                        // The INX record carries the condition code itself.
                        ordConditionsInX.COND_TYPE = "ZD01";
                        // Update flag "U".
                        ordConditionsInX.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInX.COND_VALUE = "X";

                        // ZD01 pair added.
                        orderConditionsIn.Add(ordConditionsIn);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX);


                        //CONDIÇÕES -ZD02- Desconto (CP)
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn2 = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZD02 to the item line.
                        ordConditionsIn2.ITM_NUMBER = item.Position;
                        // ZD02 code.
                        ordConditionsIn2.COND_TYPE = "ZD02";
                        // Payment condition discount, scaled by ten.
                        ordConditionsIn2.COND_VALUE = (order.Discount_Pay_Cond * 10);
                        // Fixed currency.
                        ordConditionsIn2.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsIn2.COND_UPDAT = "X";


                        // INX record for ZD02.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX2 = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInX2.ITM_NUMBER = item.Position;
                        // Condition code carried on INX.
                        ordConditionsInX2.COND_TYPE = "ZD02";
                        // Update flag "U".
                        ordConditionsInX2.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInX2.COND_VALUE = "X";


                        // ZD02 pair added.
                        orderConditionsIn.Add(ordConditionsIn2);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX2);

                        //CONDIÇÕES -ZD03- Desconto (PG)
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn3 = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZD03 to the item line.
                        ordConditionsIn3.ITM_NUMBER = item.Position;
                        // ZD03 code.
                        ordConditionsIn3.COND_TYPE = "ZD03";
                        // Price group discount, scaled by ten.
                        ordConditionsIn3.COND_VALUE = (order.Discount_Price_Group * 10);
                        // Fixed currency.
                        ordConditionsIn3.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsIn3.COND_UPDAT = "X";


                        // INX record for ZD03.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX3 = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInX3.ITM_NUMBER = item.Position;
                        // Condition code carried on INX.
                        ordConditionsInX3.COND_TYPE = "ZD03";
                        // Update flag "U".
                        ordConditionsInX3.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInX3.COND_VALUE = "X";

                        // ZD03 pair added.
                        orderConditionsIn.Add(ordConditionsIn3);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX3);


                        //CONDIÇÕES -ZDCL- Desconto cliente
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsInCustomer = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZDCL to the item line.
                        ordConditionsInCustomer.ITM_NUMBER = item.Position;
                        // ZDCL code.
                        ordConditionsInCustomer.COND_TYPE = "ZDCL";
                        // Customer discount, scaled by ten.
                        ordConditionsInCustomer.COND_VALUE = (order.Discount_Customer * 10);
                        // Fixed currency.
                        ordConditionsInCustomer.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsInCustomer.COND_UPDAT = "X";


                        // INX record for ZDCL.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInXCustomer = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInXCustomer.ITM_NUMBER = item.Position;
                        // Condition code carried on INX.
                        ordConditionsInXCustomer.COND_TYPE = "ZDCL";
                        // Update flag "U".
                        ordConditionsInXCustomer.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInXCustomer.COND_VALUE = "X";

                        // ZDCL pair added.
                        orderConditionsIn.Add(ordConditionsInCustomer);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInXCustomer);


                        //CONDIÇÔES -ZD05- Desconto Produto
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn4 = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZD05 to the item line.
                        ordConditionsIn4.ITM_NUMBER = item.Position;
                        // ZD05 code.
                        ordConditionsIn4.COND_TYPE = "ZD05";
                        // The item's own discount, which UpdateDiscountsInItems copies from
                        // DiscountItem, scaled by ten.
                        ordConditionsIn4.COND_VALUE = (item.Discount * 10);
                        // Fixed currency.
                        ordConditionsIn4.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsIn4.COND_UPDAT = "X";


                        // INX record for ZD05.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX4 = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInX4.ITM_NUMBER = item.Position;
                        // Condition code carried on INX.
                        ordConditionsInX4.COND_TYPE = "ZD05";
                        // Update flag "U".
                        ordConditionsInX4.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInX4.COND_VALUE = "X";

                        // ZD05 pair added.
                        orderConditionsIn.Add(ordConditionsIn4);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX4);

                        //CONDIÇÕES -ZA01- Adicional do desconto
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn5 = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZA01 to the item line.
                        ordConditionsIn5.ITM_NUMBER = item.Position;
                        // ZA01 code.
                        ordConditionsIn5.COND_TYPE = "ZA01";
                        // The item's Additional, scaled by ten.
                        ordConditionsIn5.COND_VALUE = (item.Additional * 10);
                        // Fixed currency.
                        ordConditionsIn5.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsIn5.COND_UPDAT = "X";


                        // INX record for ZA01.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX5 = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInX5.ITM_NUMBER = item.Position;
                        // Condition code carried on INX.
                        ordConditionsInX5.COND_TYPE = "ZA01";
                        // Update flag "U".
                        ordConditionsInX5.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInX5.COND_VALUE = "X";

                        // ZA01 pair added.
                        orderConditionsIn.Add(ordConditionsIn5);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX5);
                    }

                    // Adds the commission condition only when setup key ORDER_COMISSION lists the
                    // document type.
                    if (canCalculateComission)
                    {

                        //CONDIÇÕES -ZCOM- COMISSÂO
                        WELRANO_ORDER_CONDITIONS_IN ordConditionsIn6 = new WELRANO_ORDER_CONDITIONS_IN();
                        // Ties ZCOM to the item line.
                        ordConditionsIn6.ITM_NUMBER = item.Position;
                        // ZCOM code.
                        ordConditionsIn6.COND_TYPE = "ZCOM";
                        // The item's commission, scaled by ten.
                        ordConditionsIn6.COND_VALUE = (item.Comission_Recompense * 10);
                        // Fixed currency.
                        ordConditionsIn6.CURRENCY = "BRL";
                        // Update marker.
                        ordConditionsIn6.COND_UPDAT = "X";


                        // INX record for ZCOM.
                        WELRANO_ORDER_CONDITIONS_INX ordConditionsInX6 = new WELRANO_ORDER_CONDITIONS_INX();
                        // Item number copied.
                        ordConditionsInX6.ITM_NUMBER = item.Position;
                        // Condition code carried on INX.
                        ordConditionsInX6.COND_TYPE = "ZCOM";
                        // Update flag "U".
                        ordConditionsInX6.UPDATEFLAG = "U";
                        // Marks the value as set.
                        ordConditionsInX6.COND_VALUE = "X";

                        // ZCOM pair added.
                        orderConditionsIn.Add(ordConditionsIn6);
                        // Paired INX condition.
                        orderConditionsInX.Add(ordConditionsInX6);
                    }



                    // An item without a loaded Product is looked up by sales organization, product
                    // id and supplier center.
                    if (item.Product == null)
                    {
                        // The first product found is attached to the item.
                        item.Product = new BLLProduct(CALVITORApp).FindById(order.Sales_Organization_Id, item.Product_Id, true, order.Center_Supplier_Id).FirstOrDefault();
                        // Still no product after the lookup stops the whole submission.
                        if (item.Product == null)
                        {
                            // This message is logged, but the caller only sees
                            // order_generic_error.
                            throw new Exception($"PRODUTO NÃO ENCONTRADO ... keys => {order.Sales_Organization_Id} {item.Product_Id} {order.Center_Supplier_Id}");
                        }
                    }
                }

                //CONDIÇÕES DO CABEÇALHO
                if (haveDiscount)
                {
                    //Desconto (CB)
                    WELRANO_ORDER_CONDITIONS_IN ordConditionsInHeader4 = new WELRANO_ORDER_CONDITIONS_IN();
                    // Two header-level discount conditions, ZD04 and ZD06, are added once, with no
                    // item number, when discounts apply.
                    ordConditionsInHeader4.COND_TYPE = "ZD04";
                    // Free discount, scaled by ten.
                    ordConditionsInHeader4.COND_VALUE = (order.Discount_Free * 10);
                    // Fixed currency.
                    ordConditionsInHeader4.CURRENCY = "BRL";
                    // Update marker.
                    ordConditionsInHeader4.COND_UPDAT = "X";

                    // INX record for ZD04.
                    WELRANO_ORDER_CONDITIONS_INX ordConditionsInXHeader4 = new WELRANO_ORDER_CONDITIONS_INX();
                    // Condition code carried on INX.
                    ordConditionsInXHeader4.COND_TYPE = "ZD04";
                    // Update flag "U".
                    ordConditionsInXHeader4.UPDATEFLAG = "U";
                    // Marks the value as set.
                    ordConditionsInXHeader4.COND_VALUE = "X";

                    // ZD04 pair added.
                    orderConditionsIn.Add(ordConditionsInHeader4);
                    // Paired INX condition.
                    orderConditionsInX.Add(ordConditionsInXHeader4);

                    //Desconto (BN)
                    WELRANO_ORDER_CONDITIONS_IN ordConditionsInHeader5 = new WELRANO_ORDER_CONDITIONS_IN();
                    // ZD06 carries the bonus discount.
                    ordConditionsInHeader5.COND_TYPE = "ZD06";
                    // Bonus discount, scaled by ten.
                    ordConditionsInHeader5.COND_VALUE = (order.Discount_Bonus * 10);
                    // Fixed currency.
                    ordConditionsInHeader5.CURRENCY = "BRL";
                    // Update marker.
                    ordConditionsInHeader5.COND_UPDAT = "X";

                    // INX record for ZD06.
                    WELRANO_ORDER_CONDITIONS_INX ordConditionsInXHeader5 = new WELRANO_ORDER_CONDITIONS_INX();
                    // Condition code carried on INX.
                    ordConditionsInXHeader5.COND_TYPE = "ZD06";
                    // Update flag "U".
                    ordConditionsInXHeader5.UPDATEFLAG = "U";
                    // Marks the value as set.
                    ordConditionsInXHeader5.COND_VALUE = "X";

                    // ZD06 pair added.
                    orderConditionsIn.Add(ordConditionsInHeader5);
                    // Paired INX condition.
                    orderConditionsInX.Add(ordConditionsInXHeader5);
                }


                //PARCEIROS
                var welranoParceiros = new Sybase.Collections.GenericList<WELRANO_ORDER_PARTNERS>();
                // The first partner is always the customer, with the role from ORDER_PARTN_ROLE.
                var welranoParceiro = new WELRANO_ORDER_PARTNERS();

                // Role read from setup at the start of the method.
                welranoParceiro.PARTN_ROLE = order_partn_role;
                // Partner number is the customer id.
                welranoParceiro.PARTN_NUMB = customer.Customer_Id;
                // The customer partner goes first in the list.
                welranoParceiros.Add(welranoParceiro);

               // A new record for the second partner, so the customer record above is not
               // overwritten.
               welranoParceiro = new WELRANO_ORDER_PARTNERS();
                // When the settings partner id starts with G, D or C, the second partner comes
                // from CALVITORApp.SelectedCustomer, not from the customer argument. Otherwise it
                // is the settings partner itself.
                if (CALVITORApp.Settings.PartnerId.StartsWith("G") || CALVITORApp.Settings.PartnerId.StartsWith("D") || CALVITORApp.Settings.PartnerId.StartsWith("C"))
                {
                    // The representative is used when the selected customer has partners and a
                    // representative set.
                    if (CALVITORApp.SelectedCustomer.Partners_Id != null && CALVITORApp.SelectedCustomer.Partners_Id.Count > 0 && CALVITORApp.SelectedCustomer.Representative != null)
                    {
                        // The representative's full record is loaded by id.
                        var representative = new BLLPartner(CALVITORApp).FindById(CALVITORApp.SelectedCustomer.Representative.Partner_Id);
                        // Role is the representative's Type.
                        welranoParceiro.PARTN_ROLE = representative.Type;
                        // Partner number is the representative's id.
                        welranoParceiro.PARTN_NUMB = representative.Partner_Id;
                        // The representative is the second partner.
                        welranoParceiros.Add(welranoParceiro);
                    }
                    else
                    {
                        // Otherwise the selected customer's own partner is loaded.
                        var customerPartner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.SelectedCustomer.Partner_Id);
                        // Role is that partner's Type.
                        welranoParceiro.PARTN_ROLE = customerPartner.Type;
                        // Partner number is that partner's id.
                        welranoParceiro.PARTN_NUMB = customerPartner.Partner_Id;
                        // The customer's partner is the second partner.
                        welranoParceiros.Add(welranoParceiro);
                    }
                }
                else
                {
                    // For any other prefix, the partner from settings is loaded.
                    var loggedInPartner = new BLLPartner(CALVITORApp).FindById(CALVITORApp.Settings.PartnerId);
                    // Role is that partner's Type.
                    welranoParceiro.PARTN_ROLE = loggedInPartner.Type;
                    // Partner number is the settings partner id.
                    welranoParceiro.PARTN_NUMB = loggedInPartner.Partner_Id;
                    // The settings partner is the second partner.
                    welranoParceiros.Add(welranoParceiro);
                }

                // A receiver partner is added only when the order names one, with the role from
                // ORDER_RECVR_ROLE.
                if (!string.IsNullOrEmpty(order.Customer_Receiver_Id))
                {
                    // A separate record for the receiver.
                    WELRANO_ORDER_PARTNERS receiverPartner = new WELRANO_ORDER_PARTNERS();
                    // Role fetched again through FindKey from the same key as order_recvr_role.
                    receiverPartner.PARTN_ROLE = new BLLSetup().FindKey("ORDER_RECVR_ROLE").FirstOrDefault();
                    // Partner number is the receiver id.
                    receiverPartner.PARTN_NUMB = order.Customer_Receiver_Id;
                    // Receiver added after the other partners.
                    welranoParceiros.Add(receiverPartner);
                }


                // A freight condition is added only when Shipping_Type is non-empty and Shipping
                // equals one of the two setup codes.
                if (order.Shipping_Type.Length > 0)
                {

                    // Both special codes lead to the same condition shape.
                    if (order.Shipping.Equals(orderShippingVal) || order.Shipping.Equals(orderShippingPerc))
                    {

                        // Header-level freight condition.
                        WELRANO_ORDER_CONDITIONS_IN orderConditionsIn7 = new WELRANO_ORDER_CONDITIONS_IN();
                        // The condition type is the shipping code itself.
                        orderConditionsIn7.COND_TYPE = order.Shipping;
                        // Currency is set only for the value code. The value is sent as stored,
                        // not scaled by ten like the other conditions.
                        if (order.Shipping.Equals(orderShippingVal)) orderConditionsIn7.CURRENCY = "BRL";
                        // The shipping value, unscaled.
                        orderConditionsIn7.COND_VALUE = order.Shipping_Value;
                        // Update marker.
                        orderConditionsIn7.COND_UPDAT = "X";

                        // INX record for the freight condition.
                        WELRANO_ORDER_CONDITIONS_INX orderConditionsInx7 = new WELRANO_ORDER_CONDITIONS_INX();
                        // Condition code carried on INX.
                        orderConditionsInx7.COND_TYPE = order.Shipping;
                        // Update flag "U".
                        orderConditionsInx7.UPDATEFLAG = "U";
                        // Marks the value as set.
                        orderConditionsInx7.COND_VALUE = "X";

                        // Freight pair added.
                        orderConditionsIn.Add(orderConditionsIn7);
                        // Paired INX condition.
                        orderConditionsInX.Add(orderConditionsInx7);
                    }
                }


                //COMENTARIOS FORMATO SAP
                var orderText0 = new WELRANO_ORDER_TEXT_IN();
                // The first text line is for item "000000", text id M001, column 80. Its line is
                // the current local time as 14 digits, year first.
                orderText0.ITM_NUMBER = "000000";
                // Language from ORDER_LANGU.
                orderText0.LANGU = order_langu;
                // Fixed text id for the timestamp line.
                orderText0.TEXT_ID = "M001";
                // Format column.
                orderText0.FORMAT_COL = "80";
                // Local time formatted yyyyMMddHHmmss.
                orderText0.TEXT_LINE = DateTime.Now.ToString("yyyyMMddHHmmss");
                // The timestamp line is the first text added.
                supWelranoOtherOp.ORDER_TEXT.Add(orderText0);


                //COORDENADA
                if (!string.IsNullOrEmpty(order.Latitude) && !string.IsNullOrEmpty(order.Longitude))
                {
                    // Added only when both coordinates are present, as one line
                    // "latitude;longitude".
                    var orderText = new WELRANO_ORDER_TEXT_IN();
                    // Same language as the other text lines.
                    orderText.LANGU = order_langu;
                    // Text id from ORDER_TEXT_LATLNG.
                    orderText.TEXT_ID = order_text_latlng;
                    // Coordinates joined with a semicolon.
                    orderText.TEXT_LINE = string.Format("{0};{1}", order.Latitude, order.Longitude);
                    // Appended after the timestamp line.
                    supWelranoOtherOp.ORDER_TEXT.Add(orderText);
                }


                #region SET ORDER OBSERVATIONS                

                // Reloads the observations onto the order, which may be replaced through ref,
                // before they are split into text lines.
                new BLLOrderObs(CALVITORApp).FindOrderObs(ref order);

                #region COMENTARIOS PARA VENDEDORES

                //DIVIDINDO O COMENTÁRIO EM LINHAS DE 132 CARACTERES
                foreach (string obsComPart in UtilHelper.SplitInParts(order.ComercialObs, 132))
                {
                    // Each part becomes one text line with the ORDER_TEXT_OBSCOM id. The parts
                    // keep the order in which the helper returns them.
                    var orderTextObsCom = new WELRANO_ORDER_TEXT_IN();
                    // Commercial observation text id.
                    orderTextObsCom.TEXT_ID = order_text_obscom;
                    // One part per line.
                    orderTextObsCom.TEXT_LINE = obsComPart;
                    // Same language as the other lines.
                    orderTextObsCom.LANGU = order_langu;
                    // Appended to the operation's text list.
                    supWelranoOtherOp.ORDER_TEXT.Add(orderTextObsCom);
                }
                #endregion

                #region COMENTARIOS PARA NOTAS
                //DIVIDINDO O COMENTÁRIO EM LINHAS DE 132 CARACTERES
                foreach (string obsInvPart in UtilHelper.SplitInParts(order.InvoiceObs, 132))
                {
                    // Invoice observation parts, each under the ORDER_TEXT_OBSINV id.
                    var orderTextObsInv = new WELRANO_ORDER_TEXT_IN();
                    // Invoice observation text id.
                    orderTextObsInv.TEXT_ID = order_text_obsinv;
                    // One part per line.
                    orderTextObsInv.TEXT_LINE = obsInvPart;
                    // Same language as the other lines.
                    orderTextObsInv.LANGU = order_langu;
                    // Appended to the text list.
                    supWelranoOtherOp.ORDER_TEXT.Add(orderTextObsInv);
                }
                #endregion

                #region COMENTARIOS PARA TRANSPORTADORAS
                //DIVIDINDO O COMENTÁRIO EM LINHAS DE 132 CARACTERES
                foreach (string obsShpPart in UtilHelper.SplitInParts(order.ShippingObs, 132))
                {
                    // Carrier observation parts, each under the ORDER_TEXT_OBSTRA id.
                    var orderTextObsShp = new WELRANO_ORDER_TEXT_IN();
                    // Carrier observation text id.
                    orderTextObsShp.TEXT_ID = order_text_obstra;
                    // One part per line.
                    orderTextObsShp.TEXT_LINE = obsShpPart;
                    // Same language as the other lines.
                    orderTextObsShp.LANGU = order_langu;
                    // Appended to the text list.
                    supWelranoOtherOp.ORDER_TEXT.Add(orderTextObsShp);
                }
                #endregion

                #endregion


                // The package from the settings argument goes on the operation.
                supWelranoOtherOp.I_PACKAGE = settings.Package;
                // Header record attached.
                supWelranoOtherOp.ORDER_HEADER_IN = orderHeaderIn;
                // Header flags attached.
                supWelranoOtherOp.ORDER_HEADER_INX = orderHeaderInX;
                // Partners attached.
                supWelranoOtherOp.ORDER_PARTNERS = welranoParceiros;

                // Item lines attached.
                supWelranoOtherOp.ORDER_ITEMS_IN = orderItemsIn;
                // Item flags attached.
                supWelranoOtherOp.ORDER_ITEMS_INX = orderItemsInX;
                // Schedules attached.
                supWelranoOtherOp.ORDER_SCHEDULES_IN = orderSchedulesIn;
                // Schedule flags attached.
                supWelranoOtherOp.ORDER_SCHEDULES_INX = orderSchedulesInX;
                // Conditions attached, item ones first, then header and freight ones.
                supWelranoOtherOp.ORDER_CONDITIONS_IN = orderConditionsIn;
                // Condition flags attached in the same order.
                supWelranoOtherOp.ORDER_CONDITIONS_INX = orderConditionsInX;
                // The mobile id ties the operation to the temporary order that SaveTemp wrote.
                supWelranoOtherOp.MOBILE_ID = order.Mobile_Id;
                // The order type goes on the operation as stored.
                supWelranoOtherOp.TYPE_ORDER = order.Type_Order;


                // The partner from the settings argument decides the reason below.
                CALVITOR.Model.Partner mainPartner = new BLLPartner(CALVITORApp).FindById(settings.PartnerId);
                // Read, but not used further in this method.
                var orderObsAuthorization = new BLLAuthorization(CALVITORApp).FindByAuthCode("AUTH_OBCO_ORDER");

                //USAR O REASON NO PEDIDO PARA ENTENDER SE PODE OU NÃO EDITAR, SE ACHAR UM MOBIL ID ATIVO ENTÃO SERÁ SALVO UM REASON DE EDIT
                if (mainPartner.IsSupervisor() && reason == "ED") supWelranoOtherOp.REASON = "ES";
                //FEITO DESSA FORMA PARA QUE PUDESSE SER OBTIDO LA PARA OBTER O PEDIDO DE ORIGEM E MOSTRAR QUE NÂO PODE EDITAR
                else if (mainPartner.IsSupervisor()) supWelranoOtherOp.REASON = mainPartner.Type;
                else supWelranoOtherOp.REASON = reason;

                // The reference is set only when present, for example on copies made by
                // CreateTempOrderEdit or CreateTempOrderApproval.
                if(!string.IsNullOrEmpty(order.Order_Id_Ref))
                    supWelranoOtherOp.ORDER_ID_REF = order.Order_Id_Ref;

                // Called in this order: CancelPending, then Save, then SubmitPending on the
                // operation object.
                supWelranoOtherOp.CancelPending();
                // Stores the operation locally before it is submitted.
                supWelranoOtherOp.Save();
                // Submits the saved operation.
                supWelranoOtherOp.SubmitPending();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Every failure, including order_wait_customer from SaveTemp and a missing
                // product, reaches the caller with the same message.
                throw new Exception("order_generic_error");
            }
        }

        /// <summary>
        /// Summarizes the customer's orders that hold the product, in two queries. The first one
        /// collects the most recent distinct order ids. The second one re-reads the rows of those
        /// orders. Rows of the same order are merged into one Order with a single aggregated item,
        /// and its discounts are made positive.
        /// </summary>
        public List<Order> RetrieveOrdersByProduct(Customer customer, string productID)
        {
            try
            {
                // Filled in the order in which orders first appear in the second result.
                List<Order> resultOrder = new List<Order>();

                // One query object serves both passes; its sort and take carry over.
                Query query = new Query();
                // Fourteen columns, read back by position: 12 is ORDER_ID and 13 is TYPE_DOCUMENT.
                query.Select("o.DATE_CREATION, i.QUANTITY_PURCHASED, p.NAME, i.VALUE_GROSS, i.VALUE, o.DISCOUNT_PRICE_LIST, o.DISCOUNT_PAY_COND, o.DISCOUNT_PRICE_GROUP, o.DISCOUNT_FREE, o.DISCOUNT_CUSTOMER, o.DISCOUNT_BONUS, i.DISCOUNT, o.ORDER_ID, o.TYPE_DOCUMENT");
                // Orders are the base table.
                query.From("WELRANO_ORDER", "o");

                // Items joined on ORDER_ID, so rows can be filtered by product.
                query.Join("WELRANO_ORDER_ITEM", "i", "o.ORDER_ID", "i.ORDER_ID");
                // The payment condition join supplies the condition name in column 2.
                query.Join("WELRANO_PAYMENT_CONDITION", "p", "o.PAYMENT_CONDITION_ID", "p.PAYMENT_CONDITION_ID");


                // Fixed tests for the first pass.
                CompositeTest condition = new CompositeTest { Operator = CompositeTest.AND };

                // Orders with an empty ORDER_ID are left out.
                condition.Add(new AttributeTest("o.ORDER_ID", "", AttributeTest.NOT_EQUAL));
                // Only rows of the given product.
                condition.Add(new AttributeTest("i.PRODUCT_ID", productID, AttributeTest.EQUAL));
                // Only this customer's orders.
                condition.Add(new AttributeTest("o.CUSTOMER_ID", customer.Customer_Id, AttributeTest.EQUAL));

                // First pass uses only the fixed tests.
                query.Where(condition);

                // Sorts by creation date and then order id, both with the direction code 2.
                SortCriteria sortCriteria = new SortCriteria();
                // Primary sort key.
                sortCriteria.Add("o.DATE_CREATION", 2);
                // Secondary sort key.
                sortCriteria.Add("o.ORDER_ID", 2);
                // The sort stays on the query for the second pass.
                query.SortCriteria = sortCriteria;
                // At most 12 rows. The limit stays on the query, so the second pass is capped at
                // 12 rows too.
                query.SetTake(12);

                // Distinct order ids from the first pass, capped at six.
                var orderIds = new List<string>();


                // First pass.
                QueryResultSet results = CYVANIXDB.ExecuteQuery(query);

                for (int i = 0; i < results.Count; i++)
                {
                    // Stops collecting once six distinct ids are held. The loop still runs over
                    // the remaining rows.
                    if (orderIds.Count < 6)
                    {
                        Sybase.Reflection.DataValueList dataValues = results[i];
                        // Column 12 is ORDER_ID.
                        string orderId = Sybase.Reflection.DataValue.GetString(dataValues[12]);
                        // Each id is kept once.
                        if (!orderIds.Contains(orderId)) orderIds.Add(orderId);
                    }
                }

                // A fresh condition for the second pass, with the same fixed tests.
                condition = new CompositeTest { Operator = CompositeTest.AND };

                // Same test on a non-empty ORDER_ID as in the first pass.
                condition.Add(new AttributeTest("o.ORDER_ID", "", AttributeTest.NOT_EQUAL));
                // Same product test.
                condition.Add(new AttributeTest("i.PRODUCT_ID", productID, AttributeTest.EQUAL));
                // Same customer test.
                condition.Add(new AttributeTest("o.CUSTOMER_ID", customer.Customer_Id, AttributeTest.EQUAL));

                // The fixed tests and, when present, the id group must both hold.
                CompositeTest testOrder = new CompositeTest() { Operator = CompositeTest.AND };
                // Fixed tests added.
                testOrder.Add(condition);


                // OR group with one test per collected order id.
                CompositeTest joinPartners = new CompositeTest() { Operator = CompositeTest.OR };
                // One equality test per collected id.
                orderIds.ForEach(x => joinPartners.Add(new AttributeTest("o.ORDER_ID", x, AttributeTest.EQUAL)));

                // With no ids collected, the group is left out and the second pass repeats the
                // first query.
                if (joinPartners.Count > 0)
                    testOrder.Add(joinPartners);

                // Replaces the first pass's condition on the same query.
                query.Where(testOrder);
                // Second pass.
                results = CYVANIXDB.ExecuteQuery(query);


                // Each row is merged into the Order for its id.
                for (int i = 0; i < results.Count; i++)
                {
                    Sybase.Reflection.DataValueList dataValues = results[i];
                    // Column 12 is ORDER_ID.
                    string orderId = Sybase.Reflection.DataValue.GetString(dataValues[12]);
                    // Column 13 is TYPE_DOCUMENT.
                    string docType = Sybase.Reflection.DataValue.GetString(dataValues[13]);

                    //Criando registro 
                    Order ordItem = null;
                    // True until a matching order is found below.
                    bool create = true;
                    // Rows are grouped by order id with leading zeros removed, so "00012" and
                    // "012" both become "12".
                    foreach (Order item in resultOrder)
                    {
                        // Compares against the stored id, which has its zeros already trimmed.
                        if (item.Order_Id.Equals(orderId.TrimStart(new char[] { '0' })))
                        {
                            // The existing order is reused.
                            ordItem = item;
                            // A reused order is not added again at the end.
                            create = false;
                            // Stops at the first match.
                            break;
                        }
                    }
                    // A new Order gets exactly one item, which accumulates every row of that
                    // order.
                    if (create)
                    {
                        // New order for an id not seen yet.
                        ordItem = new Order();
                        // Fresh item collection.
                        ordItem.OrderItems = new System.Collections.ObjectModel.ObservableCollection<OrderItem>();
                        // The single aggregated item.
                        ordItem.OrderItems.Add(new OrderItem());
                    }

                    //Setando Id do Pedido
                    ordItem.Order_Id = orderId.TrimStart(new char[] { '0' });

                    // The date is set only when the column is not null.
                    if (dataValues[0] != null)
                    {
                        // Creation date from column 0.
                        ordItem.Date_Creation = Sybase.Reflection.DataValue.GetDate(dataValues[0]);
                    }

                    //Quantidade Comprada
                    OrderItem resultItem = ordItem.OrderItems[0];
                    // Quantity adds up across rows of the same order. The other fields below are
                    // overwritten by the latest row.
                    resultItem.Quantity_Purchased = resultItem.Quantity_Purchased + Sybase.Reflection.DataValue.GetDecimal(dataValues[1]);

                    //Condição de Pagamento
                    ordItem.PaymentCondition = new PaymentCondition { Name = Sybase.Reflection.DataValue.GetString(dataValues[2]) };

                    //Valor Bruto
                    resultItem.Value_Gross = Sybase.Reflection.DataValue.GetDecimal(dataValues[3]);

                    //Valor Liquido
                    resultItem.Value = Sybase.Reflection.DataValue.GetDecimal(dataValues[4]);

                    //Tipo De Documento
                    ordItem.Type_Document = docType;

                    //Desconto Tabela
                    ordItem.Discount_Price_List = Sybase.Reflection.DataValue.GetDecimal(dataValues[5]);
                    // A negative value is flipped to positive, so -3.5 becomes 3.5.
                    ordItem.Discount_Price_List *= ordItem.Discount_Price_List < 0 ? -1 : 1;

                    //Desconto Condição pagamento
                    ordItem.Discount_Pay_Cond = Sybase.Reflection.DataValue.GetDecimal(dataValues[6]);
                    // Same sign flip for the payment condition discount.
                    ordItem.Discount_Pay_Cond *= ordItem.Discount_Pay_Cond < 0 ? -1 : 1;

                    //Desconto grupo de mercadoria
                    ordItem.Discount_Price_Group = Sybase.Reflection.DataValue.GetDecimal(dataValues[7]);
                    // Same sign flip for the price group discount.
                    ordItem.Discount_Price_Group *= ordItem.Discount_Price_Group < 0 ? -1 : 1;

                    //Desconto livre
                    ordItem.Discount_Free = Sybase.Reflection.DataValue.GetDecimal(dataValues[8]);
                    // Same sign flip for the free discount.
                    ordItem.Discount_Free *= ordItem.Discount_Free < 0 ? -1 : 1;

                    //Desconto cliente
                    ordItem.Discount_Customer = Sybase.Reflection.DataValue.GetDecimal(dataValues[9]);
                    // Same sign flip for the customer discount.
                    ordItem.Discount_Customer *= ordItem.Discount_Customer < 0 ? -1 : 1;

                    //Desconto bonificação
                    ordItem.Discount_Bonus = Sybase.Reflection.DataValue.GetDecimal(dataValues[10]);
                    // Same sign flip for the bonus discount.
                    ordItem.Discount_Bonus *= ordItem.Discount_Bonus < 0 ? -1 : 1;

                    //Desconto Item
                    ordItem.OrderItems[0].DiscountItem = new Discount { Value = Sybase.Reflection.DataValue.GetDecimal(dataValues[11]) };
                    // Same sign flip for the item discount.
                    ordItem.OrderItems[0].DiscountItem.Value *= ordItem.OrderItems[0].DiscountItem.Value < 0 ? -1 : 1;

                    //Obs para ser usado no calculo
                    ordItem.Observation = string.Format("{0}% | ", ordItem.Discount_Price_List.ToString("N2"));
                    // Seven percentages in a fixed order, each with two decimals and separated by
                    // " | ". The decimal mark follows the current culture.
                    ordItem.Observation += string.Format("{0}% | ", ordItem.Discount_Pay_Cond.ToString("N2"));
                    // Price group discount.
                    ordItem.Observation += string.Format("{0}% | ", ordItem.Discount_Price_Group.ToString("N2"));
                    // Free discount.
                    ordItem.Observation += string.Format("{0}% | ", ordItem.Discount_Free.ToString("N2"));
                    // Customer discount.
                    ordItem.Observation += string.Format("{0}% | ", ordItem.Discount_Customer.ToString("N2"));
                    // Bonus discount.
                    ordItem.Observation += string.Format("{0}% | ", ordItem.Discount_Bonus.ToString("N2"));
                    // The last entry, the item discount, has no trailing separator.
                    ordItem.Observation += string.Format("{0}%", ordItem.OrderItems[0].DiscountItem.Value.ToString("N2"));

                    if (create)
                    {
                        // Only new orders are added; reused ones are already in the list.
                        resultOrder.Add(ordItem);
                    }

                }

                // At most six orders when the first pass found ids.
                return resultOrder;
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Logs and rethrows.
                throw e;
            }
        }

        /// <summary>
        /// True when the customer id is one of the values of DATA_CUSTOMER_BONIF for the active
        /// order. The comparison is exact and case-sensitive.
        /// </summary>
        public bool HasOrderBonus(Customer customer)
        {
            // The lookup context is the active order, so it must be set.
            List<string> customers = new BLLGenericParameter(CALVITORApp).Find("DATA_CUSTOMER_BONIF", customer.ActiveOrder);

            // An empty list means no customer qualifies.
            if (customers.Count == 0) return false;

            // Stops at the first match.
            foreach (string item in customers)
            {
                // Exact string equality.
                if (item.Equals(customer.Customer_Id)) return true;
            }

            // The customer id is not in the list.
            return false;
        }

        /// <summary>
        /// True when the order's document type is one of the values of DATA_TYPE_DOC_SUGG for that
        /// order.
        /// </summary>
        public bool HasOrderSuggestion(Order order)
        {
            // A null order or an empty document type is false without a lookup.
            if (order == null || string.IsNullOrEmpty(order.Type_Document))
                return false;

            // Values looked up for this order.
            List<string> typeDocs = new BLLGenericParameter(CALVITORApp).Find("DATA_TYPE_DOC_SUGG", order);

            // An empty list means no document type qualifies.
            if (typeDocs.Count == 0) return false;

            // Stops at the first match.
            foreach (string item in typeDocs)
            {
                // Exact string equality.
                if (item.Equals(order.Type_Document)) return true;
            }

            // The document type is not in the list.
            return false;
        }

        /// <summary>
        /// Ids of the products returned for this customer, each once, in the order of first
        /// appearance.
        /// </summary>
        public List<string> VerifyOrderProductAvailability(Customer customer, bool isBonification, bool onlyNecessary = true)
        {
            try
            {
                // Passes false as the second argument; isBonification and onlyNecessary are passed
                // through.
                return new BLLProduct(CALVITORApp).FindProductsByCustomer(customer, false, isBonification, onlyNecessary).GroupBy(x => x.Product_Id).Select(x => x.First().Product_Id).ToList();
            }
            catch (Exception e)
            {
                BaseLogger.Instance.Error(e);
                // Logs and rethrows.
                throw e;
            }
        }

        /// <summary>
        /// Makes an editable temporary copy of an order. The copy has no surrogate key, an empty
        /// Order_Id, the source id in Order_Id_Ref, a new mobile id and status InEdit, and its
        /// items are re-keyed the same way. It is then recalculated and saved with its items.
        /// </summary>
        public void CreateTempOrderEdit(Order order)
        {
            try
            {
                //CARREGAR OS ITENS DO PEDIDO
                order = LoadOrderDetails(order);

                //ADICIONANDO PEDIDO APROVADO
                CALVITOR.Model.Customer selectedCustomer = order.Customer;
                // Uses the customer filled in by LoadOrderDetails.
                selectedCustomer.ActiveOrder = order;

                // A zero key makes the copy a new record, not the loaded one.
                selectedCustomer.ActiveOrder.Surrogatekey = 0;
                // Must run before the next line clears Order_Id, or the source id would be lost.
                selectedCustomer.ActiveOrder.Order_Id_Ref = order.Order_Id;
                // An empty ORDER_ID with a reference is what FindAllWaittingAprovalTemp looks for.
                selectedCustomer.ActiveOrder.Order_Id = "";
                // A new mobile id, built from the order's partner, keys the temporary record that
                // SaveTemp writes.
                selectedCustomer.ActiveOrder.Mobile_Id = MobileIdHelper.NewIdMobile(order.Partner_Id);
                // SaveTemp is also called with isEdit, so it takes the edit path either way.
                selectedCustomer.ActiveOrder.Status_Order = OrderStatus.InEdit;

                // Every item is re-keyed to belong to the copy.
                foreach (OrderItem item in selectedCustomer.ActiveOrder.OrderItems)
                {
                    // Zero key, so each item is stored as a new record.
                    item.Surrogatekey = 0;
                    // Items of a copy carry no order id.
                    item.Order_Id = "";
                    // Items follow the copy's new mobile id.
                    item.Mobile_Id = selectedCustomer.ActiveOrder.Mobile_Id;
                }

                //REALIZANDO O CALCULO DE CUBAGEM E VOLUME PARA OS ITENS DO PEDIDO
                new BLLOrderItems(CALVITORApp).RecalculateItems(ref selectedCustomer);

                //SALVANDO DADOS DO PEDIDO TEMPORARIO NO BANCO DE DADOS ANDROID
                SaveTemp(selectedCustomer.ActiveOrder, false, true);

                //SALVANDO ITENS DO PEDIDO TEMPORARIO
                new BLLOrderItems(CALVITORApp).SaveTempItems(selectedCustomer, selectedCustomer.ActiveOrder.OrderItems.ToList());
            }
            catch (Exception e)
            {
                // Logs and rethrows.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Same copy as CreateTempOrderEdit, but with status WaitingForApproval and a plain
        /// SaveTemp. If the stored record carries that status, SaveTemp leaves its status and texts
        /// as converted.
        /// </summary>
        public void CreateTempOrderApproval(Order order)
        {
            try
            {
                //CARREGAR OS ITENS DO PEDIDO
                order = LoadOrderDetails(order);

                //ADICIONANDO PEDIDO APROVADO
                CALVITOR.Model.Customer selectedCustomer = order.Customer;
                // Uses the customer filled in by LoadOrderDetails.
                selectedCustomer.ActiveOrder = order;

                // A zero key makes the copy a new record.
                selectedCustomer.ActiveOrder.Surrogatekey = 0;
                // Set before Order_Id is cleared on the next line.
                selectedCustomer.ActiveOrder.Order_Id_Ref = order.Order_Id;
                // Empty id marks the copy.
                selectedCustomer.ActiveOrder.Order_Id = "";
                // A new mobile id keys the copy's temporary record.
                selectedCustomer.ActiveOrder.Mobile_Id = MobileIdHelper.NewIdMobile(order.Partner_Id);
                // The approval copy's status.
                selectedCustomer.ActiveOrder.Status_Order = OrderStatus.WaitingForApproval;

                // Items are re-keyed as in the edit copy.
                foreach (OrderItem item in selectedCustomer.ActiveOrder.OrderItems)
                {
                    // Zero key for each item.
                    item.Surrogatekey = 0;
                    // Items of a copy carry no order id.
                    item.Order_Id = "";
                    // Items follow the copy's mobile id.
                    item.Mobile_Id = selectedCustomer.ActiveOrder.Mobile_Id;
                }

                //REALIZANDO O CALCULO DE CUBAGEM E VOLUME PARA OS ITENS DO PEDIDO
                new BLLOrderItems(CALVITORApp).RecalculateItems(ref selectedCustomer);

                //SALVANDO DADOS DO PEDIDO TEMPORARIO NO BANCO DE DADOS ANDROID
                SaveTemp(selectedCustomer.ActiveOrder);

                //SALVANDO ITENS DO PEDIDO TEMPORARIO
                new BLLOrderItems(CALVITORApp).SaveTempItems(selectedCustomer, selectedCustomer.ActiveOrder.OrderItems.ToList());
            }
            catch (Exception e)
            {
                // Logs and rethrows.
                BaseLogger.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// The commission check is the document type check on setup key ORDER_COMISSION.
        /// </summary>
        public static bool CanCalculateCommission(string typeDocument)
        {
            // Delegates to VerifyTypeDocument with that key.
            return VerifyTypeDocument("ORDER_COMISSION", typeDocument);
        }

        public static bool VerifyTypeDocument(string key, string typeDocument)
        {
            // Only the first value of the key is read, as a semicolon-terminated list such as
            // "AA;BB;".
            string discounFromkeys = new BLLSetup().FindKey(key).FirstOrDefault();
            // A key with no value means no document type qualifies.
            if (discounFromkeys == null) return false;
            // A substring test on "type;": "BB" matches "AA;BB;", and "B" matches too. An entry
            // needs a trailing semicolon to match, and a null type tests for ";" alone.
            return discounFromkeys.Contains($"{typeDocument};");
        }

        #endregion

    }
}
