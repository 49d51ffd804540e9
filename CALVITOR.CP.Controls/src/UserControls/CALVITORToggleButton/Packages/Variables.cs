/*
 * Stores two attached doubles, X and Y, on UIElements, each zero until set.
 */
using System.Windows;

namespace CALVITOR.CP.Controls.UserControls.CALVITORToggleButton.Packages
{
    public class Variables
    {
        /// <summary>
        /// The metadata default is zero, matching the declared type double, so GetX can cast the
        /// stored value straight to double.
        /// </summary>
        public static readonly DependencyProperty XProperty = DependencyProperty.RegisterAttached("X",
           typeof(double), typeof(Variables),
           new FrameworkPropertyMetadata(0.0));

        /// <summary>
        /// The metadata has no layout or render flags, so setting X or Y refreshes nothing by
        /// itself; only readers of the value see the change.
        /// </summary>
        public static void SetX(UIElement element, double value)
        {
            element.SetValue(XProperty, value);
        }

        public static double GetX(UIElement element)
        {
            return (double)element.GetValue(XProperty);
        }


        public static readonly DependencyProperty YProperty = DependencyProperty.RegisterAttached("Y",
           typeof(double), typeof(Variables),
           new FrameworkPropertyMetadata(0.0));

        /// <summary>
        /// The accessors take UIElement, so in XAML these values attach only to UIElements, though
        /// any DependencyObject could hold them.
        /// </summary>
        public static void SetY(UIElement element, double value)
        {
            element.SetValue(YProperty, value);
        }

        public static double GetY(UIElement element)
        {
            return (double)element.GetValue(YProperty);
        }

    }
}
