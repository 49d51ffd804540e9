/*
 * Keeps one map for the whole process from a Type key to a service object, which callers use to
 * register, find and remove services. Every map access locks on the single shared instance, so
 * calls from different threads run one at a time.
 */
using System;
using System.Collections.Generic;
using Sybase.Mobile;
using Sybase.Collections;

namespace Sybase.Mobile.Framework
{
    public class ServiceRegistry
    {
        private static ServiceRegistry _instance = new ServiceRegistry();

        private GenericMap<Type, Object> _serviceMap = new GenericMap<Type, object>();

        protected ServiceRegistry()
        {
        }

        public static ServiceRegistry GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Returns default(T), which is null for reference types, when nothing is registered under
        /// clazz. If the stored object is not a T, the cast throws InvalidCastException.
        /// </summary>
        public T GetService<T>(Type clazz)
        {
            lock (_instance)
            {
                object service;
                if (_serviceMap.TryGetValue(clazz, out service))
                {
                    return (T)service;
                }
                return default(T);
            }
        }

        public IExceptionMessageService ExceptionMessageService
        {
            get
            {
                // Finds only a service that was registered with typeof(IExceptionMessageService)
                // as its key, not one stored under its concrete class.
                return GetService<IExceptionMessageService>(typeof(IExceptionMessageService));
            }
        }

        public T RegisterService<T>(Type clazz, T service)
        {
            lock (_instance)
            {
                _serviceMap.Put(clazz, service);
                return service;
            }
        }

        /// <summary>
        /// Returns the removed service, or default(T) when clazz has no entry.
        /// </summary>
        public T UnregisterService<T>(Type clazz)
        {
            lock (_instance)
            {
                object service;
                if (_serviceMap.TryGetValue(clazz, out service))
                {
                    _serviceMap.Remove(clazz);
                    return (T)service;
                }
                return default(T);
            }
        }
    }
}
