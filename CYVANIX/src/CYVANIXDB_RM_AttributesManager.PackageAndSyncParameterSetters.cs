/*
 * Writes one attribute value into one object, choosing the target property from the number that
 * attribute.GetId() returns. The compiler picks the SetValue overload from the static type of the
 * first argument. Inside it, a switch maps the id to a property, converts the boxed value to that
 * property's type and assigns it. Ids belong to one type only: id 2 sets EisCode on a log record
 * but Attributes on an operation replay. An id an overload does not list reaches its default
 * branch, which throws NoSuchClassException(33000) before anything is assigned. Each call changes
 * only the object passed in.
 */
using System;

using Sybase.Reflection;

namespace CYVANIX
{
	
	public partial class CYVANIXDB_RM_AttributesManager
	{
		 /// <summary>
		 /// Ids 0 to 9 hold the log record's own fields, and 20001 to 20006 hold the pending and
		 /// replay bookkeeping that PackageProperties also accepts under the same ids. The cases
		 /// are not in numeric order, which a switch does not need, so MessageId (9) and
		 /// ReplayCounter (20004) come after the other bookkeeping cases.
		 /// </summary>
		 public void SetValue(LogRecordImpl __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					// Unboxing to int? first lets a boxed int or a null through. A null then fails
					// the conversion to int with InvalidOperationException. A boxed value of
					// another type, such as a long, fails the unboxing itself with
					// InvalidCastException.
					__theObject.Level = (int) ((int?) value);
					break;
				}
				 
				case 1: 
				{
					__theObject.Code = (int) ((int?) value);
					break;
				}
				 
				case 2: 
				{
					// A cast to string passes null through, so EisCode can be set to null. Any
					// non-string value throws InvalidCastException.
					__theObject.EisCode = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Message = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Component = (string) value;
					break;
				}
				 
				case 5: 
				{
					__theObject.EntityKey = (string) value;
					break;
				}
				 
				case 6: 
				{
					__theObject.Operation = (string) value;
					break;
				}
				 
				case 7: 
				{
					__theObject.RequestId = (string) value;
					break;
				}
				 
				case 8: 
				{
					// Timestamp keeps its nullable type, so a null value is stored as null instead
					// of throwing, and a boxed DateTime unboxes straight into DateTime?.
					__theObject.Timestamp = (Nullable<System.DateTime>) value;
					break;
				}
				 
				case 20001: 
				{
					// Pending is unboxed straight to bool with no nullable step. A null value
					// therefore throws NullReferenceException, and a boxed value of another type
					// throws InvalidCastException, so the property keeps its old value.
					__theObject.Pending = (bool) value;
					break;
				}
				 
				case 20002: 
				{
					// Unboxing needs an exact match, so PendingChange must receive a boxed char. A
					// one-character string is not a char and throws InvalidCastException.
					__theObject.PendingChange = (char) value;
					break;
				}
				 
				case 20005: 
				{
					// The long fields use the same two-step conversion as the int fields. A boxed
					// int throws InvalidCastException here, because unboxing to long? accepts only
					// a boxed long or null.
					__theObject.ReplayPending = (long) ((long?) value);
					break;
				}
				 
				case 20006: 
				{
					__theObject.ReplayFailure = (long) ((long?) value);
					break;
				}
				 
				case 9: 
				{
					// MessageId is id 9, the last of the record's own attributes, even though it
					// is written after the 2000x cases.
					__theObject.MessageId = (long) ((long?) value);
					break;
				}
				 
				case 20004: 
				{
					__theObject.ReplayCounter = (long) ((long?) value);
					break;
				}
				 
				case 20003: 
				{
					// DisableSubmit follows the same rule as Pending: a null value throws instead
					// of being read as false.
					__theObject.DisableSubmit = (bool) value;
					break;
				}
				 default: 
					// Reached for any id outside the sixteen cases above. For example, 10 or 20007
					// ends here and throws with code 33000, the same code every overload in this
					// class uses.
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Ids 0 to 9 map one to one onto the replay entry's fields, and no 2000x bookkeeping id
		 /// is accepted. Sending 20001 here throws, although the same id sets Pending on a
		 /// LogRecordImpl.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.OperationReplay __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.Component = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.EntityKey = (string) value;
					break;
				}
				 
				case 3: 
				{
					// Attributes, Parameters, ReplayLog and Exception are all plain strings at ids
					// 3, 5, 6 and 7, so each accepts null.
					__theObject.Attributes = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Operation = (string) value;
					break;
				}
				 
				case 5: 
				{
					__theObject.Parameters = (string) value;
					break;
				}
				 
				case 6: 
				{
					__theObject.ReplayLog = (string) value;
					break;
				}
				 
				case 7: 
				{
					__theObject.Exception = (string) value;
					break;
				}
				 
				case 8: 
				{
					// Completed has no nullable form, so a null value throws during unboxing and
					// the entry is left as it was for this call.
					__theObject.Completed = (bool) value;
					break;
				}
				 
				case 9: 
				{
					// RequestId is a long here but a string on LogRecordImpl. A request id that
					// suits the log record throws InvalidCastException against this overload, and
					// the reverse also throws.
					__theObject.RequestId = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// The four key fields use ids 0 to 3. SISSubscription holds the same names at ids 8 to
		 /// 11, so a key id cannot be reused against a subscription: id 0 there sets DeviceId, not
		 /// Domain.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.SISSubscriptionKey __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Domain = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.Package = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.SyncGroup = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.ClientId = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 public void SetValue(CYVANIX.intrnl.SISSubscription __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.DeviceId = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.Appname = (string) value;
					break;
				}
				 
				case 3: 
				{
					// Enable and AdminLock are separate non-nullable flags. Each must receive a
					// boxed bool, and null throws.
					__theObject.Enable = (bool) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.AdminLock = (bool) value;
					break;
				}
				 
				case 5: 
				{
					// Interval goes through the nullable int step, so a null interval throws
					// InvalidOperationException instead of becoming zero.
					__theObject.Interval = (int) ((int?) value);
					break;
				}
				 
				case 6: 
				{
					__theObject.Protocol = (string) value;
					break;
				}
				 
				case 7: 
				{
					__theObject.Address = (string) value;
					break;
				}
				 
				case 8: 
				{
					// Ids 8 to 11 repeat the SISSubscriptionKey fields shifted up by eight: Domain
					// 0→8, Package 1→9, SyncGroup 2→10, ClientId 3→11.
					__theObject.Domain = (string) value;
					break;
				}
				 
				case 9: 
				{
					__theObject.Package = (string) value;
					break;
				}
				 
				case 10: 
				{
					__theObject.SyncGroup = (string) value;
					break;
				}
				 
				case 11: 
				{
					__theObject.ClientId = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Only Value (id 0) and Key (id 1) are property data. The other six ids are the 20001 to
		 /// 20006 bookkeeping set, with the same type for each id as in the LogRecordImpl overload.
		 /// </summary>
		 public void SetValue(CYVANIX.PackageProperties __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Value = (string) value;
					break;
				}
				 
				case 20001: 
				{
					__theObject.Pending = (bool) value;
					break;
				}
				 
				case 20002: 
				{
					__theObject.PendingChange = (char) value;
					break;
				}
				 
				case 20005: 
				{
					__theObject.ReplayPending = (long) ((long?) value);
					break;
				}
				 
				case 20006: 
				{
					__theObject.ReplayFailure = (long) ((long?) value);
					break;
				}
				 
				case 1: 
				{
					// Key keeps id 1 even though it is written after the bookkeeping cases.
					__theObject.Key = (string) value;
					break;
				}
				 
				case 20004: 
				{
					__theObject.ReplayCounter = (long) ((long?) value);
					break;
				}
				 
				case 20003: 
				{
					__theObject.DisableSubmit = (bool) value;
					break;
				}
				 default: 
					// Any id other than 0, 1 or 20001 to 20006 throws, including 2 to 9, which are
					// valid on LogRecordImpl.
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// The two ids carry the same field names and types as ids 3 and 4 of ChangeLogImpl:
		 /// EntityType as int and SurrogateKey as long, at ids 0 and 1 here.
		 /// </summary>
		 public void SetValue(CYVANIX.ChangeLogKey __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.EntityType = (int) ((int?) value);
					break;
				}
				 
				case 1: 
				{
					__theObject.SurrogateKey = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// OperationType at id 0 is unboxed straight to char, so null throws
		 /// NullReferenceException. Ids 1 and 2 set RootEntityType and RootSurrogateKey. Ids 3 and
		 /// 4 set EntityType and SurrogateKey, in each case an int type followed by a long key.
		 /// </summary>
		 public void SetValue(CYVANIX.ChangeLogImpl __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.OperationType = (char) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RootEntityType = (int) ((int?) value);
					break;
				}
				 
				case 2: 
				{
					__theObject.RootSurrogateKey = (long) ((long?) value);
					break;
				}
				 
				case 3: 
				{
					__theObject.EntityType = (int) ((int?) value);
					break;
				}
				 
				case 4: 
				{
					__theObject.SurrogateKey = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// PasswordHash is an int set through the nullable step, so the value must be a boxed int.
		 /// A value carried as a string or a long throws InvalidCastException before User is
		 /// touched.
		 /// </summary>
		 public void SetValue(CYVANIX.OfflineAuthentication __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PasswordHash = (int) ((int?) value);
					break;
				}
				 
				case 1: 
				{
					__theObject.User = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Parameter types with one field accept only id 0, so id 1 or higher throws.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_HIERARCHYSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// The pull_pq overloads share one layout: Username at 0, RemoteId at 1, then each value
		 /// of the matching SynchronizationParameters type with a Param suffix, and Id last. Here
		 /// PARTNER_ID is id 0 on the parameters object but PARTNER_IDParam is id 2, so ids cannot
		 /// be copied between the two types.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					// Id is the only non-string field in this layout. It uses the long two-step
					// conversion, so null throws InvalidOperationException and a boxed int throws
					// InvalidCastException.
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Same single-id shape as the HIERARCHY parameters: PARTNER_ID at 0 and nothing else.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INCIDENTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Same four-id layout as the HIERARCHY pull type, with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Only ids 0 and 2 are accepted, so id 1 falls to the default and throws. PARTNER_ID is
		 /// id 2 here but id 3 in the matching WELRANO_INVOICE_DOCUMENT_pull_pq overload. An id is only
		 /// valid against the type it was read for.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					// TYPE_SYNC takes id 0 and PARTNER_ID takes id 2, so the parameter values sit
					// at even ids only.
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// With two parameters, TYPE_SYNCParam takes 2 and PARTNER_IDParam takes 3, which pushes
		 /// Id to 4. An id n from the parameters type lands at n/2 + 2 here: TYPE_SYNC 0→2,
		 /// PARTNER_ID 2→3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					// Id is 4 in the two-parameter layout. Sending 3, which is Id in the
					// single-parameter pull types, sets PARTNER_IDParam instead.
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_MESSAGESynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout, with PARTNER_IDParam at 2 and Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Same even-id scheme as the invoice document parameters: TYPE_SYNC at 0, PARTNER_ID at
		 /// 2, and id 1 falls to the default.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_ORDERSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Two-parameter pull layout: TYPE_SYNCParam 2, PARTNER_IDParam 3, Id 4.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_ORDER_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// The single value is SALES_ORGANIZATION_ID instead of PARTNER_ID, still at id 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_PRODUCTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.SALES_ORGANIZATION_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// SALES_ORGANIZATION_IDParam takes id 2, the slot that PARTNER_IDParam holds in the
		 /// partner-based pull types, and Id stays at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.SALES_ORGANIZATION_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Even-id parameter scheme: TYPE_SYNC at 0, PARTNER_ID at 2.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Two-parameter pull layout, so Id is 4, not 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// The single field is PARTNER, without the _ID suffix, at id 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Its pull counterpart uses PARTNERParam at id 2, following the same four-id layout.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNERParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_CUSTOMERSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Filters by SALES_ORGANIZATION_ID at id 0, like the PRODUCT parameters.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_DOCUMENTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.SALES_ORGANIZATION_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// SALES_ORGANIZATION_IDParam at 2 and Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.SALES_ORGANIZATION_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// SALES_ORGANIZATION_ID at id 0, with no other accepted id.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.SALES_ORGANIZATION_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Same layout as the DOCUMENT pull type: SALES_ORGANIZATION_IDParam at 2, Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.SALES_ORGANIZATION_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INCIDENT_TEXT_DESCRIPTIONSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_DESCRIPTION_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INCIDENT_TEXT_PRODUCTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INCIDENT_TEXT_PRODUCT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Three parameters at ids 0, 2 and 4, while ids 1 and 3 throw. An attribute with id 3
		 /// throws here even though the pull counterpart uses 3 for TYPE_SYNCParam.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INVOICE_DOCUMENT_ITEMSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.BUSINESS_SECTOR_ID = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Three-parameter pull layout: BUSINESS_SECTOR_IDParam 2, TYPE_SYNCParam 3,
		 /// PARTNER_IDParam 4, Id 5. The n/2 + 2 mapping still holds: 0→2, 2→3, 4→4.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_ITEM_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.BUSINESS_SECTOR_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 5: 
				{
					// Id moves to 5 because a third parameter takes id 4. Sending 4 here sets
					// PARTNER_IDParam.
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Even-id scheme: TYPE_SYNC at 0, PARTNER_ID at 2.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INVOICE_DOCUMENT_OBSSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Two-parameter pull layout, with Id at 4.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_OBS_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Even-id scheme: TYPE_SYNC at 0, PARTNER_ID at 2.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_INVOICE_DOCUMENT_TRANSPORTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Two-parameter pull layout, with Id at 4.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_TRANSPORT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_MESSAGE_TEXTSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_MESSAGE_TEXT_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Same three even ids as the invoice document item parameters: BUSINESS_SECTOR_ID 0,
		 /// TYPE_SYNC 2, PARTNER_ID 4.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_ORDER_ITEMSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.BUSINESS_SECTOR_ID = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Three-parameter pull layout ending with Id at 5.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_ORDER_ITEM_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.BUSINESS_SECTOR_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 5: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Even-id scheme: TYPE_SYNC at 0, PARTNER_ID at 2.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_ORDER_OBSSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.TYPE_SYNC = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Two-parameter pull layout, with Id at 4.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_ORDER_OBS_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.TYPE_SYNCParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 4: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Single-id parameters: PARTNER_ID at 0.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_PARTNER_SUGGESTIONSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_PARTNER_SUGGESTION_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Only PARTNER_ID at id 0. Unlike the REPORT_ABC_CURVE parameters, there is no TYPE_SYNC,
		 /// so id 2 throws here.
		 /// </summary>
		 public void SetValue(CYVANIX.WELRANO_REPORT_ABC_CURVE_FILTERSynchronizationParameters __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.PARTNER_ID = (string) value;
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
		 /// <summary>
		 /// Four-id pull layout with Id at 3, one id lower than in the REPORT_ABC_CURVE pull type.
		 /// </summary>
		 public void SetValue(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_FILTER_pull_pq __theObject, AttributeMetaData attribute, Object value)
		 {
			switch (attribute.GetId())
			{
				case 0: 
				{
					__theObject.Username = (string) value;
					break;
				}
				 
				case 1: 
				{
					__theObject.RemoteId = (string) value;
					break;
				}
				 
				case 2: 
				{
					__theObject.PARTNER_IDParam = (string) value;
					break;
				}
				 
				case 3: 
				{
					__theObject.Id = (long) ((long?) value);
					break;
				}
				 default: 
					throw new NoSuchClassException(33000);
			}
		}
	}
}
