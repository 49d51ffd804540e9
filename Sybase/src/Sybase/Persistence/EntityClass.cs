/*
 * Runs persistence operations on entities generically: each call looks up an operation by name in
 * the entity metadata and runs it through the reflection manager. Both Md and Rm must be set
 * before any operation, and GetInstance sets them in one step. Per-entity calls pass the entity
 * object as the invocation target. Class-level calls (FindWithQuery, CancelPendingOperations,
 * SubmitPendingOperations) pass the metadata itself. Status checks expect a Boolean back, void
 * operations discard the result, and FindWithQuery copies the returned list into an ObjectList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sybase.Reflection;
using Sybase.Collections;

namespace Sybase.Persistence
{
	public class EntityClass {
		protected EntityMetaData __md;

		public EntityMetaData Md
		{
			get { return GetMd(); }
			set { SetMd(value); }
		}
		protected IReflectionManager __rm;

		public IReflectionManager Rm
		{
			get { return GetRm(); }
			set { SetRm(value); }
		}
		public EntityClass() {
		}
	
		public EntityMetaData GetMd() {
			return __md;
		}
		public void SetMd(EntityMetaData _md) {
			__md = _md;
		}
		public IReflectionManager GetRm() {
			return __rm;
		}
		public void SetRm(IReflectionManager _rm) {
			__rm = _rm;
		}
		/// <summary>
		/// Returns the result of BuildInstance, which sets Md and Rm before calling FinishInit;
		/// FinishInit returns the same instance, so no further setup happens.
		/// </summary>
		public static EntityClass GetInstance(EntityMetaData md, IReflectionManager rm) {
			return BuildInstance(md, rm);
		}
		private static EntityClass BuildInstance(EntityMetaData p_md, IReflectionManager p_rm) {
			EntityClass instance = new EntityClass();
			instance.SetMd(p_md);
			instance.SetRm(p_rm);
			return instance.FinishInit();
		}
		public virtual object NewObject() {
			return GetRm().NewObject(GetMd());
		}
		public virtual object GetValue(Object entity, AttributeMetaData attribute) {
			return GetRm().GetValue(entity, attribute);
		}
		public virtual void SetValue(Object entity, AttributeMetaData attribute, Object value) {
			GetRm().SetValue(entity, attribute, value);
		}
		public virtual Object Invoke(Object entity, OperationMetaData operation, Sybase.Collections.ObjectList parameters) {
			return GetRm().Invoke(entity, operation, parameters);
		}	
		public virtual Boolean IsNew(Object entity) {
			return GetBoolean(entity, "isNew");
		}	
		public virtual Boolean IsDirty(Object entity) {
			return GetBoolean(entity, "isDirty");
		}	
		public virtual Boolean IsPending(Object entity) {
			return GetBoolean(entity, "isPending");
		}	
		public virtual Boolean IsCreated(Object entity) {
			return GetBoolean(entity, "isCreated");
		}	
		public virtual Boolean IsUpdated(Object entity) {
			return GetBoolean(entity, "isUpdated");
		}	
		public virtual Boolean IsDeleted(Object entity) {
			return GetBoolean(entity, "isDeleted");
		}	
		public virtual ObjectList FindWithQuery(Query query) {
			EntityMetaData metaData = GetMd();
			String operationName = "findWithQuery";
			// The parameter type is given by its full name, so the lookup matches only an
			// operation declared with a single Sybase.Persistence.Query parameter.
			OperationMetaData operation = metaData.GetOperation(operationName, new string[] {"Sybase.Persistence.Query"});
			Sybase.Collections.ObjectList parameters = new Sybase.Collections.ObjectList(1);
			parameters.Add(query);
			// The call targets the metadata rather than an entity, and its result is read as a
			// non-generic IList; each item is then copied into a new ObjectList presized to the
			// result count.
			System.Collections.IList results = (System.Collections.IList)GetRm().Invoke(GetMd(), operation, parameters);
			Sybase.Collections.ObjectList list = new Sybase.Collections.ObjectList(results.Count);
			foreach (Object item in results) {
				list.Add(item);
			}
			return list;
		}	
		public virtual void Save(Object entity) {
			InvokeVoid(entity, "save");
		}	
		public virtual void Create(Object entity) {
			InvokeVoid(entity, "create");
		}	
		public virtual void Update(Object entity) {
			InvokeVoid(entity, "update");
		}	
		public virtual void Delete(Object entity) {
			InvokeVoid(entity, "delete");
		}	
		public virtual void Refresh(Object entity) {
			InvokeVoid(entity, "refresh");
		}	
		public virtual void CancelPending(Object entity) {
			InvokeVoid(entity, "cancelPending");
		}	
		public virtual void SubmitPending(Object entity) {
			InvokeVoid(entity, "submitPending");
		}	
		/// <summary>
		/// Passes the metadata as the target, so the operation applies to the entity class as a
		/// whole rather than to one instance.
		/// </summary>
		public virtual void CancelPendingOperations() {
			InvokeVoid(GetMd(), "cancelPendingOperations");
		}	
		public virtual void SubmitPendingOperations() {
			InvokeVoid(GetMd(), "submitPendingOperations");
		}	
		/// <summary>
		/// Looks up a parameterless operation by name and unboxes its result; a null result from
		/// Invoke makes the Boolean cast throw NullReferenceException.
		/// </summary>
		private Boolean GetBoolean(Object entity, String operation) {
			OperationMetaData operationMetaData = GetMd().GetOperation(operation, new String[] {});
			Sybase.Collections.ObjectList parameters = new Sybase.Collections.ObjectList(0);
			return (Boolean)GetRm().Invoke(entity, operationMetaData, parameters);
		}	
		/// <summary>
		/// Does the same lookup as GetBoolean with an empty parameter list, but ignores any return
		/// value.
		/// </summary>
		private void InvokeVoid(Object entity, String operation) {
			OperationMetaData operationMetaData = GetMd().GetOperation(operation, new String[] {});
			Sybase.Collections.ObjectList parameters = new Sybase.Collections.ObjectList(0);
			GetRm().Invoke(entity, operationMetaData, parameters);
		}		
		public EntityClass FinishInit() {
			return this;
		}
	}
}
