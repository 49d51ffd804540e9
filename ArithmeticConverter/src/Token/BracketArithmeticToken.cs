/*
 * Handles '(' and ')' for grouping. An opening bracket parses an inner expression at floor 0. The
 * closing bracket is consumed inside that inner level and signals completion through the shared
 * needsClosed flag.
 */
using System;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public class BracketArithmeticToken : IArithmeticToken, IComparable
    {
        public int CompareTo(object obj)
        {
            if(!(obj is IArithmeticToken))
            {
                throw new ArgumentException($"Unable to compare arithmetic token to {obj}");
            }

            var arithmeticToken = obj as IArithmeticToken;
            return arithmeticToken.Precedence().CompareTo(this.Precedence());
        }

        public int Precedence()
        {
            // At 4 it sits above the operators and the function-argument floor of 3, so a
            // bracketed group can be an operand at any of those levels.
            return 4;
        }

        public bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position, ref bool needsClosed)
        {
            // ')' is taken only after an operand. Setting needsClosed makes the inner Parse return
            // at once, with the position past the bracket and any following spaces.
            if (arithmeticOperator != null && expression[position] == ')')
            {
                position++;
                SkipWhiteSpace(expression, ref position);
                needsClosed = true;
                return true;
            }
            else if (arithmeticOperator == null && expression[position] == '(')
            {
                position++;
                SkipWhiteSpace(expression, ref position);
                // The inner level shares this needsClosed flag so the ')' it meets can end it.
                // Clearing the flag afterwards lets the enclosing level keep parsing, so (1+2)*3
                // goes on to the '*'.
                arithmeticOperator = parser.Parse(expression, ref position, 0, ref needsClosed);
                needsClosed = false;
                return true;
            }

            return false;
        }

        private static void SkipWhiteSpace(string expression, ref int position)
        {
            while (position < expression.Length && char.IsWhiteSpace(expression[position]))
                position++;
        }
    }
}
