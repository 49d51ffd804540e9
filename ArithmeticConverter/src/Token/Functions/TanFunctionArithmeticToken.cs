/*
 * Function token that accepts tangent or tan before its operand and applies Math.Tan in radians,
 * so tan(pi/4) gives 1 up to rounding.
 */
using System;
using System.Collections.Generic;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Functions
{
    public class TanFunctionArithmeticToken : UnaryFunctionArithmeticToken
    {
        protected override IEnumerable<string> FunctionNames
        {
            get
            {
                yield return "tangent";
                yield return "tan";
            }
        }

        protected override UnaryFunctionArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator)
        {
            return new UnaryFunctionArithmeticOperator(arithmeticOperator, Math.Tan);
        }
    }
}
