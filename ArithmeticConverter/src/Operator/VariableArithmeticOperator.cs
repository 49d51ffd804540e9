/*
 * Leaf node that reads one bound value by position from the argument list passed to Evaluate.
 */
using System;
using System.Collections.Generic;

namespace ArithmeticConverter.Operator
{
    public class VariableArithmeticOperator : IArithmeticOperator
    {
        private readonly int index;

        public VariableArithmeticOperator(int index)
        {
            this.index = index;
        }

        public VariableArithmeticOperator(string text)
        {
            // Parses an integer in the current culture and rejects negative indexes here.
            if (!int.TryParse(text, out index) || index < 0)
            {
                throw new ArgumentException($"'{text}' is not a valid parameter index");
            }
        }

        public double Evaluate(List<double> args)
        {
            // The negative check still matters for the int constructor, which accepts any value.
            // With 2 arguments, index 2 throws here.
            if (index < 0 || args.Count <= index)
            {
                throw new ArgumentException($"Parameter index {index} is out of range. {args.Count} arguments provided");
            }

            return args[index];
        }
    }
}
