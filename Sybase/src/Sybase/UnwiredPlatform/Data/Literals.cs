namespace Sybase.UnwiredPlatform.Data
{
	/// <summary>
	/// Constants used by the data framework.
	/// </summary>
	internal sealed class Literals
	{
		/// <summary>
		/// The Settings CRUD schema file extension.
		/// </summary>
		internal const string SchemaFileExtension = "usm";

		/// <summary>
		/// The Settings CRUD database file extension.
		/// </summary>
		internal const string DatabaseFileExtension = "udb";

		/// <summary>
		/// The default name of the database created off the usm schema file.
		/// </summary>
		internal const string LocalDBFileName = "localdb";

		/// <summary>
		/// Prefix of default database filename
		/// </summary>
		internal const string BaseFileName = "base";
		#region Synchronization constants
		/// <summary>
		/// Sync script version, which we only supports "uaml" now.
		/// </summary>
		internal const string SyncScriptVersion = "uaml";

		/// <summary>
		/// Publication group name on which meta_application and all application publications are based.
		/// </summary>
		internal const string MetaPublicatonName = "meta_publication";

		/// <summary>
		/// Publication group name on which all App Meta tables are based.
		/// </summary>
		internal const string AppMetaPublicationName = "appmeta_publication";

        /// <summary>
        /// Application table prefix.  E.g., if application id is 'benefits', the table name will be UA_benefits, etc. 
        /// </summary>
        internal const string ApplicationTablePrefix = "UA_";

		/// <summary>
		/// Suffix of the table created for an application parameter.
		/// </summary>
		internal const string ApplicationParameterTableSuffix = "_param";

		/// <summary>
		/// The device id property name.
		/// </summary>
		internal const string PushDeviceId = "deviceID";

		/// <summary>
		/// The profile id property name.
		/// </summary>
		internal const string PushProfileId = "profileID";

		/// <summary>
		/// The profile name property name.
		/// </summary>
		internal const string PushProfileName = "profileName";

		/// <summary>
		/// The sync script version timestamp property name.
		/// </summary>
		internal const string PushVersionTimestamp = "versionTimestamp";

		/// <summary>
		/// The push registration property name.
		/// </summary>
		internal const string PushRegistration = "pushRegistration";

		/// <summary>
		/// The push protocol property name.
		/// </summary>
		internal const string PushProtocol = "pushProtocol";

		/// <summary>
		/// The push address property name.
		/// </summary>
		internal const string PushAddress = "pushAddress";

		/// <summary>
		/// The push application name property name.
		/// </summary>
		internal const string PushApplicationName = "applicationName";
		
		/// <summary>
		/// The push security token property name.
		/// </summary>
		internal const string PushSecurityToken = "securityToken";

		/// <summary>
		/// The push minutes property name.
		/// </summary>
		internal const string PushMinutes = "pushMinutes";

		/// <summary>
		/// SMS push protocol name.
		/// </summary>
		internal const string PushProtocolUASMS = "UASMS";

		/// <summary>
		/// HTTP push protocol name.
		/// </summary>
		internal const string PushProtocolUAHTTP = "UAHTTP";

		/// <summary>
		/// Mail push protocol name.
		/// </summary>
		internal const string PushProtocolUAMAIL = "UAMAIL";

		/// <summary>
		/// TCP/IP push protocol name.
		/// </summary>
		internal const string PushProtocolUATCPIP = "UATCPIP";


		/// <summary>
		/// Lightweight Pull push protocol name.
		/// </summary>
		internal const string PushProtocolLIGHTWEIGHTPULL = "LIGHTWEIGHTPULL";

		#endregion

		#region Log literals
		/// <summary>
		/// The delete link type.
		/// </summary>
		internal const string DeleteLinkType = "delete";

		/// <summary>
		/// The update link type.
		/// </summary>
		internal const string UpdateLinkType = "update";

		/// <summary>
		/// New link type.
		/// </summary>
		internal const string InsertLinkType = "new";

		/// <summary>
		/// The other link type.
		/// </summary>
		internal const string OtherLinkType = "other";

		/// <summary>
		/// Click Across link type.
		/// </summary>
		internal const string ClickAcrossLinkType = "CA";

		/// <summary>
		/// Grid link type.
		/// </summary>
		internal const string GridLinkType = "GRID";

		/// <summary>
		/// Linked link type.
		/// </summary>
		internal const string LinkedLinkType = "LINKED";

		/// <summary>
		/// Grid parameter type.
		/// </summary>
		internal const string GridParameterType = "GRID";

		/// <summary>
		/// Linked parameter type.
		/// </summary>
		internal const string LinkedParameterType = "LINKED";

		/// <summary>
		/// Select parameter type.
		/// </summary>
		internal const string SelectParameterType = "SELECT";

		/// <summary>
		/// Update parameter kind.
		/// </summary>
		internal const string UpdateParameterKind = "update";

		/// <summary>
		/// Search parameter kind.
		/// </summary>
		internal const string SearchParameterKind = "search";

		/// <summary>
		/// The 'string' type value.
		/// </summary>
		internal const string StringParameterDataTypeLowerCase = "string";

		/// <summary>
		/// The 'integer' type value.
		/// </summary>
		internal const string IntegerParameterDataTypeLowerCase = "integer";

		/// <summary>
		/// The 'long' type value.
		/// </summary>
		internal const string LongParameterDataTypeLowerCase = "long";

		/// <summary>
		/// The 'binary' type value.
		/// </summary>
		internal const string BinaryParameterDataTypeLowerCase = "binary";

		/// <summary>
		/// The 'datetime' type value.
		/// </summary>
		internal const string DateTimeParameterDataTypeLowerCase = "datetime";

		/// <summary>
		/// The 'date' type value.
		/// </summary>
		internal const string DateParameterDataTypeLowerCase = "date";

		/// <summary>
		/// The 'time' type value.
		/// </summary>
		internal const string TimeParameterDataTypeLowerCase = "time";

		/// <summary>
		/// The 'boolean' type value.
		/// </summary>
		internal const string BooleanParameterDataTypeLowerCase = "boolean";

		/// <summary>
		/// The 'double' type value.
		/// </summary>
		internal const string DoubleParameterDataTypeLowerCase = "double";

		/// <summary>
		/// The 'float' type value.
		/// </summary>
		internal const string FloatParameterDataTypeLowerCase = "float";

		/// <summary>
		/// The 'decimal' type value.
		/// </summary>
		internal const string DecimalParameterDataTypeLowerCase = "decimal";

		/// <summary>
		/// The Tablular type value indicating tabular applications.
		/// </summary>
		internal const string TabularApplicationDataType = "tabular";

		/// <summary>
		/// The Document type value indicating document applications.
		/// </summary>
		internal const string DocumentApplicationDataType = "document";

		/// <summary>
		/// The Chart type value indicating chart applications.
		/// </summary>
		internal const string ChartApplicationDataType = "chart";

		/// <summary>
		/// This is the log marker for the creation of row events.
		/// </summary>
		internal const string LogInsertType = "SYNC-INSERT";
		
		/// <summary>
		/// This is the log marker for the deletion of row events.
		/// </summary>
		internal const string LogDeleteType = "SYNC-DELETE";

		/// <summary>
		/// This is the log marker for the updating of row events.
		/// </summary>
		internal const string LogUpdateType = "SYNC-UPDATE";
		
		/// <summary>
		/// It covers all of Insert, Update and Delete types.
		/// </summary>
		internal const string LogType = "MAPP-SYNC";

        /// <summary>
        /// The Afaria WELRANO name
        /// </summary>
        internal const string Afaria_WELRANO = "AfariaServer";

		#endregion
		/// <summary>
		/// Constructor.
		/// </summary>
		private Literals()
		{
		}
	}
}
