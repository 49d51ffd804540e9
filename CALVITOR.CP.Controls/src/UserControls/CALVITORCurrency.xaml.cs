/*
 * A TextBox that masks currency input. Typed characters never reach the text directly: each one
 * goes to BuildMask, which strips separators and the optional currency prefix, adds the digit, and
 * rebuilds the text as cents. Amounts below 1 are shown as bare digits, and larger ones in N2
 * format. GetValue reverses that by dividing by 100 when no decimal separator is present. The
 * ignoreTextChange flag keeps TextChanged from reformatting text that BuildMask has just written.
 * The Loaded handler sets the prefix, so the prefix rules only take effect after load.
 */
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for CALVITORCurrency.xaml
    /// </summary>
    public partial class CALVITORCurrency : TextBox
    {
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORCurrency));

        public bool Required
        {
            get { return (bool)(GetValue(RequiredProperty)); }
            set { SetValue(RequiredProperty, value); }
        }

        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORCurrency));

        public string WaterMark
        {
            get { return (string)GetValue(WaterMarkProperty); }
            set { SetValue(WaterMarkProperty, value); }
        }

        private static DependencyProperty ShowCurrencySymbolProperty = DependencyProperty.Register("ShowCurrencySymbol", typeof(bool), typeof(CALVITORCurrency));

        public bool ShowCurrencySymbol
        {
            get { return (bool)this.GetValue(ShowCurrencySymbolProperty); }
            set { this.SetValue(ShowCurrencySymbolProperty, value); }
        }

        /// <summary>
        /// Holds the region currency symbol plus a trailing space, or "" when the symbol is hidden
        /// or before Loaded runs. BuildMask, GetValue, Validate and the Backspace/Delete guards all
        /// measure the prefix by its length.
        /// </summary>
        private string CurrencySymbol = "";

        /// <summary>
        /// True only while BuildMask assigns Text, so the TextChanged handler skips its own
        /// reformatting.
        /// </summary>
        private bool ignoreTextChange;

        public CALVITORCurrency()
        {
            InitializeComponent();
        }

        public bool Validate(object sender)
        {
            return ValidateFields.ValidateCALVITORCurrency((TextBox)sender, Required, CurrencySymbol);
        }

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            Validate(sender);
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Every typed character is swallowed here; BuildMask alone decides what ends up in
            // Text.
            e.Handled = true;
            BuildMask(e.Text);
        }

        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Set by BuildMask; without this check, BuildMask's own write would be parsed and
            // reformatted again.
            if (ignoreTextChange)
            {
                return;
            }

            decimal output;
            // Text that BuildMask did not write, and that parses as a decimal, is rewritten in N2
            // format, for example "5" becomes "5.00".
            if (decimal.TryParse(Text, out output))
            {
                Text = string.Format("{0:N2}", output);
                BuildMask(Text);
            }

            e.Handled = true;
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                var textBox = sender as TextBox;
                if (e.Key == Key.Space)
                {
                    e.Handled = true;
                }

                if (ShowCurrencySymbol)
                {
                    // Backspace with the caret inside or just after the prefix is blocked, so the
                    // symbol can't be erased. It goes through when the selection starts right
                    // after the prefix and the text is longer than the prefix, or when the whole
                    // text is selected.
                    if (e.Key == Key.Back && textBox.CaretIndex <= CurrencySymbol.Length)
                    {
                        if(textBox.SelectionStart == CurrencySymbol.Length && textBox.Text.Length != CurrencySymbol.Length)
                        {
                            return;
                        }

                        if (textBox.SelectionLength != textBox.Text.Length)
                        {
                            e.Handled = true;
                        }
                    }

                    // Delete is blocked only when the caret sits inside the prefix, unless the
                    // whole text is selected.
                    if (e.Key == Key.Delete && textBox.CaretIndex < CurrencySymbol.Length && textBox.SelectionLength != textBox.Text.Length)
                    {
                        e.Handled = true;
                    }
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
            catch
            {
            }
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            // Hide/Show currency symbol
            if (ShowCurrencySymbol)
            {
                // The symbol is read once at load, so changing ShowCurrencySymbol later doesn't
                // change CurrencySymbol.
                CurrencySymbol = RegionInfo.CurrentRegion.CurrencySymbol + " ";
            }
            else
            {
                CurrencySymbol = "";
            }
        }

        public decimal GetValue()
        {
            var value = Convert.ToDecimal(this.Text.Replace(CurrencySymbol,""));
            // Text without the culture's decimal separator is read as cents: "53" gives 0.53, and
            // "53.72" gives 53.72.
            return this.Text.Contains(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) ? value : value / 100;
        }

        public void BuildMask(string text)
        {
            try
            {
                var textBox = this;
                int val;
                var caretIndex = textBox.CaretIndex;
                var emptyValue = string.Format("{0:N2}", 0);
                var isNumber = int.TryParse(text, out val);
                var isIndexInMiddle = false;

                var content = textBox.Text;

                if (ShowCurrencySymbol)
                {
                    if (content.Contains(CurrencySymbol))
                    {
                        content = content.Replace(CurrencySymbol, "");
                        caretIndex -= CurrencySymbol.Length;
                    }
                }

                // Non-digit input is dropped, and so is any digit once the text without the prefix
                // reaches MaxLength.
                if (!isNumber || content.Length == textBox.MaxLength)
                {
                    return;
                }

                // check to see whether on mid text
                if (content.Length != caretIndex && !content.Equals(emptyValue))
                {
                    // A digit typed mid-text is inserted at the caret. Example: "53.72" with the
                    // caret after the 5, then typing 9, gives "593.72" and later "593.72" again
                    // after rescaling.
                    isIndexInMiddle = true;
                    content = content.Insert(caretIndex, val.ToString());
                }

                content = content.Replace(",", "").Replace(".", "");

                // All digits are parsed as one Int32. A string past its range throws, the catch
                // below swallows it, and the keystroke is lost, because e.Handled was already set.
                decimal numValue = content.Equals("") ? 0 : Convert.ToInt32(content);
                if (numValue == 0)
                {
                    content = val.ToString();
                }
                else if (!isIndexInMiddle)
                {
                    content = numValue.ToString() + val.ToString();
                }

                // Trace from empty: "5" gives 0.05 and stays "5"; then "53" gives 0.53 and stays
                // "53"; "537" gives 5.37 and becomes "5.37"; "5372" becomes "53.72".
                decimal output = Convert.ToDecimal(content) / 100;
                if (output >= 1)
                {
                    content = string.Format("{0:N2}", output);
                }

                if (ShowCurrencySymbol)
                {
                    content = CurrencySymbol + content;
                    if (isIndexInMiddle)
                    {
                        caretIndex += CurrencySymbol.Length;
                    }
                }

                // The flag wraps only this assignment, so text set from outside still gets
                // normalized.
                ignoreTextChange = true;
                textBox.Text = content;
                ignoreTextChange = false;

                if (isIndexInMiddle)
                {
                    // For a mid-text insert, the caret lands just after the new digit; otherwise
                    // it goes to the end.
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
