/*
 * Function token that accepts cosine or cos before its operand and applies Math.Cos, which works
 * in radians, so cos(pi) gives -1.
 */
using System;
using System.Collections.Generic;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Functions
{
    public class CosFunctionArithmeticToken : UnaryFunctionArithmeticToken
    {
        protected override IEnumerable<string> FunctionNames
        {
            get
            {
                yield return "cosine";
                yield return "cos";
            }
        }

        protected override UnaryFunctionArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator)
        {
            return new UnaryFunctionArithmeticOperator(arithmeticOperator, Math.Cos);
        }
    }
}
