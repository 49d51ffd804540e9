/*
 * Node that negates its child's value, so a child yielding 3 evaluates to -3.
 */
namespace ArithmeticConverter.Operator
{
    public class UnaryMinusArithmeticOperator : UnaryArithmeticOperator
    {
        public UnaryMinusArithmeticOperator(IArithmeticOperator arithmeticOperator) : base(arithmeticOperator)
        {
        }

        protected override double UnaryEvaluate(double value)
        {
            return -value;
        }
    }
}
