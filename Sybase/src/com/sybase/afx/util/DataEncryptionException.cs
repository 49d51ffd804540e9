/*
 * Exception that carries a Reason string and a Cause exception in its own properties. The static
 * With factories build a blank instance, set those properties, and return the copy that FinishInit
 * makes. Callers therefore receive a different object from the one that was populated.
 */
namespace com.sybase.afx.util {
    using System;

    public class DataEncryptionException : ApplicationException
    {
		protected string _0;
		protected Exception _1;

		public DataEncryptionException()
		{
		}
		public DataEncryptionException(string message, Exception cause) : base(message, cause)
		{
		}

		public virtual string Reason
		{
			get {
				return _0;
			}
			set {
				_0 = value;
			}
		}

		public virtual Exception Cause
		{
			get {
				return _1;
			}
			set {
				_1 = value;
			}
		}

		public static DataEncryptionException WithCause(Exception theCause)
		{
			return _dc1(theCause);
		}

		private static DataEncryptionException _dc1(Exception p_cause)
		{
			DataEncryptionException me = new DataEncryptionException();
			me.Cause = p_cause;
			return me.FinishInit();
		}

		public static DataEncryptionException WithMessage(string theMessage)
		{
			return _dc2(theMessage);
		}

		private static DataEncryptionException _dc2(string p_message)
		{
			DataEncryptionException me = new DataEncryptionException();
			me.Reason = p_message;
			return me.FinishInit();
		}

		public static DataEncryptionException WithCauseAndMessage(Exception theCause, string theMessage)
		{
			return _dc3(theCause, theMessage);
		}

		private static DataEncryptionException _dc3(Exception p_cause, string p_message)
		{
			DataEncryptionException me = new DataEncryptionException();
			me.Cause = p_cause;
			me.Reason = p_message;
			return me.FinishInit();
		}

		/// <summary>
		/// Builds a new instance whose base message is this instance's Message and whose inner
		/// exception is Cause, then copies Reason and Cause onto it. Reason is never passed to the
		/// base constructor, so it is reachable through the Reason property rather than Message.
		/// </summary>
		public DataEncryptionException FinishInit()
		{
			string message = null;
			Exception theCause = null;
			message = this.Message;
			theCause = this.Cause;
			DataEncryptionException copyTo_local0 = new DataEncryptionException(message, theCause);
			copyTo_local0.Reason = this.Reason;
			copyTo_local0.Cause = this.Cause;
			return copyTo_local0;
		}
    }
}
