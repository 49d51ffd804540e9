/*
 * Signals a missing attribute by carrying its name beside BaseException's error code. Callers set
 * the name with InitName and then call FinishInit, which builds and returns a new exception; the
 * returned instance is the one to throw.
 */
using System;

using Sybase.Mobile;             // for BaseException

namespace Sybase.Reflection
{
public class NoSuchAttributeException : BaseException {

	public const int NO_SUCH_ATTRIBUTE = 32000;

	public string Name {
		get { return GetName(); }
		set { SetName(value); }
	}

	/// <summary>
	/// Hides BaseException.Message instead of overriding it, so a read through an Exception or
	/// BaseException reference gets the inherited code-based lookup.
	/// </summary>
	public string Message {
		get { return GetMessage(); }
		set { SetMessage(value); }
	}

	protected string __name = "";

	protected string __message = "";

	public NoSuchAttributeException(int errorCode) : base(errorCode) {
	}

	public NoSuchAttributeException InitName(string _name) {
		SetName(_name);
		return this;
	}

	public string GetName() {
		return this.__name;
	}

	public void SetName(string _name) {
		this.__name = _name;
	}

	public NoSuchAttributeException InitMessage(string _message) {
		SetMessage(_message);
		return this;
	}

	// if no explicit message was supplied at construction then
	//  return the message inherited from the base exception.
		public string GetMessage() {
		if(this.__message == "")
			return base.Message;
		return this.__message;
	}

	public void SetMessage(string _message) {
		this.__message = _message;
	}

	/// <summary>
	/// The name becomes the message. The copy keeps this ErrorCode and has no inner exception, e.g.
	/// name "price" gives a copy whose message is "price".
	/// </summary>
	public NoSuchAttributeException FinishInit() {
		SetMessage(GetName());
		String message = null;
		Exception cause = null;

		message = GetMessage();

		NoSuchAttributeException instance = new NoSuchAttributeException(ErrorCode, message, cause);
		instance.SetName(GetName());
		instance.SetMessage(GetMessage());

		return instance;
	}

	public NoSuchAttributeException(int errorCode,string message,Exception cause) : base(errorCode,message,cause){

	}
}
}
