/*
 * Manages schema indexes on entity tables and runs a background loop that merges queued
 * synchronization requests into one combined sync. The index methods build or read index
 * definitions under the lock manager's write lock, and release the connection in a finally block
 * once it was obtained. The background thread moves requests from _SRQ into _IMQ and asks
 * onSynchronizeCallback whether each may begin. It then merges the accepted groups, calls
 * InternalSynchronize once, and reports the outcome to each accepted request before thawing _SRQ
 * and clearing _IMQ. A paused sync instead freezes _SRQ and leaves _IMQ as it is for a resumed
 * pass.
 */
using System;
using System.Collections.Generic;
using Sybase.Persistence;
using com.sybase.afx.util;
using iAnywhere.Data.UltraLite;
using Sybase.Collections;
using Sybase.Reflection;
using com.sybase.afx.json;
using System.Reflection;
using com.sybase.afx;
using System.Text;
namespace CYVANIX
{
	public sealed partial class CYVANIXDB 
	{
		/// <summary>
		/// Builds one CREATE INDEX statement from the index metadata and runs it as a single-item
		/// batch; column order follows index.GetAttributes().
		/// </summary>
		public static void CreateIndex(EntityMetaData entity, IndexMetaData index)
		{
			
			bool isFirst = true;
			StringBuilder createBuf = new StringBuilder();
			if (index.GetUnique())
			{
				createBuf.Append("create unique index ");
			}
			else
			{
				createBuf.Append("create index ");
			}
			// The index name drops the table string's last character and adds a double quote after
			// the index name, so a quoted table "T" with index idx gives "T_idx".
			createBuf.Append(entity.GetTable().Substring(0, (entity.GetTable().Length - 1)));
			createBuf.Append("_");
			createBuf.Append(index.GetName());
			createBuf.Append("\"");
			createBuf.Append(" on ");
			createBuf.Append(entity.GetTable());
			createBuf.Append(" (");
			// isFirst puts a comma before every column except the first, so columns a and b give
			// (a,b).
			foreach (AttributeMetaData attr in index.GetAttributes())
			{
				if (isFirst)
				{
					isFirst = false;
				}
				else
				{
					createBuf.Append(",");
				}
				createBuf.Append(attr.GetColumn());
			}
			createBuf.Append(")");
			ConnectionWrapper conn_internal_wrap = null;
			try
			{
				conn_internal_wrap = (ConnectionWrapper)CYVANIXDB.GetLockManager().AcquireWriteLock();
				StringList str = new StringList();
				str.Add(createBuf.ToString());
				DatabaseBase.ExecuteBatchSQLs(conn_internal_wrap, str);
			}
			finally
			{
				// Release happens only when the lock was obtained; if AcquireWriteLock throws,
				// nothing is released.
				if (conn_internal_wrap != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		/// <summary>
		/// Rebuilds the same table-prefixed index name as CreateIndex and qualifies it by the
		/// table, so name is the bare index name; table "T" with idx gives drop index "T"."T_idx".
		/// </summary>
		public static void DropIndex(EntityMetaData entity, string name)
		{
			StringBuilder dropBuf = new StringBuilder();
			dropBuf.Append("drop index ");
			dropBuf.Append(entity.GetTable());
			dropBuf.Append(".");
			dropBuf.Append(entity.GetTable().Substring(0, (entity.GetTable().Length - 1)));
			dropBuf.Append("_");
			dropBuf.Append(name);
			dropBuf.Append("\"");
			ConnectionWrapper conn_internal_wrap = null;
			try
			{
				conn_internal_wrap = (ConnectionWrapper)CYVANIXDB.GetLockManager().AcquireWriteLock();
				StringList str = new StringList();
				str.Add(dropBuf.ToString());
				DatabaseBase.ExecuteBatchSQLs(conn_internal_wrap, str);
			}
			finally
			{
				if (conn_internal_wrap != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
		}

		/// <summary>
		/// Each record is stamped with the current UTC time and saved as soon as it is made, so
		/// callers get a record that is already persisted.
		/// </summary>
		private class LoggerImpl : AbstractLogger
		{
			public override ILogRecord NewLogRecord(int level, string message)
			{
				ILogRecord r = CreateRealLogRecord();
				r.Level = level;
				r.Message = message;
				r.Timestamp = DateTimeUtil.CurrentUTCTime();
				r.Save();
				return r;
			}

			protected override ILogRecord CreateRealLogRecord()
			{
				return new LogRecordImpl();
			}
		}

		public static List<IndexMetaData> GetIndexes(EntityMetaData entity)
		{
			List<IndexMetaData> result = new List<IndexMetaData>();
			ConnectionWrapper conn_internal_wrap = null;
			try
			{
				conn_internal_wrap = (ConnectionWrapper)CYVANIXDB.GetLockManager().AcquireWriteLock();
				// Substring(1, Length - 2) strips the first and last characters of the table
				// string, turning a quoted "T" into T for ExecuteTable.
				ULTableSchema schema = ((ULConnection)conn_internal_wrap.GetConnection()).ExecuteTable(entity.GetTable().Substring(1, (entity.GetTable().Length - 1) - 1)).Schema;
				// Schema index and column positions are 1-based, so both loops run from 1 up to
				// and including the count.
				for (int i = 1; i <= schema.IndexCount; i++)
				{
					ULIndexSchema idx = schema.GetIndex(schema.GetIndexName(i));
					IndexMetaData iMeta = new IndexMetaData();
					iMeta.SetName(idx.Name);
					iMeta.SetUnique(idx.IsUniqueIndex);
					for (short j = 1; j <= idx.ColumnCount; j++)
					{
						string name = idx.GetColumnName(j);
						string attributeName;
						entity.GetColumnMap().TryGetValue(name, out attributeName);
						AttributeMetaData attrMeta = entity.GetAttribute(attributeName);
						iMeta.Attributes.Add(attrMeta);
					}
					result.Add(iMeta);
				}
			}
			finally
			{
				if (conn_internal_wrap != null)
				{
					CYVANIXDB.ReleaseDBConnection();
				}
			}
			return result;
		}


		public class BackgroundSynchronizationThread
		{
			/// <summary>
			/// 0 sends uploadOnly true; it becomes 1 when any accepted request in the pass has mode
			/// 1, which sends uploadOnly false.
			/// </summary>
			private int syncMode;
			
			private StringList syncSet = new StringList();
			
			private StringList contextSet = new StringList();
			public BackgroundSynchronizationThread()
			{
			}

			/// <summary>
			/// Loops forever; each pass in which _SRQ reports requests runs one combined
			/// synchronization for all of them.
			/// </summary>
			public void Run() {
				SynchronizationContext context = null;
				GenericList<ISynchronizationGroup> groups = null;
				while (true) {
					if (_SRQ.Peek()){
						// handle resume bit - if set don't pop off existing requests, just take what is in the queue
						if (!_SRQ.RunResumedSync) {
							// A new context and the move into _IMQ happen only on a normal pass; a
							// resumed pass reuses the previous context and whatever is still in
							// _IMQ.
							context = new SynchronizationContext();
							while (_SRQ.Size() != 0){
								SynchronizationRequest syncReq = _SRQ.Dequeue();
								syncReq.SyncReqStatus = (int) RequestStatus.REPLAYED;
								_IMQ.Enqueue(syncReq);
							}
						}

						syncSet.Clear();
						contextSet.Clear();
						syncMode = 0; 
						SyncStatusListener Syncstate = null;
						// One context is shared by all requests, so UserContext and Status are
						// rewritten before each begin callback; Syncstate and groups end up
						// holding the last request's values.
						foreach (SynchronizationRequest syncReq in _IMQ) {
							string str = (string) syncReq.Context;
							context.UserContext = str;
							groups = syncReq.SyncReqGroups;
							context.Status = SynchronizationStatus.BEGIN;
							Syncstate = syncReq.SyncStatusListener;
							// If this beginSync() callback was triggered by a resumePartialDownload command, set the
							// status field in the context object passed to the callback accordingly
							if (_SRQ.RunResumedSync) {
								context.Status = SynchronizationStatus.RESUME_START;
							}
							// A request aborted at begin is marked BEGINABORTED and is left out
							// both of the combined sync and of the result callbacks.
							if (onSynchronizeCallback(groups, context) == SynchronizationAction.ABORT) {
								syncReq.SyncReqStatus = (int) RequestStatus.BEGINABORTED;
							} else {
								foreach (ISynchronizationGroup group in syncReq.SyncReqGroups) {
									String syncnm = group.Name;
									// Duplicates are skipped, so requests for A,B and B,C sync
									// A,B,C once.
									if (!syncSet.Contains(syncnm)) {
										syncSet.Add(syncnm);
									}
								}
								if (syncReq.SyncReqMode == 1) {
									syncMode = 1;
								}
								if (str != null) {
									contextSet.Add(str);
								}
							}
						}
						// now sync the combined set
						bool isEx = false;
						SynchronizeException exception = null;
						try {
							// If every request was aborted, no sync runs and isEx stays false.
							if (syncSet.Size() > 0) {
								string syncGroups = StringUtil.Join(syncSet, ",");
								context.Exception = null;
								string cts = StringUtil.Join(contextSet, ",");
								context.UserContext = cts;
								JsonObject parameters = new JsonObject();
								if (syncMode == 0) {
									parameters.Put("uploadOnly", "true");
								} else {
									parameters.Put("uploadOnly", "false");
								}
								SyncStatusListener multiSyncState = new DefaultStatusListener(context, Syncstate);
								// The resume flag is copied into the parameters and then cleared
								// before InternalSynchronize runs, so the next pass starts as a
								// normal one unless the flag is set again.
								if (_SRQ.RunResumedSync) {
									parameters.Put("resumePartialDownload", "true");
								}
								// reset back to false 
								_SRQ.RunResumedSync = false;
								InternalSynchronize(syncGroups, multiSyncState, context, parameters);
							}
						} catch (SynchronizeException e) {
							isEx = true;
							exception = e;
						} catch (Exception e) {
							isEx = true;
							// Any other exception is wrapped in a SynchronizeException, so the
							// result callbacks always receive that type.
							exception = new SynchronizeException (23300, e);
						}

						// if the sync is paused then call back and ask user for a decision
						if (context.Status == SynchronizationStatus.SYNC_PAUSED) {
							// Freeze queue, so that no new sync requests are added (while we wait for callback)
							_SRQ.Freeze();
							SynchronizationAction action = onSynchronizeCallback(groups, context);
							if (action == SynchronizationAction.ABORT) {
								CancelPendingSynchronization();
							} else if (action == SynchronizationAction.RESUME) {
								// The resume decision is read from DefaultCallbackHandler's
								// private _resumed field by reflection. The pending sync resumes
								// only when that field is true, and the field is then reset so the
								// next pause asks again.
								FieldInfo fieldInfo = typeof(DefaultCallbackHandler).GetField("_resumed", BindingFlags.NonPublic | BindingFlags.Instance);
								bool b = (bool) fieldInfo.GetValue(_callbackHandler);

								if (b) {
									ResumePendingSynchronization();
									// reset back to false 
									fieldInfo.SetValue(_callbackHandler, false);
								}
							}

						} else { 
							// callback as appropriate, pass the same context
							foreach (SynchronizationRequest syncReq in _IMQ) {
								// Each accepted request gets its own user context and groups, with
								// FAILURE plus the shared exception, or SUCCESS, or SUCCESS_ASYNC
								// when the profile replays asynchronously.
								if (syncReq.SyncReqStatus != (int) RequestStatus.BEGINABORTED) {
									context.UserContext = syncReq.Context;
									groups = syncReq.SyncReqGroups;
									if (isEx) {
										context.Status = SynchronizationStatus.FAILURE;
										context.Exception = exception;
									} else {
										context.Status = SynchronizationStatus.SUCCESS;
										if (GetSynchronizationProfile().AsyncReplay) {
											context.Status = SynchronizationStatus.SUCCESS_ASYNC;
										}
										context.Exception = null;
									}
									onSynchronizeCallback(groups, context);
								}
							}
							_SRQ.RunResumedSync = false;

							// thaw queue, so the new sync requests are allowed (see above).  
							// This has to be done before clearing the internal queue otherwise we might miss incoming requests
							_SRQ.Thaw();

							_IMQ.Clear();
						}
					}
				}
			}
		}
	}
}
