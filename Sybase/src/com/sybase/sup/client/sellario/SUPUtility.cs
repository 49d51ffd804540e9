/*
 * Holds string and integer constants shared across the client: method and response names, callback
 * command names and the keys of their values, download states, a mutex name, an executable name,
 * timing and batch limits, and connection status keys. It has no behavior, and every member is a
 * compile-time constant, so its values are copied into any code that uses them.
 */
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.MessagingClientLib;
using System.Security.Principal;

namespace com.sybase.sup.client.sellario
{
    public class SUPUtility
    {
        public const string APP_SUBKEY = @"SOFTWARE\OneBridge";
        public const string APP_CID_SUBKEY = "com.sybase.sup.client.sellario.cid";
        /// <summary>
        /// Names ending in a dot are prefixes; callers append their own suffix to form a full key.
        /// </summary>
        public const string APP_DBF_SUBKEY_PREFIX = "com.sybase.sup.client.sellario.dbf.";
        public const string SUP_APP_ENCRYPT_SUBKEY_PREFIX = "com.sybase.sup.client.sellario.encrypt.";

        public const string METHOD_REGISTER = "register";
        public const string METHOD_SUBSCRIBE = "subscribe";
        public const string METHOD_UNSUBSCRIBE = "unsubscribe";
        public const string METHOD_SUSPEND = "suspend";
        public const string METHOD_RESUME = "resume";
        public const string METHOD_RECOVER = "recover";
        public const string METHOD_LOGIN = "login";
        public const string METHOD_REPLAY = "replay";
        public const string METHOD_SYNCHRONIZE = "synchronize";
        public const string METHOD_RESET = "reset";
        public const string METHOD_IMPORT = "import";

        /// <summary>
        /// The success response is the string "Result", so compare replies against this constant
        /// rather than a word such as "Success".
        /// </summary>
        public const string RESPONSE_SUCCESS = "Result";
        public const string RESPONSE_FAILED = "Failed";
        public const string RESPONSE_ACCEPTED = "Accepted";
        public const string RESPONSE_REJECTED = "Rejected";

        // AsyncManager callback name
        public const string SUPOBJ_CMD = "SUPObjCmd";
        public const string SUPOBJ_CMD_REREGISTER = "reregister";
        public const string SUPOBJ_CMD_BULKLOAD = "bulkDownloadProgress";

        // values
        public const string SUPOBJ_CMD_BULKLOAD_DbFileState = "DbFileState";
        public const string SUPOBJ_CMD_BULKLOAD_Current = "Current";
        public const string SUPOBJ_CMD_BULKLOAD_Total = "Total";
        public const string SUPOBJ_CMD_BULKLOAD_DbFileName = "DbFileName";

        // states
        public const int SUPOBJ_CMD_BULKLOAD_STATE_DOWNLOADING = 1;
        /// <summary>
        /// Values for the DbFileState key: 1 while downloading and 2 once downloaded.
        /// </summary>
        public const int SUPOBJ_CMD_BULKLOAD_STATE_DOWNLOADED = 2;

        public const string SUP_SELLARIO_DATABASE_MUTEX = "sup.sellario.database.mutex";
        public const string SUP_MOMESSAGING_EXE = "MOMessaging.exe";

        public const int BG_IDLE_TIME = 100;                //100 millsecond idle
        public const int MSG_BATCH_LIMIT = 10;
        public const int MAX_FIND_WINDOW_RETRY = 20;
        public const int MAX_STATUS_RETRY = 10;

        /// <summary>
        /// Kept as a plain integer limit; its unit is not stated here.
        /// </summary>
        public const int MAX_CONTENT_BATCH_SIZE = 512000;

        public const string SELLARIO_CONNECTION_STATUS = "sellario_connection_status";
        public const string SELLARIO_CONNECTION_TYPE = "sellario_connection_type";
        public const string SELLARIO_DEVICE_STORAGE_STATUS = "sellario_device_storage_status";
        public const string SELLARIO_CONNECTION_ERROR_CODE = "sellario_connection_errcode";
        public const string SELLARIO_CONNECTION_ERROR_MESSSAGE = "sellario_connection_errmsg";
    }
}
