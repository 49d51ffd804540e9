/*
 * Base for tokens that read a literal at the current position and produce a
 * ConstantArithmeticOperator leaf for it.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token.Constants
{
    public abstract class ConstantArithmeticToken : BaseArithmeticToken
    {
        /// <summary>
        /// Result of one match attempt: whether the text matched, how many characters it spans, and
        /// the leaf to use. A failed match carries length 0 and no leaf.
        /// </summary>
        public class MatchData
        {
            public bool Matches { get; private set; }
            public int Length { get; private set; }
            public ConstantArithmeticOperator ArithmeticOperator { get; private set; }

            public MatchData(bool matches, int length, ConstantArithmeticOperator arithmeticOperator)
            {
                Matches = matches;
                Length = length;
                ArithmeticOperator = arithmeticOperator;
            }
        }

        public override int Precedence()
        {
            // Precedence 6 puts constants above every operator floor and the bracket, so they are
            // offered in any operand position.
            return 6;
        }

        public override bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position)
        {
            // A literal can only start an operand. Once an operand exists, the position is left to
            // operator and bracket tokens.
            if(arithmeticOperator != null)
            {
                return false;
            }

            var matchData = GetMatchData(expression, position);

            if (!matchData.Matches)
            {
                return false;
            }

            // Advancing by the match length, for example 3 for "2.5", leaves the position on the
            // character after the literal.
            position += matchData.Length;
            arithmeticOperator = matchData.ArithmeticOperator;
            return true;
        }

        protected abstract MatchData GetMatchData(string expression, int position);
    }
}
