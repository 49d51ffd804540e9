using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;

namespace Sybase.MessagingClientLib
{

    /**
    * This class represents the parameter for Moca object, it has the parameters to be passed
    *
    */
    public class MoParams
    {
        /**
         * Member variable - A handle of parameter
         */
        internal IntPtr m_oHandle = IntPtr.Zero;

        /**
        * The param has a return value type literal.
        **/
        protected const String RETURN_PARAM_NAME = "__mofr";

        /// <summary>
        /// Native pass modes: by reference, by value, return and update. The numeric values are
        /// passed straight to the native layer.
        /// </summary>
        private const int PT_BYREF = 0,
                        PT_BY_VALUE = 1,
                        PT_RETURN = 2,
                        PT_UPDATE = 6;


        /// <summary>
        /// Records each created name. It stores recordset and stream wrappers so they stay
        /// referenced while native code uses them, and holds null for simple values. Add throws if
        /// a name is created twice.
        /// </summary>
        protected Dictionary<String, Object> mapParams = new Dictionary<String, Object>();


        public void ClearParams()
        {
            mapParams.Clear();
            // The local map is cleared even when the native clear then throws.
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_clearParams(m_oHandle));

        }


        /**
       * Create Boolean type param
       **/

        public void CreateParam(String sName, Boolean Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBooleanParam(m_oHandle, sName, Value, PT_BY_VALUE));
            mapParams.Add(sName, null);
        }

        public void CreateParam(String sName, ref Boolean Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBooleanParam(m_oHandle, sName, Value, PT_BYREF));
            mapParams.Add(sName, null);
        }

        public void UpdateParam(String sName, Boolean Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBooleanParam(m_oHandle, sName, Value, PT_UPDATE));
        }


        /**
        * Create String type param
        **/
        public void CreateParam(String sName, String Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setStringParam(m_oHandle, sName, Value, PT_BY_VALUE));
            mapParams.Add(sName, null);
        }

        public void CreateParam(String sName, ref String Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setStringParam(m_oHandle, sName, Value, PT_BYREF));
            mapParams.Add(sName, null);
        }

        public void UpdateParam(String sName, String Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setStringParam(m_oHandle, sName, Value, PT_UPDATE));
        }


        /**
        * Create integer type param
        **/

        public void CreateParam(String sName, Int32 Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setIntParam(m_oHandle, sName, Value, PT_BY_VALUE));
            mapParams.Add(sName, null);
        }

        public void CreateParam(String sName, ref Int32 Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setIntParam(m_oHandle, sName, Value, PT_BYREF));
            mapParams.Add(sName, null);
        }

        public void UpdateParam(String sName, Int32 Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setIntParam(m_oHandle, sName, Value, PT_UPDATE));
        }


        /**
          * Create binary data type param
          * @param sName param name
          * @param bValue param binary value
          */
        public void CreateParam(String sName, byte[] Value)
        {
            // A null array throws here, before any native call.
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBinaryParam(m_oHandle, sName, Value, Value.Length, PT_BY_VALUE));
            mapParams.Add(sName, null);
        }

        /**
         * Create binary data type param
         * @param sName param name
         * @param bValue param binary value
         */
        public void CreateParam(String sName, ref byte[] Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBinaryParam(m_oHandle, sName, Value, Value.Length, PT_BYREF));
            mapParams.Add(sName, null);
        }

        /**
         * Update binary data type param
         * @param sName param name
         * @param bValue param binary value
         */
        public void UpdateParam(String sName, byte[] Value)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBinaryParam(m_oHandle, sName, Value, Value.Length, PT_UPDATE));
        }


        /**
        * Create stream type param
        * @param sName param name
        * @param oStream param stream value, the unsent data form this stream would be sent to server.
        */

        public void CreateParam(String sName, Stream oStream)
        {
            // The wrapper is kept in mapParams so that the delegate behind the native function
            // pointer is not garbage-collected while native code may still call it.
            StreamReaderWrapper oWrapper = new StreamReaderWrapper(oStream);
            IntPtr nativeIDisposable = Marshal.GetFunctionPointerForDelegate(oWrapper.m_oReadCallback);
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setStreamedBinaryParam(m_oHandle, sName, nativeIDisposable, PT_BY_VALUE));
            mapParams.Add(sName, oWrapper);
        }

        /**
        * Create binary data type param
        * @param sName param name
        * @param oBinary param MoBinary value
        */
        public void CreateParam(String sName, ref MoBinary oBinary)
        {
            // A readable stream is passed to native code as a callback. Otherwise buffered bytes
            // are used, and with neither the call fails with 14809.
            StreamReaderWrapper oWrapper = oBinary.GetReadWrapper();
            if (oWrapper != null)
            {
                // This branch does not store the wrapper in mapParams, unlike the stream overload.
                IntPtr iReadCallback = Marshal.GetFunctionPointerForDelegate(oWrapper.m_oReadCallback);
                MessagingClient.ThrowOnReturn(MessagingClient.DLL_setStreamedBinaryParam(m_oHandle, sName, iReadCallback, PT_BYREF));
                return;
            }
            // supports sending a few KB of data to server via http, which is buffered in the MoBinary before send.
            byte[] barry = oBinary.GetInputData();
            if (barry == null)
                throw new MessagingClientException(14809, "");
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBinaryParam(m_oHandle, sName, barry, barry.Length, PT_BYREF));
            mapParams.Add(sName, null);
        }


        /**
        * Create binary data type param, Support the IInputStream
        * @param sName param name
        * @param oBinary param MoBinary value
        */

        public void CreateParam(String sName, MoBinary oBinary)
        {
            StreamReaderWrapper oWrapper = oBinary.GetReadWrapper();
            if (oWrapper != null)
            {
                IntPtr iReadCallback = Marshal.GetFunctionPointerForDelegate(oWrapper.m_oReadCallback);
                MessagingClient.ThrowOnReturn(MessagingClient.DLL_setStreamedBinaryParam(m_oHandle, sName, iReadCallback, PT_BY_VALUE));
            }
            else
            {
                byte[] binValue = oBinary.GetInputData();
                MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBinaryParam(m_oHandle, sName, binValue, binValue.Length, PT_BY_VALUE));
            }
            mapParams.Add(sName, null);
        }


        public void UpdateParam(String sName, MoBinary oBinary)
        {
            byte[] binValue = oBinary.GetInputData();
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setBinaryParam(m_oHandle, sName, binValue, binValue.Length, PT_UPDATE));
        }

        /**
         * Create datatable type param
         * MoRecordSet constructor,Constructor over loading with object type. If it is from local, set as true
        */

        public void CreateParam(String sName, DataTable oTable)
        {
            // The recordset is added to the map before the native call, so a later GetParam can
            // reuse this wrapper and its handle.
            MoRecordSet moRs = new MoRecordSet(oTable, false);
            mapParams.Add(sName, moRs);
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setRecordsetParam(m_oHandle, sName, moRs.GetHandle(), PT_BY_VALUE));
        }

        public void CreateParam(String sName, ref DataTable oTable)
        {
            // true marks the table as local and by reference, so its contents can be read back
            // after the call.
            MoRecordSet moRs = new MoRecordSet(oTable, true);
            mapParams.Add(sName, moRs);
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_setRecordsetParam(m_oHandle, sName, moRs.GetHandle(), PT_BYREF));
        }
        /**
        * Get Boolean type param
        **/
        public void GetParam(String sName, ref Boolean bValue)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getBooleanParam(m_oHandle, sName, ref bValue));
        }

        /**
        * Get String type param
        **/
        public void GetParam(String sName, ref String sValue)
        {
            // The native string is copied into a managed string and then freed with FreeCoTaskMem.
            // A zero pointer leaves sValue unchanged.
            IntPtr addr = IntPtr.Zero;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getStringParam(m_oHandle, sName, ref addr));
            if (addr != IntPtr.Zero)
            {
                sValue = Marshal.PtrToStringUni(addr);
                Marshal.FreeCoTaskMem(addr);
            }
        }

        /**
         * Get integer type param
         **/
        public void GetParam(String sName, ref Int32 iValue)
        {
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getIntParam(m_oHandle, sName, ref iValue));
        }

        /**
         * Get binary type param to MoBinary format iRetrieveSize default is 0.What need to be set is the server accessing number unit of returned data
         **/
        public void GetParam(String sName, ref MoBinary oValue)
        {
            // No native call is made here. The MoBinary reads the parameter lazily through this
            // object's handle.
            oValue = new MoBinary(this, sName);
        }

        /**
         * Get Datatable type param
         **/
        public void GetParam(String sName, ref DataTable oValue)
        {
            IntPtr pRs = IntPtr.Zero;
            MoRecordSet rs = null;
            // Retrieve the recordset for the parameter from the map
            Object obj = null;
            // The stored wrapper, if there is one, is reused so the engine fills the handle
            // created by CreateParam. A non-recordset entry is ignored.
            if (mapParams.TryGetValue(sName, out obj))
            {
                try
                {
                    rs = (MoRecordSet)obj;
                    pRs = rs.GetHandle();
                }
                catch (Exception) { } // No-op: just a precaution
            }
            // Ask the Engine for the recordset
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetObjectParam(m_oHandle, sName, ref pRs));
            // Create a local wrapper to access the engine recordset object
            if (rs == null)
                rs = new MoRecordSet(pRs);
            rs.GetDataTable(ref oValue);
        }

        /**
        * @deprecated Get stream type param
        * return MoReceiveStream param
        **/
        public void GetParam(String sName, ref MoReceiveStream oValue)
        {
            // Returns a MoReceiveStream built from the native key and name.
            Int32 lKey = 0;
            String sFileName = "";
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getStreamParam(m_oHandle, sName, ref lKey, ref sFileName));
            oValue = new MoReceiveStream(lKey, sFileName);
        }

        /**
         * Get return value of the Moca object
        * @return String
        */

        public String GetReturnValueString()
        {
            // Returns an empty string, not null, when the engine gives no string.
            String retVal = "";
            IntPtr addr = IntPtr.Zero;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getStringParam(m_oHandle, RETURN_PARAM_NAME, ref addr));
            if (addr != IntPtr.Zero)
            {
                retVal = Marshal.PtrToStringUni(addr);
                Marshal.FreeCoTaskMem(addr);
            }
            return retVal;
        }

        /**
         * Get Return Value integer
         **/
        public Int32 GetReturnValueInt()
        {
            Int32 retVal = 0;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getIntParam(m_oHandle, RETURN_PARAM_NAME, ref retVal));
            return retVal;
        }


        /**
         * Get Retrun Value Boolean
         **/
        public Boolean GetReturnValueBool()
        {
            Boolean bRetVal = false;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getBooleanParam(m_oHandle, RETURN_PARAM_NAME, ref bRetVal));
            return bRetVal;
        }


        /**
         * Get Return Value datatable
         **/
        public DataTable GetReturnValueDataTable()
        {
            // We need to specify a zero value handle to GetDataTable to force a new data table is
            // created for us.
            IntPtr iTable = IntPtr.Zero;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetObjectParam(m_oHandle, RETURN_PARAM_NAME, ref iTable));
            MoRecordSet rs = new MoRecordSet(iTable);
            DataTable oValue = new DataTable();
            rs.GetDataTable(ref oValue);
            return oValue;
        }

        public MoBinary GetReturnValueBinary()
        {
            return new MoBinary(this, RETURN_PARAM_NAME);
        }
    }
}
