using System;
using System.IO;
using System.Runtime.InteropServices;
namespace Sybase.MessagingClientLib
{
	//Internal Class
	internal class StreamReaderWrapper
	{
		public StreamReaderWrapper(Stream oStream)
		{
			m_oStream = oStream;
			// The delegate is held in a field so it stays reachable while native code holds the
			// function pointer; a local delegate could be collected mid-call.
			m_oReadCallback = new ReadCallback(OnRead);
		}
		/// <summary>
		/// Called from native code through m_oReadCallback: it fills pBuffer with up to iBytes
		/// bytes and returns how many were copied, 0 when the stream is exhausted.
		/// </summary>
		public int OnRead(IntPtr pBuffer, int iBytes)
		{
			// The managed buffer is reused across calls and only grows, so a call for 4096 bytes
			// after one for 8192 keeps the 8192 byte buffer.
			if (m_baReadBuf == null)
			{
				m_baReadBuf = new byte[iBytes];
			}
			else
			{
				if (m_baReadBuf.Length < iBytes)
				{
					m_baReadBuf = new byte[iBytes];
				}
			}
			int iData;
			iData = m_oStream.Read(m_baReadBuf, 0, iBytes);
			// Copies only iData bytes, the count actually read, not iBytes, so a short read never
			// pushes stale buffer bytes to native memory.
			Marshal.Copy(m_baReadBuf, 0, pBuffer, iData);
			return iData;
		}
		/// <summary>
		/// Cdecl must match the calling convention the native reader expects, or the stack is
		/// corrupted on return.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int ReadCallback(IntPtr pBuffer, int iBytes);
		#region Data members
		protected System.IO.Stream m_oStream;
		protected byte[] m_baReadBuf;
		public ReadCallback m_oReadCallback;
		#endregion
	}

	///<summary>
	///MoBinary class
	///</summary>
	///<remarks>
	///The MoBinary class is an advanced data type that enables binary data accessing.
	///The MoBinary class low level mechanism is based on handle to CMO and C interface
	///It also contains the callback for client to implement as getting the MOBinary
	///parameter value. The MoBinary class constructions include handle to CMO and
	///client defined data types like Stream and byte array
	///</remarks>
	public class MoBinary : IDisposable
	{
		/// <summary>
		/// Constructs a MoBinary object using an existing binary parameter
		/// </summary>
		/// <param name="oParams">
		/// Parameter set instance from which binary parameter will be retrieved
		/// </param>
		/// <param name="sParamName">
		/// Name of binary parameter to be retrieved
		/// </param>
		public MoBinary(MoParams oParams, string sParamName)
		{
			// This handle belongs to the parameter set, which frees it; only the cookie constructor's
			// handle is owned and freed in Dispose. The Stream and byte array constructors own no native handle.
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_getBinaryObjectParam(oParams.m_oHandle, sParamName, ref m_oCmoBinaryHandle));
			m_bOwnedHandle = false;
		}
		/// <summary>
		/// Constructs a MoBinary object using an existing cookie.  
		/// The cookie is an opaque pointer to previously materialized data.  
		/// This constructor is useful to allow sharing of binary data between a 
		/// device and server LiveTransaction.  Only one MoBinary object may use a 
		/// cookie at any time.  It is the responsibility of the calling application 
		/// to synchronize access.
		/// </summary>
		/// <param name="sCookie">Cookie value </param>
		/// <param name="iOffset">Initial offset in cookie</param>
		public MoBinary(string sCookie, int iOffset)
		{
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_createMOBinary(sCookie, iOffset, ref m_oCmoBinaryHandle));
			m_bOwnedHandle = true;
		}
		/// <summary>
		/// Constructs a MoBinary object using the user provided Stream
		/// </summary>
		/// <param name="oStream">
		/// Instance of user provided System.IO.Stream object
		/// </param>
		public MoBinary(Stream oStream)
		{
			m_oReadWrap = new StreamReaderWrapper(oStream);
		}
		/// <summary>
		/// Constructs a MoBinary object using the user provided 
		/// byte array
		/// </summary>
		/// <param name="abValue">
		/// Instance of user byte array object
		/// </param>
		public MoBinary(byte[] abValue)
		{
			this.m_abValue = abValue;
		}
		/// <summary>
		/// Destructs the MoBinary object.  
		/// This method will be called by the .NET garbage collection 
		/// if it has not been called previously.  
		/// The C# convention is to use the Dispose method.
		/// </summary>
		~MoBinary()  
		{
			// The finalizer calls the same Dispose, which is safe to repeat because it clears the
			// ownership flag in finally.
			Dispose();
			return;
		}
		/// <summary>
		/// Releases any underlying wrappers in the CMO for a server MOBinary.
		/// If the MoBinary was owned by the MoParams, the distructor for the 
		/// MoParams must be called to delete the underlying MOBinary.
		/// This method will call the underlying 2G function delete.
		/// </summary>
		public void Dispose()	
		{
			// Only an owned handle is deleted; a handle belonging to a parameter set is left for
			// that owner to free.
			if (m_bOwnedHandle)
			{
				int iReturnCode = -1;
				// Failures are logged, not thrown, because this also runs on the finalizer thread
				// where a thrown exception would end the process.
				try
				{
					iReturnCode = MessagingClient.DLL_deleteMOBinary(m_oCmoBinaryHandle);
					if (iReturnCode != 0)
					{
						MessagingClient.GetInstance().Log("MoBinary Dispose DLL_deleteMOBinary bad ret code of: " + iReturnCode, 1);
					}
				}
				catch (Exception O)
				{
					MessagingClient.GetInstance().Log("MoBinary Dispose Exception: " + O.ToString(), 1);
				}
				finally
				{
					// Cleared even if the delete failed, so a second Dispose never deletes the
					// same handle twice.
					m_bOwnedHandle = false;
					m_oCmoBinaryHandle = IntPtr.Zero;
				}
			}
		}
		///<summary>
		///Tests to see if the contents of a user-supplied input stream have been read.  
		///This method will return false if the stream has never been read with any mechanisms.
		///If the stream has already been read, the method will return true without actually re-reading, 
		///and use the previously read data.
		///</summary>
		public bool IsMaterialized()
		{
			bool bMat = false;
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryIsMaterialized(m_oCmoBinaryHandle, ref bMat));
			return bMat;
		}
		/// <summary>
		/// Calling this method will force the read of the entire user-supplied input stream if has not been materialized.
		/// It is not generally necessary to call this method.  
		/// If the stream has already been materialized, this call will have no effect.
		/// </summary>
		public void Materialize()
		{
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryMaterialize(m_oCmoBinaryHandle));
			return;
		}
		/// <summary>
		/// Returns the values of the binary data object.  attention: The C++ equivalence returns Void *
		/// </summary>
		public byte[] GetData()
		{
			int iSize = GetSize();
			// The buffer is sized from GetSize before the copy; a size of 0 yields an empty array.
			byte[] abData = new byte[iSize];
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryGetData(m_oCmoBinaryHandle, abData, ref iSize));
			return abData;
		}
		/// <summary>
		/// Calling this method will return the total size of the user-supplied input stream.
		/// </summary>
		public int GetSize()
		{
			int iSize = 0;
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryGetSize(m_oCmoBinaryHandle, ref iSize));
			return iSize;
		}
		/// <summary>
		/// Returns the current read position within the binary instance. 
		/// </summary>
		public int GetCurrentOffset()
		{
			int iOffset = 0;
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryGetCurrentOffset(m_oCmoBinaryHandle, ref iOffset));
			return iOffset;
		}
		///<summary>
		///Calling this method will read 1 or more bytes from the user-supplied input data Stream.
		///</summary>
		public int ReadStream(byte[] abBuffer, int iBufSize)
		{
			// In is the buffer capacity, out is the count read; the returned value may be smaller
			// than iBufSize.
			int iReadSize = iBufSize;
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryReadStream(m_oCmoBinaryHandle, abBuffer, ref iReadSize));
			return iReadSize;
		}
		///<summary>
		///Releases the cookie value for the internal native object.
		///</summary>
		public void ReleaseCookie()
		{
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryReleaseCookie(m_oCmoBinaryHandle));
			return;
		}
		///<summary>
		///Returns an opaque cookie string from the materialized data of an input stream object or client constructed object.
		///This cookie may be used in the going from the client to the server
		///</summary>
		public string GetCookie()
		{ // required for when a client to server request is constructed with one or more of its params refering to a 
			//live transaction.  When the client receive a response with a live transaction,
			//it may use this method to retrieve the live transaction cookie.  
			string sCookie = "";
			IntPtr pCookie = IntPtr.Zero;
			MessagingClient.ThrowOnReturn(MessagingClient.DLL_MOBinaryGetCookie(m_oCmoBinaryHandle, ref pCookie));
			// A null pointer yields an empty string. The native string is Unicode and allocated
			// with the COM task allocator, so it is freed here with FreeCoTaskMem once copied.
			if (pCookie != IntPtr.Zero)
			{
				sCookie = Marshal.PtrToStringUni(pCookie);
				Marshal.FreeCoTaskMem(pCookie);
			}
			return sCookie;
		}
		//Internal method
		//Returns the wrapper object used by the .NET framework, should never be called by user
		internal StreamReaderWrapper GetReadWrapper()
		{
			return m_oReadWrap;
		}
		
		//Returns the byte array, should never be called by user
		public byte[] GetInputData()
		{
			return m_abValue;
		}
		#region Data members 
		private byte[] m_abValue;
		private StreamReaderWrapper m_oReadWrap;
		private System.IntPtr m_oCmoBinaryHandle = IntPtr.Zero;
		private bool m_bOwnedHandle;
		#endregion
	}	
}
