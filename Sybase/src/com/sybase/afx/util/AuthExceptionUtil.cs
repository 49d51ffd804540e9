using System;
using Sybase.Persistence;

namespace com.sybase.afx.util
{
      /// <summary>
      /// afx common error code
      /// </summary>
      public class AuthExceptionUtil
      {
            /// <summary>
            /// The authentication value for 'package is disabled'.
            /// </summary>
            public const int PACKAGE_DISABED_CODE = 3000;

            /// <summary>
            /// The authentication value 'upgrade is not finished'.
            /// </summary>
            public const int UPGRADE_NOT_FINISH_CODE = 3001;

            /// <summary>
            /// The authentication value for 'protocol version not compatible'.
            /// </summary>
            public const int PV_NOT_COMPATIBLE_CODE = 3002;

            /// <summary>
            /// The authentication value for 'application is not match with package'.
            /// </summary>
            public const int APP_PACKAGE_NOT_MATCH_CODE = 3003;

            /// <summary>
            /// The authentication value for 'application connection is not match with application id.
            /// </summary>
            public const int APP_CONN_NOT_MATCH_CODE = 3004;

            /// <summary>
            /// The authentication value for 'application conn locked'.
            /// </summary>
            public const int APP_CONN_LOCKED = 3005;

            /// <summary>
            /// The authentication value for 'token forged'.
            /// </summary>
            public const int FAILURE_CODE_TOKEN_VALIDATION_ERROR = 3006;

            /// <summary>
            /// The authentication value for 'impersonation username not equal cert/token username'.
            /// </summary>
            public const int FAILURE_CODE_IMPERSONATION_ERROR = 3007;

            /// <summary>
            /// The authentication value for 'application conn not exist'.
            /// </summary>
            public const int APP_CONN_NOT_EXIST_CODE = 3008;

            //-----------------------
            // Error messages
            //-----------------------
            public const string PACKAGE_DISABLED_MSG = "Package is disabled on server.";
            public const string UPGRADE_NOT_FINISH_MSG = "The server is not started completely or upgrade is not finished.";
            public const string PV_NOT_COMPATIBLE_MSG = "The client's protocol version is bigger than the server's protocol version";
            public const string APP_PACKAGE_NOT_MATCH_MSG = "The application doesn't match with the package";
            public const string APP_CONN_NOT_MATCH_MSG = "The application connection doesn't match with the application id";
            public const string APP_CONN_LOCKED_MSG = "The application connection is locked";
            public const string FAILURE_CODE_TOKEN_VALIDATION_ERROR_MSG = "Authentication failed because the token validation failed";
            public const string FAILURE_CODE_IMPERSONATION_ERROR_MSG = "Authentication failed because the username does not match the specified token/certificate";
            public const string APP_CONN_NOT_EXIST_MSG = "The application connection doesn't exist";

            /// <summary>
            /// Turns a server authentication code into a PersistenceException that wraps syncEx.
            /// Codes outside 3000-3008 leave message null, so nothing is thrown and the caller goes
            /// on. The default messageId of 21150 is therefore never used. Each id is the code plus
            /// 18151, for example 3008 gives 21159.
            /// </summary>
            public static void CheckAuthValueAfterSync(int authValue, Exception syncEx)
            {
                  string message = null;
                  int messageId = 21150;

                  switch (authValue)
                  {
                        case PACKAGE_DISABED_CODE:
                              message = PACKAGE_DISABLED_MSG;
                              messageId = 21151;
                              break;
                        case UPGRADE_NOT_FINISH_CODE:
                              message = UPGRADE_NOT_FINISH_MSG;
                              messageId = 21152;
                              break;
                        case PV_NOT_COMPATIBLE_CODE:
                              message = PV_NOT_COMPATIBLE_MSG;
                              messageId = 21153;
                              break;
                        case APP_PACKAGE_NOT_MATCH_CODE:
                              message = APP_PACKAGE_NOT_MATCH_MSG;
                              messageId = 21154;
                              break;
                        case APP_CONN_NOT_MATCH_CODE:
                              message = APP_CONN_NOT_MATCH_MSG;
                              messageId = 21155;
                              break;
                        case APP_CONN_NOT_EXIST_CODE:
                              message = APP_CONN_NOT_EXIST_MSG;
                              messageId = 21159;
                              break;
                        case APP_CONN_LOCKED:
                              message = APP_CONN_LOCKED_MSG;
                              messageId = 21156;
                              break;
                        case FAILURE_CODE_TOKEN_VALIDATION_ERROR:
                              message = FAILURE_CODE_TOKEN_VALIDATION_ERROR_MSG;
                              messageId = 21157;
                              break;
                        case FAILURE_CODE_IMPERSONATION_ERROR:
                              message = FAILURE_CODE_IMPERSONATION_ERROR_MSG;
                              messageId = 21158;
                              break;
                  }

                  // Only the known codes reach this throw; any other value returns normally.
                  if (message != null)
                        throw new PersistenceException(messageId, message, syncEx);
            }
      }
}
