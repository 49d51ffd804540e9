/*
 * Registers attached properties that carry a toggle check box's captions, knob width, foreground
 * and background brushes, each with a default used while an element leaves it unset. The class
 * keeps no state and runs no logic: each property has a static Set and Get pair that write and
 * read the value on a UIElement, and no property has a change callback.
 */
using System.Windows;
using System.Windows.Media;

namespace CALVITOR.CP.Controls.UserControls.CALVITORToggleButton.Styles
{
    public class ToggleCheckBox
    {

        #region Dependency Properties

        #region CheckedText (Attached)

        /// <summary>
        /// CheckedText defaults to the literal "Sim"; setting it on one element changes only that
        /// element's value.
        /// </summary>
        public static readonly DependencyProperty CheckedTextProperty = DependencyProperty.RegisterAttached("CheckedText",
           typeof(string), typeof(ToggleCheckBox),
           new FrameworkPropertyMetadata("Sim"));

        public static void SetCheckedText(UIElement element, string value)
        {
            element.SetValue(CheckedTextProperty, value);
        }

        /// <summary>
        /// Returns the default while unset, and null if null was set explicitly, since the cast
        /// passes null through.
        /// </summary>
        public static string GetCheckedText(UIElement element)
        {
            return (string)element.GetValue(CheckedTextProperty);
        }

        #endregion

        #region UncheckedText (Attached)

        /// <summary>
        /// UncheckedText mirrors CheckedText with the literal "Não" as its default.
        /// </summary>
        public static readonly DependencyProperty UncheckedTextProperty = DependencyProperty.RegisterAttached("UncheckedText",
           typeof(string), typeof(ToggleCheckBox),
           new FrameworkPropertyMetadata("Não"));

        public static void SetUncheckedText(UIElement element, string value)
        {
            element.SetValue(UncheckedTextProperty, value);
        }

        /// <summary>
        /// SetValue rejects non-string values, so the cast here never sees another type.
        /// </summary>
        public static string GetUncheckedText(UIElement element)
        {
            return (string)element.GetValue(UncheckedTextProperty);
        }

        #endregion

        #region ToggleWidth (Attached)
        /// <summary>
        /// The default is written 20.0 so it is a double; an int literal would not match the
        /// registered type and registration would throw.
        /// </summary>
        public static readonly DependencyProperty ToggleWidthProperty = DependencyProperty.RegisterAttached("ToggleWidth",
           typeof(double), typeof(ToggleCheckBox),
           new FrameworkPropertyMetadata(20.0));

        public static void SetToggleWidth(UIElement element, double value)
        {
            element.SetValue(ToggleWidthProperty, value);
        }

        /// <summary>
        /// Unboxing to double is valid because SetValue accepts only doubles for this property.
        /// </summary>
        public static double GetToggleWidth(UIElement element)
        {
            return (double)element.GetValue(ToggleWidthProperty);
        }

        #endregion

        #region CheckedForeground (Attached)
        /// <summary>
        /// Brushes.White is a frozen shared brush, so one default instance serves every element.
        /// </summary>
        public static readonly DependencyProperty CheckedForegroundProperty = DependencyProperty.RegisterAttached("CheckedForeground",
           typeof(Brush), typeof(ToggleCheckBox),
           new PropertyMetadata(Brushes.White));

        public static void SetCheckedForeground(UIElement element, Brush value)
        {
            element.SetValue(CheckedForegroundProperty, value);
        }

        /// <summary>
        /// A null brush can be set and is returned as null.
        /// </summary>
        public static Brush GetCheckedForeground(UIElement element)
        {
            return (Brush)element.GetValue(CheckedForegroundProperty);
        }

        #endregion

        #region UncheckedForeground (Attached)
        /// <summary>
        /// Same pattern as CheckedForeground, with Brushes.Gray as default.
        /// </summary>
        public static readonly DependencyProperty UncheckedForegroundProperty = DependencyProperty.RegisterAttached("UncheckedForeground",
           typeof(Brush), typeof(ToggleCheckBox),
           new PropertyMetadata(Brushes.Gray));

        public static void SetUncheckedForeground(UIElement element, Brush value)
        {
            element.SetValue(UncheckedForegroundProperty, value);
        }

        public static Brush GetUncheckedForeground(UIElement element)
        {
            return (Brush)element.GetValue(UncheckedForegroundProperty);
        }

        #endregion

        #region CheckedBackground (Attached)

        /// <summary>
        /// The gradient runs top to bottom in the element's bounds; the two stops at offset 0.5
        /// make an abrupt colour change across the middle instead of a blend.
        /// </summary>
        public static readonly DependencyProperty CheckedBackgroundProperty = DependencyProperty.RegisterAttached("CheckedBackground",
           typeof(Brush), typeof(ToggleCheckBox),
           new PropertyMetadata(new LinearGradientBrush
           {
               EndPoint = new Point(0, 1),
               StartPoint = new Point(0, 0),

               GradientStops =
                                     new GradientStopCollection {
                                          new GradientStop (Color.FromRgb(0, 96, 182), 0),
                                          new GradientStop (Color.FromRgb(0,116,224), 0.1),
                                          new GradientStop (Color.FromRgb(0,123,237), 0.5),
                                          new GradientStop (Color.FromRgb(0,131,251), 0.5),
                                          new GradientStop (Color.FromRgb(0,132,255), 1)}
           }));

        public static void SetCheckedBackground(UIElement element, Brush value)
        {
            element.SetValue(CheckedBackgroundProperty, value);
        }

        /// <summary>
        /// The default gradient object is created once when the class initializes and is the same
        /// instance for every element that leaves the property unset.
        /// </summary>
        public static Brush GetCheckedBackground(UIElement element)
        {
            return (Brush)element.GetValue(CheckedBackgroundProperty);
        }

        #endregion

        #region UncheckedBackground (Attached)

        /// <summary>
        /// UncheckedBackground uses the same vertical layout and the same doubled stop at 0.5, so
        /// its centre also shows a sharp edge.
        /// </summary>
        public static readonly DependencyProperty UncheckedBackgroundProperty = DependencyProperty.RegisterAttached("UncheckedBackground",
           typeof(Brush), typeof(ToggleCheckBox),
           new PropertyMetadata(new LinearGradientBrush
           {
               EndPoint = new Point(0, 1),
               StartPoint = new Point(0, 0),

               GradientStops =
                                     new GradientStopCollection {
                                          new GradientStop (Color.FromRgb(181, 181, 181), 0),
                                          new GradientStop (Color.FromRgb(222,222,222), 0.1),
                                          new GradientStop (Color.FromRgb(238,238,238), 0.5),
                                          new GradientStop (Color.FromRgb(250,250,250), 0.5),
                                          new GradientStop (Color.FromRgb(254,254,254), 1)}
           }));

        /// <summary>
        /// Any Brush type may be set here, not only gradients.
        /// </summary>
        public static void SetUncheckedBackground(UIElement element, Brush value)
        {
            element.SetValue(UncheckedBackgroundProperty, value);
        }

        public static Brush GetUncheckedBackground(UIElement element)
        {
            return (Brush)element.GetValue(UncheckedBackgroundProperty);
        }

        #endregion

        #region ToggleBackgroundProperty (Attached)

        /// <summary>
        /// ToggleBackground has three stops with distinct offsets, so unlike the two brushes above
        /// it blends throughout with no sharp edge.
        /// </summary>
        public static readonly DependencyProperty ToggleBackgroundProperty = DependencyProperty.RegisterAttached("ToggleBackground",
           typeof(Brush), typeof(ToggleCheckBox),
           new PropertyMetadata(new LinearGradientBrush
           {
               EndPoint = new Point(0, 1),
               StartPoint = new Point(0, 0),

               GradientStops =
                                     new GradientStopCollection {
                                          new GradientStop (Color.FromRgb(240, 240, 240), 0),
                                          new GradientStop (Color.FromRgb(205,205,205), 0.1),
                                          new GradientStop (Color.FromRgb(251,251,251), 1)
                                          }
           }));
        /// <summary>
        /// Setting this on one element leaves the shared default untouched for the rest.
        /// </summary>
        public static void SetToggleBackground(UIElement element, Brush value)
        {
            element.SetValue(ToggleBackgroundProperty, value);
        }

        /// <summary>
        /// Returns the shared default gradient when the element never set its own brush.
        /// </summary>
        public static Brush GetToggleBackground(UIElement element)
        {
            return (Brush)element.GetValue(ToggleBackgroundProperty);
        }

        #endregion

        #endregion
    }
}
