/*
 * A TextBox with a 24-hour HH:MM input mask. Every typed character is swallowed; digits are merged
 * with the current text with the colon removed, checked against the hour and minute limits, and
 * written back with a colon after the second digit. Space is blocked. Validation runs on focus
 * loss and on Return, and a valid Return moves focus to the next element.
 */
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for CALVITORTime.xaml
    /// </summary>
    public partial class CALVITORTime : TextBox
    {
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORTime));

        public bool Required
        {
            get { return (bool)(this.GetValue(RequiredProperty)); }
            set { this.SetValue(RequiredProperty, value); }
        }

        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORTime));

        public string WaterMark
        {
            get { return (string)this.GetValue(WaterMarkProperty); }
            set { this.SetValue(WaterMarkProperty, value); }
        }

        public CALVITORTime()
        {
            InitializeComponent();
        }

        public bool Validate(object sender)
        {
            return ValidateFields.ValidateCALVITORTime((TextBox)sender, Required);
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            Validate(sender);
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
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

                NextUIElement.MoveToNextUIElement(e, true);
            }
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                var textBox = (TextBox)sender;
                var caretIndex = textBox.CaretIndex;
                int output;
                var isNumber = int.TryParse(e.Text, out output);
                var isIndexInMiddle = false;

                // Input is swallowed first, so every early return below rejects the keystroke.
                e.Handled = true;

                // Stop when not number
                if (!isNumber)
                {
                    return;
                }

                var content = textBox.Text;

                // check to see whether on mid text
                if (content.Length != caretIndex)
                {
                    // A digit typed mid-text is inserted at the caret; the caret still counts the
                    // colon.
                    isIndexInMiddle = true;
                    content = content.Insert(caretIndex, output.ToString());
                }

                if (content.Contains(":"))
                {
                    // The colon is stripped; the caret drops by one when it is past position 1, so
                    // it counts digits only.
                    content = content.Replace(":", "");
                    if (caretIndex > 1)
                    {
                        caretIndex = caretIndex - 1;
                    }
                }

                if (!isIndexInMiddle)
                {
                    // At the end of the text, the digit is appended at the adjusted caret.
                    content = content.Insert(caretIndex, output.ToString());
                }

                if (content.Length >= 1)
                {
                    // An hour's first digit above 2 is rejected.
                    if (Convert.ToInt32(content.ElementAt(0).ToString()) > 2)
                    {
                        return;
                    }
                }
                if (content.Length >= 2)
                {
                    if (Convert.ToInt32(content.ElementAt(0).ToString()) == 2)
                    {
                        // With 2 as the first hour digit, a second digit above 3 is rejected, so
                        // hours run from 00 to 23.
                        if (Convert.ToInt32(content.ElementAt(1).ToString()) > 3)
                        {
                            return;
                        }
                    }
                }
                if (content.Length >= 3)
                {
                    // A minute tens digit above 5 is not inserted, but the colon is added: "14"
                    // plus 7 becomes "14:" with the caret at 3.
                    if (Convert.ToInt32(content.ElementAt(2).ToString()) > 5)
                    {
                        content = textBox.Text.Replace(":", "");
                        content = content.Insert(2, ":");
                        textBox.Text = content;
                        textBox.CaretIndex = caretIndex + 1;
                        return;
                    }
                }

                // The check uses the text before this keystroke, so once four digits exist, every
                // new digit is refused, even mid-text.
                if (textBox.Text.Replace(":", "").Length == 4)
                {
                    return;
                }

                if (content.Length > 2)
                {
                    // Trace: "14" plus 3 gives "143" and then "14:3"; plus 0 gives "1430" and then
                    // "14:30".
                    content = content.Insert(2, ":");
                }

                textBox.Text = content;

                if (isIndexInMiddle)
                {
                    // After a mid-text insert, the caret moves one step past the adjusted index;
                    // otherwise it goes to the end.
                    textBox.CaretIndex = caretIndex + 1;
                }
                else
                {
                    textBox.CaretIndex = textBox.Text.Length;
                }
            }
            catch
            {
            }
        }
    }
}
