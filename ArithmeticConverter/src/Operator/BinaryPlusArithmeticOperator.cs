/*
 * Node that adds its two operand results as doubles, with no checks beyond the base class's
 * left-then-right evaluation.
 */
namespace ArithmeticConverter.Operator
{
    public class BinaryPlusArithmeticOperator : BinaryArithmeticOperator
    {
        public BinaryPlusArithmeticOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator) : base(leftOperator, rightOperator)
        {
        }

        protected override double BinaryEvaluate(double leftValue, double rightValue)
        {
            return leftValue + rightValue;
        }
    }
}
