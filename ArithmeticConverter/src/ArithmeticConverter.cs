/*
 * Evaluates an arithmetic expression over one or more bound values for WPF bindings. The converter
 * parameter is the expression text: it is parsed by ArithmeticExpressionParser, which caches it by
 * text, and then evaluated with the bound values converted to doubles as the argument list. The
 * double result is cast to the binding's target type. Any failure is written to the console and
 * becomes DependencyProperty.UnsetValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter
{
    public class ArithmeticConverter : MarkupExtension, IValueConverter, IMultiValueConverter
    {
        /// <summary>
        /// Returning the instance lets XAML create the converter inline inside a binding, with no
        /// resource declaration.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// A single binding becomes a one-element argument list, so its value is argument 0.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(new[] { value }, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ConvertBack(new[] {value}, new[] {targetType}, parameter, culture);
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                double arithmeticResult = new ArithmeticExpressionParser().Parse(parameter.ToString()).Evaluate(new List<double>(values.Select(x => System.Convert.ToDouble(x))));

                // Object and double both receive the raw double. The int and long casts truncate
                // toward zero, so 2.7 becomes 2 and -2.7 becomes -2. The decimal cast throws
                // OverflowException for NaN or infinity, and the catch absorbs it.
                if (targetType == typeof(object))
                {
                    return arithmeticResult;
                }
                else if (targetType == typeof(decimal))
                {
                    return (decimal)arithmeticResult;
                }
                else if (targetType == typeof(string))
                {
                    return arithmeticResult.ToString();
                }
                else if (targetType == typeof(int))
                {
                    return (int)arithmeticResult;
                }
                else if (targetType == typeof(double))
                {
                    return arithmeticResult;
                }
                else if (targetType == typeof(long))
                {
                    return (long)arithmeticResult;
                }
                else
                {
                    // This is thrown inside the try, so an unsupported target type also ends as
                    // UnsetValue.
                    throw new ArgumentException($"Unsupported target type {targetType.FullName}");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return DependencyProperty.UnsetValue;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException("ArithmeticConverter does not support conversion back");
        }
    }
}
