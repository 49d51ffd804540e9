/*
 * Keeps sales order line items in the local store and prices them. Items are found as draft rows
 * by the order's MOBILE_ID, product and bonus flag, then saved, deleted or counted. Pricing always
 * starts from CreateNewOrderItem, which loads product, price, tax and discounts, and then calls
 * CalculateValues; that calls ApplyDiscounts for the unit price, then taxes, commission and
 * GetRecompense. Bonus items go through ApplyBonification, which sets the order's bonus discount,
 * puts the bonus items into the order, and then can call RecalculateItems and SaveTempItems. Most
 * writes to one order are wrapped in a LocalTransaction from BeginTransaction, which
 * CompleteTransaction closes in a finally block.
 */
using Sybase.Persistence;
using Sybase.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CYVANIX;

using CALVITOR.Model;
using CALVITOR.Model.Enum;

namespace CALVITOR.BLL
{

    /// <summary>
    /// Business logic for sales order line items. Draft items are temp rows (EntityFilter.CREATED)
    /// found by the order's MOBILE_ID, PRODUCT_ID and BONUS; a bonus item carries "X" and a regular
    /// item an empty bonus.
    /// </summary>
    public class BLLOrderItems : SFABLLOrderItems
    {
        public BLLOrderItems(CALVITORApplication app) : base(app) { }

        /// <summary>
        /// Counts draft item rows, not orders, because the join gives one row per item. Only orders
        /// still in work are counted: not released, not in error, with no ORDER_ID yet, in the
        /// customer's sales organization.
        /// </summary>
        public int TempOrderCount(Customer customer)
        {
            try
            {
                Query query = new Query();
                query.Select("i.BONUS");
                query.From("WELRANO_ORDER", "o");
                query.Join("WELRANO_ORDER_ITEM", "i", "i.MOBILE_ID", "o.MOBILE_ID");
                query.EntityFilter = EntityFilter.CREATED;

                CompositeTest comp = new CompositeTest();
                comp.SetOperator(CompositeTest.AND);
                comp.Add(new AttributeTest("o.STATUS_SYNC", OrderStatus.Released, AttributeTest.NOT_EQUAL));
                comp.Add(new AttributeTest("o.STATUS_ORDER", OrderStatus.Error, AttributeTest.NOT_EQUAL));
                comp.Add(new AttributeTest("o.STATUS_ORDER_DESC", OrderStatus.OrderStatusDesc(OrderStatus.Error), AttributeTest.NOT_EQUAL));
                comp.Add(new AttributeTest("o.ORDER_ID", "", AttributeTest.EQUAL));
                comp.Add(new AttributeTest("o.SALES_ORGANIZATION_ID", customer.Sales_Organization_Id, AttributeTest.EQUAL));
                // A customer with no Customer_Id is matched on its CNPJ stored in CUSTOMER_ID.
                if (string.IsNullOrEmpty(customer.Customer_Id))
                {
                    comp.Add(new AttributeTest("o.CUSTOMER_ID", customer.CNPJ, AttributeTest.EQUAL));
                }
                else
                {
                    comp.Add(new AttributeTest("o.CUSTOMER_ID", customer.Customer_Id, AttributeTest.EQUAL));
                }
                query.Where(comp);

                List<DataValueList> temp = CYVANIXDB.ExecuteQuery(query);

                return temp.Count;
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Reads all rows of the order, not only draft rows, and then keeps those not deleted whose
        /// PARTNER_ID equals the order's Partner_Id.
        /// </summary>
        public virtual List<OrderItem> FindByOrder(Order order)
        {
            try
            {
                List<WELRANO_ORDER_ITEM> r = new List<CYVANIX.WELRANO_ORDER_ITEM>();

                // A server ORDER_ID takes priority over the MOBILE_ID. An order with neither gets
                // an empty list and no query runs.
                if (!string.IsNullOrEmpty(order.Order_Id))
                {
                    r = CYVANIX.WELRANO_ORDER_ITEM.FindByORDER_ID_INDEX(order.Order_Id);
                }
                else if (!string.IsNullOrEmpty(order.Mobile_Id))
                {
                    r = WELRANO_ORDER_ITEM.FindByMOBILE_ID_INDEX(order.Mobile_Id);
                }
                else
                {
                    return new List<OrderItem>();
                }

                r = r.FindAll(x => !x.IsDeleted && x.PARTNER_ID.Equals(order.Partner_Id));
                
                return ConvertClass<List<WELRANO_ORDER_ITEM>, List<OrderItem>>(r);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Deletes every draft row of the item's MOBILE_ID and product, so the bonus row and the
        /// regular row of that product are both removed. The item's Product must be set, because
        /// its Product_Id is the one used.
        /// </summary>
        public void Delete(OrderItem orderItem)
        {
            try
            {
                foreach (var i in WELRANO_ORDER_ITEM.FindWithQuery(SuppQuery<WELRANO_ORDER_ITEM>(CompositeTest.AND, EntityFilter.CREATED, new SupQueryParam("MOBILE_ID", orderItem.Mobile_Id, AttributeTest.EQUAL), new SupQueryParam("PRODUCT_ID", orderItem.Product.Product_Id, AttributeTest.EQUAL))))
                {
                    i.Delete();
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Removes all draft item rows stored under the order's MOBILE_ID. The order row is left in
        /// place.
        /// </summary>
        public void Delete(Order order)
        {
            try
            {
                foreach (var i in WELRANO_ORDER_ITEM.FindWithQuery(SuppQuery<WELRANO_ORDER_ITEM>(CompositeTest.AND, EntityFilter.CREATED, new SupQueryParam("MOBILE_ID", order.Mobile_Id, AttributeTest.EQUAL))))
                {
                    i.Delete();
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Inserts or updates the single draft row keyed by MOBILE_ID, Product_Id and bonus. Pass a
        /// null customer to skip the in-memory add and the order re-save, as SaveTempItems does for
        /// a batch.
        /// </summary>
        public void SaveTemp(Customer customer, OrderItem orderItem)
        {
            try
            {
                // Copies the tax base rates onto the item first, so that the conversion below
                // stores them in the row.
                if (orderItem.Tax != null)
                {
                    orderItem.COFINS_Aliquot = orderItem.Tax.COFINS_BASE;
                    orderItem.ICMS_Aliquot = orderItem.Tax.ICMS_BASE;
                    orderItem.PIS_Aliquot = orderItem.Tax.PIS_BASE;
                }

                WELRANO_ORDER_ITEM newItem = WELRANO_ORDER_ITEM.FindWithQuery(SuppQuery<WELRANO_ORDER_ITEM>(CompositeTest.AND, EntityFilter.CREATED,
                    new SupQueryParam("MOBILE_ID", orderItem.Mobile_Id, AttributeTest.EQUAL),
                    new SupQueryParam("PRODUCT_ID", orderItem.Product_Id, AttributeTest.EQUAL),
                    new SupQueryParam("BONUS", orderItem.Bonus == null ? "" : orderItem.Bonus, AttributeTest.EQUAL)
                    )).FirstOrDefault();

                if (newItem == null)
                {
                    newItem = ConvertClass<OrderItem, WELRANO_ORDER_ITEM>(orderItem);
                    
                    // Only a new regular item is added to the in-memory ActiveOrder.OrderItems. A
                    // new bonus item is only stored here, since ApplyBonification places bonus
                    // items in the list itself.
                    if (string.IsNullOrEmpty(orderItem.Bonus))
                    {
                        if(customer != null)
                            customer.ActiveOrder.OrderItems.Add(orderItem);
                    }
                }
                else
                {
                    // Converts the item to a new row and copies its values onto the row found, so
                    // the stored row stays the same one and is updated rather than duplicated.
                    WELRANO_ORDER_ITEM item = ConvertClass<OrderItem, WELRANO_ORDER_ITEM>(orderItem);

                    BaseBLL.CopyPropertyValues(item, newItem);
                }

                if (orderItem.Product != null)
                {
                    // The decimal built here has scale 3, so its value is 0.001.
                    Decimal minimuTotalCubage = new Decimal(1, 0, 0, false, 3);

                    // Product cubage is divided by 1,000,000 and then multiplied by quantity. For
                    // example, 500 and quantity 1 give 0.0005, which the minimum below raises to
                    // 0.001.
                    newItem.CUBAGE = orderItem.Product.Cubage / 1000000 * newItem.QUANTITY_PURCHASED;
                    if (newItem.CUBAGE < minimuTotalCubage)
                    {
                            newItem.CUBAGE = minimuTotalCubage;
                    }
                }

                newItem.Save();

                // Re-saves the order through BLLOrder.SaveTemp so the order row follows the item
                // change.
                if(customer != null)
                    AjustOrderObject(customer);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Deletes the draft rows of the active order whose product and bonus match an entry in the
        /// list. An empty list returns at once, but the finally block still completes the
        /// transaction.
        /// </summary>
        public void Delete(Customer customer, List<OrderItem> itemsToRemover)
        {
            LocalTransaction localTransaction = BeginTransaction();

            try
            {
                if (itemsToRemover.Count == 0)
                {
                    return;
                }
                
                foreach (var i in WELRANO_ORDER_ITEM.FindWithQuery(SuppQuery<WELRANO_ORDER_ITEM>(CompositeTest.AND, EntityFilter.CREATED, new SupQueryParam("MOBILE_ID", customer.ActiveOrder.Mobile_Id, AttributeTest.EQUAL))))
                {
                    // A null bonus and an empty bonus are compared as equal on both sides.
                    if (itemsToRemover.Exists(x => x.Product_Id == i.PRODUCT_ID && (x.Bonus ?? "") == (i.BONUS ?? "")))
                    {
                        i.Delete();
                    }
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
            finally
            {
                CompleteTransaction(localTransaction);
            }
        }

        /// <summary>
        /// Passes the customer's ActiveOrder to BLLOrder.SaveTemp with both flags false. Callers
        /// use it after item rows have changed.
        /// </summary>
        public void AjustOrderObject(Customer customer)
        {
            new BLLOrder(base.CALVITORApp).SaveTemp(customer.ActiveOrder, false, false);
        }

        /// <summary>
        /// Adds every suggestion not yet in the order as a regular item, with its Projection as the
        /// quantity, all in one transaction. Each one added is marked IsInOrder, so calling again
        /// skips it. Unlike the other methods, this catch rethrows without logging.
        /// </summary>
        public void AddSuggestions(ref Customer customer, ref List<Suggestion> suggestions)
        {
            LocalTransaction localTransaction = BeginTransaction();

            try
            {
                BLLProduct blpProduct = new BLLProduct(CALVITORApp);

                // The cart limit is checked once, before any item is added, against the number of
                // suggestions still to add.
                blpProduct.VerifyMaxQuantityAllowedInCart(customer.ActiveOrder, suggestions.FindAll(x => !x.IsInOrder).Count);

                foreach (var i in suggestions)
                {
                    if (!i.IsInOrder)
                    {
                        OrderItem orderItem = new OrderItem { Mobile_Id = customer.ActiveOrder.Mobile_Id, Product = i.Product, Product_Id = i.Product.Product_Id, Quantity_Purchased = i.Projection };

                        List<string> blockedDiscounts = new List<string>();
                        // With isEdit false, CreateNewOrderItem replaces orderItem with a fresh
                        // item that keeps only Mobile_Id, quantity and an empty bonus. It then
                        // fills product, price, tax, suggested discounts and values. onlyNecessary
                        // is passed through to the product lookup.
                        CreateNewOrderItem(customer, ref orderItem, ref blockedDiscounts, false, false, true);

                        if (orderItem.Quantity_Purchased == Decimal.Zero)
                        {
                            orderItem.Value_Total = Decimal.Zero;
                        }

                        orderItem.Partner_Id = customer.ActiveOrder.Partner_Id;

                        // Passing the customer makes SaveTemp add the item to
                        // ActiveOrder.OrderItems and re-save the order for each suggestion.
                        SaveTemp(customer, orderItem);

                        i.IsInOrder = true;
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                CompleteTransaction(localTransaction);
            }
        }

        /// <summary>
        /// Counts the draft rows of the order by ORDER_ID when it is set, else by MOBILE_ID. Bonus
        /// rows count as well.
        /// </summary>
        public int RetrieveTotalInCart(Order order)
        {
            SupQueryParam param = !string.IsNullOrEmpty(order.Order_Id) ? new SupQueryParam("ORDER_ID", order.Order_Id, AttributeTest.EQUAL)
                : new SupQueryParam("MOBILE_ID", order.Mobile_Id, AttributeTest.EQUAL);

            return WELRANO_ORDER_ITEM.FindWithQuery(SuppQuery<WELRANO_ORDER_ITEM>(CompositeTest.AND, EntityFilter.CREATED, param)).Count;
        }

        /// <summary>
        /// Returns the line total, which is the net unit price times the quantity, or times the
        /// multiple when the quantity is zero, or 1. It also sets Value_Without_Bonus.
        /// initialValueWithDiscounts works as an in/out value: it is filled only when the caller
        /// passes 0.
        /// </summary>
        public decimal ApplyDiscounts(ref OrderItem orderItem, Customer customer, ref decimal initialValueWithDiscounts, List<OrderItem> bonusItems = null)
        {
            // An item with no product or a zero price is first loaded again through
            // CreateNewOrderItem in edit mode. Bonus must not be null here because Equals is
            // called on it, and "X" selects the bonus item.
            if (orderItem.Product == null || orderItem.Product.Value == Decimal.Zero)
            {
                List<string> blockedDiscounts = new List<string>();
                CreateNewOrderItem(customer, ref orderItem, ref blockedDiscounts, true, orderItem.Bonus.Equals("X"), true, bonusItems);
            }

            decimal originalValue = orderItem.Product.Value;

            decimal mpl = orderItem.Quantity_Purchased > 0 ? orderItem.Quantity_Purchased : orderItem.Product.Multiple;

            if (mpl == Decimal.Zero)
            {
                mpl = Decimal.One;
            }

            Order order = customer.ActiveOrder;

            // The five order-level discounts compound: each percentage applies to the price left
            // by the one before, rounded to 6 decimals away from zero. For example, 100 with a 10%
            // price-list discount gives 90, and a further 5% payment discount gives 85.5.
            decimal priceListDiscountValue = Math.Round(originalValue * (order.Discount_Price_List / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - priceListDiscountValue;

            decimal paymentTypeDiscountValue = Math.Round(originalValue * (order.Discount_Pay_Cond / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - paymentTypeDiscountValue;

            decimal priceGroupDiscountValue = Math.Round(originalValue * (order.Discount_Price_Group / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - priceGroupDiscountValue;

            decimal freeDiscountValue = Math.Round(originalValue * (order.Discount_Free / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - freeDiscountValue;

            decimal customerDiscountValue = Math.Round(originalValue * (order.Discount_Customer / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - customerDiscountValue;

            // Holds the price before the bonus discount. This branch then gets the same item
            // discount and additional, and becomes Value_Without_Bonus.
            decimal initialValueWithDiscounts_tempo = originalValue;

            decimal bonusDiscountValue = Math.Round(originalValue * (order.Discount_Bonus / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - bonusDiscountValue;

            // Set from the price after the bonus discount and before the item's own discount or
            // additional, rounded to 2 decimals.
            if (initialValueWithDiscounts == 0)
            {
                initialValueWithDiscounts = Math.Round(originalValue, 2, MidpointRounding.AwayFromZero);
            }

            // Worked example: price 100, a 10% list discount and a 20% bonus give 72, and the
            // temporary value is 90. An item discount of 5% then gives 68.4 and 85.5. With
            // quantity 3 the method returns 205.2.
            if (orderItem.Discount > Decimal.Zero)
            {
                originalValue -= Math.Round(originalValue * (orderItem.Discount / 100), 6, MidpointRounding.AwayFromZero);
                initialValueWithDiscounts_tempo -= Math.Round(initialValueWithDiscounts_tempo * (orderItem.Discount / 100), 6, MidpointRounding.AwayFromZero);
            }

            // Rounds to 2 decimals after the discount and again after the additional, so the
            // additional is applied to the already rounded price.
            originalValue = Math.Round(originalValue, 2, MidpointRounding.AwayFromZero);
            initialValueWithDiscounts_tempo = Math.Round(initialValueWithDiscounts_tempo, 2, MidpointRounding.AwayFromZero);

            if (orderItem.Additional > Decimal.Zero)
            {
                originalValue += Math.Round(originalValue * (orderItem.Additional / 100), 6, MidpointRounding.AwayFromZero);
                initialValueWithDiscounts_tempo += Math.Round(initialValueWithDiscounts_tempo * (orderItem.Additional / 100), 6, MidpointRounding.AwayFromZero);
            }

            originalValue = Math.Round(originalValue, 2, MidpointRounding.AwayFromZero);
            initialValueWithDiscounts_tempo = Math.Round(initialValueWithDiscounts_tempo, 2, MidpointRounding.AwayFromZero);

            orderItem.Value_Without_Bonus = initialValueWithDiscounts_tempo;

            return originalValue * mpl;
        }

        /// <summary>
        /// Works out the negotiated unit price from Value_Gross. It uses the same five order
        /// discounts, the item discount and the additional, each with the same rounding as
        /// ApplyDiscounts, but it applies no bonus discount and does not multiply by quantity.
        /// </summary>
        public static decimal CalculateNegotiatedValue(Order order, OrderItem orderItem)
        {
            decimal originalValue = orderItem.Value_Gross;

            decimal priceListDiscountValue = Math.Round(originalValue * (order.Discount_Price_List / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - priceListDiscountValue;

            decimal paymentTypeDiscountValue = Math.Round(originalValue * (order.Discount_Pay_Cond / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - paymentTypeDiscountValue;

            decimal priceGroupDiscountValue = Math.Round(originalValue * (order.Discount_Price_Group / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - priceGroupDiscountValue;

            decimal freeDiscountValue = Math.Round(originalValue * (order.Discount_Free / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - freeDiscountValue;

            decimal customerDiscountValue = Math.Round(originalValue * (order.Discount_Customer / 100), 6, MidpointRounding.AwayFromZero);

            originalValue = originalValue - customerDiscountValue;

            if (orderItem.Discount > Decimal.Zero)
            {
                originalValue -= Math.Round(originalValue * (orderItem.Discount / 100), 6, MidpointRounding.AwayFromZero);
            }

            originalValue = Math.Round(originalValue, 2, MidpointRounding.AwayFromZero);

            if (orderItem.Additional > Decimal.Zero)
            {
                originalValue += Math.Round(originalValue * (orderItem.Additional / 100), 6, MidpointRounding.AwayFromZero);
            }

            originalValue = Math.Round(originalValue, 2, MidpointRounding.AwayFromZero);

            return originalValue;
        }

        /// <summary>
        /// Returns a recompense amount from the line total less Reduction_Value, using the
        /// commission percentage and the partner factor passed as text. Text that does not parse
        /// logs a debug message and returns 0, and a factor of 0 also gives 0.
        /// </summary>
        public decimal GetRecompense(string customer_Partner_Recompense_Factor, OrderItem orderItem)
        {
            decimal commissionValue = Math.Round(orderItem.Comission_Recompense, 2);

            CALVITORApp.DebugMessage.Add("\n---Item Get Recompense\n" +
                "Customer_Partner_Recompense_Factor=" + customer_Partner_Recompense_Factor + "\t" +
                "commissionValue=" + commissionValue);

            decimal per;

            if (!decimal.TryParse(customer_Partner_Recompense_Factor, out per))
            {
                CALVITORApp.DebugMessage.Add("\n\n**********************************\n" +
                "***** ERROR\n" +
                "***** Customer_Partner_Recompense_Factor IS NOT DECIMAL = '" + customer_Partner_Recompense_Factor + "'\n" +
                "**********************************\n\n");
                
                return 0;
            }

            per = Convert.ToDecimal(customer_Partner_Recompense_Factor);

            decimal valorSemComissao;

            valorSemComissao = 0;

            // Takes out of the commission the share that the factor leaves. For example, a factor
            // of 4 and a commission of 5 give 1 / 4 = 0.25, then 1.25, then 5 / 1.25 = 4, then 5 −
            // 4 = 1.
            if (per != 0)
            {
                valorSemComissao = 1 / per;
                valorSemComissao = 1 + valorSemComissao;
                valorSemComissao = commissionValue / valorSemComissao;
                valorSemComissao = commissionValue - valorSemComissao;
                valorSemComissao = Math.Round(valorSemComissao, 3);
            }

            decimal recompense;

            // The line total less the reduction is rounded to 2 decimals and multiplied by the
            // percentage above. For example, 200 with 1 gives 2.
            recompense = Math.Round((orderItem.Value_Total - orderItem.Reduction_Value), 2) * (valorSemComissao / 100);

            return recompense;
        }

        /// <summary>
        /// Applies the same compounding order discounts to the price given, with the bonus discount
        /// only when calculateBonus is true. It rounds with banker's rounding, so 0.0000025 becomes
        /// 0.000002, while ApplyDiscounts would give 0.000003. The item's own discount and
        /// additional are not applied.
        /// </summary>
        public static decimal getDiscountValues(Order order, decimal price, bool calculateBonus)
        {
            decimal priceListDiscountValue = Math.Round(price * (order.Discount_Price_List / 100), 6, MidpointRounding.ToEven);

            price = price - priceListDiscountValue;

            decimal paymentTypeDiscountValue = Math.Round(price * (order.Discount_Pay_Cond / 100), 6, MidpointRounding.ToEven);

            price = price - paymentTypeDiscountValue;

            decimal priceGroupDiscountValue = Math.Round(price * (order.Discount_Price_Group / 100), 6, MidpointRounding.ToEven);

            price = price - priceGroupDiscountValue;

            decimal freeDiscountValue = Math.Round(price * (order.Discount_Free / 100), 6, MidpointRounding.ToEven);

            price = price - freeDiscountValue;

            decimal customerDiscountValue = Math.Round(price * (order.Discount_Customer / 100), 6, MidpointRounding.ToEven);

            price = price - customerDiscountValue;

            if (calculateBonus)
            {
                decimal bonusDiscountValue = Math.Round(price * (order.Discount_Bonus / 100), 6, MidpointRounding.ToEven);

                price = price - bonusDiscountValue;
            }

            return Math.Round(price, 6, MidpointRounding.ToEven);
        }

        /// <summary>
        /// Returns quantity × Value_Total / 100, divided by a further 10 when Type_Document is one
        /// of the four listed codes. For example, quantity 2 and total 50 give 1 for other types
        /// and 0.1 for a listed type.
        /// </summary>
        public static decimal roundOrderValue(Order order, OrderItem item)
        {
            List<string> blackItems = new List<string>() { "ZREE", "ZVPO", "ZBRI", "ZMOS" };

            int roundRule = 0;

            if (!blackItems.Exists(x => x.Equals(order.Type_Document)))
            {
                roundRule = 1;
            }
            else
            {
                roundRule = 10;
            }

            decimal valueToDivide = roundRule;

            decimal tempCalc = (item.Quantity_Purchased * item.Value_Total) / valueToDivide / 100;

            decimal itemValue = item.Value;

            return tempCalc;
        }

        /// <summary>
        /// Saves each item without a customer, so there is no in-memory add and no order re-save
        /// per item, and then re-saves the order once. All of this runs in one transaction.
        /// </summary>
        public void SaveTempItems(Customer customer, List<OrderItem> items)
        {
            LocalTransaction localTransaction = BeginTransaction();

            try
            {
                foreach (var i in items)
                {
                    SaveTemp(null, i);
                }

                AjustOrderObject(customer);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
            finally
            {
                CompleteTransaction(localTransaction);
            }
        }

        /// <summary>
        /// Saves every item of the order as a draft row in one transaction, loading any missing
        /// product by the order's sales organization and supplier centre first. The order itself is
        /// not re-saved here.
        /// </summary>
        public void SaveTempItems(Customer customer, Order order)
        {
            LocalTransaction localTransaction = BeginTransaction();

            try
            {
                foreach (var i in order.OrderItems)
                {
                    if (i.Product == null)
                    {
                        BLLProduct product = new BLLProduct(CALVITORApp);

                        i.Product = product.FindById(order.Sales_Organization_Id, i.Product_Id, true, order.Center_Supplier_Id).FirstOrDefault();

                        // A product that cannot be found stops the whole batch. The exception goes
                        // up after the transaction is completed in finally.
                        if (i.Product == null)
                        {
                            throw new Exception("PRODUTO NÃO ENCONTRADO COM AS CONFIGURAÇÕES FORNECIDAS ...");
                        }
                    }

                    SaveTemp(null, i);
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
            finally
            {
                CompleteTransaction(localTransaction);
            }
        }

        /// <summary>
        /// Recomputes every priced item of the active order. Bonus items first go through
        /// ApplyBonification with calculateAndSave false, which refreshes Discount_Bonus before any
        /// price uses it. Passing true would make ApplyBonification call this method again.
        /// </summary>
        public void RecalculateItems(ref Customer customer)
        {
            try
            {
                BLLProduct blpProduct = new BLLProduct(CALVITORApp);

                List<string> toRemove = new List<string>();

                List<OrderItem> bonus = customer.ActiveOrder.OrderItems.ToList().FindAll(x => !string.IsNullOrEmpty(x.Bonus));

                if (bonus.Count > 0)
                {
                    bool appliedSuccess = ApplyBonification(ref customer, ref toRemove, ref bonus, false);
                }


                for (int i = 0; i < customer.ActiveOrder.OrderItems.Count; i++)
                {
                    // Items with a zero gross value, such as those with no price, are skipped and
                    // keep their stored values.
                    if (customer.ActiveOrder.OrderItems[i].Value_Gross == decimal.Zero)
                        continue;

                    customer.ActiveOrder.OrderItems[i].Product = blpProduct.FindById(
                        customer.ActiveOrder.Sales_Organization_Id,
                        customer.ActiveOrder.OrderItems[i].Product_Id,
                        true,
                        customer.ActiveOrder.Center_Supplier_Id
                        ).FirstOrDefault();

                    if (customer.ActiveOrder.OrderItems[i].Product == null)
                    {
                        throw new Exception("Produto não encontrado com as informações fornecidas");
                    }

                    decimal mpl = customer.ActiveOrder.OrderItems[i].Quantity_Purchased > 0 ? customer.ActiveOrder.OrderItems[i].Quantity_Purchased : customer.ActiveOrder.OrderItems[i].Product.Multiple;

                    if (mpl == Decimal.Zero)
                    {
                        mpl = Decimal.One;
                    }

                    // The order discounts, bonus included, are applied to Value_Gross × quantity,
                    // and the result then goes through UtilHelper.Round_Up.
                    customer.ActiveOrder.OrderItems[i].Value_Total = getDiscountValues(customer.ActiveOrder, customer.ActiveOrder.OrderItems[i].Value_Gross * mpl, true);

                    customer.ActiveOrder.OrderItems[i].Value_Total = CP.Controls.Helpers.UtilHelper.Round_Up(customer.ActiveOrder.OrderItems[i].Value_Total);

                    if (customer.ActiveOrder.OrderItems[i].Discount != decimal.Zero)
                    {
                        customer.ActiveOrder.OrderItems[i].Value_Total = customer.ActiveOrder.OrderItems[i].Value_Total - customer.ActiveOrder.OrderItems[i].Value_Total * (customer.ActiveOrder.OrderItems[i].Discount / 100);
                    }

                    if (customer.ActiveOrder.OrderItems[i].Additional != decimal.Zero)
                    {
                        customer.ActiveOrder.OrderItems[i].Value_Total = customer.ActiveOrder.OrderItems[i].Value_Total + customer.ActiveOrder.OrderItems[i].Value_Total * (customer.ActiveOrder.OrderItems[i].Additional / 100);
                    }

                    customer.ActiveOrder.OrderItems[i].Value = customer.ActiveOrder.OrderItems[i].Value_Total / mpl;

                    customer.ActiveOrder.OrderItems[i].IPI_Value = customer.ActiveOrder.OrderItems[i].Value * mpl * (customer.ActiveOrder.OrderItems[i].IPI_Aliquot / 100);

                    customer.ActiveOrder.OrderItems[i].ST_Value = customer.ActiveOrder.OrderItems[i].Value * mpl * (customer.ActiveOrder.OrderItems[i].ST_Aliquot / 100);

                    // The total discount as a percentage of the gross value, which is used to pick
                    // the commission. For example, a Value of 68.4 against a gross of 100 gives
                    // 31.6.
                    decimal discount = 100 - customer.ActiveOrder.OrderItems[i].Value / customer.ActiveOrder.OrderItems[i].Value_Gross * 100;

                    // Puts the stored gross value back into Product.Value, because CalculateValues
                    // below takes Value_Gross from Product.Value.
                    customer.ActiveOrder.OrderItems[i].Product.Value = customer.ActiveOrder.OrderItems[i].Value_Gross;

                    if(customer.ActiveOrder.OrderItems[i].Tax == null)
                    {
                        customer.ActiveOrder.OrderItems[i].Tax = new BLLTax(CALVITORApp).FindTax(customer.ActiveOrder.OrderItems[i].Product, customer.ActiveOrder);
                    }

                    customer.ActiveOrder.OrderItems[i].Tax = customer.ActiveOrder.OrderItems[i].Tax == null ? new Tax() : customer.ActiveOrder.OrderItems[i].Tax;

                    decimal commissionPercenage = new BLLGenericDataPricing(CALVITORApp).GetCommission(customer, customer.ActiveOrder.OrderItems[i], discount);
                    decimal commission = customer.ActiveOrder.OrderItems[i].Value_Total * (commissionPercenage / 100);

                    customer.ActiveOrder.OrderItems[i].Comission = commission;

                    customer.ActiveOrder.OrderItems[i].Recompense = GetRecompense(customer.Partner_Recompense_Factor, customer.ActiveOrder.OrderItems[i]);

                    decimal initialValueWithDiscounts;
                    initialValueWithDiscounts = 0;
                    
                    OrderItem orderItemTemp = customer.ActiveOrder.OrderItems[i];

                    // orderItemTemp refers to the same item in the list, so both calls update it
                    // in place. The first sets Value, Value_Total and the taxes. The second, whose
                    // parameter order differs, runs the first again and then sets commission and
                    // recompense.
                    CalculateValues(customer.ActiveOrder, ref orderItemTemp, customer, ref initialValueWithDiscounts, 0);

                    CalculateValues(customer.ActiveOrder, customer, ref orderItemTemp, ref initialValueWithDiscounts);
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Sets Value_Gross, the net unit Value, Value_Total and the taxes from Product.Value,
        /// which must already be loaded. A positive netValueChanged replaces the unit value the
        /// user typed and the total computed from it.
        /// </summary>
        public void CalculateValues(Order order, ref OrderItem orderItem, Customer customer, ref decimal initialValueWithDiscounts, decimal netValueChanged = 0)
        {
            try
            {

                orderItem.Tax = orderItem.Tax == null ? new Tax() : orderItem.Tax;

                orderItem.Value_Gross = orderItem.Product.Value;

                decimal displayValue = ApplyDiscounts(ref orderItem, customer, ref initialValueWithDiscounts);

                decimal mpl = orderItem.Quantity_Purchased > 0 ? orderItem.Quantity_Purchased : orderItem.Product.Multiple;

                if (mpl == Decimal.Zero)
                {
                    mpl = Decimal.One;
                }

                // ApplyDiscounts has already multiplied by mpl, so dividing gives the net unit
                // price back, and multiplying again sets the total.
                orderItem.Value = displayValue / (mpl == Decimal.Zero ? Decimal.One : mpl);
                displayValue = orderItem.Value * (mpl == Decimal.Zero ? Decimal.One : mpl);

                orderItem.Value_Total = displayValue;

                // Tax.CalculateTaxes receives the application, the order and the item by ref, and
                // it runs before any net-value override.
                Tax.CalculateTaxes(ref CALVITORApp, order, ref orderItem, customer);

                if (netValueChanged > 0)
                {
                    orderItem.Value = netValueChanged;
                    // The total here uses the quantity, or 1 when there is none, not the product
                    // multiple used above.
                    orderItem.Value_Total = orderItem.Value * (orderItem.Quantity_Purchased > 0 ? orderItem.Quantity_Purchased : 1);
                }

                // When a net value is typed and the quantity is zero or equal to the product
                // multiple, all five tax values are set to zero.
                if (orderItem.Quantity_Purchased == 0 && netValueChanged > 0
                    || orderItem.Quantity_Purchased == orderItem.Product.Multiple && netValueChanged > 0)
                {
                    orderItem.ST_Value = 0;

                    orderItem.IPI_Value = 0;

                    orderItem.ICMS_Value = 0;

                    orderItem.PIS_Value = 0;

                    orderItem.COFINS_Value = 0;
                }
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Loads the product by the order's sales organization and supplier centre, throwing if it
        /// is not found. It then fills the item's product data, price, tax, cubage and volume, and
        /// the discount and additional with their suggestions. Last, it prices the item when the
        /// price is positive. orderItem is replaced, so callers must use the ref value afterwards.
        /// </summary>
        public void CreateNewOrderItem(Customer customer, ref OrderItem orderItem, ref List<string> blockedDiscounts, bool isEdit = false, bool isBonification = false, bool onlyNecessary = false, List<OrderItem> bonusItems = null)
        {
            try
            {
                blockedDiscounts = new List<string>();

                string sales_Organization_Id = customer.ActiveOrder != null ?
                    customer.ActiveOrder.Sales_Organization_Id : customer.Sales_Organization_Id;

                string Center_Supplier_Id = customer.ActiveOrder.Center_Supplier_Id;

                var product = new BLLProduct(CALVITORApp).FindById(sales_Organization_Id, orderItem.Product_Id, onlyNecessary, Center_Supplier_Id).FirstOrDefault();

                if (product == null)
                {
                    throw new Exception("PRODUTO NÃO ENCONTRADO COM AS CONFIGURAÇÕES FORNECIDAS ...");
                }

                // Bonus is set before orderItem is replaced, so the new item, or the edit lookup,
                // uses the right flag.
                orderItem.Bonus = isBonification ? "X" : "";

                if (!isEdit)
                    orderItem = new OrderItem
                    {
                        Mobile_Id = customer.ActiveOrder.Mobile_Id,
                        Quantity_Purchased = orderItem.Quantity_Purchased,
                        Bonus = orderItem.Bonus
                    };
                else
                {
                    // In edit mode the item is replaced by the existing entry with the same
                    // product and bonus, taken from bonusItems when given, else from the active
                    // order. Such an entry must exist.
                    string bonus = orderItem.Bonus == null ? "" : orderItem.Bonus;

                    if (bonusItems != null)
                        orderItem = bonusItems.Find(x => x.Product_Id == product.Product_Id && x.Bonus == bonus);
                    else
                        orderItem = customer.ActiveOrder.OrderItems.ToList().Find(x => x.Product_Id == product.Product_Id && x.Bonus == bonus);
                }

                // A bonus item takes its discount and additional from the regular item of the same
                // product in the active order, when there is one.
                if (isBonification)
                {
                    var itemWithoutBonus = customer.ActiveOrder.OrderItems.ToList().Find(x => x.Product_Id == product.Product_Id && string.IsNullOrEmpty(x.Bonus));

                    if (itemWithoutBonus != null)
                    {
                        orderItem.Additional = itemWithoutBonus.Additional;
                        orderItem.Discount = itemWithoutBonus.Discount;
                    }
                }

                // The product's Value is overwritten with the price for this order, and the
                // pricing below reads that value.
                product.Value = new BLLProduct(CALVITORApp).RetrieveProductPrice(product, customer.ActiveOrder);

                orderItem.Product_Id = product.Product_Id;

                orderItem.Product = product;

                if (orderItem.Tax == null)
                {
                    orderItem.Tax = new BLLTax(CALVITORApp).FindTax(orderItem.Product, customer.ActiveOrder);
                }

                orderItem.Tax = orderItem.Tax == null ? new Tax() : orderItem.Tax;

                orderItem.Partner_Id = customer.ActiveOrder.Partner_Id;
                orderItem.Product_Id = orderItem.Product.Product_Id;
                orderItem.Product_Multiple = orderItem.Product.Multiple;
                orderItem.Product_Name = orderItem.Product.Name;
                orderItem.Product_Weight_Gross = orderItem.Product.Weight_Gross;
                orderItem.Unit_Measurement = orderItem.Product.Unit_Measurement;

                // Cubage is kept as the raw product cubage when there is no quantity, and is
                // scaled by 1/1,000,000 per unit otherwise. Unlike SaveTemp, no minimum is
                // applied.
                if (orderItem.Quantity_Purchased == Decimal.Zero)
                {
                    orderItem.Cubage = orderItem.Product.Cubage;
                }
                else
                {
                    orderItem.Cubage = orderItem.Product.Cubage / 1000000 * orderItem.Quantity_Purchased;
                }

                // Volume is the quantity in multiples, so 24 units with a multiple of 6 give 4. A
                // zero multiple keeps the quantity.
                orderItem.Volume = (orderItem.Product_Multiple == decimal.Zero ? orderItem.Quantity_Purchased : orderItem.Quantity_Purchased / orderItem.Product_Multiple);

                blockedDiscounts = BLLDiscount.RetrieveBlockedDiscounts(ref CALVITORApp, customer.ActiveOrder);

                orderItem.DiscountAdditional = BLLDiscount.RetrieveAdditional(ref CALVITORApp, customer, orderItem);

                orderItem.DiscountAdditional.Value = orderItem.Additional;

                // The suggested additional applies only to a new item whose additional is still
                // zero.
                if (orderItem.DiscountAdditional.Value == decimal.Zero
                    && orderItem.Additional == decimal.Zero
                    && orderItem.DiscountAdditional.Suggestion > Decimal.Zero
                    && !isEdit)
                {

                    orderItem.DiscountAdditional.Value = orderItem.DiscountAdditional.Suggestion;
                }

                orderItem.Additional = orderItem.DiscountAdditional.Value;

                orderItem.DiscountItem = BLLDiscount.RetrieveDiscountItem(ref CALVITORApp, customer, orderItem);

                orderItem.DiscountItem.Value = orderItem.Discount;

                // The same rule applies to the item discount: the suggestion is used only when not
                // editing and the discount is zero.
                if (orderItem.DiscountItem.Value == decimal.Zero
                    && orderItem.Discount == decimal.Zero
                    && orderItem.DiscountItem.Suggestion > Decimal.Zero
                    && !isEdit)
                {
                    orderItem.DiscountItem.Value = orderItem.DiscountItem.Suggestion;
                }

                orderItem.Discount = orderItem.DiscountItem.Value;

                decimal initialValueWithDiscounts = 0;

                // An item with no positive price is returned unpriced.
                if (orderItem.Product.Value > 0)
                {
                    CalculateValues(customer.ActiveOrder, customer, ref orderItem, ref initialValueWithDiscounts);

                }

            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Runs the other CalculateValues overload, then sets the commission percentage, commission
        /// and recompense. Note the swapped order of customer and orderItem that tells the two
        /// overloads apart.
        /// </summary>
        public void CalculateValues(Order order, Customer customer, ref OrderItem orderItem, ref decimal initialValueWithDiscounts, decimal netValueChanged = 0)
        {
            try
            {
                CalculateValues(order, ref orderItem, customer, ref initialValueWithDiscounts, netValueChanged);

                // A zero product price returns before the division below, leaving commission and
                // recompense unchanged.
                if (orderItem.Product.Value == 0)
                {
                    return;
                }

                // The discount percentage against the list price, for example 100 − 68.4 / 100 ×
                // 100 = 31.6, is used to pick the commission percentage.
                decimal discount = 100 - orderItem.Value / orderItem.Product.Value * 100;

                orderItem.Comission_Percenage = new BLLGenericDataPricing(CALVITORApp).GetCommission(customer, orderItem, discount);

                orderItem.Comission_Recompense = orderItem.Comission_Percenage;

                orderItem.Comission = (orderItem.Value_Total - orderItem.Reduction_Value) * (orderItem.Comission_Percenage / 100);

                orderItem.Recompense = GetRecompense(customer.Partner_Recompense_Factor, orderItem);
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Numbers the items that have no Position, going on from LastPOSNR in steps of 10 with six
        /// padded digits. For example, 20 gives "000030" and then "000040". It then saves all the
        /// items.
        /// </summary>
        public Order AjustPosition(Customer customer)
        {
            try
            {
                int nextPosition = customer.ActiveOrder.LastPOSNR;

                foreach (var i in customer.ActiveOrder.OrderItems)
                {
                    if (string.IsNullOrEmpty(i.Position))
                    {
                        nextPosition += 10;
                        i.Position = nextPosition.ToString("D6");
                    }
                }

                // No customer is passed, so SaveTempItems only saves the item rows.
                SaveTempItems(null, customer.ActiveOrder);

                return customer.ActiveOrder;
                
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }

        /// <summary>
        /// ActiveOrder must be an CALVITOROrder for the cast below. Sets the order bonus discount and
        /// removes the bonus items of the toRemove products from the list and from storage. Each
        /// bonus item then replaces the entry with the same product and bonus, or is appended.
        /// Returns true or throws.
        /// </summary>
        public bool ApplyBonification(ref Customer customer, ref List<string> toRemove, ref List<OrderItem> bonus, bool calculateAndSave = true)
        {
            try
            {
                decimal bonusTotal = 0;
                decimal itemsTotal = 0;

                customer.ActiveOrder.Discount_Bonus = new BLLGenericDataPricing(CALVITORApp).BonificationDiscountForOrder(customer, bonus.ToList(), ref bonusTotal, ref itemsTotal);

                // A bonus discount of 100 is stored as 0.
                if (customer.ActiveOrder.Discount_Bonus == 100)
                {
                    customer.ActiveOrder.Discount_Bonus = 0;
                }

                if (customer.ActiveOrder.Discount06 != null)
                {
                    customer.ActiveOrder.Discount06.Value = customer.ActiveOrder.Discount_Bonus;
                }

                List<OrderItem> removedItems = new List<OrderItem>();
                foreach (var item in toRemove)
                {
                    // Only the bonus entry ("X") of each product in toRemove is taken out. The
                    // regular entry of that product stays.
                    OrderItem itemToRemove = customer.ActiveOrder.OrderItems.ToList().Find(x => x.Product_Id == item && x.Bonus.Equals("X"));

                    removedItems.Add(itemToRemove);

                    customer.ActiveOrder.OrderItems.Remove(itemToRemove);
                }

                // Deletes the stored draft rows that match the removed entries by product and
                // bonus.
                new BLLOrderItems(CALVITORApp).Delete(customer, removedItems);

                for (int i = 0; i < bonus.Count; i++)
                {
                    var productId = bonus[i].Product_Id;
                    var itemBonus = bonus[i].Bonus;

                    var item = customer.ActiveOrder.OrderItems.ToList().Find(x => x.Product_Id == productId && x.Bonus == itemBonus);

                    if (item == null)
                    {
                        customer.ActiveOrder.OrderItems.Add(bonus[i]);
                    }
                    else
                    {
                        customer.ActiveOrder.OrderItems.Remove(item);
                        customer.ActiveOrder.OrderItems.Add(bonus[i]);
                    }

                }

                if (calculateAndSave)
                {
                    // Recalculates, saves every item with one order re-save, and refreshes the
                    // customer's draft item count. RecalculateItems itself passes false here.
                    new BLLOrderItems(CALVITORApp).RecalculateItems(ref customer);

                    new BLLOrderItems(CALVITORApp).SaveTempItems(customer, customer.ActiveOrder.OrderItems.ToList());

                    customer.CustomerOrderItemsQuantity = new BLLOrderItems(CALVITORApp).TempOrderCount(customer);    
                }
                
                return true;
            }
            catch (Exception exception)
            {
                BaseLogger.Instance.Error(exception);
                throw exception;
            }
        }
    }
}
