/*
 * Matches the letters pi in any case at the position, advances two characters, and yields a leaf
 * holding Math.PI.
 */
using System;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Constants
{
    public class PiConstantArithmeticToken : ConstantArithmeticToken
    {
        private const string Pi = "pi";

        protected override MatchData GetMatchData(string expression, int position)
        {
            return expression.Substring(position).StartsWith(Pi, StringComparison.OrdinalIgnoreCase) 
                ? new MatchData(true, Pi.Length, new ConstantArithmeticOperator(Math.PI)) 
                : new MatchData(false, 0, null);
        }
    }
}
