/*
 * Token for '/'. It shares precedence 2 with '*', so both bind tighter than + and - and group left
 * to right among themselves.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public class BinaryDivideArithmeticToken : BinaryArithmeticToken
    {
        public override int Precedence()
        {
            return 2;
        }

        protected override char OperatorCharacter { get { return '/'; } }

        protected override BinaryArithmeticOperator GetOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator)
        {
            return new BinaryDivideArithmeticOperator(leftOperator, rightOperator);
        }
    }
}
