/*
 * Hands out one shared, lazily created instance of each parser, and each parser has its own lock
 * object. Each public property passes its backing field by reference, its lock and a factory
 * lambda to Singleton. Singleton creates the instance on the first read and returns the stored one
 * after that.
 */
using System;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    public static class ParserFactory
    {
        #region AVR

        private static readonly Object _SourceIPAddressParser_Lock = new Object();
        private static SourceIPAddressParser _SourceIPAddressParser;

        #endregion AVR

        #region General

        private static readonly Object _AddressParser_Lock = new Object();
        private static AddressParser _AddressParser;

        #endregion General

        #region Singleton

        private delegate T Callback<T>();

        /// <summary>
        /// Uses double-checked creation. The unlocked test skips locking once the instance exists,
        /// and the second test inside the lock stops two threads that both saw null from each
        /// creating an instance. Building SourceIPAddressParser reads AddressParser, so that
        /// creation takes the AddressParser lock while still holding its own lock.
        /// </summary>
        private static T Singleton<T>(ref T instance, Object instanceLock, Callback<T> callback)
        {
            if (instanceLock == null)
            {
                throw new ArgumentNullException(nameof(instanceLock));
            }

            if (callback == null)
            {
                throw new ArgumentNullException(nameof(callback));
            }

            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        instance = callback();
                    }
                }
            }

            return instance;
        }

        private static T Singleton<T>(ref T instance, Object instanceLock) where T : new()
        {
            return Singleton(ref instance, instanceLock, () => new T());
        }

        #endregion Singleton

        #region Properties

        public static SourceIPAddressParser SourceIPAddressParser => Singleton(ref _SourceIPAddressParser, _SourceIPAddressParser_Lock, () => new SourceIPAddressParser());
        public static AddressParser AddressParser => Singleton(ref _AddressParser, _AddressParser_Lock, () => new AddressParser());

        #endregion Properties
    }
}
