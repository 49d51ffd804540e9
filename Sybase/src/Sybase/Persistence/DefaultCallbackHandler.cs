/*
 * Gives ICallbackHandler a default implementation in which almost every callback does nothing, so
 * a subclass overrides only the events it cares about. OnSynchronize is the one dispatcher: it
 * reads the context status, calls OnSynchronizeSuccess or OnSynchronizeFailure for end-of-sync
 * statuses, and always tells the caller to continue. OnMessageException rethrows instead of
 * ignoring the exception. All hooks are virtual, so a subclass that overrides OnSynchronize
 * without calling the base loses the success and failure dispatch.
 */
using System;

using Sybase.Collections;

namespace Sybase.Persistence
{
   /**
    * @hidden 
    **/
   public class DefaultCallbackHandler : ICallbackHandler
    {
        /// <summary>
        /// Set once a sync reports partial data; no member of this class clears it, so it stays
        /// true for the life of the handler.
        /// </summary>
        private bool _resumed = false;


        public DefaultCallbackHandler()
        { 
        }


        public virtual void OnImport ( Object o )
        {
        }


        public virtual void OnLoginFailure(  )
        {
        }


        public virtual void OnLoginSuccess(  )
        {
        }


        public virtual void OnReplayFailure ( Object o )
        {
        }


        public virtual void OnReplaySuccess ( Object o )
        {
        }


        public virtual void OnSearchFailure ( Object o )
        {
        }


        public virtual void OnSearchSuccess ( Object o )
        {
        }

        public virtual void OnSubscribeSuccess(  )
        {
        }

        public virtual void OnSubscribeFailure(  )
        {
        }

        public virtual void OnImportSuccess(  )
        {
        }

        public virtual void OnUnsubscribeSuccess(  )
        {
        }

        public virtual void OnUnsubscribeFailure(  )
        {
        }

        public virtual void OnSuspendSubscriptionSuccess(  )
        {
        }

        public virtual void OnSuspendSubscriptionFailure(  )
        {
        }

        public virtual void OnResumeSubscriptionSuccess(  )
        {
        }

        public virtual void OnResumeSubscriptionFailure(  )
        {
        }

        public virtual void OnRecoverSuccess(  )
        {
        }

        public virtual void OnRecoverFailure(  )
        {
        }

        public virtual void OnResetSuccess(  )
        {
        }

        /// <summary>
        /// A status may set _resumed and also match one of the branches below, since the
        /// partial-data check is a separate if. Other statuses only fall through to CONTINUE.
        /// </summary>
        public virtual SynchronizationAction OnSynchronize( GenericList<ISynchronizationGroup>  groups, SynchronizationContext context)
        {
            if(context.Status == SynchronizationStatus.INTERRUPTED_WITH_PARTIAL_DATA)
            {
              _resumed = true;
            }
            // A sync's end (on the spot: FINISHING / ASYNC_REPLAY_UPLOADED or ERROR; queued: SUCCESS /
            // SUCCESS_ASYNC or FAILURE) is reported with its groups.
            if (context.Status == SynchronizationStatus.FINISHING || context.Status == SynchronizationStatus.ASYNC_REPLAY_UPLOADED
                || context.Status == SynchronizationStatus.SUCCESS || context.Status == SynchronizationStatus.SUCCESS_ASYNC)
            {
              OnSynchronizeSuccess(groups);
            }
            else if (context.Status == SynchronizationStatus.ERROR || context.Status == SynchronizationStatus.FAILURE)
            {
              OnSynchronizeFailure(groups);
            }
            // Returned for every status, so the default handler never interrupts a
            // synchronization.
            return SynchronizationAction.CONTINUE;
        }

        /// <summary>
        /// Receives the same groups list passed to OnSynchronize, for ERROR and FAILURE alike; the
        /// base does nothing with it.
        /// </summary>
        public virtual void OnSynchronizeFailure(  GenericList<ISynchronizationGroup>  groups)
        {
        }
 
        public virtual void OnSynchronizeSuccess(  GenericList<ISynchronizationGroup>  groups)
        {
        } 


        public virtual void OnSubscriptionEnd(  )
        {
        }

        /// <summary>
        /// Rethrows the received exception, so unless a subclass overrides this, the exception
        /// propagates to the code that called the handler.
        /// </summary>
        public virtual void OnMessageException(Exception ex)
        {
            throw ex;
        }

        public virtual void OnTransactionCommit()
        {
        }

        public virtual void OnTransactionRollback()
        {
        }
        public virtual void BeforeImport(Object o)
        {
        }

        public virtual void OnStorageSpaceLow()
        {
        }

        public virtual void OnStorageSpaceRecovered()
        {
        }

        /// <summary>
        /// The status, type and error code arrive as plain ints and are not interpreted here.
        /// </summary>
        public virtual void OnConnectionStatusChange(int connStatus, int connType, int errorCode, string errorMessage)
        {
        }

        public virtual void OnBulkDownloadProgress(long currentSize, long totalSize)
        {
        }

        public virtual void OnBulkDownloadFailure()
        {
        }

        public virtual void OnBulkDownloadSuccess()
        {
        }
   }
}
