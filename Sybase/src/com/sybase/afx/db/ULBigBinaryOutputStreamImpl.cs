using System;
using System.Data.Common;
using iAnywhere.Data.UltraLite;
using com.sybase.afx.util;
using Sybase.Persistence;
using System.IO;
namespace com.sybase.afx.db
{
	/// <summary>
	/// Summary description for ULBigBinaryOutputStreamImpl.
	/// </summary>
	public class ULBigBinaryOutputStreamImpl : BigBinaryOutputStreamImpl
	{
		/// <param name="bigBinary">*BigBinary</param>
		public ULBigBinaryOutputStreamImpl(BigBinary bigBinary)
			:base(bigBinary)
		{
		}

		/// <summary>
		/// * Gets a value indicating whether the current stream supports seeking.
		/// </summary>
		public override bool CanSeek
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Only the setter is overridden, so reading Position still uses the base getter. Setting
		/// it always throws, consistent with CanSeek being false.
		/// </summary>
		public override long Position
		{
			set
			{
				throw new InvalidOperationException();
			}
		}

		/// <param name="offset">*offset</param>
		/// <param name="origin">*origin position</param>
		/// <returns>*new position</returns>
		public override long Seek(long offset, SeekOrigin origin)
		{
			// Forward-only stream; callers should check CanSeek before seeking.
			throw new InvalidOperationException("seek is not supported");
		}
	}
}
