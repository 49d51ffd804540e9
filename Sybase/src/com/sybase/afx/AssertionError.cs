using System;

namespace com.sybase.afx
{
    /// <summary>
    /// Displayer exception to coding mistake.
    /// E.g. called a abstract class method
    /// </summary>
    public class AssertionError: ApplicationException
    {
        /// <summary>
        /// Signals a coding mistake rather than a runtime data problem, such as calling a method
        /// meant to be overridden.
        /// </summary>
        public AssertionError()
        {
        }

        public AssertionError(String message):base(message)
        {
        }
    }
}
