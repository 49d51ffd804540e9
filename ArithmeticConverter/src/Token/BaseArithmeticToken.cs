/*
 * Common base for tokens. It orders tokens by descending precedence and makes each derived token
 * decline once a closing bracket has been recorded.
 */
using System;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public abstract class BaseArithmeticToken : IArithmeticToken, IComparable
    {
        public abstract int Precedence();

        public int CompareTo(object obj)
        {
            if(!(obj is IArithmeticToken))
            {
                throw new ArgumentException($"Unable to compare arithmetic token to {obj}");
            }

            var arithmeticToken = obj as IArithmeticToken;
            // The comparison is reversed (other against this). A token at 7 compared with one at 2
            // gives 2.CompareTo(7) = -1, so the 7 sorts first.
            return arithmeticToken.Precedence().CompareTo(this.Precedence());
        }

        public bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position, ref bool needsClosed)
        {
            // After a ')' sets needsClosed, derived tokens return false, so nothing more is
            // consumed before the level hands back to its bracket.
            if (!needsClosed)
            {
                return Apply(parser, expression, ref arithmeticOperator, ref position);
            }

            return false;
        }
        public abstract bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position);
    }
}
