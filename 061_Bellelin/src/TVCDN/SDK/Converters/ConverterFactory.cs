/*
 * Lazily creates one shared instance of each converter and wires the dependent ones to the shared
 * instances they need. EPGMetaConverter and ExtendedProgramSchedulev2Converter both receive the
 * single PIPEDSCHEDULE_DetailLeveledConverter, and AiringList2Converter receives the
 * ParentDocumentUpdate, EPGMeta and ExtendedProgramSchedulev2 instances. Each cached field has its
 * own lock object, and every property goes through the generic Singleton helper, which builds an
 * instance on the first request and returns the cached one afterwards.
 */
using System;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// Provides all the converters used by the SDK.
    /// </summary>
    public static class ConverterFactory
    {
        private static AvailableEPGConverter _AvailableEPGConverter;
        private static ParentDocumentUpdateConverter _ParentDocumentUpdateConverter;
        private static EPGMetaConverter _EPGMetaConverter;
        private static PIPEDSCHEDULE_DetailLeveledConverter _PIPEDSCHEDULE_DetailLeveledConverter;
        private static ExtendedProgramSchedulev2Converter _ExtendedProgramSchedulev2Converter;
        private static AiringList2Converter _AiringList2Converter;

        #region Protected members

        /// <summary>
        /// A factory passed to Singleton; it runs while the target field's lock is held.
        /// </summary>
        delegate T Callback<T>();

        /// <summary>
        /// There is one lock per field, so creating one converter waits on another's creation only
        /// when it depends on it.
        /// </summary>
        private static readonly Object _AvailableEPGConverter_Lock = new Object();
        private static readonly Object _ParentDocumentUpdateConverter_Lock = new Object();
        private static readonly Object _EPGMetaConverter_Lock = new Object();
        private static readonly Object _PIPEDSCHEDULE_DetailLeveledConverter_Lock = new Object();
        private static readonly Object _ExtendedProgramSchedulev2Converter_Lock = new Object();
        private static readonly Object _AiringList2Converter_Lock = new Object();

        /// <summary>
        /// Double-checked creation. The unlocked test skips locking once the field is set, and the
        /// test inside the lock stops two threads that both saw null from each building an
        /// instance. If the callback returns null, the field stays null and the next call runs the
        /// callback again.
        /// </summary>
        private static T Singleton<T>(ref T instance, Object instanceLock, Callback<T> callback)
        {
            if (instanceLock == null) throw new ArgumentNullException(nameof(instanceLock));
            if (callback == null) throw new ArgumentNullException(nameof(callback));

            if (instance == null) // Pre-check to save thread sync).
            {
                lock (instanceLock)
                {
                    if (instance == null) // Repeated due to thread sync).
                    {
                        instance = callback();
                    }
                }
            }

            return instance;
        }

        /// <summary>
        /// An overload for converters that have a parameterless constructor and no dependencies.
        /// </summary>
        private static T Singleton<T>(ref T instance, Object instanceLock)
            where T : new()
        {
            return Singleton<T>(ref instance, instanceLock, () => new T());
        }
        #endregion

        /// <summary>
        /// Returns an instance of the <see cref="AvailableEPGConverter"/>.
        /// </summary>
        public static AvailableEPGConverter AvailableEPGConverter
        {
            get { return Singleton<AvailableEPGConverter>(ref _AvailableEPGConverter, _AvailableEPGConverter_Lock); }
        }

        /// <summary>
        /// Returns an instance of the <see cref="ParentDocumentUpdateConverter"/>.
        /// </summary>
        public static ParentDocumentUpdateConverter ParentDocumentUpdateConverter
        {
            get { return Singleton<ParentDocumentUpdateConverter>(ref _ParentDocumentUpdateConverter, _ParentDocumentUpdateConverter_Lock); }
        }

        /// <summary>
        /// Returns an instance of the <see cref="EPGMetaConverter"/>.
        /// </summary>
        public static EPGMetaConverter EPGMetaConverter
        {
            // Reading the PIPEDSCHEDULE_DetailLeveledConverter property here creates or fetches
            // that shared instance while this field's lock is held. Its lock is a different
            // object, so the locks nest in one direction only.
            get { return Singleton<EPGMetaConverter>(ref _EPGMetaConverter, _EPGMetaConverter_Lock, () => new EPGMetaConverter(PIPEDSCHEDULE_DetailLeveledConverter)); }
        }

        /// <summary>
        /// Returns an instance of the <see cref="PIPEDSCHEDULE_DetailLeveledConverter"/>.
        /// </summary>
        public static PIPEDSCHEDULE_DetailLeveledConverter PIPEDSCHEDULE_DetailLeveledConverter
        {
            get { return Singleton<PIPEDSCHEDULE_DetailLeveledConverter>(ref _PIPEDSCHEDULE_DetailLeveledConverter, _PIPEDSCHEDULE_DetailLeveledConverter_Lock); }
        }

        /// <summary>
        /// Returns an instance of the <see cref="ExtendedProgramSchedulev2Converter"/>.
        /// </summary>
        public static ExtendedProgramSchedulev2Converter ExtendedProgramSchedulev2Converter
        {
            get { return Singleton<ExtendedProgramSchedulev2Converter>(ref _ExtendedProgramSchedulev2Converter, _ExtendedProgramSchedulev2Converter_Lock, () => new ExtendedProgramSchedulev2Converter(PIPEDSCHEDULE_DetailLeveledConverter)); }
        }

        /// <summary>
        /// Returns an instance of the <see cref="AiringList2Converter"/>.
        /// </summary>
        public static AiringList2Converter AiringList2Converter
        {
            // Building this converter pulls in three other properties, and EPGMetaConverter in
            // turn needs PIPEDSCHEDULE_DetailLeveledConverter, so the first call can create up to
            // five instances at once.
            get { return Singleton<AiringList2Converter>(ref _AiringList2Converter, _AiringList2Converter_Lock, () => new AiringList2Converter(ParentDocumentUpdateConverter, EPGMetaConverter, ExtendedProgramSchedulev2Converter)); }
        }
    }
}
