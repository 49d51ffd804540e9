using System;

#pragma warning disable 1591

namespace Sybase.Persistence
{
  /// <summary>
  /// An exception thrown due to an error in the SUP Client enviroment.
  /// </summary>
    [Serializable]
    public class SUPClientException : Sybase.Mobile.BaseException
  {
    /// <summary>
    /// Returned when the sync parameters file could not be found.
    /// </summary>
    public const int FILE_NOT_FOUND = 23100;

    /// <summary>
    /// Returned when a connection profile is not found for relevant detail.
    /// </summary>
    public const int NO_CONNECTION_FOUND = 23101;

	/// <summary>
	/// Returned when PushConfiguration not specified.
	/// </summary>
	public const int PUSHCONFIGURATION_NOT_INITIALIZED = 23102;

	/// <summary>
	/// Returned when DeviceId not specified.
	/// </summary>
	public const int DEVICEID_NOT_INITIALIZED = 23103;

	/// <summary>
	/// Returned when Synchronization profile not specified.
	/// </summary>
	public const int SYNC_PROFILE_NOT_INITIALIZED = 23104;

	/// <summary>
	/// Returned when an invalid stream type is specified.
	/// </summary>
	public const int INVALID_STREAM_TYPE = 23105;

    /// <summary>
    /// The error codes 23100 to 23105 are public constants that callers may match on, so existing
    /// values must not be renumbered. ServerSyncRegistry throws PUSHCONFIGURATION_NOT_INITIALIZED,
    /// DEVICEID_NOT_INITIALIZED and SYNC_PROFILE_NOT_INITIALIZED.
    /// </summary>
    public SUPClientException(int errorCode, String message) : base(errorCode, message)
    {
    }

    public SUPClientException(int errorCode, String message, Exception e) : base(errorCode, message, e)
    {
    }

    public SUPClientException(int errorCode, String message, params Object[] arguments) : base(errorCode, message, arguments)
    {
        }
  }
}
