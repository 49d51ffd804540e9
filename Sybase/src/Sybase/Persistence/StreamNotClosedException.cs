/*
 * A PersistenceException type with its own error code constant, STREAM_NOT_CLOSED. Each
 * constructor passes the code, message and cause straight to the base class.
 */
using System;

namespace Sybase.Persistence
{
    [Serializable]
    public class StreamNotClosedException : PersistenceException
  {
    public const int STREAM_NOT_CLOSED = 22900;

    public StreamNotClosedException(int errorCode) : base(errorCode)
    {
    }

    public StreamNotClosedException(int errorCode, String message) : base(errorCode, message)
    {
    }

    public StreamNotClosedException(int errorCode, String message, Exception cause) : base(errorCode, message, cause)
    {
    }

    public StreamNotClosedException(int errorCode, Exception cause) : base(errorCode, cause)
    {
    }
  }
    }
