/*
 * An application exception created with no message and no inner exception.
 */
using System;


namespace com.sybase.afx
{
    public class AbstractOperationException : ApplicationException
    {
        public AbstractOperationException()
            : base(null, null)
        {
            
        }
    }
}
