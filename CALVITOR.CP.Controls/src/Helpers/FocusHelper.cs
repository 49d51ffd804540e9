/*
 * Lets XAML move keyboard focus to an element by setting an attached bool to true.
 */
using System.Windows;

namespace CALVITOR.CP.Controls.Helpers
{
    public class FocusHelper
    {
        public static readonly DependencyProperty FocusProperty =
                DependencyProperty.RegisterAttached("Focus", typeof(bool), typeof(FocusHelper), new PropertyMetadata(false, FocusChanged));

        public static bool GetFocus(DependencyObject d) { return (bool)d.GetValue(FocusProperty); }
        public static void SetFocus(DependencyObject d, bool value) { d.SetValue(FocusProperty, value); }

        private static void FocusChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            // Only a change to true focuses; setting true again while already true raises no
            // change, so it must go false first to refocus.
            if ((bool)e.NewValue)
            {
                ((UIElement)sender).Focus();
            }
        }
    }
}
