/*
 * Lists eight entity names as string constants, each value equal to its name.
 */
namespace CALVITOR.Model.Enum
{
    public class ReturnsEntity
    {
        /// <summary>
        /// As const, these values are compiled into callers, which need rebuilding after a change,
        /// and they can serve as switch labels.
        /// </summary>
        public const string ORDER = "ORDER";
        public const string CUSTOMER = "CUSTOMER";
        public const string CUSTOMER_CONTACT = "CUSTOMER_CONTACT";
        public const string INCIDENT = "INCIDENT";
        public const string OPERAT_NEW_PREP = "OPERAT_NEW_PREP";
        public const string OPERAT_PREP_CUST = "OPERAT_PREP_CUST";
        public const string OPERAT_PREP_SUGG = "OPERAT_PREP_SUGG";
        public const string OPERAT_AUTH = "OPERAT_AUTH";
    }
}
