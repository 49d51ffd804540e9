/*
 * Node that subtracts right from left; with the parser's left grouping, 5-2-1 evaluates as (5-2)-1
 * = 2.
 */
namespace ArithmeticConverter.Operator
{
    public class BinaryMinusArithmeticOperator : BinaryArithmeticOperator
    {
        public BinaryMinusArithmeticOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator) : base(leftOperator, rightOperator)
        {
        }

        protected override double BinaryEvaluate(double leftValue, double rightValue)
        {
            return leftValue - rightValue;
        }
    }
}
