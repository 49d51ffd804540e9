/*
 * An ApplicationException with its own Message property over a settable field, which hides the
 * base Message: read through a System.Exception reference, the base message is seen. InitMessage
 * sets the text and returns this, and FinishInit builds a new JsonException whose base message and
 * field both hold that text, with no inner exception.
 */
namespace com.sybase.afx.json
{
    public class JsonException:System.ApplicationException
    {
        public string Message
        {
            get
            {
                return GetMessage();
            }
            set
            {
                SetMessage(value);
            }
        }
        private string __message="";
        public JsonException()
        {
        }
        public JsonException InitMessage(string  _message)
        {
            SetMessage(_message);
            return this;
        }
        public  string GetMessage()
        {
            return __message;
        }
        public  void SetMessage(string _message)
        {
            __message = _message;
        }
        public  JsonException FinishInit()
        {
            string message=null;
System.Exception cause=null;
message = GetMessage();
cause = null;
JsonException newException = new JsonException(message, cause);
newException.SetMessage(GetMessage());
return newException;
        }
        public JsonException(string message, System.Exception cause):base(message, cause)
        {
        }
    }
}
