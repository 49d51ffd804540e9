/*
 * Node that multiplies its two operand results; a product beyond the double range gives infinity
 * rather than an exception.
 */
namespace ArithmeticConverter.Operator
{
    public class BinaryMultiplyArithmeticOperator : BinaryArithmeticOperator
    {
        public BinaryMultiplyArithmeticOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator) : base(leftOperator, rightOperator)
        {
        }

        protected override double BinaryEvaluate(double leftValue, double rightValue)
        {
            return leftValue * rightValue;
        }
    }
}
