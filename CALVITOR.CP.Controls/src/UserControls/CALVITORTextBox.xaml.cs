/*
 * A TextBox with optional input filters and validation on Return or focus loss. PreviewTextInput
 * blocks characters that fail any active filter: digits only when the InputScope includes Number,
 * letters and digits when IsAlphaNumeric is set, and an email character set when IsEmail is set.
 * On Return the box validates through ValidateFields. It moves focus on only when valid and
 * IsSearch is false.
 */
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for CALVITORTextBox.xaml
    /// </summary>
    public partial class CALVITORTextBox : TextBox
    {
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORTextBox));

        public bool Required
        {
            get { return (bool)(this.GetValue(RequiredProperty)); }
            set { this.SetValue(RequiredProperty, value); }
        }

        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORTextBox));

        public string WaterMark
        {
            get { return (string)this.GetValue(WaterMarkProperty); }
            set { this.SetValue(WaterMarkProperty, value); }
        }

        private static DependencyProperty IsAlphaNumericProperty = DependencyProperty.Register("IsAlphaNumeric", typeof(bool), typeof(CALVITORTextBox));

        public bool IsAlphaNumeric
        {
            get { return (bool)this.GetValue(IsAlphaNumericProperty); }
            set { this.SetValue(IsAlphaNumericProperty, value); }
        }

        private static DependencyProperty IsEmailProperty = DependencyProperty.Register("IsEmail", typeof(bool), typeof(CALVITORTextBox));

        public bool IsEmail
        {
            get { return (bool)this.GetValue(IsEmailProperty); }
            set { this.SetValue(IsEmailProperty, value); }
        }

        /// <summary>
        /// Both patterns are anchored only at the start, so for multi-character input only the
        /// leading run must match; "a$" passes the alphanumeric check.
        /// </summary>
        private Regex regexEmail = new Regex(@"^[a-zA-Z0-9@.\-_]+"); // + means match 1 or more
        private Regex regexAlphaNumeric = new Regex(@"^[a-zA-Z0-9]+"); // + means match 1 or more

        private static DependencyProperty IsSearchProperty = DependencyProperty.Register("IsSearch", typeof(bool), typeof(CALVITORTextBox));

        public bool IsSearch
        {
            get { return (bool)this.GetValue(IsSearchProperty); }
            set { this.SetValue(IsSearchProperty, value); }
        }

        public CALVITORTextBox()
        {
            InitializeComponent();
        }

        public bool Validate(object sender)
        {
            return ValidateFields.ValidateCALVITORTextBox((TextBox)sender, Required);
        }

        private bool IsOnlyNumbers()
        {
            // Numbers-only mode comes from the InputScope: any scope name whose value is "Number"
            // turns it on.
            if (this.InputScope != null)
            {
                foreach (InputScopeName name in this.InputScope.Names)
                {
                    if (name.NameValue.ToString().Equals("Number"))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            Validate(sender);
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                int val;
                var isNumber = int.TryParse(e.Text, out val);

                // The three checks are independent; any one that fails marks the input handled,
                // and they can combine.
                if (!isNumber && IsOnlyNumbers())
                {
                    e.Handled = true;
                }
                if(IsAlphaNumeric && !regexAlphaNumeric.IsMatch(e.Text))
                {
                    e.Handled = true;
                }
                if (IsEmail && !regexEmail.IsMatch(e.Text))
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked at key level only in numbers-only mode.
            if (e.Key == Key.Space && IsOnlyNumbers())
            {
                e.Handled = true;
            }

            if (e.Key == Key.Return)
            {
                if (!Validate(sender))
                {
                    e.Handled = true;
                    return;
                }

                // In search mode a valid Return keeps focus here instead of moving to the next
                // element.
                if (!IsSearch)
                {
                    NextUIElement.MoveToNextUIElement(e, true);
                }
            }
        }
    }
}
