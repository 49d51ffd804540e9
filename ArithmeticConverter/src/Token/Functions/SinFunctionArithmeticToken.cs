/*
 * Recognises the sine function under either of two names and wraps the parsed argument's operator
 * in a node that applies Math.Sin to it.
 */
using System;
using System.Collections.Generic;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Functions
{
    public class SinFunctionArithmeticToken : UnaryFunctionArithmeticToken
    {
        protected override IEnumerable<string> FunctionNames
        {
            get
            {
                yield return "sine";
                yield return "sin";
            }
        }
        protected override UnaryFunctionArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator)
        {
            // Math.Sin takes its argument in radians.
            return new UnaryFunctionArithmeticOperator(arithmeticOperator, Math.Sin);
        }
    }
}
