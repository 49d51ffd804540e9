using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    /// <summary>
    /// Usable inline in XAML. ProvideValue always hands out one shared instance.
    /// </summary>
    public class PercentageConverter : MarkupExtension, IValueConverter
    {
        private static PercentageConverter _instance;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return System.Convert.ToDecimal("0");
            }
            else if (parameter == null)
            {
                Decimal _decimalReturn;

                // Positive values come back as decimal. Zero and negatives give an empty string,
                // which leaves the cell blank.
                return (_decimalReturn = System.Convert.ToDecimal(value)) > 0 ? (object)_decimalReturn : "";
            }
            else
                return System.Convert.ToDecimal(value) * System.Convert.ToDecimal(parameter);
        }

        /// <summary>
        /// this methods remove de % of a value on the datagridtextcolumn
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var text = value.ToString();
                if (string.IsNullOrWhiteSpace(text))
                    return "0,00";

                // Uses the given culture. The trailing percent sign goes first, then the number
                // is read with the culture's decimal separator, so "15,50%" gives 15.5.
                text = text.TrimEnd(culture.NumberFormat.PercentSymbol.ToCharArray());
                // decimal.Parse limits input to decimal range. Overflow or non-digits end in "0,00".
                text = decimal.Parse(text, NumberStyles.Number, culture).ToString(culture);

                double result;

                if (Double.TryParse(text, NumberStyles.Number, culture, out result))
                {
                    if (result == 0)
                        return "0,00";
                    else
                        return result;
                }
                else return value;
            }
            catch { }
            return "0,00";
        }


        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return _instance ??
              (_instance = new PercentageConverter());
        }
    }
}
