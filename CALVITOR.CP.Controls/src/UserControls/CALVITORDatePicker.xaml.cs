/*
 * A DatePicker with a digit-only typing mask, a watermark, and validation on Return or focus loss.
 * Typed digits are rebuilt into a two-two-four pattern with slashes after positions 2 and 5.
 * ApplyWaterMark runs on render, load, text change, focus loss and visibility change. It reads the
 * picker's private inner text box and its non-public Watermark property by reflection, then styles
 * the text as gray italic when empty. The loaded flag makes it wait until the Loaded handler has
 * run.
 */
using CALVITOR.CP.Controls.Helpers;
using CALVITOR.CP.Controls.Validations;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace CALVITOR.CP.Controls.UserControls
{
    /// <summary>
    /// Interaction logic for CALVITORDatePicker.xaml
    /// </summary>
    public partial class CALVITORDatePicker : DatePicker
    {
        private static DependencyProperty RequiredProperty = DependencyProperty.Register("Required", typeof(bool), typeof(CALVITORDatePicker));

        public bool Required
        {
            get { return (bool)(this.GetValue(RequiredProperty)); }
            set { this.SetValue(RequiredProperty, value); }
        }

        public static DependencyProperty WaterMarkProperty = DependencyProperty.Register("WaterMark", typeof(string), typeof(CALVITORDatePicker));

        public string WaterMark
        {
            get { return (string)this.GetValue(WaterMarkProperty); }
            set { this.SetValue(WaterMarkProperty, value); }
        }

        public static DependencyProperty ButtonWidthProperty = DependencyProperty.Register("ButtonWidth", typeof(int), typeof(CALVITORDatePicker));

        public int ButtonWidth
        {
            get { return (int)(this.GetValue(ButtonWidthProperty)); }
            set { this.SetValue(ButtonWidthProperty, value); }
        }

        /// <summary>
        /// These three reflection results are fetched again on every ApplyWaterMark call; they hold
        /// no state between calls.
        /// </summary>
        private System.Reflection.FieldInfo fiTextBox;
        private DatePickerTextBox dateTextBox;
        private System.Reflection.PropertyInfo piWatermark;
        /// <summary>
        /// Stays false until the Loaded handler runs; until then ApplyWaterMark does nothing.
        /// </summary>
        private bool loaded = false;

        public CALVITORDatePicker()
        {
            InitializeComponent();
        }

        private void DatePicker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
            else if (e.Key == Key.Return)
            {
                // Return with no selected date, or with empty text, is marked handled here, and
                // the Return block below still runs for every Return.
                if (!SelectedDate.HasValue || this.Text.Equals(""))
                {
                    e.Handled = true;
                }
            }

            if (e.Key == Key.Return)
            {
                // When validation fails, Return stays handled and focus doesn't move; when it
                // passes, focus moves on even if the line above marked the key handled.
                if (!Validate(sender))
                {
                    e.Handled = true;
                    return;
                }

                NextUIElement.MoveToNextUIElement(e, true);
            }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            // This runs on every render, once the control is loaded and visible, keeping the
            // watermark style in step with the text.
            ApplyWaterMark();
        }

        private void DatePicker_Loaded(object sender, RoutedEventArgs e)
        {
            loaded = true;
            ApplyWaterMark();
        }

        private void ApplyWaterMark()
        {
            //need the datepicker to be visible before we can apply the watermark.
            //http://stackoverflow.com/questions/7419877/datepicker-textbox-template
            if (!loaded || this.Visibility != System.Windows.Visibility.Visible)
            {
                return;
            }

            // These are non-public members of DatePicker and DatePickerTextBox, found by name
            // through reflection.
            fiTextBox = typeof(DatePicker).GetField("_textBox", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            dateTextBox = (DatePickerTextBox)fiTextBox.GetValue(this);
            piWatermark = typeof(DatePickerTextBox).GetProperty("Watermark", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            // Empty text gets the gray italic style, and the WaterMark string is pushed into the
            // inner box's watermark.
            if (dateTextBox.Text.Equals("") || (dateTextBox.Text.Equals("") && !SelectedDate.HasValue))
            {
                dateTextBox.Foreground = Brushes.Gray;
                dateTextBox.FontStyle = FontStyles.Italic;
                dateTextBox.Opacity = 0.800;
                piWatermark.SetValue(dateTextBox, WaterMark, null);
            }
            else if (!dateTextBox.Text.Equals(WaterMark))
            {
                // Real text restores the normal style; text equal to the watermark keeps the
                // current style.
                dateTextBox.Foreground = Brushes.Black;
                dateTextBox.FontStyle = FontStyles.Normal;
                dateTextBox.Opacity = 1;
            }
        }

        public bool Validate(object sender)
        {
            return ValidateFields.ValidateCALVITORDatePicker((DatePicker)sender, this.Required);
        }

        private void DatePicker_LostFocus(object sender, RoutedEventArgs e)
        {
            Validate(sender);
            ApplyWaterMark();
        }

        private void DatePicker_TextChanged(object sender, TextChangedEventArgs e)
        {
            ApplyWaterMark();
        }

        private void DatePicker_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                // The original source is the inner text box; when it isn't a TextBox, the cast
                // throws and the catch below swallows it.
                var textBox = (TextBox)e.OriginalSource;

                int val;
                var caretIndex = textBox.CaretIndex;
                var isNumber = int.TryParse(e.Text, out val);
                var isIndexInMiddle = false;

                // All typed text is swallowed; only digits are written back through the rebuild
                // below.
                e.Handled = true;

                // Ten characters (eight digits and two slashes) is full, so further input is
                // ignored.
                if (textBox.Text.Length == 10)
                {
                    return;
                }

                if (!isNumber)
                {
                    return;
                }

                // Only digits reach this point.
                var txtVal = val.ToString();

                var content = textBox.Text;
                if (content.Length != caretIndex)
                {
                    isIndexInMiddle = true;
                    // With the caret mid-text, the digit goes in at the caret before the slashes
                    // are stripped.
                    content = content.Insert(caretIndex, txtVal);
                }

                // Slashes are removed and re-added at fixed spots, so the layout stays the same
                // wherever the digit went.
                content = content.Replace("/", "");

                if (content == "")
                {
                    content = txtVal;
                }
                else if (!isIndexInMiddle)
                {
                    content = content.ToString() + txtVal;
                }

                // Trace: "1" stays "1"; "12" becomes "12/"; then "120" becomes "12/0"; then "1205"
                // becomes "12/05" and, now 5 long, "12/05/".
                if (content.Length >= 2)
                {
                    content = content.Insert(2, "/");
                }
                if (content.Length >= 5)
                {
                    content = content.Insert(5, "/");
                }

                textBox.Text = content;

                if (isIndexInMiddle)
                {
                    // After a mid-text insert, the caret moves one step past its old place; this
                    // doesn't count a slash added in front of it.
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

        private void DatePicker_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ApplyWaterMark();
        }
    }
}
