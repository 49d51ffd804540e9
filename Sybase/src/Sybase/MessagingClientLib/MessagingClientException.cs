/*
 * Carries a numeric error code alongside a message built as "Error: <code> Message: '<text>'"; the
 * code is kept in m_iError and written to and read from serialization data under that same key.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace Sybase.MessagingClientLib
{
	[Serializable]
	public class MessagingClientException : Exception
	{
		public MessagingClientException(int iError, String m_sMessage) : 
			base("Error: " + iError + " Message: '" + m_sMessage + "'")
		{
			m_iError = iError;
		}
		public int GetErrorCode()
		{
			return m_iError;
		}
		[SecurityPermissionAttribute(SecurityAction.Demand,
		 SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo oSerInfo,
		 StreamingContext oContext)
		{
			base.GetObjectData(oSerInfo, oContext);
			oSerInfo.AddValue("m_iError", m_iError, typeof(int));
		}
		protected MessagingClientException(SerializationInfo oSerInfo, StreamingContext oContext) : 
			base(oSerInfo, oContext)
		{
			// The key must match the one GetObjectData writes, or GetInt32 throws.
			m_iError = oSerInfo.GetInt32("m_iError");
		}
		private int m_iError;
	}
}
