using System;

namespace ArithmeticConverter.Token
{
    /// <summary>
    /// æ¼ç®å­è¨å·
    /// </summary>
    public interface IArithmeticToken : IComparable
    {
        /// <summary>
        /// æ¼ç®å­è¨å·ã®åªååº¦ãè¿ãã¾ã
        /// </summary>
        /// <returns>æ¼ç®å­è¨å·ã®åªååº¦ãè¿ãã¾ã</returns>
        int Precedence();

        /// <summary>
        /// æã®æ¼ç®å­ã«é©ç¨ãã¾ã
        /// </summary>
        /// <param name="parser">è§£æå¨</param>
        /// <param name="expression">æã®æºæ³</param>
        /// <param name="arithmeticOperator">æ¼ç®ä¸­ã®æã®æ¼ç®å­</param>
        /// <param name="position">æ¤æ»ä½ç½®</param>
        /// <param name="needsClosed">éæ¬å¼§ãå¿è¦ãã©ãã ä¾: éæ¬å¼§ã¯æ¬å¼§ï¼\"(\"ï¼ãé¢æ°ï¼å¹³æ¹æ ¹ \"sqrt\" ç­ï¼</param>
        /// <returns>æã®æ¼ç®å­ãã¼ã¯ã³ã¨ã®åèææåããã°TRUEãå¤±æãããã°FALSEãè¿ãã¾ã</returns>
        bool Apply(ArithmeticExpressionParser parser, string expression, ref IArithmeticOperator arithmeticOperator, ref int position, ref bool needsClosed);
    }
}
