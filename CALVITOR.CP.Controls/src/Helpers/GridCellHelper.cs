/*
 * Binds to true for any non-null value and false for null, whatever the target type or parameter.
 */
using System;
using System.Windows.Data;

namespace CALVITOR.CP.Controls.Helpers
{
    public class GridCellHelper : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (value == null) ? false : true;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Writing back through this converter throws, so it suits only one-way bindings.
            throw new NotImplementedException();
        }


    }

}
