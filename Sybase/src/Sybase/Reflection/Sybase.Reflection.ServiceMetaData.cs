/*
 * Class metadata for a service that adds two flags, Rpc and Sms, each with a property, Get/Set
 * methods and a chainable Init method.
 */
using com.sybase.afx.util;

namespace Sybase.Reflection
{
   public class ServiceMetaData :ClassMetaData
   {
        protected bool __rpc;
        public bool Rpc
        {
            set { SetRpc(value); }
            get { return GetRpc(); }
        }
        
        protected bool __sms;
        public bool Sms
        {
            set { SetSms(value); }
            get { return GetSms(); }
        }
        
        public ServiceMetaData InitRpc( bool _rpc) 
        {
				SetRpc(_rpc);
				return this;
        }        
        public bool GetRpc() 
        {
            return __rpc;
        } 
        public void SetRpc( bool _rpc) 
        {
            __rpc = _rpc;
        }
        public ServiceMetaData InitSms( bool _sms) 
        {
				SetSms(_sms);
				return this;
        }        
        public bool GetSms() 
        {
            return __sms;
        } 
        public void SetSms( bool _sms) 
        {
            __sms = _sms;
        }
    
        /// <summary>
        /// Overrides the base method to return true for every instance of this class, whatever its
        /// flags.
        /// </summary>
        public override bool IsService()
        {
            return true;
        }
   }
}
