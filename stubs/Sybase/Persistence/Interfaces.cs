// Stands for the mobile runtime's Sybase.Persistence interfaces (callback handler, business
// objects, log records, loggers, result-set and statement wrappers, PIM handler), written from
// their callers and implementers in this repository: only the members that are called through
// the interface; and the UFX table of the SQL-failure error code.
using System;
using Sybase.Collections;

namespace Sybase.Persistence
{
    public interface ICallbackHandler
    {
        SynchronizationAction OnSynchronize(GenericList<ISynchronizationGroup> groups, SynchronizationContext context);
        void OnReplaySuccess(Object o);
        void OnReplayFailure(Object o);
        void OnLoginSuccess();
        void OnLoginFailure();
        void OnSubscriptionEnd();
        void OnStorageSpaceLow();
        void OnStorageSpaceRecovered();
        void OnConnectionStatusChange(int connStatus, int connType, int errorCode, string errorMessage);
    }

    public interface ISynchronizationGroup
    {
        string Name { get; }
    }

    public interface ILogRecord
    {
        int Level { get; set; }
        int Code { get; }
        string Message { get; set; }
        string Operation { get; }
        DateTime? Timestamp { get; set; }
        void Save();
        void Delete();
    }

    public interface ILogger
    {
    }

    public interface IBusinessObject
    {
        bool IsNew { get; }
        bool IsDirty { get; }
    }

    public interface IMobileBusinessObject : IBusinessObject
    {
        bool IsPending { get; }
        bool IsCreated { get; }
        bool IsUpdated { get; }
        void CreatePending();
        void SubmitPending();
    }

    public interface ILocalBusinessObject
    {
    }

    public interface IOperationReplay
    {
    }

    public interface IChangeLog
    {
    }

    public interface SyncStatusListener
    {
        bool ObjectSyncStatus(ObjectSyncStatusData statusData);
    }

    public interface IPimNotificationHandler
    {
    }

    public interface IStatementWrapper
    {
    }

    public interface IResultSetWrapper
    {
        void Close();
        bool Next();
        bool Previous();
        bool First();
        bool Last();
        void BeforeFirst();
        void AfterLast();
        bool Relative(int delta);
        bool Absolute(int index);
        int GetRow();
        bool WasNull();
        bool IsNull(int index);
        bool GetBoolean(int index, string name);
        string GetString(int index, string name);
        byte[] GetBinary(int index, string name);
        char GetChar(int index, string name);
        byte GetByte(int index, string name);
        short GetShort(int index, string name);
        int GetInt(int index, string name);
        long GetLong(int index, string name);
        decimal GetInteger(int index, string name);
        decimal GetDecimal(int index, string name);
        float GetFloat(int index, string name);
        double GetDouble(int index, string name);
        DateTime GetDate(int index, string name);
        DateTime GetTime(int index, string name);
        DateTime GetDateTime(int index, string name);
    }

    /// <summary>
    /// The 1.2 name of the query tests; TestCriteria derives from it.
    /// </summary>
    public abstract class Filter
    {
    }
}

namespace Sybase.Persistence
{
    /// <summary>
    /// Error codes of the persistence layer's SQL failures (the database-error code that
    /// DynamicQuery also uses).
    /// </summary>
    public class UFX
    {
        public const int SQLException = PersistenceException.EXCEPTION_CAUSE;
    }
}
