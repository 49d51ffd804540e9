/*
 * Turns incoming server messages into synchronization work and forwards device events to the
 * CYVANIXDB callback handler. OnMessage holds a lock on the CYVANIXDB type while it filters each
 * message and starts an asynchronous synchronize for the groups the message names. It reports each
 * stage to the handler, and the handler may cancel the run. The storage and connection events pass
 * straight through to the same handler.
 */
using System;
using System.Threading;
using Sybase.Collections;
using Sybase.Persistence;
using Sybase.Reflection;
using com.sybase.afx.json;
using com.sybase.afx.util;
using com.sybase.sup.client.sellario;

namespace CYVANIX.intrnl
{
	/// <summary>
	/// This is a generated class, please do not modify.
	/// </summary>
	public class CYVANIXDB_ML : MessageListener, MessagingClientListener
	{
		/// <summary>
		/// Returns the RemoteId of the first KeyGenerator row. It returns null when that value is
		/// "." or when the lookup or indexing throws any SystemException, for example when there is
		/// no row. A null result turns off the remote-id check in OnMessage.
		/// </summary>
		private string GetRemoteId()
		{
			try
			{
				string remoteId = null;
				remoteId = ((GenericList<KeyGenerator>)KeyGenerator.FindAll())[0].RemoteId;
				if (!".".Equals(remoteId))
				{
					return remoteId;
				}
			}
			catch (SystemException)
			{
			}
			return null;
		}

		public void OnMessage(JsonMessage msg)
		{
			Type lockType = typeof(CYVANIXDB);
			// Entering before the try and exiting in finally releases the lock on every early
			// return and on the rethrown exception.
			Monitor.Enter(lockType);
			try
			{
				string command = msg.GetHeaders().GetNullableString("SUPObjCmd");
				if (command != null && command.Equals("reregister"))
				{
					CYVANIXDB.GetCallbackHandler().OnSubscriptionEnd();
					return;
				}
				string method = msg.GetHeaders().GetString("method");
				bool isReplayCompleted = "asyncReplayCompleted".Equals(method);
				string messageRemoteId = msg.GetHeaders().GetNullableString("remoteId");
				string remoteId = GetRemoteId();
				// A message is dropped only when both ids are known and differ; if either is null,
				// the message is processed.
				if (messageRemoteId != null && remoteId != null && !messageRemoteId.Equals(remoteId))
				{
					return;
				}
				bool isTcn = "tcn".Equals(method);
				// Only "tcn" and "asyncReplayCompleted" messages get this far; any other method is
				// ignored.
				if (!isReplayCompleted && !isTcn)
				{
					return;
				}
				JsonObject jsonObject = (JsonObject)(object)msg.GetContent();
				string userContext = jsonObject.GetString("userContext");
				string groupNames = jsonObject.GetString("synchronizationGroup");
				Sybase.Persistence.SynchronizationContext synchronizationContext = new Sybase.Persistence.SynchronizationContext();
				synchronizationContext.UserContext = userContext;
				GenericList<ISynchronizationGroup> genericList = new GenericList<ISynchronizationGroup>();
				// Each comma-separated name in synchronizationGroup becomes one group, so "a,b"
				// yields two groups, passed together to the handler and to BeginSynchronize.
				foreach (string synch in StringUtil.GetCommaSeparatedList(groupNames))
				{
					genericList.Add(CYVANIXDB.GetSynchronizationGroup(synch));
				}
				if (isTcn)
				{
					synchronizationContext.Status = SynchronizationStatus.SynchronizationDone;
				}
				else
				{
					synchronizationContext.Status = SynchronizationStatus.ReplayDone;
				}
				// The handler first sees status SynchronizationDone or ReplayDone and can stop
				// here before any synchronize starts.
				if (CYVANIXDB.GetCallbackHandler().OnSynchronize(genericList, synchronizationContext) == SynchronizationAction.CancelSynchronization)
				{
					return;
				}
				try
				{
					CYVANIXDB.BeginSynchronize(genericList, null);
				}
				catch (SynchronizeException ex)
				{
					// When the start fails, the handler gets a second call with status Failed and
					// the exception, and then the exception propagates to the caller.
					synchronizationContext.Exception = ex;
					synchronizationContext.Status = SynchronizationStatus.Failed;
					CYVANIXDB.GetCallbackHandler().OnSynchronize(genericList, synchronizationContext);
					throw;
				}
				// On a successful start, the handler gets a last call with status Synchronizing on
				// the same context.
				synchronizationContext.Status = SynchronizationStatus.Synchronizing;
				CYVANIXDB.GetCallbackHandler().OnSynchronize(genericList, synchronizationContext);
			}
			finally
			{
				Monitor.Exit(lockType);
			}
		}

		public void OnStorageSpaceLow()
		{
			CYVANIXDB.GetCallbackHandler().OnStorageSpaceLow();
		}

		public void OnStorageSpaceRecovered()
		{
			CYVANIXDB.GetCallbackHandler().OnStorageSpaceRecovered();
		}

		public void OnConnectionStatusChange(int status, int connectionType, int errorCode, string errorMessage)
		{
			CYVANIXDB.GetCallbackHandler().OnConnectionStatusChange(status, connectionType, errorCode, errorMessage);
		}
	}
}
