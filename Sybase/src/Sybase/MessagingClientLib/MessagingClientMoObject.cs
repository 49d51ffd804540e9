using System;
using com.sybase.afx.json;

using com.sybase.afx.util;

namespace Sybase.MessagingClientLib
{
    #region MessagingClientMoObject
    public class MessagingClientMoObject : MoParams, IDisposable
    {
        private bool m_bValidHandle;

        #region Constructor
        /// <summary>
        /// Constructor calls the native C routine DLL_createMOObject which creates a native MO object.
        /// </summary>
        public MessagingClientMoObject()
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_createMOObject(ref m_oHandle));
            m_bValidHandle = true;
        }
        #endregion

        #region Destructor
        ~MessagingClientMoObject()
        {
            Dispose();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Implements the IDisposable interface and frees unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (m_bValidHandle)
            {
                int retCode = -1;
                try
                {
                    retCode = MessagingClient.DLL_deleteMOObject(m_oHandle);
                    if (retCode != 0)
                        MessagingClient.GetInstance().Log("MessagingClientMoObject Dispose DLL_deleteMOObject bad ret code of: " + retCode, 1);
                }
                catch (Exception e)
                {
                    MessagingClient.GetInstance().Log("MessagingClientMoObject Dispose Exception: " + e.ToString(), 1);
                }
                finally
                {
                    m_bValidHandle = false;
                }
            }
        }
        #endregion

        #region Execute

		/// <summary>
		/// Executes this Messaging Object in native code.
		/// </summary>
		/// <param name="oRO">A MORequestOptions object providing parameters to MO Execute.</param>
		/// <param name="sObjectName">Name of Messaging Object to call.</param>
		/// <param name="sMethodName">Name of method in the Messaging Object to call.</param>
		/// <exception cref="MessagingClientException">Thrown if unable to execute the method on the specified object.</exception>
		/// <returns>Native error code for MO Execute.</returns>
		public int Execute(MORequestOptions oRO, String sObjectName, String sMethodName)
		{
			int iNativeError = 0;
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_execute(m_oHandle,
																		(int)oRO.Command,
		                                                                oRO.ClientTimeout,
																		oRO.AsyncObjectName,
																		oRO.NoAuthRequest,
																		oRO.SupRequestId,
																		oRO.SapPassport,
																		sObjectName,
																		sMethodName,
																		ref iNativeError));

			return iNativeError;
		}

        #endregion

        #region IsServerCapableOf
        public bool IsServerCapableOf(string sName)
        {
            bool value = false;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_IsServerCapableOf(m_oHandle, sName, ref value));
            return value;
        }
        #endregion
    }
    #endregion
}
