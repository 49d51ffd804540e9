/*
 * Shared parsing step for prefix sign operators: when nothing has been parsed yet and the current
 * character is the subclass's sign, it consumes the sign, parses the operand recursively at the
 * subclass's precedence, and lets the subclass wrap that operand in its own operator node.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    public abstract class UnaryArithmeticToken : BaseArithmeticToken
    {
        protected abstract char OperatorCharacter { get; }

        protected abstract UnaryArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator);

        /// <summary>
        /// æã®æ¼ç®å­ã«é©ç¨ãã¾ãã
        /// </summary>
        /// <param name="parser">è§£æå¨</param>
        /// <param name="expression">æã®æºæ³</param>
        /// <param name="arithmeticOperator">æ¼ç®ä¸­ã®æã®æ¼ç®å­</param>
        /// <param name="position">æ¤æ»ä½ç½®</param>
        /// <returns>æ¼ç®å­ã®é©ç¨ã«æåããã°çå½ãå¤±æãããã°å½ãè¿ãã¾ã</returns>
        public override bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position)
        {
            // An operand already parsed here means this character cannot be a prefix sign, so the
            // token declines and another token can take it.
            if (arithmeticOperator != null) return false;
            if (expression[position] != OperatorCharacter) return false;
            position++;
            // Position is passed by reference, so after the recursive parse it points past the
            // operand.
            arithmeticOperator = GetOperator(parser.Parse(expression, ref position, Precedence()));
            return true;
        }
    }
}
