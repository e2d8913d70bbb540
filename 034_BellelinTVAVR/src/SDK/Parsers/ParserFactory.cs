/*
 * Hands out one shared instance per parser type, created lazily on first access. Each property
 * passes its own backing field by ref and its own lock object to Singleton, which runs the
 * creation callback at most once per field.
 */
using System;

namespace Bellelin.TV.AVR.SDK.Parsers
{
    /// <summary>
    /// Represents the parser factory for the tv service
    /// </summary>
    public static class ParserFactory
    {
        #region Singleton Management

        private delegate T Callback<T>();

        private static T Singleton<T>(ref T instance, Object instanceLock, Callback<T> callback)
        {
            if (instanceLock == null)
                throw new ArgumentNullException("instanceLock");
            if (callback == null)
                throw new ArgumentNullException("callback");

            // The unlocked check skips locking once the instance exists. The second check inside
            // the lock stops two threads that both saw null from each creating an instance.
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

        private static T Singleton<T>(ref T instance, Object instanceLock)
            where T : new()
        {
            return Singleton<T>(ref instance, instanceLock, () => new T());
        }

        #endregion

        private static SourceIPAddressParser _SourceIPAddressParser;
        private static Object _SourceIPAddressParser_Lock = new Object();
        
        /// <summary>
        /// Gets the Source IP address parser instance
        /// </summary>
        public static SourceIPAddressParser SourceIPAddressParser
        {
            // Creating this parser reads AddressParser from this class, which takes a different
            // lock, so nested creation does not wait on the same lock.
            get { return Singleton(ref _SourceIPAddressParser, _SourceIPAddressParser_Lock, () => new SourceIPAddressParser()); }
        }

        private static AddressParser _AddressParser;
        private static Object _AddressParser_Lock = new Object();
        
        /// <summary>
        /// Gets the Address parser instance
        /// </summary>
        public static AddressParser AddressParser
        {
            get { return Singleton(ref _AddressParser, _AddressParser_Lock, () => new AddressParser()); }
        }
    }
}
