/*
 * Contract for an expression node that computes a double from argument values.
 */
using System.Collections.Generic;

namespace ArithmeticConverter
{
    /// <summary>
    /// æ¼ç®å­
    /// </summary>
    public interface IArithmeticOperator
    {
        double Evaluate(List<double> args);
    }
}
