using System;

namespace com.sybase.afx.json
{
      /// <summary>
      /// Unifies all types of numbers.
      /// </summary>
      public class NumberValue
      {
            /// <summary>
            /// The number as a string.
            /// </summary>
            public string value;

            /// <summary>
            /// Creates a number value from its string form.
            /// </summary>
            /// <param name="_value"></param>
            public NumberValue(string _value)
            {
                  value = _value;
            }

            public override string ToString()
            {
                  return value;
            }

            /// <summary>
            /// Returns the value as a string.
            /// </summary>
            /// <returns></returns>
            public string GetValue()
            {
                  return value;
            }

            /// <summary>
            /// Sets the value as a string.
            /// </summary>
            /// <param name="_value">the value to set.</param>
            public void SetValue(string _value)
            {
                  value = _value;
            }

            /// <summary>
            /// Parses the value as a double.
            /// </summary>
            /// <returns></returns>
            public double DoubleValue()
            {
                  // Always parses with the en-US culture, so "1.5" reads the same on every system
                  // locale.
                  return Double.Parse(value, EN_US_CultureInfo);
            }

            /// <summary>
            /// Parses the value as a decimal, so every digit is kept.
            /// </summary>
            /// <returns></returns>
            public decimal DecimalValue()
            {
                  return Decimal.Parse(value, System.Globalization.NumberStyles.Float, EN_US_CultureInfo);
            }

            /// <summary>
            /// Shared culture used by the JSON and date code so that number and date text does not
            /// depend on the machine's locale.
            /// </summary>
            public static readonly System.Globalization.CultureInfo EN_US_CultureInfo = new System.Globalization.CultureInfo("en-US");
      }
}
