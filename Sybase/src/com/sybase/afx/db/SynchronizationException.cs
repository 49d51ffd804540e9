using System;
using iAnywhere.Data.UltraLite;
namespace com.sybase.afx.db
{
	public class SynchronizationException: SystemException
	{
		/// <summary>
		///*Means error type is connect error. 
		/// </summary>
		public static int SQLE_MOBILINK_COMMUNICATIONS_ERROR = 1;
		/// <summary>
		///* Means error is errors at sellario end. 
		/// </summary>
		public static int SQLE_SERVER_SYNCHRONIZATION_ERROR = 2;
		/// <summary>
		///* Means some unknown error come up. 
		/// </summary>
		public static int SQLE_OTHER_ERROR = 3; 

		/// <summary>
		/// *Means error type is AUTHENTICATION failure.  
		/// </summary>
		public static int SQLE_MOBILINK_AUTHENTICATION_FAILED = 4; 

		/// <summary>
		/// *Means the error is UPLOAD Synchronization is failure.  
		/// </summary>
		public static int SQLE_UPLOAD_FAILED_AT_SERVER = 5;

		private ULException _ex;

		/// <summary>
		/// A null message leaves the base to supply its default. The ULException becomes
		/// InnerException and also backs ToString and NativeError.
		/// </summary>
		public SynchronizationException(ULException ex):base(null,ex)
		{
			_ex=ex;
		}

		public override String ToString()
		{
			return _ex.ToString();
		}

		/// <summary>
		/// Maps UltraLite native codes to this class's codes: -1305 gives 1, -857 gives 2, -1497
		/// gives 4 and -794 gives 5. Any other value gives SQLE_OTHER_ERROR (3).
		/// </summary>
		public int NativeError
		{
			get
			{
				if( -1305 == _ex.NativeError)
				{
					return SQLE_MOBILINK_COMMUNICATIONS_ERROR;
				}

				if( -857 == _ex.NativeError)
				{
					return SQLE_SERVER_SYNCHRONIZATION_ERROR;
				}

				if( -1497 == _ex.NativeError)
				{
					return SQLE_MOBILINK_AUTHENTICATION_FAILED;
				}

				if( -794 == _ex.NativeError)
				{
					return SQLE_UPLOAD_FAILED_AT_SERVER;
				}
				return SQLE_OTHER_ERROR;
			}
		}
	}
}
