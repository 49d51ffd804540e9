/*
 * Leaf node holding a fixed double; Evaluate ignores the argument list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ArithmeticConverter.Operator
{
    public class ConstantArithmeticOperator : IArithmeticOperator
    {
        private readonly double constant;

        public ConstantArithmeticOperator(double constant)
        {
            this.constant = constant;
        }

        public ConstantArithmeticOperator(string text)
        {
            // Invariant culture keeps '.' as the decimal separator on any locale, so "2.5" parses
            // the same everywhere. Invalid text throws ArgumentException.
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out this.constant))
            {
                throw new ArgumentException($"'{text}' is not a valid number");
            }
        }

        public double Evaluate(List<double> args)
        {
            return constant;
        }
    }
}
