/*
 * Base for the messaging object registered under the name "SUP". The constructor fixes that name.
 * The class holds the client and server object, method and argument names used when messages and
 * database files are exchanged, and offers a helper that encrypts the native database into a file.
 */
using System;
using Sybase.MessagingClientLib;

namespace Sybase.MessagingClientLib
{
	#region MocaSupObject
    public abstract class MocaSupObject : MocaObject
	{
		#region Constructor
		public MocaSupObject() : base(SUP_CLIENT_OBJ)
		{
		}
        #endregion

        #region Messaging Client And Server (SUP) names
        public const String SUP_CLIENT_OBJ = "SUP";
        public const String SUP_CLIENT_ASYNC_RESPONSE = "SUPAsyncResponse";
        public const String SUP_CLIENT_METHOD = "Message";
        public const String SUP_SERVER_OBJ = "monet:SUPBridge.dll:SUPBridge";
        public const String SUP_SERVER_METHOD = "MessageFromClient";
        public const String SUP_HEADER_ARG="Header";
        public const String SUP_DATA_ARG="Data";
        

        public const String SUP_CLIENT_METHOD_PUTDBFILE = "PutDBFile";
        public const String SUP_ARG_FILE_TARGET_NAME = "FileTargetName";
        public const String SUP_ARG_FILE_DATA = "FileData";
        public const String SUP_ARG_FILE_OFFSET = "FileOffset";
        public const String SUP_ARG_FILE_SIZE = "FileSize";
        public const String SUP_ARG_CID = "cid";
        public const String SUP_ARG_PAGE_SIZE = "PageSize";
        public const String SUP_ARG_DBTYPE = "DBType";
        public const String SUP_NEW_FILE_EXTENSION = ".new";
        #endregion

        /// <summary>
        /// A null key is sent with length 0; otherwise the length is the key's byte count. The
        /// native return code goes through MessagingClient.ThrowOnReturn.
        /// </summary>
        protected void SaveDBFileWithEncryption(String sFileName, byte[] oKey)
        {
            int keyLen = 0;
            if (oKey != null)
                keyLen = oKey.Length;

            MessagingClient.ThrowOnReturn(MessagingClient.DLL_encryptDBToFile(m_oHandle, sFileName, oKey, keyLen));
        }

    }
    #endregion
}
