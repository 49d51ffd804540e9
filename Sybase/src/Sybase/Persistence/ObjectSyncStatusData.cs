namespace Sybase.Persistence
{
	/// <summary>
	/// Encapsulates the synchronization status information passed within a status change event for MobilebusinessObject
	/// and Entity
	/// 
	/// <see cref="Sybase.Persistence.MobileBusinessObject.SyncStatus"/>
	/// </summary>
	public class ObjectSyncStatusData 
	{
		/// <summary>
		/// All fields are assigned once in the constructor and only read afterwards, so an instance
		/// is a snapshot of one status event.
		/// </summary>
		private SyncStatusState _statusState;
		private Connection _connection;
		private string _currentWELRANO;
		/// <summary>
		/// The caller's array is stored by reference; changes made to it later, or through
		/// ObjectNames, are seen by every holder of this instance.
		/// </summary>
		private string[] _appNames;
		/// <summary>
		/// Byte totals are long while record counts are int, so large transfers do not overflow the
		/// byte figures.
		/// </summary>
		private long _receivedBytes;
		private int _receivedDeletes;
		private int _receivedInserts;
		private int _receivedUpdates;
		private long _sentBytes;
		private int _sentDeletes;
		private int _sentInserts;
		private int _sentUpdates;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="syncStatusState">synchronization status states, see also <see cref="Sybase.Persistence.SyncStatusState"/></param>
		/// <param name="connection">connection object</param>
		/// <param name="currentWELRANO">name of the current Mobile Business Object being synchronized</param>
		/// <param name="applicationNames">array of all application names to be synchronized, see also <see cref="Sybase.Persistence.Entity.GetAllSynchronizingMobies"/></param>
		/// <param name="receivedBytes">bytes received from the server consolidated statistics</param>
		/// <param name="receivedDeletes">records deleted in the consolidated database</param>
		/// <param name="receivedInserts">records inserted in the consolidated database</param>
		/// <param name="receivedUpdates">records updated in the consolidated database</param>
		/// <param name="sentBytes">bytes sent to the server</param>
		/// <param name="sentDeletes">records deleted in the synchronization database and sent to the server</param>
		/// <param name="sentInserts">records inserted in the synchronization database and sent to the server</param>
		/// <param name="sentUpdates">records updated in the synchronization database and sent to the server</param>
		public ObjectSyncStatusData(SyncStatusState syncStatusState, Connection connection, string currentWELRANO, string[] applicationNames,
			long receivedBytes, int receivedDeletes, int receivedInserts, int receivedUpdates,
			long sentBytes, int sentDeletes, int sentInserts, int sentUpdates )
		{
			// No argument is checked; null connection, null names or negative counts are stored as
			// given.
			_statusState = syncStatusState;
			_connection = connection;
			_currentWELRANO = currentWELRANO;
			// Kept as passed, so ObjectNames may be null or empty.
			_appNames = applicationNames;
			_receivedBytes = receivedBytes;
			_receivedDeletes = receivedDeletes;
			_receivedInserts = receivedInserts;
			_receivedUpdates = receivedUpdates;
			_sentBytes = sentBytes;
			_sentDeletes = sentDeletes;
			_sentInserts = sentInserts;
			_sentUpdates = sentUpdates;
		}
		
		/// <summary>
		/// Returns the synchronization status states
		/// </summary>
		public SyncStatusState State
		{
			get{ return _statusState; }
		}
		
		/// <summary>
		/// Returns a reference to a connection object being synchronized
		/// </summary>
		public Connection Connection 
		{
			get{ return _connection; }
		}

		/// <summary>
		/// Returns the name of the Mobile Business Object being synchronized
		/// </summary>
		public string CurrentWELRANO
		{
			get{ return _currentWELRANO; }
		}
		
		/// <summary>
		/// Returns an array of all application names being synchronized, this includes all the sub
		/// applications if an hierarchical mobile business object representation exists
		/// </summary>
		public string[] ObjectNames
		{
			// Returns the stored array itself, not a copy; a caller that edits it changes what
			// other readers see.
			get { return _appNames;}
		}
		
		/// <summary>
		/// Returns the number of bytes received from the server since the beginning of synchronization 
		/// </summary>
		public long ReceivedBytes
		{
			// A running total since synchronization began, not the amount for this event alone;
			// for example, events reporting 1000 and then 2500 mean 1500 bytes arrived in between.
			get{ return _receivedBytes; }
		}
		
		/// <summary>
		/// Returns the number of the deleted records in the consolidated database since the beginning of
		/// the ongoing synchronization
		/// </summary>
		public int ReceivedDeletes
		{
			get{ return _receivedDeletes; }
		}
		
		/// <summary>
		/// Returns the number of the inserted records in the consolidated database since the beginning of
		/// the ongoing synchronization
		/// </summary>
		public int ReceivedInserts
		{
			get{ return _receivedInserts; }
		}
		
		/// <summary>
		/// Returns the number of the updated records in the consolidated database since the beginning of
		/// the ongoing synchronization
		/// </summary>
		public int ReceivedUpdates
		{
			get{ return _receivedUpdates; }
		}
		
		/// <summary>
		/// Returns the number of bytes sent to the server since the beginning of synchronization 
		/// </summary>
		public long SentBytes
		{
			get{ return _sentBytes; }
		}
		
		/// <summary>
		/// Returns the number of the deleted records sent to the server since the beginning of
		/// the ongoing synchronization
		/// </summary>
		public int SentDeletes
		{
			get{ return _sentDeletes; }
		}
		
		/// <summary>
		/// Returns the number of the inserted records sent to the server since the beginning of
		/// the ongoing synchronization
		/// </summary>
		public int SentInserts
		{
			get{ return _sentInserts; }
		}
		
		/// <summary>
		/// Returns the number of the updated records sent to the server since the beginning of
		/// the ongoing synchronization
		/// </summary>
		public int SentUpdates
		{
			get{ return _sentUpdates; }
		}
	}
}
