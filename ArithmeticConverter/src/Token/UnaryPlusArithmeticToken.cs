/*
 * Prefix plus token: it plugs the '+' character, the unary precedence level and a unary-plus node
 * into the shared prefix-operator parsing of its base class, which consumes the sign and parses
 * the operand.
 */
using ArithmeticConverter.Operator;

namespace ArithmeticConverter.Token
{
    /// <summary>
    /// åæ­£
    /// </summary>
    public class UnaryPlusArithmeticToken : UnaryArithmeticToken
    {
        /// <summary>
        /// åä¸­éã®åªååº¦3ãè¿ãã¾ãã
        /// </summary>
        /// <returns>åä¸­éã®åªååº¦3ãè¿ãã¾ãã</returns>
        public override int Precedence()
        {
            // Equal to the unary minus and function levels (3), above multiplication and division
            // (2).
            return (int)ArithmeticTokenPrecedence.UnaryPlusArithmeticToken;
        }

        /// <summary>
        /// åæ­£
        /// </summary>
        protected override char OperatorCharacter
        {
            // '+' is also binary addition; the base class treats it as a prefix only when nothing
            // has been parsed yet.
            get { return '+'; }
        }

        /// <summary>
        /// åæ­£
        /// </summary>
        /// <param name="arithmeticOperator">å
        /// ã®æ¼ç®å­</param>
        /// <returns>åæ­£</returns>
        protected override UnaryArithmeticOperator GetOperator(IArithmeticOperator arithmeticOperator)
        {
            return new UnaryPlusArithmeticOperator(arithmeticOperator);
        }
    }
}
