/*
 * A PersistenceException type with its own error code constant, STREAM_NOT_OPEN. Each constructor
 * passes the code, message and cause straight to the base class.
 */
using System;

namespace Sybase.Persistence
{
    [Serializable]
  public class StreamNotOpenException : PersistenceException
  {
    public const int STREAM_NOT_OPEN = 23000;

    public StreamNotOpenException(int errorCode) : base(errorCode)
    {
    }

    public StreamNotOpenException(int errorCode, String message) : base(errorCode, message)
    {
    }

    public StreamNotOpenException(int errorCode, String message, Exception cause) : base(errorCode, message, cause)
    {
    }

    public StreamNotOpenException(int errorCode, Exception cause) : base(errorCode, cause)
    {
    }
  }
}
