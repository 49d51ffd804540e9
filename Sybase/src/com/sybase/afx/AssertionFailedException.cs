/*
 * An application exception created with an optional message; both constructors pass a null inner
 * exception.
 */
using System;


namespace com.sybase.afx
{
    public class AssertionFailedException : ApplicationException
    {
        public AssertionFailedException()
            : base(null, null)
	    {
	    }

	    public AssertionFailedException(String message) : base (message, null)
	    {
	    }
    }
}
