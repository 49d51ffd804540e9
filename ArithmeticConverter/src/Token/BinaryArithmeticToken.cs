/*
 * Base for infix operator tokens. Each one joins the operand built so far with a right operand
 * parsed at the operator's own precedence.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public abstract class BinaryArithmeticToken : BaseArithmeticToken
    {
        public override bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position)
        {
            // With no left operand there is nothing to join, so a leading '-' is never taken as
            // subtraction.
            if (arithmeticOperator == null)
            {
                return false;
            }

            if (expression[position] != OperatorCharacter)
            {
                return false;
            }

            position++;
            // Using this precedence as the floor keeps equal and lower operators out of the right
            // side: 8/4/2 becomes (8/4)/2 = 1, while 1+2*3 takes 2*3 as its right operand.
            arithmeticOperator = GetOperator(arithmeticOperator, parser.Parse(expression, ref position, Precedence()));
            return true;
        }

        protected abstract char OperatorCharacter { get; }

        protected abstract BinaryArithmeticOperator GetOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator);
    }
}
