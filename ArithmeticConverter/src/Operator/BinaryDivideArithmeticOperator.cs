/*
 * Node that divides left by right under IEEE double rules, so 1/0 gives positive infinity and 0/0
 * gives NaN instead of throwing.
 */
namespace ArithmeticConverter.Operator
{
    public class BinaryDivideArithmeticOperator : BinaryArithmeticOperator
    {
        public BinaryDivideArithmeticOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator) : base(leftOperator, rightOperator)
        {
        }

        protected override double BinaryEvaluate(double leftValue, double rightValue)
        {
            return leftValue / rightValue;
        }
    }
}
