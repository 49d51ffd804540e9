/*
 * Token for binary '+' at precedence 1. Its right operand stops at the next '+' or '-', which
 * keeps 1+2-3 as (1+2)-3.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public class BinaryPlusArithmeticToken : BinaryArithmeticToken
    {
        public override int Precedence()
        {
            return 1;
        }

        protected override char OperatorCharacter { get { return '+'; } }

        protected override BinaryArithmeticOperator GetOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator)
        {
            return new BinaryPlusArithmeticOperator(leftOperator, rightOperator);
        }
    }
}
