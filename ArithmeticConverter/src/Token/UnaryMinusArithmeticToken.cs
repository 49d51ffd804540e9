/*
 * Prefix minus token: the base class does the matching and operand parsing, while this class
 * supplies the '-' character, the unary precedence level and a negation node around the parsed
 * operand.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    /// <summary>
    /// åé
    /// </summary>
    public class UnaryMinusArithmeticToken : UnaryArithmeticToken
    {
        /// <summary>
        /// åä¸­é
    /// åªååº¦ã 3
        /// </summary>
        /// <returns>åä¸­éã®åªååº¦3ãè¿ãã¾ã</returns>
        public override int Precedence()
        {
            // Level 3 is shared with unary plus and functions and sits above the binary levels 1
            // and 2.
            return (int)ArithmeticTokenPrecedence.UnaryMinusArithmeticToken;
        }

        /// <summary>
        /// å
        /// </summary>
        protected override char OperatorCharacter
        {
            // The same character also serves as binary minus; the base class accepts it only when
            // no operand precedes it.
            get { return '-'; }
        }

        /// <summary>
        /// åé
        /// </summary>
        /// <param name="arithmeticOperator">å
        /// ã®æ¼ç®å­</param>
        /// <returns>åé</returns>
        protected override UnaryArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator)
        {
            return new UnaryMinusArithmeticOperator(arithmeticOperator);
        }
    }
}
