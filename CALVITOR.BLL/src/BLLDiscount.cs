/*
 * Works out a discount's suggested value, beacon value, limit and allowed minimum and maximum for
 * an order or one of its items, using pricing data and parameters looked up by condition names.
 * Each Retrieve method pairs a discount condition with its beacon condition and passes in the
 * Discount already held by the order or item. FindDiscount fills that object in place, or creates
 * one when it is null. Item-level calls add product filters to every lookup, and order-level calls
 * leave them out. RetrieveBlockedDiscounts is a separate parameter lookup.
 */
using System;
using CALVITOR.Model;
using CALVITOR.BLL;
using System.Collections.Generic;
using CALVITOR.CP.CrossCutting.Log;
using System.Linq;

namespace CALVITOR.BLL
{
    public class BLLDiscount : CALVITOR.CP.BLL.BaseBLL
    {
        public BLLDiscount(CALVITORApplication app): base(app)
        {
        }

        /// <summary>
        /// The discount passed in is changed and returned. When it is null a new object is created,
        /// so callers must keep the return value rather than rely on their own reference.
        /// </summary>
        public static CALVITOR.Model.Discount FindDiscount(ref CALVITORApplication CALVITORApp, string condType, string condBeacon, CALVITOR.Model.Order order, CALVITOR.Model.Discount discount, CALVITOR.Model.OrderItem orderItem = null)
        {
            try
            {
                // One filter dictionary is shared by all three lookups. The DATA_BALI entry is
                // added only after both pricing lookups, so only the limiter lookup is filtered by
                // it.
                Dictionary<string, string> wheres = new Dictionary<string, string>();

                if (discount == null)
                {
                    discount = new CALVITOR.Model.Discount();
                }

                // Id
                List<string> _Key = new BLLSetup().FindKey(condType);
                // The key is the first setup key found for condType, or an empty string when there
                // is none.
                discount.Key = (_Key.Count > 0) ? _Key.First() : "";

                //Product
                if (orderItem != null)
                {
					// Product, family and classification filters are added only for item-level
					// discounts.
					wheres.Add("WELRANO_PRODUCT::PRODUCT_ID",                 orderItem.Product_Id);
					wheres.Add("WELRANO_PRODUCT::PRODUCT_FAMILY_ID",          orderItem.Product.Product_Family_Id);
					wheres.Add("WELRANO_PRODUCT::CLASSIFICATION_ID",          orderItem.Product.Classification_Id);
                }

                //Beacon
                List<decimal> valueSuggestion = new BLLGenericDataPricing(CALVITORApp).FindDataPricingValue(condType, order, wheres);
                List<decimal> valueBeacon = new BLLGenericDataPricing(CALVITORApp).FindDataPricingValue(condBeacon, order, wheres);
                // The beacon condition's first setup key is added as a filter, so the limiter
                // parameter is read for that beacon.
                wheres.Add("WELRANO_DATA_PRICING::DATA_BALI", new BLLSetup().FindKey(condBeacon).First().ToString());
                List<string> valueLimiter = new BLLGenericParameter(CALVITORApp).Find("DATA_BALI_LIMITE", order, wheres);

                //Add
                discount.Suggestion = valueSuggestion.FirstOrDefault();
                // Stored values are made absolute, so -5 becomes 5. FirstOrDefault gives 0 when no
                // value was found.
                discount.Suggestion *= (discount.Suggestion < 0) ? -1 : 1;

                discount.Beacon = valueBeacon.FirstOrDefault();
                discount.Beacon *= (discount.Beacon < 0) ? -1 : 1;

                // The limit is parsed from the first parameter string, or is 0 when no parameter
                // exists.
                discount.Limit = (valueLimiter.Count > 0) ? Convert.ToDecimal(valueLimiter.FirstOrDefault()) : 0;
                discount.Limit *= (discount.Limit < 0) ? -1 : 1;

                // Set Limit Values
                if (valueLimiter.Count == 0 || valueBeacon.Count == 0)
                {
                    // With no limiter or no beacon the allowed range is the full 0 to 99.99.
                    discount.LimitMax = (decimal)99.99;
                    discount.LimitMin = 0;
                }
                else if (discount.Limit == 0)
                {
                    // A limiter set to zero makes the beacon the upper cap.
                    discount.LimitMax = discount.Beacon;
                    discount.LimitMin = 0;
                }
                else
                {
                    // Otherwise the range is beacon ± limit, clamped to 0..99.99. A beacon of 10
                    // with a limit of 15 gives 0 to 25, and a beacon of 90 with a limit of 15
                    // gives 75 to 99.99.
                    decimal validLimitMin = discount.Beacon - discount.Limit;

                    if (validLimitMin < 0)
                        validLimitMin = 0;

                    discount.LimitMin = validLimitMin;

                    decimal validLimitMax = discount.Beacon + discount.Limit;

                    if (validLimitMax > 99.99m)
                        validLimitMax = 99.99m;

                    discount.LimitMax = validLimitMax;
                }


                return discount;
            }
            catch (Exception ex)
            {
                // Errors are logged and then rethrown to the caller.
                BaseLogger.Instance.Error(ex);
                throw ex;
            }
        }
        
        public static List<string> RetrieveBlockedDiscounts(ref CALVITORApplication CALVITORApp, object data)
        {
            return new BLLGenericParameter(CALVITORApp).Find("DATA_DISC_BLOCK", data);
        }

        public static CALVITOR.Model.Discount RetrieveAdditional(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer, CALVITOR.Model.OrderItem orderItem)
        {
            // Each Retrieve method writes a newline to the application's debug messages before it
            // runs the lookup.
            CALVITORApp.DebugMessage.Add("\n");

            // The item-level calls pass orderItem, so the product filters apply to them.
            return FindDiscount(ref CALVITORApp, "DATA_ADDITIONAL_ITEM", "DATA_BALI_ADDITIONAL", customer.ActiveOrder, orderItem.DiscountAdditional, orderItem);
        }

        public static CALVITOR.Model.Discount RetrieveDiscountItem(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer, CALVITOR.Model.OrderItem orderItem)
        {
            CALVITORApp.DebugMessage.Add("\n");

            return FindDiscount(ref CALVITORApp, "DATA_DISC_ITEM", "DATA_BALI_ITEM", customer.ActiveOrder, orderItem.DiscountItem, orderItem);
        }

        public static CALVITOR.Model.Discount RetrieveDiscount01(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer)
        {
            CALVITORApp.DebugMessage.Add("\n");

            // Discount01 through Discount06 each use a fixed pair of condition and beacon names
            // and pass no item, so only the order drives those lookups.
            return FindDiscount(ref CALVITORApp, "DATA_DISC_PRICE_LIST", "DATA_BALI_PRICE_LIST", customer.ActiveOrder, customer.ActiveOrder.Discount01);
        }

        public static CALVITOR.Model.Discount RetrieveDiscount02(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer)
        {
            CALVITORApp.DebugMessage.Add("\n");

            return FindDiscount(ref CALVITORApp, "DATA_DISC_PAY_COND", "DATA_BALI_PAY_COND", customer.ActiveOrder, customer.ActiveOrder.Discount02);
        }
        public static CALVITOR.Model.Discount RetrieveDiscount03(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer)
        {
            CALVITORApp.DebugMessage.Add("\n");

            return FindDiscount(ref CALVITORApp, "DATA_DISC_PRICE_GROU", "DATA_BALI_PRICE_GROU", customer.ActiveOrder, customer.ActiveOrder.Discount03);
        }
        public static CALVITOR.Model.Discount RetrieveDiscount04(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer)
        {
            CALVITORApp.DebugMessage.Add("\n");

            return FindDiscount(ref CALVITORApp, "DATA_DISC_FREE", "DATA_BALI_FREE", customer.ActiveOrder, customer.ActiveOrder.Discount04);
        }

        public static CALVITOR.Model.Discount RetrieveDiscount05(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer)
        {
            CALVITORApp.DebugMessage.Add("\n");

            return FindDiscount(ref CALVITORApp, "DATA_DISC_CUSTOMER", "DATA_BALI_CUSTOMER", customer.ActiveOrder, customer.ActiveOrder.Discount05);
        }

        public static CALVITOR.Model.Discount RetrieveDiscount06(ref CALVITORApplication CALVITORApp, CALVITOR.Model.Customer customer)
        {
            CALVITORApp.DebugMessage.Add("\n");

            return FindDiscount(ref CALVITORApp, "DATA_DISC_BONIFIC", "DATA_BALI_BONIFIC", customer.ActiveOrder, customer.ActiveOrder.Discount06);
        }
    }
}
