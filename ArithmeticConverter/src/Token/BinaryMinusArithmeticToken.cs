/*
 * Token for binary '-' at precedence 1, level with '+'. In 1-2*3 the multiplication forms the
 * right operand before the subtraction applies.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public class BinaryMinusArithmeticToken : BinaryArithmeticToken
    {
        public override int Precedence()
        {
            return 1;
        }

        protected override char OperatorCharacter { get { return '-'; } }

        protected override BinaryArithmeticOperator GetOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator)
        {
            return new BinaryMinusArithmeticOperator(leftOperator, rightOperator);
        }
    }
}
