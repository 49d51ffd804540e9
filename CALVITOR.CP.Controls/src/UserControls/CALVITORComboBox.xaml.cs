/*
 * A ComboBox that validates itself and clears blank choices. Losing focus runs validation through
 * ValidateFields, using the Required flag. Pressing Return also validates; when that passes, focus
 * moves on through NextUIElement. A selection with a null value, or an empty value at index 0, is
 * reset to no selection.
 */
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for CALVITORComboBox.xaml
    /// </summary>
    public partial class CALVITORComboBox : ComboBox
    {
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORComboBox));

        public bool Required
        {
            get { return (bool)(this.GetValue(RequiredProperty)); }
            set { this.SetValue(RequiredProperty, value); }
        }

        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORComboBox));

        public string WaterMark
        {
            get { return (string)this.GetValue(WaterMarkProperty); }
            set { this.SetValue(WaterMarkProperty, value); }
        }

        public CALVITORComboBox()
        {
            InitializeComponent();
            // The handlers are attached in the constructor, so each instance has them from
            // construction, before any markup settings apply.
            this.LostFocus += new RoutedEventHandler(ComboBox_LostFocus);
            this.PreviewKeyDown += new KeyEventHandler(ComboBox_PreviewKeyDown);
            this.SelectionChanged += new SelectionChangedEventHandler(CALVITORComboBox_SelectionChanged);
        }

        public bool Validate(object sender)
        {
            // The sender is cast to ComboBox, so only a ComboBox sender can be passed in; Required
            // is read at call time.
            return ValidateFields.ValidateCALVITORComboBox((ComboBox)sender, Required);
        }

        private void ComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            Validate(sender);
        }

        private void ComboBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // When validation fails, Return is marked handled and focus stays on this box.
                if (!Validate(sender))
                {
                    e.Handled = true;
                    return;
                }

                NextUIElement.MoveToNextUIElement(e, true);
            }
        }

        private void CALVITORComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Check if manual selected -> blank
            if (this.SelectedValue == null || (string.IsNullOrEmpty(this.SelectedValue.ToString()) && this.SelectedIndex == 0))
            {
                // Index 0 with an empty value acts as a blank placeholder, so choosing it leaves
                // the box with nothing selected. Setting -1 raises SelectionChanged again; that
                // call sees a null SelectedValue and sets -1 again.
                this.SelectedIndex = -1;
            }
        }
    }
}
