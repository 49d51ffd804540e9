namespace Sybase.Persistence
{
    /// <summary>
    /// Holds the outcome of an online login: a numeric code, a message and a status that starts as
    /// SUPLoginPending until set.
    /// </summary>
    public class SUPOnlineLoginStatus
    {
        private int __code;

        private string __message;

        // The code for the login.
        public int Code
        {
            get { return __code; }
            set { __code = value; }
        }

        // The message for the login.
        public string Message
        {
            get { return __message; }
            set { __message = value; }
        }

        // The login status
        private SUPLoginStatus __status = SUPLoginStatus.SUPLoginPending;
        public SUPLoginStatus Status
        {
            get { return __status; }
            set { __status = value; }
        }

        // Returns a string representation of this object.
        public override string ToString()
        {
            return "[code=" + __code + 
                "];[message=" + __message + 
                "];[status=" + __status + "]";
        }
    }
}
