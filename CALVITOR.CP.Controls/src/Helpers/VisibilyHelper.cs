/*
 * Maps a binding value to visibility: null or true gives Hidden, which keeps the element's layout
 * space, and anything else, including false, gives Visible. ConvertBack throws
 * NotImplementedException, so the converter serves only source-to-target bindings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace CALVITOR.CP.Controls.Helpers
{
    public class VisibilyHelper : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            //Value bool return from user cotnrol caller [AllowGenerateLines]
            //Value NULL is default value
            return (value == null || (value is bool && ((bool)value) == true)) ? Visibility.Hidden : Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

   
}
