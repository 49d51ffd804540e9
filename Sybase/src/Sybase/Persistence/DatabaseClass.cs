/*
 * Runs database-level operations such as create, delete, login, synchronize, subscribe, suspend,
 * resume and pending-operation handling by name, through reflection metadata instead of direct
 * calls. Each method looks up an OperationMetaData in the DatabaseMetaData held in Md, then asks
 * the IReflectionManager in Rm to invoke it against that metadata. Both Md and Rm must be set
 * before any operation runs; GetInstance does this. The no-argument operations share InvokeVoid,
 * and LoginToSync builds its own argument list.
 */
using System;

using Sybase.Reflection;
using Sybase.Collections;

namespace Sybase.Persistence
{
    public class DatabaseClass
    {
        /// <summary>
        /// Md and Rm are read again on every call, so replacing either later redirects all
        /// following operations.
        /// </summary>
        protected DatabaseMetaData __md;
        protected IReflectionManager __rm;

        public DatabaseMetaData Md
        {
            get
            {
                return GetMd();
            }
            set
            {
                SetMd(value);
            }
        }

        public IReflectionManager Rm
        {
            get
            {
                return GetRm();
            }
            set
            {
                SetRm(value);
            }
        }

        public DatabaseClass()
        {

        }


        public DatabaseMetaData GetMd()
        {
            return __md;
        }

        public void SetMd(DatabaseMetaData _md)
        {
            this.__md = _md;
        }

        public IReflectionManager GetRm()
        {
            return __rm;
        }

        public void SetRm(IReflectionManager _rm)
        {
            this.__rm = _rm;
        }


        public static DatabaseClass GetInstance(DatabaseMetaData md, IReflectionManager rm)
        {
            return _dc4(md, rm);
        }


        /// <summary>
        /// Sets the metadata before the reflection manager, then returns whatever FinishInit gives,
        /// which here is the same object.
        /// </summary>
        private static DatabaseClass _dc4(DatabaseMetaData p_md, IReflectionManager p_rm)
        {
            DatabaseClass __obj = new DatabaseClass();
            __obj.SetMd(p_md);
            __obj.SetRm(p_rm);
            return __obj.FinishInit();
        }


        /// <summary>
        /// Create database
        /// </summary>
        public virtual void CreateDatabase()
        {
            // Each operation string is looked up exactly as written, so the case must match the
            // metadata; compare "createDatabase" with "CancelPendingOperations".
            InvokeVoid("createDatabase");
        }

        /// <summary>
        /// Delete database
        /// </summary>
        public virtual void DeleteDatabase()
        {
            InvokeVoid("deleteDatabase");
        }

        /// <summary>
        /// Login to sync server
        /// Connect to the mlserver
        /// </summary>
        /// <param name="username">username</param>
        ///<param name="password">password</param>
        public virtual void LoginToSync(String username, String password)
        {
            DatabaseMetaData dw = GetMd();
            // The lookup uses the name plus the parameter type list, so only an overload declared
            // as (string, string) matches.
            OperationMetaData op = dw.GetOperation("loginToSync", new String[] {"string", "string"});
            // The argument order must follow the signature: username first, then password.
            ObjectList args = new ObjectList(2);
            args.Add(username);
            args.Add(password);
            GetRm().Invoke(GetMd(), op, args);
        }

        /// <summary>
        /// Synchronize
        /// </summary>
        public virtual void Synchronize()
        {
            InvokeVoid("synchronize");
        }

        /// <summary>
        /// Subscribe 
        /// </summary>
        public virtual void Subscribe()
        {
            InvokeVoid("subscribe");
        }

        /// <summary>
        /// Unsubscribe
        /// </summary>
        public virtual void Unsubscribe()
        {
            InvokeVoid("unsubscribe");
        }

        /// <summary>
        /// Suspend current sync
        /// </summary>
        public virtual void Suspend()
        {
            InvokeVoid("suspend");
        }

        /// <summary>
        /// Resume synchronization
        /// </summary>
        public virtual void Resume()
        {
            InvokeVoid("resume");
        }

        /// <summary>
        /// Cancel pending operations
        /// </summary>
        public virtual void CancelPendingOperations()
        {
            InvokeVoid("CancelPendingOperations");
        }

        /// <summary>
        /// Submit pending operations
        /// </summary>
        public virtual void SubmitPendingOperations()
        {
            InvokeVoid("SubmitPendingOperations");
        }

        /// <summary>
        /// Looks up by name only and passes null as the argument list, so only parameterless
        /// operations can go through here.
        /// </summary>
        private void InvokeVoid(string operation)
        {
            Sybase.Reflection.OperationMetaData op = GetMd().GetOperation(operation);
            GetRm().Invoke(GetMd(), op, null);
        }

        /// <summary>
        /// Hook for the creation chain in GetInstance; it returns this unchanged.
        /// </summary>
        public DatabaseClass FinishInit()
        {
            return this;
        }

    }
}
