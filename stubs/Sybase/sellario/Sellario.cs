// Stands for the mobile runtime's com.sybase.sup.client.sellario types that Sybase uses and does
// not hold (queue connection and its listeners, device status, memory and connection-type codes,
// subscription status, the IPC sender to the separate messaging process), written from their callers in this
// repository.
using System;
using com.sybase.afx.json;

namespace com.sybase.sup.client.sellario
{
    /// <summary>
    /// A package's message queue to the server; QueueConnectionImpl implements it.
    /// </summary>
    public interface QueueConnection
    {
        void SetListener(MessageListener listener);
    }

    public interface MessageListener
    {
        void OnMessage(JsonMessage message);
    }

    /// <summary>
    /// A MessageListener that also hears the messaging client's connection and storage events.
    /// </summary>
    public interface MessagingClientListener
    {
        void OnStorageSpaceLow();
        void OnStorageSpaceRecovered();
        void OnConnectionStatusChange(int connStatus, int connType, int errorCode, String errorMessage);
    }

    /// <summary>
    /// The messaging client's connection status ("sellario_connection_status"); the values are
    /// those of the client's connection events (1 connected, 7 low storage).
    /// </summary>
    public enum DeviceStatus
    {
        UNINITIALIZED = 0,
        NETWORK_UP = 1,
        STORAGE_SPACE_LOW = 7
    }

    /// <summary>
    /// The device storage status ("sellario_device_storage_status").
    /// </summary>
    public enum DeviceMemoryStatus
    {
        SELLARIO_DEVICE_NORMAL = 0
    }

    /// <summary>
    /// A package subscription's status, stored as N, P, B or S by SubscriptionManager.
    /// </summary>
    public enum SubscriptionStatus
    {
        Unsubscribed,
        Suspend,
        BulkLoading,
        Subscribed
    }

    /// <summary>
    /// Sends a message to the separate messaging process (MOMessaging.exe). That process is not
    /// part of this installation, so nothing receives the message.
    /// </summary>
    public class IPCSender
    {
        public static void SendMessage(JsonMessage message)
        {
        }
    }
}

namespace com.sybase.sup.client.sellario
{
    /// <summary>
    /// The messaging client's connection type ("sellario_connection_type"), read as the
    /// Sybase.Persistence.DeviceConnectionType codes.
    /// </summary>
    public enum DeviceConnectionType
    {
        UNINITIALIZED = 0
    }
}
