/*
 * Function token that reads abs and its operand and wraps them in a node applying Math.Abs, so
 * abs(1-3) evaluates to 2.
 */
using System;
using System.Collections.Generic;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Functions
{
    public class AbsFunctionArithmeticToken : UnaryFunctionArithmeticToken
    {
        protected override IEnumerable<string> FunctionNames
        {
            get
            {
                yield return "abs";
            }
        }

        protected override UnaryFunctionArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator)
        {
            return new UnaryFunctionArithmeticOperator(arithmeticOperator, Math.Abs);
        }
    }
}
