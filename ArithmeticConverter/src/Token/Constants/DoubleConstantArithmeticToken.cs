/*
 * Reads an unsigned decimal literal at the position, such as "12", "12.", ".5" or "3.25". Signs
 * and exponents are not part of the match.
 */
using System.Text.RegularExpressions;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Constants
{
    public class DoubleConstantArithmeticToken : ConstantArithmeticToken
    {
        private const string DecimalRegEx = @"^(\d+\.?\d*|\d*\.?\d+)";

        protected override MatchData GetMatchData(string expression, int position)
        {
            // The '^' anchors the pattern at the position because it runs on the substring
            // starting there.
            var match = Regex.Match(expression.Substring(position), DecimalRegEx);

            return match.Success
                ? new MatchData(true, match.Length, new ConstantArithmeticOperator(match.Value))
                : new MatchData(false, 0, null);
        }
    }
}
