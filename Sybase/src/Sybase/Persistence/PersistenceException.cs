using System;
using Sybase.Mobile;
using Sybase.Mobile.Framework;

namespace Sybase.Persistence
{
	/// <summary>
	/// Exception could occur during working with SUP synchronization.
	/// </summary>
	public class PersistenceException : BaseException
	{
		/// <summary>
		/// Use with ExceptionCause to indicate that the ExceptionMessageService can handle the exception message.
		/// </summary>
		public const int EXCEPTION_CAUSE = 21012;
		/// <summary>
		/// Unsupported type.
		/// </summary>
		public const int UNSUPPORTED_TYPE = 21013;
		/// <summary>
		/// Empty SQL statement.
		/// </summary>
		public const int EMPTY_SQL_STATEMENT = 21014;
		/// <summary>
		/// No column specified for storing Large Object field value.
		/// </summary>
		public const int NO_BIG_FIELD_COLUMN_FOR_INDEX = 21015;
		/// <summary>
		/// Invalid key value specified.
		/// </summary>
		public const int EMPTY_KEY_VALUE = 21016;
		/// <summary>
		/// Cannot set database connection.
		/// </summary>
		public const int SETCONNECTION_NOT_IMPLEMENTED = 21017;
		/// <summary>
		/// Cannot release database connection.
		/// </summary>
		public const int RELEASECONNECTION_NOT_IMPLEMENTED = 21018;
		/// <summary>
		/// Unsupported database command.
		/// </summary>
		public const int CUD_STATEMENT_NOT_SUPPORTED = 21019;
		/// <summary>
		/// Failed database update.
		/// </summary>
		public const int UPDATE_RECORD_NO_EXIST = 21020;
		/// <summary>
		/// Failed database delete.
		/// </summary>
		public const int DELETE_RECORD_NO_EXIST = 21021;
		/// <summary>
		/// Only support SELECT operations
		/// </summary>
		public const int ONLY_SUPPORT_SELECT_OPERATION = 21022;
		/// <summary>
		/// Unsupported message.
		/// </summary>
		public const int UNSUPPORTED_LOGRECORD_ENTITY = 21023;
		/// <summary>
		/// Connection profile property is not defined.
		/// </summary>
		public const int PROFILE_PROPERTY_NOT_DEFINED = 21024;
		/// <summary>
		/// Invalid connection profile property value.
		/// </summary>
		public const int INVALID_PROFILE_PROPERTY_VALUE = 21025;
		/// <summary>
		/// Trace initialization failed.
		/// </summary>
		public const int INIT_TRACE_FAILED = 21026;
		/// <summary>
		/// Failed to get column value.
		/// </summary>
		public const int NO_SUCH_COLUMN = 21027;
		/// <summary>
		/// Not yet supported.
		/// </summary>
		public const int NOT_SUPPORTED = 21028;
		/// <summary>
		/// Row index error.
		/// </summary>
		public const int INVALID_ROW_INDEX = 21029;
		/// <summary>
		/// Column index error.
		/// </summary>
		public const int INVALID_COLUMN_INDEX = 21030;
		/// <summary>
		/// Unexpected Type Code.
		/// </summary>
		public const int UNEXPECTED_TYPECODE = 21031;
		/// <summary>
		/// Unsupported PIM store.
		/// </summary>
		public const int UNSUPPORTED_PIMSTORE = 21032;
		/// <summary>
		/// Message sending error.
		/// </summary>
		public const int MESSAGE_SENDING_ERROR = 21033;
		/// <summary>
		/// Can't access registry
		/// </summary>
		public const int REGISTRY_ACCESS_ERROR = 21034;
		/// <summary>
		/// Operation is no supported.
		/// </summary>
		public const int OPERATION_NOT_SUPPORT = 21035;
		/// <summary>
		/// No table name specified.
		/// </summary>
		public const int NO_DATA_IN_SUBMITIDGENERATOR = 21036;
		/// <summary>
		/// Unable to generate resposne message
		/// </summary>
		public const int NO_PAYLOAD_AVAILABLE = 21037;
		/// <summary>
		/// Each attribute has to include alias name
		/// </summary>
		public const int ATTRIBUTE_MUST_HAVE_ALIAS = 21038;
		/// <summary>
		/// Transaction committed already.
		/// </summary>
		public const int TRANSACTION_ALREADY_COMMITTED = 21039;
		/// <summary>
		/// Each column have to include alias name
		/// </summary>
		public const int COLUMN_MUST_INCLUDE_ALIAS = 21040;
		/// <summary>
		/// Incompatible obfuscation codes.
		/// </summary>
		public const int INCOMPATIBLE_GENERATED_CODES = 21041;
		/// <summary>
		/// Entity is not found.
		/// </summary>
		public const int ENTITY_NOT_FOUND = 21042;
		/// <summary>
		/// Multiple keys are not supported.
		/// </summary>
		public const int MULTIPLE_KEYS_NOT_SUPPORTED = 21043;
		/// <summary>
		/// The JOIN condition is not correct.
		/// </summary>
		public const int INVALID_JOIN_CONDITION = 21044;
		/// <summary>
		/// Alias was not found
		/// </summary>
		public const int ALIAS_NOT_FOUND = 21045;
		/// <summary>
		/// Alias was not found in groupBy
		/// </summary>
		public const int ALIAS_NOT_FOUND_IN_GROUPBY = 21046;
		/// <summary>
		/// Alias was not found in orderBy
		/// </summary>
		public const int ALIAS_NOT_FOUND_IN_ORDERBY = 21047;
		/// <summary>
		/// The entity of attribute is not the as other attributes.
		/// </summary>
		public const int ENTITY_NOT_SAME = 21048;
		/// <summary>
		/// This method call is only valid for query.
		/// </summary>
		public const int VALUE_MUST_BE_QUERY = 21049;
		/// <summary>
		/// Alias was not found
		/// </summary>
		public const int ALIAS_NOT_FOUND_IN_ATTRIBUTETEST = 21050;
		/// <summary>
		/// Subquery not supported
		/// </summary>
		public const int SUBQUERY_NOT_SUPPORTED = 21051;
		/// <summary>
		/// This method call is only valid for query or list.
		/// </summary>
		public const int VALUE_MUST_BE_OBJECTLIST_OR_QUERY = 21052;
		/// <summary>
		/// Max or Min cannot be used with attribute.
		/// </summary>
		public const int ATTRIBUTE_CANNOT_USED_IN_MAX_OR_MIN = 21053;
		/// <summary>
		/// Sum or Avg cannot be used with attribute.
		/// </summary>
		public const int ATTRIBUTE_CANNOT_USED_IN_SUM_OR_AVG = 21054;
		/// <summary>
		/// Query have aggregation function should have group by clause.
		/// </summary>
		public const int QUERY_SHOULD_HAVE_GROUP_BY_CLAUSE = 21055;
		/// <summary>
		/// Stream is not open.
		/// </summary>
		public const int STREAM_NOT_OPEN = 21056;
		/// <summary>
		/// Stream is not closed.
		/// </summary>
		public const int STREAM_NOT_CLOSED = 21057;
		/// <summary>
		/// Unable determine data type of return type
		/// </summary>
		public const int UNABLE_DETERMINE_DATA_TYPE = 21076;
		/// <summary>
		/// Mobile object has no cascade parent
		/// </summary>
		public const int MOBILE_OBJECT_HAS_NO_CASCADE_PARENT = 21077;
		/// <summary>
		/// Original method in DatabaseManager is deprecated. New method has been introduced.
		/// </summary>
		public const int METHOD_NOT_ALLOWED = 21078;
		/// <summary>
		/// Mobile object has no cascade parent
		/// </summary>
		public const int NO_FOREIGN_KEY = 21079;
		/// <summary>
		/// The method is called in parent side.
		/// </summary>
		public const int METHOD_CALLED_IN_PARENT_SIDE = 21080;
		/// <summary>
		/// The method is called in child side.
		/// </summary>
		public const int METHOD_CALLED_IN_CHILD_SIDE = 21081;
		/// <summary>
		/// Update a deleted mobile object is not allowed.
		/// </summary>
		public const int UPDATE_DELETED_WELRANO = 21082;
		/// <summary>
		/// MObile business package is subscribed for the specified connection.
		/// </summary>
		public const int PACKAGE_SUBSCRIBED = 21083;
		/// <summary>
		/// MObile business package is unsubscribed for the specified connection.
		/// </summary>
		public const int PACKAGE_UNSUBSCRIBED = 21084;
		/// <summary>
		/// Query should exclude the key attributes.
		/// </summary>
		public const int KEY_ATTRIBUTE_INCLUDED = 21085;
		/// <summary>
		/// Entity have no key attribute.
		/// </summary>
		public const int ENTITY_NO_KEY_ATTRIBUTE = 21086;
		/// <summary>
		/// The action is not supported for MobileBusinessObjectType.
		/// </summary>
		public const int WELRANO_TYPE_NOT_SUPPORTED = 21087;
		/// <summary>
		/// The entity has no foreign key.
		/// </summary>
		public const int HAVE_NO_FOREIGN_KEY = 21088;
		/// <summary>
		/// No children available for the current mobile business object.
		/// </summary>
		public const int NO_CHILDREN_FOR_CASCADE_DELETE = 21089;
		/// <summary>
		/// Subscription manager failed to commit the data.
		/// </summary>
		public const int SUBSCRIPTION_MANAGER_FAILED = 21105;
		/// <summary>
		/// User context should be string.
		/// </summary>
		public const int USER_CONTEXT_MUST_BE_STRING = 21106;
		/// <summary>
		/// No values provided in finder statement.
		/// </summary>
		public const int MISSING_VALUES_IN_FINDER = 21107;
		/// <summary>
		/// Downlaod message cannot put inside the json.
		/// </summary>
		public const int DOWNLOAD_CANNOT_PUT_INSIDE_JSON = 21108;
		/// <summary>
		/// downloadObject or synchronize(atts...) is only for Entity with single key attribute
		/// </summary>
		public const int ONLY_FOR_SINGLE_KEY_ENTITY = 21109;
		/// <summary>
		/// The device has another state of WELRANO downloading.Only allow to have 1 or 2 state at same time.
		/// </summary>
		public const int MULTIPLE_DOWNDLOAD_STATE = 21110;
		/// <summary>
		/// Constrain required input attribute.
		/// </summary>
		public const int UNDEFINDED_ATTRIBUTE_IN_PK = 21111;
		/// <summary>
		/// Work aorund for getting the info.
		/// </summary>
		public const int MORE_THAN_ONE_LIST = 21112;
		/// <summary>
		/// take or skip not supported on get(index)
		/// </summary>
		public const int CANNOT_SKIP_TAKE_CLAUSE = 21113;
		/// <summary>
		/// Failed to create statminet, because driver return null
		/// </summary>
		public const int PREPARESTATEMENT_RETURN_NULL = 21114;
		/// <summary>
		/// Connection profile cannot be deleted.
		/// </summary>
		public const int CONNECTION_PROFILE_DELETE_FAILED = 21115;
		/// <summary>
		/// Cannot reset the database encryption key.
		/// </summary>
		public const int ENCRYPTION_KEY_HAS_BEEN_SET = 21116;
		/// <summary>
		/// Database delegate is not initialized.
		/// </summary>
		public const int DATABASE_DELEGATE_NOT_INITIALIZED = 21117;
		/// <summary>
		/// Database is in a transaction already, unable to start another transaction.
		/// </summary>
		public const int ALREADY_IN_TRANSACTION = 21118;
		/// <summary>
		/// Data is already exists in database.
		/// </summary>
		public const int DUPLICATE_PRIMARY_KEY = 21119;
		/// <summary>
		/// This method can be called only if the Publication list has items 
		/// and cannot be 'All'.
		/// </summary>
		public const int METHOD_CAN_ONLY_BE_CALLED_FOR_PULL_PQ = 21120;
		/// <summary>
		/// Another reply handler will not handle custom header.
		/// </summary>
		public const int NON_DEFAULT_OPERATION_INVOKED = 21121;
		/// <summary>
		/// Key values are not same as meta-data for Entity.
		/// </summary>
		public const int KEY_VALUES_NOT_MATCH_WITH_META_DATA = 21122;
		/// <summary>
		/// unsupported data type on UltraLite
		/// </summary>
		public const int UNSUPPORTED_DATA_TYPE = 21123;
		/// <summary>
		/// subscription is not subscribed for a specified type of connection
		/// </summary>
		public const int PACKAGE_NOT_SUBSCRIBED = 21124;
		/// <summary>
		/// login failed, the current agent id hasn't authorization to access the resource
		/// </summary>
		public const int LOGIN_FAILED = 21125;
		/// <summary>
		/// Database schema version cannot be downgraded.
		/// </summary>
		public const int CANNOT_DOWNGRADE_SCHEMA_VERSION = 21126;
		/// <summary>
		/// Unable to access the unspecified or default security store.
		/// </summary>
		public const int INCOMPATIBLE_DATABASE_DELEGATE_FOR_SELLARIO = 21127;
		/// <summary>
		/// Failed to unsubscribe the package in NotificationHandler.
		/// </summary>
		public const int PACKAGE_NOT_SUBSCRIBED_FOR_MESSAGE_CLIENT = 21128;
		/// <summary>
		/// Failed to update unexisting instance
		/// </summary>
		public const int MESSAGE_UPDATE_UNEXISTING_INSTANCE = 21129;
		/// <summary>
		/// Failed to delete mobile object
		/// </summary>
		public const int DATABASE_DELETE_FAILED = 21130;
		/// <summary>
		/// Failed to save mobile object with client generated key
		/// </summary>
		public const int DATABASE_UPDATE_FAILED = 21131;
		/// <summary>
		/// Database encryption key should be at least first 16 bytes.
		/// </summary>
		public const int ENCRYPTION_KEY_LESS_THAN_16_BYTES = 21132;
		/// <summary>
		/// getRowCount is not supported when "take" or "skip" is used.
		/// </summary>
		public const int GETROWCOUNT_NOT_SUPPORTED = 21133;
		/// <summary>
		/// Messages already exists.
		/// </summary>
		public const int ENTITY_PACKAGE_SERVICE_EXIST = 21134;
		/// <summary>
		/// can't find the attribute in the entity
		/// </summary>
		public const int ATTRIBUTE_NOT_IN_ENTITY = 21135;
		/// <summary>
		/// Offline authentication failed.
		/// </summary>
		public const int AUTHENTICATION_FAILED = 21150;
		/// <summary>
		/// package is disabled by the server, can't create/login a connection
		/// </summary>
		public const int PACKAGE_DISABLED = 21151;
		/// <summary>
		/// Data upgrade not finished.
		/// </summary>
		public const int UPGRADE_NOT_FINISH = 21152;
		/// <summary>
		/// artifacts of payload version setting is incompatible with the server side
		/// </summary>
		public const int PV_NOT_COMPATIBLE = 21153;
		/// <summary>
		/// package has changed since last login, a register operation is required
		/// </summary>
		public const int APP_PACKAGE_NOT_MATCH = 21154;
		/// <summary>
		/// connection has changed since last login, a register operation is required
		/// </summary>
		public const int APP_CONN_NOT_MATCH = 21155;
		/// <summary>
		/// connection is locked by the server
		/// </summary>
		public const int APP_CONN_LOCKED = 21156;
		/// <summary>
		/// Token identity is invalid.
		/// </summary>
		public const int FAILURE_CODE_TOKEN_VALIDATION_ERROR = 21157;
		/// <summary>
		/// Unrecognized user.
		/// </summary>
		public const int FAILURE_CODE_IMPERSONATION_ERROR = 21158;
		/// <summary>
		/// connection has changed since last login, a register operation is required
		/// </summary>
		public const int APP_CONN_NOT_EXIST = 21159;
		/// <summary>
		/// Unknow error
		/// </summary>
		public const int UNKNOWN_ERROR = 21999;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		public PersistenceException(int errorCode) : base(errorCode)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		public PersistenceException(int errorCode, string message) : base(errorCode, message)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="arguments">additional arguments</param>
		public PersistenceException(int errorCode, string message, params object[] arguments) : base(errorCode, message, arguments)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="cause">root cause exception</param>
		public PersistenceException(int errorCode, string message, Exception cause) : base(errorCode, message, cause)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="message">error message</param>
		/// <param name="arguments">additional arguments</param>
		/// <param name="cause">root cause exception</param>
		public PersistenceException(int errorCode, string message, object[] arguments, Exception cause) : base(errorCode, message, arguments, cause)
		{
		}

		/// <summary>
		/// Constructor with a cause exception
		/// </summary>
		/// <param name="errorCode">error code</param>
		/// <param name="cause">root cause exception</param>
		public PersistenceException(int errorCode, Exception cause) : this(errorCode, null, cause)
		{
		}

		/// <summary>
		/// Message of the exception.
		/// </summary>
		override public string Message
		{
			// The cause's text replaces the base message only when both conditions hold: an
			// exception message service is registered and the code is EXCEPTION_CAUSE (21012). Any
			// other code, or no registered service, returns the base message unchanged, even when
			// a cause is attached.
			get 
			{ 
				// Read first so it is the result whenever the substitution below does not apply.
				string _msg = base.Message; 
				// The registry is consulted on every read of Message, so registering or removing a
				// service later changes what an existing exception reports.
				IExceptionMessageService exceptionMessageService = ServiceRegistry.GetInstance().ExceptionMessageService;
				// Both checks are needed: EXCEPTION_CAUSE marks the message as belonging to the
				// service, and the null check keeps that marking inert when no service is
				// registered.
				if (exceptionMessageService != null && this.ErrorCode == EXCEPTION_CAUSE)
				{
					// With code 21012 but no inner exception, the base message is kept rather than
					// returning null.
					Exception cause = this.InnerException;
					if (cause != null)
					{
						// Only the cause's own Message is used; its inner chain is not walked, so
						// a nested cause one level deeper is not surfaced here.
						_msg = cause.Message;
					}
				}

				// Never null from this getter unless base.Message or the cause's Message is null.
				return _msg;
			}
		}

		/// <summary>
		/// The localized message of the exception.
		/// </summary>
		/// <param name="localeName">the locale of the message</param>
		/// <returns>the localized message</returns>
		public new string GetLocalizedMessage(string localeName)
		{
			// Same rule as Message, applied to the localized text. Because this method hides the
			// base one with new rather than overriding it, a caller holding the exception as
			// BaseException gets the base behaviour without the cause substitution.
			string _msg = base.GetLocalizedMessage(localeName); 
			// Looked up on each call, as in Message; the two must keep the same conditions or the
			// plain and localized texts will disagree.
			IExceptionMessageService exceptionMessageService = ServiceRegistry.GetInstance().ExceptionMessageService;
			// With EXCEPTION_CAUSE the cause's Message is returned as is, so the result is not
			// localized for localeName.
			if (exceptionMessageService != null && this.ErrorCode == EXCEPTION_CAUSE)
			{
				// A missing cause leaves the localized base text in place.
				Exception cause = this.InnerException;
				if (cause != null)
				{
					_msg = cause.Message;
				}
			}

			// Returns either the localized base text or the unlocalized cause text, never a mix.
			return _msg;
		}	
	}
}
