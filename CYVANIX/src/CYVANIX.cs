/*
 * Reacts to a server sync notification by looking up the synchronization group named by the
 * notification's publication and calling CYVANIXDB.BeginSynchronize for that one group. It also
 * holds a table of integer codes for entity kinds. The reader keeps no state of its own; anything
 * it needs is passed to the base constructor.
 */
using Sybase.Collections;
using Sybase.Persistence;
using iAnywhere.Data.UltraLite;
namespace CYVANIX
{
	/// <summary>
	/// This class has the same name as its base class in Sybase.Persistence, so code in this
	/// namespace that writes SISNotificationReader gets this subclass.
	/// </summary>
	public class SISNotificationReader : Sybase.Persistence.SISNotificationReader
	{
		#region Constructors and Finalizers
		
		/// <summary>
		/// All three arguments go unchanged to the base constructor.
		/// </summary>
		public SISNotificationReader(string notificationFilePath, int pollInterval, string appname)
			 : base(notificationFilePath, pollInterval, appname)
		{
		}
		
		#endregion
		
		#region Methods and Operators
		
		/// <summary>
		/// Builds a one-element group list from ssd.Publication, so each notification starts a sync
		/// of only that publication's group.
		/// </summary>
		public override void Synchronize(ServerSyncData ssd)
		{
			// A new notification object is created on each call and is handed only to
			// BeginSynchronize.
			var syncNotification = new SynchronizationNotification();
			
			var groupCollection = new GenericList<ISynchronizationGroup>();
			groupCollection.Add(CYVANIXDB.GetSynchronizationGroup(ssd.Publication));
			
			// BeginSynchronize is called once per notification, and its result is not checked
			// here.
			CYVANIXDB.BeginSynchronize(groupCollection, syncNotification);
		}
		
		#endregion
	}
}
namespace CYVANIX
{
	/// <summary>
	/// The class is abstract and has only static fields, so it serves as a lookup table for codes.
	/// The fields are neither const nor readonly, so any code can reassign them at run time. Their
	/// values run from 3 to 97 with gaps and do not repeat.
	/// </summary>
	public abstract class EntityType
	{
		#region Public

		public static int WELRANO_CONTACT_FUNCTION = 10;
		public static int WELRANO_DATA_PARAMETER = 17;
		public static int WELRANO_DATA_PRICING = 19;
		public static int WELRANO_DATA_TAX = 21;
		public static int WELRANO_HIERARCHY = 27;
		public static int WELRANO_INCIDENT = 29;
		public static int WELRANO_INVOICE_DOCUMENT = 37;
		public static int WELRANO_MESSAGE = 45;
		public static int WELRANO_ORDER = 51;
		public static int WELRANO_PARTNER = 58;
		public static int WELRANO_PRICE_GROUP = 65;
		public static int WELRANO_PRODUCT = 67;
		public static int WELRANO_REPORT_ABC_CURVE = 72;
		public static int WELRANO_REPORT_CUSTOMER_RANKING = 80;
		public static int WELRANO_REPORT_PRODUCT_RANKING = 84;
		public static int WELRANO_AUTHORIZATION = 3;
		public static int WELRANO_BILLING_DOCUMENT = 5;
		public static int WELRANO_BRAND = 7;
		public static int WELRANO_CENTER_SUPPLIER = 8;
		public static int WELRANO_CONTACT_DEPARTMENT = 9;
		public static int WELRANO_CUSTOMER = 11;
		public static int WELRANO_CUSTOMER_CONTACT = 13;
		/// <summary>
		/// Each _KEY code is one more than its base entity's code. For example, DATA_PARAMETER is
		/// 17 and DATA_PARAMETER_KEY is 18, and the same holds for PRICING (19 and 20) and TAX (21
		/// and 22).
		/// </summary>
		public static int WELRANO_DATA_PARAMETER_KEY = 18;
		public static int WELRANO_DATA_PRICING_KEY = 20;
		public static int WELRANO_DATA_TAX_KEY = 22;
		public static int WELRANO_DOCUMENT = 23;
		public static int WELRANO_DOCUMENT_CONTENT = 24;
		public static int WELRANO_INCIDENT_SUBTYPE = 30;
		public static int WELRANO_INCIDENT_TEXT_DESCRIPTION = 31;
		public static int WELRANO_INCIDENT_TEXT_PRODUCT = 33;
		public static int WELRANO_INCIDENT_TYPE = 35;
		public static int WELRANO_INVOICE_DOCUMENT_ITEM = 38;
		public static int WELRANO_INVOICE_DOCUMENT_OBS = 40;
		public static int WELRANO_INVOICE_DOCUMENT_TRANSPORT = 42;
		public static int WELRANO_MESSAGE_TEXT = 46;
		public static int WELRANO_OPERATION = 49;
		public static int WELRANO_ORDER_ITEM = 53;
		public static int WELRANO_ORDER_OBS = 55;
		public static int WELRANO_PARTNER_SUGGESTION = 59;
		public static int WELRANO_PARTNER_USER = 61;
		public static int WELRANO_PAYMENT_CONDITION = 62;
		public static int WELRANO_PERFORMANCE_ITEM_TEST = 63;
		public static int WELRANO_PERFORMANCE_TEST = 64;
		public static int WELRANO_PRICE_LIST = 66;
		public static int WELRANO_PRODUCT_FAMILY = 68;
		public static int WELRANO_REASON_REFUSAL = 70;
		public static int WELRANO_REGION_UF = 71;
		public static int WELRANO_REPORT_ABC_CURVE_FILTER = 73;
		public static int WELRANO_REPORT_CUSTOMER_BLOCKED = 76;
		public static int WELRANO_REPORT_CUSTOMER_MONTH_RANKING = 78;
		public static int WELRANO_REPORT_PRODUCT_MONTH_RANKING = 82;
		public static int WELRANO_REPORT_PRODUCT_SALES_SUGGESTION = 86;
		public static int WELRANO_RETURNS = 88;
		public static int WELRANO_SALES_GROUP = 90;
		public static int WELRANO_SALES_OFFICE = 91;
		public static int WELRANO_SALES_ORGANIZATION = 92;
		public static int WELRANO_SALES_REGION = 93;
		public static int WELRANO_SALES_SUGGESTION = 94;
		public static int WELRANO_SALES_TEAM = 96;
		public static int WELRANO_SETUP = 97;

		#endregion
	}
}
