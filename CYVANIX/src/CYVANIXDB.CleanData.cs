/*
 * Deletes local database data while holding the database write connection, in three steps inside
 * CleanAllData. First, when client-only data is not being kept, it nulls the static _sp field of
 * each listed WELRANO type. Second, it runs the batch of delete statements from
 * GetCleanDatabaseSQLs. Third, it resets the stored last download time for each synchronization
 * group that IsSynchronized reports. CleanSubscribeData follows the same acquire, execute and
 * release pattern using GetCleanSubscribeDataSQLs, and the parameterless CleanAllData delegates
 * with keepClientOnly set to true.
 */
using com.sybase.afx;
using com.sybase.afx.db;
using com.sybase.afx.util;
using Sybase.Persistence;
using Sybase.Collections;
using System.Data;
using iAnywhere.Data.UltraLite;
namespace CYVANIX {
	/// <summary>
	/// Database helper class for "BASE".
	/// </summary>
	public sealed partial class CYVANIXDB {
	
	/// Cleans all data in the current database.
	public static void CleanAllData(bool keepClientOnly) {
		// Acquire write lock and obtain database connection wrapper instance.
		ConnectionWrapper connectionWrapper = AcquireDBWriteConnection();
        // The try pairs with the finally below, so ReleaseDBConnection runs even if clearing, the
        // batch SQL or a reset throws, and the write connection taken above is never left held.
        try {
			// With keepClientOnly true, as the parameterless overload passes, every _sp field is
			// left as it is and only the SQL batch and the download-time resets run.
			if (keepClientOnly == false) {
				// Each null check only guards its assignment. Once this block finishes, every
				// listed type's _sp is null whether or not it was set before, so adding a type
				// here needs just another pair of the same shape.
				if (WELRANO_HIERARCHY._sp != null) {
				    WELRANO_HIERARCHY._sp = null;
				}
				if (WELRANO_INCIDENT._sp != null) {
				    WELRANO_INCIDENT._sp = null;
				}
				if (WELRANO_INVOICE_DOCUMENT._sp != null) {
				    WELRANO_INVOICE_DOCUMENT._sp = null;
				}
				if (WELRANO_MESSAGE._sp != null) {
				    WELRANO_MESSAGE._sp = null;
				}
				if (WELRANO_ORDER._sp != null) {
				    WELRANO_ORDER._sp = null;
				}
				if (WELRANO_PRODUCT._sp != null) {
				    WELRANO_PRODUCT._sp = null;
				}
				if (WELRANO_REPORT_ABC_CURVE._sp != null) {
				    WELRANO_REPORT_ABC_CURVE._sp = null;
				}
				if (WELRANO_REPORT_CUSTOMER_RANKING._sp != null) {
				    WELRANO_REPORT_CUSTOMER_RANKING._sp = null;
				}
				if (WELRANO_REPORT_PRODUCT_RANKING._sp != null) {
				    WELRANO_REPORT_PRODUCT_RANKING._sp = null;
				}
				if (WELRANO_AUTHORIZATION._sp != null) {
				    WELRANO_AUTHORIZATION._sp = null;
				}
				if (WELRANO_BILLING_DOCUMENT._sp != null) {
				    WELRANO_BILLING_DOCUMENT._sp = null;
				}
				if (WELRANO_CUSTOMER._sp != null) {
				    WELRANO_CUSTOMER._sp = null;
				}
				if (WELRANO_CUSTOMER_CONTACT._sp != null) {
				    WELRANO_CUSTOMER_CONTACT._sp = null;
				}
				if (WELRANO_DOCUMENT._sp != null) {
				    WELRANO_DOCUMENT._sp = null;
				}
				if (WELRANO_DOCUMENT_CONTENT._sp != null) {
				    WELRANO_DOCUMENT_CONTENT._sp = null;
				}
				if (WELRANO_INCIDENT_TEXT_DESCRIPTION._sp != null) {
				    WELRANO_INCIDENT_TEXT_DESCRIPTION._sp = null;
				}
				if (WELRANO_INCIDENT_TEXT_PRODUCT._sp != null) {
				    WELRANO_INCIDENT_TEXT_PRODUCT._sp = null;
				}
				if (WELRANO_INVOICE_DOCUMENT_ITEM._sp != null) {
				    WELRANO_INVOICE_DOCUMENT_ITEM._sp = null;
				}
				if (WELRANO_INVOICE_DOCUMENT_OBS._sp != null) {
				    WELRANO_INVOICE_DOCUMENT_OBS._sp = null;
				}
				if (WELRANO_INVOICE_DOCUMENT_TRANSPORT._sp != null) {
				    WELRANO_INVOICE_DOCUMENT_TRANSPORT._sp = null;
				}
				if (WELRANO_MESSAGE_TEXT._sp != null) {
				    WELRANO_MESSAGE_TEXT._sp = null;
				}
				if (WELRANO_ORDER_ITEM._sp != null) {
				    WELRANO_ORDER_ITEM._sp = null;
				}
				if (WELRANO_ORDER_OBS._sp != null) {
				    WELRANO_ORDER_OBS._sp = null;
				}
				if (WELRANO_PARTNER_SUGGESTION._sp != null) {
				    WELRANO_PARTNER_SUGGESTION._sp = null;
				}
				if (WELRANO_REPORT_ABC_CURVE_FILTER._sp != null) {
				    WELRANO_REPORT_ABC_CURVE_FILTER._sp = null;
				}
				if (WELRANO_REPORT_CUSTOMER_BLOCKED._sp != null) {
				    WELRANO_REPORT_CUSTOMER_BLOCKED._sp = null;
				}
				if (WELRANO_REPORT_CUSTOMER_MONTH_RANKING._sp != null) {
				    WELRANO_REPORT_CUSTOMER_MONTH_RANKING._sp = null;
				}
				if (WELRANO_REPORT_PRODUCT_MONTH_RANKING._sp != null) {
				    WELRANO_REPORT_PRODUCT_MONTH_RANKING._sp = null;
				}
				if (WELRANO_REPORT_PRODUCT_SALES_SUGGESTION._sp != null) {
				    WELRANO_REPORT_PRODUCT_SALES_SUGGESTION._sp = null;
				}
				if (WELRANO_RETURNS._sp != null) {
				    WELRANO_RETURNS._sp = null;
				}
				if (WELRANO_SALES_SUGGESTION._sp != null) {
				    WELRANO_SALES_SUGGESTION._sp = null;
				}
			}
			// Execute delete statements.
			DatabaseBase.ExecuteBatchSQLs(connectionWrapper, GetCleanDatabaseSQLs(keepClientOnly));
			// This is a second variable for the same wrapper object, not a new connection, so the
			// resets run on the connection and write lock already held.
			ConnectionWrapper connectionWrapper2 = connectionWrapper;
			// This inner try covers only the download-time resets. A DataException thrown by
			// ExecuteBatchSQLs above is not caught here and reaches the caller unwrapped, after
			// the finally releases the connection.
			try {
                // Reset sync time for replicated tables without primary key or cascade foreign key relationship.
                if (IsSynchronized("SyncOrder")) {
                    // Each group name is checked on its own, so a group that IsSynchronized does
                    // not report is skipped and keeps its stored download time. For example, if
                    // only "SyncOrder" and "system" are reported, exactly those two are reset.
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncOrder");
                }
                if (IsSynchronized("SyncReportABC")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncReportABC");
                }
                if (IsSynchronized("SyncRankingCustomer")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncRankingCustomer");
                }
                if (IsSynchronized("SyncRankingProduct")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncRankingProduct");
                }
                if (IsSynchronized("SyncCustomerContact")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncCustomerContact");
                }
                if (IsSynchronized("SyncSalesSuggestion")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncSalesSuggestion");
                }
                if (IsSynchronized("SyncProduct")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncProduct");
                }
                if (IsSynchronized("SyncOrganizationData")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncOrganizationData");
                }
                if (IsSynchronized("SyncMessage")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncMessage");
                }
                if (IsSynchronized("SyncIncident")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncIncident");
                }
                if (IsSynchronized("SyncGenericOption")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncGenericOption");
                }
                if (IsSynchronized("SyncBillingDocument")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncBillingDocument");
                }
                if (IsSynchronized("SyncCustomer")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncCustomer");
                }
                if (IsSynchronized("SyncDocument")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncDocument");
                }
                if (IsSynchronized("SyncCustomerBlock")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncCustomerBlock");
                }
                if (IsSynchronized("SyncPerformanceTest")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncPerformanceTest");
                }
                if (IsSynchronized("SyncPartner")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncPartner");
                }
                if (IsSynchronized("SyncDynamicData")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncDynamicData");
                }
                if (IsSynchronized("SyncHierarchy")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncHierarchy");
                }
                if (IsSynchronized("SyncReturn")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncReturn");
                }
                if (IsSynchronized("SyncInvoiceDocument")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncInvoiceDocument");
                }
                if (IsSynchronized("SyncAuthorization")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "SyncAuthorization");
                }
                // These last three names follow the same check-then-reset rule as the
                // Sync-prefixed groups. The strings must match the names the synchronization layer
                // stores, since they are passed unchanged to both calls.
                if (IsSynchronized("unsubscribe")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "unsubscribe");
                }
                if (IsSynchronized("system")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "system");
                }
                if (IsSynchronized("operationReplay")) {
                    ConnectionUtil.ResetLastDownloadTime(connectionWrapper2, "operationReplay");
                }
			} catch(DataException dataException) {
				// A DataException from any reset is rethrown as a PersistenceException with code
				// 21012, carrying the exception's text as the message and the original as the
				// inner exception. Resets already done before the failing one are not undone here.
				throw new Sybase.Persistence.PersistenceException(21012, dataException.ToString(), dataException);
			}
		} finally {
			// This always releases what AcquireDBWriteConnection took, whether the method returns
			// normally or with either exception path above.
			ReleaseDBConnection();
		}
    }

	/// Cleans data in the subscribe tables only.
	private static void CleanSubscribeData() {
		// Acquire write lock and obtain database connection wrapper instance.
		ConnectionWrapper connectionWrapper = AcquireDBWriteConnection();
        // The same try/finally pairing as in CleanAllData, but with no _sp clearing and no
        // download-time resets, so only the subscribe-data delete statements run.
        try {
			// Execute delete statements.
			DatabaseBase.ExecuteBatchSQLs(connectionWrapper, GetCleanSubscribeDataSQLs());
        } finally {
			// This releases the write connection even when the batch fails; any exception from
			// ExecuteBatchSQLs then propagates unwrapped.
			ReleaseDBConnection();
		}
    }
	
	/// Cleans all data in the current mobile database, keeping the client tables (non-replicated tables).
	public static void CleanAllData() {
		// This passes true, so the _sp fields are not touched and GetCleanDatabaseSQLs is asked
		// for the statement list that keeps client-only tables.
		CleanAllData(true);
	}
	

	} // End of class
}		
