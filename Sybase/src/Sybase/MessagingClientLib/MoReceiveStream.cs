using System;
using System.IO;
namespace Sybase.MessagingClientLib
{
	/// <summary>
	/// Instance of this class represents a reply that carries a BLOB value.
	/// </summary>
	/// <remarks>
	/// The standard mechanism of the MoReceiveStream class is to extract as
	/// much data from the BLOB as you require, and then move on with your life.
	/// </remarks>
	public class MoReceiveStream : IDisposable
	{
		int	   m_iSize;
		int	   m_iCurrentOffset;
		String m_sFileName;
		BinaryReader	m_oReader;
		bool       bDisposed;

		/// <value>
		/// Constructor for the MoReceiveStream.  Generated internally only.
		/// </value>
		public MoReceiveStream(int iSize, String sFileName)
		{
			m_iSize = iSize;
			m_sFileName = sFileName;
            // The file is opened read only with read sharing; if it is missing the constructor
            // throws before the reader is created.
            FileStream oFileStream = new FileStream(sFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            m_oReader = new BinaryReader(oFileStream);
		}

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool bDisposing)
        {
            // Dispose runs its cleanup once; a finalizer call does nothing to managed objects, so
            // without Dispose the temporary file is never deleted.
            if (!this.bDisposed)
            {
                if (bDisposing)
                {
                    m_oReader.Close();
                    m_oReader = null;
                    // The reader is closed first because the file cannot be deleted while the
                    // stream holds it open.
                    File.Delete(m_sFileName);
                }
            }
            bDisposed = true;
        }        
        
        ~MoReceiveStream()
        {
            Dispose(false);    
        }
    
        /// <summary>
		/// The Size property contains the total size of the BLOB, or a 
		/// value of minus one (-1) if the server did not specify the size
		/// of the business object.  If you need to know the total size of the BLOB
		/// but the server did not specify it, you must accumulate it from the 
		/// return values of the Read() method.
		/// </summary>
		public int Size
		{
			get {return m_iSize; }
		}
		/// <summary>
		/// The CurrentOffset property always contains the current position
		/// inside the BLOB being read. 
		/// </summary>
		public int CurrentOffset
		{
			get {return m_iCurrentOffset; }
		}
		/// <summary>
		/// The Read method reads data from the MoReceiveStream. 
		/// </summary>
		/// <param name="baData">Byte array in which to store the data.</param>
		/// <param name="iBytesToRead">As input, the maximum count of
		/// bytes to read.  A short count may occur if the 
		/// end of the BLOB is reached.  Simply call Read() again to try to receive
		/// more data.</param>
		/// <returns>As output, the actual count of bytes placed into the buffer.</returns>
		public int Read(byte[] baData, int iBytesToRead)
		{
            // Reads from the start of baData; after Dispose m_oReader is null and this throws.
            int iBytesRead = m_oReader.Read(baData, 0, iBytesToRead);
            // Offset grows by the bytes actually read, so a short read near the end advances it
            // only by that count.
            m_iCurrentOffset += iBytesRead;
			return iBytesRead;
		}
	}
}
