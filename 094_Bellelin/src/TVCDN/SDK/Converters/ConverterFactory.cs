/*
 * Lazily creates one shared instance of each converter and wires them into a chain:
 * DocumentUpdateConverter gets BrokerResponseConverter, which gets VersionedContentConverter. Each
 * instance lives in a static field with its own lock object and is built by Singleton on first
 * read. Reading DocumentUpdateConverter therefore builds the whole chain from the outside in. Only
 * DocumentUpdateConverter is internal; the other two properties are private.
 */
using System;
using Bellelin.Core.Conversion;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal static partial class ConverterFactory
    {
        private delegate T Callback<T>();

        /// <summary>
        /// Double-checked creation. The first check skips the lock once the field is set. The
        /// second check, inside the lock, stops two threads that both passed the first check from
        /// both running the callback. If the callback returns null, the field stays null and the
        /// next call runs it again.
        /// </summary>
        private static T Singleton<T>(ref T instance, Object instanceLock, Callback<T> callback)
        {
            if (instanceLock == null)
            {
                throw new ArgumentNullException("instanceLock");
            }
            if (callback == null)
            {
                throw new ArgumentNullException("callback");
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

        /// <summary>
        /// Overload for types with a parameterless constructor; it builds the instance with new
        /// T().
        /// </summary>
        private static T Singleton<T>(ref T instance, Object instanceLock) where T : new()
        {
            return Singleton(ref instance, instanceLock, () => new T());
        }

        private static VersionedContentConverter _VersionedContentConverter;
        private static readonly Object _VersionedContentConverter_Lock = new Object();

        private static VersionedContentConverter VersionedContentConverter
        {
            get
            {
                return Singleton(ref _VersionedContentConverter, _VersionedContentConverter_Lock);
            }
        }

        private static BrokerResponseConverter _BrokerResponseConverter;
        private static readonly Object _BrokerResponseConverter_Lock = new Object();

        private static BrokerResponseConverter BrokerResponseConverter
        {
            get
            {
                // The callback reads VersionedContentConverter, which takes that converter's own
                // lock while this one is held. Locks are always nested in the same order: document
                // update, then broker response, then versioned content.
                return Singleton(ref _BrokerResponseConverter, _BrokerResponseConverter_Lock,
                    () => new BrokerResponseConverter(VersionedContentConverter));
            }
        }

        private static DocumentUpdateConverter _DocumentUpdateConverter;
        private static readonly Object _DocumentUpdateConverter_Lock = new Object();

        internal static DocumentUpdateConverter DocumentUpdateConverter
        {
            get
            {
                return Singleton(ref _DocumentUpdateConverter, _DocumentUpdateConverter_Lock,
                    () => new DocumentUpdateConverter(BrokerResponseConverter));
            }
        }
    }
}
