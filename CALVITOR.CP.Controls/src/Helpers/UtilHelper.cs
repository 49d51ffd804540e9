namespace CALVITOR.CP.Controls.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows;

    public static class UtilHelper
    {
        /// <summary>
        ///  Retorna um valuer do pedaco de string identificado pelo regex, exemplo: $text$
        /// </summary>
        /// <param name="line">texto para aplicar os regex, exemplo: Acme adicionou um item a #CAMPAIGN_NAME#</param>
        /// <param name="startSymbol">simbolo inicial que o regex ira ler, exemplo: #</param>
        /// <param name="endSymbol">simbolo inicial que o regex ira terminar, exemplo: #</param>
        /// <returns>Lista de campos com o campo encontrado,
        /// exemplo: Acme adicionou um item a $Campaign_Name$, return: #CAMPAIGN_NAME#</returns>
        public static List<string> StringsBetween(string line, string startSymbol, string endSymbol)
        {
            List<string> values = new List<string>();
            string regexExpression = Regex.Escape(startSymbol) + "(.*?)" + Regex.Escape(endSymbol);

            foreach (Match m in Regex.Matches(line, regexExpression))
            {                
                values.Add(m.Value);
            }

            return values;
        }

        /// <summary>
        /// Separa uma string em n strings de acordo com o tamanho informado
        /// </summary>
        /// <param name="s">string a ser separada</param>
        /// <param name="partLength">tamanho da parte</param>
        /// <returns></returns>
        public static List<string> SplitInParts(string s, int partLength)
        {
            List<string> parts = new List<string>();

            if (s == null)
                return parts;

            if (partLength <= 0)
                throw new ArgumentException("Part length has to be positive.", "partLength");

            for (var i = 0; i < s.Length; i += partLength)
                parts.Add(s.Substring(i, Math.Min(partLength, s.Length - i)));

            return parts;
        }

        /// <summary>
        /// Formats with 'precision' mantissa digits and a two-digit exponent, e.g. "12345" with 2
        /// gives "1.23E+004" and then "1.23E04"; a negative exponent keeps its '-' sign.
        /// </summary>
        public static string ExponentialNotationConverter(string value, int precision)
        {
            value = double.Parse(value, new CultureInfo("en-US")).ToString("E" + precision.ToString(), new CultureInfo("en-US"));
            var signIndex = value.Length - 3;
            return value.Substring(0, signIndex) + int.Parse(value.Substring(signIndex, value.Length - signIndex)).ToString("D2");
        }

        public static decimal Round_Up(decimal value)
        {
            // Rounds up to two decimals, toward positive infinity: 1.231 becomes 1.24, and -1.239
            // becomes -1.23.
            return Math.Round(Math.Ceiling(value * 100) / 100.0M, 2);
        }

        /// <summary>
        /// Only LEFT and RIGHT are recognised (case-insensitive); anything else gives Center.
        /// </summary>
        public static HorizontalAlignment ToHorizontalAlignment(string alignment)
        {
            if (alignment.ToUpper().Equals("LEFT"))
            {
                return System.Windows.HorizontalAlignment.Left;
            }

            if (alignment.ToUpper().Equals("RIGHT"))
            {
                return System.Windows.HorizontalAlignment.Right;
            }

            return System.Windows.HorizontalAlignment.Center;
        }

        public static TextAlignment ToTextAlignment(string alignment)
        {
            if (alignment.ToUpper().Equals("LEFT"))
            {
                return System.Windows.TextAlignment.Left;
            }

            if (alignment.ToUpper().Equals("RIGHT"))
            {
                return System.Windows.TextAlignment.Right;
            }

            if (alignment.ToUpper().Equals("JUSTIFY"))
            {
                return System.Windows.TextAlignment.Justify;
            }

            return System.Windows.TextAlignment.Center;
        }
    }
}
