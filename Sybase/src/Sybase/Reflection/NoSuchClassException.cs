/*
 * Signals a missing class by name on top of BaseException's error code. Callers chain InitName and
 * FinishInit and throw the new instance FinishInit returns, not the receiver.
 */
using System;

using Sybase.Mobile;             // for BaseException

namespace Sybase.Reflection
{
public class NoSuchClassException : BaseException {

	public const int NO_SUCH_CLASS = 33000;

	public string Name {
		get { return GetName(); }
		set { SetName(value); }
	}

	public string Message {
		get { return GetMessage(); }
		set { SetMessage(value); }
	}

	protected string __name = "";

	protected string __message = "";

	public NoSuchClassException(int errorCode) : base(errorCode) {
	}

	public NoSuchClassException InitName(string _name) {
		SetName(_name);
		return this;
	}

	public string GetName() {
		return this.__name;
	}

	public void SetName(string _name) {
		this.__name = _name;
	}

	public NoSuchClassException InitMessage(string _message) {
		SetMessage(_message);
		return this;
	}

	// if no explicit message was supplied at construction then
	//  return the message inherited from the base exception.
		public string GetMessage() {
		// Only the empty string falls back to the inherited text; a null stored through SetMessage
		// is returned as null.
		if(this.__message == "")
			return base.Message;
		return this.__message;
	}

	public void SetMessage(string _message) {
		this.__message = _message;
	}

	public NoSuchClassException FinishInit() {
		SetMessage(GetName());
		String message = null;
		Exception cause = null;

		message = GetMessage();
		
		// Always uses NO_SUCH_CLASS (33000), whatever code this instance was built with. For
		// example, new NoSuchClassException(5).InitName("Order").FinishInit() yields code 33000
		// with message "Order".
		NoSuchClassException instance = new NoSuchClassException(NO_SUCH_CLASS,message, cause);
		instance.SetName(GetName());
		instance.SetMessage(GetMessage());
		return instance;
	}

    public NoSuchClassException(int errorCode, string message, Exception cause)
        : base(errorCode, message, cause)
    {

	}

}
}
