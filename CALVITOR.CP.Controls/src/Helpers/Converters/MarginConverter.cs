/*
 * Builds a new Thickness from a bound one. Each side is kept, set to a number, or copied from
 * another side, as the parameter says. The parameter holds whitespace-separated, case-insensitive
 * "side=value" pairs: with margin 1,2,3,4 and "Left=0 Top=right", the result is 0,3,3,4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace CALVITOR.CP.Controls.Helpers.Converters
{
    public class MarginConverter : IValueConverter
    {
        private double GetMarginPartValue(Thickness margin, string defaultValue, IDictionary<string, string> instructions)
        {
            string instruction;
            // A side with no instruction looks itself up, so it keeps its own value.
            string key = instructions.TryGetValue(defaultValue, out instruction) ? instruction : defaultValue;

            double numericValue;
            // Numbers are read with the current culture; any unknown name falls through to Bottom.
            if (double.TryParse(key, out numericValue))
                return numericValue;

            switch (key)
            {
                case "left":
                    return margin.Left;
                case "top":
                    return margin.Top;
                case "right":
                    return margin.Right;
                default:
                    return margin.Bottom;
            }
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Thickness margin = (Thickness)value;

            // An empty separator array splits on whitespace. A pair without "=", a repeated side
            // or a null parameter throws.
            IDictionary<string, string> instructions = (parameter as string).Split(new char[] { })
                .Select(s => s.Split('='))
                .ToDictionary(t => t[0].ToLowerInvariant(), t => t[1].ToLowerInvariant());

            return new Thickness
            {
                Left = GetMarginPartValue(margin, "left", instructions),
                Top = GetMarginPartValue(margin, "top", instructions),
                Right = GetMarginPartValue(margin, "right", instructions),
                Bottom = GetMarginPartValue(margin, "bottom", instructions)
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
