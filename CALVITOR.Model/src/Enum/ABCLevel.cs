/*
 * Holds twelve static read-only strings, one per grouping level, each a field-style name such as
 * PRODUCT_FAMILY_ID; the class keeps no instance data.
 */
using System;


namespace CALVITOR.Model.Enum
{
    public class ABCLevel
    {
        public ABCLevel()
        {

        }
        public static readonly string CUSTOMER = "CUSTOMER_ID";
        public static readonly string CUSTOMER_PARENT = "CUSTOMER_PARENT_ID";
        /// <summary>
        /// Constant names and values differ here, since REPRESENTATIVE holds PARTNER_PARENT_ID and
        /// SUPERVISOR holds PARTNER_CHILDREN_ID, so callers must use the value and not the
        /// constant's name as the key.
        /// </summary>
        public static readonly string REPRESENTATIVE = "PARTNER_PARENT_ID";
        public static readonly string SUPERVISOR = "PARTNER_CHILDREN_ID";
        public static readonly string FAMILY = "PRODUCT_FAMILY_ID";
        public static readonly string PRICE_GROUP = "GROUP_PRICE_ID";
        public static readonly string PRODUCT = "PRODUCT_ID";
        public static readonly string PRICE_LIST = "PRICE_LIST_ID";
        public static readonly string SALES_OFFICE = "SALES_OFFICE_ID";
        public static readonly string CITY = "ADDRESS_CITY";
        public static readonly string UF = "ADDRESS_REGION_UF";
        public static readonly string BRAND = "BRAND_ID";
    }
}
