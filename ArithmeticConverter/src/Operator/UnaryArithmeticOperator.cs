/*
 * Base for one-operand nodes. Evaluate computes the child subtree against the argument list and
 * hands that value to the subclass's UnaryEvaluate.
 */
using System.Collections.Generic;

namespace ArithmeticConverter.Operator
{
    public abstract class UnaryArithmeticOperator : IArithmeticOperator
    {
        private readonly IArithmeticOperator arithmeticOperator;

        protected UnaryArithmeticOperator(IArithmeticOperator arithmeticOperator)
        {
            this.arithmeticOperator = arithmeticOperator;
        }

        public double Evaluate(List<double> args)
        {
            return UnaryEvaluate(arithmeticOperator.Evaluate(args));
        }

        protected abstract double UnaryEvaluate(double value);
    }
}
