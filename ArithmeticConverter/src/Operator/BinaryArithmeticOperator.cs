/*
 * Base for two-operand nodes. Evaluate computes the left subtree and then the right, both against
 * the same argument list, and passes the two results to the subclass's BinaryEvaluate.
 */
using System.Collections.Generic;

namespace ArithmeticConverter.Operator
{
    public abstract class BinaryArithmeticOperator : IArithmeticOperator
    {
        private readonly IArithmeticOperator leftOperator;
        private readonly IArithmeticOperator rightOperator;

        protected BinaryArithmeticOperator(IArithmeticOperator leftOperator, IArithmeticOperator rightOperator)
        {
            this.leftOperator = leftOperator;
            this.rightOperator = rightOperator;
        }

        public double Evaluate(List<double> args)
        {
            return BinaryEvaluate(leftOperator.Evaluate(args), rightOperator.Evaluate(args));
        }

        protected abstract double BinaryEvaluate(double leftValue, double rightValue);
    }
}
