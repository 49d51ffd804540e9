using System;

using iAnywhere.Data.UltraLite;

using Sybase.Mobile.Framework;
using Sybase.Collections;

namespace Sybase.Mobile
{
 /// <summary>
 /// Root exception that carries a numeric error code. The text is looked up by that code, and the
 /// message passed at construction is only a fallback.
 /// </summary>
 public class BaseException : Exception {
	 private int errorCode;
	 private Object[] arguments;

    

	public BaseException(int errorCode) : base()  {
		this.errorCode = errorCode;
	}
	
	public BaseException(int errorCode, String msg) : base(msg)  {
		this.errorCode = errorCode;
	}
	
	public BaseException(int errorCode, String msg, Object[] arguments) : base(msg)  {
		this.errorCode = errorCode;
		this.arguments = arguments;
	}
	
	public BaseException(int errorCode, String msg, Exception ex) : base(msg, ex)  {
		this.errorCode = errorCode;
	}
	
	public BaseException(int errorCode, String msg, Object[] arguments, Exception ex) : base(msg, ex)  {
		this.errorCode = errorCode;
		this.arguments = arguments;
	}
	
	public int ErrorCode
	{
        get { return this.errorCode; }
        set { this.errorCode = value; }
	}
	
	/// <summary>
	/// Lookup order is the registered service, then the SQL Anywhere templates, then the
	/// constructor message, then the innermost exception's message. Lookup exceptions are swallowed
	/// so reading Message does not fail because of them. Arguments fill {0}-style placeholders; a
	/// template that asks for more placeholders than there are arguments makes String.Format throw.
	/// </summary>
	public override String Message
	{
	    get
        {
            String ret = null;
            IExceptionMessageService service = ServiceRegistry.GetInstance().ExceptionMessageService;
            if (service != null) {
                // Try retrieving the default Message from registered IExceptionMessageService.
                try {
                    ret = service.GetMessage(errorCode);
                } catch (Exception) {
                    // Unexpected Exception.
                }
                // ret is null if the registered service doesn't know the errorCode.
                if (ret == null) {
                    // Try retrieving the default Message from SQLAnywhere error message/template.
                    ExceptionMessageServiceImpl sal = ExceptionMessageServiceImpl.GetInstance();
                    // The built-in templates are consulted only when a service is registered and
                    // it returned null.
                    try {
                        ret = sal.GetMessage(errorCode);
                    } catch (Exception) {
                        // Ignore.
                    }
                }
            }
               
            // Use the default message if it isn't known by SQLAnywhere.
             if (ret == null) {
                ret = base.Message;
                if (ret == null) {
                    // GetBaseException returns this exception itself when there is no inner
                    // exception.
                    Exception baseEx = this.GetBaseException();
                    if (baseEx != null) ret = baseEx.Message;
                }
             }

             // Compose the error message using the message template and arguments (message parameters).
             if(arguments == null) 
                 return ret;
             else
                 return String.Format(ret, arguments);
        }
	}

	/**
	 * Gets the composed message for this exception using given locale name.
	 */
	public String GetLocalizedMessage(String localeName) {
		String ret = null;
		IExceptionMessageService service = ServiceRegistry.GetInstance()
				.ExceptionMessageService;
		if (service != null) {
			// Try retrieving the Message from the registered
			// IExceptionMessageService.
			try {
				// Returns null when the service has no text for this code in the given locale; the
				// non-localized Message is then used.
				ret = service.GetMessage(errorCode, localeName);
			} catch (Exception) {
				// Ignore.
			}
		}

		// Set to default message if message is not available for the given
		// locale. It is read without the arguments, which are composed once, below.
		if (ret == null) {
			Object[] composeArguments = arguments;
			arguments = null;
			ret = this.Message;
			arguments = composeArguments;
		}

		// Compose the error message using the message template and arguments
		// (message parameters).
		if (arguments == null)
			return ret;

		// Each argument is turned into text with the locale's culture before substitution, so
		// 1234.5 under "de-DE" becomes "1234,5". CreateSpecificCulture throws for a locale name it
		// does not know.
		var culture = System.Globalization.CultureInfo.CreateSpecificCulture(localeName);
		var args = new String[arguments.Length];
		for(int i=0;i<arguments.Length;i++)
			args[i] = System.Convert.ToString(arguments[i], culture);
			
		return String.Format(ret, args);
	}
}
}
