/*
 * Base for named one-argument function tokens. A name is recognised at the start of an operand,
 * and the argument parsed after it is wrapped by the subclass's operator.
 */
using System;
using System.Collections.Generic;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Functions
{
    public abstract class UnaryFunctionArithmeticToken : BaseArithmeticToken
    {
        /// <summary>
        /// The character right after a name must be one of these, so cos is not taken from inside
        /// cosine or from a name followed by more letters.
        /// </summary>
        private static readonly List<char> FunctionNameSuffixes = new List<char>{' ', '{', '|', '('};

        public override int Precedence()
        {
            // Highest precedence, so function names are tried before constants and every other
            // token.
            return 7;
        }

        public override bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position)
        {
            if(arithmeticOperator != null)
            {
                return false;
            }

            foreach(var functionName in FunctionNames)
            {
                if(!expression.Substring(position).StartsWith(functionName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                if(!FunctionNameSuffixes.Contains(expression[position + functionName.Length]))
                {
                    continue;
                }

                position += functionName.Length;
                // The argument is parsed at floor 3, which admits only brackets, constants and
                // functions. So cos 2*3 is cos(2)*3, and in cos(1)+1 the addition happens after
                // the call.
                arithmeticOperator = GetOperator(parser.Parse(expression, ref position, 3));
                return true;
            }

            return false;
        }

        protected abstract IEnumerable<string> FunctionNames { get; }

        protected abstract UnaryFunctionArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator);
    }
}
