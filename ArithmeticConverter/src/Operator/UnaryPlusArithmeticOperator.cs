/*
 * Node whose UnaryEvaluate returns its child's value unchanged, so wrapping a subtree in it never
 * alters the result.
 */
namespace ArithmeticConverter.Operator
{
    public class UnaryPlusArithmeticOperator : UnaryArithmeticOperator
    {
        public UnaryPlusArithmeticOperator(IArithmeticOperator arithmeticOperator) : base(arithmeticOperator)
        {
        }

        protected override double UnaryEvaluate(double value)
        {
            return value;
        }
    }
}
