/*
 * Exception for synchronization failures that passes an integer error code from the constants
 * below to PersistenceException. Its message and localized message follow the base class, except
 * in one case. For EXCEPTION_CAUSE, when the service registry holds an exception message service
 * and there is an inner exception, the inner exception's message is returned instead.
 */
using System;
using Sybase.Mobile.Framework;

namespace Sybase.Persistence
{
    public class SynchronizeException : PersistenceException
    {
        // WELRANO exception
        public const int EXCEPTION_CAUSE = 23300;

        /// <summary>
        /// Primary key length exceeds the limit for appliction.
        /// </summary>
        public const int PK_LENGTH_EXCEED_LIMIT = 23301;

        /// <summary>
        /// Entity metadata is not available.
        /// </summary>
        public const int ENTITY_METADATA_IS_NULL = 23302;

        /// <summary>
        /// PushConfiguration.UploadOnly should be enabled 
        /// when the application is running in Disconnected/Push mode.
        /// </summary>
        public const int UPLOAD_ONLY_BE_TRUE = 23303;
        /// <summary>
        /// These codes are plain ints passed to a constructor; only EXCEPTION_CAUSE changes how
        /// this class builds its message.
        /// </summary>
        public const int KEY_NOT_STRING = 23304;
        public const int CANNOT_CONNECT_SUP_SERVER = 23305;
        public const int SUSPEND_FAILURE_AFTER_BULKDOWNLOAD = 23306;
        public const int SUBSCRIBE_TIMEOUT = 23307;
        public const int SQLE_UPLOAD_FAILED_AT_SERVER = 23308;

        #region Constructors
        public SynchronizeException(int errorCode) : base(errorCode) { }

        public SynchronizeException(int errorCode, string message) : base(errorCode, message) { }

        public SynchronizeException(int errorCode, String message, Exception cause) : base(errorCode, message, cause) { }

        public SynchronizeException(int errorCode, Exception cause) : base(errorCode, cause) { }

        /// <summary>
        /// The registered service is only checked for presence and is not called. For example, code
        /// 23300 with an inner exception whose message is "timeout" reports "timeout", while any
        /// other code keeps the base message.
        /// </summary>
        public override String Message
        {
            get
            {
                String value = base.Message;
                IExceptionMessageService exceptionMessageService = ServiceRegistry.GetInstance().ExceptionMessageService; 
                if (exceptionMessageService!=null)
                {
                    if (base.ErrorCode == EXCEPTION_CAUSE)
                    {
                        Exception e = this.InnerException;
                        if (e != null)
                        {
                            value = e.Message;
                        }
                    }
                }
                return value;
            }
        }

        /// <summary>
        /// Applies the same rule to the base localized text, so the inner exception's message
        /// replaces it whatever localeName is given.
        /// </summary>
        public String GetLocalizedMessage(String localeName)
        {
            String value = base.GetLocalizedMessage(localeName);
            IExceptionMessageService exceptionMessageService = ServiceRegistry.GetInstance().ExceptionMessageService;
            if (exceptionMessageService != null)
            {
                if (base.ErrorCode == EXCEPTION_CAUSE)
                {
                    Exception e = this.InnerException;
                    if (e != null)
                    {
                        value = e.Message;
                    }
                }
            }
            return value;
        }
        #endregion
    }
}
