/*
 * Reads a variable reference at the current position when no operand has been parsed yet. Single
 * letters map to fixed numeric slots (a or x to 0, b or y to 1, c or z to 2, d or t to 3), while a
 * name written between braces is passed on as a string. After a match, position moves past the
 * reference and any whitespace that follows it. Any other character returns false and leaves
 * position unchanged, so another token can try it.
 */
using System;
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    /// <summary>
    /// å¤æ°ã
    /// </summary>
    public class VariableArithmeticToken : BaseArithmeticToken
    {
        /// <summary>
        /// å¤æ°ã®åªååº¦ã¯5ã§ãã
        /// </summary>
        /// <returns>å¤æ°ã®åªååº¦ã¯5ã§ãã</returns>
        public override int Precedence()
        {
            return (int)ArithmeticTokenPrecedence.VariableArithmeticToken;
        }

        /// <summary>
        /// æã®æ¼ç®å­ã«é©ç¨ãã¾ãã
        /// </summary>
        /// <param name="parser">è§£æå¨</param>
        /// <param name="expression">æã®æºæ³</param>
        /// <param name="arithmeticOperator">æ¼ç®ä¸­ã®æã®æ¼ç®å­</param>
        /// <param name="position">æ¤æ»ä½ç½®</param>
        /// <returns>æ¼ç®å­ã®é©ç¨ã«æåããã°çå½ãå¤±æãããã°å½ãè¿ãã¾ãã</returns>
        public override bool Apply(ArithmeticExpressionParser parser, String expression, ref IArithmeticOperator arithmeticOperator, ref int position)
        {
            // A variable can only begin an operand; if one is already parsed, the character
            // belongs to some other token.
            if (arithmeticOperator != null) return false;
            // Matching looks at one case-sensitive character, so 'X' or 'A' fall through to false.
            switch (expression[position])
            {
                case 'a':
                case 'x':
                    arithmeticOperator = new VariableArithmeticOperator(0);
                    position++;
                    SkipWhiteSpace(expression, ref position);
                    return true;
                case 'b':
                case 'y':
                    arithmeticOperator = new VariableArithmeticOperator(1);
                    position++;
                    SkipWhiteSpace(expression, ref position);
                    return true;
                case 'c':
                case 'z':
                    arithmeticOperator = new VariableArithmeticOperator(2);
                    position++;
                    SkipWhiteSpace(expression, ref position);
                    return true;
                case 'd':
                case 't':
                    arithmeticOperator = new VariableArithmeticOperator(3);
                    position++;
                    SkipWhiteSpace(expression, ref position);
                    return true;
                case '{':
                    // The pre-increment steps past '{' before searching: for "{n}" at position 0,
                    // position becomes 1 and braceEndIndex is 2.
                    int braceEndIndex = expression.IndexOf('}', ++position);
                    if (braceEndIndex < 0)
                    {
                        // Position is moved back onto the '{' before throwing, so the caller's
                        // position points at the brace that has no match.
                        position--;
                        throw new ArgumentException("Unmatched '{'");
                    }
                    // Rejects "{}", where the closing brace directly follows the opening one.
                    if (braceEndIndex == position)
                        throw new ArgumentException("Missing parameter index after '{'");
                    // The text between the braces is trimmed, so "{ rate }" yields the name
                    // "rate"; for "{n}" the substring is "n" and position then becomes 3.
                    string variableName = expression.Substring(position, braceEndIndex - position).Trim();
                    arithmeticOperator = new VariableArithmeticOperator(variableName);
                    position = braceEndIndex + 1; // skip '}'
                    SkipWhiteSpace(expression, ref position);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Stops at the end of the string, so position may end up equal to expression.Length.
        /// </summary>
        private static void SkipWhiteSpace(string expression, ref int position)
        {
            while (position < expression.Length && char.IsWhiteSpace(expression[position]))
                ++position;
        }
    }
}
