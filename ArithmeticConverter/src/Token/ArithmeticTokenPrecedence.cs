namespace ArithmeticConverter.Token
{
    /// <summary>
    /// æ¼ç®å­è¨å·ã®åªååº¦
    /// </summary>
    public enum ArithmeticTokenPrecedence
    {
        /// <summary>
        /// éæ°åæªå®ç¾©é¢æ°
        /// </summary>
        ParsingUnaryFunctionArithmeticToken = 7,

        /// <summary>
        /// å®æ°
        /// </summary>
        ConstantArithmeticToken = 6,

        /// <summary>
        /// å¤æ°
        /// </summary>
        VariableArithmeticToken = 5,

        /// <summary>
        /// æ¬å¼§
        /// </summary>
        BracketArithmeticToken = 4,

        /// <summary>
        /// å
        /// </summary>
        UnaryPlusArithmeticToken = 3,

        /// <summary>
        /// å
        /// </summary>
        UnaryMinusArithmeticToken = 3,

        /// <summary>
        /// é¢æ°
        /// </summary>
        UnaryFunctionArithmeticToken = 3,

        /// <summary>
        /// ä¹ç®
        /// </summary>
        BinaryMultiplyArithmeticToken = 2,

        /// <summary>
        /// é¤ç®
        /// </summary>
        BinaryDivideArithmeticToken = 2,

        /// <summary>
        /// å æ³
        /// </summary>
        BinaryPlusArithmeticToken = 1,

        /// <summary>
        /// æ¸æ³
        /// </summary>
        BinaryMinusArithmeticToken = 1,

        /// <summary>
        /// ããå¤ä»¥å¤ã®å¤æ­ã«ä½¿ç¨ãã¾ãã
        /// </summary>
        ZeroPrecedence = 0,

        /// <summary>
        /// æå°åªååº¦
        /// </summary>
        LowestPrecendence = -1
    }
}
