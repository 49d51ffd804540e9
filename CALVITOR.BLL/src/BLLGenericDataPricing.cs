/*
 * Looks up pricing values and commissions from condition-key tables, and computes the bonus
 * discount percentage of an order. The public FindDataPricingValue and GetCommission first turn a
 * setup key into a condition type. They read that type's key rows, group them by priority, and
 * build a separator-joined key string from the data for each priority. FindDataPricingValue needs
 * an exact stored match and returns the values of the first priority that has one. GetCommission
 * compares stored rows position by position, treating a maximum-discount field and a medium-term
 * field specially. BonificationDiscountForOrder runs each item through
 * BLLOrderItems.ApplyDiscounts with the order's bonus discount cleared for the duration, then
 * turns the bonus share of value into a percent.
 */
using log4net.Appender;
using log4net.Repository.Hierarchy;
using CALVITOR.CP.BLL;
using CALVITOR.CP.CrossCutting.Log;
using CALVITOR.CP.Model;
using CALVITOR.Model;
using CYVANIX;
using CYVANIX_2;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;


namespace CALVITOR.BLL
{
    public class BLLGenericDataPricing : BaseBLL
    {
        public BLLGenericDataPricing(CALVITOR.Model.CALVITORApplication app)
            : base(app)
        {
        }

        #region Data Pricing
        /// <summary>
        /// Returns the WELRANO_DATA_PRICING rows whose condition type, priority and key value all
        /// equal the arguments. The key value is the whole concatenated key string, so every field
        /// in it has to agree.
        /// </summary>
        private IList<WELRANO_DATA_PRICING> FindDataPricingValue(string type, string priority, string value)
        {
            Sybase.Persistence.Query queryDataPricingValue = new Sybase.Persistence.Query();
            queryDataPricingValue.Select("t.*");
            queryDataPricingValue.From("WELRANO_DATA_PRICING", "t");

            Sybase.Persistence.CompositeTest testCondition = new Sybase.Persistence.CompositeTest();
            testCondition.SetOperator(Sybase.Persistence.CompositeTest.AND);
            testCondition.Add(new Sybase.Persistence.AttributeTest("CONDITION_TYPE", type, Sybase.Persistence.AttributeTest.EQUAL));
            testCondition.Add(new Sybase.Persistence.AttributeTest("CONDITION_PRIORITY", priority, Sybase.Persistence.AttributeTest.EQUAL));
            testCondition.Add(new Sybase.Persistence.AttributeTest("KEY_VALUE", value, Sybase.Persistence.AttributeTest.EQUAL));

            queryDataPricingValue.Where(testCondition);
            return WELRANO_DATA_PRICING.FindWithQuery(queryDataPricingValue);
        }

        /// <summary>
        /// Same lookup without the key value, so it returns every row of the type and priority;
        /// GetCommission uses it because it compares the key fields itself.
        /// </summary>
        private IList<WELRANO_DATA_PRICING> FindDataPricingValueWithOutValue(string type, string priority)
        {
            Sybase.Persistence.Query queryDataPricingValue = new Sybase.Persistence.Query();
            queryDataPricingValue.Select("t.*");
            queryDataPricingValue.From("WELRANO_DATA_PRICING", "t");

            Sybase.Persistence.CompositeTest testCondition = new Sybase.Persistence.CompositeTest();
            testCondition.SetOperator(Sybase.Persistence.CompositeTest.AND);
            testCondition.Add(new Sybase.Persistence.AttributeTest("CONDITION_TYPE", type, Sybase.Persistence.AttributeTest.EQUAL));
            testCondition.Add(new Sybase.Persistence.AttributeTest("CONDITION_PRIORITY", priority, Sybase.Persistence.AttributeTest.EQUAL));

            queryDataPricingValue.Where(testCondition);
            return WELRANO_DATA_PRICING.FindWithQuery(queryDataPricingValue);
        }

        /// <summary>
        /// Returns an empty list when the condition type has no key rows or no priority yields a
        /// match. Any exception, including First() on a missing MOB_SEPARATOR or MOB_EMPTY setup
        /// entry, is logged and rethrown.
        /// </summary>
        public List<decimal> FindDataPricingValue(string key, Object data, Dictionary<string, string> exceptionCases = null)
        {
            try
            {
                List<string> tmp = new BLLSetup().FindKey(key);
                // A setup mapping wins when one exists; with no mapping, for example, the key
                // "ZCOM" is used as the condition type itself.
                string realKey = tmp.Count > 0 ? tmp.First() : key;
                string separator = new BLLSetup().FindKey("MOB_SEPARATOR").First();
                string empty = new BLLSetup().FindKey("MOB_EMPTY").First();

                List<WELRANO_DATA_PRICING_KEY> parameters = WELRANO_DATA_PRICING_KEY.FindByCONDITION_TYPE(realKey);

                CALVITORApp.DebugMessage.Add("Key=" + key + "\tCONDITION_TYPE=" + realKey + "\tFindByCONDITION_TYPE.Count=" + parameters.Count);

                if (parameters.Count == 0) 
                    return new List<decimal>();


                // GroupBy keeps the order in which each priority first appears, so priorities are
                // tried in the order FindByCONDITION_TYPE returns the key rows, and the first
                // priority with a stored match decides the result.
                foreach (WELRANO_DATA_PRICING_KEY priority in parameters.GroupBy(x => x.CONDITION_PRIORITY).Select(x => x.First()).ToList())
                {
                    string concatParam = "";
                    // The fields of this priority, in returned order. Each field's position in
                    // concatParam follows this order, so it has to line up with the stored
                    // KEY_VALUE for the equality lookup to hit.
                    List<WELRANO_DATA_PRICING_KEY> parameter = parameters.FindAll(delegate(WELRANO_DATA_PRICING_KEY x) { return x.CONDITION_PRIORITY.Equals(priority.CONDITION_PRIORITY); }).ToList();

                    CALVITORApp.DebugMessage.Add("\n\tCONDITION_PRIORITY=" + priority.CONDITION_PRIORITY + "\tparameters.Count=" + parameter.Count);
                    foreach (WELRANO_DATA_PRICING_KEY item in parameter)
                    {
                        // PARTNER_ID is always read from WELRANO_CUSTOMER, whatever table the key row
                        // names.
                        string keyTableField = (item.KEY_FIELD.Equals("PARTNER_ID") ? "WELRANO_CUSTOMER" : item.KEY_TABLE) + "::" + item.KEY_FIELD;
                        // concatParam is passed by ref and grows by one value per field.
                        BuildDynamicParam(ref concatParam, keyTableField, data, exceptionCases, empty, separator, null);
                        CALVITORApp.DebugMessage.Add("\tkeyTableField=" + keyTableField + "\tconcatParam=" + concatParam);
                    }
                    
                    // Exact match on the whole concatenated string, not field by field.
                    IList<WELRANO_DATA_PRICING> listValueDataPricing = FindDataPricingValue(realKey, priority.CONDITION_PRIORITY, concatParam);
                    CALVITORApp.DebugMessage.Add("\tFindResult=" + listValueDataPricing.Count + "\tUsing concatParam=" + concatParam);

                    if (listValueDataPricing.Count != 0)
                    {
                        // Only the first value is logged; the returned list holds the
                        // PRICING_VALUE of every matching row.
                        List<decimal> listValueDataPricingResult = listValueDataPricing.Select(x => x.PRICING_VALUE).ToList();
                        CALVITORApp.DebugMessage.Add("\tReturn With=" + listValueDataPricingResult[0]);
                        return listValueDataPricing.Select(x => x.PRICING_VALUE).ToList();
                    }
                }

                return new List<decimal>();
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns 0 when the order's document type cannot carry a commission, when ZCOM has no key
        /// rows, or when no stored row passes the checks below; errors are logged and rethrown.
        /// </summary>
        public decimal GetCommission(Customer customer, OrderItem orderItem, decimal discount)
        {
            try
            {
                if (!BLLOrder.CanCalculateCommission(customer.ActiveOrder.Type_Document))
                {
                    return 0;
                }

                // An index stays -1 when the current priority has no such field; both are reset at
                // the start of each priority.
                int maxDescIndex = 0, mediumTermIndex = 0;

                string key = "ZCOM";
                List<string> tmp = new BLLSetup().FindKey(key);
                string realKey = tmp.Count > 0 ? tmp.First() : key;
                string separator = new BLLSetup().FindKey("MOB_SEPARATOR").First();
                string empty = new BLLSetup().FindKey("MOB_EMPTY").First();
                Dictionary<string, string> exceptionCases = new Dictionary<string, string>();

                // The dynamic object exposes Order and Product as the sources BuildDynamicParam
                // reads the key fields from; exceptionCases is left empty.
                dynamic data = new ExpandoObject();
                data.Order = customer.ActiveOrder;
                data.Product = orderItem.Product;

                List<WELRANO_DATA_PRICING_KEY> parameters = WELRANO_DATA_PRICING_KEY.FindByCONDITION_TYPE(realKey);

                CALVITORApp.DebugMessage.Add("Commission");
                CALVITORApp.DebugMessage.Add("Key=" + key + "\tCONDITION_TYPE=" + realKey + "\tFindByCONDITION_TYPE.Count=" + parameters.Count);

                if (parameters.Count == 0) 
                    return 0;


                foreach (WELRANO_DATA_PRICING_KEY priority in parameters.GroupBy(x => x.CONDITION_PRIORITY).Select(x => x.First()).ToList())
                {
                    maxDescIndex = -1;
                    mediumTermIndex = -1;

                    string concatParam = "";
                    List<WELRANO_DATA_PRICING_KEY> parameter = parameters.FindAll(delegate(WELRANO_DATA_PRICING_KEY x) { return x.CONDITION_PRIORITY.Equals(priority.CONDITION_PRIORITY); }).ToList();

                    CALVITORApp.DebugMessage.Add("\n\tCONDITION_PRIORITY=" + priority.CONDITION_PRIORITY + "\tparameters.Count=" + parameter.Count);

                    foreach (WELRANO_DATA_PRICING_KEY item in parameter)
                    {
                        string keyTableField = (item.KEY_FIELD.Equals("PARTNER_ID") ? "WELRANO_CUSTOMER" : item.KEY_TABLE) + "::" + item.KEY_FIELD;

                        // The max-discount position gets the empty placeholder instead of a data
                        // value, because the stored value there is a limit checked against the
                        // discount argument. The index is the count of ';' parts built so far:
                        // after "A;B" it is 2, so it matches positions only while MOB_SEPARATOR is
                        // ';'.
                        if (keyTableField.Contains("M_DESC_MAX"))
                        {
                            maxDescIndex = concatParam.Length > 0 ? concatParam.Split(';').Length : 0;
                            concatParam += concatParam.Length > 0 ? separator : "";
                            concatParam += empty;
                        }
                        else if(keyTableField.Contains("MEDIUM_TERM"))
                        {
                            // The medium-term position is recorded the same way but still gets the
                            // real value, which is later checked against the stored value as an
                            // upper bound.
                            mediumTermIndex = concatParam.Length > 0 ? concatParam.Split(';').Length : 0;
                            BuildDynamicParam(ref concatParam, keyTableField, data, exceptionCases, empty, separator, null);
                        }
                        else
                            BuildDynamicParam(ref concatParam, keyTableField, data, exceptionCases, empty, separator, null);

                        CALVITORApp.DebugMessage.Add("\tkeyTableField=" + keyTableField + "\tconcatParam=" + concatParam);
                    }

                    // All rows of the priority are fetched, because the max-discount and
                    // medium-term positions cannot be matched by plain string equality.
                    IList<WELRANO_DATA_PRICING> allValues = FindDataPricingValueWithOutValue(realKey, priority.CONDITION_PRIORITY);
                    CALVITORApp.DebugMessage.Add("\tFindResult=" + allValues.Count + "\tUsing concatParam=" + concatParam);

                    if (allValues.Count != 0 && allValues.Count > 0)
                    {
                        
                        foreach (WELRANO_DATA_PRICING item in allValues)
                        {
                            // When maxDescIndex is -1, the length test below always passes and the
                            // discount-limit check is skipped.
                            int index = maxDescIndex;
                            decimal finalValue = item.PRICING_VALUE;
                            var keyFields = item.KEY_VALUE.Split(';');
                            var keyValue = concatParam.Split(';');
                            bool isValid = true;

                            // Makes sure the stored key has a field at the max-discount position
                            // before it is read.
                            if (keyFields.Length > index)
                            {
                                for (int j = 0; j < keyValue.Length; j++)
                                {
                                    // The max-discount position is excluded from matching here and
                                    // handled after the loop.
                                    if (j != maxDescIndex)
                                    {
                                        if (j == mediumTermIndex)
                                        {
                                            // A "#" on either side accepts any term. Otherwise the
                                            // data term must not exceed the stored one: stored 12
                                            // accepts 6 and 12 and rejects 18. int.Parse throws on
                                            // a non-numeric term, and that exception is logged and
                                            // rethrown.
                                            if (keyValue[j].Equals("#") || keyFields[j].Equals("#"))
                                                continue;

                                            int maximumMediumTerm = int.Parse(keyFields[j]);
                                            if (int.Parse(keyValue[j]) > maximumMediumTerm)
                                            {
                                                isValid = false;
                                                break;
                                            }
                                        }
                                        else if (!keyFields[j].Equals(keyValue[j]))
                                        {
                                            // Every other position must be string-equal to the
                                            // stored field.
                                            isValid = false;
                                            break;
                                        }
                                    }
                                }

                                if (isValid)
                                {
                                    //verifica se o campo que especifica o numero máximo de desconto bonus esta na condição, porque nem todos tem
                                    if (maxDescIndex > -1)
                                    {
                                        decimal dsc;
                                        // A stored limit that does not parse with the current
                                        // culture skips the row rather than failing.
                                        if (!decimal.TryParse(keyFields[index], out dsc))
                                            continue;

                                        // A decimal comma is swapped for a point before
                                        // Convert.ToDecimal, which reads the value with the
                                        // invariant culture.
                                        if (keyFields[index].Contains(","))
                                            keyFields[index] = keyFields[index].Replace(",", ".");

                                        //key value com o valor máximo de desconto que esta no BANCO DE DADOS
                                        decimal valueM_DESC_MAX = System.Convert.ToDecimal(keyFields[index], System.Globalization.CultureInfo.InvariantCulture);

                                        CALVITORApp.DebugMessage.Add("\tdiscount:" + discount + "\tdesc_max:" + valueM_DESC_MAX);

                                        // The row is skipped when the discount is above its limit:
                                        // with a limit of 5, a discount of 7 moves on to the next
                                        // row and a discount of 5 returns this row's value.
                                        if (discount > valueM_DESC_MAX)
                                            continue;
                                    }

                                    CALVITORApp.DebugMessage.Add("\tFOUND:" + finalValue);
                                    // The first row, in returned order, that passes every check
                                    // wins, and later priorities are not consulted.
                                    return finalValue;
                                }
                                else
                                    continue;
                            }
                        }

                    }
                }

                // Reached when no priority produced a valid row.
                CALVITORApp.DebugMessage.Add("\tNOTHING FOUND");

                return 0;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

       
        #endregion

        #region Bonification

        /// <summary>
        /// Calculates the bonus on the order
        /// </summary>
        /// <param name="bonusItems">Bonus items.</param>
        /// <returns>Discount percent.</returns>
        public decimal BonificationDiscountForOrder(Customer customer, List<OrderItem> bonusItems, ref decimal bonusValue, ref decimal totalPurchasePointer)
        {
            try
            {
                // The working list holds the order's non-bonus items followed by the bonus items
                // passed in; bonus items already in the order are left out.
                List<OrderItem> orderItems = new List<OrderItem>();
                orderItems.AddRange(customer.ActiveOrder.OrderItems.ToList().FindAll(x => string.IsNullOrEmpty(x.Bonus)));
                orderItems.AddRange(bonusItems.ToList());

                // Ignora o bonus anterior para recalculo da bonificacao
                decimal actualBonusDiscount = customer.ActiveOrder.Discount_Bonus;
                // Zeroing the stored bonus lets ApplyDiscounts price the items without the
                // previous bonus. The value is restored after the loop, but it stays 0 if
                // ApplyDiscounts throws.
                customer.ActiveOrder.Discount_Bonus = 0;

                decimal totalOrderValue = 0;

                // A positive bonusValue seeds the bonus total, and bonus items are then skipped in
                // the loop, so that amount stands in for their computed values.
                decimal bonusProductValue = bonusValue > 0 ? bonusValue : 0;

                for (int i = 0; i < orderItems.Count; i++)
                {
                    if (!string.IsNullOrEmpty(orderItems[i].Bonus) && bonusValue > 0)
                        continue;

                    decimal itemBonusDiscount = 0;
                    decimal bonusPoints = 0;
                    
                    OrderItem oi = orderItems[i];
                    // Bonus items are priced with the bonus list available to ApplyDiscounts;
                    // regular items get null.
                    if(!string.IsNullOrEmpty(orderItems[i].Bonus))
                        itemBonusDiscount = new BLLOrderItems(CALVITORApp).ApplyDiscounts(ref oi, customer, ref bonusPoints, bonusItems.ToList());
                    else
                        itemBonusDiscount = new BLLOrderItems(CALVITORApp).ApplyDiscounts(ref oi, customer, ref bonusPoints, null);
                    // oi is passed by ref, so any replacement object is written back into the
                    // list.
                    orderItems[i] = oi;

                    // Only items with a positive Quantity_Purchased count. Bonus items add to the
                    // bonus total and the rest to the purchase total.
                    if (!string.IsNullOrEmpty(orderItems[i].Bonus))
                        bonusProductValue += orderItems[i].Quantity_Purchased > 0 ? itemBonusDiscount : 0;
                    else
                        totalOrderValue += orderItems[i].Quantity_Purchased > 0 ? itemBonusDiscount : 0;
                }

                // Restaura a bonificacao anterior
                customer.ActiveOrder.Discount_Bonus = actualBonusDiscount;

                // The caller receives the purchase total through this ref; bonusValue itself is
                // never written.
                totalPurchasePointer = totalOrderValue;
                decimal totalValueProducts = 0;

                if (totalOrderValue + bonusProductValue > 0)
                {
                    // Example: 900 purchased and 100 in bonus give 0.9, so the result is (1 - 0.9)
                    // * 100 = 10. A zero combined total skips the division and yields 0.
                    decimal totalBonusValue = Math.Round(totalOrderValue / (totalOrderValue + bonusProductValue), 6, MidpointRounding.AwayFromZero);
                    totalValueProducts = (1 - totalBonusValue) * 100;
                }

                // Final rounding to three decimals, away from zero at the midpoint.
                totalValueProducts = Math.Round(totalValueProducts, 3, MidpointRounding.AwayFromZero);
                return totalValueProducts;
            }
            catch (Exception ex)
            {
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }

        #endregion
    }
}
