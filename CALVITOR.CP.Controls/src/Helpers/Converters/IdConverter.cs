using System.Linq;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    /// <summary>
    /// Turns a stored id into the id shown to the user.
    /// </summary>
    public static class IdConverter
    {
        /// <summary>
        /// An all-digit id loses the leading zeros it is stored with ("0000012345" gives "12345",
        /// "000" gives "0"); any other id, such as "GE001", comes back as it is, and null stays null.
        /// </summary>
        public static string ConvertId(string id)
        {
            if (string.IsNullOrEmpty(id) || !id.All(char.IsDigit))
                return id;

            string converted = id.TrimStart('0');

            return converted.Length == 0 ? "0" : converted;
        }
    }
}
