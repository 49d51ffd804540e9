/*
 * Routes a reflective operation call to the right member of a persistent type. Each Invoke
 * overload takes a target object, an OperationMetaData and an ObjectList of positional arguments.
 * It checks the arguments with ValidateParameters and then switches on the operation's numeric id.
 * A matched id reads a state property, runs an instance method, or calls a static finder or batch
 * method, casting arguments out of the list as it goes; branches with nothing to return give back
 * null. An id with no case ends in NoSuchOperationException with the same code in every overload.
 * The overload is chosen from the first argument's static type at the call site, not from its
 * runtime type.
 */
using System;
using Sybase.Collections;
using Sybase.Reflection;
namespace CYVANIX
{
public partial class CYVANIXDB_RM : IObjectManager, IReflectionManager
{
/// <summary>
/// Handles an OperationReplay target. Its ids fall in two bands: a lower band (8439, 8447) for the
/// type's own operations, and 14509 to 14514 for the shared state and persistence members.
/// </summary>
public Object Invoke(CYVANIX.intrnl.OperationReplay __theObject, OperationMetaData operation, ObjectList parameters)
{
// Validation runs before the id is examined. So argument checks apply even to ids that end in the
// exception, and each parameters.Item cast below happens only after this call returns.
operation.ValidateParameters(parameters);
// Ids are matched as integer literals. If the id the metadata reports changes and the case label
// is not updated with it, the call drops to the throw at the end. C# rejects duplicate case
// labels, so each id appears at most once per switch.
switch (operation.GetId())
{
case 8439: // CYVANIX.intrnl.OperationReplay.SaveErrorInfo
// This instance branch dereferences __theObject, so a null target raises NullReferenceException
// here. The branch returns null whatever SaveErrorInfo does.
__theObject.SaveErrorInfo();
return null;
case 8447: // CYVANIX.intrnl.OperationReplay.FindReadyToFinish
// This static branch never reads __theObject, so the target may be null. The result comes only
// from the class-level FindReadyToFinish.
return CYVANIX.intrnl.OperationReplay.FindReadyToFinish();
case 14509: // CYVANIX.intrnl.OperationReplay.isNew
// Property values go back directly as the Object result. A value-type property is boxed by that
// conversion, so the caller must unbox it to the property's own type.
return __theObject.IsNew;
case 14510: // CYVANIX.intrnl.OperationReplay.isDirty
return __theObject.IsDirty;
case 14511: // CYVANIX.intrnl.OperationReplay.isDeleted
return __theObject.IsDeleted;
case 14512: // CYVANIX.intrnl.OperationReplay.refresh
// Refresh is run only for its effect on the target, and nothing here checks its outcome. An error
// reaches the caller only if Refresh throws.
__theObject.Refresh();
return null;
case 14513: // CYVANIX.intrnl.OperationReplay._pk
// The value from _pk() is passed back unchanged, with no cast or wrapping.
return __theObject._pk();
case 14514: // CYVANIX.intrnl.OperationReplay.save
__theObject.Save();
return null;
}
// Reached when no case label equals the id. This includes an id that belongs to another type's
// operation but arrived with this type's target. Every case above ends in return, so the throw is
// also what lets the method compile with a result on every path.
throw new NoSuchOperationException(34000);
}

/// <summary>
/// This switch has no cases. After ValidateParameters completes, each call with a
/// SISSubscriptionKey target reaches the exception below.
/// </summary>
public Object Invoke(CYVANIX.intrnl.SISSubscriptionKey __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// SISSubscription has one static finder plus the state and persistence members. No _pk case is
/// listed, so its instance ids 14516 to 14520 run without a gap.
/// </summary>
public Object Invoke(CYVANIX.intrnl.SISSubscription __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8495: // CYVANIX.intrnl.SISSubscription.FindAll
// FindAll takes no arguments, so parameters is not read in this branch apart from the validation
// already done. Its result is returned as is.
return CYVANIX.intrnl.SISSubscription.FindAll();
case 14516: // CYVANIX.intrnl.SISSubscription.isNew
return __theObject.IsNew;
case 14517: // CYVANIX.intrnl.SISSubscription.isDirty
return __theObject.IsDirty;
case 14518: // CYVANIX.intrnl.SISSubscription.isDeleted
return __theObject.IsDeleted;
case 14519: // CYVANIX.intrnl.SISSubscription.refresh
__theObject.Refresh();
return null;
case 14520: // CYVANIX.intrnl.SISSubscription.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Handles the most operations in this file. They are static queries over pending objects,
/// per-object pending flags, submit and cancel for one object or for all pending operations, and
/// two calls that take a Sybase.Persistence.Query argument.
/// </summary>
public Object Invoke(PackageProperties __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 12143: // PackageProperties.GetPendingObjects
// Ids 12143 and 12145 both call GetPendingObjects, and which overload runs depends only on whether
// an argument is passed. The metadata for each id must therefore list the matching number of
// parameters.
return PackageProperties.GetPendingObjects();
case 12145: // PackageProperties.GetPendingObjectsForPackage
// If Item returns the element as Object, this is an unboxing cast. Only a boxed char passes; a
// boxed int or a one-character string throws InvalidCastException here, before GetPendingObjects
// runs.
return PackageProperties.GetPendingObjects((char)parameters.Item(0));
case 12148: // PackageProperties.GetReplayPendingObjects
return PackageProperties.GetReplayPendingObjects();
case 14524: // com.sybase.mlservice.PackageProperties.isNew
return __theObject.IsNew;
case 14525: // com.sybase.mlservice.PackageProperties.isDirty
return __theObject.IsDirty;
case 14526: // com.sybase.mlservice.PackageProperties.isDeleted
return __theObject.IsDeleted;
case 14527: // com.sybase.mlservice.PackageProperties.refresh
__theObject.Refresh();
return null;
case 14528: // com.sybase.mlservice.PackageProperties._pk
return __theObject._pk();
case 14529: // com.sybase.mlservice.PackageProperties.isPending
// IsPending, IsCreated and IsUpdated are read from the target as it stands when called. No Refresh
// is done first, so a stale object gives stale flags.
return __theObject.IsPending;
case 14530: // com.sybase.mlservice.PackageProperties.isCreated
return __theObject.IsCreated;
case 14531: // com.sybase.mlservice.PackageProperties.isUpdated
return __theObject.IsUpdated;
case 14532: // com.sybase.mlservice.PackageProperties.submitPending
// SubmitPending and CancelPending act on this one target. The next two cases call static methods
// that take neither a target nor arguments.
__theObject.SubmitPending();
return null;
case 14533: // com.sybase.mlservice.PackageProperties.cancelPending
__theObject.CancelPending();
return null;
case 14534: // com.sybase.mlservice.PackageProperties.submitPendingOperations
// This static batch call ignores __theObject, so the id works with any PackageProperties
// reference, including null.
PackageProperties.SubmitPendingOperations();
return null;
case 14535: // com.sybase.mlservice.PackageProperties.cancelPendingOperations
PackageProperties.CancelPendingOperations();
return null;
case 14536: // com.sybase.mlservice.PackageProperties.save
__theObject.Save();
return null;
case 14537: // com.sybase.mlservice.PackageProperties.findWithQuery
// The query is the only argument. A null element passes the reference cast as null and goes to
// FindWithQuery unchanged, so handling of a null query is left to that method.
return PackageProperties.FindWithQuery((Sybase.Persistence.Query)parameters.Item(0));
case 14539: // com.sybase.mlservice.PackageProperties.getSize
// GetSize takes the same query argument as FindWithQuery. Id 14538, which lies between their two
// ids, has no case and so throws.
return PackageProperties.GetSize((Sybase.Persistence.Query)parameters.Item(0));
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// As with SISSubscriptionKey, no operation is handled for a ChangeLogKey target. Each call throws
/// once validation is done.
/// </summary>
public Object Invoke(ChangeLogKey __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// ChangeLogImpl has no ids below 14542. Its cases are the common state, Refresh and Save members
/// plus two query-driven statics, numbered 14542 to 14549 with no case for 14548.
/// </summary>
public Object Invoke(ChangeLogImpl __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14542: // com.sybase.mlservice.ChangeLogImpl.isNew
return __theObject.IsNew;
case 14543: // com.sybase.mlservice.ChangeLogImpl.isDirty
return __theObject.IsDirty;
case 14544: // com.sybase.mlservice.ChangeLogImpl.isDeleted
return __theObject.IsDeleted;
case 14545: // com.sybase.mlservice.ChangeLogImpl.refresh
__theObject.Refresh();
return null;
case 14546: // com.sybase.mlservice.ChangeLogImpl.save
__theObject.Save();
return null;
case 14547: // com.sybase.mlservice.ChangeLogImpl.findWithQuery
// Both query branches cast Item 0 to Sybase.Persistence.Query by reference. A Query subtype is
// accepted, while an unrelated object raises InvalidCastException before the static call.
return ChangeLogImpl.FindWithQuery((Sybase.Persistence.Query)parameters.Item(0));
case 14549: // com.sybase.mlservice.ChangeLogImpl.getSize
return ChangeLogImpl.GetSize((Sybase.Persistence.Query)parameters.Item(0));
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Login and Store are static and take two strings each. The remaining cases follow the same state
/// and persistence layout as the types above.
/// </summary>
public Object Invoke(OfflineAuthentication __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8547: // CYVANIX.intrnl.OfflineAuthentication.Login
// Arguments are positional: Item 0 becomes Login's first parameter and Item 1 its second. The
// caller's list must follow that order, since nothing here checks it. Whatever Login returns
// becomes the result.
return OfflineAuthentication.Login((string)parameters.Item(0), (string)parameters.Item(1));
case 8552: // CYVANIX.intrnl.OfflineAuthentication.Store
// Store takes the same two strings as Login, but its branch returns null. The caller learns only
// that no exception was thrown.
OfflineAuthentication.Store((string)parameters.Item(0), (string)parameters.Item(1));
return null;
case 14552: // CYVANIX.intrnl.OfflineAuthentication.isNew
return __theObject.IsNew;
case 14553: // CYVANIX.intrnl.OfflineAuthentication.isDirty
return __theObject.IsDirty;
case 14554: // CYVANIX.intrnl.OfflineAuthentication.isDeleted
return __theObject.IsDeleted;
case 14555: // CYVANIX.intrnl.OfflineAuthentication.refresh
__theObject.Refresh();
return null;
case 14556: // CYVANIX.intrnl.OfflineAuthentication._pk
return __theObject._pk();
case 14557: // CYVANIX.intrnl.OfflineAuthentication.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The synchronization-parameter overloads have no operations of their own. Each maps six
/// consecutive ids, in order, to IsNew, IsDirty, IsDeleted, Refresh, _pk and Save; here that is
/// 14559 to 14564, so for example 14562 runs Refresh.
/// </summary>
public Object Invoke(WELRANO_HIERARCHYSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14559: // CYVANIX.WELRANO_HIERARCHYSynchronizationParameters.isNew
return __theObject.IsNew;
case 14560: // CYVANIX.WELRANO_HIERARCHYSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14561: // CYVANIX.WELRANO_HIERARCHYSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14562: // CYVANIX.WELRANO_HIERARCHYSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14563: // CYVANIX.WELRANO_HIERARCHYSynchronizationParameters._pk
return __theObject._pk();
case 14564: // CYVANIX.WELRANO_HIERARCHYSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The pull_pq overloads pair a static FindAll with a static FindSub that takes strings, followed
/// by the six state and persistence ids. Here FindSub takes two strings, the instance ids run 14566
/// to 14571, and 14565 has no case.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8593: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.findAll_pull_pq_68419
return CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindAll();
case 8595: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.findSub_pull_pq_68421
// Items 0 and 1 are cast with reference casts. A null element is passed on as null, and a
// non-string element throws InvalidCastException before FindSub runs.
return CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14566: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.isNew
return __theObject.IsNew;
case 14567: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.isDirty
return __theObject.IsDirty;
case 14568: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14569: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.refresh
__theObject.Refresh();
return null;
case 14570: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq._pk
return __theObject._pk();
case 14571: // CYVANIX.intrnl.WELRANO_HIERARCHY_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Same six-id layout as the other synchronization-parameter overloads, at 14573 to 14578. A target
/// of this type sent with ids from another block falls through to the exception.
/// </summary>
public Object Invoke(WELRANO_INCIDENTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14573: // CYVANIX.WELRANO_INCIDENTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14574: // CYVANIX.WELRANO_INCIDENTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14575: // CYVANIX.WELRANO_INCIDENTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14576: // CYVANIX.WELRANO_INCIDENTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14577: // CYVANIX.WELRANO_INCIDENTSynchronizationParameters._pk
return __theObject._pk();
case 14578: // CYVANIX.WELRANO_INCIDENTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The static finders use ids 8632 and 8634; each FindAll/FindSub pair in this file is two ids
/// apart. FindSub again takes two string arguments.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8632: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.findAll_pull_pq_68458
return CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindAll();
case 8634: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.findSub_pull_pq_68460
return CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14580: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.isNew
return __theObject.IsNew;
case 14581: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.isDirty
return __theObject.IsDirty;
case 14582: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14583: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14584: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq._pk
return __theObject._pk();
case 14585: // CYVANIX.intrnl.WELRANO_INCIDENT_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14587 to 14592. As in the other blocks, _pk is the fifth id (14591) and Save the
/// sixth (14592).
/// </summary>
public Object Invoke(WELRANO_INVOICE_DOCUMENTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14587: // CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14588: // CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14589: // CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14590: // CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14591: // CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters._pk
return __theObject._pk();
case 14592: // CYVANIX.WELRANO_INVOICE_DOCUMENTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Unlike most pull_pq overloads, this FindSub takes three string arguments. The metadata for id
/// 8680 must list three parameters in that order to line up with the reads below.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8678: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.findAll_pull_pq_68504
return CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindAll();
case 8680: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.findSub_pull_pq_68506
// Items 0, 1 and 2 map in order to FindSub's three parameters. Swapping two of them in the
// caller's list changes which value each parameter gets, and nothing here catches it.
return CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
case 14594: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.isNew
return __theObject.IsNew;
case 14595: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.isDirty
return __theObject.IsDirty;
case 14596: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14597: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14598: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq._pk
return __theObject._pk();
case 14599: // CYVANIX.intrnl.WELRANO_INVOICE_DOCUMENT_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14601 to 14606. IsDeleted (14603) is read straight from the target, with no
/// Refresh first.
/// </summary>
public Object Invoke(WELRANO_MESSAGESynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14601: // CYVANIX.WELRANO_MESSAGESynchronizationParameters.isNew
return __theObject.IsNew;
case 14602: // CYVANIX.WELRANO_MESSAGESynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14603: // CYVANIX.WELRANO_MESSAGESynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14604: // CYVANIX.WELRANO_MESSAGESynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14605: // CYVANIX.WELRANO_MESSAGESynchronizationParameters._pk
return __theObject._pk();
case 14606: // CYVANIX.WELRANO_MESSAGESynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 8718 and 8720, and FindSub takes two strings. The instance ids 14608 to 14613
/// start two above the previous block's last id.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8718: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.findAll_pull_pq_68550
return CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindAll();
case 8720: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.findSub_pull_pq_68552
return CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14608: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.isNew
return __theObject.IsNew;
case 14609: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.isDirty
return __theObject.IsDirty;
case 14610: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14611: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.refresh
__theObject.Refresh();
return null;
case 14612: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq._pk
return __theObject._pk();
case 14613: // CYVANIX.intrnl.WELRANO_MESSAGE_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14615 to 14620. Refresh (14618) and Save (14620) both return null, so their
/// results cannot be told apart by value.
/// </summary>
public Object Invoke(WELRANO_ORDERSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14615: // CYVANIX.WELRANO_ORDERSynchronizationParameters.isNew
return __theObject.IsNew;
case 14616: // CYVANIX.WELRANO_ORDERSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14617: // CYVANIX.WELRANO_ORDERSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14618: // CYVANIX.WELRANO_ORDERSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14619: // CYVANIX.WELRANO_ORDERSynchronizationParameters._pk
return __theObject._pk();
case 14620: // CYVANIX.WELRANO_ORDERSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// This is another three-argument FindSub, at id 8766. The caller's list must hold three elements
/// that each pass a string cast.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_ORDER_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8764: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.findAll_pull_pq_68596
return CYVANIX.intrnl.WELRANO_ORDER_pull_pq.FindAll();
case 8766: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.findSub_pull_pq_68598
// The third argument is read from Item(2). A null element there is passed on as null rather than
// rejected here.
return CYVANIX.intrnl.WELRANO_ORDER_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
case 14622: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.isNew
return __theObject.IsNew;
case 14623: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.isDirty
return __theObject.IsDirty;
case 14624: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14625: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.refresh
__theObject.Refresh();
return null;
case 14626: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq._pk
return __theObject._pk();
case 14627: // CYVANIX.intrnl.WELRANO_ORDER_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14629 to 14634. Every branch ends in return, as C# requires of a non-empty case
/// with no fall-through.
/// </summary>
public Object Invoke(WELRANO_PRODUCTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14629: // CYVANIX.WELRANO_PRODUCTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14630: // CYVANIX.WELRANO_PRODUCTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14631: // CYVANIX.WELRANO_PRODUCTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14632: // CYVANIX.WELRANO_PRODUCTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14633: // CYVANIX.WELRANO_PRODUCTSynchronizationParameters._pk
return __theObject._pk();
case 14634: // CYVANIX.WELRANO_PRODUCTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Two-string FindSub at id 8806 and FindAll at 8804. Neither finder reads __theObject, so both can
/// be called with a null target.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8804: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.findAll_pull_pq_68642
return CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.FindAll();
case 8806: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.findSub_pull_pq_68644
return CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14636: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.isNew
return __theObject.IsNew;
case 14637: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.isDirty
return __theObject.IsDirty;
case 14638: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14639: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14640: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq._pk
return __theObject._pk();
case 14641: // CYVANIX.intrnl.WELRANO_PRODUCT_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14643 to 14648. Adding an operation means adding a case whose literal equals the
/// metadata id, plus casts that match its parameter list.
/// </summary>
public Object Invoke(WELRANO_REPORT_ABC_CURVESynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14643: // CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters.isNew
return __theObject.IsNew;
case 14644: // CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14645: // CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14646: // CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14647: // CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters._pk
return __theObject._pk();
case 14648: // CYVANIX.WELRANO_REPORT_ABC_CURVESynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The third overload here whose FindSub takes three strings (id 8852). Its instance ids 14650 to
/// 14655 follow the same order as the other pull_pq blocks.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8850: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.findAll_pull_pq_68688
return CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.FindAll();
case 8852: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.findSub_pull_pq_68690
// Three reference casts, in list order. Any one of them can throw InvalidCastException before
// FindSub is called, and none of them rejects null.
return CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1), (string)parameters.Item(2));
case 14650: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.isNew
return __theObject.IsNew;
case 14651: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.isDirty
return __theObject.IsDirty;
case 14652: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14653: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.refresh
__theObject.Refresh();
return null;
case 14654: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq._pk
return __theObject._pk();
case 14655: // CYVANIX.intrnl.WELRANO_REPORT_ABC_CURVE_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14657 to 14662. _pk (14661) hands back whatever the target returns, unchanged.
/// </summary>
public Object Invoke(WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14657: // CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters.isNew
return __theObject.IsNew;
case 14658: // CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14659: // CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14660: // CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14661: // CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters._pk
return __theObject._pk();
case 14662: // CYVANIX.WELRANO_REPORT_CUSTOMER_RANKINGSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 8890 and 8892, and FindSub takes two strings. The instance block 14664 to 14669
/// leaves 14663 without a case.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8890: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.findAll_pull_pq_68734
return CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindAll();
case 8892: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.findSub_pull_pq_68736
return CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14664: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.isNew
return __theObject.IsNew;
case 14665: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.isDirty
return __theObject.IsDirty;
case 14666: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14667: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.refresh
__theObject.Refresh();
return null;
case 14668: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq._pk
return __theObject._pk();
case 14669: // CYVANIX.intrnl.WELRANO_REPORT_CUSTOMER_RANKING_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14671 to 14676. A null target throws NullReferenceException on each of these
/// ids, since all six dereference __theObject.
/// </summary>
public Object Invoke(WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14671: // CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.isNew
return __theObject.IsNew;
case 14672: // CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14673: // CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14674: // CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14675: // CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters._pk
return __theObject._pk();
case 14676: // CYVANIX.WELRANO_REPORT_PRODUCT_RANKINGSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 8929 and 8931, and FindSub takes two strings. The instance ids 14678 to 14683
/// keep the shared order that ends in Save.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8929: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.findAll_pull_pq_68780
return CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindAll();
case 8931: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.findSub_pull_pq_68782
return CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14678: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.isNew
return __theObject.IsNew;
case 14679: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.isDirty
return __theObject.IsDirty;
case 14680: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14681: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.refresh
__theObject.Refresh();
return null;
case 14682: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq._pk
return __theObject._pk();
case 14683: // CYVANIX.intrnl.WELRANO_REPORT_PRODUCT_RANKING_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14685 to 14690. IsNew (14685) is read without any Refresh or Save first.
/// </summary>
public Object Invoke(WELRANO_AUTHORIZATIONSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14685: // CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters.isNew
return __theObject.IsNew;
case 14686: // CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14687: // CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14688: // CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14689: // CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters._pk
return __theObject._pk();
case 14690: // CYVANIX.WELRANO_AUTHORIZATIONSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 8968 and 8970, and FindSub takes two strings. For this type, 14692 maps to IsNew
/// and 14697 to Save.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 8968: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.findAll_pull_pq_68828
return CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindAll();
case 8970: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.findSub_pull_pq_68830
return CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14692: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.isNew
return __theObject.IsNew;
case 14693: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.isDirty
return __theObject.IsDirty;
case 14694: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14695: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.refresh
__theObject.Refresh();
return null;
case 14696: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq._pk
return __theObject._pk();
case 14697: // CYVANIX.intrnl.WELRANO_AUTHORIZATION_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14699 to 14704. The switch itself never touches parameters, so arguments the
/// metadata does not expect are left to ValidateParameters.
/// </summary>
public Object Invoke(WELRANO_BILLING_DOCUMENTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14699: // CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14700: // CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14701: // CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14702: // CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14703: // CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters._pk
return __theObject._pk();
case 14704: // CYVANIX.WELRANO_BILLING_DOCUMENTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 9007 and 9009, and FindSub takes two strings. The instance ids 14706 to 14711
/// follow the synchronization-parameter block ending at 14704.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 9007: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.findAll_pull_pq_68874
return CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindAll();
case 9009: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.findSub_pull_pq_68876
return CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14706: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.isNew
return __theObject.IsNew;
case 14707: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.isDirty
return __theObject.IsDirty;
case 14708: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14709: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14710: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq._pk
return __theObject._pk();
case 14711: // CYVANIX.intrnl.WELRANO_BILLING_DOCUMENT_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14713 to 14718. Refresh at 14716 returns null once it completes.
/// </summary>
public Object Invoke(WELRANO_CUSTOMERSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14713: // CYVANIX.WELRANO_CUSTOMERSynchronizationParameters.isNew
return __theObject.IsNew;
case 14714: // CYVANIX.WELRANO_CUSTOMERSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14715: // CYVANIX.WELRANO_CUSTOMERSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14716: // CYVANIX.WELRANO_CUSTOMERSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14717: // CYVANIX.WELRANO_CUSTOMERSynchronizationParameters._pk
return __theObject._pk();
case 14718: // CYVANIX.WELRANO_CUSTOMERSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 9046 and 9048, and FindSub takes two strings. The instance ids 14720 to 14725
/// map in the shared order.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 9046: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.findAll_pull_pq_68920
return CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindAll();
case 9048: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.findSub_pull_pq_68922
return CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14720: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.isNew
return __theObject.IsNew;
case 14721: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.isDirty
return __theObject.IsDirty;
case 14722: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14723: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.refresh
__theObject.Refresh();
return null;
case 14724: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq._pk
return __theObject._pk();
case 14725: // CYVANIX.intrnl.WELRANO_CUSTOMER_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14727 to 14732. Save (14732) runs on the target, and its branch returns null.
/// </summary>
public Object Invoke(WELRANO_CUSTOMER_CONTACTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14727: // CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14728: // CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14729: // CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14730: // CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14731: // CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters._pk
return __theObject._pk();
case 14732: // CYVANIX.WELRANO_CUSTOMER_CONTACTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 9085 and 9087, and FindSub takes two strings cast from Items 0 and 1. The
/// instance ids are 14734 to 14739.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 9085: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.findAll_pull_pq_68966
return CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindAll();
case 9087: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.findSub_pull_pq_68968
return CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14734: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.isNew
return __theObject.IsNew;
case 14735: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.isDirty
return __theObject.IsDirty;
case 14736: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14737: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14738: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq._pk
return __theObject._pk();
case 14739: // CYVANIX.intrnl.WELRANO_CUSTOMER_CONTACT_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14741 to 14746. IsDirty at 14742 is returned as the raw property value.
/// </summary>
public Object Invoke(WELRANO_DOCUMENTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14741: // CYVANIX.WELRANO_DOCUMENTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14742: // CYVANIX.WELRANO_DOCUMENTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14743: // CYVANIX.WELRANO_DOCUMENTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14744: // CYVANIX.WELRANO_DOCUMENTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14745: // CYVANIX.WELRANO_DOCUMENTSynchronizationParameters._pk
return __theObject._pk();
case 14746: // CYVANIX.WELRANO_DOCUMENTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 9124 and 9126, and FindSub takes two strings. The instance ids 14748 to 14753
/// end with Save.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 9124: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.findAll_pull_pq_69012
return CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.FindAll();
case 9126: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.findSub_pull_pq_69014
return CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14748: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.isNew
return __theObject.IsNew;
case 14749: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.isDirty
return __theObject.IsDirty;
case 14750: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14751: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14752: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq._pk
return __theObject._pk();
case 14753: // CYVANIX.intrnl.WELRANO_DOCUMENT_pull_pq.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// Six-id block at 14755 to 14760, the last synchronization-parameter overload in this file.
/// </summary>
public Object Invoke(WELRANO_DOCUMENT_CONTENTSynchronizationParameters __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 14755: // CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters.isNew
return __theObject.IsNew;
case 14756: // CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters.isDirty
return __theObject.IsDirty;
case 14757: // CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters.isDeleted
return __theObject.IsDeleted;
case 14758: // CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters.refresh
__theObject.Refresh();
return null;
case 14759: // CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters._pk
return __theObject._pk();
case 14760: // CYVANIX.WELRANO_DOCUMENT_CONTENTSynchronizationParameters.save
__theObject.Save();
return null;
}
throw new NoSuchOperationException(34000);
}

/// <summary>
/// The finders are 9163 and 9165, and FindSub takes two strings. The instance ids 14762 to 14767
/// are the highest ids handled in this file.
/// </summary>
public Object Invoke(CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq __theObject, OperationMetaData operation, ObjectList parameters)
{
operation.ValidateParameters(parameters);
switch (operation.GetId())
{
case 9163: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.findAll_pull_pq_69058
return CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindAll();
case 9165: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.findSub_pull_pq_69060
return CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.FindSub((string)parameters.Item(0), (string)parameters.Item(1));
case 14762: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.isNew
return __theObject.IsNew;
case 14763: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.isDirty
return __theObject.IsDirty;
case 14764: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.isDeleted
return __theObject.IsDeleted;
case 14765: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.refresh
__theObject.Refresh();
return null;
case 14766: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq._pk
return __theObject._pk();
case 14767: // CYVANIX.intrnl.WELRANO_DOCUMENT_CONTENT_pull_pq.save
__theObject.Save();
return null;
}
// Reached for any id other than 9163, 9165 and 14762 to 14767. Because every case above returns,
// control gets here only when no case label matched.
throw new NoSuchOperationException(34000);
}

}

}
