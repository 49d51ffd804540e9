/*
 * Exposes eight string keys as static read-only fields, each holding text identical to its field
 * name.
 */
namespace CALVITOR.Model.Enum
{
    public static class ABCTagFilter
    {
        /// <summary>
        /// Unlike const, static readonly values are read at run time, so they cannot be used as
        /// switch case labels.
        /// </summary>
        public static readonly string FAMILY = "FAMILY";
        public static readonly string CUSTOMER = "CUSTOMER";
        public static readonly string PARTNER = "PARTNER";
        public static readonly string DOCUMENT = "DOCUMENT";
        public static readonly string PRICE_GROUP = "PRICE_GROUP";
        public static readonly string PRODUCT = "PRODUCT";
        public static readonly string CITY = "CITY";
        public static readonly string UF = "UF";
    }
}
