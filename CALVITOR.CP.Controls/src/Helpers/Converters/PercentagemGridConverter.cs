/*
 * Shows decimals as two-decimal percent text in a data grid and reads edited text back as a
 * number. Convert formats with "N2" in the current culture. ConvertBack turns the text into a
 * count of hundredths and divides it by 100.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    public class PercentagemGridConverter : MarkupExtension, IValueConverter
    {
        private static PercentagemGridConverter _instance;

        public Object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var pSimbolo = CultureInfo.CurrentCulture.NumberFormat.PercentSymbol; //"%"

            if (value == null)
            {
                // A null value gives zero formatted in the current culture, for example "0,00"
                // where the comma is the decimal separator.
                return System.Convert.ToDecimal("0").ToString("N2").Replace(" ", "").Replace(pSimbolo, "");
            }
            else if (parameter == null)
            {
                var returnValue = System.Convert.ToDecimal(value);
                // Zero and negative values give the fixed text "0,00", whatever the culture.
                if (returnValue > 0)
                    return returnValue.ToString("N2").Replace(" ", "").Replace(pSimbolo, "");
                else
                    return "0,00";
            }
            else
                return System.Convert.ToDecimal(value) * System.Convert.ToDecimal(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                culture = CultureInfo.CurrentCulture;

                var text = value.ToString();

                if (string.IsNullOrWhiteSpace(text))
                    return "0,00";

                // The culture argument is replaced by the current one. The decimal part is padded to
                // two digits, separators are removed and the digits are read as hundredths:
                // "12,50%" gives "1250" and then 12.5, and "12,5" also gives 12.5.
                text = text.Replace(culture.NumberFormat.PercentSymbol, "").Trim(); //"%"
                var decimalIndex = text.LastIndexOf(culture.NumberFormat.PercentDecimalSeparator);
                var decimalDigits = decimalIndex < 0 ? 0 : text.Length - decimalIndex - culture.NumberFormat.PercentDecimalSeparator.Length;
                if (decimalDigits < 2)
                    text += new string('0', 2 - decimalDigits);

                // Group separators come from the currency settings. For example, "1.234,5" in a
                // culture using "." and "," becomes "1.234,50", then "123450", which is 1234.5
                // after the division.
                text = text.Replace(culture.NumberFormat.CurrencyGroupSeparator, "")
                            .Replace(culture.NumberFormat.PercentDecimalSeparator, "");

                text = text.Replace(culture.NumberFormat.PercentSymbol, "").Trim(); //"%"

                // Parsing normalizes the digits, so "007,00" ends as "700" and then 7. Non-digits
                // or values beyond the range of long throw, and the catch returns null.
                text = long.Parse(text).ToString();

                double result;

                if (Double.TryParse(text, out result))
                {
                    // A zero result is returned as the text "0,00"; any other result is returned
                    // as a double.
                    if (result == 0)
                        return "0,00";
                    else
                        return result / 100;
                }
                else return value;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }

        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // One shared instance serves every XAML use of the markup extension, so the converter
            // needs no resource entry.
            return _instance ??
                (_instance = new PercentagemGridConverter());
        }
    }
}
