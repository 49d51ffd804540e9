/*
 * Plain data holder pairing an order's identifier and creation date with one product's quantity
 * and value.
 */
using System;

namespace CALVITOR.BLL
{
    public class Order_OrderItem_Sugg
    {
        public string ORDER_ID { get; set; }
        /// <summary>
        /// Nullable, so a row can have no creation date.
        /// </summary>
        public DateTime? DATE_CREATION { get; set; }
        public string PRODUCT_ID { get; set; }
        public Int32 QUANTITY_PURCHASED { get; set; }
        public Decimal VALUE { get; set; }
    }
}
