/*
 * Routes reflective operation calls to generated data objects. Each Invoke overload takes a target
 * object, the operation's metadata and a parameter list. It validates the parameters against that
 * metadata, then switches on the operation's numeric id to call the matching static or instance
 * member. Static cases ignore the target, so it may be null for them, while instance cases
 * dereference it. Values come back boxed as object, void operations yield null, and an unlisted id
 * throws NoSuchOperationException(34000).
 */
using Sybase.Reflection;
using Sybase.Collections;


namespace CYVANIX
{
	public partial class CYVANIXDB_RM : Sybase.Reflection.IObjectManager, Sybase.Reflection.IReflectionManager
	{
		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(WELRANO_CUSTOMEROtherOperation __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// Validation runs before any member is reached, so the parameter list is checked
			// against the metadata before the char case below reads its first item directly.
			operation.ValidateParameters(parameters);
			
			// The branch is chosen by the numeric id alone, not by a name. If an operation's id in
			// the metadata changes while the case label stays the same, that operation falls
			// through to the default branch and throws.
			switch (operation.GetId())
			{								
				// This is a static lookup that does not touch __theObject, so the call works even
				// when the target passed in is null.
				case 5803 /*WELRANO_CUSTOMEROtherOperation.findAll()*/: 
					return WELRANO_CUSTOMEROtherOperation.FindAll();
				
				case 5842 /*WELRANO_CUSTOMEROtherOperation.create()*/: 
					// Create has no result, so null is returned. A caller cannot tell this apart
					// from an operation that genuinely returned null, and should rely on the
					// operation metadata instead.
					__theObject.Create();
					return null;
				
				case 13490 /*WELRANO_CUSTOMEROtherOperation.getPendingObjects()*/: 
					return WELRANO_CUSTOMEROtherOperation.GetPendingObjects();
				
				case 13492 /*WELRANO_CUSTOMEROtherOperation.getPendingObjects(char)*/: 
					// The parameter list is cast to GenericList<object> and item 0 is unboxed
					// straight to char. For example, a boxed 'U' becomes GetPendingObjects('U').
					// If item 0 is a boxed string such as "U" or an int, the unboxing cast throws
					// InvalidCastException, as does a list that is not a GenericList<object>.
					return WELRANO_CUSTOMEROtherOperation.GetPendingObjects((char) ((GenericList<object>)parameters).Item(0));
				
				case 13495 /*WELRANO_CUSTOMEROtherOperation.getReplayPendingObjects()*/: 
					return WELRANO_CUSTOMEROtherOperation.GetReplayPendingObjects();
				
				case 15013 /*WELRANO_CUSTOMEROtherOperation.isNew()*/: 
					// The bool property is boxed into object. Callers must unbox it as bool, not
					// compare it to a string or an int.
					return __theObject.IsNew;
				
				case 15014 /*WELRANO_CUSTOMEROtherOperation.isDirty()*/: 
					return __theObject.IsDirty;
				
				case 15015 /*WELRANO_CUSTOMEROtherOperation.isDeleted()*/: 
					return __theObject.IsDeleted;
				
				case 15016 /*WELRANO_CUSTOMEROtherOperation.refresh()*/: 
					__theObject.Refresh();
					return null;
				
				case 15017 /*WELRANO_CUSTOMEROtherOperation._pk()*/: 
					// Returns whatever _pk produces, boxed, with no conversion at this layer.
					return __theObject._pk();
				
				case 15018 /*WELRANO_CUSTOMEROtherOperation.isPending()*/: 
					return __theObject.IsPending;
				
				case 15019 /*WELRANO_CUSTOMEROtherOperation.isCreated()*/: 
					return __theObject.IsCreated;
				
				case 15020 /*WELRANO_CUSTOMEROtherOperation.isUpdated()*/: 
					return __theObject.IsUpdated;
				
				case 15021 /*WELRANO_CUSTOMEROtherOperation.submitPending()*/: 
					// This acts on the single target object, unlike the submitPendingOperations
					// case, which is static and covers the whole type.
					__theObject.SubmitPending();
					return null;
				
				case 15022 /*WELRANO_CUSTOMEROtherOperation.cancelPending()*/: 
					__theObject.CancelPending();
					return null;
				
				case 15023 /*WELRANO_CUSTOMEROtherOperation.submitPendingOperations()*/: 
					WELRANO_CUSTOMEROtherOperation.SubmitPendingOperations();
					return null;
				
				case 15024 /*WELRANO_CUSTOMEROtherOperation.cancelPendingOperations()*/: 
					WELRANO_CUSTOMEROtherOperation.CancelPendingOperations();
					return null;
				
				case 15025 /*WELRANO_CUSTOMEROtherOperation.save()*/: 
					__theObject.Save();
					return null;
				
				default:
					// Every overload throws with the same code 34000, so the exception does not
					// record which type or which id was missing.
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(WELRANO_CUSTOMER_CONTACTOtherOperation __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// The branches match those in the previous overload; only the id range differs. When
			// operations are added for this type, the new ids must be added here and in its
			// metadata.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				case 6069 /*WELRANO_CUSTOMER_CONTACTOtherOperation.findAll()*/: 
					return WELRANO_CUSTOMER_CONTACTOtherOperation.FindAll();
				
				case 6076 /*WELRANO_CUSTOMER_CONTACTOtherOperation.create()*/: 
					__theObject.Create();
					return null;
				
				case 13524 /*WELRANO_CUSTOMER_CONTACTOtherOperation.getPendingObjects()*/: 
					return WELRANO_CUSTOMER_CONTACTOtherOperation.GetPendingObjects();
				
				case 13526 /*WELRANO_CUSTOMER_CONTACTOtherOperation.getPendingObjects(char)*/: 
					// This uses the same direct unboxing of item 0 to char as the other
					// getPendingObjects(char) cases, with the same InvalidCastException risk.
					return WELRANO_CUSTOMER_CONTACTOtherOperation.GetPendingObjects((char) ((GenericList<object>)parameters).Item(0));
				
				case 13529 /*WELRANO_CUSTOMER_CONTACTOtherOperation.getReplayPendingObjects()*/: 
					return WELRANO_CUSTOMER_CONTACTOtherOperation.GetReplayPendingObjects();
				
				case 15031 /*WELRANO_CUSTOMER_CONTACTOtherOperation.isNew()*/: 
					return __theObject.IsNew;
				
				case 15032 /*WELRANO_CUSTOMER_CONTACTOtherOperation.isDirty()*/: 
					return __theObject.IsDirty;
				
				case 15033 /*WELRANO_CUSTOMER_CONTACTOtherOperation.isDeleted()*/: 
					return __theObject.IsDeleted;
				
				case 15034 /*WELRANO_CUSTOMER_CONTACTOtherOperation.refresh()*/: 
					__theObject.Refresh();
					return null;
				
				case 15035 /*WELRANO_CUSTOMER_CONTACTOtherOperation._pk()*/: 
					return __theObject._pk();
				
				case 15036 /*WELRANO_CUSTOMER_CONTACTOtherOperation.isPending()*/: 
					return __theObject.IsPending;
				
				case 15037 /*WELRANO_CUSTOMER_CONTACTOtherOperation.isCreated()*/: 
					return __theObject.IsCreated;
				
				case 15038 /*WELRANO_CUSTOMER_CONTACTOtherOperation.isUpdated()*/: 
					return __theObject.IsUpdated;
				
				case 15039 /*WELRANO_CUSTOMER_CONTACTOtherOperation.submitPending()*/: 
					__theObject.SubmitPending();
					return null;
				
				case 15040 /*WELRANO_CUSTOMER_CONTACTOtherOperation.cancelPending()*/: 
					__theObject.CancelPending();
					return null;
				
				case 15041 /*WELRANO_CUSTOMER_CONTACTOtherOperation.submitPendingOperations()*/: 
					WELRANO_CUSTOMER_CONTACTOtherOperation.SubmitPendingOperations();
					return null;
				
				case 15042 /*WELRANO_CUSTOMER_CONTACTOtherOperation.cancelPendingOperations()*/: 
					WELRANO_CUSTOMER_CONTACTOtherOperation.CancelPendingOperations();
					return null;
				
				case 15043 /*WELRANO_CUSTOMER_CONTACTOtherOperation.save()*/: 
					__theObject.Save();
					return null;
				
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(WELRANO_OPERATIONOtherOperation __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// Validation still happens per overload, so a malformed list fails here before the id
			// is looked at.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				case 6890 /*WELRANO_OPERATIONOtherOperation.findAll()*/: 
					return WELRANO_OPERATIONOtherOperation.FindAll();
				
				case 6901 /*WELRANO_OPERATIONOtherOperation.create()*/: 
					__theObject.Create();
					return null;
				
				case 13558 /*WELRANO_OPERATIONOtherOperation.getPendingObjects()*/: 
					return WELRANO_OPERATIONOtherOperation.GetPendingObjects();
				
				case 13560 /*WELRANO_OPERATIONOtherOperation.getPendingObjects(char)*/: 
					// This is again a direct char unboxing of the first parameter.
					return WELRANO_OPERATIONOtherOperation.GetPendingObjects((char) ((GenericList<object>)parameters).Item(0));
				
				case 13563 /*WELRANO_OPERATIONOtherOperation.getReplayPendingObjects()*/: 
					return WELRANO_OPERATIONOtherOperation.GetReplayPendingObjects();
				
				case 15049 /*WELRANO_OPERATIONOtherOperation.isNew()*/: 
					return __theObject.IsNew;
				
				case 15050 /*WELRANO_OPERATIONOtherOperation.isDirty()*/: 
					return __theObject.IsDirty;
				
				case 15051 /*WELRANO_OPERATIONOtherOperation.isDeleted()*/: 
					return __theObject.IsDeleted;
				
				case 15052 /*WELRANO_OPERATIONOtherOperation.refresh()*/: 
					__theObject.Refresh();
					return null;
				
				case 15053 /*WELRANO_OPERATIONOtherOperation._pk()*/: 
					return __theObject._pk();
				
				case 15054 /*WELRANO_OPERATIONOtherOperation.isPending()*/: 
					return __theObject.IsPending;
				
				case 15055 /*WELRANO_OPERATIONOtherOperation.isCreated()*/: 
					return __theObject.IsCreated;
				
				case 15056 /*WELRANO_OPERATIONOtherOperation.isUpdated()*/: 
					return __theObject.IsUpdated;
				
				case 15057 /*WELRANO_OPERATIONOtherOperation.submitPending()*/: 
					__theObject.SubmitPending();
					return null;
				
				case 15058 /*WELRANO_OPERATIONOtherOperation.cancelPending()*/: 
					__theObject.CancelPending();
					return null;
				
				case 15059 /*WELRANO_OPERATIONOtherOperation.submitPendingOperations()*/: 
					WELRANO_OPERATIONOtherOperation.SubmitPendingOperations();
					return null;
				
				case 15060 /*WELRANO_OPERATIONOtherOperation.cancelPendingOperations()*/: 
					WELRANO_OPERATIONOtherOperation.CancelPendingOperations();
					return null;
				
				case 15061 /*WELRANO_OPERATIONOtherOperation.save()*/: 
					__theObject.Save();
					return null;
				
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(KeyPackageName __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// This type exposes no operations, so once validation passes, every id reaches the
			// default branch and throws.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(PersonalizationParameters __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// Only three instance operations exist for this type, all without results. A null
			// target throws NullReferenceException on any of them.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				case 10048 /*PersonalizationParameters.load()*/: 
					__theObject.Load();
					return null;
				
				case 10052 /*PersonalizationParameters.save()*/: 
					__theObject.Save();
					return null;
				
				case 10056 /*PersonalizationParameters.saveUserNamePassword()*/: 
					__theObject.SaveUserNamePassword();
					return null;
				
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(SessionPersonalization __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			
			// A type with a single operation uses an if instead of a switch. The behaviour is the
			// same: any other id falls through to the throw below.
			if (operation.GetId()==10037 /*SessionPersonalization.findAll()*/)
				return SessionPersonalization.FindAll();
			
			// This is reached for every id except 10037, including after a successful validation.
			throw new Sybase.Reflection.NoSuchOperationException(34000);
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(KeyGenerator __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				// KeyGenerator offers fewer operations than the WELRANO types, with no pending,
				// create or _pk cases. Asking for those ids here ends in the default branch.
				case 13627 /*KeyGenerator.findAll()*/: 
					return KeyGenerator.FindAll();
				
				case 15065 /*KeyGenerator.isNew()*/: 
					return __theObject.IsNew;
				
				case 15066 /*KeyGenerator.isDirty()*/: 
					return __theObject.IsDirty;
				
				case 15067 /*KeyGenerator.isDeleted()*/: 
					return __theObject.IsDeleted;
				
				case 15068 /*KeyGenerator.refresh()*/: 
					// Refresh is void, so null is returned. Any changed state is read afterward
					// through the property cases.
					__theObject.Refresh();
					return null;
				
				case 15069 /*KeyGenerator.save()*/: 
					__theObject.Save();
					return null;
				
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(KeyGeneratorPK __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// Like KeyPackageName, this type has no dispatchable operations. Any call throws after
			// validation.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(LocalKeyGenerator __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				// This mirrors the KeyGenerator overload, with its own id block.
				case 13664 /*LocalKeyGenerator.findAll()*/: 
					return LocalKeyGenerator.FindAll();
				
				case 15071 /*LocalKeyGenerator.isNew()*/: 
					return __theObject.IsNew;
				
				case 15072 /*LocalKeyGenerator.isDirty()*/: 
					return __theObject.IsDirty;
				
				case 15073 /*LocalKeyGenerator.isDeleted()*/: 
					return __theObject.IsDeleted;
				
				case 15074 /*LocalKeyGenerator.refresh()*/: 
					__theObject.Refresh();
					return null;
				
				case 15075 /*LocalKeyGenerator.save()*/: 
					__theObject.Save();
					return null;
				
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(LocalKeyGeneratorPK __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// There are no operations for this type, so every id throws.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>Reflection contract for interface IObjectManager.</summary>
		public object Invoke(CYVANIX.intrnl.LocalStorage __theObject, Sybase.Reflection.OperationMetaData operation, Sybase.Collections.ObjectList parameters)
		{
			// LocalStorage has no findAll or pending operations. Its cases are instance state
			// queries plus refresh, _pk and save, so a non-null target is needed for every listed
			// id.
			operation.ValidateParameters(parameters);
			
			switch (operation.GetId())
			{								
				case 15077 /*CYVANIX.intrnl.LocalStorage.isNew()*/: 
					return __theObject.IsNew;
				
				case 15078 /*CYVANIX.intrnl.LocalStorage.isDirty()*/: 
					return __theObject.IsDirty;
				
				case 15079 /*CYVANIX.intrnl.LocalStorage.isDeleted()*/: 
					return __theObject.IsDeleted;
				
				case 15080 /*CYVANIX.intrnl.LocalStorage.refresh()*/: 
					__theObject.Refresh();
					return null;
				
				case 15081 /*CYVANIX.intrnl.LocalStorage._pk()*/: 
					// Unlike KeyGenerator and LocalKeyGenerator, this type also exposes _pk
					// through reflection.
					return __theObject._pk();
				
				case 15082 /*CYVANIX.intrnl.LocalStorage.save()*/: 
					__theObject.Save();
					return null;
				
				default:
					throw new Sybase.Reflection.NoSuchOperationException(34000);
			}			
		}

		/// <summary>
		/// This instance is created during type initialization. The field is public and writable,
		/// so code reading it gets whatever instance was assigned last.
		/// </summary>
		public static CYVANIXDB_RM Instance = new CYVANIXDB_RM();

	}
}
