/*
 * Token for '*' at precedence 2. Its right operand admits only higher tokens such as brackets,
 * constants and functions, so 2*3+1 is (2*3)+1.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public class BinaryMultiplyArithmeticToken : BinaryArithmeticToken
    {
        public override int Precedence()
        {
            return 2;
        }

        protected override char OperatorCharacter { get { return '*'; } }

        protected override BinaryArithmeticOperator GetOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator)
        {
            return new BinaryMultiplyArithmeticOperator(leftOperator, rightOperator);
        }
    }
}
