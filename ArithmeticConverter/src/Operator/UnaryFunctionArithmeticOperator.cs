/*
 * Node that applies a delegate such as Math.Cos to its child's value, so each function token
 * supplies its math without a new node class.
 */
using System;
using System.Collections.Generic;

namespace ArithmeticConverter.Operator
{
    public class UnaryFunctionArithmeticOperator : IArithmeticOperator
    {
        private readonly IArithmeticOperator arithmeticOperator;
        private readonly Func<double, double> function;

        public UnaryFunctionArithmeticOperator(IArithmeticOperator arithmeticOperator, Func<double, double> function)
        {
            this.arithmeticOperator = arithmeticOperator;
            this.function = function;
        }

        public double Evaluate(List<double> args)
        {
            return function.Invoke(arithmeticOperator.Evaluate(args));
        }
    }
}
