using System;
using System.Data;
using System.Runtime.InteropServices;

namespace Sybase.MessagingClientLib
{
    /// <summary>
    /// Wraps a native record set handle and converts it to and from a DataTable. Only string, int,
    /// bool and byte array columns are supported; any other type raises error 3502.
    /// </summary>
    class MoRecordSet : IDisposable
    {
        public enum enumFieldType
        {
            ftString = 2,
            ftBinary = 3,
            ftLong = 4,
            ftBoolean = 11,
            ftUnknown = 13
        } 


        /// <summary>
        /// Takes the handle as given; Dispose and the finalizer will delete it, so the caller must
        /// not free it too.
        /// </summary>
        public MoRecordSet(IntPtr pCmoRecordSetHandle)
        {
            m_oCmoRecordSetHandle = pCmoRecordSetHandle;
        }
        /// <summary>
        /// Builds a native record set from the table: all fields are defined first, then the table
        /// is created, then rows are written. A null table gives an empty record set with no
        /// fields; bByRef is not used here.
        /// </summary>
        public MoRecordSet(DataTable oDataTable, bool bByRef)
        {
            // create a new handle
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_createRecordset(ref m_oCmoRecordSetHandle));

            // if a null DataTable was supplied, we are done
            if (oDataTable == null)
                return;

            // process field definitions
            DataColumnCollection oColumns = oDataTable.Columns;
            foreach (DataColumn oColumn in oColumns)
            {
                if (oColumn.DataType == typeof(string))
                {
                    // MaxLength is passed as is, so an unlimited string column sends -1.
                    MessagingClient.ThrowOnReturn(MessagingClient.DLL_createRecordsetField(m_oCmoRecordSetHandle, oColumn.ColumnName, (int)MoRecordSet.enumFieldType.ftString, oColumn.MaxLength));
                }
                else if (oColumn.DataType == typeof(int))
                {
                    MessagingClient.ThrowOnReturn(MessagingClient.DLL_createRecordsetField(m_oCmoRecordSetHandle, oColumn.ColumnName, (int)MoRecordSet.enumFieldType.ftLong, 0));
                }
                else if (oColumn.DataType == typeof(Boolean))
                {
                    MessagingClient.ThrowOnReturn(MessagingClient.DLL_createRecordsetField(m_oCmoRecordSetHandle, oColumn.ColumnName, (int)MoRecordSet.enumFieldType.ftBoolean, 0));
                }
                else if (oColumn.DataType == typeof(byte[]))
                {
                    MessagingClient.ThrowOnReturn(MessagingClient.DLL_createRecordsetField(m_oCmoRecordSetHandle, oColumn.ColumnName, (int)MoRecordSet.enumFieldType.ftBinary, 0));
                }
                else
                {
                    throw new MessagingClientException(3502,
                      "Unsupported type for column:" + oColumn.ColumnName);
                }
            }

            // create the recordset table based upon the field definitions
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_createRecordsetTable(m_oCmoRecordSetHandle));

            // load the recordset
            Object oData;
            DataRowCollection oRows = oDataTable.Rows;
            // bFirst is true only for the first column of each row; it tells the native side to
            // start a new record, so the column order here must stay the same for every row.
            Boolean bFirst = true;
            foreach (DataRow oRow in oRows)
            {
                foreach (DataColumn oColumn in oColumns)
                {

                    // A DBNull string or byte array is sent as null or empty; the native int and
                    // bool fields hold no null, so DBNull is sent as 0 or false.
                    oData = oRow[oColumn];
                    if (oColumn.DataType == typeof(string))
                    {
                        MessagingClient.ThrowOnReturn(MessagingClient.DLL_setRecordsetString(m_oCmoRecordSetHandle, oColumn.ColumnName, oData as String, bFirst));
                    }
                    else if (oColumn.DataType == typeof(int))
                    {
                        MessagingClient.ThrowOnReturn(MessagingClient.DLL_setRecordsetInt(m_oCmoRecordSetHandle, oColumn.ColumnName, oData == DBNull.Value ? 0 : (int)oData, bFirst));
                    }
                    else if (oColumn.DataType == typeof(Boolean))
                    {
                        MessagingClient.ThrowOnReturn(MessagingClient.DLL_setRecordsetBoolean(m_oCmoRecordSetHandle, oColumn.ColumnName, oData == DBNull.Value ? false : (Boolean)oData, bFirst));
                    }
                    else if (oColumn.DataType == typeof(byte[]))
                    {
                        byte[] abData = oData as byte[] ?? new byte[0];
                        MessagingClient.ThrowOnReturn(MessagingClient.DLL_setRecordsetBinary(m_oCmoRecordSetHandle, oColumn.ColumnName, abData, abData.Length, bFirst));
                    }
                    else
                    {
                        throw new MessagingClientException(3502,
                                "Unsupported type for column:" + oColumn.ColumnName);
                    }
                    bFirst = false;
                }
                bFirst = true;
            }
            // The last record is only committed here; each new record started by bFirst presumably
            // closes the previous one, so this call is required even for a single row.
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_commitLastRecordsetRecord(m_oCmoRecordSetHandle));

            return;
        }
        /// <summary>
        /// Finalizer and Dispose both delete the handle, so a record set built from an external
        /// handle must not also be deleted elsewhere.
        /// </summary>
        ~MoRecordSet()
        {
            Dispose();
            return;
        }

        public void Dispose()
        {
            // The handle is reset in finally, so repeated Dispose calls and the finalizer delete
            // it at most once, even if the delete throws.
            if (m_oCmoRecordSetHandle != IntPtr.Zero)
            {
                int iReturnCode = -1;
                try
                {
                    iReturnCode = MessagingClient.DLL_deleteRecordset(m_oCmoRecordSetHandle);
                    if (iReturnCode != 0)
                    {
                        MessagingClient.GetInstance().Log("MoRecordSet Dispose DLL_deleteRecordset bad ret code of: " + iReturnCode, 1);
                    }
                }
                catch (Exception O)
                {
                    MessagingClient.GetInstance().Log("MoRecordSet Dispose Exception: " + O.ToString(), 1);
                }
                finally
                {
                    m_oCmoRecordSetHandle = IntPtr.Zero;
                }
            }

            return;
        }

        internal IntPtr GetHandle()
        {
            return m_oCmoRecordSetHandle;
        }

        /// <summary>
        /// Fills oTable from the record set. A null table is created; a non-null table is cleared
        /// of rows and, if it already has columns, must match in count, name, type and order or
        /// error 3506 is raised.
        /// </summary>
        public void GetDataTable(ref DataTable oTable)
        {
            IntPtr pName;
            int iType;
            int iMaxLength;
            int iColCount;
            int iRecCount;
            String[] asColNames;
            int[] aiColTypes;
            DataColumn oColumn;
            Boolean bFirst;
            IntPtr pBuffer;
            int iSize;
            byte[] abBuf;
            Int32 iInt;
            Boolean bBool;
            DataRow oRow;

            // check instance validity
            if (m_oCmoRecordSetHandle == IntPtr.Zero)
                throw new MessagingClientException(0, "Invalid Record Set");

            // create a new table or clear the supplied one
            int iInitialColumnsCount = 0;
            if (oTable == null)
            {
                oTable = new DataTable();
            }
            else
            {
                oTable.Clear();
                // A table with zero columns is treated as new and gets columns added, not checked.
                iInitialColumnsCount = oTable.Columns.Count;
            }

            // create columns
            iColCount = 0;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetFieldCount(m_oCmoRecordSetHandle, ref iColCount));

            // additional field info, type and name
            asColNames = new string[iColCount];
            aiColTypes = new int[iColCount];

            // check for compatibility
            if (iInitialColumnsCount > 0 && iInitialColumnsCount != iColCount)
                throw new MessagingClientException(3506,
                  "The field definitions are not compatible.");
            // process field definitions
            pName = IntPtr.Zero;
            for (int i = 0; i < iColCount; i++)
            {
                iType = 0;
                iMaxLength = 0;
                // retrieve the field definition
                MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetFieldInfo(m_oCmoRecordSetHandle, ref pName, ref iType, ref iMaxLength, i));

                // did the name get returned
                // if the C++ code returns the field name, it will allocate the memory
                // to hold it, because it has no way of determining that it will not be
                // overwritten by the next call to DLL_getRecordsetFieldInfo

                // if the central code returns the field name we need to deallocate the
                // space that it used once we have copied it; we do this to avoid threads
                // stepping on each others names
                if (pName != IntPtr.Zero)
                {
                    asColNames[i] = Marshal.PtrToStringUni(pName);
                    Marshal.FreeCoTaskMem(pName);
                    pName = IntPtr.Zero;
                }

                aiColTypes[i] = iType;
                oColumn = new DataColumn();
                switch (iType)
                {
                    case (int)MoRecordSet.enumFieldType.ftString:
                        oColumn.DataType = System.Type.GetType("System.String");
                        oColumn.ColumnName = asColNames[i];
                        // A native max length of 0 means unlimited, which DataColumn represents as
                        // -1.
                        oColumn.MaxLength = (iMaxLength == 0 ? -1 : iMaxLength);
                        break;
                    case (int)MoRecordSet.enumFieldType.ftLong:
                        oColumn.DataType = System.Type.GetType("System.Int32");
                        oColumn.ColumnName = asColNames[i];
                        break;
                    case (int)MoRecordSet.enumFieldType.ftBoolean:
                        oColumn.DataType = System.Type.GetType("System.Boolean");
                        oColumn.ColumnName = asColNames[i];
                        break;
                    case (int)MoRecordSet.enumFieldType.ftBinary:
                        oColumn.DataType = System.Type.GetType("System.Byte[]");
                        oColumn.ColumnName = asColNames[i];
                        break;
                    default:
                        throw new MessagingClientException(3502,
                          "Unsupported type for column:" + asColNames[i]);
                }
                if (iInitialColumnsCount > 0)
                {
                    if (oTable.Columns[i].ColumnName != oColumn.ColumnName || oTable.Columns[i].DataType != oColumn.DataType)
                        throw new MessagingClientException(3506,
                          "The field definitions are not compatible.");
                }
                else
                {
                    oTable.Columns.Add(oColumn);
                }
            }

            // process recordset
            iRecCount = 0;
            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetRecordCount(m_oCmoRecordSetHandle, ref iRecCount));

            // fetch results
            bFirst = false;
            for (int i = 0; i < iRecCount; i++)
            {
                oRow = oTable.NewRow();

                // fetch record
                for (int j = 0; j < iColCount; j++)
                {
                    switch (aiColTypes[j])
                    {
                        case (int)MoRecordSet.enumFieldType.ftString:
                            // The string is allocated natively and freed here once copied; a null
                            // pointer leaves the cell DBNull.
                            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetString(m_oCmoRecordSetHandle, asColNames[j], ref pName, bFirst));

                            // if the central code returns the string we need to copy it, then deallocate

                            // Used the PtrToStringUni because it has automatic marshalling to build a .net string
                            // from a c string in a native buffer.  
                            // The other alternative would be to cast as a cstring and get the .Length property
                            // and pass it as a string value, but this would require changing the native 2G function
                            // to be an [in] value and not allocate it's own memory.  
                            if (pName != System.IntPtr.Zero)
                            {
                                oRow[asColNames[j]] = Marshal.PtrToStringUni(pName);
                                Marshal.FreeCoTaskMem(pName);
                                pName = IntPtr.Zero;
                            }
                            break;
                        case (int)MoRecordSet.enumFieldType.ftLong:
                            iInt = 0;
                            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetInt(m_oCmoRecordSetHandle, asColNames[j], ref iInt, bFirst));
                            oRow[asColNames[j]] = iInt;
                            break;
                        case (int)MoRecordSet.enumFieldType.ftBoolean:
                            bBool = false;
                            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetBoolean(m_oCmoRecordSetHandle, asColNames[j], ref bBool, bFirst));
                            oRow[asColNames[j]] = bBool;
                            break;
                        case (int)MoRecordSet.enumFieldType.ftBinary:
                            pBuffer = IntPtr.Zero;
                            iSize = 0;
                            MessagingClient.ThrowOnReturn(MessagingClient.DLL_getRecordsetBinary(m_oCmoRecordSetHandle, asColNames[j], ref pBuffer, ref iSize, bFirst));

                            // if the central code returns the buffer we need to dump it, then deallocate
                            if (pBuffer != IntPtr.Zero)
                            {
                                // Native buffer of iSize bytes is copied then freed; a null
                                // pointer leaves the cell DBNull rather than an empty array.
                                abBuf = new byte[iSize];
                                Marshal.Copy(pBuffer, abBuf, 0, iSize);
                                Marshal.FreeCoTaskMem(pBuffer);
                                oRow[asColNames[j]] = abBuf;
                            }
                            break;
                        default:
                            throw new MessagingClientException(3502,
                                    "Unsupported type for column:" + asColNames[j]);
                    }
                    bFirst = false;
                }
                oTable.Rows.Add(oRow);
                bFirst = true;
            }
        }

        #region Data members

        System.IntPtr m_oCmoRecordSetHandle = IntPtr.Zero;
        #endregion
    }
}
