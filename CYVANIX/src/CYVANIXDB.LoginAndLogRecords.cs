/*
 * Handles the database class's session-level tasks: it cancels queued synchronization work for a
 * set of entity types, logs a user in, reads and submits log records, and builds the table of
 * named synchronization groups. The two-argument login methods first copy the username and
 * password into the synchronization profile and the personalization parameters and save them, so
 * later reads of the profile see the same credentials. The parameterless login overloads read
 * those profile values back and hand them to the two-argument forms. GetPublications maps each
 * group name, such as the "initialSync" name that OnlineLogin synchronizes, to an ordered list of
 * table names.
 */
namespace CYVANIX
{
  public sealed partial class CYVANIXDB
  {

    /// <summary>
    /// Cancels pending synchronization operations.
    /// </summary>
    public static void CancelPendingOperations()
    {
      // The write connection is taken before any entity type is touched, so all the cancellations
      // run while this call holds it. The finally block below gives it back even when a
      // cancellation throws.
      AcquireDBWriteConnection();

      try
      {
        // Exactly the 21 types listed here are cancelled, one after another. There is no catch, so
        // if one call throws, the types after it are skipped and the exception propagates once the
        // connection is released.
        WELRANO_HIERARCHY.CancelPendingOperations();
        WELRANO_INCIDENT.CancelPendingOperations();
        WELRANO_ORDER.CancelPendingOperations();
        WELRANO_PARTNER.CancelPendingOperations();
        WELRANO_AUTHORIZATION.CancelPendingOperations();
        WELRANO_CUSTOMER.CancelPendingOperations();
        WELRANO_CUSTOMER_CONTACT.CancelPendingOperations();
        WELRANO_INCIDENT_SUBTYPE.CancelPendingOperations();
        WELRANO_INCIDENT_TEXT_DESCRIPTION.CancelPendingOperations();
        WELRANO_INCIDENT_TEXT_PRODUCT.CancelPendingOperations();
        WELRANO_INCIDENT_TYPE.CancelPendingOperations();
        WELRANO_ORDER_ITEM.CancelPendingOperations();
        WELRANO_ORDER_OBS.CancelPendingOperations();
        WELRANO_PARTNER_SUGGESTION.CancelPendingOperations();
        WELRANO_PERFORMANCE_ITEM_TEST.CancelPendingOperations();
        WELRANO_PERFORMANCE_TEST.CancelPendingOperations();
        WELRANO_RETURNS.CancelPendingOperations();
        // The OtherOperation types are cancelled last, after every plain entity type.
        WELRANO_ORDEROtherOperation.CancelPendingOperations();
        WELRANO_CUSTOMEROtherOperation.CancelPendingOperations();
        WELRANO_CUSTOMER_CONTACTOtherOperation.CancelPendingOperations();
        WELRANO_OPERATIONOtherOperation.CancelPendingOperations();
      }
      finally
      {
        // Sits in finally so the write connection is never left held, whether the cancellations
        // complete or throw.
        ReleaseDBConnection();
      }
    }



    /// <summary>
    /// Authenticates the user online and synchronizes online until completion.
    /// </summary>
    [System.Obsolete("The method is obsolete.")]
    public static void OnlineLogin(string username, string password)
    {
      // Stores the operating system name under the "os" profile property before the credentials
      // are set. Only this overload of OnlineLogin does this; OfflineLogin and LoginToSync set
      // credentials without it.
      GetSynchronizationProfile().SetProperty("os", com.sybase.afx.util.PidUtil.GetOSName());
      GetSynchronizationProfile().UserName = username;
      GetSynchronizationProfile().Password = password;
      // The personalization parameters take their values from the profile just written, not from
      // the arguments, so both places hold identical credentials before SaveUserNamePassword
      // persists them.
      PersonalizationParameters personalizationParameters = GetPersonalizationParameters();
      personalizationParameters.Username = GetSynchronizationProfile().UserName;
      personalizationParameters.Password = GetSynchronizationProfile().Password;
      personalizationParameters.SaveUserNamePassword();
      // Synchronizes the group named "initialSync", which GetPublications maps to
      // PackageProperties and KeyGenerator, with a null second argument.
      Synchronize("initialSync", null);
      // Runs only after Synchronize returns. If the sync throws, no offline credentials are stored
      // and OnLoginSuccess is never called, so a failed online login leaves nothing for a later
      // offline check.
      OfflineAuthentication.Store(username, password);
      // The success callback fires last, after both the sync and the credential store have
      // finished.
      GetCallbackHandler().OnLoginSuccess();
    }

    /// <summary>
    /// Tries to authenticate the user offline (without using a network connection).
    /// </summary>
    [System.Obsolete("The method is obsolete.")]
    public static bool OfflineLogin(
      string username,
      string password)
    {
      // Sets up the profile and personalization parameters exactly as OnlineLogin does, but
      // without the "os" property and without any synchronization.
      GetSynchronizationProfile().UserName = username;
      GetSynchronizationProfile().Password = password;
      PersonalizationParameters personalizationParameters = GetPersonalizationParameters();
      personalizationParameters.Username = GetSynchronizationProfile().UserName;
      personalizationParameters.Password = GetSynchronizationProfile().Password;
      personalizationParameters.SaveUserNamePassword();
      // Returns whatever OfflineAuthentication.Login reports, with no network use. The profile and
      // saved parameters keep the new credentials even when this returns false.
      return (OfflineAuthentication.Login(username, password));
    }

    /// <summary>
    /// Try to authenticate the user offline first, and if unsuccessful, try to 
    /// authenticate online and synchronize.
    /// </summary>
    [System.Obsolete("The method is obsolete.")]
    public static void LoginToSync(
      string username,
      string password)
    {
      // The try wraps the whole lock, so exceptions thrown from InitialSync, OfflineLogin or
      // OnlineLogin all reach the catch blocks below. Exception types other than the two caught
      // ones pass through with no callback.
      try
      {
        // The lock on the type makes concurrent LoginToSync calls run one at a time. Any other
        // code that locks typeof(CYVANIXDB) is serialized against them as well.
        lock (typeof(CYVANIXDB))
        {
          // Same credential setup as the other login methods, done inside the lock so concurrent
          // calls cannot interleave their profile writes.
          GetSynchronizationProfile().UserName = username;
          GetSynchronizationProfile().Password = password;
          PersonalizationParameters personalizationParameters = GetPersonalizationParameters();
          personalizationParameters.Username = GetSynchronizationProfile().UserName;
          personalizationParameters.Password = GetSynchronizationProfile().Password;
          personalizationParameters.SaveUserNamePassword();
          // Picks one of three paths. If InitialSync returns true, the credentials are stored for
          // offline use and nothing else runs. If it returns false, the offline check runs, and
          // the online login runs only when that check also fails.
          if (InitialSync())
          {
            OfflineAuthentication.Store(username, password);
          }
          else if (!OfflineLogin(username, password))
          {
            // OnlineLogin repeats the credential setup, synchronizes "initialSync", stores the
            // offline credentials and calls OnLoginSuccess. It runs inside the same lock, and its
            // exceptions land in the handlers below.
            OnlineLogin(username, password);
          }
        }
      }
      catch (Sybase.Persistence.SynchronizeException ex)
      {
        // OnLoginFailure is called only when the message does not contain SQLE_INVALID_LOGON. For
        // example, a message that includes that text skips the callback, while any other sync
        // error triggers it.
        if (ex.Message.IndexOf("SQLE_INVALID_LOGON") == -1)
        {
          GetCallbackHandler().OnLoginFailure();
        }

        // The bare throw rethrows the original SynchronizeException with its stack trace intact,
        // whether or not the callback ran, so the caller still sees the failure.
        throw;
      }
      catch (Sybase.Persistence.ProtocolException)
      {
        // Unlike the sync case, every ProtocolException reports a login failure before it is
        // rethrown.
        GetCallbackHandler().OnLoginFailure();
        throw;
      }
    }


    /// <summary>
    /// Authenticates the user online and synchronizes online until completion 
    /// using username and password from the synchronization profile. 
    /// </summary>
    public static void OnlineLogin()
    {
      // Reads whatever the profile currently holds. The two-argument overload then writes those
      // same values back into the profile and parameters before it synchronizes.
      string username = GetSynchronizationProfile().UserName;
      string password = GetSynchronizationProfile().Password;
      OnlineLogin(username, password);
    }

    /// <summary>
    /// Tries to authenticate the user offline using username and password from 
    /// the synchronization profile. 
    /// </summary>
    [System.Obsolete("The method is obsolete.")]
    public static bool OfflineLogin()
    {
      // Same approach as the parameterless OnlineLogin: it reads the credentials from the profile
      // and delegates, so the result depends entirely on what was last stored there.
      string username = GetSynchronizationProfile().UserName;
      string password = GetSynchronizationProfile().Password;
      return OfflineLogin(username, password);
    }

    /// <summary>
    /// Try to authenticate the user offline first, and if unsuccessful, try to 
    /// authenticate online and synchronize using username and password from the 
    /// synchronization profile. 
    /// </summary>
    [System.Obsolete("The method is obsolete.")]
    public static void LoginToSync()
    {
      // Reads the profile credentials and runs the full locked LoginToSync sequence, including its
      // callbacks and rethrows.
      string username = GetSynchronizationProfile().UserName;
      string password = GetSynchronizationProfile().Password;
      LoginToSync(username, password);
    }

    /// <summary>
    /// Gets the logger.
    /// </summary>
    /// <returns>Logger instance.</returns>
    public static Sybase.Persistence.ILogger GetLogger()
    {
      // Returns the static _logger field as it stands and creates nothing. Whatever was assigned
      // to the field elsewhere is what callers get.
      return _logger;
    }



    /// <summary>
    /// Returns the stored log records that match the query as a list typed by the ILogRecord
    /// interface, keeping the query's order.
    /// </summary>
    public static Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> GetLogRecords(
      Sybase.Persistence.Query query)
    {
      // FindWithQuery gives a list of the concrete LogRecordImpl type, which is not directly
      // assignable to a list of the interface type.
      Sybase.Collections.GenericList<LogRecordImpl> results = LogRecordImpl.FindWithQuery(query);
      // A new list is always created here, so an empty query result yields an empty list rather
      // than null.
      Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord> result = new Sybase.Collections.GenericList<Sybase.Persistence.ILogRecord>();
      // Copies element by element because a generic list of the concrete type cannot be used as a
      // list of the interface type. Each reference is added unchanged.
      for (int i = 0; i < results.Size(); i++)
      {
        result.AddThis(results[i]);
      }
      return result;
    }



    /// <summary>
    /// Submits every log record still flagged as pending.
    /// </summary>
    public static void SubmitLogRecords()
    {
      Sybase.Persistence.Query query = new Sybase.Persistence.Query();
      // Compares the "pending" attribute to the string "true". A record stored with any other
      // value is not matched.
      query.SetTestCriteria(Sybase.Persistence.AttributeTest.Equal("pending", "true"));
      // Queries the same LogRecordImpl store that GetLogRecords reads.
      Sybase.Collections.GenericList<LogRecordImpl> results = LogRecordImpl.FindWithQuery(query);
      for (int i = 0; i < results.Size(); i++)
      {
        // Records are submitted in query order. If one SubmitPending call throws, the records
        // after it are not submitted in this call.
        results[i].SubmitPending();
      }
    }





    /// <summary>
    /// Builds a new Hashtable on every call that maps 26 distinct group names to ArrayLists of
    /// table names: 22 Sync groups plus unsubscribe, system, operationReplay and initialSync. Each
    /// list keeps its insertion order, but enumerating the Hashtable keys follows no fixed order.
    /// </summary>
    private static System.Collections.Hashtable GetPublications()
    {
      System.Collections.Hashtable ht = new System.Collections.Hashtable();
      System.Collections.ArrayList packages = null;
      // The variable is given a fresh ArrayList before each group. Reusing one list would make
      // every key point at the same, growing collection.
      packages = new System.Collections.ArrayList();
      // Each Sync group follows the same layout: its WELRANO tables first, then the shared
      // ChangeLogImpl, LogRecordImpl, OperationReplay, SISSubscription and PackageProperties, then
      // the group's pull_pq tables, and KeyGenerator last.
      packages.Add("WELRANO_ORDER");
      packages.Add("WELRANO_ORDER_ITEM");
      packages.Add("WELRANO_ORDER_OBS");
      packages.Add("WELRANO_REASON_REFUSAL");
      packages.Add("WELRANO_ORDEROtherOperation");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_ORDER_pull_pq");
      packages.Add("WELRANO_ORDER_ITEM_pull_pq");
      packages.Add("WELRANO_ORDER_OBS_pull_pq");
      packages.Add("KeyGenerator");
      // SyncOrder ends up with 14 names: 5 WELRANO tables, the 5 shared tables, 3 pull_pq tables
      // and KeyGenerator. WELRANO_REASON_REFUSAL and WELRANO_ORDEROtherOperation have no pull_pq
      // entry in this group.
      ht["SyncOrder"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_REPORT_ABC_CURVE");
      packages.Add("WELRANO_REPORT_ABC_CURVE_FILTER");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_REPORT_ABC_CURVE_pull_pq");
      packages.Add("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
      packages.Add("KeyGenerator");
      // SyncReportABC pairs each of its two report tables with a matching pull_pq table, for 10
      // names in all.
      ht["SyncReportABC"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_REPORT_CUSTOMER_MONTH_RANKING");
      packages.Add("WELRANO_REPORT_CUSTOMER_RANKING");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_REPORT_CUSTOMER_RANKING_pull_pq");
      packages.Add("WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq");
      packages.Add("KeyGenerator");
      // The pull_pq names are listed in the opposite order to the data tables, with RANKING before
      // MONTH_RANKING. SyncRankingProduct below does the same.
      ht["SyncRankingCustomer"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_REPORT_PRODUCT_MONTH_RANKING");
      packages.Add("WELRANO_REPORT_PRODUCT_RANKING");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_REPORT_PRODUCT_RANKING_pull_pq");
      packages.Add("WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq");
      packages.Add("KeyGenerator");
      ht["SyncRankingProduct"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_CUSTOMER_CONTACT");
      packages.Add("WELRANO_CUSTOMER_CONTACTOtherOperation");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_CUSTOMER_CONTACT_pull_pq");
      packages.Add("KeyGenerator");
      // Holds 9 names: one data table, its OtherOperation table, the shared tables, one pull_pq
      // table and KeyGenerator.
      ht["SyncCustomerContact"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_SALES_SUGGESTION");
      packages.Add("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq");
      packages.Add("WELRANO_SALES_SUGGESTION_pull_pq");
      packages.Add("KeyGenerator");
      // The pull_pq order is reversed here too: PRODUCT_SALES_SUGGESTION comes before
      // SALES_SUGGESTION.
      ht["SyncSalesSuggestion"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_PRODUCT");
      packages.Add("WELRANO_PRODUCT_FAMILY");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_PRODUCT_pull_pq");
      packages.Add("KeyGenerator");
      // SyncProduct lists WELRANO_PRODUCT_FAMILY but has no pull_pq table for it. Only
      // WELRANO_PRODUCT_pull_pq is included.
      ht["SyncProduct"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_PRICE_GROUP");
      packages.Add("WELRANO_PRICE_LIST");
      packages.Add("WELRANO_SALES_GROUP");
      packages.Add("WELRANO_SALES_OFFICE");
      packages.Add("WELRANO_SALES_REGION");
      packages.Add("WELRANO_SALES_TEAM");
      packages.Add("WELRANO_REGION_UF");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      // SyncOrganizationData has seven WELRANO tables and no pull_pq tables, so PackageProperties
      // is followed directly by KeyGenerator. SyncGenericOption, SyncPerformanceTest and
      // SyncDynamicData follow the same pattern.
      ht["SyncOrganizationData"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_SETUP");
      packages.Add("WELRANO_MESSAGE");
      packages.Add("WELRANO_MESSAGE_TEXT");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_MESSAGE_pull_pq");
      packages.Add("WELRANO_MESSAGE_TEXT_pull_pq");
      packages.Add("KeyGenerator");
      // WELRANO_SETUP is the one table in this group without a pull_pq entry.
      ht["SyncMessage"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_INCIDENT");
      packages.Add("WELRANO_INCIDENT_SUBTYPE");
      packages.Add("WELRANO_INCIDENT_TEXT_DESCRIPTION");
      packages.Add("WELRANO_INCIDENT_TEXT_PRODUCT");
      packages.Add("WELRANO_INCIDENT_TYPE");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_INCIDENT_pull_pq");
      packages.Add("WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq");
      packages.Add("WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq");
      packages.Add("KeyGenerator");
      // WELRANO_INCIDENT_SUBTYPE and WELRANO_INCIDENT_TYPE have no pull_pq entries. The other
      // three incident tables each have one.
      ht["SyncIncident"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_CENTER_SUPPLIER");
      packages.Add("WELRANO_PAYMENT_CONDITION");
      packages.Add("WELRANO_CONTACT_FUNCTION");
      packages.Add("WELRANO_CONTACT_DEPARTMENT");
      packages.Add("WELRANO_BRAND");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      ht["SyncGenericOption"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_BILLING_DOCUMENT");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_BILLING_DOCUMENT_pull_pq");
      packages.Add("KeyGenerator");
      ht["SyncBillingDocument"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_CUSTOMER");
      packages.Add("WELRANO_CUSTOMEROtherOperation");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_CUSTOMER_pull_pq");
      packages.Add("KeyGenerator");
      // Like SyncCustomerContact, this group carries the OtherOperation table next to its data
      // table, but only the data table gets a pull_pq entry.
      ht["SyncCustomer"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_DOCUMENT_CONTENT");
      packages.Add("WELRANO_DOCUMENT");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_DOCUMENT_pull_pq");
      packages.Add("WELRANO_DOCUMENT_CONTENT_pull_pq");
      packages.Add("KeyGenerator");
      // WELRANO_DOCUMENT_CONTENT is listed before WELRANO_DOCUMENT, while their pull_pq entries
      // appear in the opposite order.
      ht["SyncDocument"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_REPORT_CUSTOMER_BLOCKED");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq");
      packages.Add("KeyGenerator");
      ht["SyncCustomerBlock"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_PERFORMANCE_ITEM_TEST");
      packages.Add("WELRANO_PERFORMANCE_TEST");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      // Both performance test tables are also among the types that CancelPendingOperations
      // cancels.
      ht["SyncPerformanceTest"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_PARTNER");
      packages.Add("WELRANO_PARTNER_USER");
      packages.Add("WELRANO_PARTNER_SUGGESTION");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_PARTNER_SUGGESTION_pull_pq");
      packages.Add("KeyGenerator");
      // Only WELRANO_PARTNER_SUGGESTION has a pull_pq entry; WELRANO_PARTNER and
      // WELRANO_PARTNER_USER do not.
      ht["SyncPartner"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_DATA_PARAMETER_KEY");
      packages.Add("WELRANO_DATA_PARAMETER");
      packages.Add("WELRANO_DATA_PRICING");
      packages.Add("WELRANO_DATA_PRICING_KEY");
      packages.Add("WELRANO_DATA_TAX_KEY");
      packages.Add("WELRANO_DATA_TAX");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      // The six pricing, parameter and tax tables come in key/data pairs, but the pair order
      // varies: PARAMETER_KEY precedes PARAMETER, while PRICING precedes PRICING_KEY.
      ht["SyncDynamicData"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_HIERARCHY");
      packages.Add("WELRANO_SALES_ORGANIZATION");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_HIERARCHY_pull_pq");
      packages.Add("KeyGenerator");
      // WELRANO_SALES_ORGANIZATION has no pull_pq entry in this group.
      ht["SyncHierarchy"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_RETURNS");
      packages.Add("WELRANO_OPERATION");
      packages.Add("WELRANO_OPERATIONOtherOperation");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_RETURNS_pull_pq");
      packages.Add("KeyGenerator");
      // SyncReturn also carries WELRANO_OPERATION and WELRANO_OPERATIONOtherOperation, so syncing returns
      // also syncs those operation tables.
      ht["SyncReturn"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_INVOICE_DOCUMENT");
      packages.Add("WELRANO_INVOICE_DOCUMENT_ITEM");
      packages.Add("WELRANO_INVOICE_DOCUMENT_OBS");
      packages.Add("WELRANO_INVOICE_DOCUMENT_TRANSPORT");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_INVOICE_DOCUMENT_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_OBS_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq");
      packages.Add("KeyGenerator");
      // Largest Sync group: four invoice tables, each with its own pull_pq entry, for 15 names.
      ht["SyncInvoiceDocument"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("WELRANO_AUTHORIZATION");
      packages.Add("ChangeLogImpl");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("WELRANO_AUTHORIZATION_pull_pq");
      packages.Add("KeyGenerator");
      // Smallest data group shape: one table, the shared tables, one pull_pq table and
      // KeyGenerator, for 8 names.
      ht["SyncAuthorization"] = packages;
      packages = new System.Collections.ArrayList();
      // The 31 pull_pq names below are exactly the ones spread across the Sync groups above. A
      // pull_pq table added to a group must also be added here to appear in unsubscribe.
      packages.Add("WELRANO_HIERARCHY_pull_pq");
      packages.Add("WELRANO_INCIDENT_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_pull_pq");
      packages.Add("WELRANO_MESSAGE_pull_pq");
      packages.Add("WELRANO_ORDER_pull_pq");
      packages.Add("WELRANO_PRODUCT_pull_pq");
      packages.Add("WELRANO_REPORT_ABC_CURVE_pull_pq");
      packages.Add("WELRANO_REPORT_CUSTOMER_RANKING_pull_pq");
      packages.Add("WELRANO_REPORT_PRODUCT_RANKING_pull_pq");
      packages.Add("WELRANO_AUTHORIZATION_pull_pq");
      packages.Add("WELRANO_BILLING_DOCUMENT_pull_pq");
      packages.Add("WELRANO_CUSTOMER_pull_pq");
      packages.Add("WELRANO_CUSTOMER_CONTACT_pull_pq");
      packages.Add("WELRANO_DOCUMENT_pull_pq");
      packages.Add("WELRANO_DOCUMENT_CONTENT_pull_pq");
      packages.Add("WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq");
      packages.Add("WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_OBS_pull_pq");
      packages.Add("WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq");
      packages.Add("WELRANO_MESSAGE_TEXT_pull_pq");
      packages.Add("WELRANO_ORDER_ITEM_pull_pq");
      packages.Add("WELRANO_ORDER_OBS_pull_pq");
      packages.Add("WELRANO_PARTNER_SUGGESTION_pull_pq");
      packages.Add("WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq");
      packages.Add("WELRANO_REPORT_CUSTOMER_BLOCKED_pull_pq");
      packages.Add("WELRANO_REPORT_CUSTOMER_MONTH_RANKING_pull_pq");
      packages.Add("WELRANO_REPORT_PRODUCT_MONTH_RANKING_pull_pq");
      packages.Add("WELRANO_REPORT_PRODUCT_SALES_SUGGESTION_pull_pq");
      packages.Add("WELRANO_RETURNS_pull_pq");
      packages.Add("WELRANO_SALES_SUGGESTION_pull_pq");
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      // unsubscribe lists every pull_pq table plus the system tables, but none of the WELRANO data
      // tables. It also leaves out ChangeLogImpl, which every Sync group includes.
      ht["unsubscribe"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("LogRecordImpl");
      packages.Add("OperationReplay");
      packages.Add("SISSubscription");
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      // Holds the same five names that close the unsubscribe list, with no data or pull_pq tables.
      ht["system"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("OperationReplay");
      // The only group with a single table.
      ht["operationReplay"] = packages;
      packages = new System.Collections.ArrayList();
      packages.Add("PackageProperties");
      packages.Add("KeyGenerator");
      // This is the group that OnlineLogin passes to Synchronize.
      ht["initialSync"] = packages;
      // Each caller receives its own newly built table and lists, so changes made to them do not
      // carry over to later calls.
      return ht;
    }

  }
}
